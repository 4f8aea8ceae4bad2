/*
 * Combo box row for an authorization type: Original holds the API object, hidden from generated
 * columns, so the picked row still carries the full object, while Zkratka, Nazev and Skupina hold
 * display copies.
 */
using System;
using System.ComponentModel.DataAnnotations;

using IXNEDEX.Selnotor.API.Models.OpravneniOsob;

namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.Models
{
    public class TypOpravneniComboBoxModel
    {
        [Display(AutoGenerateField = false)]
        public TypOpravneni Original
        { get; set; }

        [Display(Name = "Zkratka")]
        public String Zkratka
        { get; set; }

        [Display(Name = "Název")]
        public String Nazev
        { get; set; }

        [Display(Name = "Skupina")]
        public String Skupina
        { get; set; }
    }
}
