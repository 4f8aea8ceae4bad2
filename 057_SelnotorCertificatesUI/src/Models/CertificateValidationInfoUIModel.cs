/*
 * Name and description pair for one chain validation problem, filled from an X509ChainStatus.
 */
using System.ComponentModel.DataAnnotations;

namespace Selnotor.Certificates.UI.Models
{
    public class CertificateValidationInfoUIModel
    {
        [Display(Name = "Název")]
        public string Name { get; set; }

        [Display(Name = "Popis")]
        public string Description { get; set; }
    }
}
