/*
 * Common base for every QC statement model; each subclass reports its own OID.
 */
namespace Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models.Base
{
    public abstract class QcStatement
    {
        public abstract string Oid { get; }
    }
}
