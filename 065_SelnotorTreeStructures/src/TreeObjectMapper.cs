/*
 * Copies a tree into another node type. The supplied function maps a single node, then Map
 * recurses into each input child, sets the mapped child's Parent to the new node, and appends the
 * child to that node's Children.
 */
using System;

namespace Selnotor.TreeStructures
{
    public class TreeObjectMapper<TInput, TOutput>
        where TInput : ITreeObject<TInput>, new()
        where TOutput : ITreeObject<TOutput>, new()
    {
        readonly Func<TInput, TOutput> simpleMapper;

        public TreeObjectMapper(Func<TInput, TOutput> simpleMapper)
        {
            this.simpleMapper = simpleMapper;
        }

        public TOutput Map(TInput item)
        {
            var mapped = simpleMapper(item);

            foreach (var child in item.Children)
            {
                var recursivelyMappedChild = Map(child);

                recursivelyMappedChild.Parent = mapped;
                mapped.Children.Add(recursivelyMappedChild);
            }

            return mapped;
        }
    }
}
