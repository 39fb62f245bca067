/*
 * Checks the loader layer: LanguageController's mapping between Language values, XML tags and
 * database ids; SystemResourceLoader reading and writing relative to its folder; and
 * AlternativeResourceLoader, which reads from a first loader with a fallback to a second and
 * writes only to the first. Each test gets a fresh DataFolder.
 */
using System;
using System.IO;
using Xunit;

namespace DataBaseLib.Tests
{
	public class LoaderTests : IDisposable
	{
		private readonly DataFolder Data = new DataFolder();

		public void Dispose()
		{
			Data.Dispose();
		}

		[Fact]
		public void LanguagesMapBothWays()
		{
			LanguageController controller = new LanguageController();
			Assert.Equal("ptBr_ios", controller.LanguageToXmlTag(Language.PtBrIos));
			Assert.Equal(Language.JpBigfish, controller.XmlTagToLanguage("jp_bigfish"));
			Assert.Equal(2361, controller.LanguageToDatBaseId(Language.DeIos));
			Assert.Equal(Language.RuBigfish, controller.DataBaseIdToLanguage(288));
			// Id 1 matches no language.
			Assert.Throws<InvalidOperationException>(() => controller.DataBaseIdToLanguage(1));
		}

		[Fact]
		public void SystemLoaderReadsAndWritesUnderItsFolder()
		{
			SystemResourceLoader loader = Data.Loader;
			// The folders a/b do not exist beforehand, so WriteAllText is expected to create them.
			loader.WriteAllText("a/b/c.xml", "abc");
			Assert.True(loader.Exists("a/b/c.xml"));
			Assert.Equal("abc", loader.ReadAllText("a/b/c.xml"));
			Assert.Equal(new byte[] { 97, 98, 99 }, loader.ReadAllBytes("a/b/c.xml"));
			Assert.False(loader.Exists("a/none.xml"));
			// A missing file throws a plain Exception whose message holds the folder joined to the
			// relative path.
			Exception e = Assert.Throws<Exception>(() => loader.ReadAllBytes("a/none.xml"));
			Assert.Equal(string.Format("File '{0}a/none.xml' not found", Data.Folder), e.Message);

			string current = Directory.GetCurrentDirectory();
			try
			{
				// With an empty root, paths are relative to the current directory, so the file
				// lands in the fixture folder, where the first loader can read it.
				Directory.SetCurrentDirectory(Data.Folder);
				new SystemResourceLoader("").WriteAllText("plain.xml", "p");
			}
			finally
			{
				Directory.SetCurrentDirectory(current);
			}
			Assert.Equal("p", loader.ReadAllText("plain.xml"));
		}

		[Fact]
		public void AlternativeLoaderPrefersTheFirstAndWritesThere()
		{
			using (DataFolder second = new DataFolder())
			{
				// Data.Loader is the first loader and second.Loader is the fallback.
				AlternativeResourceLoader loader = new AlternativeResourceLoader(Data.Loader, second.Loader);
				second.Write("only.txt", "second");
				// The first folder's BonusTable.txt has one row and the second's is empty, so a
				// single bonus shows that the first file won.
				second.Write("BonusTable.txt", "{}");
				Assert.True(loader.Exists("only.txt"));
				Assert.Equal("second", loader.ReadAllText("only.txt"));
				Assert.Equal(6, loader.ReadAllBytes("only.txt").Length);
				Assert.Single(new DataBase("", loader, true).BonusTable);

				// The write goes only to the first loader, whose copy now shadows the second's
				// file, which stays unchanged.
				loader.WriteAllText("only.txt", "first");
				Assert.Equal("first", loader.ReadAllText("only.txt"));
				Assert.Equal("second", second.Loader.ReadAllText("only.txt"));
				Assert.False(loader.Exists("none.txt"));
			}
		}
	}
}
