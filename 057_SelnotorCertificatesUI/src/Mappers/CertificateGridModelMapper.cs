/*
 * Builds one grid row model from an X509Certificate2 and validation results the caller has already
 * worked out. The hash, private key presence and validity dates are read from the certificate
 * itself. The trust, qualification and authorization flags are passed through unchanged. The
 * attribute, chain-status and obor lists are each converted one element at a time through the
 * sibling mappers.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Selnotor.Certificates.API;
using Selnotor.Certificates.API.Models;
using Selnotor.Certificates.AutorizacniRazitkoCKAIT.API.Models;
using Selnotor.Certificates.UI.Models;

namespace Selnotor.Certificates.UI.Mappers
{
    public class CertificateGridModelMapper
    {
        /// <summary>
        /// Every list argument must be non-null, because each one is either enumerated or stored.
        /// intendedPurposes is stored by reference, so later changes to that list show up in the
        /// model.
        /// </summary>
        public static CertificateGridModel Map(X509Certificate2 certificate, bool isNotExpired, bool isTrustedAndNotExpired, bool isQualifiedCertificate, bool isQualifiedCertificateStoredOnQualifiedDevice, List<string> intendedPurposes, List<CertificateAttribute> subjectInfo, List<CertificateAttribute> issuerInfo, List<X509ChainStatus> validationErrors, bool isAutorizacniRazitkoCkait, string cisloAutorizaceCkait, List<OborAutorizaceCkait> oboryAutorizaceCkait)
        {
            return new CertificateGridModel()
            {
                Original = certificate,
                Sha1Hash = certificate.GetCertHashString(),
                SubjectInfo = subjectInfo.Select(CertificateAttributeUIModelMapper.Map).ToList(),
                Subject = subjectInfo.Where(info => info.Name == "CN")?.FirstOrDefault()?.Value,
                IssuerInfo = issuerInfo.Select(CertificateAttributeUIModelMapper.Map).ToList(),
                Issuer = issuerInfo.Where(info => info.Name == "CN")?.FirstOrDefault()?.Value,
                NotExpired = isNotExpired,
                TrustedAndNotExpired = isTrustedAndNotExpired,
                Qualified = isQualifiedCertificate,
                QualifiedCertificateWithPrivateKeyStoredInQualifiedSignatureCreationDevice = isQualifiedCertificateStoredOnQualifiedDevice,
                ContainsPrivateKey = certificate.HasPrivateKey,
                ValidFrom = certificate.NotBefore,
                ValidUntil = certificate.NotAfter,
                IntendedPurposes = intendedPurposes,
                ValidationErrors = validationErrors.Select(CertificateValidationInfoUIModelMapper.Map).ToList(),
                AutorizacniRazitkoCkait = isAutorizacniRazitkoCkait,
                CisloAutorizaceCkait = cisloAutorizaceCkait,
                OboryAutorizaceCkait = oboryAutorizaceCkait.Select(obor => OborAutorizaceCkaitUIModelMapper.Map(obor)).ToList()
            };
        }
    }
}
