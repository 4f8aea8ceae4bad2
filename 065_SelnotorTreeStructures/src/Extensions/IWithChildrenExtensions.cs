/*
 * Collects an item and all its descendants into one list using depth-first, pre-order recursion,
 * so the starting item comes first and each item comes before its children. A null item adds
 * nothing, but a non-null item whose Children is null throws.
 */
using System;
using System.Collections.Generic;

namespace Selnotor.TreeStructures.Extensions
{
    public static class IWithChildrenExtensions
    {
        public static List<T> GetSubtreeAsList<T>(this T item) where T : class, ITreeEntity<T>
        {
            var subtreeItemsList = new List<T>();
            GetSubtreeInternal(item, subtreeItemsList);
            return subtreeItemsList;
        }

        private static void GetSubtreeInternal<T>(T item, List<T> items) where T : class, ITreeEntity<T>
        {
            if (item == null)
            {
                return;
            }

            if (item.Children == null)
            {
                throw new InvalidOperationException("Children collection is not initialized.");
            }

            items.Add(item);

            foreach (var child in item.Children)
            {
                GetSubtreeInternal(child, items);
            }
        }
    }
}
