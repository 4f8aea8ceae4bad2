/*
 * Carries the same user fields for inserts. Unlike UserInfoBase, its title properties have no
 * empty-string default, so unset titles stay null.
 */
using Selnotor.Users.API.Models.Interfaces;

namespace Selnotor.Users.API.Models
{
    public class UserInsertBaseDTO : IUserInfoBase
    {
        public string Jmeno { get; set; }

        public string Prijmeni { get; set; }

        public string TitulyPredJmenem { get; set; }
        
        public string TitulyZaJmenem { get; set; }

        public string Email { get; set; }

        public string Telefon { get; set; }
    }
}
