/*
 * Extends the parent contract with a settable list holding the path from the root.
 */
using System.Collections.Generic;

namespace Selnotor.TreeStructures
{
    public interface IWithParentWithPathFromRoot<T> : IWithParent<T>
        where T : IWithParentWithPathFromRoot<T>
    {
        IList<T> PathFromRoot { get; set; }
    }
}
