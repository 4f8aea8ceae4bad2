using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Podepisovac.GUI.Models.Certificates
{
    /// <summary>
    /// Reprezentuje informáciu o strave certifikátu.
    /// </summary>
    public class CertificateValidationInfoUIModel
    {
        /// <summary>
        /// Názov.
        /// </summary>
        [Display(Name = "Název")]
        public string Name { get; set; }

        /// <summary>
        /// Popis.
        /// </summary>
        [Display(Name = "Popis")]
        public string Description { get; set; }
    }
}
