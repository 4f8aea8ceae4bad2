/*
 * Declares lookups that read a certificate's subject or issuer as name/value pairs, given either
 * as raw pairs or wrapped as CertificateAttribute objects, plus a list of its intended purposes.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

using Selnotor.Certificates.API.Models;

using X509Certificate = System.Security.Cryptography.X509Certificates.X509Certificate;

namespace Selnotor.Certificates.API.Certificates
{
    public interface ICertificateInfoService
    {
        List<KeyValuePair<string, string>> GetCertificateSubjectInfoKvps(X509Certificate certificate);

        List<CertificateAttribute> GetCertificateSubjectInfo(X509Certificate certificate);

        List<KeyValuePair<string, string>> GetCertificateIssuerInfoKvps(X509Certificate certificate);

        List<CertificateAttribute> GetCertificateIssuerInfo(X509Certificate certificate);

        /// <summary>
        /// Unlike the other members, this takes X509Certificate2, the type that exposes certificate
        /// extensions.
        /// </summary>
        List<string> GetIntendedPurposes(X509Certificate2 certificate);
    }
}
