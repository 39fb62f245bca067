/*
 * Numbers the game's sound cues with explicit codes from 0 to 41. The codes run without gaps and
 * fall into groups: general UI, mosaic and puzzle. Every EnumDescription label here is an empty
 * string, so only the member names tell the cues apart. None is 0, so default(SoundType) selects
 * it.
 */
namespace DataBaseLib
{
	public enum SoundType
	{
		/// <summary>
		/// None is 0, so an unset field of this type defaults to it.
		/// </summary>
		[EnumDescription("")]													None = 0,
	
		[EnumDescription("")]													QuestionShow = 1,
		[EnumDescription("")]													QuestionAnswered = 2,
		[EnumDescription("")]													QuestionFail = 3,
		[EnumDescription("")]													QuestionWin = 4,

		[EnumDescription("")]													Click1 = 5,
		[EnumDescription("")]													ShowWindow = 6,
		[EnumDescription("")]													HideWindow = 7,
		[EnumDescription("")]													ShowPanel = 8,
		[EnumDescription("")]													HidePanel = 9,
		[EnumDescription("")]													BuyItem = 10,
		[EnumDescription("")]													SpendMoney = 11,
		[EnumDescription("")]													ShowAchievement = 12,
		[EnumDescription("")]													ShowStar = 13,
		[EnumDescription("")]													UnlockLevel = 14,
		[EnumDescription("")]													UnlockEpisode = 15,
		[EnumDescription("")]													ButtonDisabled = 16,

		/// <summary>
		/// The mosaic cues run from 17 to 32. Puzzle and mosaic cues can share a name, such as
		/// MosaicLose, with a text code elsewhere and still be separate enums.
		/// </summary>
		[EnumDescription("")]													MosaicWin = 17,
		[EnumDescription("")]													MosaicLose = 18,
		[EnumDescription("")]													SoundSettings = 19,
		[EnumDescription("")]													MosaicSelection = 20,
		[EnumDescription("")]													MosaicOpenColor = 21,
		[EnumDescription("")]													MosaicOpenDot = 22,
		[EnumDescription("")]													MosaicOpenMistake = 23,
		[EnumDescription("")]													MosaicOpenFigure = 24,
		[EnumDescription("")]													MosaicOpenGroup = 25,
		[EnumDescription("")]													MosaicPickBonus = 26,
		[EnumDescription("")]													MosaicPickMoney = 27,
		[EnumDescription("")]													MosaicPickLife = 28,
		[EnumDescription("")]													MosaicBonusEye = 29,
		[EnumDescription("")]													MosaicBonusArea = 30,
		[EnumDescription("")]													MosaicBonusFill = 31,
		[EnumDescription("")]													MosaicBonusBlast = 32,

		/// <summary>
		/// The puzzle cues, 33 to 41, cover only puzzles 1 to 5.
		/// </summary>
		[EnumDescription("")]													Puzzle1Select = 33,
		[EnumDescription("")]													Puzzle1Swap = 34,
		[EnumDescription("")]													Puzzle2Open = 35,
		[EnumDescription("")]													Puzzle2Close = 36,
		[EnumDescription("")]													Puzzle2Hide = 37,
		[EnumDescription("")]													Puzzle3Rotate = 38,
		[EnumDescription("")]													Puzzle4Shift = 39,
		[EnumDescription("")]													Puzzle5Shift = 40,
		/// <summary>
		/// 41 is the highest value. A new cue appended after it keeps the existing codes unchanged.
		/// </summary>
		[EnumDescription("")]													Puzzle5Drop = 41,

	}
}
