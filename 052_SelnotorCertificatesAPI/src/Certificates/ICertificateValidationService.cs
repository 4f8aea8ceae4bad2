/*
 * Declares checks on an X509Certificate2: a yes/no validity test and its chain status entries,
 * each with an optional chain policy, plus an expiry test.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace Selnotor.Certificates.API.Certificates
{
    public interface ICertificateValidationService
    {
        bool IsValid(X509Certificate2 certificate, X509ChainPolicy validationStrategy = null);

        bool IsNotExpired(X509Certificate2 cert);

        List<X509ChainStatus> GetValidationInfo(X509Certificate2 certificate, X509ChainPolicy validationStrategy = null);
    }
}
