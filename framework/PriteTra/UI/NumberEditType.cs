namespace PriteTra.UI
{
	/// <summary>The numbers a NumberTextBox takes.</summary>
	public enum NumberEditType
	{
		/// <summary>Whole numbers, also negative.</summary>
		Integer,
		/// <summary>Whole numbers from 0.</summary>
		PositiveInt,
		/// <summary>Whole numbers from 1.</summary>
		NaturalNumber
	}
}
