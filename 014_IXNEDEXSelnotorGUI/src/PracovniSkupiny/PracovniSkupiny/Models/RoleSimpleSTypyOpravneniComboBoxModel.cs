/*
 * Flat, display-only view of a role for a combo box. It holds name, StranaSmlouvy, Profese,
 * Skupina and PovinneTypyOpraveni as text, and keeps the ID out of generated fields.
 */
using System.ComponentModel.DataAnnotations;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models
{
    public class RoleSimpleSTypyOpravneniComboBoxModel : NamedEntity
    {
        [Display(AutoGenerateField = false)]
        public override int ID { get; set; }

        [Display(Name = "Název")]
        public override string Nazev { get; set; }

        [Display(Name = "Strana smlouvy")]
        public string StranaSmlouvy { get; set; }

        [Display(Name = "Profese")]
        public bool Profese { get; set; }

        [Display(Name = "Skupina")]
        public string Skupina { get; set; }

        [Display(Name = "Vyžadované typy oprávnění/autorizací/osvědčení")]
        public string PovinneTypyOpraveni { get; set; }
    }
}
