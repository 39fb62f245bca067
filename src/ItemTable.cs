/*
 * Describes one item record and fills it from two formats. DeserializeVirt reads a parsed JSON
 * dictionary. Read and Write exchange string pairs with XmlHelper. GetCaption turns the stored
 * text id into display text through the owning database.
 */
using System;
using System.Collections.Generic;

namespace DataBaseLib
{
	public class ItemTable : DataBaseTable, IXmlReaderWriter
	{
		public int				CaptionLocalized;
		public int				Price;
		public string 			GameObjectName;
		public int				Index;
		public string			Sprite;
		public ItemType			Type;

		/// <summary>
		/// Keys for the string-pair exchange, which Read and Write share. Renaming one changes the
		/// XML child element name that stores the field.
		/// </summary>
		string	PriceParam = "Price";
		string	GameObjectNameParam = "GameObjectName";
		string	IndexParam = "Index";
		string	SpriteParam = "Sprite";
		string	TypeParam = "Type";

		/// <summary>
		/// Each call pairs one field with its JSON key and a converter. Type is built from an
		/// integer cast to ItemType. CaptionLocalized comes only from this JSON path, because the
		/// XML pair does not carry it.
		/// </summary>
		public override void DeserializeVirt(Dictionary<string, object> dict)
		{
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.CaptionLocalized,	"CaptionLocalized",	x => MiniJSON.MiniJsonHelper.ConvertInt(x));
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.Price,				"Price",		x => MiniJSON.MiniJsonHelper.ConvertInt(x));
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.GameObjectName,		"GameObjectName", x => MiniJSON.MiniJsonHelper.ConvertString(x));
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.Index,				"Index",		x => MiniJSON.MiniJsonHelper.ConvertInt(x));
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.Sprite,				"Sprite",		x => MiniJSON.MiniJsonHelper.ConvertString(x));
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.Type,				"Type",			MiniJSON.MiniJsonHelper.ConvertEnum<ItemType>(i => (ItemType)i));
		}

		public string GetCaption()
		{
			return this.DataBase.GetLocalizedText(this.CaptionLocalized);
		}

		#region IXmlReaderWriter implementation
		/// <summary>
		/// The indexer throws KeyNotFoundException when a key is missing, and int.Parse throws
		/// FormatException on non-numeric text. For example, a Type value of "3" becomes
		/// ItemType.Expensive.
		/// </summary>
		public void Read(Dictionary<string, string> dict)
		{
			this.ReadBase(dict);
			this.Price =			int.Parse(dict[this.PriceParam]);
			this.GameObjectName =	dict[this.GameObjectNameParam];
			this.Index =			int.Parse(dict[this.IndexParam]);
			this.Sprite =			dict[this.SpriteParam];
			this.Type =				(ItemType)int.Parse(dict[this.TypeParam]);
		}

		/// <summary>
		/// dict.Add throws if a key is already present, so the caller must pass a dictionary that
		/// holds none of these keys. XmlHelper clears its dictionary between records for this
		/// reason. Type is written as its integer code.
		/// </summary>
		public void Write(Dictionary<string, string> dict)
		{
			this.WriteBase(dict);
			dict.Add(this.PriceParam, this.Price.ToString());
			dict.Add(this.GameObjectNameParam, this.GameObjectName);
			dict.Add(this.IndexParam, this.Index.ToString());
			dict.Add(this.SpriteParam, this.Sprite);
			dict.Add(this.TypeParam, ((int)this.Type).ToString());
		}
		#endregion
	}
}
