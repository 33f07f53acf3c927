namespace AKUZ.Entities
{
	/// <summary>
	/// The states of a patient's monitoring programme (PATIENT_MONITORING_PROGRAM.ProgramStatus, _ProgramStatus).
	/// </summary>
	public enum PROGRAM_STATUS_TYPE
	{
		/// <summary>Черновик: code 0, the state of a new programme.</summary>
		DRAFT = PATIENT_MONITORING_PROGRAM._ProgramStatus._0,

		/// <summary>Активная: code 1.</summary>
		ACTIVE = PATIENT_MONITORING_PROGRAM._ProgramStatus._1,

		/// <summary>Закрытая: code 2.</summary>
		CLOSED = PATIENT_MONITORING_PROGRAM._ProgramStatus._2
	}
}
