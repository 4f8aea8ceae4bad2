/*
 * Name and value pair for one subject or issuer attribute; the Display attributes supply the Czech
 * labels.
 */
using System.ComponentModel.DataAnnotations;

namespace Selnotor.Certificates.UI.Models
{
    public class CertificateAttributeUIModel
    {
        [Display(Name = "Klíč")]
        public string Name { get; set; }

        [Display(Name = "Hodnota")]
        public string Value { get; set; }
    }
}
