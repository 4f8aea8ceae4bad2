/*
 * Holds one named certificate attribute; it can only be built from a pair, whose key becomes Name
 * and whose value becomes Value.
 */
using System.Collections.Generic;

namespace Selnotor.Certificates.API.Models
{
    public class CertificateAttribute
    {
        public string Name { get; set; }
        public string Value { get; set; }

        public CertificateAttribute(KeyValuePair<string, string> kvp)
        {
            Name = kvp.Key;
            Value = kvp.Value;
        }
    }
}
