/*
 * Defines a service class built on ErWebService that holds fixed data: string result codes, a
 * service name, an en-US culture, a set of LPU type codes and weekday abbreviations, plus a
 * per-instance EntryPlace value. A private nested DatesList pairs a list of strings with a list of
 * Available_Date objects, and each list is created the first time it is read.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Globalization;
using ws.telritec.fer3N.Entities;
using ws.telritec.fer3N.Entities.Irmu;
using ws.telritec.fer3N.Entities.RequestAccessData;
using AKUZ.Entities;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Exceptions;

namespace ws.telritec.fer3N
{
	public class Fer3NService : ErWebService
	{
		#region constants
		/// <summary>
		/// Each constant's value is the same text as its name, so a code can be returned or
		/// compared as a plain string.
		/// </summary>
		public class ErrorCodeStr
		{
			public const string PATIENT_NOT_FOUND                       = "PATIENT_NOT_FOUND";
			public const string INTERNAL_ERROR                          = "INTERNAL_ERROR";
			public const string SESSION_TIMED_OUT                       = "SESSION_TIMED_OUT";
			public const string REFERRAL_NOT_FOUND                      = "REFERRAL_NOT_FOUND";
			public const string REFERRAL_PERIOD_HAS_EXPIRED             = "REFERRAL_PERIOD_HAS_EXPIRED";
			public const string MO_NOT_CONNECTED_REFERRAL               = "MO_NOT_CONNECTED_REFERRAL";
			public const string UNDEFINED_ERROR                         = "UNDEFINED_ERROR";
			public const string APPOINT_PATIENT_REGISTERED_SPECIALIST   = "APPOINT_PATIENT_REGISTERED_SPECIALIST";
			public const string NO_DATA_FOUND                           = "NO_DATA_FOUND";
			public const string SUCCESS                                 = "SUCCESS";
			public const string APPOINT_TIME_IS_BUSY                    = "APPOINT_TIME_IS_BUSY";
			public const string APPOINT_PATIENT_REGISTERED_OTHER_SPECIALIST = "APPOINT_PATIENT_REGISTERED_OTHER_SPECIALIST";
			public const string APPOINT_TIME_AVAILABLE_PATIENT_OTHER_AGE    = "APPOINT_TIME_AVAILABLE_PATIENT_OTHER_AGE";
			public const string APPOINT_VISIT_TIME_HAS_PASSED           = "APPOINT_VISIT_TIME_HAS_PASSED";
			public const string RECORD_CANNOT_CANCELED                  = "RECORD_CANNOT_CANCELED";
			public const string RECORD_NOT_FOUND                        = "RECORD_NOT_FOUND";
			public const string FAILURE_OPERATION                       = "FAILURE_OPERATION";
		}
		#endregion constants

		/// <summary>
		/// Starts at 0 for each instance until assigned, and being protected it can be read and set
		/// by subclasses.
		/// </summary>
		protected int EntryPlace;

		public const string ServiceName = "ws.telritec.fer3N.Fer3NService";
		/// <summary>
		/// A single static instance shared by every object of the class, used for en-US rules
		/// wherever it is passed to formatting or parsing calls.
		/// </summary>
		private static CultureInfo enUS = new CultureInfo("en-US");
		private static string[] LPU_TYPES = {"GP", "KDP", "MHP", "GPdkl", "KDPdkl", "MHPdkl", "MHPdskl", "MP"};
		/// <summary>
		/// Ordered Sunday first, so index 0 is Su and index 6 is Sa, the same order as the
		/// System.DayOfWeek values.
		/// </summary>
		private static string[] WeekDays = { "Su", "Mo", "Tu", "We", "Th", "Fr", "Sa" };

		/// <summary>
		/// Both backing lists start as null, so a DatesList that is never read allocates no lists.
		/// </summary>
		private class DatesList
		{
			public List<string> DateTimes
			{
				// Returns the stored list, or creates, stores and returns an empty one on the
				// first read, so callers never get null. NoInlining stops the JIT from inlining
				// this getter.
				[MethodImpl(MethodImplOptions.NoInlining)]
				get { return _DateTimes ?? (_DateTimes = new List<string>()); }
			}

			public List<Available_Date> Available_Dates
			{
				// Works like DateTimes: the first read creates the list, and later reads return
				// that same list.
				[MethodImpl(MethodImplOptions.NoInlining)]
				get { return _Available_Dates ?? (_Available_Dates = new List<Available_Date>()); }
			}

			private List<string> _DateTimes;
			private List<Available_Date> _Available_Dates;
		}
	}
}
