/*
 * Grid row for a global role. ID and Nazev are overridden only to attach Display captions, and
 * GlobalUserRights holds the role's flattened rights.
 */
namespace IXNEDEX.Selnotor.GUI.Authorization.Models
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using global::Selnotor.Core.Models;

    public class GlobalRoleGridModel : NamedEntity
    {
        [Display(Name = "ID")]
        public override int ID { get; set; }
        [Display(Name = "Název")]
        public override string Nazev { get; set; }

        [Display(Name = "Práva")]
        public List<GlobalUserRightGridModel> GlobalUserRights { get; set; }
    }
}
