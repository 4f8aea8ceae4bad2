/*
 * Copies a certificate attribute's name and value into the UI model used for the subject and
 * issuer detail lists of a grid row.
 */
using Selnotor.Certificates.API.Models;
using Selnotor.Certificates.UI.Models;

namespace Selnotor.Certificates.UI.Mappers
{
    public class CertificateAttributeUIModelMapper
    {
        public static CertificateAttributeUIModel Map(CertificateAttribute data)
        {
            return new CertificateAttributeUIModel()
            {
                Name = data.Name,
                Value = data.Value,
            };
        }
    }
}
