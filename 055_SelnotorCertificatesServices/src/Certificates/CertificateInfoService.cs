/*
 * Turns a certificate's subject or issuer distinguished-name string into key/value pairs, then
 * into CertificateAttribute lists, and separately reads the enhanced-key-usage purposes of an
 * X509Certificate2. The Kvps methods pass the raw name string to GetCertificateFieldInfoKvps. That
 * method splits the string on commas that lie outside double quotes, then splits each item on '='.
 * The attribute methods wrap those same pairs one by one, keeping their order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Selnotor.Certificates.API.Certificates;
using Selnotor.Certificates.API.Models;

namespace Selnotor.Certificates.Services.Certificates;

public class CertificateInfoService : ICertificateInfoService
{
    private const char KvpSeparator = '=';
    private const char ItemsSeparator = ',';

    public List<KeyValuePair<string, string>> GetCertificateSubjectInfoKvps(X509Certificate certificate)
    {
        return GetCertificateFieldInfoKvps(certificate.Subject);
    }

    public List<KeyValuePair<string, string>> GetCertificateIssuerInfoKvps(X509Certificate certificate)
    {
        return GetCertificateFieldInfoKvps(certificate.Issuer);
    }

    private List<KeyValuePair<string, string>> GetCertificateFieldInfoKvps(string certificateField)
    {
        // Commas inside a quoted value do not split it, so the value stays one item.
        var items = SplitOutsideQuotes(certificateField);
        var kvps = new List<KeyValuePair<string, string>>();
        // Items without an '=' make pair[1] throw and are dropped by the empty catch, so an empty
        // name string, which yields one empty item, gives an empty list.
        foreach (var item in items)
        {
            try
            {
                var pair = item.Trim()
                                 .Split(KvpSeparator);
                // Only the text between the first and second '=' becomes the value, and any quote
                // characters in it are kept as they are.
                var key = pair[0].Trim();
                var value = pair[1].Trim();
                kvps.Add(new KeyValuePair<string, string>(key, value));
            }
            catch
            {
                // ignored
            }
        }
        return kvps;
    }

    private static List<string> SplitOutsideQuotes(string field)
    {
        var items = new List<string>();
        var inQuotes = false;
        var start = 0;
        // Each quote toggles the state, so for CN="a, b", O=X the first comma is skipped and the
        // items are CN="a, b" and " O=X".
        for (var i = 0; i < field.Length; i++)
        {
            if (field[i] == '"')
            {
                inQuotes = !inQuotes;
            }
            else if (field[i] == ItemsSeparator && !inQuotes)
            {
                items.Add(field.Substring(start, i - start));
                start = i + 1;
            }
        }
        // The tail after the last separator is always added, even when it is empty after a
        // trailing comma.
        items.Add(field.Substring(start));
        return items;
    }

    public List<CertificateAttribute> GetCertificateSubjectInfo(X509Certificate certificate)
    {
        return Map(GetCertificateSubjectInfoKvps(certificate));
    }

    public List<CertificateAttribute> GetCertificateIssuerInfo(X509Certificate certificate)
    {
        return Map(GetCertificateIssuerInfoKvps(certificate));
    }

    private static List<CertificateAttribute> Map(List<KeyValuePair<string, string>> kvps)
    {
        return kvps.Select(item => new CertificateAttribute(item))
                   .ToList();
    }

    public List<string> GetIntendedPurposes(X509Certificate2 certificate)
    {
        // Purposes from every enhanced-key-usage extension are appended in order, and a
        // certificate with none gives an empty list.
        var extensions = certificate.Extensions.OfType<X509EnhancedKeyUsageExtension>();
        var intendedPurposes = new List<string>();
        foreach (var extension in extensions)
        {
            var enumerator = extension.EnhancedKeyUsages.GetEnumerator();
            while (enumerator.MoveNext())
            {
                var oid = enumerator.Current;
                intendedPurposes.Add(oid.FriendlyName);
            }
        }
        return intendedPurposes;
    }

}
