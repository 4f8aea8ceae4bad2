/*
 * Permission data plus the holder's first name, last name, full name and address as plain strings,
 * with no User link.
 */
namespace IXNEDEX.Selnotor.API.Models.OpravneniOsob;

public class OpravneniInfo:
    OpravneniInfoBase
{
    public string? Jmeno { get; set; }
    public string? Prijmeni { get; set; }
    public string? Adresa { get; set; }
    public string? PlneJmeno { get; set; }
}
