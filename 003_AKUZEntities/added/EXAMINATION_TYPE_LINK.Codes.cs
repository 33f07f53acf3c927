namespace AKUZ.Entities
{
	/// <summary>
	/// The named values of the Type, Status and RouteRequired choices of EXAMINATION_TYPE_LINK that the client
	/// forms use (the numbers are those of _Type, _Status and _RouteRequired and of the forms' comments).
	/// </summary>
	public partial class EXAMINATION_TYPE_LINK
	{
		/// <summary>
		/// Values of Type: a visit to a doctor of a speciality, a record of a medical service, a procedure.
		/// </summary>
		public static class ExaminationType
		{
			public const int Speciality = 0;
			public const int MedicalService = 1;
			public const int Procedure = 2;
		}

		/// <summary>
		/// Values of Status (_Status): assigned, done, refused, cancelled, done before the event.
		/// </summary>
		public static class ExaminationStatus
		{
			public const int New = _Status._0;
			public const int Executed = _Status._2;
			public const int Declined = _Status._4;
			/// <summary>"Отменено" (MDCHolder cancels a link the service reports refused).</summary>
			public const int Cancelled = _Status._5;
			/// <summary>
			/// "Выполнено ранее": done before the event (MDCHolder's and MDC2Holder's state of that name;
			/// FillExaminationBaseProcessHandler gives it a link whose result is dated before the event). Value ours: the
			/// list _Status names no such code.
			/// </summary>
			public const int ExecutedEarlier = 6;
		}

		/// <summary>
		/// Values of RouteRequired (_RouteRequired): required on all, required on the positive results.
		/// </summary>
		public static class RouteRequiredConst
		{
			public const int Yes = _RouteRequired._1;
			public const int Yes_secondary = _RouteRequired._2;
		}
	}
}
