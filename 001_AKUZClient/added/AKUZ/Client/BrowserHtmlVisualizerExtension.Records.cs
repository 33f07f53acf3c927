using System;
using System.Linq;
using System.Net;
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

// Added (no file of 001 declares them): the renderers of single records that the ARM, archive, diary and results
// views call, written from their callers. A record is shown as a table of its stored value and choice attributes
// (captions from its description), an event as its own table and those of its records. Each gives back the object it
// rendered (out), which the callers merge into their own. The trailing flags and the arguments that the callers pass
// only as false or null are kept for them; the tree shows no more of what they select.
namespace AKUZ.Client
{
	public static partial class BrowserHtmlVisualizerExtension
	{
		/// <summary>The HTML of the event: its attributes, then each of its records (AmbulanceRecords).</summary>
		public static string GetEventHtml(this AMBULANCE_EVENT ambulanceEvent, BaseObject post, string context, bool option1, object option2,
			bool? option3, out AMBULANCE_EVENT result, bool option4 = false, bool option5 = false, object option6 = null,
			bool option7 = false, object option8 = null, object option9 = null, object option10 = null)
		{
			result = ambulanceEvent;
			if (ambulanceEvent == null)
				return string.Empty;
			var sb = new StringBuilder(RecordHtml(ambulanceEvent));
			foreach (AMBULANCE_CARD_RECORD record in Records(ambulanceEvent))
				sb.AppendLine(RecordHtml(record));
			return sb.ToString();
		}

		/// <summary>
		/// The HTML of the event's diagnostic results (DIAGNOSTICS_RESULTS), and of its referrals to diagnostics
		/// (ROUTE_TO_DIAGNOSTICS) unless only results are asked for; with a date, the records posted since then.
		/// </summary>
		public static string GetRouteResultHtml(this AMBULANCE_EVENT ambulanceEvent, BaseObject post, out AMBULANCE_EVENT result,
			DateTime? OnlyLastMonthBegin = null, BaseObject MovementDivsionCard = null, bool OnlyResults = false)
		{
			result = ambulanceEvent;
			if (ambulanceEvent == null)
				return string.Empty;
			var sb = new StringBuilder();
			foreach (AMBULANCE_CARD_RECORD record in Records(ambulanceEvent))
			{
				if (!(record is DIAGNOSTICS_RESULTS) && (OnlyResults || !(record is ROUTE_TO_DIAGNOSTICS)))
					continue;
				if (OnlyLastMonthBegin.HasValue && (record.PostingDate.IsNull || record.PostingDate.Value < OnlyLastMonthBegin.Value))
					continue;
				sb.AppendLine(RecordHtml(record));
			}
			return sb.ToString();
		}

		/// <summary>The HTML of the main examination (its attributes); entityName is the entity the caller shows it as.</summary>
		public static string GetMedicalExaminationMainHtml(MEDICAL_EXAMINATION_MAIN examination, BaseObject post, out MEDICAL_EXAMINATION_MAIN result,
			string entityName, bool option1, bool option2)
		{
			result = examination;
			return RecordHtml(examination);
		}

		/// <summary>The HTML of the examination (its attributes).</summary>
		public static string GetMedicalExaminationHtml(MEDICAL_EXAMINATION examination, BaseObject post, out MEDICAL_EXAMINATION result, bool option1, bool option2)
		{
			result = examination;
			return RecordHtml(examination);
		}

		/// <summary>The HTML of the diagnostic result (its attributes).</summary>
		public static string GetDiagnosticResultHtml(DIAGNOSTICS_RESULTS diagnosticsResult, BaseObject post, out DIAGNOSTICS_RESULTS result, bool option1, bool option2)
		{
			result = diagnosticsResult;
			return RecordHtml(diagnosticsResult);
		}

		/// <summary>The HTML of the discharge summary (its attributes).</summary>
		public static string GetEpicrisisHtml(HOSPITAL_SUMMARY_EPICRIS epicrisis, BaseObject post, out HOSPITAL_SUMMARY_EPICRIS result, bool option1, bool option2)
		{
			result = epicrisis;
			return RecordHtml(epicrisis);
		}

		/// <summary>The HTML of the emergency call record (its attributes).</summary>
		public static string GetEmergencyAmbulanceHtml(EMERGENCY_AMBULANCE emergencyAmbulance, BaseObject post, out EMERGENCY_AMBULANCE result, bool option1, bool option2)
		{
			result = emergencyAmbulance;
			return RecordHtml(emergencyAmbulance);
		}

		/// <summary>The HTML of the surgical operation (its attributes).</summary>
		public static string GetSurgicalOperationHtml(SURGICAL_OPERATION operation, BaseObject post, out SURGICAL_OPERATION result, bool option1, bool option2)
		{
			result = operation;
			return RecordHtml(operation);
		}

		/// <summary>The HTML of the consilium (its attributes).</summary>
		public static string GetConsiliumHtml(CONSILIUM consilium, BaseObject post, out CONSILIUM result, bool option1, bool option2)
		{
			result = consilium;
			return RecordHtml(consilium);
		}

		/// <summary>The HTML of the notification of a first found cancer (its attributes).</summary>
		public static string GetOnkoFirstDiagnosNotificationHtml(ONK_FIRST_PATIENT_DIAG_NOTIFICATION notification, BaseObject post,
			out ONK_FIRST_PATIENT_DIAG_NOTIFICATION result, bool option1, bool option2)
		{
			result = notification;
			return RecordHtml(notification);
		}

		/// <summary>The HTML of the movement result (its attributes).</summary>
		public static string GetMovementResultHtml(MOVEMENT_RESULT movementResult, BaseObject post, out MOVEMENT_RESULT result, bool option1, bool option2)
		{
			result = movementResult;
			return RecordHtml(movementResult);
		}

		/// <summary>The HTML of the referral to diagnostics (its attributes).</summary>
		public static string GetRouteToDiagnosticHtml(ROUTE_TO_DIAGNOSTICS route, BaseObject post, out ROUTE_TO_DIAGNOSTICS result, bool option1, bool option2)
		{
			result = route;
			return RecordHtml(route);
		}

		/// <summary>The records of the event, read from the store for a stored event (child lists are read on fetch only).</summary>
		private static System.Collections.IEnumerable Records(AMBULANCE_EVENT ambulanceEvent)
		{
			if (!ambulanceEvent.IsNew)
			{
				ambulanceEvent.FetchAttributes = new PathsCollection { new Path(AMBULANCE_EVENT.sicAmbulanceRecords) };
				ambulanceEvent.Fetch(false);
			}
			return ambulanceEvent.AmbulanceRecords;
		}

		/// <summary>
		/// A table of the object: its description as the caption, a row for each stored value or choice attribute that has
		/// a value (the key left out).
		/// </summary>
		private static string RecordHtml(BaseObject obj)
		{
			if (obj == null)
				return string.Empty;
			var sb = new StringBuilder();
			sb.AppendLine("<table class=\"record\">");
			sb.AppendLine("<caption>" + WebUtility.HtmlEncode(obj.Description.Description ?? obj.Description.Name) + "</caption>");
			foreach (var attribute in obj.Description.Attributes.Where(a => a.IsMappedToDB && (a.IsValue || a.IsChoice) && !a.IsPrimaryKey))
			{
				var field = obj.Fields[attribute];
				if (field == null || field.IsNull)
					continue;
				var value = field.Value is DateTime ? ((DateTime)field.Value).ToString("dd.MM.yyyy HH:mm") : field.ToString();
				var caption = string.IsNullOrEmpty(attribute.Description) ? attribute.Name : attribute.Description;
				sb.AppendLine("<tr><td><strong>" + WebUtility.HtmlEncode(caption) + "</strong></td><td>" + WebUtility.HtmlEncode(value) + "</td></tr>");
			}
			sb.AppendLine("</table>");
			return sb.ToString();
		}
	}
}
