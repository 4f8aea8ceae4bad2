namespace Selnotor.Authorization.API.SystemModules.Models
{
    using Core.Models;

    /// <summary>
    /// Model evidující jednoduchý systémový modul.
    /// </summary>
    public class SystemModuleSimple : NamedEntity
    {
    }
}
