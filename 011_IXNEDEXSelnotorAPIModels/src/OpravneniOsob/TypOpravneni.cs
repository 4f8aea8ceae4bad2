/*
 * Full description of a permission type, extending the simple form with rules for numbering,
 * validity, fields, grades, extra details and stamps. Flags pair with the lists they govern:
 * MaObory with DostupneObory, MaStupne with DostupneStupneOpravneni, and MaDodatecneUdaje with
 * DostupneDodatecneUdaje. Nothing here ties a flag to its list, so a flag may be true while its
 * list is null. OboryPovinne and StupenPovinny just mirror MaObory and MaStupne, so a field or
 * grade that is used is always mandatory. JeVzdyNaDobuUrcitou and JeVzdyNaDobuNeurcitou are
 * independent booleans, and RegexProValidaciCislaOpravneni is only stored as text; no matching is
 * done in this class.
 */
namespace IXNEDEX.Selnotor.API.Models.OpravneniOsob;

using IXNEDEX.Selnotor.API.Models.Certifikaty;

/// <summary>
///     Reprezentuje typ oprávnění.
///     Obsahuje atributy pro formátování čísla oprávnění, podpořované obory a stupně,
///     dodatečné údaje, dobu platnosti a nastavení pro úřední razítko.
/// </summary>
public class TypOpravneni : TypOpravneniSimple
{
    /// <summary>
    ///     Gets or sets the skupina.
    /// </summary>
    public SkupinaTypuOpravneni Skupina { get; set; }

    /// <summary>
    ///     Gets or sets the regex pro validaci cislaOpravneni.
    /// </summary>
    public string? RegexProValidaciCislaOpravneni { get; set; }

    /// <summary>
    ///     Gets or sets the format cisla opravneni format textove vysvetleni.
    /// </summary>
    public string? VysvetleniFormatuCislaOpravneni { get; set; }

    /// <summary>
    ///     Gets or sets the typicka doba platnosti.
    /// </summary>
    public int? TypickaDobaPlatnostiMesice { get; set; } = null;

    /// <summary>
    ///     Gets or sets a value indicating whether je vzdy platne na dobu urcitou.
    /// </summary>
    public bool JeVzdyNaDobuUrcitou { get; set; } = false;

    /// <summary>
    ///     Gets or sets a value indicating whether je vzdy platne bez casoveho omezeni.
    /// </summary>
    public bool JeVzdyNaDobuNeurcitou { get; set; } = false;

    /// <summary>
    ///     Gets or sets a value indicating whether pouze jedno platne opravneni tohoto typu na osobu.
    /// </summary>
    public bool MaximalneJednoPlatneOpravneniTohotoTypuNaOsobu { get; set; } =
        false;

    /// <summary>
    ///     Gets or sets a value indicating whether se pouziva evidence oboru.
    /// </summary>
    public bool MaObory { get; set; } = false;

    /// <summary>
    ///     Gets a value indicating whether obory jsou povinny.
    /// </summary>
    public bool OboryPovinne => MaObory;

    /// <summary>
    /// Fields offered for Obory under this type. Null by default, and not checked against MaObory
    /// here.
    /// </summary>
    public List<OborOpravneni>? DostupneObory { get; set; }

    /// <summary>
    ///     Gets or sets a value indicating whether se pouziva evidence stupne.
    /// </summary>
    public bool MaStupne { get; set; } = false;

    /// <summary>
    ///     Gets a value indicating whether getter značící, zda stupen je nutný
    /// </summary>
    /// <value>The stupen povinny.</value>
    public bool StupenPovinny => MaStupne;

    /// <summary>
    ///     Gets or sets the nazev stupne.
    /// </summary>
    public string? NazevStupne { get; set; }

    /// <summary>
    /// Grades offered for this type, null by default. A chosen grade is stored in Opravneni.Stupen,
    /// or sent as OpravneniInsertDTO.StupenID when creating a permission.
    /// </summary>
    public List<StupenOpravneni>? DostupneStupneOpravneni { get; set; }

    /// <summary>
    ///     Gets or sets a value indicating whether se pouzivaji dodatecne udaje.
    /// </summary>
    public bool MaDodatecneUdaje { get; set; } = false;

    /// <summary>
    ///     Gets or sets the nazev dodatecnych udaju.
    /// </summary>
    public string? NazevDodatecnychUdaju { get; set; }

    /// <summary>
    /// Extra detail items offered for this type, null by default. An insert sends the chosen ones
    /// as DodatecneUdajeIDs, while a stored permission holds them as objects in DodatecneUdaje.
    /// </summary>
    public List<DodatecnyUdajOpravneni>? DostupneDodatecneUdaje { get; set; }

    /// <summary>
    ///     Gets or sets a value indicating whether je uredni opravneni.
    /// </summary>
    public bool JeUredniOpravneni { get; set; } = false;

    /// <summary>
    ///     Gets or sets a value indicating whether ma uredni razitko.
    /// </summary>
    public bool MaUredniRazitko { get; set; } = false;

    /// <summary>
    ///     Gets or sets the sirka razitka v mm.
    /// </summary>
    public int? SirkaRazitkaMilimetry { get; set; }

    /// <summary>
    ///     Gets or sets the vyska razitka v mm.
    /// </summary>
    public int? VyskaRazitkaMilimetry { get; set; }

    /// <summary>
    ///     Gets or sets a value indicating whether otisk razitka na strane A je povinny.
    /// </summary>
    public bool PovinnyOtiskRazitkaNaStraneA { get; set; } = false;

    /// <summary>
    ///     Gets or sets a value indicating whether ma elektronickou verzi razitka.
    /// </summary>
    public bool MaElektronickouVerziRazitka { get; set; } = false;

    /// <summary>
    ///     Gets or sets the typ certifikatu elektronickeho razitka.
    /// </summary>
    public TypCertifikatu TypCertifikatuElektronickehoRazitka { get; set; } =
        null!;

    /// <summary>
    ///     Gets or sets a value indicating whether zobrazovat na strane A (pokud otisk razitka neni povinny).
    /// </summary>
    public bool ZobrazovatNaStraneA { get; set; } = false;
}
