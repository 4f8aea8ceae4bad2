/*
 * A minimal combo-box item of ID and name, overriding the base members only to attach their
 * display names.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.GUI.StranaA.Doklady;

public class TypDokladuKeStavbeComboBoxModel : NamedEntity
{
    [System.ComponentModel.DataAnnotations.Display(Name = "ID")]
    public override int ID { get; set; }

    [System.ComponentModel.DataAnnotations.Display(Name = "Nazev")]
    public override string Nazev { get; set; }
}
