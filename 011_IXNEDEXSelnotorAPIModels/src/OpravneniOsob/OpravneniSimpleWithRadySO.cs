/*
 * Same compact permission shape as OpravneniSimple, except that each field carries its allowed
 * RadaSO list. It is a separate class, not a subclass, so the two types are not interchangeable.
 */
namespace IXNEDEX.Selnotor.API.Models.OpravneniOsob;

using global::Selnotor.Core.Models;

public class OpravneniSimpleWithRadySO :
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
    public List<OborOpravneniWithRadaSO> Obory { get; set; } = null!;
}
