/*
 * Turns a TypGeodetickeEvidence API object into a combo box item that holds only ID and Nazev, the
 * two fields the item model declares.
 */
using IXNEDEX.Selnotor.API.Models.GeodetickaEvidence;
using IXNEDEX.Selnotor.GUI.GeodetickaEvidence.Models;

namespace IXNEDEX.Selnotor.GUI.GeodetickaEvidence.Mappers
{
    public class TypGeodetickeEvidenceComboBoxModelUIMapper
    {
        public static TypGeodetickeEvidenceComboBoxModel Map(TypGeodetickeEvidence data)
        {
            return new TypGeodetickeEvidenceComboBoxModel
            {
                ID = data.ID,
                Nazev = data.Nazev
            };
        }
    }
}
