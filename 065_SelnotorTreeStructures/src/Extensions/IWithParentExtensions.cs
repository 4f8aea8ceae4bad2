/*
 * Throws when an object has a ParentID but its Parent reference is still null; an object with no
 * ParentID always passes.
 */
using System;

namespace Selnotor.TreeStructures.Extensions
{
    public static class IWithParentExtensions
    {
        public static void EnsureParentFilled<T>(this IWithParent<T> obj)
        {
            if (obj.ParentID.HasValue && obj.Parent == null)
            {
                throw new InvalidOperationException("Parent is not filled according to ParentID!");
            }
        }
    }
}
