/*
 * Holds the outcome of inspecting a certificate: two flags plus the list of QC statements found in
 * it.
 */
using System.Collections.Generic;
using Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models.Base;

namespace Selnotor.Certificates.Qualified.API.Models
{
    public class QualifiedCertificateInfo
    {
        public bool Qualified { get; set; }

        public bool StoredOnQualifiedHardwareDevice { get; set; }

        /// <summary>
        /// No initializer, so this stays null until a caller assigns a list.
        /// </summary>
        public List<QcStatement> QualifiedCertificateStatements { get; set; }
    }
}
