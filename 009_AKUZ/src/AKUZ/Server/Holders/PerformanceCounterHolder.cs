/*
 * Registers one extra multi-instance performance counter category for FER3N requests, after
 * whatever categories the base holder builds. Each counter in it is kept in a public field, so
 * callers can record request rates per operation. There is one shared "Common" counter plus one
 * counter per operation, and every counter is of the rate-per-second type. The constructor
 * publishes the instance through the static CurrentHolder. The counter fields are assigned only
 * when InitCounters runs, so until then they are null.
 */
using System;
using System.Diagnostics;
using VCLib.Extensions.BaseObject;
using PriteTra;
using PriteTra.Collections.Expressions;
using PriteTra.Common.Holders;
using PriteTra.Common;
using PriteTra.Description.Mapping;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.JsonData;
using PriteTra.LogFile;
using PriteTra.Parsing;
using PriteTra.Processes;
using PriteTra.Server.Processing;
using VCLib.Server.Holders;
using VCLib.Server.Holders.PerformanceCounters;

namespace AKUZ.Server.Holders
{
	public class PerformanceCounterHolder:VCLib.Server.Holders.BasePerformanceCounterHolder
	{
		/// <summary>
		/// Category name and help text are passed to CounterCategory, so changing the name changes
		/// the category under which every counter below is published.
		/// </summary>
		protected const string FER3NCategoryName = "CyrizoServer: AKUZ FER3N";
		protected const string FER3NCategoryHelp = "CyrizoServer's AKUZ FER3N performance counters";
		/// <summary>
		/// Holds the most recently constructed instance; each new holder overwrites it, so with
		/// several instances only the newest is reachable here.
		/// </summary>
		public static PerformanceCounterHolder CurrentHolder;
		/// <summary>
		/// Assigned inside the array initializer in InitCounters and null before that method has
		/// run, like every counter field below.
		/// </summary>
		public VCLib.Server.Holders.PerformanceCounters.Counter Common;
		public VCLib.Server.Holders.PerformanceCounters.Counter GetPatientInfo;
		public VCLib.Server.Holders.PerformanceCounters.Counter GetReferralInfo;
		public VCLib.Server.Holders.PerformanceCounters.Counter GetMOInfoExtended;
		public VCLib.Server.Holders.PerformanceCounters.Counter GetMOResourceInfo;
		public VCLib.Server.Holders.PerformanceCounters.Counter GetServicePostSpecsInfo;
		public VCLib.Server.Holders.PerformanceCounters.Counter GetScheduleInfo;
		public VCLib.Server.Holders.PerformanceCounters.Counter CreateAppointment;
		public VCLib.Server.Holders.PerformanceCounters.Counter CancelAppointment;
		public VCLib.Server.Holders.PerformanceCounters.Counter ReferralAppointmentInformation;
		public VCLib.Server.Holders.PerformanceCounters.Counter GetPatientEntries;
		public VCLib.Server.Holders.PerformanceCounters.Counter GetSchedule;


		public PerformanceCounterHolder()
		{
			// Set in the constructor rather than in InitCounters, so the static reference exists
			// as soon as the object is built, even before its counters are.
			CurrentHolder = this;
		}


		protected override void InitCounters()
		{
			// Base categories are built first so that _categories already holds them when the
			// array is extended below.
			base.InitCounters();

			// Grows the array by one slot and keeps existing categories at their indexes; for
			// example, a base array of length 2 becomes length 3 with the FER3N category at index
			// 2.
			Array.Resize(ref _categories, _categories.Length + 1);
			// Each field is assigned inside the initializer, so the same Counter object is both
			// held by the category and reachable through its named field; RateOfCountsPerSecond32
			// reports increments per second between two samples.
			_categories[_categories.Length - 1] = new VCLib.Server.Holders.PerformanceCounters.CounterCategory(FER3NCategoryName, FER3NCategoryHelp, System.Diagnostics.PerformanceCounterCategoryType.MultiInstance,
				new VCLib.Server.Holders.PerformanceCounters.Counter[]
				{
					Common = new VCLib.Server.Holders.PerformanceCounters.Counter("Common","Общий счетчик запросов ФЭР 3N", System.Diagnostics.PerformanceCounterType.RateOfCountsPerSecond32),
					GetPatientInfo = new VCLib.Server.Holders.PerformanceCounters.Counter("GetPatientInfo","GetPatientInfo", System.Diagnostics.PerformanceCounterType.RateOfCountsPerSecond32),
					GetReferralInfo = new VCLib.Server.Holders.PerformanceCounters.Counter("GetReferralInfo","GetReferralInfo", System.Diagnostics.PerformanceCounterType.RateOfCountsPerSecond32),
					GetMOInfoExtended = new VCLib.Server.Holders.PerformanceCounters.Counter("GetMOInfoExtended","GetMOInfoExtended", System.Diagnostics.PerformanceCounterType.RateOfCountsPerSecond32),
					GetMOResourceInfo = new VCLib.Server.Holders.PerformanceCounters.Counter("GetMOResourceInfo","GetMOResourceInfo", System.Diagnostics.PerformanceCounterType.RateOfCountsPerSecond32),
					GetServicePostSpecsInfo = new VCLib.Server.Holders.PerformanceCounters.Counter("GetServicePostSpecsInfo","GetServicePostSpecsInfo", System.Diagnostics.PerformanceCounterType.RateOfCountsPerSecond32),
					GetScheduleInfo = new VCLib.Server.Holders.PerformanceCounters.Counter("GetScheduleInfo","GetScheduleInfo", System.Diagnostics.PerformanceCounterType.RateOfCountsPerSecond32),
					CreateAppointment = new VCLib.Server.Holders.PerformanceCounters.Counter("CreateAppointment","CreateAppointment", System.Diagnostics.PerformanceCounterType.RateOfCountsPerSecond32),
					CancelAppointment = new VCLib.Server.Holders.PerformanceCounters.Counter("CancelAppointment","CancelAppointment", System.Diagnostics.PerformanceCounterType.RateOfCountsPerSecond32),
					ReferralAppointmentInformation = new VCLib.Server.Holders.PerformanceCounters.Counter("ReferralAppointmentInformation","ReferralAppointmentInformation", System.Diagnostics.PerformanceCounterType.RateOfCountsPerSecond32),
					GetPatientEntries = new VCLib.Server.Holders.PerformanceCounters.Counter("GetPatientEntries","GetPatientEntries", System.Diagnostics.PerformanceCounterType.RateOfCountsPerSecond32),
					GetSchedule = new VCLib.Server.Holders.PerformanceCounters.Counter("GetSchedule","GetSchedule", System.Diagnostics.PerformanceCounterType.RateOfCountsPerSecond32)
				});
		}
	}
}
