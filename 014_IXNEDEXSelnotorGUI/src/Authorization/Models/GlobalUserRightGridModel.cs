/*
 * Flat grid row for a global right that carries the module and submodule names as strings. ID and
 * Nazev are overridden only for their captions.
 */
namespace IXNEDEX.Selnotor.GUI.Authorization.Models
{
    using System.ComponentModel.DataAnnotations;
    using global::Selnotor.Core.Models;

    public class GlobalUserRightGridModel : NamedEntity
    {
        [Display(Name = "ID")]
        public override int ID { get; set; }
        [Display(Name = "Název")]
        public override string Nazev { get; set; }

        [Display(Name = "Modul systému")]
        public string ModulSystemu { get; set; }
        [Display(Name = "Submodul systému")]
        public string SubmodulSystemu { get; set; }
    }
}
