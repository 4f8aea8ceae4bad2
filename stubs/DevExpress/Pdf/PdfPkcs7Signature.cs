// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;

namespace DevExpress.Pdf
{
    // One signature of a PDF: the CMS from /Contents and the bytes its /ByteRange covers.
    public class PdfPkcs7Signature
    {
        readonly byte[] signedBytes, contents;

        internal PdfPkcs7Signature(byte[] signedBytes, byte[] contents)
        {
            this.signedBytes = signedBytes;
            this.contents = contents;
        }

        SignerInformation Signer(out Org.BouncyCastle.X509.X509Certificate cert)
        {
            var cms = new CmsSignedData(new CmsProcessableByteArray(signedBytes), contents);
            var signer = cms.GetSignerInfos().GetSigners().Cast<SignerInformation>().First();
            cert = cms.GetCertificates().EnumerateMatches(signer.SignerID).First();
            return signer;
        }

        internal TimeStampToken TimeStamp
        {
            get
            {
                var attr = Signer(out _).UnsignedAttributes?[PkcsObjectIdentifiers.IdAASignatureTimeStampToken];
                return attr == null ? null : new TimeStampToken(Org.BouncyCastle.Asn1.Cms.ContentInfo.GetInstance(attr.AttrValues[0]));
            }
        }

        internal DateTime? CmsSigningTime
        {
            get
            {
                var attr = Signer(out _).SignedAttributes?[Org.BouncyCastle.Asn1.Cms.CmsAttributes.SigningTime];
                return attr == null ? (DateTime?)null : Org.BouncyCastle.Asn1.Cms.Time.GetInstance(attr.AttrValues[0]).ToDateTime();
            }
        }

        public X509Certificate2 GetSignatureCertificate()
        {
            Signer(out var cert);
            return new X509Certificate2(cert.GetEncoded());
        }

        // True when the signature is valid for the bytes its byte range covers.
        public bool VerifySignature()
        {
            try { return Signer(out var cert).Verify(cert); }
            catch (Exception) { return false; }
        }

        public DateTime? GetTimeStampDate() => TimeStamp?.TimeStampInfo.GenTime.ToLocalTime();

        public bool VerifyTimeStamp()
        {
            try
            {
                var token = TimeStamp;
                if (token == null) return false;
                var hash = DigestUtilities.CalculateDigest(token.TimeStampInfo.HashAlgorithm.Algorithm, Signer(out _).GetSignature());
                if (!hash.SequenceEqual(token.TimeStampInfo.GetMessageImprintDigest())) return false;
                token.Validate(token.GetCertificates().EnumerateMatches(token.SignerID).First());
                return true;
            }
            catch (Exception) { return false; }
        }
    }
}
