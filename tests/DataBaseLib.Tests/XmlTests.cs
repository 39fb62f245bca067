/*
 * Checks the XML side of LocalizationHelper. It covers LoadDataBase taking its texts from
 * localization.xml when that file exists, loading and saving XmlRecord dictionaries with their
 * Status, exporting and importing changesets, and the per-table SaveToXml and LoadFromXml
 * extensions. Each test writes its XML into a fresh DataFolder, through the loader or by a full
 * path built from Data.Folder. Loading a table from XML fills rows that already exist in the
 * dictionary, so the Empty helper first creates blank rows for the ids.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using static DataBaseLib.LocalizationHelper;

namespace DataBaseLib.Tests
{
	public class XmlTests : IDisposable
	{
		private readonly DataFolder Data = new DataFolder();

		public void Dispose()
		{
			Data.Dispose();
		}

		/// <summary>
		/// Creates one blank row per id for LoadFromXml to fill; an XML id missing from these keys
		/// throws KeyNotFoundException, as the last test shows.
		/// </summary>
		private static Dictionary<int, T> Empty<T>(params int[] ids) where T : DataBaseTable, new()
		{
			return ids.ToDictionary(id => id, id => new T());
		}

		[Fact]
		public void LoadDataBaseTakesTheTextsFromLocalizationXml()
		{
			// Without localization.xml, the texts come from LocalizedTextTable.txt.
			Assert.Equal("Castle", LoadDataBase("", Data.Loader).GetLocalizedText(1));

			Data.Write("localization.xml", DataFolder.LocalizationXml);
			DataBase dataBase = LoadDataBase("", Data.Loader);
			// With the file present, the text table holds exactly the XML ids 1 and 7 instead of
			// the six JSON rows.
			Assert.Equal(new[] { 1, 7 }, dataBase.LocalizedTextTable.Keys.OrderBy(k => k));
			LocalizedTextTable fresh = dataBase.LocalizedTextTable[7];
			Assert.Equal("Fresh", fresh.Name);
			Assert.Equal(LocalizedTextType.ProfileMenuErrorNameExist, fresh.LocalizedTextType);
			Assert.Equal("Fresh text", fresh.Text[Language.EnIos]);
			Assert.Same(dataBase, fresh.DataBase);
			// The other tables still load from JSON, so level 1 keeps caption id 1.
			Assert.Equal(1, dataBase.GetLevel(1).CaptionLocalized);
		}

		[Fact]
		public void LocalizationXmlKeepsEveryFieldThroughLoadAndSave()
		{
			Data.Write("localization.xml", DataFolder.LocalizationXml);
			// With false, only the texts are loaded; the DataBase is handed to LoadFromXml, which
			// the later tests also call with null.
			DataBase dataBase = new DataBase("", Data.Loader, false);
			Dictionary<int, XmlRecord> loaded = LoadFromXml(Data.Loader, "localization.xml", dataBase);
			loaded.SaveToXml(Data.Folder + "saved.xml");
			Dictionary<int, XmlRecord> again = LoadFromXml(Data.Loader, "saved.xml", dataBase);

			Assert.Equal(new[] { 1, 7 }, again.Keys.OrderBy(k => k));
			// Text 1 has no status attribute and reads back as NoChange; text 7 keeps New through
			// the save.
			Assert.Equal(Status.NoChange, again[1].Status);
			Assert.Equal(Status.New, again[7].Status);
			foreach (int id in loaded.Keys)
			{
				LocalizedTextTable before = loaded[id].LocalizedTextTable, after = again[id].LocalizedTextTable;
				Assert.Equal(before.Id, after.Id);
				Assert.Equal(before.Name, after.Name);
				Assert.Equal(before.LocalizedTextType, after.LocalizedTextType);
				Assert.Equal(before.Text, after.Text);
			}
			Assert.Equal("Caption", again[1].LocalizedTextTable.Name);
			Assert.Equal("Zamok", again[1].LocalizedTextTable.Text[Language.RuBigfish]);

			// Loading the saved file replaces the text table, so row 7 with its name is present
			// again.
			dataBase.LoadLocalizationFromXml(Data.Loader, "saved.xml");
			Assert.Equal("Fresh", dataBase.LocalizedTextTable[7].Name);
		}

		[Fact]
		public void LocalizationXmlRejectsAnUnknownLanguageTagAndABadStatus()
		{
			// xx_pc is not a known language tag.
			Data.Write("bad.xml", "<localization><text id=\"1\" name=\"a\" type=\"0\"><xx_pc text=\"x\" /></text></localization>");
			Assert.Throws<InvalidOperationException>(() => LoadFromXml(Data.Loader, "bad.xml", null));
			// "Lost" is not a Status name.
			Data.Write("bad.xml", "<localization><text id=\"1\" name=\"a\" type=\"0\" status=\"Lost\" /></localization>");
			Assert.Throws<ArgumentException>(() => LoadFromXml(Data.Loader, "bad.xml", null));
		}

		[Fact]
		public void ExportsOnlyChangedRecordsAndImportsThemAsImported()
		{
			Data.Write("localization.xml", DataFolder.LocalizationXml);
			Dictionary<int, XmlRecord> records = LoadFromXml(Data.Loader, "localization.xml", null);
			// Only text 7, whose status is New, goes into the changeset; text 1, with NoChange, is
			// left out.
			records.ExportChangeset(Data.Folder + "changes.xml");
			Assert.Equal(new[] { 7 }, LoadFromXml(Data.Loader, "changes.xml", null).Keys);

			Data.Write("changes.xml", """
				<localization>
					<text id="1" name="Caption" type="2" status="Changed"><en_bigfish text="Fortress" /></text>
					<text id="9" name="Added" type="0"><de_ios text="Neu" /></text>
				</localization>
				""");
			// Importing merges by id. Text 1 is replaced, so its Text now holds only the English
			// entry; text 9 is added; both are marked Imported whatever status the file gives.
			// Text 7 is absent from the changeset and keeps New.
			records.ImportChangeset(Data.Folder + "changes.xml", null);
			Assert.Equal(new[] { 1, 7, 9 }, records.Keys.OrderBy(k => k));
			Assert.Equal(Status.Imported, records[1].Status);
			Assert.Equal(Status.Imported, records[9].Status);
			Assert.Equal(Status.New, records[7].Status);
			Assert.Equal("Fortress", Assert.Single(records[1].LocalizedTextTable.Text).Value);
			Assert.Equal("Neu", records[9].LocalizedTextTable.Text[Language.DeIos]);
		}

		[Fact]
		public void TablesRoundTripThroughXml()
		{
			DataBase dataBase = new DataBase("", Data.Loader, true);
			dataBase.ItemTable.SaveToXml("items", "item", Data.Loader, "xml/items.xml");
			dataBase.PuzzleTable.SaveToXml("puzzles", "puzzle", Data.Loader, "xml/puzzles.xml");
			dataBase.AchievementTable.SaveToXml("achievements", "achievement", Data.Loader, "xml/achievements.xml");
			// Only text rows 1 to 3 are saved, matching the blank rows created for the texts
			// below.
			dataBase.LocalizedTextTable.Where(p => p.Key <= 3).ToDictionary(p => p.Key, p => p.Value)
				.SaveToXml("texts", "text", Data.Loader, "xml/texts.xml");

			Dictionary<int, ItemTable> items = Empty<ItemTable>(1);
			items.LoadFromXml(Data.Loader, "xml/items.xml");
			Assert.Equal(new object[] { "Ruby", 300, "ruby", 2, "ruby.png", ItemType.Expensive },
				new object[] { items[1].Name, items[1].Price, items[1].GameObjectName, items[1].Index, items[1].Sprite, items[1].Type });

			Dictionary<int, PuzzleTable> puzzles = Empty<PuzzleTable>(3);
			puzzles.LoadFromXml(Data.Loader, "xml/puzzles.xml");
			PuzzleTable puzzle = puzzles[3];
			Assert.Equal(new object[] { "Memory", PuzzleType.Puzzle2Memory, 4, 6, 3, 2, 1 },
				new object[] { puzzle.Name, puzzle.PuzzleType, puzzle.Row, puzzle.Column, puzzle.Puzzle2ImageCount, puzzle.Puzzle2MatchCount, puzzle.Puzzle4HoleCount });

			Dictionary<int, AchievementTable> achievements = Empty<AchievementTable>(1, 2);
			// This overload takes the XML content itself rather than a loader and a path.
			achievements.LoadFromXml(File.ReadAllText(Data.Folder + "xml/achievements.xml"));
			Assert.Equal(new object[] { "Second", "second", 2, -3 },
				new object[] { achievements[2].Name, achievements[2].GameObjectName, achievements[2].Index, achievements[2].ShiftY });

			Dictionary<int, LocalizedTextTable> texts = Empty<LocalizedTextTable>(1, 2, 3);
			texts.LoadFromXml(Data.Loader, "xml/texts.xml");
			Assert.Equal(new[] { "Zamok", "Castle", "Vopros", "How many?" },
				new[] { texts[1].RuText, texts[1].TranslateText, texts[3].RuText, texts[3].TranslateText });
		}

		[Fact]
		public void TableXmlFailsOnAnUnknownIdOrARepeatedField()
		{
			// The XML names id 1, but the dictionary holds only id 2.
			Assert.Throws<KeyNotFoundException>(() => Empty<ItemTable>(2).LoadFromXml("<items><item id=\"1\" name=\"a\" /></items>"));
			// A field element given twice fails, with a message that starts with the row id.
			Exception e = Assert.Throws<Exception>(() => Empty<ItemTable>(1).LoadFromXml(
				"<items><item id=\"1\" name=\"a\"><Price value=\"1\" /><Price value=\"2\" /></item></items>"));
			Assert.StartsWith("Id = 1.", e.Message);
		}
	}
}
