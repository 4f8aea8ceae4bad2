/*
 * A person's membership in a work group: the user, the firm they work for there, and their roles
 * with permission types.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Pracovnici;

using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.Firmy;
using IXNEDEX.Selnotor.API.Models.Users;

public class OsobaVPracovniSkupine
{
    public User
        Osoba
    {
        get;
        set;
    }

    public int
        PracovniSkupinaID
    {
        get;
        set;
    }

    public Firma
        Firma
    {
        get;
        set;
    }

    public List<RoleSimpleSTypyOpravneni>
        Role
    {
        get;
        set;
    } =
        [];

    /// <summary>
    /// Formats 'Firma | name | roles' with role names joined by commas. Firma and Osoba must be
    /// set, and an empty Role list leaves the last part blank.
    /// </summary>
    public override string ToString()
    {
        return
            $"{Firma.Nazev} | {Osoba.FullName} | {string.Join(", ", Role.Select(r => r.Nazev))}";
    }
}
