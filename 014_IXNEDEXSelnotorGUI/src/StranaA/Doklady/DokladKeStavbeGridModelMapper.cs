/*
 * Turns one API document record into a grid row, copying fields one to one and reducing the
 * uploader and the type to display strings.
 */
using IXNEDEX.Selnotor.API.Models.StranaA.Doklady;

namespace IXNEDEX.Selnotor.GUI.StranaA.Doklady;

public class DokladKeStavbeGridModelMapper
{
    public static DokladKeStavbeGridModel Map(DokladKeStavbe data)
    {
        // The upload date comes from DatumVlozeni; Vlozil and Typ are dereferenced directly, so
        // both must be present.
        return new DokladKeStavbeGridModel()
        {
            ID = data.ID,
            Nazev = data.Nazev,
            CisloJednaci = data.CisloJednaci,
            DatumNahrani = data.DatumVlozeni,
            Nahral = data.Vlozil.FullName,
            DatumNabytiPravniMoci = data.DatumNabytiPravniMoci,
            DatumPlatnostiDo = data.DatumPlatnostiDo,
            DatumVydani = data.DatumVydani,
            KdoVydalDokument = data.KdoVydalDokument,
            Typ = data.Typ.Nazev
        };
    }
}
