/*
 * Reads and writes localized text as XML and tracks an edit status for each entry in changeset
 * workflows. The format is a localization root whose text children carry id, name, type and an
 * optional status attribute. Each text element holds one child per language, named by its
 * LanguageController tag, with the string in a text attribute. LoadFromXml and ImportChangeset
 * parse entries through LoadXmlRecord, while SaveToXml and ExportChangeset write them through
 * CreateElem. LoadDataBase builds a fully loaded DataBase and overlays its text table from
 * localization.xml when the loader has that file.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;

namespace DataBaseLib
{
    public static class LocalizationHelper
    {
        /// <summary>
        /// NoChange is the default and is never written as an attribute, so an entry without a
        /// status attribute reads back as NoChange.
        /// </summary>
        public enum Status
        {
            NoChange,
            New,
            Changed,
            Imported
        }

        public class XmlRecord
        {
            public Status Status;
            public LocalizedTextTable LocalizedTextTable;
        }

        /// <summary>
        /// Shared by every method here to convert between Language values and XML element names.
        /// </summary>
        public static LanguageController LanguageController = new LanguageController();
        private const string LocalizationTag = "localization";
        private const string IdAttribute = "id";
        private const string NameAttribute = "name";
        private const string TypeAttribute = "type";
        private const string StatusAttribute = "status";
        private const string TextAttribute = "text";
        private const string TextTag = "text";

        public static DataBase LoadDataBase(string path, IResourceLoader resourceLoader)
        {
            // The constructor has already loaded the JSON text table; the XML, when present,
            // replaces it completely.
            DataBase dataBase = new DataBase(path, resourceLoader, true);
            if (resourceLoader.Exists("localization.xml"))
            {
                var dict = LoadFromXml(resourceLoader, "localization.xml", dataBase);
                dataBase.LocalizedTextTable =
                    dict.ToDictionary(r => r.Key, r => r.Value.LocalizedTextTable);
            }
            return dataBase;
        }

        public static Dictionary<int, XmlRecord> LoadFromXml(IResourceLoader resourceLoader, string filePath, DataBase dataBase)
        {
            Dictionary<int, XmlRecord> result = new Dictionary<int, XmlRecord>();
            XmlDocument doc = new XmlDocument();
            // A null resolver stops the document from fetching external entities or DTDs.
            doc.XmlResolver = null;
            doc.LoadXml(resourceLoader.ReadAllText(filePath));

            XmlNodeList list = doc.GetElementsByTagName(LocalizationTag);
            // Every localization element anywhere in the document is read, so entries from several
            // such elements merge into one result.
            foreach (XmlElement textsNode in list)
            {
                foreach (XmlElement textNode in textsNode)
                {
                    XmlRecord record = LoadXmlRecord(textNode, dataBase);
                    // Add throws on a repeated id, so ids must be unique across the file.
                    result.Add(record.LocalizedTextTable.Id, record);
                }
            }
            return result;
        }

        /// <summary>
        /// Writes straight to filePath on disk rather than through an IResourceLoader, overwriting
        /// any existing file.
        /// </summary>
        public static void SaveToXml(this Dictionary<int, XmlRecord> localizationDict, string filePath)
        {
            XmlDocument doc = new XmlDocument();

            XmlElement rootNode = doc.CreateElement(LocalizationTag);
            doc.AppendChild(rootNode);
            foreach (XmlRecord record in localizationDict.Values)
            {
                CreateElem(doc, rootNode, record);
            }

            XmlWriterSettings settings = new XmlWriterSettings() {Indent = true};
            using (XmlWriter writer = XmlWriter.Create(filePath, settings))
                doc.Save(writer);
        }

        private static void CreateElem(XmlDocument doc, XmlNode rootNode, XmlRecord record)
        {
            LocalizedTextTable table = record.LocalizedTextTable;
            
            XmlElement textNode = doc.CreateElement(TextTag);
            rootNode.AppendChild(textNode);
            textNode.SetAttribute(IdAttribute, table.Id.ToString());
            textNode.SetAttribute(NameAttribute, table.Name);
            // The type is written as its integer value, which LoadXmlRecord casts back.
            textNode.SetAttribute(TypeAttribute, ((int) table.LocalizedTextType).ToString());
            if (record.Status != Status.NoChange)
                textNode.SetAttribute(StatusAttribute, record.Status.ToString());

            foreach (var textPair in table.Text)
            {
                // Throws if a language has no record in LanguageController.
                XmlElement tag = doc.CreateElement(LanguageController.LanguageToXmlTag(textPair.Key));
                tag.SetAttribute(TextAttribute, textPair.Value);
                textNode.AppendChild(tag);
            }
        }

        public static void ExportChangeset(this Dictionary<int, XmlRecord> localizationDict, string filePath)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement rootNode = doc.CreateElement(LocalizationTag);
            doc.AppendChild(rootNode);
            foreach (XmlRecord record in localizationDict.Values)
            {
                // Only entries with a status are exported, so a changeset holds New, Changed and
                // Imported entries.
                if (record.Status != Status.NoChange)
                {
                    CreateElem(doc, rootNode, record);
                }
            }
            XmlWriterSettings settings = new XmlWriterSettings() {Indent = true};
            using (XmlWriter writer = XmlWriter.Create(filePath, settings))
                doc.Save(writer);
        }

        private static XmlRecord LoadXmlRecord(XmlElement textNode, DataBase dataBase)
        {
            int id = int.Parse(textNode.GetAttribute(IdAttribute));
            LocalizedTextType type = (LocalizedTextType) int.Parse(textNode.GetAttribute(TypeAttribute));
            Status status = Status.NoChange;
            string statusStr = textNode.GetAttribute(StatusAttribute);
            // Status text is parsed case-insensitively, so "changed" and "Changed" both give
            // Changed; an unknown name throws.
            if (!string.IsNullOrEmpty(statusStr))
                status = (Status)Enum.Parse(typeof (Status), statusStr, true);
            XmlRecord record = new XmlRecord
            {
                Status = status,
                LocalizedTextTable = new LocalizedTextTable
                {
                    DataBase = dataBase,
                    Id = id,
                    Name = textNode.GetAttribute(NameAttribute),
                    LocalizedTextType = type,
                    Text = new Dictionary<Language, string>()
                }
            };
            
            // Each child's element name is its language tag. An unknown tag makes XmlTagToLanguage
            // throw, and a repeated tag makes Add throw.
            foreach (XmlElement tag in textNode)
            {
                string lang = tag.Name;
                string text = tag.GetAttribute(TextAttribute);

                record.LocalizedTextTable.Text.Add(LanguageController.XmlTagToLanguage(lang), text);
            }
            return record;
        }

        public static void ImportChangeset(this Dictionary<int, XmlRecord> localizationDict, 
            string filePath, DataBase dataBase)
        {
            var doc = new XmlDocument();
            doc.XmlResolver = null;
            // Reads filePath directly from disk, not through a resource loader.
            doc.Load(filePath);
            XmlNodeList list = doc.GetElementsByTagName(LocalizationTag);
            foreach (XmlElement textsNode in list)
            {
                foreach (XmlElement textNode in textsNode)
                {
                    XmlRecord record = LoadXmlRecord(textNode, dataBase);
                    // Whatever status the file held is replaced by Imported, and the indexer adds
                    // or overwrites by id, so a later ExportChangeset includes every imported
                    // entry.
                    record.Status = Status.Imported;
                    localizationDict[record.LocalizedTextTable.Id] = record;
                }
            }
        }
    }
}
