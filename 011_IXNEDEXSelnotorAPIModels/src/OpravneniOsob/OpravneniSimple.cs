/*
 * Compact permission view as an Entity: its type in simple form, its number and its allowed
 * fields, without dates or holder. Cislo and Obory are declared non-null but remain null until
 * set.
 */
namespace IXNEDEX.Selnotor.API.Models.OpravneniOsob;

using global::Selnotor.Core.Models;

public class OpravneniSimple :
    Entity
{
    /// <summary>
    ///     Gets or sets the typ oprávnění.
    /// </summary>
    public TypOpravneniSimple Typ { get; set; } = null!;

    /// <summary>
    ///     Gets or sets the cislo oprávnění.
    /// </summary>
    public string Cislo { get; set; } = null!;

    /// <summary>
    ///     Gets or sets the povolene obory.
    /// </summary>
    public List<OborOpravneni> Obory { get; set; } = null!;
}
