/*
 * Grid row model that overrides eight inherited FirmaGridModel properties to attach Display names
 * for generated headers, then adds three logo columns filled by FirmaWithLogoGridModelMapper.
 */
using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Selnotor.GUI.Firmy.Models
{
    public class FirmaWithLogoGridModel : FirmaGridModel
    {
        [Display(Name = "ID")]
        public override int ID { get; set; }

        [Display(Name = "Název")]
        public override string Nazev { get; set; }

        [Display(Name = "IČO")]
        public override string ICO { get; set; }

        [Display(Name = "Číslo datové schránky")]
        public override string CisloDatoveSchranky { get; set; }

        [Display(Name = "Ulice a číslo popisné")]
        public override string UliceACisloPopisne { get; set; }

        [Display(Name = "Obec")]
        public override string Obec { get; set; }

        [Display(Name = "PSČ")]
        public override string PSC { get; set; }

        [Display(Name = "Typ firmy")]
        public override string TypFirmy { get; set; }

        [Display(Name = "Má nahrané logo")]
        public bool HasLogo { get; set; }

        /// <summary>
        /// Holds raw image bytes, and MapWithLogo puts a one-pixel transparent PNG here when no
        /// logo exists, so callers should test HasLogo rather than null.
        /// </summary>
        [Display(Name = "Logo")]
        public byte[] Logo { get; set; }

        [Display(Name = "Velikost loga")]
        public string VelikostLoga { get; set; }
    }
}
