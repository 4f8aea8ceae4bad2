/*
 * Declares one yes/no test of whether a string is valid hexadecimal.
 */
using System;

namespace Selnotor.Certificates.API.Hashes
{
    public interface IHexStringValidator
    {
        bool IsValidHexString(String value);        
    }
}
