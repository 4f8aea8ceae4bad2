/*
 * Looks up a certificate in an X509 store by SHA-1 thumbprint, or lists a whole store, then
 * optionally filters the results through the injected validation service and a caller-supplied
 * predicate. A thumbprint lookup first checks the hash string's length and hex form, then scans
 * the store opened read-only. GetCertificate applies chain validation and then the custom
 * function, turning any failure into null. GetCertificates runs the same two filters, in the same
 * order, over the whole store. The only state kept between calls is the three injected services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Selnotor.Certificates.API.Certificates;
using Selnotor.Certificates.API.Hashes;

namespace Selnotor.Certificates.Services.Certificates;

public class CertificateService : ICertificateService
{
    private readonly ISha1CertificateHashValidator hashValidator;
    private readonly IHexStringValidator hexStringValidator;
    private readonly ICertificateValidationService certificateValidationService;

    public CertificateService(ISha1CertificateHashValidator hashValidator,
                              IHexStringValidator hexStringValidator,
                              ICertificateValidationService certificateValidationService)
    {
        this.hashValidator = hashValidator;
        this.hexStringValidator = hexStringValidator;
        this.certificateValidationService = certificateValidationService;
    }

    /// <summary>
    /// Length is checked before hex form, so a 39-character string reports the length error even if
    /// it also holds non-hex characters; either failure throws ArgumentException rather than
    /// returning null.
    /// </summary>
    private void ThrowIfNotValidHash(string sha1HashHex)
    {
        if (!hashValidator.HasRequiredLength(sha1HashHex))
        {
            throw new ArgumentException($"The certificate SHA1 hash hex string '{sha1HashHex}' does not have required length (40).");
        }
        if (!hexStringValidator.IsValidHexString(sha1HashHex))
        {
            throw new ArgumentException($"The certificate SHA1 hash '{sha1HashHex}' is not a valid hex string");
        }
    }

    public X509Certificate2 GetCertificate(string sha1HashHex,
                                           StoreLocation storeLocation = StoreLocation.CurrentUser,
                                           StoreName storeName = StoreName.My,
                                           bool validate = true,
                                           X509ChainPolicy validationStrategy = null,
                                           Func<X509Certificate2, bool> customValidationFunction = null)
    {
        // FindCertificateByHash takes storeName before storeLocation, the reverse of this method's
        // parameter order, so the arguments appear in a different order here.
        var certificate = FindCertificateByHash(sha1HashHex, storeName, storeLocation);
        if (certificate == null)
        {
            return null;
        }
        // A null validationStrategy is passed through, and the validation service then falls back
        // to X509Certificate2.Verify.
        if (validate)
        {
            certificate = ValidOrNull(certificate, validationStrategy);
        }
        if (customValidationFunction != null && certificate != null)
        {
            // When validation has already nulled the certificate, the custom function is not
            // called.
            certificate = CustomValidOrNull(certificate, customValidationFunction);
        }
        return certificate;
    }

    private X509Certificate2 ValidOrNull(X509Certificate2 certificate,
                                         X509ChainPolicy validationStrategy = null)
    {
        var IsValid = certificateValidationService.IsValid(certificate, validationStrategy);
        if (!IsValid)
        {
            return null;
        }
        return certificate;
    }

    private X509Certificate2 CustomValidOrNull(X509Certificate2 certificate,
                                               Func<X509Certificate2, bool> customValidationFunction)
    {
        var IsValid = customValidationFunction(certificate);
        if (!IsValid)
        {
            return null;
        }
        return certificate;
    }

    public X509Certificate2 FindCertificateByHash(string sha1HashHex,
                                               StoreName storeName = StoreName.My,
                                               StoreLocation storeLocation = StoreLocation.CurrentUser)
    {
        // An invalid hash throws before the store is opened.
        ThrowIfNotValidHash(sha1HashHex);
        using (var store = new X509Store(storeName, storeLocation))
        {
            store.Open(OpenFlags.ReadOnly);
            foreach (var certificate in store.Certificates)
            {
                // GetCertHashString gives the SHA-1 thumbprint in hex; the case-insensitive
                // comparison lets a lowercase input match, and the first match in store order is
                // returned.
                var certificateThumbprint = certificate.GetCertHashString();
                if (string.Equals(certificateThumbprint, sha1HashHex, StringComparison.OrdinalIgnoreCase))
                {
                    return certificate;
                }
            }
            return null;
        }
    }

    public List<X509Certificate2> GetCertificates(StoreLocation storeLocation = StoreLocation.CurrentUser,
                                                  StoreName storeName = StoreName.My,
                                                  bool validate = true,
                                                  X509ChainPolicy validationStrategy = null,
                                                  Func<X509Certificate2, bool> customValidationFunction = null)
    {
        using (var store = new X509Store(storeName, storeLocation))
        {
            store.Open(OpenFlags.ReadOnly);
            // ToList materialises each step inside the using block, so the lazy Where filters run
            // before the store is disposed.
            var certificates = store.Certificates.Cast<X509Certificate2>()
                                    .ToList();
            if (validate)
            {
                certificates = certificates.Where(certificate => certificateValidationService.IsValid(certificate, validationStrategy))
                                           .ToList();
            }
            // When validate is true, the custom function only sees certificates that already
            // passed chain validation; an empty store returns an empty list.
            if (customValidationFunction != null)
            {
                certificates = certificates.Where(certificate => customValidationFunction(certificate))
                                           .ToList();
            }
            return certificates;
        }

    }
}
