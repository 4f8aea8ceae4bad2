/*
 * A NamedEntity with nothing added beyond the inherited members.
 */
using IXNEDEX.Selnotor.API.Models.Shared;
using IXNEDEX.Selnotor.API.Models.Users;
using Selnotor.Core.Models;


namespace IXNEDEX.Selnotor.API.Models.Firmy
{
    public class FirmaSimple : NamedEntity
    {

    }
}
