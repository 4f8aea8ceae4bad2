/*
 * Combo-box row for a building documentation type, showing name and help text while hiding the ID
 * and the source API object.
 */
using IXNEDEX.Selnotor.API.Models.StranaA.Dokumentace;
using Selnotor.Core.Models;
using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Selnotor.GUI.StranaA.Dokumentace
{
    public class TypDokumentaceStavbyComboBoxModel : NamedEntity
    {
        /// <summary>
        /// Holds the API object this row was mapped from.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public TypDokumentaceStavby Original { get; set; }

        [Display(AutoGenerateField = false)]
        public override int ID { get; set; }

        [Display(Name = "Nazev")]
        public override string Nazev { get; set; }

        [Display(Name = "Nápověda")]
        public string Napoveda { get; set; }
    }
}
