namespace Selnotor.Authorization.API.SystemModules.Services
{
    using Models;
    using Core.Services;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Rozhraní pro serviy pro systémové subModuly.
    /// </summary>
    public interface ISystemSubmoduleService
    {
        /// <summary>
        /// A null systemModuleID applies no module filter. A value restricts the result to that
        /// module's submodules.
        /// </summary>
        Task<List<SystemSubmodule>> GetAll(int? systemModuleID = null);
    }
}
