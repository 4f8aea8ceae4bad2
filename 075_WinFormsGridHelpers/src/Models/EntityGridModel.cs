/*
 * Grid model base that gives the inherited ID property a column width annotation of 75 and the
 * display caption "ID".
 */
using System.ComponentModel.DataAnnotations;
using WinForms.GridHelpers.Annotations;

namespace WinForms.GridHelpers.Models
{
    public class EntityGridModel : Selnotor.Core.Models.Entity
    {
        [ColumnWidth(75, true)]
        [Display(Name = "ID")]
        public override int ID { get; set; }
    }
}
