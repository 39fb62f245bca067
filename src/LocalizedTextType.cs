using System;

namespace DataBaseLib
{
	/// <summary>
	/// Numbers every localized UI string with an explicit integer code from 0 to 145. Each code
	/// carries a default English label through EnumDescription. LocalizedTextTable reads this code
	/// from data by casting an integer, and ILocalizer.GetLocalizedText takes it as its key. For
	/// that reason the numeric values, not the member order, tie a text record to its use. The
	/// source order is not the numeric order: Instruction2Gameplay4 = 95 sits among the 72s, and 96
	/// follows 94. Many labels are empty strings. Some labels contain composite-format slots such
	/// as {0} and {1}, and others begin with a newline.
	/// </summary>
	public enum LocalizedTextType
	{
		/// <summary>
		/// None is 0 and is also default(LocalizedTextType), with an empty label.
		/// </summary>
		[EnumDescription("")]												None = 0,
		
		[EnumDescription("")]												GameCaption = 1,

		[EnumDescription("Select profile")]									ProfileMenuCaption = 2,
		[EnumDescription("Create new profile")]								ProfileMenuCreate = 3,
		/// <summary>
		/// The leading "\n" belongs to the label text itself, so this label starts with a line
		/// break.
		/// </summary>
		[EnumDescription("\nRemove profile")]								ProfileMenuRemove = 4,
		[EnumDescription("\nThis name is already used")]					ProfileMenuErrorNameExist = 5,
		[EnumDescription("\nEnter name")]									ProfileMenuErrorNameEmpty = 6,

		[EnumDescription("Sound volume")]									SettingsMenuSoundVolume = 7,
		[EnumDescription("Music volume")]									SettingsMenuMusicVolume = 8,

		[EnumDescription("")]												HelpMenuCaption = 9,
		[EnumDescription("ENTER YOUR NAME")]								ProfileMenuEnterNameCaption = 10,
		[EnumDescription("Enter name")]										ProfileMenuEnterName = 11,
		
		[EnumDescription("")]												Puzzle1Description = 12,
		[EnumDescription("")]												Puzzle2Description = 13,
		[EnumDescription("")]												Puzzle3Description = 14,
		[EnumDescription("")]												Puzzle4Description = 15,
		[EnumDescription("")]												Puzzle5Description = 16,

		[EnumDescription("Are you sure to quit application?")]				DialoguePanelQuitApplication = 17,
		/// <summary>
		/// {0} is a composite-format slot, so formatting this text needs one argument, here the
		/// profile name.
		/// </summary>
		[EnumDescription("Are you sure to remove profile {0}?")]			DialoguePanelRemoveProfile = 18,
		[EnumDescription("Are you sure to quit puzzle?")]					DialoguePanelQuitPuzzle = 19,
		[EnumDescription("Are you sure to restart mosaic?")]				DialoguePanelRestartMosaic = 20,

		/// <summary>
		/// The escaped quotes make the slot appear inside literal quotation marks, as in Solve
		/// puzzle at level "X".
		/// </summary>
		[EnumDescription("Solve puzzle at level \"{0}\".")]					MessagePanelLockedArrow = 21,
		[EnumDescription("Buy arrow.")]										MessagePanelLockedBonus = 22,
		[EnumDescription("Solve all puzzles.")]								MessagePanelLockedPuzzle = 23,
		[EnumDescription("Solve mosaic.")]									MessagePanelLockedMosaic = 24,

		[EnumDescription("Profile menu")]									TooltipProfileButton = 25,
		[EnumDescription("Store")]											TooltipStoreButton = 26,
		[EnumDescription("Play")]											TooltipPlayButton = 27,
		[EnumDescription("Help")]											TooltipHelpButton = 28,
		[EnumDescription("Settings")]										TooltipSettingsButton = 29,
		[EnumDescription("Quit application")]								TooltipCloseApplication = 30,
		/// <summary>
		/// Several members share the label "Close window", yet each keeps its own code and can hold
		/// its own translation.
		/// </summary>
		[EnumDescription("Close window")]									TooltipCloseWindow = 31,
		[EnumDescription("Select next arrow")]								TooltipHelpRightArrow = 32,
		[EnumDescription("Select previous arrow")]							TooltipHelpLeftArrow = 33,
		[EnumDescription("Accept")]											TooltipDialogYes = 34,
		[EnumDescription("Cancel")]											TooltipDialogNo = 35,
		[EnumDescription("Close window")]									TooltipStoreClose = 36,
		/// <summary>
		/// The label spans two lines through "\n", and {0} takes the price.
		/// </summary>
		[EnumDescription("Most advanced assistant.\nPrice = {0}.")]			TooltipStoreItem = 37,
		[EnumDescription("Just a cell, nevermind.\nPrice = {0}.")]			TooltipStoreBonus = 38,
		[EnumDescription("Buy {0} and open window with preview.")]			TooltipStoreBuyItem = 39,
		[EnumDescription("Open one mosaic after solving puzzle.")]			TooltipLevelMenuBook = 40,
		[EnumDescription("Play sublevel.")]									TooltipLevelMenuPlay = 41,
		[EnumDescription("Select next sublevel.")]							TooltipLevelMenuRightArrow = 42,
		[EnumDescription("Select previous sublevel.")]						TooltipLevelMenuLeftArrow = 43,
		[EnumDescription("Close window.")]									TooltipLevelMenuClose = 44,
		[EnumDescription("Close window.")]									TooltipPuzzleClose = 45,
		[EnumDescription("Restart tutorial.")]								TooltipPuzzleInstruction = 46,
		[EnumDescription("Close window.")]									TooltipMosaicClose = 47,
		[EnumDescription("Start from start.")]								TooltipMosaicRestart = 48,
		[EnumDescription("Color to open (for right panel bonuses).")]		TooltipMosaicColor = 49,
		[EnumDescription("Show bonus for mouse hover.")]					TooltipMosaicMode = 50,
		[EnumDescription("Activate bonus, if you have it.")]				TooltipMosaicBonus = 51,
		[EnumDescription("Buy bonus to your inventory.\nPrice = {0}.")]		TooltipStoreUpgradeBonus = 52,

		/// <summary>
		/// Two slots: formatting it with 3 and 10 yields "Question 3 of 10".
		/// </summary>
		[EnumDescription("Question {0} of {1}")]							QuestionCaption = 53,
		[EnumDescription("Fullscreen")]										SettingsMenuFullscreen = 54,
		[EnumDescription("")]												MosaicLose = 55,
		[EnumDescription("Not enought bonuses.\nStart game from begining.")]QuestionPreDialog = 56,
		[EnumDescription("This is not answer.")]							QuestionError = 57,
		[EnumDescription("That is right. Bonus!")]							QuestionCorrect = 58,
		[EnumDescription("")]												MainMenuGreeting = 59,

		[EnumDescription("Loaded.")]										SettingsMenuExpertMode = 60,
		[EnumDescription("Solved puzzle.")]									MosaicSolvePuzzle = 61,
		[EnumDescription("One more tyme try.")]								MosaicOneMistake = 62,
		[EnumDescription("No mistakes!")]									MosaicNoMistakes = 63,
		[EnumDescription("")]												StoreText = 64,

		[EnumDescription("Custom cursor for mouse move event.")]			SettingsMenuCustomCursor = 65,
		[EnumDescription("{0} more money...")]								MessagePanelNowEnoughtMoney = 66,

		[EnumDescription("Solve puzzle to open arrow.")]					Instruction1Gameplay1 = 67,
		[EnumDescription("Arrow reveals perfect colored cell.")]			Instruction1Gameplay2 = 68,
		[EnumDescription("Buy and open different cell types.")]				Instruction1Gameplay3 = 69,
		[EnumDescription("Then find colored square.")]						Instruction2Gameplay1 = 70,
		[EnumDescription("Open cells to fill it.")]							Instruction2Gameplay2 = 71,
		[EnumDescription("After that you can open more cells.")]			Instruction2Gameplay3 = 72,
		/// <summary>
		/// Value 95 is out of source order. Inserting members by position instead of by explicit
		/// value would clash with it.
		/// </summary>
		[EnumDescription("")]												Instruction2Gameplay4 = 95,

		[EnumDescription("Selection aim with open cell sign.")]				Instruction3RightPanel1 = 73,
		[EnumDescription("Bonus will use selected cell.")]					Instruction3RightPanel2 = 74,
		[EnumDescription("Cell will open when mouse goes over.")]			Instruction3RightPanel3 = 75,
		[EnumDescription("Bonus will activated at select cell mode.")]		Instruction3RightPanel4 = 76,
		[EnumDescription("Select square aim to cover square.")]				Instruction4RightPanel1 = 77,
		[EnumDescription("Square can contains colored dot.")]				Instruction4RightPanel2 = 78,
		[EnumDescription("Bonus changes set of type of dot.")]				Instruction4RightPanel3 = 79,
		[EnumDescription("Bonus will activated at select square mode.")]	Instruction4RightPanel4 = 80,

		[EnumDescription("Level contains four sublevels.")]					Instruction5LevelMenu1 = 81,
		[EnumDescription("Solve puzzles to open books.")]					Instruction6LevelMenu1 = 82,
		[EnumDescription("Open one book to read sublevel chapter.")]		Instruction6LevelMenu2 = 83,
		[EnumDescription("Type of bonuses depends of sublevel.")]			Instruction6LevelMenu3 = 84,
		[EnumDescription("Solve puzzle to open next book.")]				Instruction6LevelMenu4 = 85,
		[EnumDescription("Bonus count depends of solved puzzle.")]			Instruction7LevelMenu1 = 86,
		[EnumDescription("Increase availible bonuses with models.")]		Instruction7LevelMenu2 = 87,
		
		[EnumDescription("Buy new bonus to open more cell types.")]			Instruction8Store1 = 88,
		[EnumDescription("Models can upgrade bonus to use it often.")]		Instruction8Store2 = 89,
		[EnumDescription("Bonus has own level of spell and can upgrade.")]	Instruction8Store3 = 90,
		[EnumDescription("Store closed - select mosaic cells and bonuses.")]Instruction8Store4 = 91,
		[EnumDescription("Upgrade bonus to use it often.")]					Instruction9Store1 = 92,
		[EnumDescription("Bonus on level 0 used rare.")]					Instruction9Store2 = 93,
		[EnumDescription("Bonus can has equal levels from 0 to 12.")]		Instruction9Store3 = 94,
		/// <summary>
		/// Numbering resumes at 96 after the 95 placed earlier.
		/// </summary>
		[EnumDescription("Mosaic can opened in odd or even sublevels.")]	MosaicGo = 96,
		[EnumDescription("Only types of bonus is different.")]				DifficultyNormalButton = 97,
		[EnumDescription("Million dialogues.")]								DifficultyNormalDescription = 98,
		[EnumDescription("Encyclopedia.")]									DifficultyExpertButton = 99,
		[EnumDescription("Lore and descriptions.")]							DifficultyExpertDescription = 100,
		[EnumDescription("Select empty cell")]								MosaicTopMessageSelectEmptyCell = 101,
		[EnumDescription("Select colored square")]							MosaicTopMessageSelectColoredSquare = 102,

		/// <summary>
		/// Two slots: formatting it with 2 and 5 gives "2 from 5 main levels solved!".
		/// </summary>
		[EnumDescription("{0} from {1} main levels solved!")]				MessageMainLevelsComplete = 103,
		[EnumDescription("You got achievement.")]							AchievementYouGotAchievement = 104,
		[EnumDescription("Tutorial text about first use spell.")]			MosaicFirstLevelMessage = 105,
		[EnumDescription("Settings")]										SettingsMenuCaption = 106,
		[EnumDescription("{0} from {1} puzzle details completed!")]			PuzzleCompletedMessage = 107,
		[EnumDescription("Puzzle win!")]									PuzzleWinMessage = 108,
		[EnumDescription("Difficulty")]										SettingsDifficulty = 109,
		[EnumDescription("Instruction")]									SettingsInstruction = 110,
		[EnumDescription("Main menu")]										SettingsMainMenu = 111,
		[EnumDescription("Back to mosaic")]									SettingsBack = 112,

		[EnumDescription("Main menu open settings window.")]				TooltipMainMenu = 113,
		[EnumDescription("Select difficulty for game content.")]			TooltipDifficulty = 114,
		[EnumDescription("Difficulty")]										DifficultyCaption = 115,
		[EnumDescription("Paywall")]										PaywallCaption = 116,
		[EnumDescription("BUY NOW - 9.90US $!")]							PaywallBuy = 117,
		[EnumDescription("Buy full version of game.")]						TooltipBuy = 118,
		[EnumDescription("Fun and addicted colored game.")]					PaywallText1 = 119,
		[EnumDescription("You will unlock 4 new levels.")]					PaywallText2 = 120,
		[EnumDescription("36 new cells to reveal colors and shapes.")]		PaywallText3 = 121,
		[EnumDescription("Different play modes: deluxe or minimalistic.")]	PaywallText4 = 122,
		[EnumDescription("Big and detailed mosaic to explore and solve.")]	PaywallText5 = 123,
		[EnumDescription("I already purchased it before, let's try to restore it!")]	PaywallRestore = 124,
		[EnumDescription("Restore previously bought product.")]				TooltipPaywallRestore = 125,
		[EnumDescription("Unable to process your purchase. Please try again.")]	MessagePurchaseError = 126,
		/// <summary>
		/// These mobile variants have empty labels, so their text must come from the data records.
		/// </summary>
		[EnumDescription("")]												Instruction1Gameplay2Mobile = 127,
		[EnumDescription("")] 												Instruction1Gameplay3Mobile = 128,
		[EnumDescription("")] 												Instruction2Gameplay2Mobile = 129,
		[EnumDescription("")] 												MosaicFirstLevelMessageMobile = 130,

		[EnumDescription("")]												Puzzle6Description = 131,
		[EnumDescription("")]												Puzzle7Description = 132,
		[EnumDescription("")]												Puzzle8Description = 133,
		[EnumDescription("")]												Puzzle9Description = 134,
		[EnumDescription("")]												Puzzle10Description = 135,

		[EnumDescription("Select game language.")]							SettingsSelectLanguage = 136,
		[EnumDescription("Dark theme")]										SettingsDarkTheme = 137,
		[EnumDescription("New language loaded.")]							SettingsLanguageOk = 138,

		[EnumDescription("Mosaic & logic puzzles")]							MoreGamesMoreGames = 139,
		[EnumDescription("Close window")]									MoreGamesClose = 140,

		[EnumDescription("Light difficulty of game.")]						DifficultyEasyButton = 141,
		[EnumDescription("Easy and relax game play.")]						DifficultyEasyDescription = 142,
		[EnumDescription("You")]											ProfileDefaultPlayerName = 143,

		[EnumDescription("Skip tutorial.")]									SettingsSkip = 144,
		/// <summary>
		/// 145 is the highest code. The range 0 to 145 has no gaps.
		/// </summary>
		[EnumDescription("Skip next level with tutorial.")]					TooltipSettingsSkip = 145,
	}
}
