using Selnotor.Authorization.Administration.API.Models.Insert;

namespace IXNEDEX.Selnotor.API.Models.Authorization.Normal.In
{
    /// <summary>
    /// RoleInsertDTO with use of enums for UserRightEnum values
    /// </summary>
    public class RoleInsertDTO : RoleInsertDTOBase<UserRightEnum>
    {
        /// <summary>
        /// The communication party, profession flag and group are set when the role is created.
        /// RoleUpdateDTO does not carry them.
        /// </summary>
        public int KomunikacniStranaID { get; set; }
        public bool Profese { get; set; }
        public int SkupinaRoleID { get; set; }
    }
}
