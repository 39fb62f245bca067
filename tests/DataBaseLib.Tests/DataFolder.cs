/*
 * Builds the test fixture: a uniquely named folder under the system temp path, filled in the
 * constructor with one JSON file per table, and a SystemResourceLoader rooted there. Each file is
 * a JSON object keyed by row id. The rows refer to each other by id (levels to puzzle 3 and
 * question 4, and levels, questions, items and achievements to text rows), so changing an id means
 * changing the rows that use it. Dispose removes the folder and everything in it.
 */
using System;
using System.IO;
using DataBaseLib;

namespace DataBaseLib.Tests
{
	/// <summary>
	/// A temporary folder holding one JSON file per table, read through a SystemResourceLoader.
	/// </summary>
	public sealed class DataFolder : IDisposable
	{
		/// <summary>
		/// Ends with the directory separator because Write and the loader's messages put file names
		/// straight after it; the GUID keeps concurrent fixtures apart.
		/// </summary>
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "DataBaseLibTests-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
		public readonly SystemResourceLoader Loader;

		public DataFolder()
		{
			Directory.CreateDirectory(Folder);
			Loader = new SystemResourceLoader(Folder);
			// Row 6 has no TranslateText and row 4 has no Text map; the tests rely on these gaps
			// for the "(empty)" and null cases.
			Write("LocalizedTextTable.txt", """
				{
					"1": { "Id": 1, "Name": "Caption", "LocalizedTextType": 2, "RuText": "Zamok", "TranslateText": "Castle", "Text": { "2": "Castle", "1": "Zamok" } },
					"2": { "Id": 2, "Name": "Description", "LocalizedTextType": 3, "RuText": "Opisanie", "TranslateText": "Swap the dots" },
					"3": { "Id": 3, "Name": "Question", "RuText": "Vopros", "TranslateText": "How many?" },
					"4": { "Id": 4, "Name": "Answer1", "TranslateText": "Three" },
					"5": { "Id": 5, "Name": "Answer2", "TranslateText": "Five" },
					"6": { "Id": 6, "Name": "NoTranslation" }
				}
				""");
			// Row 11 lacks DescriptionLocalization and MoneyMain and lists question 99, which has
			// no row; the tests use both for the missing-key and unknown-id cases.
			Write("LevelTable.txt", """
				{
					"10": { "Id": 10, "Name": "Level1", "Index": 1, "CaptionLocalized": 1, "DescriptionLocalization": 2, "PuzzleTableId": 3, "QuestionTableIdList": [4], "MoneyMain": 1500 },
					"11": { "Id": 11, "Name": "Level2", "Index": 2, "CaptionLocalized": 2, "PuzzleTableId": 3, "QuestionTableIdList": [4, 99] }
				}
				""");
			Write("PuzzleTable.txt", """
				{ "3": { "Id": 3, "Name": "Memory", "PuzzleType": 2, "Row": 4, "Column": 6, "Puzzle2ImageCount": 3, "Puzzle2MatchCount": 2, "Puzzle4HoleCount": 1 } }
				""");
			Write("QuestionTable.txt", """
				{ "4": { "Id": 4, "Name": "Q", "QuestionLocalized": 3, "AnswerLocalizedList": [4, 5] } }
				""");
			Write("ItemTable.txt", """
				{ "1": { "Id": 1, "Name": "Ruby", "CaptionLocalized": 1, "Price": 300, "GameObjectName": "ruby", "Index": 2, "Sprite": "ruby.png", "Type": 3 } }
				""");
			Write("AchievementTable.txt", """
				{
					"1": { "Id": 1, "Name": "First", "CaptionLocalized": 1, "ConditionLocalized": 2, "ResultLocalized": 3, "GameObjectName": "first", "Index": 1, "LevelNumber": ["1", "2"], "RequiredAchievementId": 0, "ShiftY": 5 },
					"2": { "Id": 2, "Name": "Second", "CaptionLocalized": 2, "GameObjectName": "second", "Index": 2, "RequiredAchievementId": 1, "ShiftY": -3 }
				}
				""");
			Write("BonusTable.txt", """
				{ "1": { "Id": 1, "Name": "Eye", "Type": 1, "PriceL2": 50, "SpriteL2": "eye2", "PriceL3": 90, "SpriteL3": "eye3" } }
				""");
			Write("SublevelTable.txt", """
				{ "1": { "Id": 1, "Name": "Sub", "Index": 1, "Money": 10, "Coin": 2 } }
				""");
			// Values are strings; row 2 holds a decimal point, which the culture test parses.
			Write("GlobalConstantTable.txt", """
				{
					"1": { "Id": 1, "Name": "StartHp", "Type": 1, "Value": "100" },
					"2": { "Id": 2, "Name": "MapRadius", "Type": 2, "Value": "12.5" }
				}
				""");
		}

		/// <summary>
		/// Text 7 has status New and type 5, while text 1 has no status attribute; the XML tests
		/// build their status and changeset checks on this.
		/// </summary>
		public const string LocalizationXml = """
			<localization>
				<text id="1" name="Caption" type="2">
					<en_bigfish text="Castle" />
					<ru_bigfish text="Zamok" />
				</text>
				<text id="7" name="Fresh" type="5" status="New">
					<en_ios text="Fresh text" />
				</text>
			</localization>
			""";

		/// <summary>
		/// The file name is relative to Folder, and no subfolder is created, so the folder part
		/// must already exist.
		/// </summary>
		public void Write(string file, string contents)
		{
			File.WriteAllText(Folder + file, contents);
		}

		public void Dispose()
		{
			// The delete is recursive, so files written by the tests go too, including those in
			// subfolders.
			Directory.Delete(Folder, true);
		}
	}
}
