/*
 * Defines the row a WinForms grid shows for one person's period in a role, plus a static mapper
 * that flattens the API record into it. Display attributes set the column headers and tooltips and
 * hide fields, and Map swaps the nested person and role objects for their display names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using IXNEDEX.Selnotor.API.Models.StranaA.PusobnostiOsob;
using Selnotor.Core.Models;
using Selnotor.Users.API.Models;
using WinForms.GridHelpers.Annotations;

namespace IXNEDEX.Selnotor.GUI.StranaA.PusobeniOsob;

public class PusobeniOsobyVeStavebnimDenikuGridModel
{
    /// <summary>
    /// Kept off the generated columns, but the record key still travels with each row.
    /// </summary>
    [Display(AutoGenerateField = false)]
    public int ID { get; set; }

    [Display(Name = "Osoba")]
    public string Osoba { get; set; }

    [Display(Name = "Role")]
    public string Role { get; set; }

    [Display(Name = "Pořadí zobrazení")]
    public int? Poradi { get; set; }

    [Display(Name             = "Od",
             Description      = "Počátek působení osoby ve stavebním deníku")]
    [DisplayFormat(DataFormatString = "d. M. yyyy")]
    public DateTime Od { get; set; }

    /// <summary>
    /// Nullable, so a period with no end shows an empty cell. Both dates use a day, month, year
    /// pattern without leading zeros.
    /// </summary>
    [Display(Name             = "Do",
             Description      = "Konec působení osoby ve stavebním deníku")]
    [DisplayFormat(DataFormatString = "d. M. yyyy")]
    public DateTime? Do { get; set; }

    [Display(Name             = "Speciální vlastnosti")]
    [Multiline]
    public string SpecialniVlastnosti { get; set; }
}

public class PusobeniOsobyVeStavebnimDenikuGridModelMapper
{
    /// <summary>
    /// Reads Osoba, Role and SpecialniVlastnosti with no null checks, so the source record must
    /// arrive with all three populated.
    /// </summary>
    public static PusobeniOsobyVeStavebnimDenikuGridModel Map(PusobeniOsobyVeStavebnimDeniku data)
    {
        return new PusobeniOsobyVeStavebnimDenikuGridModel
        {
            ID                     = data.ID,
            Osoba                  = data.Osoba.FullName,
            Role                   = data.Role.Nazev,
            Od                     = data.Od,
            Do                     = data.Do,
            Poradi                 = data.Poradi,
            SpecialniVlastnosti    = data.SpecialniVlastnosti.GetNamesMultiline()
        };
    }
}
