namespace VCLib.SDProcessing
{
	/// <summary>
	/// Helpers for operations. A form imports it with <c>using static</c> (RekExpertiseVnBeginForm) and takes no
	/// member of it, so it has none yet: members come when a caller needs them.
	/// </summary>
	public static class OperationHelper
	{
	}
}
