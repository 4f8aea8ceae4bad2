/*
 * Grid model for a system module that adds nothing to NamedEntity.
 */
namespace IXNEDEX.Selnotor.GUI.Authorization.Models
{
    using global::Selnotor.Core.Models;

    public class SystemModuleGridModel : NamedEntity
    {
    }
}
