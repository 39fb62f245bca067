using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MiniJSON
{
	/// <summary>
	/// Converters from the parsed JSON values (Dictionary, List, long, double, string, bool) to the
	/// typed fields of the tables.
	/// </summary>
	public static class MiniJsonHelper
	{
		/// <summary>
		/// A key that the row lacks leaves value as it was.
		/// </summary>
		public static void Deserialize<T>(this Dictionary<string, object> dict, ref T value, string key, Func<object, T> convert)
		{
			object obj;
			if (dict.TryGetValue(key, out obj))
				value = convert(obj);
		}

		/// <summary>
		/// Takes JSON numbers and numeric strings, such as the keys of a JSON object.
		/// </summary>
		public static int ConvertInt(object obj)
		{
			return Convert.ToInt32(obj, CultureInfo.InvariantCulture);
		}

		public static string ConvertString(object obj)
		{
			return obj == null ? null : Convert.ToString(obj, CultureInfo.InvariantCulture);
		}

		public static Func<object, List<T>> ConvertList<T>(Func<object, T> convert)
		{
			return obj => ((IEnumerable<object>) obj).Select(convert).ToList();
		}

		public static Func<object, T> ConvertEnum<T>(Func<int, T> convert)
		{
			return obj => convert(ConvertInt(obj));
		}

		public static Func<object, Dictionary<K, V>> ConvertDictionary<K, V>(Func<object, K> convertKey, Func<object, V> convertValue)
		{
			return obj => ((Dictionary<string, object>) obj).ToDictionary(p => convertKey(p.Key), p => convertValue(p.Value));
		}

		public static Func<object, Dictionary<int, T>> ConvertDictionary<T>(Func<object, T> convert)
		{
			return ConvertDictionary(ConvertInt, convert);
		}

		public static T ConvertType<T>(object obj) where T : IDeserializable, new()
		{
			T result = new T();
			result.Deserialize((Dictionary<string, object>) obj);
			return result;
		}
	}
}
