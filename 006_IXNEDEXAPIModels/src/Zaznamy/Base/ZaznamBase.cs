/*
 * Carries the fields that Zaznam, DenniZaznam, ZaznamVyzva and ZaznamOdpovedNaVyzvu share, and
 * each of them copies those fields through the twelve-argument constructor in the same fixed
 * order.
 */
using System;
using Selnotor.Core.Models;

namespace IXNEDEX.API.Models.Zaznamy.Base
{
  public class ZaznamBase:Entity
  {
    public TypZaznamu Typ { get; set; }
    public Uzivatel Autor { get; set; }
    public KonstrukcniVrstva KonstrukcniVrstva { get; set; }
    /// <summary>
    /// Fully qualified because, from this namespace, an unqualified StavebniObjektSimple would bind
    /// to the separate IXNEDEX.API.Models class before any using directive is consulted.
    /// </summary>
    public IXNEDEX.Selnotor.API.Models.StavebniObjekty.StavebniObjektSimple StavebniObjekt { get; set; }
    public IXNEDEX.Selnotor.API.Models.StavebniObjekty.Stavba Stavba { get; set; }
    public string Text { get; set; }
    public float? StaniceniOd { get; set; }
    public float? StaniceniDo { get; set; }
    public DateTime DatumVytvoreni { get; set; }
    public DateTime? VztahujeSeKeDni { get; set; }
    public DateTime? DatumPodpisu { get; set; }
    public ZaznamBase(int ID, TypZaznamu typ, Uzivatel autor, KonstrukcniVrstva konstrukcniVrstva, IXNEDEX.Selnotor.API.Models.StavebniObjekty.StavebniObjektSimple stavebniObjekt, IXNEDEX.Selnotor.API.Models.StavebniObjekty.Stavba stavba, string text, float? staniceniOd, float? staniceniDo, DateTime datumVytvoreni, DateTime? vztahujeSeKeDni, DateTime? datumPodpisu)
    {
      // The parameter hides the inherited ID, so this. is required, and a plain ID = ID would
      // assign the parameter to itself.
      this.ID = ID;
      Typ = typ;
      Autor = autor;
      KonstrukcniVrstva = konstrukcniVrstva;
      StavebniObjekt = stavebniObjekt;
      Stavba = stavba;
      Text = text;
      StaniceniOd = staniceniOd;
      StaniceniDo = staniceniDo;
      DatumVytvoreni = datumVytvoreni;
      VztahujeSeKeDni = vztahujeSeKeDni;
      DatumPodpisu = datumPodpisu;
    }

    /// <summary>
    /// Leaves every property at its default: references and nullables are null, and DatumVytvoreni
    /// is DateTime.MinValue.
    /// </summary>
    public ZaznamBase()
    {
    }
  }
}
