/*
 * Row model for the role grid, filled entirely by its mapper from one API role; each Display
 * attribute supplies the Czech column header.
 */
namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.VyzadovaneTypyOpravneniProRoleProPodpis.Models;

using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

public class PozadovaneTypyOpravneniProRoleKPodpisuZaznamuUIModel
{
    /// <summary>
    /// AutoGenerateField = false keeps the source object out of generated columns while the row
    /// still carries it.
    /// </summary>
    [Display(AutoGenerateField = false)]
    public RoleSimpleSTypyOpravneni Original { get; set; }
    [Display(Name = "ID")]
    public int ID { get; set; }
    [Display(Name = "Název")]
    public string Nazev { get; set; }
    [Display(Name = "Smluvní strana")]
    public string SmluvniStrana { get; set; }
    [Display(Name = "Skupina role")]
    public string Skupina { get; set; }
    /// <summary>
    /// This list and PozadovaneTypyOpravneni share one header; the list holds structured items,
    /// while the string below holds the same names one per line.
    /// </summary>
    [Display(Name = "Vyžadované typy oprávnění pro podpis záznamů")]
    public List<TypOpravneniSimpleGridModel> TypyOpravneni { get; set; }
    [Display(Name = "Počet vyžadovaných typů oprávnění pro podpis záznamů")]
    public int PocetPozadovanychTypuOpravneni { get; set; }
    [Display(Name = "Vyžadované typy oprávnění pro podpis záznamů")]
    public string PozadovaneTypyOpravneni { get; set; }
}
