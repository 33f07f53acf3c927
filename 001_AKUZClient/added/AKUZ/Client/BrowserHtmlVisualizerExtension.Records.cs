using System;
using AKUZ.Entities;
using PriteTra.Common;
using VCLib.Common;

// Added (no file of 001 declares them): the renderers of single records that the ARM, archive, diary and results
// views call, written from their callers. Each sends the server's BrowserHtmlVisualizerHandler its process with the
// record and the renderer asked for (View), the post, the flags IsLock (raised by the callers) and those of
// HospitalARMSClientModule, and gives back the HTML text and the object the server rendered (out), which the callers
// merge into their own. The trailing flags and the arguments that the callers pass only as false or null and that no
// renderer's parameter matches are kept for them; the tree shows no more of what they select.
namespace AKUZ.Client
{
	public static partial class BrowserHtmlVisualizerExtension
	{
		/// <summary>The server's BrowserHtmlVisualizerHandler.ProcessName (ours).</summary>
		private const string ProcessName = "BrowserHtmlVisualizer";

		/// <summary>
		/// The HTML of the event's records (examinations, epicrises, consiliums ...) as the server lays them out; option1 to
		/// option3 are, in the renderer's order and types, its myRecords, postDateIntervals and responsiblePostRecords.
		/// </summary>
		public static string GetEventHtml(this AMBULANCE_EVENT ambulanceEvent, BaseObject post, string context, bool option1, object option2,
			bool? option3, out AMBULANCE_EVENT result, bool option4 = false, bool option5 = false, object option6 = null,
			bool option7 = false, object option8 = null, object option9 = null, object option10 = null)
		{
			return Html(ambulanceEvent, post, "GetAmbulanceEventHtml", out result,
				"Context", context, "MyRecords", option1, "PostDateIntervals", option2, "ResponsiblePostRecords", option3);
		}

		/// <summary>
		/// The HTML of the event's referrals to diagnostics and diagnostic results (only performed referrals when only
		/// results are asked for); with a date, the records since then; with a movement, its referrals.
		/// </summary>
		public static string GetRouteResultHtml(this AMBULANCE_EVENT ambulanceEvent, BaseObject post, out AMBULANCE_EVENT result,
			DateTime? OnlyLastMonthBegin = null, BaseObject MovementDivsionCard = null, bool OnlyResults = false)
		{
			return Html(ambulanceEvent, post, "GetRouteResultHtml", out result,
				"LockDate", OnlyLastMonthBegin, "Movement", MovementDivsionCard, "IsResult", OnlyResults);
		}

		/// <summary>The HTML of the main examination and its examinations; entityName is the entity the caller shows it as.</summary>
		public static string GetMedicalExaminationMainHtml(MEDICAL_EXAMINATION_MAIN examination, BaseObject post, out MEDICAL_EXAMINATION_MAIN result,
			string entityName, bool option1, bool option2)
		{
			return Html(examination, post, "GetMedicalExaminationMainHtml", out result);
		}

		/// <summary>The HTML of the examination.</summary>
		public static string GetMedicalExaminationHtml(MEDICAL_EXAMINATION examination, BaseObject post, out MEDICAL_EXAMINATION result, bool option1, bool option2)
		{
			return Html(examination, post, "GetMedicalExaminationHtml", out result);
		}

		/// <summary>The HTML of the diagnostic result.</summary>
		public static string GetDiagnosticResultHtml(DIAGNOSTICS_RESULTS diagnosticsResult, BaseObject post, out DIAGNOSTICS_RESULTS result, bool option1, bool option2)
		{
			return Html(diagnosticsResult, post, "GetDiagnosticsResultHtml", out result);
		}

		/// <summary>The HTML of the discharge summary.</summary>
		public static string GetEpicrisisHtml(HOSPITAL_SUMMARY_EPICRIS epicrisis, BaseObject post, out HOSPITAL_SUMMARY_EPICRIS result, bool option1, bool option2)
		{
			return Html(epicrisis, post, "GetEpicrisisHtml", out result);
		}

		/// <summary>The HTML of the emergency call record.</summary>
		public static string GetEmergencyAmbulanceHtml(EMERGENCY_AMBULANCE emergencyAmbulance, BaseObject post, out EMERGENCY_AMBULANCE result, bool option1, bool option2)
		{
			return Html(emergencyAmbulance, post, "GetEmergencyAmbulanceHtml", out result);
		}

		/// <summary>The HTML of the surgical operation.</summary>
		public static string GetSurgicalOperationHtml(SURGICAL_OPERATION operation, BaseObject post, out SURGICAL_OPERATION result, bool option1, bool option2)
		{
			return Html(operation, post, "GetSurgicalOperationHtml", out result);
		}

		/// <summary>The HTML of the consilium.</summary>
		public static string GetConsiliumHtml(CONSILIUM consilium, BaseObject post, out CONSILIUM result, bool option1, bool option2)
		{
			return Html(consilium, post, "GetConsiliumHtml", out result);
		}

		/// <summary>The HTML of the notification of a first found cancer.</summary>
		public static string GetOnkoFirstDiagnosNotificationHtml(ONK_FIRST_PATIENT_DIAG_NOTIFICATION notification, BaseObject post,
			out ONK_FIRST_PATIENT_DIAG_NOTIFICATION result, bool option1, bool option2)
		{
			return Html(notification, post, "GetOnkoFirstDiagNotificationsHtml", out result);
		}

		/// <summary>The HTML of the movement result.</summary>
		public static string GetMovementResultHtml(MOVEMENT_RESULT movementResult, BaseObject post, out MOVEMENT_RESULT result, bool option1, bool option2)
		{
			return Html(movementResult, post, "GetMovementResultHtml", out result);
		}

		/// <summary>The HTML of the referral to diagnostics.</summary>
		public static string GetRouteToDiagnosticHtml(ROUTE_TO_DIAGNOSTICS route, BaseObject post, out ROUTE_TO_DIAGNOSTICS result, bool option1, bool option2)
		{
			return Html(route, post, "GetRouteToDianosticHtml", out result);
		}

		/// <summary>
		/// Runs the server's process for the record with the renderer (view), the post, the flags and the further
		/// parameters given as name, value pairs; the HTML text, and the object rendered as result.
		/// </summary>
		private static string Html<T>(T record, BaseObject post, string view, out T result, params object[] parameters) where T : BaseObject
		{
			var process = new Process(ProcessName, record);
			process.SetParameterValue("View", view);
			process.SetParameterValue("Post", post);
			process.SetParameterValue("IsLock", IsLock);
			process.SetParameterValue("ShowSemdInDoctorDiary", HospitalARMSClientModule.ShowSemdInDoctorDiary);
			process.SetParameterValue("ExaminationContentVisible", HospitalARMSClientModule.ExaminationContentVisible);
			process.SetParameterValue("UseNewDoctorDiaryForm", HospitalARMSClientModule.UseNewDoctorDiaryForm);
			for (int i = 0; i < parameters.Length; i += 2)
				process.SetParameterValue((string)parameters[i], parameters[i + 1]);
			ProcessOutput output = process.Run();
			result = (T)output["Object"];
			return (string)output[process];
		}
	}
}
