/*
 * Base for every data row: it owns the Id and Name common to all tables and the back-reference to
 * the DataBase that loaded it. Deserialize reads those two fields and then hands the same
 * dictionary to the subclass's DeserializeVirt. WriteBase and ReadBase give subclasses the
 * matching string-dictionary form.
 */
using System.Collections.Generic;
using MiniJSON;

namespace DataBaseLib
{
    public abstract class DataBaseTable : IDeserializable
	{
        public const string IdParam = "Id";
	    public const string NameParam = "Name";

	    public int Id;
		public string Name;

		public DataBase DataBase;

        public abstract void DeserializeVirt(Dictionary<string, object> dict);
        public void Deserialize(Dictionary<string, object> dict)
        {
            dict.Deserialize(ref Id, IdParam, MiniJsonHelper.ConvertInt);
            dict.Deserialize(ref Name, NameParam, MiniJsonHelper.ConvertString);
            DeserializeVirt(dict);
        }

	    /// <summary>
	    /// Add throws if these keys are already present, so subclasses call this on a dictionary
	    /// that does not yet hold them.
	    /// </summary>
	    protected void WriteBase(Dictionary<string, string> dict)
	    {
            dict.Add(IdParam, Id.ToString());
	        dict.Add(NameParam, Name);
	    }

        public void ReadBase(Dictionary<string, string> dict)
        {
            Id = int.Parse(dict[IdParam]);
            Name = dict[NameParam];
        }
    }
}
