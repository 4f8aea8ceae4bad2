/*
 * Named entity with an optional Kod, listed in a permission's DodatecneUdaje.
 */
namespace IXNEDEX.Selnotor.API.Models.OpravneniOsob;

using global::Selnotor.Core.Models;

public class DodatecnyUdajOpravneni:
    NamedEntity
{
    public string? Kod { get; set; }
}
