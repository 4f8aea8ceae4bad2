/*
 * Grid item for one permission type; it overrides the Entity base ID to attach its Display name,
 * and the mapper fills all four fields.
 */
namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.VyzadovaneTypyOpravneniProRoleProPodpis.Models;

using System.ComponentModel.DataAnnotations;
using global::Selnotor.Core.Models;

public class TypOpravneniSimpleGridModel : Entity
{
    [Display(Name = "ID")]
    public override int ID { get; set; }
    [Display(Name = "Zkratka")]
    public string Zkratka { get; set; }
    [Display(Name = "Název")]
    public string Nazev { get; set; }
    [Display(Name = "Popis")]
    public string Popis { get; set; }
}
