/*
 * Item model for the geodetic work type picker; Zkratka and Nazev are shown, while ID and the
 * optional Popis are carried but hidden from generated columns.
 */
using System.ComponentModel.DataAnnotations;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.GUI.GeodetickaEvidence.Models
{
    public class TypGeodetickePraceComboBoxModel
    {
        [Display(AutoGenerateField = false)]
        public int ID { get; set; }

        [Display(Name = "Zkratka")]
        public string Zkratka { get; set; }

        [Display(Name = "Název")]
        public string Nazev { get; set; }

        [Display(AutoGenerateField = false)]
        public string? Popis { get; set; }
    }
}
