namespace AKUZ.Client
{
	/// <summary>
	/// Named codes of the monitoring programme fields the patient monitoring form tests.
	/// </summary>
	public static class EnumClasses
	{
		/// <summary>PATIENT_MONITORING_PROGRAM.ProgramStatus (_ProgramStatus: 0 draft, 1 active, 2 closed).</summary>
		public enum MONITORING_PROGRAM_STATUS
		{
			/// <summary>Активная: code 1.</summary>
			Running = 1
		}

		/// <summary>
		/// PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.DayTime (_DayTime bits 1, 2, 4, 8; morning 1, day 2,
		/// evening 4 as MonitoringProgramDoctorConclusionForm and DayTimeConsts read them; the remaining 8 is the
		/// "any time" measuring).
		/// </summary>
		public enum DAY_TIME
		{
			/// <summary>Morning: code 1.</summary>
			Morning = 1,
			/// <summary>Evening: code 4.</summary>
			Evening = 4,
			/// <summary>Any time (когда угодно): code 8, the one _DayTime value left over.</summary>
			Custom = 8
		}
	}
}
