/*
 * Grid row for a person in a work group, with a row status. DeepCopy snapshots the row with its
 * own role ID list, and IsModifiedComparedTo compares rows by company ID and role IDs only.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using Selnotor.Core.Models;
using Selnotor.Users.API.Models;
using WinForms.GridHelpers.Annotations;
using WinForms.GridHelpers.RowWithStatus;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models
{
    public class OsobaVPracovniSkupineGridModel : Entity, IRowWithStatus<OsobaVPracovniSkupineGridModel>
    {
        [ColumnWidth(75, true)]
        [Display(Name = "ID")]
        public override int ID { get; set; }

        [Display(Name = "Jméno")]
        public string Jmeno { get; set; }

        [Multiline]
        [Display(Name = "Pracovní pozice (role/profese)")]
        public string RoleText { get; set; }
        /// <summary>
        /// RoleIDs is kept next to RoleText so that the modification check can compare IDs instead
        /// of the joined names.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public List<int> RoleIDs { get; set; }

        [Display(Name = "Firma")]
        public string Firma { get; set; }
        [Display(AutoGenerateField = false)]
        public int FirmaID { get; set; }

        #region IRowWithStatus Members

        [Display(AutoGenerateField = false)]
        public RowStatus Status { get; set; }

        public OsobaVPracovniSkupineGridModel DeepCopy()
        {
            var copy = this.MemberwiseClone() as OsobaVPracovniSkupineGridModel;
            // MemberwiseClone would share the list, so a new one is built and edits to the copy's
            // roles leave this row alone. RoleIDs must be non-null, because ToList throws on null.
            copy.RoleIDs = ((IEnumerable<int>)this.RoleIDs).ToList();
            return copy;
        }

        public bool IsModifiedComparedTo(object obj)
        {
            var other = obj as OsobaVPracovniSkupineGridModel;
            // Name, role text and ID are ignored. Changing only Jmeno yields false, while changing
            // FirmaID or the set of role IDs (as ContainsSameIDs judges it) yields true.
            return FirmaID != other.FirmaID
                || !IEntityExtensions.ContainsSameIDs(RoleIDs, other.RoleIDs);
        }

        #endregion
    }
}
