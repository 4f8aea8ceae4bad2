/*
 * Machine type tied to one Stavba and to a category with its path, able to carry dynamic property
 * values. DynamicPropertyableID starts at 0 and PropertyValues starts as null until set.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace;

using IXNEDEX.Selnotor.API.Models.DynamicProperties;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using global::Selnotor.Core.Models;

public class TypStroje: NamedEntity, IDynamicPropertyable
{
    public override string Nazev { get; set; } = null!;

    public string? Popis { get; set; }

    public KategorieTypuStrojeWithPath Kategorie { get; set; } = null!;

    public StavbaSimple Stavba { get; set; } = null!;

    public int DynamicPropertyableID { get; set; } = 0;
    public List<DynamicPropertyValue> PropertyValues { get; set; } = null!;
}
