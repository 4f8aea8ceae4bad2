/*
 * Model for the QC compliance statement, with the fixed OID 0.4.0.1862.1.1 and a default
 * description.
 */
using Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models.Base;

namespace Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models
{
    public class QcComplianceStatement : QcStatement
    {
        public const string OID = "0.4.0.1862.1.1";
        public override string Oid => OID;
        public string Description { get; set; } = "EU qualified certificate";
    }
}
