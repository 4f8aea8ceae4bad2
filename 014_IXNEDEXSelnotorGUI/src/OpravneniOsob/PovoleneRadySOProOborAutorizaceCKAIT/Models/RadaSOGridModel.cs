/*
 * Grid row for one SO series, filled by RadaSOGridModelMapper.Map with the ID, name and code from
 * the API record.
 */
using System.ComponentModel.DataAnnotations;
using Selnotor.Core.Models;
using WinForms.GridHelpers.Annotations;

namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.PovoleneRadySOProOborAutorizaceCKAIT.Models
{
    public class RadaSOGridModel : NamedEntity
    {
        #region NamedEntity members

        [Display(Name = "ID")]
        public override int ID { get; set; }


        /// <summary>
        /// Fixes the code column at a width of 80.
        /// </summary>
        [Display(Name = "Kód")]
        [ColumnWidth(80, false)]
        public string Kod { get; set; }

        [Display(Name = "Název")]
        public override string Nazev { get; set; }

        #endregion
    }

}
