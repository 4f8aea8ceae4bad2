/*
 * Turns a building documentation type from the API into a combo-box row, copying its fields.
 */
using IXNEDEX.Selnotor.API.Models.StranaA.Dokumentace;

namespace IXNEDEX.Selnotor.GUI.StranaA.Dokumentace
{
    public class TypDokumentaceStavbyComboBoxModelMapper
    {
        public static TypDokumentaceStavbyComboBoxModel Map(TypDokumentaceStavby data)
        {
            return new TypDokumentaceStavbyComboBoxModel
            {
                ID = data.ID,
                Nazev = data.Nazev,
                Napoveda = data.Napoveda,
                Original = data
            };
        }
    }
}
