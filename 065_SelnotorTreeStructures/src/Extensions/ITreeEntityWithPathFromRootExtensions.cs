using System.Collections.Generic;
using System.Linq;

namespace Selnotor.TreeStructures.Extensions
{
    public static class ITreeEntityWithPathFromRootExtensions
    {
        /// <summary>
        /// Builds trees and fills PathFromRoot for tree items.
        /// If skipMissingParents is false, then item's all ancestors need to be in collection. Otherwise exception occurs.
        /// If skipMissingParents is true, then it skips missing parents and stops filling PathFromRoot for item.
        /// Caution if PathFromRoot of any item in List is not null.
        /// </summary>
        /// <typeparam name="T">Type of tree item, that is ITreeEntityWithPathFromRoot.</typeparam>
        /// <param name="skipMissingParents">If true, does not throw an exception when parent is missing. Parents are retrieved from current collection.</param>
        public static void BuildTreeAndFillPathFromRoot<T>(this List<T> items, bool skipMissingParents = false) where T : class, ITreeEntityWithPathFromRoot<T>
        {
            // ToDictionary throws on duplicate IDs, and the tree must be fully linked before any
            // path is filled.
            items.ToDictionary(item => item.ID, item => item).BuildTree(skipMissingParents);

            // FillPathFromRoot throws if an item's PathFromRoot is already set, so call
            // DestroyPathFromRoot before building again.
            foreach (var item in items)
            {
                item.FillPathFromRoot(skipMissingParents);
            }
        }

        /// <summary>
        /// Relinks a subtree from its Children lists, which stay as they are. Only items under the
        /// given item are looked up. Its own parent is outside that set, so skipMissingParents must
        /// be true when the item has a ParentID.
        /// </summary>
        public static void ReconstructTreeAndPathFromRootFromChildren<T>(this T item, bool skipMissingParents = false) where T : class, ITreeEntityWithPathFromRoot<T>
        {
            // The children already sit in the Children lists, so adding them again would make
            // duplicates.
            const bool skipAddChild = true;

            var descendants = item.GetSubtreeAsList();

            // Paths are cleared first because FillPathFromRoot refuses to overwrite a filled path.
            foreach (var descendant in descendants)
            {
                descendant.PathFromRoot = null;
            }

            descendants.ToDictionary(treeItem => treeItem.ID, treeItem => treeItem).BuildTree(skipMissingParents, skipAddChild);

            foreach (var descendant in descendants)
            {
                descendant.FillPathFromRoot(skipMissingParents);
            }
        }

        public static void DestroyTreeAndPathFromRoot<T>(this List<T> items) where T : class, ITreeEntityWithPathFromRoot<T>
        {
            items.DestroyTree();
            items.DestroyPathFromRoot();
        }
        
    }
}
