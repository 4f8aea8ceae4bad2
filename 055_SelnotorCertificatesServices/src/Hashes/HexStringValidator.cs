/*
 * Decides whether a string is pure, non-empty, even-length hex by comparing it with its cleaned
 * copy.
 */
using Selnotor.Certificates.API.Hashes;

namespace Selnotor.Certificates.Services.Hashes;

public class HexStringValidator : IHexStringValidator
{
    private readonly IHexStringCleaner hexStringCleaner;

    public HexStringValidator(IHexStringCleaner hexStringCleaner)
    {
        this.hexStringCleaner = hexStringCleaner;
    }

    public bool IsValidHexString(string value)
    {
        var cleanedValue = hexStringCleaner.Clean(value);
        // "0A1f" passes, "0A1" fails on odd length, and "0x1F" fails because cleaning drops the x.
        return cleanedValue.Length == value.Length
               && cleanedValue.Length > 0
               && cleanedValue.Length % 2 == 0;
    }
}
