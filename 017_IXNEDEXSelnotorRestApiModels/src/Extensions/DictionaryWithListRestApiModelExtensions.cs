/*
 * Converts between a Dictionary<TKey, List<TValue>> and a flat model. The flat model lists each
 * key once, lists each value once, and records the links between them as ID pairs, so an entity
 * shared by several keys is sent a single time. ToRestApiModel builds the flat form, and
 * FromRestApiModel rebuilds the dictionary by looking up IDs. The mapper class and the model-level
 * overloads only delegate to these two methods.
 */
using System.Collections.Generic;
using System.Linq;
using Selnotor.Core.Models;
using Selnotor.Core.Models.Interfaces;

namespace IXNEDEX.Selnotor.RestApi.Models.Extensions
{
    public interface IDictionaryWithListRestApiModel<TKey, TValue>
        where TKey : class, IEntity
        where TValue : class, IEntity
    {
        List<TKey> Keys { get; set; }
        List<TValue> Values { get; set; }
        /// <summary>
        /// Each pair holds a key's ID together with the IDs of that key's values, in the order of
        /// the key's list.
        /// </summary>
        List<KeyValuePair<int, List<int>>> Relations { get; set; }
    }

    public class DictionaryWithListRestApiModelMapper<TRestApiModel, TKey, TValue>
        where TRestApiModel : IDictionaryWithListRestApiModel<TKey, TValue>, new()
        where TKey : class, IEntity
        where TValue : class, IEntity
    {
        public TRestApiModel Map(Dictionary<TKey, List<TValue>> dictionary)
        {
            return dictionary.ToRestApiModel<TRestApiModel, TKey, TValue>();
        }

        public Dictionary<TKey, List<TValue>> Map(TRestApiModel restApiModel)
        {
            return restApiModel.FromRestApiModel<TRestApiModel, TKey, TValue>();
        }
    }

    public static class DictionaryWithListRestApiModelExtensions
    {
        public static TRestApiModel ToRestApiModel
            <TModel, TRestApiModel, TKey, TValue>(
                this TModel data)
            where TModel : IDictionaryWithListModel<TKey, TValue>, new()
            where TRestApiModel : IDictionaryWithListRestApiModel<TKey, TValue>, new()
            where TKey : class, IEntity
            where TValue : class, IEntity
        {
            return data.Dictionary.ToRestApiModel<TRestApiModel, TKey, TValue>();
        }

        public static TRestApiModel ToRestApiModel<TRestApiModel, TKey, TValue>(
            this Dictionary<TKey, List<TValue>> data)
            where TRestApiModel : IDictionaryWithListRestApiModel<TKey, TValue>, new()
            where TKey : class, IEntity
            where TValue : class, IEntity
        {
            // Example: {A(ID 1): [X(5), Y(6)], B(2): [X(5)]} yields Keys [A, B], Values [X, Y]
            // when the two X entries are equal under Distinct, and Relations [(1, [5, 6]), (2,
            // [5])].
            return new TRestApiModel()
            {
                Keys = data.Keys.ToList(),
                Values = data.Values.SelectMany(value => value).Distinct().ToList(),
                Relations = data.Select(kvp => new KeyValuePair<int, List<int>>(kvp.Key.ID,
                    kvp.Value.Select(role => role.ID).ToList())).ToList()
            };
        }

        public static TModel FromRestApiModel<TModel, TRestApiModel, TKey, TValue>(
            this TRestApiModel data)
            where TModel : IDictionaryWithListModel<TKey, TValue>, new()
            where TRestApiModel : IDictionaryWithListRestApiModel<TKey, TValue>, new()
            where TKey : class, IEntity
            where TValue : class, IEntity
        {
            return new TModel
            {
                Dictionary = FromRestApiModel<TRestApiModel, TKey, TValue>(data)
            };
        }

        public static Dictionary<TKey, List<TValue>> FromRestApiModel<TRestApiModel, TKey, TValue>(
            this TRestApiModel data)
            where TRestApiModel : IDictionaryWithListRestApiModel<TKey, TValue>, new()
            where TKey : class, IEntity
            where TValue : class, IEntity
        {
            // ToDictionary throws if two keys, or two values, share an ID; the indexer lookups
            // below throw KeyNotFoundException if a relation names an ID missing from Keys or
            // Values.
            var keys = data.Keys.ToDictionary(item => item.ID, item => item);
            var values = data.Values.ToDictionary(item => item.ID, item => item);

            var output = new Dictionary<TKey, List<TValue>>();
            // Only keys named in Relations reach the output, so a key in Keys with no relation is
            // dropped; a key ID listed twice keeps its last value list, because the indexer
            // overwrites.
            foreach (var relation in data.Relations)
            {
                var key = keys[relation.Key];
                var values2 = relation.Value;
                var list2 = new List<TValue>();
                foreach (var item in values2)
                    list2.Add(values[item]);

                output[key] = list2;
            }

            return output;
        }
    }
}
