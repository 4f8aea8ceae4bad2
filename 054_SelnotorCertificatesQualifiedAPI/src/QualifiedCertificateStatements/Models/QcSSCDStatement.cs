/*
 * Model for the SSCD statement, with the fixed OID 0.4.0.1862.1.4 and a default text saying the
 * private key resides in a QSCD.
 */
using Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models.Base;

namespace Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models
{
    public class QcSSCDStatement : QcStatement
    {
        public const string OID = "0.4.0.1862.1.4";
        public override string Oid => OID;
        public string Description { get; set; } = "Private key resides in QSCD";
    }
}
