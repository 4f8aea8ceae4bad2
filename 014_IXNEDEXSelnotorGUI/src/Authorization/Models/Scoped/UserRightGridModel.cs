/*
 * Grid row for a scoped right. The nested SystemSubmodule is hidden from generated columns, and
 * two computed name columns are read through it instead.
 */
namespace IXNEDEX.Selnotor.GUI.Authorization.Models.Scoped
{
    using System.ComponentModel.DataAnnotations;
    using global::Selnotor.Core.Models;

    public class UserRightGridModel : NamedEntity
    {
        [Display(AutoGenerateField = false)]
        public override int ID { get; set; }
        [Display(Name = "Název")]
        public override string Nazev { get; set; }

        [Display(AutoGenerateField = false)]
        public SystemSubmoduleGridModel SystemSubmodule {  get; set; }

        /// <summary>
        /// Both computed names dereference SystemSubmodule, and this one also its SystemModule, on
        /// every read, so they throw if either is null.
        /// </summary>
        [Display(Name = "Modul systému")]
        public string SystemModuleName =>
        SystemSubmodule.SystemModule.Nazev;
        [Display(Name = "Submodul systému")]
        public string SystemSubmoduleName => 
        SystemSubmodule.Nazev;
    }
}
