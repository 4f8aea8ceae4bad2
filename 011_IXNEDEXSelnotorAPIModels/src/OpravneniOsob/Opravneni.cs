/*
 * A stored permission of one user. It adds an ID, the owning User, a creation time and a PDF flag
 * to the shared permission data, and it narrows Obory to a non-nullable list. Both validity checks
 * compare PlatnostDo with the local clock on every call.
 */
namespace IXNEDEX.Selnotor.API.Models.OpravneniOsob;

using global::Selnotor.Core.Models.Interfaces;
using Users;

/// <summary>
///     Reprezentuje oprávnění konkrétní osoby v systému Selnotor.
///     Obsahuje informace o typu, čísle, platnosti a dalších atributech oprávnění,
///     včetně vazeb na osobu, obory, stupně a dodatečné údaje.
/// </summary>
public class Opravneni:
    OpravneniInfoBase,
    IEntity
{
    /// <summary>
    ///     Získá nebo sets the ID.
    /// </summary>
    public int ID { get; set; }

    /// <summary>
    ///     Gets or sets the user.
    /// </summary>
    public User? User { get; set; }

    /// <summary>
    ///     Gets or sets the typ oprávnění.
    /// </summary>
    public override TypOpravneni Typ { get; set; } = null!;

    /// <summary>
    ///     Gets or sets the cislo oprávnění.
    /// </summary>
    public override string? Cislo { get; set; } = null;

    /// <summary>
    ///     Získá nebo nastaví povolené obory pro oprávnění.
    /// </summary>
    public override List<OborOpravneni> Obory { get; set; } = null!;

    /// <summary>
    ///     Získá nebo nastaví stupeň oprávnění (pokud je relevantní).
    /// </summary>
    public override StupenOpravneni? Stupen { get; set; } = null;

    /// <summary>
    ///     Získá nebo nastaví dodatečné údaje oprávnění.
    /// </summary>
    public override List<DodatecnyUdajOpravneni>? DodatecneUdaje { get; set; }

    /// <summary>
    ///     Gets or sets the platnost od.
    /// </summary>
    public override DateTime? PlatnostOd { get; set; }

    /// <summary>
    ///     Gets or sets the platnost do.
    /// </summary>
    public override DateTime? PlatnostDo { get; set; }

    /// <summary>
    ///     Zjišťuje, zda skončila doba platnosti oprávnění.
    /// </summary>
    /// <value>The ukončena doba platnosti.</value>
    public override bool UkoncenaDobaPlatnosti => PlatnostDo != null &&
                                                  PlatnostDo < DateTime.Now;

    /// <summary>
    /// Creation timestamp; it has no initializer, so until set it holds DateTime.MinValue.
    /// </summary>
    public DateTime Vytvoreno { get; set; }

    /// <summary>
    /// Only records whether a PDF document was uploaded; this class holds no PDF bytes.
    /// </summary>
    public bool NahranPdfDoklad { get; set; } = false;

    /// <summary>
    ///     Ověřuje, zda je oprávnění platné v aktuálním čase.
    /// </summary>
    /// <returns>Je time platne.</returns>
    public override bool JeCasovePlatne()
    {
        // A null end date means unlimited validity. An end equal to now is neither valid here nor
        // ended in UkoncenaDobaPlatnosti: with PlatnostDo at 10:00 checked at exactly 10:00, both
        // return false. PlatnostOd is not checked, so a permission that starts in the future still
        // counts as valid.
        return
            PlatnostDo == null ||
            PlatnostDo > DateTime.Now;
    }
}
