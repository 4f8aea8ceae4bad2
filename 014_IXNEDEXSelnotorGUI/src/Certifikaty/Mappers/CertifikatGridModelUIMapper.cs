/*
 * Converts a Certifikat from the API into a CertifikatGridModel row. Its fields are copied onto
 * the row's own properties, and the source object is kept as Original for the row's computed
 * columns.
 */
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using IXNEDEX.Selnotor.GUI.Certifikaty.Models;

namespace IXNEDEX.Selnotor.GUI.Certifikaty.Mappers
{
    public class CertifikatGridModelUIMapper
    {
        public static CertifikatGridModel Map(Certifikat data)
        {
            return new CertifikatGridModel()
            {
                Original = data,

                ID = data.ID,
                Image = null,
                Opravneni = data.Opravneni,
                PlatnostOd = data.ValidFrom,
                PlatnostDo = data.ValidUntil,
                Sha1Hash = data.Sha1Hash,
                Typ = data.Typ,
                User = data.User,
                Vystavitel = data.Issuer,
                VystavenoPro = data.Subject
            };
        }
    }
}
