/*
 * Turns an API degree record into a combo box row; the source's Oznaceni becomes the row's Kod,
 * while ID and Popis keep their names.
 */
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.Models;

namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.Mappers
{
    public class StupenOpravneniComboBoxModelUIMapper
    {
        public static StupenOpravneniComboBoxModel Map(StupenOpravneni data)
        {
            return new StupenOpravneniComboBoxModel() { ID = data.ID, Kod = data.Oznaceni, Popis = data.Popis };
        }
    }
}
