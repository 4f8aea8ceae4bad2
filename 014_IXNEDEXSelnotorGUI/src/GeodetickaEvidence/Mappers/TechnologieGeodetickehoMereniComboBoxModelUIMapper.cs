/*
 * Turns a TechnologieGeodetickehoMereni API object into the combo box item model by copying its
 * ID, Nazev and Zkratka; nothing else is carried over.
 */
using IXNEDEX.Selnotor.API.Models.GeodetickaEvidence;
using IXNEDEX.Selnotor.GUI.GeodetickaEvidence.Models;

namespace IXNEDEX.Selnotor.GUI.GeodetickaEvidence.Mappers
{
    public class TechnologieGeodetickehoMereniComboBoxModelUIMapper
    {
        public static TechnologieGeodetickehoMereniComboBoxModel Map(TechnologieGeodetickehoMereni data)
        {
            return new TechnologieGeodetickehoMereniComboBoxModel
            {
                ID = data.ID,
                Nazev = data.Nazev,
                Zkratka = data.Zkratka
            };
        }
    }
}
