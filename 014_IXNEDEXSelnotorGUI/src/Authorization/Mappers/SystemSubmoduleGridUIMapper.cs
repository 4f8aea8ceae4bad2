/*
 * Maps a SystemSubmodule into a SystemSubmoduleGridModel, copying ID and Nazev and mapping its
 * Module through SystemModuleGridUIMapper, so scoped right rows can show both names.
 */
namespace IXNEDEX.Selnotor.GUI.Authorization.Mappers
{
    using IXNEDEX.Selnotor.GUI.Authorization.Models;

    public class SystemSubmoduleGridUIMapper
    {
        public static SystemSubmoduleGridModel Map(global::Selnotor.Authorization.API.SystemModules.Models.SystemSubmodule data)
        {
            return new SystemSubmoduleGridModel
            {
                ID = data.ID,
                Nazev = data.Nazev,
                SystemModule = SystemModuleGridUIMapper.Map(data.Module),
            };
        }
    }
}
