/*
 * Loads the game's data tables from JSON text files and answers lookups against them. The
 * constructor always loads the localized text table; every other table is loaded only when asked,
 * either in the constructor or later through LoadOther. Each loaded row gets a back-reference to
 * this instance so it can resolve its own text. Localized text can also be replaced wholesale from
 * XML. Numbers are formatted with a thousands splitter chosen through SetNumberSplitterType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiniJSON;
using Utils;

namespace DataBaseLib
{
	public class DataBase : ILocalizer
	{
		private readonly string Path;
		private readonly IResourceLoader ResourceLoader;
        public Dictionary<int, LocalizedTextTable> LocalizedTextTable;
	    public Dictionary<int, LevelTable> LevelTable;
	    public Dictionary<int, GlobalConstantTable> GlobalConstantTable;
	    public Dictionary<int, PuzzleTable> PuzzleTable;
	    public Dictionary<int, QuestionTable> QuestionTable;
	    public Dictionary<int, ItemTable> ItemTable;
	    public Dictionary<int, AchievementTable> AchievementTable;
	    public Dictionary<int, BonusTable> BonusTable;
	    public Dictionary<int, SublevelTable> SublevelTable;
        /// <summary>
        /// None by default, so GetLocalizedNumber returns plain digits until SetNumberSplitterType
        /// is called.
        /// </summary>
        private NumberSplitterType NumberSplitterType = NumberSplitterType.None;

        public DataBase(string path, IResourceLoader resourceLoader, bool loadAllTables)
		{
		    Path = path;
		    ResourceLoader = resourceLoader;
		    LocalizedTextTable = Load<LocalizedTextTable>();
		    if (loadAllTables)
		    {
		        LoadOther(path, resourceLoader);
		    }
		}

	    public void SetNumberSplitterType(NumberSplitterType numberSplitterType)
	    {
	        NumberSplitterType = numberSplitterType;
	    }

        /// <summary>
        /// Reads through the Path and ResourceLoader fields set in the constructor, not through its
        /// own arguments. Each of these tables stays null until this runs.
        /// </summary>
        public void LoadOther(string path, IResourceLoader resourceLoader)
        {
            LevelTable = Load<LevelTable>();
            GlobalConstantTable = Load<GlobalConstantTable>();
            PuzzleTable = Load<PuzzleTable>();
            QuestionTable = Load<QuestionTable>();
            ItemTable = Load<ItemTable>();
            AchievementTable = Load<AchievementTable>();
            BonusTable = Load<BonusTable>();
            SublevelTable = Load<SublevelTable>();
        }

        private Dictionary<int, T> Load<T>() where T : DataBaseTable, new()
        {
			// The file name is Path plus the type name: for example, Path "Data/" with T
			// LevelTable gives "Data/LevelTable.txt".
			string text = ResourceLoader.ReadAllText(Path + typeof(T).Name + ".txt");
            Dictionary<int, T> table = MiniJsonHelper.ConvertDictionary<T>(MiniJsonHelper.ConvertType<T>)(Json.Deserialize(text));
            // Setting DataBase on every row lets row methods such as GetCaption reach the
            // localized text.
            foreach (var t in table)
                t.Value.DataBase = this;
            return table;
        }

		public string GetLocalizedText(LocalizedTextType type)
		{
			// A linear scan that returns the first match. A missing type yields a placeholder such
			// as "(Text 7)" instead of throwing, unlike the int overload below.
			LocalizedTextTable table = LocalizedTextTable.Values.FirstOrDefault(l => l.LocalizedTextType == type);
			if (table == null)
				return string.Format("(Text {0})", (int) type);
			return table.GetText();
		}

        public GlobalConstantTable GetGlobalConstant(GlobalConstantType type)
        {
            // Uses the same first-match scan as above, but a missing entry throws; GetLevel and
            // GetBonus follow the same pattern.
            GlobalConstantTable table = GlobalConstantTable.Values.FirstOrDefault(l => l.Type == type);
            if (table == null)
                throw new Exception(string.Format("Can not find global constant with type '{0}'", type));
            return table;
        }

	    public LevelTable GetLevel(int levelIndex)
	    {
            LevelTable table = LevelTable.Values.FirstOrDefault(l => l.Index == levelIndex);
	        if (table == null)
	            throw new Exception(string.Format("Can not find level with index '{0}'", levelIndex));
	        return table;
	    }

	    public BonusTable GetBonus(BonusType bonusType)
	    {
            BonusTable table = BonusTable.Values.FirstOrDefault(l => l.Type == bonusType);
	        if (table == null)
	            throw new Exception(string.Format("Can not find bonus with type '{0}'", bonusType));
	        return table;
	    }

        public void LoadLocalizationFromXml(IResourceLoader resourceLoader, string filePath)
        {
            // Replaces the whole text table. XML statuses are dropped, and only the
            // LocalizedTextTable of each record is kept.
            LocalizedTextTable = LocalizationHelper.LoadFromXml(resourceLoader, filePath, this)
                .ToDictionary(r => r.Key, r => r.Value.LocalizedTextTable);
        }

        public string GetLocalizedText(int localizedTextTableId)
        {
            if (!LocalizedTextTable.ContainsKey(localizedTextTableId))
                throw new Exception(string.Format("There is no text with localizedTextTableId = {0}", localizedTextTableId));
            return LocalizedTextTable[localizedTextTableId].GetText();
        }

        public string GetLocalizedNumber(int number)
        {
            // Any value outside the three handled members throws InvalidCastException.
            switch (NumberSplitterType)
            {
                case NumberSplitterType.None:
                    return number.ToString();
                case NumberSplitterType.Dot:
                    return GetNumberWithSplitter(number, '.');
                case NumberSplitterType.Space:
                    return GetNumberWithSplitter(number, ' ');
                default:
                    throw new InvalidCastException();
            }
        }

        public string GetNumberWithSplitter(int number, char splitter)
        {
            string result = "";
            // Peels off three digits at a time from the right. For example, 1234567 with '.' takes
            // 567 and then 234, leaving 1, which gives 1, then '.' and Digit3 of 234, then '.' and
            // Digit3 of 567. Numbers below 1000, including every negative number, skip the loop
            // and come out unsplit.
            while (number >= 1000)
            {
                int last3Digit = number % 1000;
                result = splitter + last3Digit.Digit3() + result;
                number /= 1000;
            }
            result = number + result;
            return result;
        }
	}
}
