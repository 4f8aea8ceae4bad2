using IXNEDEX.Podepisovac.GUI.ModelMappers.Certificates;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography.X509Certificates;

namespace IXNEDEX.Podepisovac.GUI.Models.Certificates
{
    /// <summary>
    /// Slúži ako model pre grid s zoznamom certifikátov.
    /// </summary>
    public class CertificateGridModel
    {
        /// <summary>
        /// Originálny tvar certifikátu.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public X509Certificate2 Original { get; set; }

        /// <summary>
        /// Meno vystaveného pre.
        /// </summary>
        [Display(Name = "Vystaveno pro")]
        public string SubjectCommonName { get; set; }

        /// <summary>
        /// Detaily vystaveného pre.
        /// </summary>
        [Display(Name = "Vystaveno pro - detaily")]
        public List<CertificateAttributeUIModel> SubjectInfo { get; set; }

        /// <summary>
        /// Meno vystaviteľa.
        /// </summary>
        [Display(Name = "Vystavitel")]
        public string IssuerCommonName { get; set; }

        /// <summary>
        /// Detaily vystaviteľa.
        /// </summary>
        [Display(Name = "Vystavitel - detaily")]
        public List<CertificateAttributeUIModel> IssuerInfo { get; set; }

        /// <summary>
        /// Sha1 hash/otlačok certifikátu.
        /// </summary>
        [Display(Name = "Hash/otisk")]
        public string Sha1Hash { get; set; }

        /// <summary>
        /// Od kedy je platný certifikát.
        /// </summary>
        [Display(Name = "Začátek platnosti")]
        public DateTime ValidFrom { get; set; }

        /// <summary>
        /// Do kedy je platný certifikát.
        /// </summary>
        [Display(Name = "Konec platnosti")]
        public DateTime ValidUntil { get; set; }

        /// <summary>
        /// Či je certifikát časovo platný.
        /// </summary>
        [Display(Name = "Platný (časově)")]
        public bool NotExpired { get; set; }

        /// <summary>
        ///Či certifikát obsahuje privátny kľúč
        /// </summary>
        [Display(Name = "Obsahuje soukromou část (lze použít pro podpis)")]
        public bool ContainsPrivateKey { get; set; }

        /// <summary>
        /// Či je certifikát dôveryhodný a časovo platný.
        /// </summary>
        [Display(Name = "Důvěryhodný a platný (časově)")]
        public bool TrustedAndNotExpired { get; set; }

        /// <summary>
        /// Zámery použitia certifikátu.
        /// </summary>
        [Display(Name = "Zamýšlená použití")]
        public List<string> IntendedPurposes { get; set; }

        /// <summary>
        /// Informácie o platnosti certifikátu (ak je platnosť problematická).
        /// </summary>
        [Display(Name = "Problémy s platností")]
        public List<CertificateValidationInfoUIModel> ValidationErrors { get; set; }
        /// <summary>
        /// These two flags carry no display attributes, so the grid generates columns for them from
        /// their property names.
        /// </summary>
        public bool Qualified { get; set; }
        /// <summary>
        /// Set when the private key is held in a qualified signature creation device.
        /// </summary>
        public bool PrivateKeyStoredInQualifiedSignatureCreationDevice { get; set; }
    }
}
