/*
 * Copies the ID and Nazev of a SystemModuleSimple into a new SystemModuleGridModel.
 * SystemSubmoduleGridUIMapper uses it for the nested module.
 */
namespace IXNEDEX.Selnotor.GUI.Authorization.Mappers
{
    using IXNEDEX.Selnotor.GUI.Authorization.Models;

    public class SystemModuleGridUIMapper
    {
        public static SystemModuleGridModel Map(global::Selnotor.Authorization.API.SystemModules.Models.SystemModuleSimple data)
        {
            return new SystemModuleGridModel
            {
                ID = data.ID,
                Nazev = data.Nazev,
            };
        }
    }
}
