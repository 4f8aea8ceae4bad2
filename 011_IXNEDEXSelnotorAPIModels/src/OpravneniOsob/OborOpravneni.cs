/*
 * Named entity with an optional Kod, listed in a permission's allowed Obory.
 */
namespace IXNEDEX.Selnotor.API.Models.OpravneniOsob;

using global::Selnotor.Core.Models;

public class OborOpravneni:
    NamedEntity
{
    public string? Kod { get; set; }
}
