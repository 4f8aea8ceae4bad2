/*
 * Model for the PDS statement, with the fixed OID 0.4.0.1862.1.5.
 */
using Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models.Base;

namespace Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models
{
    public class QcPDSStatement : QcStatement
    {
        public const string OID = "0.4.0.1862.1.5";
        public override string Oid => OID;
        /// <summary>
        /// Same fields as PdsLocation, but this holds a single URL and language directly.
        /// </summary>
        public string Url { get; set; }
        public string Language { get; set; }
    }
}
