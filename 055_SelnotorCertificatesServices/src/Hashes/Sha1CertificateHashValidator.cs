/*
 * Checks a SHA-1 thumbprint string: hex form through the injected validator, plus exactly 40
 * characters, which is 20 bytes at two hex digits each.
 */
using Selnotor.Certificates.API.Hashes;

namespace Selnotor.Certificates.Services.Hashes;

public class Sha1CertificateHashValidator : ISha1CertificateHashValidator
{
    public const int RequiredHashHexStringLength = 40;

    private readonly IHexStringValidator hexStringValidator;

    public Sha1CertificateHashValidator(IHexStringValidator hexStringValidator)
    {
        this.hexStringValidator = hexStringValidator;
    }

    public bool IsValidSha1Hash(string sha1HashHex)
    {
        return hexStringValidator.IsValidHexString(sha1HashHex)
               && HasRequiredLength(sha1HashHex);
    }

    /// <summary>
    /// Only length is checked here, so callers that need full validation use IsValidSha1Hash or add
    /// their own hex check.
    /// </summary>
    public bool HasRequiredLength(string sha1HashHex)
    {
        return sha1HashHex.Length == RequiredHashHexStringLength;
    }
}
