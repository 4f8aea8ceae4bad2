// Stand-in for the outside timestamp authorities: an RFC 3161 endpoint and the PostSignum count of remaining
// timestamps, for the seeded timestamp sources (Basic auth with a source's login and password).
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.Utilities.Collections;
using Org.BouncyCastle.X509;

namespace RestApiServer;

public partial class Server
{
    const int TimestampsPerAccount = 1000;
    readonly Dictionary<int, int> issuedTimestamps = [];

    // The TSA certificate is made at start; its extended key usage (time stamping, critical) is what RFC 3161 clients check.
    void TsaPaths()
    {
        var rsa = RSA.Create(2048);
        var request = new CertificateRequest("CN=IXNEDEX Test TSA, C=CZ", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension([new Oid("1.3.6.1.5.5.7.3.8")], true));
        // The certificate signs itself, whereas a public timestamp authority's certificate is
        // issued by a certificate authority, so clients that check the chain to a trusted root
        // would not accept these tokens.
        var cert = new X509CertificateParser().ReadCertificate(request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(10)).RawData);
        var tokens = new TimeStampTokenGenerator(DotNetUtilities.GetRsaKeyPair(rsa).Private, cert, TspAlgorithms.Sha256, "1.3.6.1.4.1.99999.1");
        tokens.SetCertificates(CollectionUtilities.CreateStore([cert]));
        var responses = new TimeStampResponseGenerator(tokens, TspAlgorithms.Allowed);

        paths["POST /tsa"] = hc =>
        {
            if (TsaAccount(hc) is not { } zdroj) return;
            using var body = new MemoryStream();
            hc.Request.InputStream.CopyTo(body);
            byte[] reply;
            lock (s)
            {
                issuedTimestamps[zdroj.ID] = issuedTimestamps.GetValueOrDefault(zdroj.ID) + 1;
                // The serial number is the total issued over all sources, held only in memory, so
                // after each start of the server the first token gets serial 1 again.
                reply = responses.Generate(new TimeStampRequest(body.ToArray()), BigInteger.ValueOf(issuedTimestamps.Values.Sum()), DateTime.UtcNow).GetEncoded();
            }
            hc.Response.ContentType = "application/timestamp-reply";
            hc.Response.OutputStream.Write(reply);
            Console.WriteLine($"POST /tsa → timestamp for {zdroj.Login}");
        };
        paths["GET /tsa/remaining"] = hc =>
        {
            if (TsaAccount(hc) is { } zdroj) lock (s) Write(hc, 200, "text/plain", Remaining(zdroj).ToString());
        };
    }

    int Remaining(ZdrojKvalifikovanychCasovychRazitek zdroj) => TimestampsPerAccount - issuedTimestamps.GetValueOrDefault(zdroj.ID);

    // The source whose login and password came in the Basic authorization header; otherwise answers 401.
    ZdrojKvalifikovanychCasovychRazitek TsaAccount(HttpListenerContext hc)
    {
        var auth = hc.Request.Headers["Authorization"] ?? "";
        var pair = auth.StartsWith("Basic ") ? System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(auth[6..].Trim())).Split(':', 2) : [];
        ZdrojKvalifikovanychCasovychRazitek zdroj;
        lock (s) zdroj = pair.Length == 2 ? s.ZdrojeRazitek.FirstOrDefault(z => z.Login == pair[0] && z.Password == pair[1]) : null;
        if (zdroj == null)
        {
            hc.Response.AddHeader("WWW-Authenticate", "Basic realm=\"TSA\"");
            Write(hc, 401, "text/plain", "Neplatné přihlašovací údaje ke zdroji časových razítek.");
        }
        return zdroj;
    }
}
