/*
 * Machine type category as a tree node, with Parent, PathFromRoot and Children. AddChild only
 * appends to Children; it sets neither the child's Parent nor its ParentID.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace;

using global::Selnotor.TreeStructures;

public class KategorieTypuStroje :
    KategorieTypuStrojeSimple,
    ITreeEntityWithPathFromRoot<KategorieTypuStroje>

{
    public KategorieTypuStroje? Parent
    {
        get;
        set; 
    }

    public IList<KategorieTypuStroje>? PathFromRoot
    {
        get;
        set; 
    }

    public void AddChild(KategorieTypuStroje child)
    {
        Children.Add(child);
    }

    public IList<KategorieTypuStroje> Children
    {
        get;
        set;
    } = new List<KategorieTypuStroje>();
}
