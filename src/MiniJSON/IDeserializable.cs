using System.Collections.Generic;

namespace MiniJSON
{
	/// <summary>
	/// A row that fills itself from one JSON object, as parsed by Json.Deserialize.
	/// </summary>
	public interface IDeserializable
	{
		void Deserialize(Dictionary<string, object> dict);
	}
}
