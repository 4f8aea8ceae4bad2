/*
 * Checks access to a timestamp service account in three ways. It can sign a bundled test document
 * with a throwaway self-signed certificate through the injected PDF signature service. It can ask
 * a separate URL for the remaining timestamp count over HTTP Basic authentication. It can also
 * send a raw RFC 3161 request built with BouncyCastle. Apart from the two fields set in the
 * constructor, calls share no state, and each HTTP method creates and disposes its own HttpClient.
 */
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Extensions.Configuration;
using Selnotor.Certificates.Timestamps.PostSignum.API;
using Selnotor.Pdf.Signatures.API.Models.In;
using Selnotor.Pdf.Signatures.API.Services;

namespace Selnotor.Certificates.Timestamps.PostSignum;

public class PostSignumTimestampService : IPostSignumTimestampService
{
    private readonly IPdfSignatureService pdfSignatureService;
    /// <summary>
    /// Read once in the constructor and used only by ZiskatCasoveRazitkoDemo.
    /// </summary>
    private readonly string demoTimestampUrl;

    public PostSignumTimestampService(IPdfSignatureService pdfSignatureService, IConfiguration configuration = null)
    {
        this.pdfSignatureService = pdfSignatureService;
        // Configuration is optional: if the configuration is null or the key is missing, the
        // null-conditional and ?? operators fall back to the built-in default.
        this.demoTimestampUrl = configuration?["PostSignumTimestampService:DemoTimestampUrl"] ?? "https://demo.postsignum.cz:444/DEMO-TSS/HttpTspServer/";

        // Register the CodePages encoding provider to support code pages like 1252, 866, etc.
        System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
    }

    /// <summary>
    /// Wraps the internal call so callers get a yes/no answer. Any exception, including failures
    /// raised by the signing service, is traced as its type name and message and turned into false.
    /// </summary>
    public async Task<bool> TryConsumeTimestamp(string url, string login, string password)
    {
        try
        {
            await TryConsumeTimestampInternal(url, login, password);

            return true;
        }
        catch (Exception e)
        {
            System.Diagnostics.Trace.WriteLine($"{e.GetType().Name} {e.Message}");
            return false;
        }
    }

    /// <summary>
    /// Signs the embedded Testovací_dokument resource with a fresh self-signed certificate and
    /// passes the URL and credentials in TimeStampOptions. It returns the bytes produced by the
    /// signature service. The certificate is disposed only after the awaited call completes.
    /// </summary>
    public async Task<byte[]> TryConsumeTimestampInternal(string url, string login, string password)
    {
        using X509Certificate2 certificate = CreateSelfSignedCertificate("CN=Test Certificate");
        var data = Properties.Resources.Testovací_dokument;
        TimeStampOptions timestampOptions = new()
        {
            Url = url,
            Username = login,
            Password = password,
        };
        var statement = await this.pdfSignatureService.AddSignature(
            data: data,
            certificate: certificate,
            null,
            timestampOptions);
        return statement;
    }

    /// <summary>
    /// Produces a 2048-bit RSA certificate signed with SHA-256 that is marked as not a CA and
    /// allows only digital signatures. The caller must dispose the returned instance.
    /// </summary>
    public X509Certificate2 CreateSelfSignedCertificate(string subjectName = "CN=Test Certificate")
    {
        // Generate an RSA key pair.
        using var rsa = RSA.Create(2048);

        // Create a certificate request with the desired subject name.
        var req = new CertificateRequest(
            new X500DistinguishedName(subjectName),
            rsa,
            HashAlgorithmName.SHA256,
            RSASignaturePadding.Pkcs1);

        // Optionally add key usage extensions:
        req.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, false, 0, false));
        req.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.DigitalSignature, false));
        req.CertificateExtensions.Add(new X509SubjectKeyIdentifierExtension(req.PublicKey, false));

        // Create a self-signed certificate valid for 1 year.
        DateTimeOffset notBefore = DateTimeOffset.UtcNow;
        // Validity runs from the current UTC instant to the same instant one year later, so a
        // certificate made at 10:00 UTC expires at 10:00 UTC a year on.
        DateTimeOffset notAfter = notBefore.AddYears(1);
        var cert = req.CreateSelfSigned(notBefore, notAfter);

        // Export the certificate with its private key as PFX.
        // Important: exporting as PFX ensures the private key is included.
        var pfxData = cert.Export(X509ContentType.Pfx);

        // Reimport the PFX, ensuring we keep the private key and that it's treated properly.
        var certWithKey = new X509Certificate2(pfxData);

        // The PFX is exported without a password, so reimporting it needs none.
        return certWithKey;
    }

    /// <summary>
    /// Checks the three inputs, sends one authenticated GET and expects the response body to be a
    /// bare integer.
    /// </summary>
    public async Task<int> GetRemainingTimestampsCount(string remainingTimestampsCountUrl, string login, string password)
    {
        // Each missing or whitespace-only argument gets its own InvalidOperationException before
        // any network call is made.
        if (String.IsNullOrWhiteSpace(remainingTimestampsCountUrl))
        {
            throw new InvalidOperationException($"Nelze zjistit počet zbývajících kvalifikovaných časových razítek, protože není zadána adresa pro zjištění tohoto stavu.");
        }
        if (String.IsNullOrWhiteSpace(login))
        {
            throw new InvalidOperationException($"Nelze zjistit počet zbývajících kvalifikovaných časových razítek, protože není zadáno přihlašovací jméno (email) pro zjištění tohoto stavu.");
        }
        if (String.IsNullOrWhiteSpace(password))
        {
            throw new InvalidOperationException($"Nelze zjistit počet zbývajících kvalifikovaných časových razítek, protože není zadáno heslo pro zjištění tohoto stavu.");
        }

        // Basic authentication sends the base64 of the UTF-8 text "login:password". For example,
        // login "a" and password "b" give "a:b", which encodes to "YTpi".
        string concatenatedLoginAndPassword = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes($"{login}:{password}"));
        var authenticationHeader = new AuthenticationHeaderValue("Basic", concatenatedLoginAndPassword);

        using var client = new HttpClient();
        Uri url;
        string httpStringResponse;
        System.Net.Http.HttpResponseMessage httpResponse = null;
        var uri = remainingTimestampsCountUrl;
        url = new Uri(uri);
        var request = new HttpRequestMessage(HttpMethod.Get, url);
        request.Headers.Authorization = authenticationHeader;
        try
        {
            httpResponse = await client.SendAsync(request);
            // Only a 401 status becomes this ArgumentException. It is thrown inside the try but is
            // not an HttpRequestException, so it propagates unwrapped. Other statuses fall
            // through, and their body is parsed as if the call had succeeded.
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                throw new ArgumentException($"Údaje pro přístup ke kvalifikovaným časovým razítkům nejsou platné nebo je účet zablokován");
            }
        }
        catch (HttpRequestException e)
        {
            // Network-level failures are wrapped with the URL and login for context; the password
            // is left out of the message.
            throw new Exception($"Chyba při zjišťování počtu zbývajících kvalifikovaných časových razítek pomocí URL {url} a loginu {login}: {e.GetType()} {e.Message}", e);
        }

        // Read the response
        httpStringResponse = await httpResponse.Content.ReadAsStringAsync();
        try
        {
            // Int32.Parse accepts surrounding whitespace and a sign, so a body of "1500\n" yields
            // 1500. Any other text, or a value outside the Int32 range, lands in the catch below.
            var remainingTimestampsCount = Int32.Parse(httpStringResponse);
            return remainingTimestampsCount;
        }
        catch (Exception e)
        {
            // The raw server body is included in the message so that unexpected content, such as
            // an error page, is visible to whoever reads it.
            throw new Exception($"Z odpovědi serveru nebylo možné vyčíst počet zbývajících časových razítek (URL: {url}, login: {login}). {System.Environment.NewLine}Odpověď serveru: {httpStringResponse}", e);
        }
    }

    /// <summary>
    /// Runs the raw RFC 3161 request against the configured demo URL with the fixed demo account.
    /// </summary>
    public async Task ZiskatCasoveRazitkoDemo()
    {
        string url = demoTimestampUrl;
        string login = "demoTSA";
        string password = "<password>";
        await ZiskatCasoveRazitko_old(url, login, password);
    }

    /// <summary>
    /// Builds an RFC 3161 request over the SHA-1 hash of fixed sample bytes, posts it, parses and
    /// validates the reply, and traces the token fields. Nothing is returned, so the only sign of
    /// success is that no exception is thrown.
    /// </summary>
    public async Task ZiskatCasoveRazitko_old(string url, string login, string password)
    {
        string concatenatedLoginAndPassword = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes($"{login}:{password}"));
        var authenticationHeader = new AuthenticationHeaderValue("Basic", concatenatedLoginAndPassword);

        //// Using HttpClient to get RFC 3161 (Timestamp) from URL
        using var client = new HttpClient();
        // net48 has no Rfc3161 classes, so the request and the reply go through BouncyCastle.
        Org.BouncyCastle.Tsp.TimeStampRequest request;
        System.Net.Http.HttpResponseMessage httpResponse;
        try
        {
            var httpRequest = new HttpRequestMessage(HttpMethod.Post, new Uri(url));
            httpRequest.Headers.Authorization = authenticationHeader;
            var requestGenerator = new Org.BouncyCastle.Tsp.TimeStampRequestGenerator();
            // Asks the timestamp server to include its signing certificate in the returned token.
            requestGenerator.SetCertReq(true);
            request = requestGenerator.Generate(Org.BouncyCastle.Tsp.TspAlgorithms.Sha1,
                    GetEmptyDataHash(HashAlgorithmName.SHA1).ToArray(),
                    Org.BouncyCastle.Math.BigInteger.ValueOf(DateTime.Now.Ticks));
            var httpRequestContent = new ByteArrayContent(request.GetEncoded());
            // application/timestamp-query is the RFC 3161 media type for timestamp requests sent
            // over HTTP.
            httpRequestContent.Headers.ContentType = new MediaTypeHeaderValue("application/timestamp-query");
            httpRequest.Content = httpRequestContent;
            httpResponse = await client.SendAsync(httpRequest);
            var rfcByteResponse = await httpResponse.Content.ReadAsByteArrayAsync();
            // Validate checks the reply against this request, including its nonce and message
            // hash. It throws TspValidationException when they do not match, and that exception is
            // not caught by the HttpRequestException handler below.
            var response = new Org.BouncyCastle.Tsp.TimeStampResponse(rfcByteResponse);
            response.Validate(request);
            var token = response.TimeStampToken;
            System.Diagnostics.Trace.WriteLine($"Timestamp: {token.TimeStampInfo.GenTime}");
            System.Diagnostics.Trace.WriteLine($"Accuracy: {token.TimeStampInfo.Accuracy}");
            System.Diagnostics.Trace.WriteLine($"Timestamp serial number: {token.TimeStampInfo.SerialNumber}");
            System.Diagnostics.Trace.WriteLine($"Hash algorithm: {token.TimeStampInfo.MessageImprintAlgOid}");

            // The status code is examined only after the body has been parsed and validated. A
            // reply that is not a timestamp response therefore fails in BouncyCastle parsing
            // before this check is reached.
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                throw new ArgumentException($"Údaje pro přístup ke kvalifikovaným časovým razítkům nejsou platné nebo je účet zablokován");
            }

            // Any other non-success status raises HttpRequestException, which the handler below
            // wraps.
            httpResponse.EnsureSuccessStatusCode();
        }
        catch (HttpRequestException e)
        {
            // Only HttpRequestException is wrapped here. Parsing errors, validation errors and the
            // 401 ArgumentException propagate as thrown.
            throw new Exception($"Chyba při získávání časového razítka (URL {url}, loginu {login}): {e.GetType()} {e.Message}", e);
        }
    }

    /// <summary>
    /// Gets the hash of fixed sample data for the given hash algorithm identifier.
    /// </summary>
    /// <param name="hashAlgorithmName"> Contains the hash algorithm OID and a friendly name for the hash algorithm. </param>
    /// <returns> Returns read-only memory of bytes containing the hash value of the sample data. </returns>
    private ReadOnlyMemory<byte> GetEmptyDataHash(HashAlgorithmName hashAlgorithmName)
    {
        // Fixed input data with 4 bytes.
        byte[] data = { 1, 2, 3, 4 };

        using HashAlgorithm hashProvider = HashAlgorithm.Create(hashAlgorithmName.Name);
        // HashAlgorithm.Create returns null for a name it does not recognise, and this check turns
        // that case into an ArgumentException.
        if (hashProvider is null)
        {
            throw new ArgumentException("Failed to craete hash provider for hash algorithm " + hashAlgorithmName.Name);
        }

        // The same four input bytes give the same digest on every call. For SHA-1 the digest is 20
        // bytes, which is the length the request's message imprint must have for that algorithm.
        byte[] calculatedHashBytes = hashProvider.ComputeHash(data);
        ReadOnlyMemory<byte> calculatedHash = new ReadOnlyMemory<byte>(calculatedHashBytes);

        return calculatedHash;
    }
}
