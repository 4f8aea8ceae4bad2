/*
 * Grid row for one permission field, filled by OborOpravneniWithRadaSOGridModelMapper, with
 * Display attributes supplying the Czech column captions.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Selnotor.Core.Models;
using WinForms.GridHelpers.Annotations;

namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.PovoleneRadySOProOborAutorizaceCKAIT.Models
{
    public class OborOpravneniWithRadaSOGridModel : NamedEntity
    {
        #region NamedEntity members

        [Display(Name = "ID")]
        public override int ID { get; set; }

        [Display(Name = "Název")]
        public override string Nazev { get; set; }
        #endregion

        [Display(Name = "Kód")]
        public string Kod { get; set; }

        /// <summary>
        /// Holds the mapped series objects. PovoleneRadySOString carries the same series as "Kod
        /// Nazev" lines under the same caption.
        /// </summary>
        [Display(Name = "Řady SO, kde lze podepisovat záznamy")]
        public List<RadaSOGridModel> PovoleneRadySO { get; set; }

        /// <summary>
        /// When filled by the mapper, this equals the number of series in the source list.
        /// </summary>
        [Display(Name = "Počet řad SO, kde lze podepisovat záznamy")]
        public int PocetPovolenychRadSO { get; set; }

        [Display(Name = "Řady SO, kde lze podepisovat záznamy")]
        public string PovoleneRadySOString { get; set; }

    }
}
