using System.Globalization;

namespace Utils
{
	public static class IntExtensions
	{
		/// <summary>
		/// One group of three digits, zero-padded: 5 gives "005".
		/// </summary>
		public static string Digit3(this int value)
		{
			return value.ToString("D3", CultureInfo.InvariantCulture);
		}
	}
}
