/*
 * Builds the grid row for a qualified timestamp source from its full API model and keeps the model
 * as Original.
 */
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using IXNEDEX.Selnotor.GUI.Certifikaty.Models;
using Selnotor.Core.Mapping;

namespace IXNEDEX.Selnotor.GUI.Certifikaty.Mappers
{
    public class ZdrojKvalifikovanychCasovychRazitekGridModelUIMapper
    {
        public static ZdrojKvalifikovanychCasovychRazitekGridModel Map(ZdrojKvalifikovanychCasovychRazitekFull data)
        {
            return new ZdrojKvalifikovanychCasovychRazitekGridModel()
            {
                Original = data,
                PrirazeneCertifikaty = data.PrirazeneCertifikaty.MapAll(CertifikatSimpleGridModelUIMapper.Map),
            };
        }
    }
}
