using System;
using System.IO;
using DataBaseLib;

// Loads the game's tables from a data folder (the Data folder shipped beside this program when
// none is given) and prints a level, a bonus, a global constant and a number with a splitter.
string folder = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "Data");
DataBase dataBase = LocalizationHelper.LoadDataBase("", new SystemResourceLoader(folder + Path.DirectorySeparatorChar));

LevelTable level = dataBase.GetLevel(1);
Console.WriteLine($"Level {level.Index}: {level.GetCaption()} - {level.GetDescription()}");
PuzzleTable puzzle = level.GetPuzzleTable();
Console.WriteLine($"Puzzle: {puzzle.PuzzleType}, {puzzle.Row} x {puzzle.Column}");
foreach (QuestionTable question in level.GetQuestionTableList())
{
	Console.WriteLine($"Question: {question.GetQuestion()}");
	for (int i = 0; i < question.AnswerLocalizedList.Count; i++)
		Console.WriteLine($"  {i + 1}. {question.GetAnswer(i)}");
}
BonusTable bonus = dataBase.GetBonus(BonusType.Eye);
Console.WriteLine($"Bonus {bonus.Type}: {bonus.PriceL2} at level 2, {bonus.PriceL3} at level 3");
Console.WriteLine($"Start HP: {dataBase.GetGlobalConstant(GlobalConstantType.StartHp).GetInt()}");
dataBase.SetNumberSplitterType(NumberSplitterType.Dot);
Console.WriteLine($"Level money: {dataBase.GetLocalizedNumber(level.MoneyMain)}");
