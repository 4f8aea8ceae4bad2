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
        // Splitting on every comma also splits a quoted value that contains a comma, so its pieces
        // become separate items.
        var items = certificateField.Split(ItemsSeparator);
        var kvps = new List<KeyValuePair<string, string>>();
        foreach (var item in items)
        {
            // Items with no '=' throw on pair[1] and are skipped, so the result can hold fewer
            // entries than the field has parts.
            try
            {
                var pair = item.Trim()
                                 .Split(KvpSeparator);
                var key = pair[0].Trim();
                // Anything after a second '=' in an item is dropped, because only pair[1] is kept.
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
        // Certificates without an enhanced key usage extension yield an empty list.
        var extensions = certificate.Extensions.OfType<X509EnhancedKeyUsageExtension>();
        var intendedPurposes = new List<string>();
        foreach (var extension in extensions)
        {
            var enumerator = extension.EnhancedKeyUsages.GetEnumerator();
            while (enumerator.MoveNext())
            {
                var oid = enumerator.Current;
                // Adds the OID's friendly name, which can be null for OIDs the platform has no
                // name for.
                intendedPurposes.Add(oid.FriendlyName);
            }
        }
        return intendedPurposes;
    }

}
