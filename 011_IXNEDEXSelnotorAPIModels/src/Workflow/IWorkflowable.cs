using System.Collections.Generic;

namespace IXNEDEX.Selnotor.API.Models.Workflow {
    //===========================================================
    // Interface IWorkflowable
    //===========================================================

    /// <summary>
    /// Interface IWorkflowable
    /// </summary>
    public interface IWorkflowable<TStav> where TStav : Stav {

        /// <summary>
        /// Property - WorkflowableID
        /// </summary>
        int WorkflowableID { get; set; }

        /// <summary>
        /// Property - Typ Workflowable entity
        /// </summary>
        TypWorkflowableEnum TypWorkflowable { get; set; }

        /// <summary>
        /// Property - Stav
        /// </summary>
        TStav Stav { get; set; }

        /// <summary>
        /// Property - Zmeny stavu
        /// </summary>
        List<ZaznamZmenyStavu> ZaznamyZmenyStavu { get; set; }
    }
}
