/*
 * Named entity with no members beyond those of NamedEntity.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.Workflow
{
    public class TypWorkflowable : NamedEntity
    {
    }
}
