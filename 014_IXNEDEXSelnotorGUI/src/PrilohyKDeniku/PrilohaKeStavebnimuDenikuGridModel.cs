/*
 * Flattens a PrilohaKeStavebnimuDeniku record into plain string and date properties for a grid.
 * DataAnnotations attributes set the column captions, multiline cells and date format, and
 * PrilohaKeStavebnimuDenikuGridModelMapper fills the properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using WinForms.GridHelpers.Models;
using IXNEDEX.Selnotor.API.Models.StranaA.PrilohyKeStavebnimuDeniku;

namespace IXNEDEX.Selnotor.GUI.PrilohyKDeniku
{
    public class PrilohaKeStavebnimuDenikuGridModel : EntityGridModel
    {
        [Display(AutoGenerateField = false)]
        public PrilohaKeStavebnimuDeniku Original { get; set; }
        [WinForms.GridHelpers.Annotations.MultilineAttribute]
        [Display(Name = "Název")]
        public string Nazev { get; set; }
        [WinForms.GridHelpers.Annotations.MultilineAttribute]
        [Display(Name = "Popis")]
        public string Popis { get; set; }
        [WinForms.GridHelpers.Annotations.MultilineAttribute]
        [Display(Name = "Typ")]
        public string Typ { get; set; }
        [Display(Name = "Vložil do systému")]
        public string Vlozil { get; set; }
        [Display(Name = "Datum vložení")]
        [DisplayFormat(DataFormatString = "d. M. yyyy H:mm:ss")]
        public DateTime DatumVlozeni { get; set; }
    }
}
