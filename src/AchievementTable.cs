/*
 * Holds one achievement row: text ids resolved through the owning DataBase, object names, level
 * names and an optional prerequisite id. Rows come from JSON through DeserializeVirt, which
 * DataBaseTable.Deserialize calls after reading Id and Name. A smaller set of fields round-trips
 * through string dictionaries with Read and Write.
 */
using System.Collections.Generic;
using MiniJSON;

namespace DataBaseLib
{
    public class AchievementTable : DataBaseTable, IXmlReaderWriter
	{
        /// <summary>
        /// Keys shared by DeserializeVirt, Read and Write, so the JSON and string-dictionary forms
        /// use the same names for these three fields.
        /// </summary>
        private string GameObjectNameParam = "GameObjectName";
        private string IndexParam = "Index";
        private string ShiftYParam = "ShiftY";

        public int CaptionLocalized;
        public int ConditionLocalized;
        public int ResultLocalized;
        public string GameObjectName;
        public int Index;
	    public List<string> LevelNumber;
	    public int RequiredAchievementId;
        public string ColliderGameObjectName;
        public int ShiftY;

	    public override void DeserializeVirt(Dictionary<string, object> dict)
	    {
            dict.Deserialize(ref CaptionLocalized, "CaptionLocalized", MiniJsonHelper.ConvertInt);
            dict.Deserialize(ref ConditionLocalized, "ConditionLocalized", MiniJsonHelper.ConvertInt);
            dict.Deserialize(ref ResultLocalized, "ResultLocalized", MiniJsonHelper.ConvertInt);
            dict.Deserialize(ref GameObjectName, GameObjectNameParam, MiniJsonHelper.ConvertString);
            dict.Deserialize(ref Index, IndexParam, MiniJsonHelper.ConvertInt);
	        dict.Deserialize(ref LevelNumber, "LevelNumber", MiniJsonHelper.ConvertList(MiniJsonHelper.ConvertString));
	        dict.Deserialize(ref RequiredAchievementId, "RequiredAchievementId", MiniJsonHelper.ConvertInt);
            dict.Deserialize(ref ColliderGameObjectName, "ColliderGameObjectName", MiniJsonHelper.ConvertString);
            dict.Deserialize(ref ShiftY, ShiftYParam, MiniJsonHelper.ConvertInt);
	    }

        /// <summary>
        /// Each getter passes its id to DataBase.GetLocalizedText(int), which throws when the id is
        /// not in the loaded text table, so DataBase must be set first.
        /// </summary>
        public string GetCaption()
        {
            return DataBase.GetLocalizedText(CaptionLocalized);
        }

        public string GetCondition()
        {
            return DataBase.GetLocalizedText(ConditionLocalized);
        }

        public string GetResult()
        {
            return DataBase.GetLocalizedText(ResultLocalized);
        }

        public AchievementTable GetRequiredAchievement()
        {
            // Zero means no prerequisite. Any other id is looked up with the dictionary indexer,
            // so a missing id throws KeyNotFoundException, and AchievementTable stays null unless
            // the DataBase has loaded all tables.
            if (RequiredAchievementId == 0) return null;
            return DataBase.AchievementTable[RequiredAchievementId];
        }

        /// <summary>
        /// Only Id, Name, GameObjectName, Index and ShiftY are read; the other fields keep their
        /// current values. A missing key or non-numeric text throws.
        /// </summary>
        public void Read(Dictionary<string, string> dict)
        {
            ReadBase(dict);
            GameObjectName = dict[GameObjectNameParam];
            Index = int.Parse(dict[IndexParam]);
            ShiftY = int.Parse(dict[ShiftYParam]);
        }

        /// <summary>
        /// Uses Add, so dict must not already hold any of these keys.
        /// </summary>
        public void Write(Dictionary<string, string> dict)
        {
            WriteBase(dict);
            dict.Add(GameObjectNameParam, GameObjectName);
            dict.Add(IndexParam, Index.ToString());
            dict.Add(ShiftYParam, ShiftY.ToString());
        }
    }
}
