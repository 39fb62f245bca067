/*
 * Describes one puzzle row: its PuzzleType, a Row and Column, and three counts. It loads from JSON
 * through DeserializeVirt. Read and Write give a full round trip through a string dictionary,
 * covering Id and Name through the base class plus every field here.
 */
using System.Collections.Generic;
using MiniJSON;

namespace DataBaseLib
{
    public class PuzzleTable : DataBaseTable, IXmlReaderWriter
	{
		/// <summary>
		/// Keys shared by the JSON and string-dictionary forms, so both use the same field names.
		/// </summary>
		private string PuzzleTypeParam = "PuzzleType";
        private string RowParam = "Row";
        private string ColumnParam = "Column";
        private string Puzzle2ImageCountParam = "Puzzle2ImageCount";
        private string Puzzle2MatchCountParam = "Puzzle2MatchCount";
        private string Puzzle4HoleCountParam = "Puzzle4HoleCount";

        public PuzzleType PuzzleType;
		public int Row;
		public int Column;
        public int Puzzle2ImageCount;
        public int Puzzle2MatchCount;
        public int Puzzle4HoleCount;

        public override void DeserializeVirt(Dictionary<string, object> dict)
        {
            dict.Deserialize(ref PuzzleType, PuzzleTypeParam, MiniJsonHelper.ConvertEnum<PuzzleType>(i => (PuzzleType) i));
            dict.Deserialize(ref Row, RowParam, MiniJsonHelper.ConvertInt);
            dict.Deserialize(ref Column, ColumnParam, MiniJsonHelper.ConvertInt);
            dict.Deserialize(ref Puzzle2ImageCount, Puzzle2ImageCountParam, MiniJsonHelper.ConvertInt);
            dict.Deserialize(ref Puzzle2MatchCount, Puzzle2MatchCountParam, MiniJsonHelper.ConvertInt);
            dict.Deserialize(ref Puzzle4HoleCount, Puzzle4HoleCountParam, MiniJsonHelper.ConvertInt);
        }

        public void Read(Dictionary<string, string> dict)
        {
            ReadBase(dict);
            // The enum travels as its integer text: for example, "2" becomes (PuzzleType)2,
            // matching the form Write produces. A missing key or non-numeric text throws.
            PuzzleType = (PuzzleType)int.Parse(dict[PuzzleTypeParam]);
            Row = int.Parse(dict[RowParam]);
            Column = int.Parse(dict[ColumnParam]);
            Puzzle2ImageCount = int.Parse(dict[Puzzle2ImageCountParam]);
            Puzzle2MatchCount = int.Parse(dict[Puzzle2MatchCountParam]);
            Puzzle4HoleCount = int.Parse(dict[Puzzle4HoleCountParam]);
        }

        public void Write(Dictionary<string, string> dict)
        {
            // Base keys go first; Add throws if dict already holds any key written here.
            WriteBase(dict);
            dict.Add(PuzzleTypeParam, ((int)PuzzleType).ToString());
            dict.Add(RowParam, Row.ToString());
            dict.Add(ColumnParam, Column.ToString());
            dict.Add(Puzzle2ImageCountParam, Puzzle2ImageCount.ToString());
            dict.Add(Puzzle2MatchCountParam, Puzzle2MatchCount.ToString());
            dict.Add(Puzzle4HoleCountParam, Puzzle4HoleCount.ToString());
        }
    }
}
