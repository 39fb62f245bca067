/*
 * Numbers the puzzle kinds from 1 to 10, each with a short label through EnumDescription. There is
 * no zero member.
 */
namespace DataBaseLib
{
	public enum PuzzleType
	{
		/// <summary>
		/// The leading number in each label is part of the text and is not the member value; for
		/// example, Puzzle3Rotate is 3 while its label starts with 12.
		/// </summary>
		[EnumDescription("01 two dots.")]										Puzzle1Swap = 1,
		[EnumDescription("03 compare dots from tower edge.")]					Puzzle2Memory = 2,
		[EnumDescription("12 rotate tower segment.")]											Puzzle3Rotate = 3,
		[EnumDescription("13 shift columns and rows with half step.")]			Puzzle4Fiftteen = 4,
		[EnumDescription("14 shift column dots.")]												Puzzle5Shift = 5,
		
		[EnumDescription("15 swap two columns or rows.")]										Puzzle6SwapRowColumn = 6,
		[EnumDescription("16 swap three dots at near mirror place.")]							Puzzle7SwapNearMirror = 7,
		[EnumDescription("17 swap dots at vertical and horizontal opposite places.")]			Puzzle8SwapVerticalHorizontal = 8,
		[EnumDescription("18 swap dots at near diagonal places.")]								Puzzle9SwapNearDiagonal = 9,
		[EnumDescription("19 swap dots at center circle with top circle.")]						Puzzle10SwapCenterToTop = 10,
	}
}
