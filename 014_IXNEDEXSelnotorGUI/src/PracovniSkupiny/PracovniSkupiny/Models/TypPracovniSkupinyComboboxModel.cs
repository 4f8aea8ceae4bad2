/*
 * Combo box item for a work group type. It holds the source TypPracovniSkupiny in Original plus a
 * flattened name, Strana and three flags, with ID and Original kept out of generated fields.
 */
using System.ComponentModel.DataAnnotations;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models
{
    /// <summary>
    /// Derives from Entity rather than NamedEntity, so Nazev is an ordinary property here, not an
    /// override.
    /// </summary>
    public class TypPracovniSkupinyComboboxModel : Entity
    {
        [Display(AutoGenerateField = false)]
        public TypPracovniSkupiny Original { get; set; }

        [Display(AutoGenerateField = false)]
        public override int ID { get; set; }

        [Display(Name = "Název")]
        public string Nazev { get; set; }

        [Display(Name = "Strana")]
        public string Strana { get; set; }

        [Display(Name = "Obsahuje osoby")]
        public bool ObsahujeOsoby { get; set; }

        [Display(Name = "Obsahuje mechanizaci")]
        public bool ObsahujeMechanizaci { get; set; }

        [Display(Name = "Započítává se do exportu zhotovitele")]
        public bool ZapocitavaSeDoExportuZhotovitele { get; set; }
    }
}
