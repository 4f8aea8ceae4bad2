namespace Selnotor.Authorization.API.SystemModules.Models
{
    using Core.Models;

    /// <summary>
    /// Model evidující systémový subModul.
    /// </summary>
    public class SystemSubmodule : NamedEntity
    {
        /// <summary>
        /// Parent module of this submodule. It may be null when not loaded.
        /// </summary>
        public SystemModuleSimple Module { get; set; }
    }
}
