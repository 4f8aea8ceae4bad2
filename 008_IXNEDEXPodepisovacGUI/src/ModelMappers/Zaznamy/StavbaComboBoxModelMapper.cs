/*
 * Copies only the ID and Nazev of a Stavba into a new StavbaComboBoxModel for a combo box; other
 * Stavba fields are dropped.
 */
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;

namespace IXNEDEX.Podepisovac.GUI.ModelMappers.Zaznamy
{
    public class StavbaComboBoxModelMapper
    {
        public static StavbaComboBoxModel Map(Stavba data)
        {
            return new StavbaComboBoxModel()
            {
                ID = data.ID,
                Nazev = data.Nazev,
            };
        }
    }
}
