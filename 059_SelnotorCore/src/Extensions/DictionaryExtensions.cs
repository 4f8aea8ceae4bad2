/*
 * Looks up a key and returns the value type's default when the key is missing: null for reference
 * types, zero for numbers.
 */
using System.Collections.Generic;

namespace Selnotor.Core.Extensions
{
    public static class DictionaryExtensions
    {
        public static TValue GetValueOrDefault<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key)
        {
            if(dictionary.TryGetValue(key, out var value))
            {
                return value;
            }

            return default;
        }


    }
}
