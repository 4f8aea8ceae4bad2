/*
 * Pairs a PDS URL with the language of that document.
 */
namespace Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models.Helper
{
    public class PdsLocation
    {
        public string Url { get; set; }
        public string Language { get; set; }
    }
}
