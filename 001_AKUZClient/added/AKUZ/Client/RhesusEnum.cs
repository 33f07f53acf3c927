namespace AKUZ.Client
{
	/// <summary>
	/// Codes of the Rh factor list (the "Rhesus_factor" enum of the EnumHolder, VCLib.Entities.ENUMS.Rhesus_factor) that
	/// the pregnancy forms compare: Unknown, an Rh factor not determined. Value ours: the tree gives only the positive
	/// code (1, as the server's MDC2Holder reads it); the unknown one follows the positive and the negative.
	/// </summary>
	public enum RhesusEnum
	{
		Unknown = 3
	}
}
