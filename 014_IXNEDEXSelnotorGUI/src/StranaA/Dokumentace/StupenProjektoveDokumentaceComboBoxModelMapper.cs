/*
 * Copies a documentation stage from the API model into a new combo-box row, field by field.
 */
using IXNEDEX.Selnotor.API.Models.StranaA.Dokumentace;

namespace IXNEDEX.Selnotor.GUI.StranaA.Dokumentace
{
    public class StupenProjektoveDokumentaceComboBoxModelMapper
    {
        public static StupenProjektoveDokumentaceComboBoxModel Map(StupenProjektoveDokumentace data)
        {
            // A null argument throws NullReferenceException on the first property read.
            return new StupenProjektoveDokumentaceComboBoxModel
            {
                ID = data.ID,
                Zkratka = data.Zkratka,
                Nazev = data.Nazev,
                Napoveda = data.Napoveda
            };
        }
    }
}
