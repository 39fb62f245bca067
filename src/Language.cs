/*
 * Each language has two codes, one per platform, numbered pairwise from 1 to 18. Only the Bigfish
 * members carry a description.
 */
namespace DataBaseLib
{
	public enum Language
	{
		/// <summary>
		/// An attribute applies only to the member it precedes, so RuIos and the other Ios members
		/// on these lines have no EnumDescription.
		/// </summary>
		[EnumDescription("RuBigfish")]		RuBigfish = 1,		RuIos = 3,
		[EnumDescription("EnBigfish")]		EnBigfish = 2,		EnIos = 4,
		[EnumDescription("JpBigfish")]		JpBigfish = 5,		JpIos = 6,
		[EnumDescription("DeBigfish")]		DeBigfish = 7,		DeIos = 8,
		[EnumDescription("EsBigfish")]		EsBigfish = 9,		EsIos = 10,
		[EnumDescription("FrBigfish")]		FrBigfish = 11,		FrIos = 12,
		[EnumDescription("ItBigfish")]		ItBigfish = 13,		ItIos = 14,
		[EnumDescription("NlBigfish")]		NlBigfish = 15,		NlIos = 16,
		[EnumDescription("PtBrBigfish")]	PtBrBigfish = 17,	PtBrIos = 18,
	}
}
