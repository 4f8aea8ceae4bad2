using System.ComponentModel.DataAnnotations;

using WinForms.GridHelpers.Annotations;

namespace IXNEDEX.Selnotor.GUI.StranaA.KopirovaniStranyA
{
    /// <summary>
    /// Informace o kopírování/odstranění strany A pro jeden stavební objekt.
    /// Slouží jako datový model pro DevExpress GridControl.
    /// </summary>
    public class StavebniObjektStranaAInfoGridModel
    {
        /// <summary>
        /// ID stavebního objektu.
        /// </summary>
        [Display(Name = "ID")]
        [ColumnWidth(70, true)]
        public int ID { get; set; }

        /// <summary>
        /// Název stavebního objektu.
        /// </summary>
        [Display(Name = "Název")]
        [Multiline]
        public string Nazev { get; set; }

        /// <summary>
        /// Seznam řad stavebního objektu (odřádkované).
        /// </summary>
        [Display(Name = "Řada")]
        [Multiline]
        public string Rada { get; set; }

        /// <summary>
        /// Typ FIDIC textově.
        /// </summary>
        [Display(Name = "Typ FIDIC")]
        public string TypFidic { get; set; }

        /// <summary>
        /// Název sdružení zhotovitelů.
        /// </summary>
        [Display(Name = "Název sdružení zhotovitelů")]
        [Multiline]
        public string NazevSdruzeniZhotovitelu { get; set; }

        /// <summary>
        /// Seznam účastníků výstavby (odřádkovaný).
        /// </summary>
        [Display(Name = "Účastníci výstavby")]
        [Multiline]
        public string UcastniciVystavby { get; set; }

        /// <summary>
        /// Seznam dokumentace.
        /// </summary>
        [Display(Name = "Dokumentace")]
        public string Dokumentace { get; set; }

        /// <summary>
        /// Seznam dokladů.
        /// </summary>
        [Display(Name = "Doklady")]
        public string Doklady { get; set; }
    }
}
