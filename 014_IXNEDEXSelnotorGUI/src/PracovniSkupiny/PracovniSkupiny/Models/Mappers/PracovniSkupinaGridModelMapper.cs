/*
 * Two static mappers turn API objects into GUI models: a work group becomes a grid row, and a role
 * with its required permission types becomes a combo-box item.
 */
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Pracovnici;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.Mechanizace.TypyStroju;
using System.Linq;
using Selnotor.Core.Mapping;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models.Mappers
{
    public class PracovniSkupinaGridModelMapper
    {
        public static PracovniSkupinaGridModel Map(API.Models.PracovniSkupiny.PracovniSkupiny.PracovniSkupina data)
        {
            // Osoby and Mechanizace hold lists whose items are mapped by their own mappers.
            // OsobyText and MechanizaceText join each item's ToString with Environment.NewLine,
            // giving one item per line, and an empty list gives an empty string.
            return new PracovniSkupinaGridModel
            {
                Original = data,
                ID = data.ID,
                Nazev = data.Nazev,
                Firma = data.Firma.Nazev,
                Typ = data.Typ.Nazev,
                Osoby = data.Osoby.MapAll(OsobaVPracovniSkupineGridModelMapper.Map),
                OsobyText = string.Join(System.Environment.NewLine, data.Osoby.Select(o => o.ToString())),
                Mechanizace = data.Mechanizace.MapAll(TypStrojeVPracovniSkupineGridModelMapper.Map),
                MechanizaceText = string.Join(System.Environment.NewLine, data.Mechanizace.Select(_ => _.ToString()))
            };
        }
    }

    public class RoleSimpleSTypyOpravneniComboBoxModelMapper
    {
        public static RoleSimpleSTypyOpravneniComboBoxModel Map(API.Models.Authorization.Normal.RoleSimpleSTypyOpravneni data)
        {
            // PovinneTypyOpraveni joins the names of the required permission types with ", ", so
            // two types named X and Y give "X, Y". StranaSmlouvy takes only the name of
            // KomunikacniStrana.
            return new RoleSimpleSTypyOpravneniComboBoxModel
            {
                ID = data.ID,
                Nazev = data.Nazev,
                StranaSmlouvy = data.KomunikacniStrana.Nazev,
                Profese = data.Profese,
                Skupina = data.SkupinaRole.Nazev,
                PovinneTypyOpraveni = string.Join(", ", data.PovinneTypyOpraveni.Select(t => t.Nazev))
            };
        }
    }
}
