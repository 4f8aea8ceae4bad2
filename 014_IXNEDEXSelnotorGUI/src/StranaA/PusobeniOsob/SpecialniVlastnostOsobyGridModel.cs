/*
 * Grid row for a special property of a person, built on NamedEntity. It overrides ID and Nazev to
 * add Display labels and adds a Napoveda hint column.
 */
using System.ComponentModel.DataAnnotations;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.GUI.StranaA.PusobeniOsob;

public class SpecialniVlastnostOsobyGridModel : NamedEntity
{
    [Display(Name = "ID")]
    public override int ID { get; set; }

    [Display(Name = "Název")]
    public override string Nazev { get; set; }

    /// <summary>
    /// Declared virtual so that SpecialniVlastnostOsobyComboBoxModel can override it.
    /// </summary>
    [Display(Name = "Nápověda")]
    public virtual string Napoveda { get; set; }
}
