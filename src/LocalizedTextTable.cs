/*
 * Stores one localized text record. It holds a LocalizedTextType code, a per-language text map and
 * two plain strings. JSON fills all four fields through DeserializeVirt. The XML pair, Read and
 * Write, carries only RuText and TranslateText.
 */
using System.Collections.Generic;

namespace DataBaseLib
{
	public class LocalizedTextTable : DataBaseTable, IXmlReaderWriter
	{
		public LocalizedTextType				LocalizedTextType;
		public Dictionary<Language, string>		Text;

		public string				RuText;
		public string				TranslateText;

		public override void DeserializeVirt(Dictionary<string, object> dict)
		{
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.LocalizedTextType,	"LocalizedTextType",	MiniJSON.MiniJsonHelper.ConvertEnum<LocalizedTextType>(i => (LocalizedTextType)i));
			// The map keys arrive as integers and are cast to Language, and each value is
			// converted to a string.
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.Text,				"Text",					MiniJSON.MiniJsonHelper.ConvertDictionary(MiniJSON.MiniJsonHelper.ConvertEnum<Language>(i => (Language)i), x => MiniJSON.MiniJsonHelper.ConvertString(x)));
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.RuText,				RuTextParam,			x => MiniJSON.MiniJsonHelper.ConvertString(x));
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.TranslateText,		TranslateTextParam,		x => MiniJSON.MiniJsonHelper.ConvertString(x));
		}

		/// <summary>
		/// Only TranslateText is consulted. A null value gives the placeholder "(empty)", and an
		/// empty string is returned unchanged.
		/// </summary>
		public string GetText()
		{
			return 	this.TranslateText != null ? 
					this.TranslateText :
					"(empty)";
		}

		#region IXmlReaderWriter implementation

		/// <summary>
		/// Class-level constants, so DeserializeVirt can use them even though they appear later in
		/// the source.
		/// </summary>
		const string RuTextParam 		= "RuText";
		const string TranslateTextParam = "TranslateText";

		public void Read(Dictionary<string, string> dict)
		{
			this.ReadBase(dict);
			this.RuText =			dict[RuTextParam];
			this.TranslateText =	dict[TranslateTextParam];
		}

		public void Write(Dictionary<string, string> dict)
		{
			this.WriteBase(dict);
			dict.Add(RuTextParam, this.RuText);
			dict.Add(TranslateTextParam, this.TranslateText);
		}
		#endregion
	}
}
