using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using IXNEDEX.Selnotor.GUI.StranaA.PusobeniOsob;

namespace IXNEDEX.Selnotor.GUI.StranaA.UcastniciVystavby
{
    public class UcastnikVystavbyGridModel
    {
        [Display(AutoGenerateField = false)]
        public int ID { get; set; }
        [Display(Name = "Role")]
        public string TypUcastnikaVystavby { get; set; }
        [Display(Name = "Firma")]
        public string Firma { get; set; }
        [Display(Name = "Pusobení osob")]
        public List<PusobeniOsobyVeStavebnimDenikuGridModel> PusobeniOsob { get; set; }
        /// <summary>
        /// Distinct persons by ID, unlike PocetPusobnostiOsob: one person listed twice gives 1
        /// versus 2.
        /// </summary>
        [Display(Name = "Počet osob")]
        public int PocetOsob { get; set; }

        [Display(Name = "Počet působností osob")]
        public int PocetPusobnostiOsob { get; set; }
    }
}
