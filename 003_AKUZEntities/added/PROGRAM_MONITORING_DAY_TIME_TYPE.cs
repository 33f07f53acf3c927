namespace AKUZ.Entities
{
	/// <summary>
	/// The times of day of a measurement (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.DayTime, bits 1, 2, 4), in the
	/// order the server names them.
	/// </summary>
	public enum PROGRAM_MONITORING_DAY_TIME_TYPE
	{
		MORNING = PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE._DayTime._1,
		DAY = PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE._DayTime._2,
		NIGHT = PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE._DayTime._4
	}
}
