/*
 * Wraps X509 chain checks: a yes/no validity test, the list of chain status problems, and a
 * date-window check. A supplied X509ChainPolicy becomes the chain's policy; without one, the
 * platform defaults apply.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Selnotor.Certificates.API.Certificates;

namespace Selnotor.Certificates.Services.Certificates;

public class CertificateValidationService : ICertificateValidationService
{
    public bool IsValid(X509Certificate2 certificate, X509ChainPolicy validationStrategy = null)
    {
        if (validationStrategy == null)
        {
            return certificate.Verify();
        }

        using (var chain = new X509Chain())
        {
            chain.ChainPolicy = validationStrategy;
            // Build's result is returned directly, so any chain status that the policy does not
            // tolerate makes the certificate invalid.
            return chain.Build(certificate);
        }
    }

    public List<X509ChainStatus> GetValidationInfo(X509Certificate2 certificate,
                                                   X509ChainPolicy validationStrategy = null)
    {
        using (var chain = new X509Chain())
        {
            if (validationStrategy != null)
            {
                chain.ChainPolicy = validationStrategy;
            }
            // Build's return value is ignored; problems are read from ChainStatus, which is empty
            // for a chain with no reported issues.
            chain.Build(certificate);
            foreach (var certChainElement in chain.ChainElements)
            {
                // The chain elements' certificates are disposed here because only their status is
                // returned; the first one can be the caller's own instance (Mono), which stays usable.
                if (certChainElement.Certificate.Thumbprint != certificate.Thumbprint)
                    certChainElement.Certificate.Dispose();
            }
            return chain.ChainStatus.ToList();
        }
    }

    public bool IsNotExpired(X509Certificate2 cert)
    {
        var certDate = cert.NotBefore;
        var certValidTo = cert.NotAfter;
        // Both bounds are strict and compared with local time, so a certificate whose NotAfter
        // equals the moment of the check counts as expired.
        return certDate < System.DateTime.Now && System.DateTime.Now < certValidTo;
    }
}
