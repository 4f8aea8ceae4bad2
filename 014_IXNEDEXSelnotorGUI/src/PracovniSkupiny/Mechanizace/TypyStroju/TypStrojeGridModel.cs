/*
 * Grid row model for a machine type. Display attributes set the column headers, while Original and
 * StavbaID are marked AutoGenerateField = false, so they travel with the row but get no generated
 * column.
 */
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace;
using System.ComponentModel.DataAnnotations;
using Selnotor.Core.Models;
using WinForms.GridHelpers.Annotations;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.Mechanizace.TypyStroju
{
    public class TypStrojeGridModel : NamedEntity
    {
        [Display(AutoGenerateField = false)]
        public TypStroje Original { get; set; }

        [Display(Name = "ID")]
        [ColumnWidth(75, true)]
        public override int ID { get; set; }

        /// <summary>
        /// The Kategorie property is headed Popis, and the Popis property below is headed Parametr,
        /// so header text and property names do not match.
        /// </summary>
        [Display(Name = ("Popis"), Description = ("Zatřízení"))]
        public string Kategorie { get; set; }

        [Display(Name = "Výrobní označení")]
        public override string Nazev { get; set; }

        [Display(Name = "Parametr")]
        public string Popis { get; set; }

        [Display(AutoGenerateField = false)]
        public int StavbaID { get; set; }
    }
}
