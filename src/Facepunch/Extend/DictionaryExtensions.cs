/*
 * Builds a new dictionary with the same key-value pairs; the keys and values themselves are not
 * cloned.
 */
using System.Collections.Generic;

namespace Facepunch.Extend
{
	public static class DictionaryExtensions
	{
        public static Dictionary<TKey, TValue> Clone<TKey, TValue>(this Dictionary<TKey, TValue> dict)
        {
            return new Dictionary<TKey, TValue>(dict);
        }
	}
}
