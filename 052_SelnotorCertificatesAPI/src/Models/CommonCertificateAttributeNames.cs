/*
 * Gathers short attribute keys, as they appear before the equals sign in distinguished-name
 * strings such as CN=name, as constants for matching attribute names.
 */
namespace Selnotor.Certificates.API.Models
{
    public class CommonCertificateAttributeNames
    {
        public const string CommonName = "CN";
        public const string OrganizationalUnit = "OU";
        public const string Organization = "O";
        public const string Locality = "L";
        public const string StateOrProvinceName = "S";
        public const string CountryName = "C";
        public const string Title = "T";
    }
}
