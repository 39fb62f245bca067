/*
 * Item price tiers, numbered 1 to 4. ItemTable stores them as these integers.
 */
namespace DataBaseLib
{
	public enum ItemType
	{
		[EnumDescription("Cheap")]												Cheap = 1,
		[EnumDescription("Ordinary")]											Ordinary = 2,
		[EnumDescription("Expensive")]											Expensive = 3,
		[EnumDescription("Deluxe")]												Deluxe = 4,
	}
}
