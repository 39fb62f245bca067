/*
 * Describes one bonus row read from JSON, with a price and sprite name for L2 and for L3.
 * DataBase.GetBonus finds a row by its Type; Id and Name come from the base class before
 * DeserializeVirt runs.
 */
using System.Collections.Generic;
using MiniJSON;

namespace DataBaseLib
{
    public class BonusTable : DataBaseTable
    {
        public BonusType Type;
        public int PriceL2;
        public string SpriteL2;
        public int PriceL3;
        public string SpriteL3;

        public override void DeserializeVirt(Dictionary<string, object> dict)
        {
            dict.Deserialize(ref Type, "Type", MiniJsonHelper.ConvertEnum<BonusType>(i => (BonusType) i));
            dict.Deserialize(ref PriceL2, "PriceL2", MiniJsonHelper.ConvertInt);
            dict.Deserialize(ref SpriteL2, "SpriteL2", MiniJsonHelper.ConvertString);
            dict.Deserialize(ref PriceL3, "PriceL3", MiniJsonHelper.ConvertInt);
            dict.Deserialize(ref SpriteL3, "SpriteL3", MiniJsonHelper.ConvertString);
        }
    }
}
