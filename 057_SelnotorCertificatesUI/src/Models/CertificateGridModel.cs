/*
 * Row model for a certificate grid, filled by CertificateGridModelMapper. UI components that read
 * DataAnnotations take their labels from the Display attributes. The scalar properties summarise
 * the certificate, and the list properties carry detail rows for the subject, issuer, validation
 * problems and obory. Original keeps the certificate object next to the display values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography.X509Certificates;
using Selnotor.Certificates.API.Models;

namespace Selnotor.Certificates.UI.Models
{
    public class CertificateGridModel : ICertificateInfoBase
    {
        /// <summary>
        /// AutoGenerateField = false keeps the raw certificate out of automatically generated
        /// fields; code can still read it.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public X509Certificate2 Original { get; set; }

        [Display(Name = "Vystaveno pro")]
        public string Subject { get; set; }

        /// <summary>
        /// Subject holds only the first CN value, while SubjectInfo holds every attribute,
        /// including that CN.
        /// </summary>
        [Display(Name = "Vystaveno pro - detaily")]
        public List<CertificateAttributeUIModel> SubjectInfo { get; set; }

        [Display(Name = "Vystavitel")]
        public string Issuer { get; set; }

        [Display(Name = "Vystavitel - detaily")]
        public List<CertificateAttributeUIModel> IssuerInfo { get; set; }

        [Display(Name = "Hash/otisk")]
        public string Sha1Hash { get; set; }

        [Display(Name = "Začátek platnosti")]
        public DateTime ValidFrom { get; set; }

        [Display(Name = "Konec platnosti")]
        public DateTime ValidUntil { get; set; }

        /// <summary>
        /// The mapper's caller computes NotExpired and TrustedAndNotExpired; they are not derived
        /// here from ValidFrom and ValidUntil.
        /// </summary>
        [Display(Name = "Platný (časově)")]
        public bool NotExpired { get; set; }

        [Display(Name = "Obsahuje soukromou část (lze použít pro podpis)")]
        public bool ContainsPrivateKey { get; set; }

        [Display(Name = "Důvěryhodný a platný (časově)")]
        public bool TrustedAndNotExpired { get; set; }

        [Display(Name = "Zamýšlená použití")]
        public List<string> IntendedPurposes { get; set; }

        [Display(Name = "Problémy s platností")]
        public List<CertificateValidationInfoUIModel> ValidationErrors { get; set; }

        [Display(Name = "Kvalifikovaný pro komunikaci se státní správou")]
        public bool Qualified { get; set; }
        
        [Display(Name = "Kvalifikovaný certifikát na kvalifikovaném prostředku (USB Token/čipová karta/e-Občanka/kvalifikovaný cloud)")]
        public bool QualifiedCertificateWithPrivateKeyStoredInQualifiedSignatureCreationDevice { get; set; }

        [Display(Name = "Autorizační razítko ČKAIT")]
        public bool AutorizacniRazitkoCkait { get; set; }
        
        [Display(Name = "Číslo autorizace ČKAIT")]
        public string CisloAutorizaceCkait { get; set; }
        
        /// <summary>
        /// Starts as an empty list, so a model created without the mapper still has a collection to
        /// enumerate; the mapper replaces it.
        /// </summary>
        [Display(Name = "Obory autorizace ČKAIT")]
        public List<OborAutorizaceCkaitUIModel> OboryAutorizaceCkait { get; set; } = new List<OborAutorizaceCkaitUIModel>();
    }
}
