/*
 * Adds a Name property, captioned "Název", to the ID-bearing grid model.
 */
using System.ComponentModel.DataAnnotations;

namespace WinForms.GridHelpers.Models
{
    public class NamedGridModel : EntityGridModel
    {
        [Display(Name = "Název")]
        public virtual string Name { get; set; }
    }
}
