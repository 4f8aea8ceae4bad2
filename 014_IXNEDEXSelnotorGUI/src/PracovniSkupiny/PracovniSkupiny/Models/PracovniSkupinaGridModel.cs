/*
 * Plain data row for a work group grid, with no logic of its own. Osoby and Mechanizace each
 * appear twice, once as a list of row models and once as text for a multiline column, both under
 * the same display name.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny;
using Selnotor.Core.Models;
using WinForms.GridHelpers.Annotations;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models
{
    public class PracovniSkupinaGridModel : NamedEntity
    {
        /// <summary>
        /// Reference to the source PracovniSkupina, left out of generated fields.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public PracovniSkupina Original { get; set; }

        [ColumnWidth(75, true)]
        [Display(Name = "ID")]
        public override int ID { get; set; }

        [Display(Name = "Název")]
        public override string Nazev { get; set; }

        [Display(Name = "Typ")]
        public string Typ { get; set; }

        [Display(Name = "Osoby")]
        public List<OsobaVPracovniSkupineGridModel> Osoby { get; set; }

        [ColumnWidth(700, false)]
        [Multiline]
        [Display(Name = "Osoby")]
        public string OsobyText { get; set; }

        [Display(Name = "Mechanizace")]
        public List<TypStrojeVPracovniSkupineGridModel> Mechanizace { get; set; }

        [Multiline]
        [Display(Name = "Mechanizace")]
        public string MechanizaceText { get; set; }

        /// <summary>
        /// Company name as text only, with no ID beside it, unlike the person row model.
        /// </summary>
        [Display(Name = "Firma")]
        public string Firma { get; set; }
    }
}
