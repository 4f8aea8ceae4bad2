/*
 * CertifikatSimple extended with an OpravneniSimpleWithRadySO, the same type the CKAIT check
 * result uses.
 */
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;

namespace IXNEDEX.Selnotor.API.Models.Certifikaty
{
    public class CertifikatSimpleWithOpravneni: CertifikatSimple
    {
        #region Properties

        public OpravneniSimpleWithRadySO Opravneni { get; set; }
        #endregion
    }
}
