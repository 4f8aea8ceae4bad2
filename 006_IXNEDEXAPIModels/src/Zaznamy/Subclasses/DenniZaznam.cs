/*
 * A record that owns a list of Zaznam items and is built by copying the base fields of one Zaznam.
 */
using IXNEDEX.API.Models.Zaznamy.Base;
using System.Collections.Generic;

namespace IXNEDEX.API.Models.Zaznamy.Subclasses
{
  public class DenniZaznam:ZaznamBase
  {
    public List<Zaznam> DilciZaznamy { get; set; }=new List<Zaznam>();

    public DenniZaznam()
    {
    }

    /// <summary>
    /// Copies all twelve base fields from zaznam, which must be non-null, then replaces the default
    /// empty list with dilciZaznamy, so passing null leaves DilciZaznamy null.
    /// </summary>
    public DenniZaznam(Zaznam zaznam, List<Zaznam> dilciZaznamy) : base(zaznam.ID, zaznam.Typ, zaznam.Autor,zaznam.KonstrukcniVrstva, zaznam.StavebniObjekt, zaznam.Stavba, zaznam.Text, zaznam.StaniceniOd, zaznam.StaniceniDo, zaznam.DatumVytvoreni, zaznam.VztahujeSeKeDni, zaznam.DatumPodpisu)
    {
      DilciZaznamy = dilciZaznamy;
    }
  }
}
