/*
 * Counterpart of ZaznamOdpovedNaVyzvu that holds its answer both as an object and as a nullable
 * ID, plus a Uzivatel in VyzyvanaOsoba.
 */
using IXNEDEX.API.Models.Zaznamy.Base;

namespace IXNEDEX.API.Models.Zaznamy.Subclasses
{
  public class ZaznamVyzva:ZaznamBase
  {
    public ZaznamOdpovedNaVyzvu Odpoved { get; set; }
    public Uzivatel VyzyvanaOsoba { get; set; }
    public int? OdpovedID { get; set; }

    public ZaznamVyzva()
    {
    }

    /// <summary>
    /// Copies the base fields the same way; odpoved.Vyzva is not set here, so linking both sides is
    /// left to the caller.
    /// </summary>
    public ZaznamVyzva(ZaznamBase zaznam, ZaznamOdpovedNaVyzvu odpoved, int? odpovedID, Uzivatel vyzyvanaOsoba) : base(zaznam.ID, zaznam.Typ, zaznam.Autor, zaznam.KonstrukcniVrstva, zaznam.StavebniObjekt, zaznam.Stavba, zaznam.Text, zaznam.StaniceniOd, zaznam.StaniceniDo, zaznam.DatumVytvoreni, zaznam.VztahujeSeKeDni, zaznam.DatumPodpisu)
    {
      Odpoved = odpoved;
      OdpovedID = odpovedID;
      VyzyvanaOsoba = vyzyvanaOsoba;
    }
  }
}
