/*
 * Combo-box row for a project documentation stage; Display attributes set the column captions for
 * the abbreviation, name and help text.
 */
using IXNEDEX.Selnotor.API.Models.StranaA.Dokumentace;
using Selnotor.Core.Models;
using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Selnotor.GUI.StranaA.Dokumentace
{
    public class StupenProjektoveDokumentaceComboBoxModel : NamedEntity
    {
        [Display(AutoGenerateField = false)]
        public override int ID { get; set; }

        [Display(Name = "Zkratka")]
        public string Zkratka { get; set; }

        [Display(Name = "Nazev")]
        public override string Nazev { get; set; }

        [Display(Name = "Nápověda")]
        public string Napoveda { get; set; }
    }
}
