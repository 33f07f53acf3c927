/*
 * Holds the method names of an event API as string constants. Alongside them are private per-call
 * values: query and URI strings, optional identifiers, a year, a date range, a details flag and a
 * result string.
 */
using System;

namespace EventApiNames
{
	internal class EventApiMethods
	{
		public const string GetEventsByMO = "GetEventsByMO";
		public const string GetEventsByMKB = "GetEventsByMKB";
		public const string GetEventsByYear = "GetEventsByYear";
		public const string GetResultsByMO = "GetResultsByMO";
		public const string GetResultsByService = "GetResultsByService";
		public const string GetResultsByYear = "GetResultsByYear";
		public const string GetRecordsByEvent = "GetRecordsByEvent";
		public const string GetRecordsByEpisode = "GetRecordsByEpisode";
		public const string GetExaminationByExaminationMain = "GetExaminationByExaminationMain";

		private string query;
		private object state;
		private string uri;
		/// <summary>
		/// These identifiers are nullable, so each filter value can be left unset rather than
		/// forced to an empty Guid.
		/// </summary>
		private Guid? eventId;
		private Guid? episodeId;
		private Guid? organizationId;
		private Guid? serviceId;
		private int? year;
		private Guid? diagnosisId;
		private bool includeDetails;
		/// <summary>
		/// Both ends of the date range are nullable, so either end can be left open on its own.
		/// </summary>
		private DateTime? dateFrom;
		private DateTime? dateTo;
		private Guid? examinationId;
		private Guid? examinationMainId;
		private string result;
	}
}
