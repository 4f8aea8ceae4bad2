/*
 * Generic workflow with an unconstrained state type TStav. States and transitions start as empty
 * lists, and transitions reference Stav objects, not TStav.
 */
using System.Collections.Generic;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.Workflow
{
    public class Workflow<TStav> : NamedEntity
    {
        public TypWorkflow TypWorkflow { get; set; }

        public TypWorkflowable TypWorkflowable { get; set; }

        public List<TStav> Stavy { get; set; } = new List<TStav>();

        public List<Prechod> Prechody { get; set; } = new List<Prechod>();
    }
}
