/*
 * Declares the name, title, email and phone properties shared by the user entity base and both
 * input DTOs.
 */
namespace Selnotor.Users.API.Models.Interfaces
{
    public interface IUserInfoBase
    {
        string Jmeno { get; set; }

        string Prijmeni { get; set; }
        
        string TitulyPredJmenem { get; set; }
        
        string TitulyZaJmenem { get; set; }

        string Email { get; set; }

        string Telefon { get; set; }
    }
}
