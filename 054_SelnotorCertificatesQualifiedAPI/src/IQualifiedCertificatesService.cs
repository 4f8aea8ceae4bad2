/*
 * Declares the single operation that turns an X509Certificate2 into a QualifiedCertificateInfo
 * summary.
 */
using System.Security.Cryptography.X509Certificates;
using Selnotor.Certificates.Qualified.API.Models;

namespace Selnotor.Certificates.Qualified.API
{
    public interface IQualifiedCertificatesService
    {
        QualifiedCertificateInfo GetInfo(X509Certificate2 certificate);
    }
}
