/*
 * Only the NamedEntity members; CertifikatSimple.Typ uses it instead of the full TypCertifikatu.
 */
using Selnotor.Core.Models;
using Selnotor.Core.Models.Interfaces;

namespace IXNEDEX.Selnotor.API.Models.Certifikaty
{
    public class TypCertifikatuSimple : NamedEntity
    {
    }
}
