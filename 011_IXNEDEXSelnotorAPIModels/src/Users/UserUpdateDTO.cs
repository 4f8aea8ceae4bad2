/*
 * Base user update payload plus the company name as text.
 */
using Selnotor.Users.API.Models;

namespace IXNEDEX.Selnotor.API.Models.Users
{
    public class UserUpdateDTO : UserUpdateBaseDTO
    {
        public string Firma { get; set; }
    }
}
