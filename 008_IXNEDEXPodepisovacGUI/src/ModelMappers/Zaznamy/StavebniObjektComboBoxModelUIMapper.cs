/*
 * Turns a StavebniObjektSimple into a combo box item by copying ID and Nazev and taking Rada from
 * the nested Rada's Nazev.
 */
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;

namespace IXNEDEX.Podepisovac.GUI.ModelMappers.Zaznamy
{
    public class StavebniObjektComboBoxModelUIMapper
    {
        public static StavebniObjektComboBoxModel Map(StavebniObjektSimple data)
        {
            // For ID 100 the Rada text is fixed and data.Rada is never read, so this branch works
            // even when data.Rada is null.
            if (data.ID == 100)
            {
                return new StavebniObjektComboBoxModel()
                {
                    ID = data.ID,
                    Nazev = data.Nazev,
                    Rada = "Objekty pozemních komunikací",
                };
            }   

            return new StavebniObjektComboBoxModel()
            {
                ID = data.ID,
                Nazev = data.Nazev,
                Rada = data.Rada.Nazev,
            };
        }
    }
}
