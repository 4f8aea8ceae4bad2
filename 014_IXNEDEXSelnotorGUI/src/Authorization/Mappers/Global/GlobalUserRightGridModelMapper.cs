/*
 * Flattens a GlobalUserRight into a grid row that holds ID, Nazev and two plain-string names: its
 * submodule's and that submodule's module's. SystemSubmodule and its Module must both be non-null.
 */
namespace IXNEDEX.Selnotor.GUI.Authorization.Mappers.Global
{
    using IXNEDEX.Selnotor.API.Models.Authorization.Global;
    using IXNEDEX.Selnotor.GUI.Authorization.Models;

    public class GlobalUserRightGridModelMapper
    {
        public static GlobalUserRightGridModel Map(GlobalUserRight data)
        {
            return new GlobalUserRightGridModel
            {
                ID = data.ID,
                Nazev = data.Nazev,
                ModulSystemu = data.SystemSubmodule.Module.Nazev,
                SubmodulSystemu = data.SystemSubmodule.Nazev,
            };
        }
    }
}
