/*
 * Model for the limit-value statement, with the fixed OID 0.4.0.1862.1.2.
 */
using Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models.Base;

namespace Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models
{
    public class QcLimitValueStatement : QcStatement
    {
        public const string OID = "0.4.0.1862.1.2";
        public override string Oid => OID;
        /// <summary>
        /// Kept as a double and a plain string, not as the MonetaryValue and Iso4217CurrencyCode
        /// helpers.
        /// </summary>
        public double Value { get; set; }
        public string CurrencyCode { get; set; }
    }
}
