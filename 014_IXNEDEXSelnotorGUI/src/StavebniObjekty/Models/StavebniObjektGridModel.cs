/*
 * Row shape for a StavebniObjekt grid: Display attributes hide the source objects and label
 * visible columns, and two computed columns read Rada and Stavba on each access.
 */
using System.ComponentModel.DataAnnotations;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;

namespace IXNEDEX.Selnotor.GUI.StavebniObjekty.Models;

public class StavebniObjektGridModel
{
    [Display(AutoGenerateField = false)]
    public StavebniObjekt Original { get; set; } = null!;

    [Display(Name = "ID")]
    public int ID { get; set; }

    [Display(Name = "Název")]
    public string Nazev { get; set; } = null!;

    [Display(AutoGenerateField = false)]
    public RadaSO Rada { get; set; } = null!;

    [Display(Name = "Řada")]
    public string RadaNazev => Rada.Kod + " " + Rada.Nazev;

    [Display(AutoGenerateField = false)]
    public StavbaSimple Stavba { get; set; } = null!;

    [Display(Name = "Stavba")]
    public string StavbaNazev => Stavba.Nazev;
}
