namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The HL7 null flavors that the clinical documents use where a value is missing (the ANY.nullFlavor text is the
	/// member's name): NI no information, UNK unknown (HL7 v3 NullFlavor codes).
	/// </summary>
	public enum XCDA_nullFlavor
	{
		NI,
		UNK,
	}
}
