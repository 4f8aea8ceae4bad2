/*
 * Builds a combo-box row for a role from an API role record, copying ID, name and help text and
 * taking StranaSmlouvy from the KomunikacniStrana name; Display attributes label the columns.
 */
using System.ComponentModel.DataAnnotations;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.GUI.StranaA
{
    public class RoleStranaAInfoComboBoxModel : NamedEntity
    {
        [Display(AutoGenerateField = false)]
        public override int ID { get; set; }
        [Display(Name = "Název")]
        public override string Nazev { get; set; }
        [Display(Name = "Strana smlouvy")]
        public string StranaSmlouvy { get; set; }
        [Display(Name = "Nápověda")]
        public string NapovedaProStranuA { get; set; }
    }

    public class RoleStranaAInfoComboBoxModelMapper
    {
        /// <summary>
        /// Both data and data.KomunikacniStrana must be non-null, or a NullReferenceException is
        /// thrown.
        /// </summary>
        public static RoleStranaAInfoComboBoxModel Map(API.Models.StranaA.RoleStranaAInfo data)
        {
            return new RoleStranaAInfoComboBoxModel
            {
                ID = data.ID,
                Nazev = data.Nazev,
                StranaSmlouvy = data.KomunikacniStrana.Nazev,
                NapovedaProStranuA = data.NapovedaProStranuA
            };
        }
    }
}
