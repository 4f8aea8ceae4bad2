/*
 * Tests the certificate library in isolation: the SHA-1 hash and hex string validators, and the
 * parser that reads qualified statements from a certificate. Certificates for the parser tests are
 * made by openssl at run time, with or without a statements extension that AsnWriter builds in
 * DER.
 */
using System.Formats.Asn1;
using System.Security.Cryptography.X509Certificates;
using Selnotor.Certificates.Qualified;
using Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models;
using Selnotor.Certificates.Services.Hashes;
using Xunit;

namespace IXNEDEX.Podepisovac.Tests
{
    // Rules a certificate goes through when it is added to the system.
    public class CertificateRulesTests
    {
        /// <summary>
        /// Only the unbroken 40-digit lower-case form passes; the spaced upper-case form, 38
        /// digits, a non-hex pair and the empty string are all refused.
        /// </summary>
        [Theory]
        [InlineData("3f2504e04f8911d39a0c0305e82c3301aabbccdd", true)]
        [InlineData("3F 25 04 E0 4F 89 11 D3 9A 0C 03 05 E8 2C 33 01 AA BB CC DD", false)]
        [InlineData("3f2504e04f8911d39a0c0305e82c3301aabbcc", false)]
        [InlineData("zz2504e04f8911d39a0c0305e82c3301aabbccdd", false)]
        [InlineData("", false)]
        public void Sha1HashMustBeFortyHexDigits(string hash, bool valid)
        {
            var validator = new Sha1CertificateHashValidator(new HexStringValidator(new HexStringCleaner()));

            Assert.Equal(valid, validator.IsValidSha1Hash(hash));
        }

        [Fact]
        public void HexStringWithOddDigitCountIsRefused()
        {
            // Three hex digits cannot make whole bytes.
            Assert.False(new HexStringValidator(new HexStringCleaner()).IsValidHexString("ABC"));
        }

        [Fact]
        public void QualifiedStatementsAreReadFromTheCertificate()
        {
            var statements = new QualifiedCertificateStatementsParser().ExtractQualifiedStatements(CertificateWithStatements());

            // The statements must come back in the order CertificateWithStatements writes them.
            Assert.Collection(statements,
                s => Assert.IsType<QcComplianceStatement>(s),
                s => Assert.Equal(1000d, ((QcLimitValueStatement)s).Value),
                s => Assert.IsType<QcSSCDStatement>(s),
                s => Assert.Equal("0.4.0.1862.1.6.1", ((QcTypeStatement)s).Type));
        }

        [Fact]
        public void CertificateWithoutStatementsHasNone()
        {
            // With no statements extension the result is empty, not null and not an error.
            Assert.Empty(new QualifiedCertificateStatementsParser().ExtractQualifiedStatements(Certificate(null)));
        }

        private static X509Certificate2 CertificateWithStatements()
        {
            // DER is used because the encoded bytes go into the extension and then to openssl as
            // DER.
            var w = new AsnWriter(AsnEncodingRules.DER);
            // In the outer SEQUENCE each inner SEQUENCE is one statement: its OID first, then its
            // details where it has any.
            using (w.PushSequence())
            {
                using (w.PushSequence()) w.WriteObjectIdentifier("0.4.0.1862.1.1");
                using (w.PushSequence())
                {
                    w.WriteObjectIdentifier("0.4.0.1862.1.2");
                    using (w.PushSequence())
                    {
                        // The currency code, amount and exponent of the limit value, in that
                        // order.
                        w.WriteCharacterString(UniversalTagNumber.PrintableString, "CZK");
                        w.WriteInteger(1);
                        w.WriteInteger(3);
                    }
                }
                using (w.PushSequence()) w.WriteObjectIdentifier("0.4.0.1862.1.4");
                using (w.PushSequence())
                {
                    w.WriteObjectIdentifier("0.4.0.1862.1.6");
                    // The type statement carries a sequence of type OIDs, and the test expects
                    // this one back.
                    using (w.PushSequence()) w.WriteObjectIdentifier("0.4.0.1862.1.6.1");
                }
            }
            return Certificate(new X509Extension("1.3.6.1.5.5.7.1.3", w.Encode(), false));
        }

        // Mono has no CertificateRequest, so openssl makes the certificate.
        private static X509Certificate2 Certificate(X509Extension extension)
        {
            // GetTempFileName makes an empty file, which openssl then overwrites with the DER
            // certificate.
            var file = Path.GetTempFileName();
            // The extension goes to openssl -addext as its OID followed by its raw bytes in hex,
            // with BitConverter's dashes removed, so bytes 30 0A become 300A.
            var ext = extension == null ? "" : $" -addext \"{extension.Oid.Value}=DER:{BitConverter.ToString(extension.RawData).Replace("-", "")}\"";
            // -nodes and -keyout /dev/null throw the private key away, since only the certificate
            // is read back.
            using (var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("openssl",
                $"req -x509 -newkey rsa:2048 -nodes -keyout /dev/null -subj /CN=Jan -days 2 -outform DER -out {file}{ext}") { UseShellExecute = false, RedirectStandardError = true }))
                p.WaitForExit();
            return new X509Certificate2(File.ReadAllBytes(file));
        }
    }
}
