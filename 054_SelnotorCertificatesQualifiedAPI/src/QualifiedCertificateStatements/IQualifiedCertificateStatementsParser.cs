/*
 * Declares the contract for reading a certificate's QC statements into a list of QcStatement
 * subclasses.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models.Base;

namespace Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements
{
    public interface IQualifiedCertificateStatementsParser
    {
        List<QcStatement> ExtractQualifiedStatements(X509Certificate2 certificate);
    }
}
