// Added (no file declares it): the bits of EXAMINATION_TYPE.Flags that DoctorClientModule tests before it makes a visit
// and its examination for a new examination event.
namespace AKUZ.Client
{
	/// <summary>Bits of EXAMINATION_TYPE.Flags (EXAMINATION_TYPE._Flags names only 2).</summary>
	[System.Flags]
	public enum ExaminationTypeFlags
	{
		/// <summary>
		/// 2, "В качестве причины обращения" (the type serves as the reason of a visit): the one bit the entity names;
		/// DoctorClientModule makes the ambulance visit of the event only when it is set.
		/// </summary>
		AmbulanceMedicalExamination = 2,
	}
}
