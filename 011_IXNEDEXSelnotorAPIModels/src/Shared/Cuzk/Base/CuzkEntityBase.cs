/*
 * Abstract named base that adds the overridable integer code CuzkKod.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.Shared.Cuzk.Base
{
    public abstract class CuzkEntityBase : NamedEntity
    {
        public virtual int CuzkKod { get; set; }
    }
}
