/*
 * Lists the two target platforms, numbered 1 and 2, with no zero member.
 */
namespace DataBaseLib
{
	public enum PlatformType
	{
		Bigfish			= 1,
		Ios				= 2,
	}
}
