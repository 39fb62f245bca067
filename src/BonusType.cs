/*
 * Names the bonus kinds, numbered 0 to 6 with None at 0; each carries a display label through
 * EnumDescription.
 */
namespace DataBaseLib
{
	public enum BonusType
	{
		[EnumDescription("None")]												None = 0,
		[EnumDescription("Eye")]												Eye = 1,
		[EnumDescription("Area")]												Area = 2,
		[EnumDescription("Fill")]												Fill = 3,
		[EnumDescription("Blast")]												Blast = 4,
		[EnumDescription("Life")]												Life = 5,
		[EnumDescription("Money")]												Money = 6,
	}
}
