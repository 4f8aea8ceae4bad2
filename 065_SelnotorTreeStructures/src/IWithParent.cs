/*
 * Contract for an object with a nullable parent ID and a parent reference.
 */
namespace Selnotor.TreeStructures
{
    public interface IWithParent<T>
    {
        int? ParentID { get; set; }
        T Parent { get; set; }
    }
}
