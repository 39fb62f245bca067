// Stand-in for the outside MiniJSON parser, which no package registry serves. Only the member that
// DataBaseLib calls is here, and the parsing is handed on to Newtonsoft.Json.
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MiniJSON
{
	public static class Json
	{
		/// <summary>
		/// Objects come back as Dictionary&lt;string, object&gt;, arrays as List&lt;object&gt;, whole
		/// numbers as long, other numbers as double, and strings, bool and null as they are.
		/// </summary>
		public static object Deserialize(string json)
		{
			using (var reader = new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None })
				return ToPlain(JToken.ReadFrom(reader));
		}

		private static object ToPlain(JToken token)
		{
			switch (token.Type)
			{
				case JTokenType.Object:
					return ((JObject) token).Properties().ToDictionary(p => p.Name, p => ToPlain(p.Value));
				case JTokenType.Array:
					return token.Select(ToPlain).ToList();
				case JTokenType.Integer:
					return token.Value<long>();
				case JTokenType.Float:
					return token.Value<double>();
				default:
					return ((JValue) token).Value;
			}
		}
	}
}
