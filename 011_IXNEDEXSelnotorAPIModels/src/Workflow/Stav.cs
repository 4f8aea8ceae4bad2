/*
 * Workflow state with only the NamedEntity members.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.Workflow
{
    public class Stav : NamedEntity
    {

    }
}
