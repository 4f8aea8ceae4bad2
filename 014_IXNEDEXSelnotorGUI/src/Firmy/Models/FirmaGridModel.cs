/*
 * Holds one company row for display in a grid, with each field kept as a string and Display
 * attributes supplying the column labels.
 */
using System.ComponentModel.DataAnnotations;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.GUI.Firmy.Models
{
    public class FirmaGridModel : NamedEntity
    {
        /// <summary>
        /// ID and Nazev override the NamedEntity members so that these base properties can carry
        /// their own Display labels here.
        /// </summary>
        [Display(Name = "ID")]
        public override int ID { get; set; }

        [Display(Name = "Název")]
        public override string Nazev { get; set; }

        /// <summary>
        /// Because IČO is held as a string, leading zeros are kept and no numeric formatting is
        /// applied.
        /// </summary>
        [Display(Name = "IČO")]
        public virtual string ICO { get; set; }
        
        [Display(Name = "Číslo datové schránky")]
        public virtual string CisloDatoveSchranky { get; set; }

        [Display(Name = "Ulice a číslo popisné")]
        public virtual string UliceACisloPopisne { get; set; }
        
        [Display(Name = "Obec")]
        public virtual string Obec { get; set; }
        
        [Display(Name = "PSČ")]
        public virtual string PSC { get; set; }
        
        [Display(Name = "Typ firmy")]
        public virtual string TypFirmy { get; set; }
    }
}
