using System;

namespace DataBaseLib
{
	/// <summary>
	/// A readable description of an enum value, e.g. the default English text of a LocalizedTextType.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class EnumDescriptionAttribute : Attribute
	{
		public readonly string Description;

		public EnumDescriptionAttribute(string description)
		{
			Description = description;
		}
	}
}
