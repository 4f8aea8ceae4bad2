/*
 * Workflow type reference with only the NamedEntity members.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.Workflow
{
    public class TypWorkflowSimple : NamedEntity
    {
    }
}
