/*
 * Links tree items held in a dictionary keyed by ID: each item gets a Children list if it has
 * none, its Parent is looked up from ParentID, and it is appended to that parent's Children unless
 * skipAddChild is set. Items without a ParentID get a null Parent. DestroyTree breaks the links by
 * clearing Parent and Children on every item in a list.
 */
using System.Collections.Generic;

namespace Selnotor.TreeStructures.Extensions
{
    public static class ITreeEntityExtensions
    {
        public static void BuildTree<T>(this IDictionary<int, T> items, bool skipMissingParents = false, bool skipAddChild = false) where T : class, ITreeEntity<T>
        {
            foreach (var item in items.Values)
            {
                if (item.Children == null)
                {
                    item.Children = new List<T>();
                }

                if (!item.ParentID.HasValue)
                {
                    item.Parent = null;
                    continue;
                }

                var parentID = item.ParentID.Value;

                items.TryGetValue(parentID, out var parent);

                // A ParentID missing from the dictionary throws unless skipMissingParents is set;
                // in that case the item's Parent is left as it was.
                if (parent == null)
                {
                    if (!skipMissingParents)
                    {
                        throw new KeyNotFoundException($"Tree item ID {parentID} was not found while building tree.");
                    }

                    continue;
                }

                item.Parent = parent;

                if (!skipAddChild)
                {
                    parent.AddChild(item);
                }
            }
        }

        public static void DestroyTree<T>(this List<T> items) where T : class, ITreeEntity<T>
        {
            foreach (var item in items)
            {
                item.Parent = null;
                item.Children = null;
            }
        }
    }
}
