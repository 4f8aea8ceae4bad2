using System;
using System.Collections.Generic;
using System.Linq;

namespace Selnotor.TreeStructures.Extensions
{
    public static class IWithParentWithPathFromRootExtensions
    {
        /// <summary>
        /// Fills IList PathFromRoot from object Parent.
        /// If Parent is not missing parent is not collected - so this method should be used when DoNot Update information about parents
        /// if not object that is new and does not have pathFromRoot build.
        /// or if skipMissingParents is true parent existence check is skipped. 
        /// Uses Parent Object, thus Parent Object should be collected before.
        /// Sets it's PathFromRoot including item as last in path.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <param name="skipMissingParents">If true, does not check for presence of Parent.</param>
        public static void FillPathFromRoot<T>(this T obj, bool skipMissingParents = false) where T : IWithParentWithPathFromRoot<T>
        {
            // Only the item itself is checked. Ancestors are followed through Parent until it is
            // null, so a missing link higher up gives a shorter path with no error.
            if (!skipMissingParents)
            {
                obj.EnsureParentFilled();
            }

            if (obj.PathFromRoot != null)
            {
                throw new InvalidOperationException("Path from root is already filled!");
            }

            // Walks up from the item, so a cycle in Parent never ends. Example: C under B under A
            // gives [C, B, A], which is reversed to [A, B, C].
            var pathToRootList = obj.GetPathToRoot().ToList();

            pathToRootList.Reverse();
            obj.PathFromRoot = pathToRootList;
        }

        /// <summary>
        /// Returns list of items by going up by Parent. First Item in list is the item for which extension method is called.
        /// </summary>
        private static List<T> GetPathToRoot<T>(this T obj) where T : IWithParentWithPathFromRoot<T>
        {
            List<T> path = new List<T>();

            T currentObject = obj;

            while (currentObject != null)
            {
                path.Add(currentObject);
                currentObject = currentObject.Parent;
            }
            return path;
        }
        /// <summary>
        /// Sets PathFromRoot of items to null.
        /// </summary>
        public static void DestroyPathFromRoot<T>(this IEnumerable<T> items) where T : class, IWithParentWithPathFromRoot<T>
        {
            foreach (var item in items)
            {
                item.DestroyPathFromRoot();
            }
        }

        /// <summary>
        /// A null item is ignored.
        /// </summary>
        public static void DestroyPathFromRoot<T>(this T item) where T : class, IWithParentWithPathFromRoot<T>
        {
            if (item == null)
            {
                return;
            }

            item.PathFromRoot = null;
        }

        /// <summary>
        /// Check if the item is from the sub tree item that is super tree item.
        /// </summary>
        /// <param name="superTreeItem">Item that is item's parent, grand-parent, grand-grand-parent or any direct/indirect subtree item</param>
        public static bool IsFromSubTree<T>(this T item, T superTreeItem) where T : IWithParentWithPathFromRoot<T>
        {
            if (item.PathFromRoot == null)
            {
                throw new InvalidOperationException("Path from root is not filled.");
            }

            return item.PathFromRoot.Contains(superTreeItem);
        }
    }
}
