/*
 * Grid model for a submodule that also carries its parent module.
 */
namespace IXNEDEX.Selnotor.GUI.Authorization.Models
{
    using global::Selnotor.Core.Models;

    public class SystemSubmoduleGridModel : NamedEntity
    {
        public SystemModuleGridModel SystemModule { get; set; }
    }
}
