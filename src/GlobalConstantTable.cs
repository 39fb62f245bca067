/*
 * Stores one named constant as raw text; DataBase.GetGlobalConstant finds it by Type, and the
 * getters convert it on each call.
 */
using System.Collections.Generic;
using System.Globalization;
using MiniJSON;

namespace DataBaseLib
{
    public class GlobalConstantTable : DataBaseTable
	{
	    public GlobalConstantType Type;
        public string Value;

        public override void DeserializeVirt(Dictionary<string, object> dict)
        {
            dict.Deserialize(ref Type, "Type", MiniJsonHelper.ConvertEnum<GlobalConstantType>(i => (GlobalConstantType) i));
            dict.Deserialize(ref Value, "Value", MiniJsonHelper.ConvertString);
        }

	    public string GetString()
	    {
	        return Value;
	    }

        /// <summary>
        /// Invariant culture means "1.5" parses the same under every device locale. Text that does
        /// not parse throws on every call, not at load time.
        /// </summary>
        public float GetFloat()
        {
            return float.Parse(Value, CultureInfo.InvariantCulture);
        }

        public int GetInt()
        {
            return int.Parse(Value, CultureInfo.InvariantCulture);
        }
	}
}
