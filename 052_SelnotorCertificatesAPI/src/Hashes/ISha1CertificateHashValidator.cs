using System;

namespace Selnotor.Certificates.API.Hashes
{
    public interface ISha1CertificateHashValidator
    {
        /// <summary>
        /// A basic SHA-1 hash validation routine, testing whether a hash string has the right length and format
        /// </summary>
        /// <param name="sha1HashHex">Hexadecimal encoded SHA-1 hash string</param>
        /// <returns>Returns <c>true</c> if the string has a proper format, <c>false</c> if it does not</returns>
        bool IsValidSha1Hash(String sha1HashHex);

        /// <summary>
        /// Covers only the length part of IsValidSha1Hash. A SHA-1 hash is 20 bytes, which is 40
        /// hex characters.
        /// </summary>
        bool HasRequiredLength(String sha1HashHex);
    }
}
