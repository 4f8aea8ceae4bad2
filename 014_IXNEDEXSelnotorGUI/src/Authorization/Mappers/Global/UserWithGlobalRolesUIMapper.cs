/*
 * Builds the grid row for one user with global authorization. The user's own fields are copied
 * onto a new UserWithGlobalRolesGridModel, and the roles and rights in the GlobalAuthorizationInfo
 * are mapped through the global role and right mappers.
 */
namespace IXNEDEX.Selnotor.GUI.Authorization.Mappers.Global
{
    using IXNEDEX.Selnotor.API.Models.Authorization.Global;
    using IXNEDEX.Selnotor.API.Models.Users;
    using IXNEDEX.Selnotor.GUI.Authorization.Models.Global;
    using global::Selnotor.Core.Mapping;

    public class UserWithGlobalRolesUIMapper
    {
        public static UserWithGlobalRolesGridModel Map(
            GlobalAuthorizationInfo authorizationInfo,
            User user)
        {
            return new UserWithGlobalRolesGridModel
            {
                ID = user.ID,
                Disabled = user.Disabled,
                Email = user.Email,
                Jmeno = user.Jmeno,
                Prijmeni = user.Prijmeni,
                Telefon = user.Telefon,
                Firma = user.Firma,
                TitulyPredJmenem = user.TitulyPredJmenem,
                TitulyZaJmenem = user.TitulyZaJmenem,
                GlobalRoles = authorizationInfo.Roles.MapAll(GlobalRoleGridModelMapper.Map),
                GlobalRights = authorizationInfo.Rights.MapAll(GlobalUserRightGridModelMapper.Map),
            };
        }
    }
}
