/*
 * Expands one user's scoped authorization into grid rows, one per key returned by
 * PravaNaStavbyHelper.CalculateRoleNaStavby for the given stavby. For each key, the roles are
 * mapped through RoleGridModelMapper and their rights are merged. The user's fields, the roles and
 * the key as Stavba then go into a new UserWithRolesForScopeGridModel. Rows follow the order in
 * which the helper's result enumerates its keys.
 */
namespace IXNEDEX.Selnotor.GUI.Authorization.Mappers.Scoped
{
    using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
    using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
    using IXNEDEX.Selnotor.API.Models.Users;
    using IXNEDEX.Selnotor.Authorization.Helpers.Scoped;
    using IXNEDEX.Selnotor.GUI.Authorization.Models.Scoped;
    using System.Collections.Generic;
    using System.Linq;
    using global::Selnotor.Core.Mapping;

    public class UserWithRolesForScopeUIMapper
    {
        public static List<UserWithRolesForScopeGridModel> Map(
            ScopedAuthorizationInfo authorizationInfo,
            User user,
            List<Stavba> stavby)
        {
            var result = new List<UserWithRolesForScopeGridModel>();
            var pravaNaStavbyMapped = PravaNaStavbyHelper.CalculateRoleNaStavby(authorizationInfo, stavby);

            foreach (var stavba in pravaNaStavbyMapped.Keys)
            {
                List<RoleGridModel> roles = pravaNaStavbyMapped[stavba]
                    .MapAll(RoleGridModelMapper.Map);
                // Rights from all roles on this stavba are concatenated. Distinct drops repeats
                // only as far as the equality that UserRightGridModel inherits from NamedEntity
                // counts them as equal.
                var rights = roles
                    .SelectMany(item => item.UserRights)
                    .Distinct()
                    .ToList();

                // Role joins the role names with ", ": roles A and B give "A, B", and no roles
                // give an empty string.
                var item = new UserWithRolesForScopeGridModel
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
                    Roles = roles,
                    Role = string.Join(", ", roles.Select(item => item.Nazev)),
                    UserRights = rights,
                    Stavba = stavba,
                };

                result.Add(item);
            }

            return result;
        }
    }
}
