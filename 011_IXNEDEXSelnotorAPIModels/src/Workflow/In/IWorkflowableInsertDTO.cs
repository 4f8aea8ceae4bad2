namespace IXNEDEX.Selnotor.API.Models.Workflow.In {
    //===========================================================
    // IWorkflowableInsertDTO
    //===========================================================

    /// <summary>
    /// Interface IWorkflowableInsertDTO
    /// </summary>
    public interface IWorkflowableInsertDTO {

        /// <summary>
        /// Property - Typ Workflowable entity
        /// </summary>
        TypWorkflowableEnum TypWorkflowableEnum { get; }
    }
}
