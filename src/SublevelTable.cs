/*
 * Holds one sublevel record: an index and two integer amounts, Money and Coin. DeserializeVirt
 * fills all three from parsed JSON, using an integer converter for each field.
 */
using System;
using System.Collections.Generic;

namespace DataBaseLib
{
	public class SublevelTable : DataBaseTable
	{
		public int	Index;

		public int	Money;
		public int	Coin;

		public override void DeserializeVirt(Dictionary<string, object> dict)
		{
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.Index,			"Index",					x => MiniJSON.MiniJsonHelper.ConvertInt(x));
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.Money,			"Money",					x => MiniJSON.MiniJsonHelper.ConvertInt(x));
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.Coin,			"Coin",						x => MiniJSON.MiniJsonHelper.ConvertInt(x));
		}
	}
}
