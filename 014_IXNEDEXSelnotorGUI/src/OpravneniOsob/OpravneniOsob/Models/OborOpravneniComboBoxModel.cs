/*
 * Field combo box row whose raw ID, Kod and Nazev are hidden from generated columns; the only
 * visible text is the computed DisplayString, next to an editable Selected flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Selnotor.Core.Models.Interfaces;

namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.Models
{
    public class OborOpravneniComboBoxModel : IEntity
    {
        [Display(AutoGenerateField = false)]
        public Int32 ID
        { get; set; }

        [Display(AutoGenerateField = false)]
        public String Kod
        { get; set; }

        [Display(AutoGenerateField = false)]
        public String Nazev
        { get; set; }

        [Display(Name = "Název")]
        public String DisplayString
        {
            get
            {
                // A whitespace-only Kod counts as missing, so Kod "  " with Nazev "Elektro" shows
                // just "Elektro".
                if (!String.IsNullOrWhiteSpace(Kod))
                {
                    // The separator space stays even without a name: Kod " E1 " with a null Nazev
                    // gives "E1 ".
                    return Kod.Trim() + " " + Nazev?.Trim();
                }
                // Gives an empty string rather than null when both Kod and Nazev are missing.
                return Nazev?.Trim() ?? "";
            }
        }

        [Display(Name = "Vybráno")]
        public Boolean Selected
        { get; set; }
    }
}
