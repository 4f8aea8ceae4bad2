/*
 * Wraps a CertifikatSimple in a CertifikatSimpleGridModel and copies nothing else, because every
 * visible column of that row reads straight from Original.
 */
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using IXNEDEX.Selnotor.GUI.Certifikaty.Models;

namespace IXNEDEX.Selnotor.GUI.Certifikaty.Mappers
{
    public class CertifikatSimpleGridModelUIMapper
    {
        public static CertifikatSimpleGridModel Map(CertifikatSimple data)
        {
            return new CertifikatSimpleGridModel()
            {
                Original = data,
            };
        }
    }
}
