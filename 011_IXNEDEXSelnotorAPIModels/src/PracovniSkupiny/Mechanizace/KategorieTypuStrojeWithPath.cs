/*
 * Category with upward links only, its Parent and the PathFromRoot list, and no Children.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace;

using global::Selnotor.TreeStructures;

public class KategorieTypuStrojeWithPath :
    KategorieTypuStrojeSimple,
    IWithParentWithPathFromRoot<KategorieTypuStrojeWithPath>
{
    public KategorieTypuStrojeWithPath? Parent
    {
        get;
        set;
    }

    public IList<KategorieTypuStrojeWithPath>? PathFromRoot
    {
        get;
        set;
    }
}
