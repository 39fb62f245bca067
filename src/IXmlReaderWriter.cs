/*
 * Lets a record copy its fields into string key/value pairs and read them back.
 */
using System.Collections.Generic;

namespace DataBaseLib
{
	public interface IXmlReaderWriter
	{
		void Read(Dictionary<string, string> dict);
		void Write(Dictionary<string, string> dict);
	}
}
