namespace AKUZ.Server
{
	/// <summary>
	/// Added: the half of SberAIProcessHolder that no shipped file holds: the names of its two processes, which the
	/// shipped half registers and dispatches on with nameof (GetDiagnosis: the symptoms of a user to the diagnosis
	/// service; SendDiagnosis: the diagnosis chosen for a call back to it).
	/// </summary>
	internal partial class SberAIProcessHolder
	{
		public const string GetDiagnosis = "GetDiagnosis";

		public const string SendDiagnosis = "SendDiagnosis";
	}
}
