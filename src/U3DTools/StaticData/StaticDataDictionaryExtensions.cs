/*
 * Extends Dictionary with a linear search that collects every key whose value passes a predicate.
 */
using System;
using System.Collections.Generic;

namespace U3DTools.StaticData
{
    public static class StaticDataDictionaryExtensions
    {
        /// <summary>
        /// Gives the keys whose value matches; false when none does.
        /// </summary>
        public static bool TryMatchValue<K, V>(this Dictionary<K, V> dic, out K[] keys, Func<V, bool> match)
        {
            // Keys come out in the dictionary's enumeration order. With no match, keys is an empty
            // array, not null.
            List<K> lstKeys = new List<K>();
            foreach (KeyValuePair<K, V> pair in dic)
            {
                if (match(pair.Value))
                    lstKeys.Add(pair.Key);
            }
            keys = lstKeys.ToArray();
            return keys.Length > 0;
        }
    }
}
