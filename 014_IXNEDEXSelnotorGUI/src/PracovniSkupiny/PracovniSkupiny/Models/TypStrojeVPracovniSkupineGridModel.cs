/*
 * Grid row with a row status for an entry holding TypStrojeID, Kategorie, Nazev, Popis and a
 * count, Pocet.
 */
using System.ComponentModel.DataAnnotations;
using Selnotor.Core.Models;
using WinForms.GridHelpers.Annotations;
using WinForms.GridHelpers.RowWithStatus;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models
{
    public class TypStrojeVPracovniSkupineGridModel : NamedEntity, IRowWithStatus<TypStrojeVPracovniSkupineGridModel>
    {
        [Display(AutoGenerateField = false)]
        public int TypStrojeID { get; set; }

        [ColumnWidth(75, true)]
        [Display(Name = "ID")]
        public override int ID { get; set; }

        /// <summary>
        /// Display names do not match property names: Kategorie is shown as "Popis" and Popis as
        /// "Parametr".
        /// </summary>
        [Display(Name = "Popis", Description = "Zatřízení")]
        public string Kategorie { get; set; }

        [Display(Name = "Výrobní označení")]
        public override string Nazev { get; set; }

        [Display(Name = "Parametr")]
        public string Popis { get; set; }

        [ColumnWidth(100, true)]
        [Display(Name = "Počet")]
        public int Pocet { get; set; }

        #region IRowWithStatus Members

        [Display(AutoGenerateField = false)]
        public RowStatus Status { get; set; }

        public TypStrojeVPracovniSkupineGridModel DeepCopy()
        {
            // No list or nested object is declared here, so MemberwiseClone gives an independent
            // copy of these members.
            return this.MemberwiseClone() as TypStrojeVPracovniSkupineGridModel;
        }

        public bool IsModifiedComparedTo(object other)
        {
            var otherDetails = other as TypStrojeVPracovniSkupineGridModel;
            // Only Pocet is compared. Changing 2 to 3 returns true, while an edited Popis or
            // Kategorie alone returns false.
            return Pocet != otherDetails.Pocet;
        }

        #endregion
    }
}
