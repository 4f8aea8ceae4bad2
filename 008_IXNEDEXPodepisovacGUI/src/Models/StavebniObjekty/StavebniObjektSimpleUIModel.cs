using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Podepisovac.GUI.Models.StavebniObjekty
{
    /// <summary>
    /// Model používaný do UI pro zobrazení základních informací o stavebním objektu.
    /// </summary>
    public class StavebniObjektSimpleUIModel
    {
        /// <summary>
        /// ID stavebního objektu.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Název stavebního objektu.
        /// </summary>
        [Display(Name = "Název")]
        public string Nazev { get; set; }

        /// <summary>
        /// Řada stavebního objektu.
        /// </summary>
        [Display(Name = "Řada")]
        public string Rada { get; set; }
    }
}
