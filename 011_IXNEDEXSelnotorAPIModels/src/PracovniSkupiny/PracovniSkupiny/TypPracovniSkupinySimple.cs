/*
 * Lightweight work-group type with three virtual flags, which TypPracovniSkupiny overrides.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny
{
    public class TypPracovniSkupinySimple : NamedEntity
    {
        public virtual bool ZapocitatDoExportuZhotovitele { get; set; }

        public virtual bool ObsahujeOsoby { get; set; }

        public virtual bool ObsahujeMechanizaci { get; set; }
    }
}
