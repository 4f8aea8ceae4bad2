/*
 * Named category holding the ID of its parent category, or null.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace;

using global::Selnotor.Core.Models;

public class KategorieTypuStrojeSimple :
    NamedEntity
{
    public int? ParentID
    {
        get;
        set;
    }
}
