/*
 * Defines one flat grid row for a document record; the grid helper reads the Display and
 * DisplayFormat attributes to build column headers and text. ID and Nazev are overridden from the
 * base type only to attach these attributes. The date columns print day, month and year separated
 * by dots, with no leading zeros.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Selnotor.Core.Models;
using WinForms.GridHelpers.Annotations;

namespace IXNEDEX.Selnotor.GUI.StranaA.Doklady;

public class DokladKeStavbeGridModel : NamedEntity
{
    /// <summary>
    /// ColumnWidth fixes this column at 70; the true flag is passed as given.
    /// </summary>
    [Display(Name = "ID")]
    [ColumnWidth(70, true)]
    public override int ID { get; set; }

    [Display(Name = "Nazev")]
    public override string Nazev { get; set; }

    [Display(Name = "Datum vydání")]
    [DisplayFormat(DataFormatString = "d. M. yyyy")]
    public DateTime DatumVydani { get; set; }

    /// <summary>
    /// Nullable, so the cell stays empty when the source has no value; the same holds for
    /// DatumPlatnostiDo.
    /// </summary>
    [Display(Name = "Datum nabytí právní moci")]
    [DisplayFormat(DataFormatString = "d. M. yyyy")]
    public DateTime? DatumNabytiPravniMoci { get; set; }

    [Display(Name = "Datum platnosti do")]
    [DisplayFormat(DataFormatString = "d. M. yyyy")]
    public DateTime? DatumPlatnostiDo { get; set; }

    [Display(Name = "Typ")]
    public string Typ { get; set; }

    [Display(Name = "Kdo vydal dokument")]
    public string KdoVydalDokument { get; set; }

    [Display(Name = "Číslo jednací")]
    public string CisloJednaci { get; set; }

    [Display(Name = "Nahrál")]
    public string Nahral { get; set; }

    [Display(Name = "Datum nahrání")]
    [DisplayFormat(DataFormatString = "d. M. yyyy")]
    public DateTime DatumNahrani { get; set; }
}
