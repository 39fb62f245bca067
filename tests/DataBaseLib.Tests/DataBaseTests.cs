/*
 * Checks DataBase against the small data set that DataFolder writes to a fresh temporary folder.
 * It covers loading of the table files, lookups of texts, levels, bonuses, achievements and items
 * by id, index or type, number formatting with a splitter, and the exception and message each
 * lookup gives for an unknown key. Each expected value can be traced back to a JSON row written by
 * DataFolder. xUnit creates a new instance for each test, so each test has its own folder, which
 * Dispose deletes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Xunit;

namespace DataBaseLib.Tests
{
	public class DataBaseTests : IDisposable
	{
		/// <summary>
		/// Each test instance gets its own folder, so a test may delete or rewrite table files
		/// without affecting the others.
		/// </summary>
		private readonly DataFolder Data = new DataFolder();

		public void Dispose()
		{
			Data.Dispose();
		}

		private DataBase LoadAll()
		{
			// The true argument loads every table at once; with false, LevelTable stays null until
			// LoadOther is called, as the first test shows.
			return new DataBase("", Data.Loader, true);
		}

		[Fact]
		public void LoadsEveryTableFromItsJsonFile()
		{
			// With false, only the localized text table is loaded: the six rows of
			// LocalizedTextTable.txt.
			DataBase dataBase = new DataBase("", Data.Loader, false);
			Assert.Equal(6, dataBase.LocalizedTextTable.Count);
			Assert.Null(dataBase.LevelTable);

			// LoadOther reads the remaining tables with the same prefix and loader.
			dataBase.LoadOther("", Data.Loader);
			// The keys are the JSON object keys 10 and 11, which are the row ids, not the Index
			// values 1 and 2.
			Assert.Equal(new[] { 10, 11 }, dataBase.LevelTable.Keys.OrderBy(k => k));
			Assert.Single(dataBase.PuzzleTable);
			Assert.Single(dataBase.QuestionTable);
			Assert.Single(dataBase.ItemTable);
			Assert.Equal(2, dataBase.AchievementTable.Count);
			Assert.Single(dataBase.BonusTable);
			Assert.Equal(2, dataBase.GlobalConstantTable.Count);
			SublevelTable sublevel = dataBase.SublevelTable[1];
			// Row 1 of SublevelTable.txt has Index 1, Money 10 and Coin 2.
			Assert.Equal(new[] { 1, 10, 2 }, new[] { sublevel.Index, sublevel.Money, sublevel.Coin });
			// Every loaded row is expected to point back to the DataBase that loaded it.
			Assert.Same(dataBase, dataBase.LevelTable[10].DataBase);
		}

		[Fact]
		public void LoadsTablesUnderThePathPrefix()
		{
			// The prefix goes in front of each table file name, so "Data/" reads
			// Data/LocalizedTextTable.txt under the loader folder; id 8 exists only in that file.
			Data.Loader.WriteAllText("Data/LocalizedTextTable.txt", """{ "8": { "Id": 8, "TranslateText": "Nested" } }""");
			Assert.Equal("Nested", new DataBase("Data/", Data.Loader, false).GetLocalizedText(8));
		}

		[Fact]
		public void AMissingTableFileFailsWithTheLoadersMessage()
		{
			System.IO.File.Delete(Data.Folder + "BonusTable.txt");
			Exception e = Assert.Throws<Exception>(() => LoadAll());
			// The loader's message names the full path, made of the folder, the prefix and the
			// file name, so the expected text is built from Data.Folder.
			Assert.Equal(string.Format("File '{0}BonusTable.txt' not found", Data.Folder), e.Message);
		}

		[Fact]
		public void AKeyTheRowLacksLeavesTheFieldAsItWas()
		{
			DataBase dataBase = LoadAll();
			// Level index 2 is row 11, which has no DescriptionLocalization or MoneyMain key, so
			// both stay at the int default 0; text row 4 has no Text key, so Text stays null.
			LevelTable level = dataBase.GetLevel(2);
			Assert.Equal(0, level.DescriptionLocalization);
			Assert.Equal(0, level.MoneyMain);
			Assert.Null(dataBase.LocalizedTextTable[4].Text);
		}

		[Fact]
		public void AnswersTextsByTypeAndById()
		{
			DataBase dataBase = LoadAll();
			ILocalizer localizer = dataBase;
			// Lookup by type goes through ILocalizer and lands on row 1, whose English text is
			// Castle.
			Assert.Equal("Castle", localizer.GetLocalizedText(LocalizedTextType.ProfileMenuCaption));
			// Row 2 has only a TranslateText, and that text is what comes back.
			Assert.Equal("Swap the dots", dataBase.GetLocalizedText(2));
			// The JSON Text keys are turned into Language values; the entry holding Castle is
			// expected under EnBigfish, and RuText is read as a separate field.
			Assert.Equal("Castle", dataBase.LocalizedTextTable[1].Text[Language.EnBigfish]);
			Assert.Equal("Zamok", dataBase.LocalizedTextTable[1].RuText);

			// No row has the type ProfileMenuErrorNameExist, which XmlTests ties to type 5, so a
			// placeholder carrying that number comes back instead of a text.
			Assert.Equal("(Text 5)", dataBase.GetLocalizedText(LocalizedTextType.ProfileMenuErrorNameExist));
			// Row 6 has no TranslateText, which gives "(empty)"; unknown id 42 throws, and the
			// message contains the id.
			Assert.Equal("(empty)", dataBase.GetLocalizedText(6));
			Exception e = Assert.Throws<Exception>(() => dataBase.GetLocalizedText(42));
			Assert.Contains("42", e.Message);
		}

		[Fact]
		public void FormatsNumbersWithTheChosenSplitter()
		{
			DataBase dataBase = LoadAll();
			ILocalizer localizer = dataBase;
			// Until a splitter is set, numbers come out without grouping.
			Assert.Equal("1234567", localizer.GetLocalizedNumber(1234567));
			dataBase.SetNumberSplitterType(NumberSplitterType.Dot);
			Assert.Equal("1.234.567", localizer.GetLocalizedNumber(1234567));
			dataBase.SetNumberSplitterType(NumberSplitterType.Space);
			// Inner groups keep their leading zeros: 1002003 splits as 1, 002 and 003.
			Assert.Equal("1 002 003", localizer.GetLocalizedNumber(1002003));
			Assert.Equal("1.002.003", dataBase.GetNumberWithSplitter(1002003, '.'));
			// Below 1000 no splitter appears, and exactly 1000 gives one split.
			Assert.Equal("999", dataBase.GetNumberWithSplitter(999, '.'));
			Assert.Equal("1.000", dataBase.GetNumberWithSplitter(1000, '.'));

			// A value outside the enum is accepted here, but the next formatting call throws
			// InvalidCastException.
			dataBase.SetNumberSplitterType((NumberSplitterType) 9);
			Assert.Throws<InvalidCastException>(() => dataBase.GetLocalizedNumber(5));
		}

		[Fact]
		public void AnswersGlobalConstantsWhateverTheCulture()
		{
			DataBase dataBase = LoadAll();
			CultureInfo culture = CultureInfo.CurrentCulture;
			try
			{
				// Under de-DE the dot is a group separator, so culture-sensitive parsing of "12.5"
				// would give a different number; the constants are expected to read the same in
				// any culture.
				CultureInfo.CurrentCulture = new CultureInfo("de-DE");
				Assert.Equal("100", dataBase.GetGlobalConstant(GlobalConstantType.StartHp).GetString());
				Assert.Equal(100, dataBase.GetGlobalConstant(GlobalConstantType.StartHp).GetInt());
				Assert.Equal(12.5f, dataBase.GetGlobalConstant(GlobalConstantType.MapRadius).GetFloat());
			}
			finally
			{
				// Restoring the culture in finally keeps a failed assertion from leaving de-DE set
				// for later tests on this thread.
				CultureInfo.CurrentCulture = culture;
			}
			// GlobalConstantTable.txt holds only StartHp and MapRadius, so FireRange is not found.
			Exception e = Assert.Throws<Exception>(() => dataBase.GetGlobalConstant(GlobalConstantType.FireRange));
			Assert.Equal("Can not find global constant with type 'FireRange'", e.Message);
		}

		[Fact]
		public void AnswersALevelWithItsPuzzleAndQuestions()
		{
			// GetLevel looks up by Index, not by id: index 1 is row 10.
			LevelTable level = LoadAll().GetLevel(1);
			Assert.Equal(10, level.Id);
			Assert.Equal("Castle", level.GetCaption());
			Assert.Equal("Swap the dots", level.GetDescription());
			// The puzzle and the questions come from row 10's PuzzleTableId 3 and
			// QuestionTableIdList [4]. Question 4's answers are text rows 4 and 5, so answer index
			// 2 is past the end of the list.
			PuzzleTable puzzle = level.GetPuzzleTable();
			Assert.Equal(PuzzleType.Puzzle2Memory, puzzle.PuzzleType);
			Assert.Equal(new[] { 4, 6, 3, 2, 1 }, new[] { puzzle.Row, puzzle.Column, puzzle.Puzzle2ImageCount, puzzle.Puzzle2MatchCount, puzzle.Puzzle4HoleCount });
			QuestionTable question = Assert.Single(level.GetQuestionTableList());
			Assert.Equal("How many?", question.GetQuestion());
			Assert.Equal("Three", question.GetAnswer(0));
			Assert.Equal("Five", question.GetAnswer(1));
			Assert.Throws<ArgumentOutOfRangeException>(() => question.GetAnswer(2));
		}

		[Fact]
		public void LevelErrorsComeFromTheUnknownIndexOrId()
		{
			DataBase dataBase = LoadAll();
			// Only indexes 1 and 2 exist.
			Exception e = Assert.Throws<Exception>(() => dataBase.GetLevel(3));
			Assert.Equal("Can not find level with index '3'", e.Message);
			// Row 11 lists question 99, which has no row. The exception comes only when ToList
			// enumerates the list, not when GetQuestionTableList is called.
			IEnumerable<QuestionTable> questions = dataBase.GetLevel(2).GetQuestionTableList();
			Assert.Throws<KeyNotFoundException>(() => questions.ToList());
		}

		[Fact]
		public void AnswersABonusByType()
		{
			DataBase dataBase = LoadAll();
			BonusTable bonus = dataBase.GetBonus(BonusType.Eye);
			Assert.Equal(new object[] { 50, "eye2", 90, "eye3" }, new object[] { bonus.PriceL2, bonus.SpriteL2, bonus.PriceL3, bonus.SpriteL3 });
			Exception e = Assert.Throws<Exception>(() => dataBase.GetBonus(BonusType.Blast));
			Assert.Equal("Can not find bonus with type 'Blast'", e.Message);
		}

		[Fact]
		public void AnswersAchievementTextsAndTheirPrerequisite()
		{
			DataBase dataBase = LoadAll();
			AchievementTable first = dataBase.AchievementTable[1];
			Assert.Equal("Castle", first.GetCaption());
			Assert.Equal("Swap the dots", first.GetCondition());
			Assert.Equal("How many?", first.GetResult());
			Assert.Equal(new List<string> { "1", "2" }, first.LevelNumber);
			Assert.Null(first.GetRequiredAchievement());
			// Achievement 1 has RequiredAchievementId 0 and gets null; achievement 2 names 1 and
			// gets that very object.
			Assert.Same(first, dataBase.AchievementTable[2].GetRequiredAchievement());

			// An id with no row throws KeyNotFoundException rather than returning null.
			dataBase.AchievementTable[2].RequiredAchievementId = 5;
			Assert.Throws<KeyNotFoundException>(() => dataBase.AchievementTable[2].GetRequiredAchievement());
		}

		[Fact]
		public void AnswersAnItemWithItsCaption()
		{
			ItemTable item = LoadAll().ItemTable[1];
			Assert.Equal("Castle", item.GetCaption());
			// The JSON Type 3 comes back as ItemType.Expensive.
			Assert.Equal(ItemType.Expensive, item.Type);
			Assert.Equal(new object[] { 300, "ruby", 2, "ruby.png" }, new object[] { item.Price, item.GameObjectName, item.Index, item.Sprite });
		}
	}
}
