/*
 * Holds one question as a text id plus a list of answer text ids, filled from parsed JSON. The
 * getters resolve those ids to localized text through the owning database.
 */
using System.Collections.Generic;

namespace DataBaseLib
{
	public class QuestionTable : DataBaseTable
	{
		public int			QuestionLocalized;
		public List<int>	AnswerLocalizedList;

		public override void DeserializeVirt(Dictionary<string, object> dict)
		{
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.QuestionLocalized,		"QuestionLocalized",		x => MiniJSON.MiniJsonHelper.ConvertInt(x));
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.AnswerLocalizedList,		"AnswerLocalizedList",		MiniJSON.MiniJsonHelper.ConvertList<int>(x => MiniJSON.MiniJsonHelper.ConvertInt(x)));
		}

		public string GetQuestion()
		{
			return this.DataBase.GetLocalizedText(this.QuestionLocalized);
		}
		/// <summary>
		/// index is a position in AnswerLocalizedList, not a text id. An index outside 0 to Count-1
		/// makes the list throw ArgumentOutOfRangeException.
		/// </summary>
		public string GetAnswer(int index)
		{
			return this.DataBase.GetLocalizedText(this.AnswerLocalizedList[index]);
		}
	}
}
