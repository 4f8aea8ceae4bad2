/*
 * Abstract named entity that implements the tree contract with plain auto-properties. Children
 * starts as an empty list, so AddChild works at once, while Parent and PathFromRoot stay null
 * until they are set.
 */
using System.Collections.Generic;
using Selnotor.Core.Models;

namespace Selnotor.TreeStructures
{
    public abstract class NamedTreeEntityWithPathFromRoot<T> : NamedEntity, ITreeEntityWithPathFromRoot<T>
        where T : ITreeEntityWithPathFromRoot<T>
    {
        public int? ParentID { get; set; }
        public T Parent { get; set; }
        public IList<T> PathFromRoot { get; set; }

        public IList<T> Children { get; set; } = new List<T>();

        public void AddChild(T child)
        {
            Children.Add(child);
        }
    }
}
