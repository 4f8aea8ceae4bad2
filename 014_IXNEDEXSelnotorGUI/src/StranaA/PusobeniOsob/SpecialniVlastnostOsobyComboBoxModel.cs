/*
 * Combo-box variant of the grid model that overrides the same three properties with the same
 * Display labels, so bindings read the attributes from this type.
 */
namespace IXNEDEX.Selnotor.GUI.StranaA.PusobeniOsob;

using System.ComponentModel.DataAnnotations;

public class SpecialniVlastnostOsobyComboBoxModel : SpecialniVlastnostOsobyGridModel
{
    [Display(Name = "ID")]
    public override int ID { get; set; }

    [Display(Name = "Název")]
    public override string Nazev { get; set; }

    [Display(Name = "Nápověda")]
    public override string Napoveda { get; set; }
}
