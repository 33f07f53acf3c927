namespace AKUZ.Client
{
	/// <summary>
	/// Who gives the medical assistance at a sports event (SPORTS_MEDICAL_EVENT.MedicalAssistanceProvider) as
	/// SportsMedicalEventForm switches on it: with PDO the cabinet is filled in, with the emergency team the PDO and
	/// the division. Values ours: no file gives the value.
	/// </summary>
	public enum idMedicalAssistanceProvider : byte
	{
		/// <summary>The PDO (value ours).</summary>
		PDO = 1,

		/// <summary>The emergency team (value ours).</summary>
		EmergencyTeam = 2
	}
}
