/*
 * Copies ID, Kod and Nazev of an API field record one to one into its combo box model; Selected
 * keeps its default of false.
 */
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.Models;

namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.Mappers
{
    public class OborOpravneniComboBoxModelUIMapper
    {
        public static OborOpravneniComboBoxModel Map(OborOpravneni data)
        {
            return new OborOpravneniComboBoxModel() { ID = data.ID, Kod = data.Kod, Nazev = data.Nazev };
        }
    }
}
