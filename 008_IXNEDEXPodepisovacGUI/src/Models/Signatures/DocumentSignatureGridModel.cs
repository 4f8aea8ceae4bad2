using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Podepisovac.GUI.Models.Signatures
{
    /// <summary>
    /// Slúži ako model pre grid s informáciami o jednom podpise v dokumente.
    /// </summary>
    public class DocumentSignatureGridModel
    {
        /// <summary>
        /// Meno, priezvisko a firma osoby, ktorá pripravila a podpísala tento záznam.
        /// </summary>
        [Display(Name = "Podepsal (autor)")]
        public string? SignerName { get; set; }

        /// <summary>
        /// Čas a dátum podpresu.
        /// </summary>
        [Display(Name = "Datum a čas podpisu")]
        public DateTimeOffset? SigningTime { get; set; }

        /// <summary>
        /// Miesto podpisu.
        /// </summary>
        [Display(Name = "Místo")]
        public string? Location { get; set; }

        /// <summary>
        /// Dôvod podpisu.
        /// </summary>
        [Display(Name = "Důvod")]
        public string? Reason { get; set; }

        /// <summary>
        /// Kontaktné informácie.
        /// </summary>
        [Display(Name = "Kontaktní informace")]
        public string? ContactInfo { get; set; }
    }
}
