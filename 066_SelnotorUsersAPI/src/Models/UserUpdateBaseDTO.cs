/*
 * Input shape for updating a user, used as the base of the update type in the administration
 * service. Its title properties also start null, not empty.
 */
using Selnotor.Users.API.Models.Interfaces;

namespace Selnotor.Users.API.Models
{
    public class UserUpdateBaseDTO : IUserInfoBase
    {
        public string Jmeno { get; set; }

        public string Prijmeni { get; set; }
        
        public string TitulyPredJmenem { get; set; }
        
        public string TitulyZaJmenem { get; set; }

        public string Email { get; set; }

        public string Telefon { get; set; }
    }
}
