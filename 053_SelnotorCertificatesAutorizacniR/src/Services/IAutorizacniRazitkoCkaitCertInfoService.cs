/*
 * Declares how an authorization stamp is read from a certificate's subject attributes: whether
 * they describe such a stamp, which authorization fields they list, and the authorization number.
 */
using Selnotor.Certificates.API.Models;
using System.Collections.Generic;
using Selnotor.Certificates.AutorizacniRazitkoCKAIT.API.Models;

namespace Selnotor.Certificates.AutorizacniRazitkoCKAIT.API.Services
{
    public interface IAutorizacniRazitkoCkaitCertInfoService
    {
        bool IsAutorizacniRazitkoCkait(List<CertificateAttribute> certificateSubjectInfo);
        List<OborAutorizaceCkait> GetOboryAutorizace(List<CertificateAttribute> certificateSubjectInfo);
        string GetCisloAutorizace(List<CertificateAttribute> certificateSubjectInfo);
    }
}
