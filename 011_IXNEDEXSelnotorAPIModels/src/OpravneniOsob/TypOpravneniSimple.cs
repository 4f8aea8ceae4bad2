/*
 * Named entity giving a permission type's description, abbreviation, and labels for its number and
 * scope.
 */
namespace IXNEDEX.Selnotor.API.Models.OpravneniOsob;

using global::Selnotor.Core.Models;

public class TypOpravneniSimple:
    NamedEntity
{
    public string? Popis { get; set; }

    public string? Zkratka { get; set; }

    public string? NazevCislaOpravneni { get; set; }

    public string? NazevRozsahuOpravneni { get; set; }
}
