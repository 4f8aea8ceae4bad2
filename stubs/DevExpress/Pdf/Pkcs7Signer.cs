// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using DevExpress.Office.DigitalSignatures;
using DevExpress.Office.Tsp;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.Ess;
using Org.BouncyCastle.Asn1.Nist;
using X509CertificateStructure = Org.BouncyCastle.Asn1.X509.X509CertificateStructure;
using AlgorithmIdentifier = Org.BouncyCastle.Asn1.X509.AlgorithmIdentifier;
using PkcsObjectIdentifiers = Org.BouncyCastle.Asn1.Pkcs.PkcsObjectIdentifiers;
using Attribute = Org.BouncyCastle.Asn1.Cms.Attribute;

namespace DevExpress.Pdf
{
    // Detached CMS (PKCS#7) signer, SHA-256 + RSA, with an optional RFC 3161 timestamp as unsigned attribute.
    public class Pkcs7Signer
    {
        readonly ITsaClient tsaClient;

        /// <summary>
        /// The hash algorithm argument is ignored in this stub, which always signs with SHA-256,
        /// unlike DevExpress, which hashes with the algorithm it is given.
        /// </summary>
        public Pkcs7Signer(X509Certificate2 certificate, HashAlgorithmType hashAlgorithm, ITsaClient tsaClient = null)
        {
            Certificate = certificate;
            this.tsaClient = tsaClient;
        }

        internal X509Certificate2 Certificate { get; }
        internal int SignatureSize => Certificate.RawData.Length + 3000 + (tsaClient == null ? 0 : 12000);

        static byte[] Sha256(byte[] data) { using var sha = SHA256.Create(); return sha.ComputeHash(data); }

        internal byte[] Sign(byte[] content, DateTime? signingTime)
        {
            var cert = X509CertificateStructure.GetInstance(Certificate.RawData);
            var attrs = new Asn1EncodableVector(
                new Attribute(CmsAttributes.ContentType, new DerSet(CmsObjectIdentifiers.Data)),
                new Attribute(CmsAttributes.MessageDigest, new DerSet(new DerOctetString(Sha256(content)))),
                new Attribute(PkcsObjectIdentifiers.IdAASigningCertificateV2, new DerSet(new SigningCertificateV2(new EssCertIDv2(Sha256(Certificate.RawData))))));
            if (signingTime != null) attrs.Add(new Attribute(CmsAttributes.SigningTime, new DerSet(new Time(signingTime.Value.ToUniversalTime()))));
            var signedAttrs = new DerSet(attrs);
            var rsa = Certificate.GetRSAPrivateKey() ?? throw new CryptographicException("Only RSA keys are supported.");
            var signature = rsa.SignData(signedAttrs.GetEncoded(Asn1Encodable.Der), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            Asn1Set unsigned = null;
            if (tsaClient != null)
                unsigned = new DerSet(new Attribute(PkcsObjectIdentifiers.IdAASignatureTimeStampToken, new DerSet(Asn1Object.FromByteArray(tsaClient.GenerateTimeStamp(Sha256(signature))))));
            var sha256 = new AlgorithmIdentifier(NistObjectIdentifiers.IdSha256, DerNull.Instance);
            var signerInfo = new SignerInfo(new SignerIdentifier(new IssuerAndSerialNumber(cert.Issuer, cert.SerialNumber)), sha256, signedAttrs,
                new AlgorithmIdentifier(PkcsObjectIdentifiers.RsaEncryption, DerNull.Instance), new DerOctetString(signature), unsigned);
            var signedData = new SignedData(new DerSet(sha256), new ContentInfo(CmsObjectIdentifiers.Data, null), new DerSet(cert), null, new DerSet(signerInfo));
            return new ContentInfo(CmsObjectIdentifiers.SignedData, signedData).GetEncoded(Asn1Encodable.Der);
        }
    }
}
