// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.Net.Http;
using System.Net.Http.Headers;
using DevExpress.Office.DigitalSignatures;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Tsp;

namespace DevExpress.Office.Tsp
{
    public interface ITsaClient
    {
        // RFC 3161 timestamp token (DER ContentInfo) over a SHA-256 hash.
        byte[] GenerateTimeStamp(byte[] hash);
    }

    // RFC 3161 client: HTTP POST application/timestamp-query, Basic auth when a user name is given.
    public class TsaClient : ITsaClient
    {
        readonly Uri uri;
        readonly string user, password;

        /// <summary>
        /// The hash algorithm argument is ignored in this stub, which always asks the server for a
        /// SHA-256 timestamp, unlike DevExpress, whose client hashes with the algorithm it is
        /// given.
        /// </summary>
        public TsaClient(Uri tsaServerUri, HashAlgorithmType hashAlgorithmType, string userName = null, string password = null)
        {
            uri = tsaServerUri;
            user = userName;
            this.password = password;
        }

        public byte[] GenerateTimeStamp(byte[] hash)
        {
            var gen = new TimeStampRequestGenerator();
            gen.SetCertReq(true);
            var request = gen.Generate(TspAlgorithms.Sha256, hash, BigInteger.ValueOf(DateTime.UtcNow.Ticks));
            var body = Task.Run(async () =>
            {
                using var client = new HttpClient();
                var msg = new HttpRequestMessage(HttpMethod.Post, uri) { Content = new ByteArrayContent(request.GetEncoded()) };
                msg.Content.Headers.ContentType = new MediaTypeHeaderValue("application/timestamp-query");
                if (!string.IsNullOrEmpty(user))
                    msg.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(user + ":" + password)));
                var response = await client.SendAsync(msg).ConfigureAwait(false);
                response.EnsureSuccessStatusCode();
                return await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
            }).GetAwaiter().GetResult();
            var tsr = new TimeStampResponse(body);
            try { tsr.Validate(request); }
            catch (Org.BouncyCastle.Tsp.TspValidationException e) { throw new TspValidationException(e.Message, e); }
            if (tsr.TimeStampToken == null) throw new TspValidationException("Timestamp not granted: " + tsr.GetStatusString());
            return tsr.TimeStampToken.GetEncoded();
        }
    }
}
