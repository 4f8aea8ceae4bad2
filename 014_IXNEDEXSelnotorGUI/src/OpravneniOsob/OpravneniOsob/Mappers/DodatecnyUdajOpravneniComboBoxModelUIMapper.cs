/*
 * Turns an API additional-data record into a combo box row; the row's Popis is filled from the
 * source's Nazev, while ID and Kod keep their names.
 */
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.Models;

namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.Mappers
{
    public class DodatecnyUdajOpravneniComboBoxModelUIMapper
    {
        public static DodatecnyUdajOpravneniComboBoxModel Map(DodatecnyUdajOpravneni data)
        {
            return new DodatecnyUdajOpravneniComboBoxModel() { ID = data.ID, Kod = data.Kod, Popis = data.Nazev };
        }
    }
}
