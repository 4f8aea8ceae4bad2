using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Podepisovac.GUI.Models.StavebniObjekty
{
    /// <summary>
    /// Model používaný do UI pro zobrazení základních informací o stavbě.
    /// </summary>
    public class StavbaSimpleUIModel
    {
        /// <summary>
        /// ID stavby.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Název stavby.
        /// </summary>
        [Display(Name = "Název")]
        public string Nazev { get; set; }

        /// <summary>
        /// Počet stavebních objektů.
        /// </summary>
        [Display(Name = "Počet SO")]
        public int PocetSO => this.StavebniObjekty.Count;

        /// <summary>
        /// Seznam stavebních objektů.
        /// </summary>
        [Display(Name = "Stavební objekty")]
        public List<StavebniObjektSimpleUIModel> StavebniObjekty { get; set; } = new();
    }
}
