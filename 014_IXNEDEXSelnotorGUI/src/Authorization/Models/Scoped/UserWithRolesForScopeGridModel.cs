/*
 * Grid row for one user on one stavba, built by UserWithRolesForScopeUIMapper. It extends User and
 * adds the stavba, the roles held there and their merged rights.
 */
namespace IXNEDEX.Selnotor.GUI.Authorization.Models.Scoped
{
    using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
    using IXNEDEX.Selnotor.API.Models.Users;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    [Serializable]
    public class UserWithRolesForScopeGridModel : User
    {
        [Display(Name = "ID")]
        public override int ID { get; set; }

        [Display(Name = "Jméno")]
        public string FullNameStr => base.FullName;

        [Display(AutoGenerateField =false)]
        public Stavba Stavba { get; set; }

        /// <summary>
        /// Reads Stavba.Nazev on every access, so Stavba must be set before the grid reads this
        /// column.
        /// </summary>
        [Display(Name = "Stavba")]
        public string StavbaStr => Stavba.Nazev;

        [Display(Name = "Role")]
        public string Role {  get; set; }

        /// <summary>
        /// Roles starts as an empty list, so a new row shows 0; assigning null to Roles makes this
        /// throw.
        /// </summary>
        [Display(Name = "Počet rolí")]
        public int PocetRoli => 
            Roles.Count;

        [Display(Name = "Role")]
        public List<RoleGridModel> Roles { get; set; } = new List<RoleGridModel>();

        [Display(Name = "Práva")]
        public List<UserRightGridModel> UserRights { get; set; } = new List<UserRightGridModel>();
    }
}
