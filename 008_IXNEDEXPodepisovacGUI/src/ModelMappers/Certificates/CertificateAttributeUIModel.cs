using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Podepisovac.GUI.ModelMappers.Certificates
{
    /// <summary>
    /// Reprezentuje atribút certifikátu pre UI.
    /// </summary>
    public class CertificateAttributeUIModel
    {
        /// <summary>
        /// Názov atribútu.
        /// </summary>
        [Display(Name = "Klíč")]
        public string Name { get; set; }

        /// <summary>
        /// Hodnota atribútu.
        /// </summary>
        [Display(Name = "Hodnota")]
        public string Value { get; set; }
    }
}
