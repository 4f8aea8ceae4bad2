/*
 * Reduces a TypFirmy to only its ID and Nazev so it can be bound as a combo box item.
 */
using IXNEDEX.Selnotor.API.Models.Firmy;
using IXNEDEX.Selnotor.GUI.Firmy.Models;

namespace IXNEDEX.Selnotor.GUI.Firmy.Mappers
{
    public class TypFirmyComboBoxModelMapper
    {
        public static TypFirmyComboBoxModel Map(TypFirmy data)
        {
            return new TypFirmyComboBoxModel
            {
                ID = data.ID,
                Nazev = data.Nazev
            };
        }
    }
}
