/*
 * Carries the input for creating one permission: the owning user, the type, the number, the
 * validity range and an optional PDF. Related codelist items are given as IDs, not as objects.
 */
namespace IXNEDEX.Selnotor.API.Models.OpravneniOsob.In;

/// <summary>
///     DTO pro vytvoření nového oprávnění.
///     Střednimí data transfer object pro Opravneni
///     (object dedicate to sending or presenting data to a remote client)
/// </summary>
public class OpravneniInsertDTO
{
    /// <summary>
    /// ID of the user who will own the new permission.
    /// </summary>
    public int UserID { get; set; }

    /// <summary>
    ///     Gets or sets the cislo oprávnění.
    /// </summary>
    public string? Cislo { get; set; }

    /// <summary>
    ///     Gets or sets the poznamka.
    /// </summary>
    public string? Poznamka { get; set; }

    /// <summary>
    ///     Gets or sets the typ oprávnění.
    /// </summary>
    public int TypOpravneniID { get; set; }

    /// <summary>
    /// Optional grade ID; null when no grade is given.
    /// </summary>
    public int? StupenID { get; set; }

    /// <summary>
    ///     Gets or sets the platnost od.
    /// </summary>
    public DateTime? PlatnostOd { get; set; }

    /// <summary>
    ///     Gets or sets the platnost do.
    /// </summary>
    public DateTime? PlatnostDo { get; set; }

    /// <summary>
    /// Raw bytes of the supporting PDF document; null when none is sent.
    /// </summary>
    public byte[]? PdfDoklad { get; set; }

    /// <summary>
    ///     Povolené obory pro oprávnění jako IDs.
    /// </summary>
    public List<int> OboryIDs { get; set; } = [];

    /// <summary>
    ///     Dodatečné údaje pro oprávnění jako IDs.
    /// </summary>
    public List<int> DodatecneUdajeIDs { get; set; } = [];

    /// <summary>
    ///     ID certifikátu pro oprávnění, pokud je typ oprávnění pro elektronické razítko.
    /// </summary>
    public int? CertifikatID { get; set; }
}
