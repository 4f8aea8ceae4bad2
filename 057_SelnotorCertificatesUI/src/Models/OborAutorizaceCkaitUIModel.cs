/*
 * UI form of an OborAutorizaceCkait: Typ is hidden from generated fields, while Kod and Nazev get
 * labelled columns.
 */
using System.ComponentModel.DataAnnotations;
using Selnotor.Certificates.AutorizacniRazitkoCKAIT.API.Models;

namespace Selnotor.Certificates.UI.Models
{

    public class OborAutorizaceCkaitUIModel
    {
        [Display(AutoGenerateField = false)]
        public StupenAutorizaceCkait Typ { get; set; }

        [Display(Name = "Kód oboru")]
        public string Kod { get; set; }

        [Display(Name = "Obor")]
        public string Nazev { get; set; }
    }
}
