/*
 * Turns a TypGeodetickePrace API object into a combo box item by copying ID, Nazev, Zkratka and
 * Popis. Popis is nullable on the item, and ID and Popis are hidden from generated columns.
 */
using IXNEDEX.Selnotor.API.Models.GeodetickaEvidence;
using IXNEDEX.Selnotor.GUI.GeodetickaEvidence.Models;

namespace IXNEDEX.Selnotor.GUI.GeodetickaEvidence.Mappers
{
    public class TypGeodetickePraceComboBoxModelUIMapper
    {
        public static TypGeodetickePraceComboBoxModel Map(TypGeodetickePrace data)
        {
            return new TypGeodetickePraceComboBoxModel
            {
                ID = data.ID,
                Nazev = data.Nazev,
                Zkratka = data.Zkratka,
                Popis = data.Popis,
            };
        }
    }
}
