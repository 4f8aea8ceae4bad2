/*
 * Model for the retention-period statement, with the fixed OID 0.4.0.1862.1.3, holding a number of
 * years as an int.
 */
using Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models.Base;

namespace Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models
{
    public class QcRetentionPeriodStatement : QcStatement
    {
        public const string OID = "0.4.0.1862.1.3";
        public override string Oid => OID;
        public int Years { get; set; }
    }
}
