using System;
using System.ComponentModel;
using System.Reflection;

namespace AKUZ.MessageObjects.IEMK
{
	/// <summary>
	/// The display text of a code of a CDA document (an enum value of the CDA_RU01 classes), read from a display
	/// enum (XCDA_AddressType, XCDA_TelecomShemaType): the Description of its member of the same name.
	/// </summary>
	public static class XCDA_DisplayText
	{
		/// <summary>
		/// The Description of the member of displayType named as the value; the value's name when displayType has
		/// no such member or it has no Description.
		/// </summary>
		public static string GetXCDA_DisplayText(this Enum value, Type displayType)
		{
			string name = value.ToString();
			FieldInfo field = displayType == null ? null : displayType.GetField(name, BindingFlags.Public | BindingFlags.Static);
			if (field != null)
			{
				var description = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
				if (description != null)
					return description.Description;
			}
			return name;
		}
	}
}
