/*
 * Holds a Stavba's ID and name for a combo box; StavbaComboBoxModelMapper fills it.
 */
using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Podepisovac.GUI.Models.Zaznamy
{
    public class StavbaComboBoxModel
    {
        public int ID { get; set; }

        [Display(Name = "Název")]
        public string Nazev { get; set; }
    }
}
