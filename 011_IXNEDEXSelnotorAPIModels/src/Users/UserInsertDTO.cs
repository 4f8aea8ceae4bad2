/*
 * Base user insert payload plus the company name as text.
 */
using Selnotor.Users.API.Models;

namespace IXNEDEX.Selnotor.API.Models.Users
{
    public class UserInsertDTO : UserInsertBaseDTO
    {
        public string Firma { get; set; }
    }
}
