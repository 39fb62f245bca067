/*
 * Maps between the Language enum, the XML element tags used in localization files, and the integer
 * ids used by the database. LanguageRecord holds one fixed row of that mapping. LanguageController
 * keeps the full list and answers lookups in either direction by scanning it. LocalizationHelper
 * uses the tag lookups when reading and writing localization XML.
 */
using System.Collections.Generic;
using System.Linq;

namespace DataBaseLib
{
    /// <summary>
    /// An immutable row: every field is readonly and set only in the constructor.
    /// </summary>
    public class LanguageRecord
    {
        public readonly Language Language;
        public readonly int DataBaseId;
        public readonly string XmlTag;
        public readonly string ConfigTag;
        public readonly PlatformType PlatformType;

        public LanguageRecord(Language language, int dataBaseId, string xmlTag, string configTag,
            PlatformType platformType)
        {
            Language = language;
            DataBaseId = dataBaseId;
            XmlTag = xmlTag;
            ConfigTag = configTag;
            PlatformType = platformType;
        }
    }

    public class LanguageController
    {
        /// <summary>
        /// Built once in the constructor and never changed, so every lookup scans the same fixed
        /// rows. Each language appears twice, once for each of the two platform types, with the
        /// same ConfigTag but its own XmlTag and DataBaseId.
        /// </summary>
        private List<LanguageRecord> LanguageRecordList;

        public LanguageController()
        {
            LanguageRecordList = new List<LanguageRecord>()
            {
                new LanguageRecord(Language.RuBigfish, 288, "ru_bigfish", "ru", PlatformType.Bigfish),
                new LanguageRecord(Language.RuIos, 2338, "ru_ios", "ru", PlatformType.Ios),
                new LanguageRecord(Language.EnBigfish, 289, "en_bigfish", "en", PlatformType.Bigfish),
                new LanguageRecord(Language.EnIos, 2339, "en_ios", "en", PlatformType.Ios),
                new LanguageRecord(Language.JpBigfish, 2348, "jp_bigfish", "jp", PlatformType.Bigfish),
                new LanguageRecord(Language.JpIos, 2349, "jp_ios", "jp", PlatformType.Ios),
                new LanguageRecord(Language.DeBigfish, 2360, "de_bigfish", "de", PlatformType.Bigfish),
                new LanguageRecord(Language.DeIos, 2361, "de_ios", "de", PlatformType.Ios),
                new LanguageRecord(Language.EsBigfish, 2362, "es_bigfish", "es", PlatformType.Bigfish),
                new LanguageRecord(Language.EsIos, 2363, "es_ios", "es", PlatformType.Ios),
                new LanguageRecord(Language.FrBigfish, 2364, "fr_bigfish", "fr", PlatformType.Bigfish),
                new LanguageRecord(Language.FrIos, 2365, "fr_ios", "fr", PlatformType.Ios),
                new LanguageRecord(Language.ItBigfish, 2366, "it_bigfish", "it", PlatformType.Bigfish),
                new LanguageRecord(Language.ItIos, 2367, "it_ios", "it", PlatformType.Ios),
                new LanguageRecord(Language.NlBigfish, 2368, "nl_bigfish", "nl", PlatformType.Bigfish),
                new LanguageRecord(Language.NlIos, 2369, "nl_ios", "nl", PlatformType.Ios),
                new LanguageRecord(Language.PtBrBigfish, 2370, "ptBr_bigfish", "ptBr", PlatformType.Bigfish),
                new LanguageRecord(Language.PtBrIos, 2371, "ptBr_ios", "ptBr", PlatformType.Ios)
            };
        }

        /// <summary>
        /// Each lookup uses First, so a value with no record throws InvalidOperationException. Tags
        /// are matched case-sensitively: "ru_ios" matches but "RU_IOS" does not.
        /// </summary>
        public string LanguageToXmlTag(Language language)
        {
            return LanguageRecordList.First(record => record.Language == language).XmlTag;
        }

        public Language XmlTagToLanguage(string xmlTag)
        {
            return LanguageRecordList.First(record => record.XmlTag == xmlTag).Language;
        }

        /// <summary>
        /// referenceId is compared with DataBaseId and the first matching row wins; the listed ids
        /// are all distinct.
        /// </summary>
        public Language DataBaseIdToLanguage(int referenceId)
        {
            return LanguageRecordList.First(record => record.DataBaseId == referenceId).Language;
        }

        public int LanguageToDatBaseId(Language language)
        {
            return LanguageRecordList.First(record => record.Language == language).DataBaseId;
        }
    }
}
