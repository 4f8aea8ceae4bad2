/*
 * Item model for the measurement technology picker; ID identifies the choice but is hidden from
 * generated columns, leaving Zkratka and Nazev visible.
 */
using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Selnotor.GUI.GeodetickaEvidence.Models
{
    public class TechnologieGeodetickehoMereniComboBoxModel
    {
        [Display(AutoGenerateField = false)]
        public int ID { get; set; }

        [Display(Name = "Zkratka")]
        public string Zkratka { get; set; }

        [Display(Name = "Název")]
        public string Nazev { get; set; }
    }
}
