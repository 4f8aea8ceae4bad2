/*
 * Item model for the evidence type picker, showing only Nazev while the hidden ID identifies the
 * choice.
 */
using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Selnotor.GUI.GeodetickaEvidence.Models
{
    public class TypGeodetickeEvidenceComboBoxModel
    {
        [Display(AutoGenerateField = false)]
        public int ID { get; set; }

        [Display(Name = "Název")]
        public string Nazev { get; set; }
    }
}
