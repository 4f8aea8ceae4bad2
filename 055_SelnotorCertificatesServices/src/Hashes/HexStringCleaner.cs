/*
 * Removes every character that is not a hex digit, so "0x1F-2a" becomes "01F2a".
 */
using System.Text.RegularExpressions;
using Selnotor.Certificates.API.Hashes;

namespace Selnotor.Certificates.Services.Hashes;

public class HexStringCleaner : IHexStringCleaner
{
    public string Clean(string value)
    {
        const string pattern = @"[^\da-fA-F]";
        return Regex.Replace(value, pattern, string.Empty);
    }
}
