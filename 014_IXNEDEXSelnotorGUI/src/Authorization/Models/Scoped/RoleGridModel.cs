/*
 * Grid row for a scoped role, filled by RoleGridModelMapper. The role group and contract party are
 * stored as names, and the rights as UserRightGridModel rows.
 */
namespace IXNEDEX.Selnotor.GUI.Authorization.Models.Scoped
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using global::Selnotor.Core.Models;

    public class RoleGridModel : NamedEntity
    {
        /// <summary>
        /// AutoGenerateField = false keeps ID out of automatically generated columns.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public override int ID { get; set; }
        [Display(Name = "Název")]
        public override string Nazev { get; set; }

        [Display(Name = "Smluvní strana")]
        public string StranaSmlouvy { get; set; }

        [Display(Name = "Skupina role")]
        public string Skupina { get; set; }

        [Display(Name = "Profese")]
        public bool Profese { get; set; }

        [Display(Name = "Práva")]
        public List<UserRightGridModel> UserRights { get; set; }
    }
}
