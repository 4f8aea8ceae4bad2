/*
 * Combo box item for a stavební objekt; ID is hidden from generated columns, Nazev and Rada are
 * shown. StavebniObjektComboBoxModelUIMapper fills it.
 */
using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Podepisovac.GUI.Models.Zaznamy
{
    public class StavebniObjektComboBoxModel
    {
        [Display(AutoGenerateField = false)]
        public int ID { get; set; }

        [Display(Name = "Název")]
        public string Nazev { get; set; }

        [Display(Name = "Řada")]
        public string Rada { get; set; }
    }
}
