/*
 * Lists number separator choices: none, dot or space, numbered 0 to 2.
 */
namespace DataBaseLib
{
	public enum NumberSplitterType
	{
		None			= 0,
		Dot		 		= 1,
		Space	 		= 2,
	}
}
