/*
 * Abstract base holding the permission data shared by Opravneni and OpravneniInfo: type, number,
 * fields, grade, extra details and validity range. Its members are virtual so that Opravneni can
 * override them. The two validity checks read PlatnostDo against DateTime.Now, which is local
 * time, each time they are called.
 */
namespace IXNEDEX.Selnotor.API.Models.OpravneniOsob;

using IXNEDEX.Selnotor.API.Models.Certifikaty;

/// <summary>
///     Třída reprezentující informace o oprávnění osoby.
///     Obsahuje detailní informace o typu a stavu osobního oprávnění.
/// </summary>
public abstract class OpravneniInfoBase
{
    /// <summary>
    ///     Získá nebo nastaví typ oprávnění.
    /// </summary>
    public virtual TypOpravneni Typ { get; set; } = null!;

    /// <summary>
    ///     Získá nebo nastaví číslo oprávnění.
    /// </summary>
    public virtual string? Cislo { get; set; } = null;

    /// <summary>
    ///     Gets or sets the povolene obory.
    /// </summary>
    public virtual List<OborOpravneni>? Obory { get; set; } = null!;

    /// <summary>
    ///     Gets or sets the stupen.
    /// </summary>
    public virtual StupenOpravneni? Stupen { get; set; } = null;

    /// <summary>
    ///     Gets or sets the dodatecne udaje.
    /// </summary>
    public virtual List<DodatecnyUdajOpravneni>? DodatecneUdaje { get; set; }

    /// <summary>
    ///     Gets or sets the platnost od.
    /// </summary>
    public virtual DateTime? PlatnostOd { get; set; }

    /// <summary>
    ///     Gets or sets the platnost do.
    /// </summary>
    public virtual DateTime? PlatnostDo { get; set; }

    /// <summary>
    ///     Zjišťuje, zda skončila doba platnosti oprávnění.
    /// </summary>
    /// <value>The ukončena doba platnosti.</value>
    public virtual bool UkoncenaDobaPlatnosti => PlatnostDo != null &&
                                                 PlatnostDo < DateTime.Now;

    /// <summary>
    ///     Ověřuje, zda je oprávnění platné v aktuálním čase.
    /// </summary>
    /// <returns>Je time platne.</returns>
    public virtual bool JeCasovePlatne()
    {
        // Valid when there is no end date or the end lies strictly after now; the start date is
        // ignored. This is not the exact negation of UkoncenaDobaPlatnosti, because both are false
        // at the very instant of PlatnostDo.
        return
            PlatnostDo == null ||
            PlatnostDo > DateTime.Now;
    }
}
