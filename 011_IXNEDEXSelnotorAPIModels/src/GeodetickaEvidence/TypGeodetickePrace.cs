/*
 * A lookup that GeodetickyProtokol references, adding Zkratka, Popis and a VysledkemJeProtokol
 * flag to NamedEntity.
 */
using IXNEDEX.Selnotor.API.Models.Loggable;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.GeodetickaEvidence
{
    public class TypGeodetickePrace : NamedEntity
    {
        #region Properites
        public bool VysledkemJeProtokol { get; set; }
        public string Zkratka { get; set; }
        public string Popis { get; set; }
        #endregion
    }
}
