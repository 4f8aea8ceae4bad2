/*
 * Grid model for a user with global roles. It extends User, re-declares ID and Firma only to give
 * them column captions, and adds the mapped global roles and rights.
 */
namespace IXNEDEX.Selnotor.GUI.Authorization.Models.Global
{
    using IXNEDEX.Selnotor.API.Models.Users;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class UserWithGlobalRolesGridModel : User
    {
        [Display(Name = "ID")]
        public override int ID { get; set; }

        [Display(Name = "Jméno")]
        public string FullNameStr => base.FullName;

        [Display(Name = "Firma")]
        public override string Firma { get; set; }

        [Display(Name = "Globální role")]
        public List<GlobalRoleGridModel> GlobalRoles { get; set; }

        [Display(Name = "Globální práva (celkem)")]
        public List<GlobalUserRightGridModel> GlobalRights { get; set; }

        /// <summary>
        /// A null GlobalRoles makes the lifted comparison null &gt; 0, which is false, so a user
        /// with no list reads as having no roles.
        /// </summary>
        [Display(Name = "Má nějaké globální role")]
        public bool AnyGlobalRoles =>
            GlobalRoles?.Count > 0;
    }
}
