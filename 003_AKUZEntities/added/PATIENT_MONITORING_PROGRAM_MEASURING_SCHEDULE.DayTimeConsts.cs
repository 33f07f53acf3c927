namespace AKUZ.Entities
{
	/// <summary>
	/// The named values of DayTime (_DayTime): the measuring times morning, day and evening, in the order the
	/// monitoring forms list them (УТРО, ДЕНЬ, ВЕЧЕР).
	/// </summary>
	public partial class PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE
	{
		public enum DayTimeConsts
		{
			MORNING = _DayTime._1,
			DAY = _DayTime._2,
			EVENING = _DayTime._4
		}
	}
}
