/*
 * Converts a table of records, keyed by id, to and from XML text through IResourceLoader. Saving
 * asks each record to write string pairs. The id and name become element attributes, and every
 * other pair becomes a child element with a value attribute. Loading reverses this path, rebuilds
 * the pairs for each element and hands them to the record already stored under that id. A single
 * scratch dictionary is cleared and reused for each record.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using Utils;

namespace DataBaseLib
{
	public static class XmlHelper
	{
		private const string IdAttribute		= "id";
		private const string NameAttribute		= "name";
		private const string ValueAttribute		= "value";

		/// <summary>
		/// Produces a root element named tag that holds one elemTag element per record, in the
		/// enumeration order of dict.Values. The text is indented and then passed to
		/// resourceLoader.WriteAllText. Keys written by records become element names, so each key
		/// must be a valid XML name.
		/// </summary>
		public static void SaveToXml<T>(this Dictionary<int, T> dict, string tag, string elemTag, IResourceLoader resourceLoader, string filePath) where T : DataBaseTable, IXmlReaderWriter 
		{
			XmlDocument xmlDocument = new XmlDocument();

			XmlElement rootElem = xmlDocument.CreateElement(tag);
			xmlDocument.AppendChild(rootElem);
			Dictionary<string, string> tempDict = new Dictionary<string, string>();
			foreach (var record in dict.Values)
			{
				CreateElem(xmlDocument, rootElem, elemTag, record, tempDict);
				// Clearing is required because Write uses Add, which would throw on the keys left
				// by the previous record.
				tempDict.Clear();
			}

			XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
			using (StringWriter sw = new StringWriter())
			{
				using (XmlWriter xw = XmlWriter.Create(sw, settings))
				{
					xmlDocument.WriteTo(xw);
					// Flush pushes the writer's buffered output into the StringWriter before
					// ToString reads it. Without it the saved text could be cut short. Because
					// StringWriter reports UTF-16, the XML declaration names that encoding.
					xw.Flush();
					
					resourceLoader.WriteAllText(filePath, sw.ToString());
				}
			}
		}

		/// <summary>
		/// For example, a record with id 5, name Sword and Price 100 becomes an element with id="5"
		/// and name="Sword" attributes and a Price child with value="100".
		/// </summary>
		private static void CreateElem<T>(XmlDocument doc, XmlNode rootNode, string tag, T record, Dictionary<string, string> tempDict) where T : DataBaseTable, IXmlReaderWriter 
		{
			record.Write(tempDict);
			
			XmlElement rootElem = doc.CreateElement(tag);
			rootNode.AppendChild(rootElem);
				
			rootElem.SetAttribute(IdAttribute,   	record.Id.ToString());
			rootElem.SetAttribute(NameAttribute, 	record.Name);

			foreach (var param in tempDict)
			{
				// The id and name pairs are skipped here because they are already written as
				// attributes. This keeps them from also appearing as child elements.
				if (param.Key != DataBaseTable.IdParam && param.Key != DataBaseTable.NameParam)
				{
					XmlElement node = doc.CreateElement(param.Key);
					// A null value, such as an unset string field, makes ToString throw
					// NullReferenceException, so every value a record writes must be non-null.
					node.SetAttribute(ValueAttribute, param.Value.ToString());
					rootElem.AppendChild(node);
				}
			}
		}

		public static void LoadFromXml<T>(this Dictionary<int, T> dict, IResourceLoader resourceLoader, string filePath) where T : DataBaseTable, IXmlReaderWriter 
		{
			LoadFromXml(dict, resourceLoader.ReadAllText(filePath));
		}
		/// <summary>
		/// Each element under the document's top-level element is one record. Comments, whitespace
		/// and other non-element nodes are skipped at both levels.
		/// </summary>
		public static void LoadFromXml<T>(this Dictionary<int, T> dict, string content) where T : DataBaseTable, IXmlReaderWriter 
		{
			XmlDocument xmlDocument = new XmlDocument();
			// With no resolver set, external resources named by DTDs or entities are not fetched
			// while parsing.
			xmlDocument.XmlResolver = null;
			xmlDocument.LoadXml(content);
			Dictionary<string, string> tempDict = new Dictionary<string, string>();
			foreach (var item in xmlDocument)
			{
				if (item is XmlElement)
				{
					foreach (var elem in item as XmlElement)
					{
						if (elem is XmlElement)
						{
							int id;
							LoadRecord(elem as XmlElement, tempDict, out id);
							// The record must already exist in dict: this method only updates
							// records and never adds them. An unknown id throws
							// KeyNotFoundException.
							dict[id].Read(tempDict);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Rebuilds the key/value pairs that Write produced. The id and name attributes go back
		/// under DataBaseTable's own keys, and each child element's name maps to its value
		/// attribute.
		/// </summary>
		private static void LoadRecord(XmlElement xmlElement, Dictionary<string, string> tempDict, out int id)
		{
			tempDict.Clear();

			var idValue = xmlElement.GetAttribute(IdAttribute);
			if (idValue == null) throw new Exception("idValue == null");
			// GetAttribute returns an empty string for a missing attribute, which int.Parse
			// rejects with FormatException.
			id = int.Parse(xmlElement.GetAttribute(IdAttribute));

			// A duplicate child name, or a child named like the id or name key, makes Add throw
			// ArgumentException. The catch below then rethrows it with the record id.
			try
			{
				tempDict.Add(DataBaseTable.IdParam, 	id.ToString());
				tempDict.Add(DataBaseTable.NameParam, 	xmlElement.GetAttribute(NameAttribute));
				
				foreach (var child in xmlElement)
				{
					if (child is XmlElement)
					{
						string key =	(child as XmlElement).Name;
						string value =	(child as XmlElement).GetAttribute(ValueAttribute);
						
						tempDict.Add(key, value);
					}
				}
			}
			catch(Exception e)
			{
				// The original exception is kept only as text in the message, not as
				// InnerException.
				throw new Exception($"Id = {id}. Exception: {e}");
			}
		}
	}
}
