/*
 * Holds one level record: caption and description text ids, an index, the id of a puzzle record, a
 * list of question ids and three money amounts. DeserializeVirt fills these fields from parsed
 * JSON. The getter methods then resolve the stored ids through the owning DataBase into localized
 * text or linked records.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataBaseLib
{
	public class LevelTable : DataBaseTable
	{
		public int			CaptionLocalized;
		public int			DescriptionLocalization;
		public int			Index;

		public int			PuzzleTableId;
		public List<int>	QuestionTableIdList;

		public int			MoneyMain;
		public int			MoneyBonus;
		public int			MoneyPuzzle;

		public override void DeserializeVirt(Dictionary<string, object> dict)
		{
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.CaptionLocalized,		"CaptionLocalized",			x => MiniJSON.MiniJsonHelper.ConvertInt(x));
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.DescriptionLocalization,	"DescriptionLocalization",	x => MiniJSON.MiniJsonHelper.ConvertInt(x));
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.Index,					"Index",					x => MiniJSON.MiniJsonHelper.ConvertInt(x));
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.PuzzleTableId,			"PuzzleTableId",			x => MiniJSON.MiniJsonHelper.ConvertInt(x));
			// The question ids arrive as a JSON list, and each element is converted to int.
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.QuestionTableIdList,		"QuestionTableIdList",		MiniJSON.MiniJsonHelper.ConvertList<int>(x => MiniJSON.MiniJsonHelper.ConvertInt(x)));
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.MoneyMain,				"MoneyMain",				x => MiniJSON.MiniJsonHelper.ConvertInt(x));
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.MoneyBonus,				"MoneyBonus",				x => MiniJSON.MiniJsonHelper.ConvertInt(x));
			MiniJSON.MiniJsonHelper.Deserialize(dict, ref this.MoneyPuzzle,				"MoneyPuzzle",				x => MiniJSON.MiniJsonHelper.ConvertInt(x));
		}

		public string GetCaption()
		{
			return this.DataBase.GetLocalizedText(this.CaptionLocalized);
		}
		public string GetDescription()
		{
			return this.DataBase.GetLocalizedText(this.DescriptionLocalization);
		}

		/// <summary>
		/// Resolves the id on each call, so the linked record must exist in DataBase.PuzzleTable
		/// under PuzzleTableId.
		/// </summary>
		public PuzzleTable GetPuzzleTable()
		{
			return this.DataBase.PuzzleTable[this.PuzzleTableId];
		}
		/// <summary>
		/// Select is lazy, so each id is looked up only when the result is enumerated, and again on
		/// every new enumeration. A null QuestionTableIdList makes Select throw
		/// ArgumentNullException right away.
		/// </summary>
		public IEnumerable<QuestionTable> GetQuestionTableList()
		{
			return this.QuestionTableIdList.Select(questionId => this.DataBase.QuestionTable[questionId]);
		}
	}
}
