/*
 * Builds a type combo box row that keeps the API object in Original and flattens its group to the
 * group's name; a null Skupina throws NullReferenceException.
 */
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.Models;

namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.Mappers
{
    public class TypOpravneniComboBoxModelUIlMapper
    {
        public static TypOpravneniComboBoxModel Map(TypOpravneni data)
        {
            return new TypOpravneniComboBoxModel() { Original = data, Nazev = data.Nazev, Zkratka = data.Zkratka, Skupina = data.Skupina.Nazev };
        }
    }
}
