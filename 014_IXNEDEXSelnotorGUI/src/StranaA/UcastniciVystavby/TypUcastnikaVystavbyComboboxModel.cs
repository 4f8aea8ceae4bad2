using System.ComponentModel.DataAnnotations;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.GUI.StranaA.UcastniciVystavby;

/// <summary>
/// One drop-down item per participant type (role of a company on the diary).
/// </summary>
public class TypUcastnikaVystavbyComboboxModel : NamedEntity
{
    [Display(AutoGenerateField = false)]
    public override int ID { get; set; }

    [Display(Name = "Název")]
    public override string Nazev { get; set; }

    [Display(Name = "Nápověda")]
    public string Napoveda { get; set; }
}
