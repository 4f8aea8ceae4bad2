/*
 * Helpers that read, search and compare collections of entities by their IDs.
 */
using System.Collections.Generic;
using System.Linq;
using Selnotor.Core.Models.Interfaces;

namespace Selnotor.Core.Models
{
    public static class IEntityExtensions
    {

        public static List<int> GetIDs<T>(this IEnumerable<T> items)
            where T : IEntity
        {
            return items.Select(item => item.ID).ToList();
        }

        public static T FindByID<T>(this IEnumerable<T> items, int ID)
            where T : IEntity
        {
            // Returns the first match, or default (null for classes) when no item has the ID.
            return items.Where(item => item.ID == ID).FirstOrDefault();
        }


        public static bool ContainsSameIDs<T>(this List<T> list1, List<T> list2)
            where T : IEntity
        {
            var ids1 = GetIDs(list1);
            var ids2 = GetIDs(list2);
            return ContainsSameIDs(ids1, ids2);
        }

        public static bool ContainsSameIDs(this List<int> ids1, List<int> ids2)
        {
            // Compares the lists as sets, ignoring order and repeats, so [1,1,2] and [2,1] count
            // as the same.
            return 
                !ids1.Except(ids2).Any() 
                &&
                !ids2.Except(ids1).Any();
        }


    }
}
