namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The representation of encapsulated data (ED.representation) in a clinical document: B64, the content as base64
	/// text (the HL7 v3 BinaryDataEncoding code, as XCDA_FactoryClinicalDocument writes it).
	/// </summary>
	public static class BinaryDataEncoding
	{
		public const string B64 = "B64";
	}
}
