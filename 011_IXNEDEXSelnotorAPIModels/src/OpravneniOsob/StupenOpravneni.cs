/*
 * Permission grade as an Entity, with a required Oznaceni and an optional Popis.
 */
namespace IXNEDEX.Selnotor.API.Models.OpravneniOsob;

using global::Selnotor.Core.Models;

public class StupenOpravneni:
    Entity
{
    public string Oznaceni { get; set; } = null!;

    public string? Popis { get; set; }
}
