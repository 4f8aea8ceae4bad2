/*
 * Turns one X509ChainStatus into a name and description pair for the list of validation problems.
 */
using System.Security.Cryptography.X509Certificates;
using Selnotor.Certificates.UI.Models;

namespace Selnotor.Certificates.UI.Mappers
{
    public class CertificateValidationInfoUIModelMapper
    {
        public static CertificateValidationInfoUIModel Map(X509ChainStatus data)
        {
            return new CertificateValidationInfoUIModel()
            {
                Name = data.Status.ToString(),
                Description = data.StatusInformation,
            };
        }
    }
}
