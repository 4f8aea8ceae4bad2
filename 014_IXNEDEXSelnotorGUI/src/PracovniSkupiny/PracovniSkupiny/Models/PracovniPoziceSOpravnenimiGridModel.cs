/*
 * Grid row for a role, holding ID, Nazev, Profese and the role group name. It also keeps the
 * source object in Original, which generated fields skip.
 */
using System.ComponentModel.DataAnnotations;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using Selnotor.Core.Models;
using WinForms.GridHelpers.RowWithStatus;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models
{
    public class PracovniPoziceSOpravnenimiGridModel : NamedEntity, IDeepCopiable<PracovniPoziceSOpravnenimiGridModel>
    {
        [Display(AutoGenerateField = false)]
        public RoleSimpleSTypyOpravneni Original { get; set; }

        [Display(Name = "ID")]
        public override int ID { get; set; }

        [Display(Name = "Název")]
        public override string Nazev { get; set; }

        [Display(Name = "Profese")]
        public bool Profese { get; set; }

        [Display(Name = "Skupina role/profese")]
        public string SkupinaRole { get; set; }

        #region IDeepCopiable

        public PracovniPoziceSOpravnenimiGridModel DeepCopy()
        {
            // This is a shallow copy, so the clone shares the same Original object and changes
            // made through one row's Original show in the other.
            return this.MemberwiseClone() as PracovniPoziceSOpravnenimiGridModel;
        }

        #endregion
    }
}
