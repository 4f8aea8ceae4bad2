/*
 * Builds a new UserGridModel from an API user by copying each listed property, so the grid gets
 * its display-attributed type.
 */
namespace IXNEDEX.Selnotor.GUI.Users
{
    public class UserGridModelUIMapper
    {
        public static UserGridModel Map(API.Models.Users.User data)
        {
            // FullNameStr is not assigned because it reads the inherited FullName; a null data
            // argument throws NullReferenceException.
            return new UserGridModel()
            {
                ID = data.ID,
                Jmeno = data.Jmeno,
                Prijmeni = data.Prijmeni,
                Email = data.Email,
                Telefon = data.Telefon,
                Firma = data.Firma,
                Pracovnik = data.Pracovnik,
                Disabled = data.Disabled,
                TitulyPredJmenem = data.TitulyPredJmenem,
                TitulyZaJmenem = data.TitulyZaJmenem
            };
        }
    }
}
