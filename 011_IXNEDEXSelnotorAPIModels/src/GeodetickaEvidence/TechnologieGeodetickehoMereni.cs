/*
 * A lookup that GeodetickyProtokol references, adding Zkratka and Popis text to NamedEntity.
 */
using IXNEDEX.Selnotor.API.Models.Loggable;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.GeodetickaEvidence
{
    public class TechnologieGeodetickehoMereni : NamedEntity
    {
        #region Properites
        public string Zkratka { get; set; }
        public string Popis { get; set; }
        #endregion

    }
}
