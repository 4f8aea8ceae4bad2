/*
 * Reshapes dictionaries of lists. MapDictionary filters and converts each list but keeps every
 * key. ToObjectsDictionary turns a map of ID to IDs into a map of entity to entities by looking
 * the IDs up in two supplied lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selnotor.Core.Models.Interfaces;

namespace Selnotor.Core.Mapping
{
    public static class DictionaryMappingExtensions
    {
        public static Dictionary<TKey, List<TValueNew>> MapDictionary<TKey, TValueOld, TValueNew>(
            this Dictionary<TKey, List<TValueOld>> dictionary,
            Func<TValueOld, bool> filter,
            Func<TValueOld, TValueNew> transformationFunction)
        {

            // The result is a new dictionary, so the input is not changed. Each key is kept, even
            // when filtering leaves its list empty.
            var dictionaryNew = new Dictionary<TKey, List<TValueNew>>();
            foreach (var key in dictionary.Keys)
            {
                var filteredListValues = dictionary[key].Where(filter).ToList();
                var transformedListValues = filteredListValues.Select(item => transformationFunction(item)).ToList();
                dictionaryNew[key] = transformedListValues;
            }

            return dictionaryNew;
        }


        public static Dictionary<T1, List<T2>> ToObjectsDictionary<T1, T2>(
            Dictionary<int, List<int>> inputDict,
            List<T1> list1,
            List<T2> list2
        )
            where T1 : IEntity
            where T2 : IEntity
        {
            // ToDictionary throws if either list holds two entities with the same ID.
            var dict1 = list1.ToDictionary(item => item.ID);
            var dict2 = list2.ToDictionary(item => item.ID);

            var resultDict = new Dictionary<T1, List<T2>>();

            foreach (var kvp in inputDict)
            {
                // Keys with no matching entity in list1 are left out. IDs missing from list2 are
                // dropped from the list, so {1:[5,9]} with only ID 5 in list2 gives entity 1
                // mapped to [entity 5].
                if (dict1.TryGetValue(kvp.Key, out var objKey))
                {
                    var objValuesList = kvp.Value
                        .Where(id => dict2.ContainsKey(id))
                        .Select(id => dict2[id])
                        .ToList();

                    resultDict[objKey] = objValuesList;
                }
            }

            return resultDict;
        }

    }
}
