/*
 * Summarises a certificate's qualified status from the statements the injected parser extracts.
 * GetInfo derives two flags from which statement types are present and returns them together with
 * the full statement list. Exceptions from the parser propagate unchanged.
 */
using System.Security.Cryptography.X509Certificates;
using Selnotor.Certificates.Qualified.API;
using Selnotor.Certificates.Qualified.API.Models;
using Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements;
using Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models;
using Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models.Base;

namespace Selnotor.Certificates.Qualified;

public class QualifiedCertificatesService : IQualifiedCertificatesService
{
    private readonly IQualifiedCertificateStatementsParser qualifiedCertificateStatementsParser;

    public QualifiedCertificatesService(IQualifiedCertificateStatementsParser qualifiedCertificateStatementsParser)
    {
        this.qualifiedCertificateStatementsParser = qualifiedCertificateStatementsParser;
    }

    public QualifiedCertificateInfo GetInfo(X509Certificate2 certificate)
    {
        var qualifiedCertificateStatements = qualifiedCertificateStatementsParser.ExtractQualifiedStatements(certificate);

        // Each flag is true when at least one statement of that model type is in the list, so a
        // certificate without the extension gets both flags false.
        var isQualified = qualifiedCertificateStatements.OfType<QcComplianceStatement>().Any();
        var isStoredOnQualifiedHardwareDevice = qualifiedCertificateStatements.OfType<QcSSCDStatement>().Any();
        
        return new QualifiedCertificateInfo
        {
            Qualified = isQualified,
            StoredOnQualifiedHardwareDevice = isStoredOnQualifiedHardwareDevice,
            QualifiedCertificateStatements = qualifiedCertificateStatements
        };
    }
}
