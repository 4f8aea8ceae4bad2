/*
 * Combo box item that overrides NamedEntity's ID and Nazev only to attach display metadata.
 */
using System.ComponentModel.DataAnnotations;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.GUI.Firmy.Models
{
    public class TypFirmyComboBoxModel : NamedEntity
    {
        [Display(AutoGenerateField = false)]
        public override int ID
        {
            get; set;
        }

        [Display(Name = "Název")]
        public override string Nazev { get; set; }
    }

}
