/*
 * Model for the QC type statement, with the fixed OID 0.4.0.1862.1.6, recording a type and its
 * description as strings.
 */
using System;
using Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models.Base;

namespace Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models
{
    public class QcTypeStatement : QcStatement
    {
        public const string OID = "0.4.0.1862.1.6";
        /// <summary>
        /// These sub-OIDs sit under the type OID, one for each type; Oid always reports the parent
        /// OID, never one of these.
        /// </summary>
        public const string ESignOID = "0.4.0.1862.1.6.1";
        public const string ESealOID = "0.4.0.1862.1.6.2";
        public const string WebOID = "0.4.0.1862.1.6.3";
        public override string Oid => OID;
        public string Type { get; set; }
        public string TypeDescription { get; set; }
    }
}
