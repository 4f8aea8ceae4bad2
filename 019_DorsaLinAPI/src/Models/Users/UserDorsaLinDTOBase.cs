/*
 * User subtype whose Telefon, Firma and Disabled overrides are plain auto-properties.
 */
using IXNEDEX.Selnotor.API.Models.Users;

namespace DorsaLin.API.Models.Users
{
    public class UserDorsaLinDTOBase : User
    {
        public override string Telefon { get; set; }
        public override string Firma { get; set; }
        public override bool Disabled { get; set; }
    }
}
