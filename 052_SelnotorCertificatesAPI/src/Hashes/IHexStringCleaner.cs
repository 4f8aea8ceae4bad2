/*
 * Declares one operation that maps a hex string to its cleaned form.
 */
using System;

namespace Selnotor.Certificates.API.Hashes
{
    public interface IHexStringCleaner
    {
        String Clean(String value);
    }
}
