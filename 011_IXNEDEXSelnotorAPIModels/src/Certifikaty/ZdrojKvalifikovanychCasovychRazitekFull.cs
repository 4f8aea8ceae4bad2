/*
 * A ZdrojKvalifikovanychCasovychRazitek together with the CertifikatSimple entries in
 * PrirazeneCertifikaty.
 */
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using System.Collections.Generic;

namespace IXNEDEX.Selnotor.API.Models.Certifikaty
{
    public class ZdrojKvalifikovanychCasovychRazitekFull: ZdrojKvalifikovanychCasovychRazitek
    {
        public List<CertifikatSimple> PrirazeneCertifikaty { get; set; }
    }
}
