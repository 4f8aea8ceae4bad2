/*
 * Response record that refers to a ZaznamVyzva both by object and by nullable ID, plus a Vyjadreni
 * boolean.
 */
using IXNEDEX.API.Models.Zaznamy.Base;

namespace IXNEDEX.API.Models.Zaznamy.Subclasses
{
  public class ZaznamOdpovedNaVyzvu:ZaznamBase
  {
    public ZaznamVyzva Vyzva { get; set; }
    public int? VyzvaID { get; set; }
    public bool Vyjadreni { get; set; }

    public ZaznamOdpovedNaVyzvu()
    {
    }

    /// <summary>
    /// Copies the base fields from zaznam and stores vyzva and vyzvaID as given; nothing checks
    /// that they agree or sets vyzva.Odpoved back to this object.
    /// </summary>
    public ZaznamOdpovedNaVyzvu(ZaznamBase zaznam, ZaznamVyzva vyzva, int? vyzvaID, bool vyjadreni) : base(zaznam.ID, zaznam.Typ, zaznam.Autor, zaznam.KonstrukcniVrstva, zaznam.StavebniObjekt, zaznam.Stavba, zaznam.Text, zaznam.StaniceniOd, zaznam.StaniceniDo, zaznam.DatumVytvoreni, zaznam.VztahujeSeKeDni, zaznam.DatumPodpisu)
    {
      Vyzva = vyzva;
      VyzvaID = vyzvaID;
      Vyjadreni = vyjadreni;
    }
  }
}
