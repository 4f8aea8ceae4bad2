/*
 * Builds one grid row from a PrilohaKeStavebnimuDeniku record, reducing the nested Typ and Vlozil
 * objects to display strings and keeping the record itself in Original.
 */
using IXNEDEX.Selnotor.API.Models.StranaA.PrilohyKeStavebnimuDeniku;

namespace IXNEDEX.Selnotor.GUI.PrilohyKDeniku
{
    public class PrilohaKeStavebnimuDenikuGridModelMapper
    {
        public static PrilohaKeStavebnimuDenikuGridModel Map(PrilohaKeStavebnimuDeniku data)
        {
            return new PrilohaKeStavebnimuDenikuGridModel
            {
                ID = data.ID,
                Nazev = data.Nazev,
                Popis = data.Popis,
                Typ = data.Typ.Nazev,
                DatumVlozeni = data.DatumVlozeni,
                Vlozil = data.Vlozil.FullName,
                Original = data
            };
        }
    }
}
