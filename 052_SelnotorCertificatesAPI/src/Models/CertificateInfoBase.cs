/*
 * Abstract holder of the hash, validity window, issuer and subject that ICertificateInfoBase
 * requires; it is created only through a derived class.
 */
using System;

namespace Selnotor.Certificates.API.Models
{
    public abstract class CertificateInfoBase : ICertificateInfoBase
    {
        public string Sha1Hash { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidUntil { get; set; }  
        public string Issuer { get; set; }        
        public string Subject { get; set; }
    }
}
