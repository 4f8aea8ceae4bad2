/*
 * Workflow transition: a named edge from state Z to state Do.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.Workflow
{
    public class Prechod : NamedEntity
    {
        public Stav Z { get; set; }

        public Stav Do { get; set; }
    }
}
