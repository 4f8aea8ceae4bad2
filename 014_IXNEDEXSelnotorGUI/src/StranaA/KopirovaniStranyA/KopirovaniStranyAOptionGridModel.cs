using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Selnotor.GUI.StranaA.KopirovaniStranyA;

public class KopirovaniStranyAOptionGridModel
{
    /// <summary>
    /// Nullable, and none of the fixed options set it, so it stays null for them.
    /// </summary>
    [Display(AutoGenerateField = false)]
    public int? ID { get; set; }

    [Display(Name = "Název")] 
    public string Name { get; set; }

    /// <summary>
    /// This value, not Name, identifies which copy action the row stands for.
    /// </summary>
    [Display(AutoGenerateField = false)]
    public KopirovaniStranyAOptionType Type { get; set; }
    
    /// <summary>
    /// Starts as an empty list, so SubItems is not null unless a caller assigns null.
    /// </summary>
    public List<KopirovaniStranyAOptionGridModel> SubItems { get; set; } = [];

    #region FIXED OPTIONS

    /// <summary>
    /// readonly only fixes the reference. The object, including its SubItems list, can still
    /// change, and any change is seen by every user of the option.
    /// </summary>
    public static readonly KopirovaniStranyAOptionGridModel ZalozkaMistoStavby = new()
    {
        Name = "Záložka \"Místo stavby\"",
        Type = KopirovaniStranyAOptionType.KopirovatZalozkuMistoStavby,
    };
    
    public static readonly KopirovaniStranyAOptionGridModel NazevSdruzeniZhotovitelu = new()
    {
        Name = "Název sdružení zhotovitelů",
        Type = KopirovaniStranyAOptionType.KopirovatNazevSdruzeniZhotovitelu,
    };
    
    /// <summary>
    /// Assigning [] here replaces the default list with another empty one, so the result matches
    /// the options that leave it unset.
    /// </summary>
    public static readonly KopirovaniStranyAOptionGridModel Dokumentace = new()
    {
        Name = "Dokumentace (údaje o projektové a ostatní technické dokumentaci stavby, včetně jejich případných změn)",
        SubItems = [],
        Type = KopirovaniStranyAOptionType.KopirovatDokumentaci,
    };
    
    public static readonly KopirovaniStranyAOptionGridModel Doklady = new()
    {
        Name = "Doklady (seznam nebo odkazy na dokumenty a doklady ke stavbě)",
        SubItems = [],
        Type = KopirovaniStranyAOptionType.KopirovatDoklady,
    };
    
    public static readonly KopirovaniStranyAOptionGridModel VsechnyPusobnostiOsobVybranychUcastniku = new()
    {
        Name = "Kopírovat i osoby (jejich působení v roli x y od do) z účastnícíků výstavby",
        Type = KopirovaniStranyAOptionType.KopirovatVsechnyPusobnostiOsobVybranychUcastniku,
    };
    
    #endregion FIXED OPTIONS
}
