/*
 * Defines settable certificate summary fields: SHA-1 hash text, validity window, issuer and
 * subject.
 */
using System;

namespace Selnotor.Certificates.API.Models
{
    public interface ICertificateInfoBase
    {
        string Sha1Hash { get; set; }
        DateTime ValidFrom { get; set; }
        DateTime ValidUntil { get; set; }
        string Issuer { get; set; }
        string Subject { get; set; }        
    }
}
