/*
 * Simple workflow type plus its TypWorkflowable reference.
 */
namespace IXNEDEX.Selnotor.API.Models.Workflow
{
    public class TypWorkflow : TypWorkflowSimple
    {
        public TypWorkflowable TypWorkflowable { get; set; }
    }
}
