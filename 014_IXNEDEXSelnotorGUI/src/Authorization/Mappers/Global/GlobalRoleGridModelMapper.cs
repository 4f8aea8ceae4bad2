/*
 * Converts a GlobalRole into its grid model, copying ID and Nazev and turning the role's Rights
 * into GlobalUserRightGridModel rows by passing GlobalUserRightGridModelMapper.Map to MapAll.
 */
namespace IXNEDEX.Selnotor.GUI.Authorization.Mappers.Global
{
    using IXNEDEX.Selnotor.API.Models.Authorization.Global;
    using IXNEDEX.Selnotor.GUI.Authorization.Models;
    using global::Selnotor.Core.Mapping;

    public class GlobalRoleGridModelMapper
    {
        public static GlobalRoleGridModel Map(GlobalRole data)
        {
            return new GlobalRoleGridModel
            {
                ID = data.ID,
                Nazev = data.Nazev,
                GlobalUserRights = data.Rights.MapAll(GlobalUserRightGridModelMapper.Map),
            };
        }
    }
}
