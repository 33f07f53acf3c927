using System;

namespace AKUZ.SmartCard.BER
{
	/// <summary>
	/// Marks a class whose BER encoding is one constructed item with this tag (number and class);
	/// BERConverter checks the tag when it decodes and writes it when it encodes. A class without it
	/// is encoded as the bare sequence of its fields.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class BERDataRootAttribute : Attribute
	{
		public BERDataRootAttribute(int identifier)
		{
			Identifier = identifier;
			Type = BERTagType.Application;
		}

		/// <summary>
		/// The tag number.
		/// </summary>
		public int Identifier { get; private set; }

		/// <summary>
		/// The tag class.
		/// </summary>
		public BERTagType Type { get; set; }
	}
}
