/*
 * Contract for turning text ids and integers into display strings.
 */
namespace DataBaseLib
{
	public interface ILocalizer
	{
		string GetLocalizedText(LocalizedTextType type);
		string GetLocalizedNumber(int number);
	}
}
