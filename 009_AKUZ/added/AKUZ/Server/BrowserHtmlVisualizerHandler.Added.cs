using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using VCLib.Common.Collections;

namespace AKUZ.Server
{
	/// <summary>
	/// Members of BrowserHtmlVisualizerHandler that its halves use and no file holds, written from their callers.
	/// </summary>
	partial class BrowserHtmlVisualizerHandler
	{
		/// <summary>
		/// The process of the record views (name ours: no file gives the handler's process). Its object is the record;
		/// parameter View names the renderer asked for (GetAmbulanceEventHtml, GetRouteResultHtml,
		/// GetMedicalExaminationHtml ...), Post the post it is shown to, IsAdmin, IsLock, ShowSemdInDoctorDiary,
		/// ExaminationContentVisible and UseNewDoctorDiaryForm its flags; the event views take Context, MyRecords,
		/// PostDateIntervals and ResponsiblePostRecords, the results view LockDate, Movement and IsResult. The output holds
		/// the HTML text under the process and the object rendered under "Object".
		/// </summary>
		public const string ProcessName = "BrowserHtmlVisualizer";

		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> keys = base.GetProcessKeys();
			keys.Add(new ProcessKey(ProcessName));
			return keys;
		}

		public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
		{
			if (process.Name != ProcessName)
				return;
			POST post = process.GetParameterValue<POST>("Post");
			bool admin = process.GetParameterValue<bool>("IsAdmin"), isLock = process.GetParameterValue<bool>("IsLock"),
				semd = process.GetParameterValue<bool>("ShowSemdInDoctorDiary"), content = process.GetParameterValue<bool>("ExaminationContentVisible"),
				newForm = process.GetParameterValue<bool>("UseNewDoctorDiaryForm");
			BaseObjectHtmlVisualizer html;
			switch (process.GetParameterValue<string>("View"))
			{
				case nameof(GetAmbulanceEventHtml):
					html = GetAmbulanceEventHtml((AMBULANCE_EVENT)process.Object, post, process.GetParameterValue<bool>("MyRecords"), process.GetParameterValue<string>("Context"),
						process.GetParameterValue<Dictionary<int, List<DateBorders>>>("PostDateIntervals"), process.GetParameterValue<bool?>("ResponsiblePostRecords"),
						null, false, null, admin, isLock, semd, content, newForm);
					break;
				case nameof(GetRouteResultHtml):
					html = GetRouteResultHtml((AMBULANCE_EVENT)process.Object, post, process.GetParameterValue<DateTime?>("LockDate"), process.GetParameterValue<MOVEMENT>("Movement"),
						process.GetParameterValue<bool>("IsResult"), admin, isLock, semd, content, newForm);
					break;
				case nameof(GetMedicalExaminationMainHtml): html = GetMedicalExaminationMainHtml((MEDICAL_EXAMINATION_MAIN)process.Object, post, admin, isLock, semd, content, newForm); break;
				case nameof(GetMedicalExaminationHtml): html = GetMedicalExaminationHtml((MEDICAL_EXAMINATION)process.Object, post, admin, isLock, semd, content, newForm); break;
				case nameof(GetDiagnosticsResultHtml): html = GetDiagnosticsResultHtml((DIAGNOSTICS_RESULTS)process.Object, post, admin, isLock, semd, content, newForm); break;
				case nameof(GetEpicrisisHtml): html = GetEpicrisisHtml((HOSPITAL_SUMMARY_EPICRIS)process.Object, post, admin, isLock, semd, content, newForm); break;
				case nameof(GetEmergencyAmbulanceHtml): html = GetEmergencyAmbulanceHtml((EMERGENCY_AMBULANCE)process.Object, post, admin, isLock, semd, content, newForm); break;
				case nameof(GetSurgicalOperationHtml): html = GetSurgicalOperationHtml((SURGICAL_OPERATION)process.Object, post, admin, isLock, semd, content, newForm); break;
				case nameof(GetConsiliumHtml): html = GetConsiliumHtml((CONSILIUM)process.Object, post, admin, isLock, semd, content, newForm); break;
				case nameof(GetOnkoFirstDiagNotificationsHtml): html = GetOnkoFirstDiagNotificationsHtml((ONK_FIRST_PATIENT_DIAG_NOTIFICATION)process.Object, post, admin, isLock, semd, content, newForm); break;
				case nameof(GetMovementResultHtml): html = GetMovementResultHtml((MOVEMENT_RESULT)process.Object, post, admin, isLock, semd, content, newForm); break;
				case nameof(GetRouteToDianosticHtml): html = GetRouteToDianosticHtml((ROUTE_TO_DIAGNOSTICS)process.Object, post, admin, isLock, semd, content, newForm); break;
				default: throw new ArgumentException("Нет представления записи " + process.GetParameterValue<string>("View"), "View");
			}
			processOutput[process] = html.Value;
			processOutput["Object"] = html.BaseObject;
		}

		/// <summary>
		/// The indent of a nested line in the visit HTML (a list item under its heading). The value is ours: the tree
		/// does not give it.
		/// </summary>
		public const string tab = "&nbsp;&nbsp;&nbsp;&nbsp;";

		/// <summary>
		/// The relationships whose linked record is a T (ROUTE_RECORD.GetTypedRelationshipLinkList), as a list that is
		/// empty, not null, when none is: the callers read its Count (a route with no cancel record).
		/// </summary>
		public List<MEDICAL_RECORD_RELATIONSHIP> GetTypedRelationshipLinkList<T>(ChildList mrrs)
		{
			return ROUTE_RECORD.GetTypedRelationshipLinkList<T>(mrrs) ?? new List<MEDICAL_RECORD_RELATIONSHIP>();
		}

		/// <summary>
		/// Adds the record to the documents of the diary under the time given.
		/// </summary>
		private static void SetInDictionary(BaseObject record, SortedDictionary<DateTime, List<BaseObject>> documents, DateTime time)
		{
			List<BaseObject> value;
			if (!documents.TryGetValue(time, out value))
			{
				value = new List<BaseObject>();
				documents.Add(time, value);
			}
			value.Add(record);
		}

		/// <summary>
		/// Adds the examination to the documents of the diary under its time (ExaminationTime, or its date when the
		/// time is not set).
		/// </summary>
		private static void SetExaminationInDictionary(MEDICAL_EXAMINATION examination, SortedDictionary<DateTime, List<BaseObject>> documents)
		{
			DateTime time = !examination.ExaminationTime.IsNull ? examination.ExaminationTime.Value : examination.ExaminationDate.Value;
			SetInDictionary(examination, documents, time);
		}

		/// <summary>
		/// Whether the post was responsible at the date: one of its periods (postDateIntervals by the post's
		/// ResourceID) holds the day of the date.
		/// </summary>
		private static bool isRecordFromResponsiblePost(Dictionary<int, List<DateBorders>> postDateIntervals, POST post, DateTime date)
		{
			List<DateBorders> intervals;
			if (post == null || postDateIntervals == null || !postDateIntervals.TryGetValue(post.ResourceID.Value, out intervals) || intervals == null)
				return false;
			foreach (DateBorders borders in intervals)
			{
				if (borders.StartDate.Date <= date.Date && (borders.EndDate == null || date.Date <= borders.EndDate.Value.Date))
					return true;
			}
			return false;
		}

		/// <summary>
		/// The classes, besides ObjectiveStatus, of the block of an examination's HTML that holds its objective status
		/// (GetExaminationString puts the vital signs into it). A block's class is the name of the attribute it shows
		/// (the reserved blocks of MainExaminationForm); MEDICAL_EXAMINATION's other attribute of it is cObjectiveStatus.
		/// </summary>
		private static readonly string[] ObjectivStatusCodes = { MEDICAL_EXAMINATION.acObjectiveStatus };

		/// <summary>
		/// The classes, besides DiagnosisJustification, of the block that GetExaminationString puts the diagnoses before:
		/// MEDICAL_EXAMINATION's other attribute of it, cDiagnosisJustification.
		/// </summary>
		private static readonly string[] DiagnosisJustificationCodes = { MEDICAL_EXAMINATION.acDiagnosisJustification };

		/// <summary>
		/// The record rendered by the report engine with the template given (text with a BOM), as text: the process
		/// CREATE_DOCUMENT_FROM_MEMORY on a virtual text template, as the REK journal forms render their columns.
		/// GetExaminationString shows a card note through its SEMD document type's template so.
		/// </summary>
		private string UseReportTemplate(byte[] template, BaseObject data)
		{
			VCLib.Common.Process process = new VCLib.Common.Process("CREATE_DOCUMENT_FROM_MEMORY", data);
			process.SetParameterValue("TemplateName", "virtual.txt");
			process.SetParameterValue("TemplateContent", template);
			process.SetParameterValue("NEED_FETCH", true);
			ReportResults results = (ReportResults)process.Run()[process];
			return VCLib.SDProcessing.U.CrearSymbolBOM(results[0].Encoding.GetString(results[0].Content), results[0].Encoding);
		}

		/// <summary>
		/// A doctor's memo in the diary (shown to its recipients): its time, text, audio and photo links and author, laid
		/// out as the client's event report (EventHtmlReportGenerator) shows a memo.
		/// </summary>
		public string GetMemoString(EVENT_MEMO_RECORD memo, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("<div class=\"ultranonprint\">");
			sb.AppendLine("<table class=\"tableObject\" border=\"1\">");
			sb.AppendLine("<tr id=\"header\">");
			sb.AppendLine("<td style=\"text-align: center; padding-top: 5;\">");
			sb.AppendLine("<strong>ЗАМЕТКА ВРАЧА</strong><br>");
			sb.AppendLine(memo.CreateDateTime.Value.ToString("dd.MM.yyyy HH:mm") + "<br>");
			sb.AppendLine("</td>");
			sb.AppendLine("</tr>");
			sb.AppendLine("<tr id=\"Note\">");
			sb.AppendLine("<td style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");
			if (!memo.MemoText.IsEmpty)
				sb.AppendLine("<strong>Текст: </strong>" + WebUtility.HtmlEncode(memo.MemoText.Value) + "<br>");
			if (memo.MemoAudioContent != null)
				sb.AppendLine(string.Format("<strong>Аудио: </strong><a href=\"{0}\">Прослушать</a><br>", memo.EventMemoRecordID.Value));
			int numPhoto = 1;
			foreach (MEMO_LINK_FILE file in memo.MemoLinkFiles)
			{
				sb.AppendLine(string.Format("<strong>Документ: </strong><a href=\"{0}\">Фото {1}</a>&nbsp;", file.FileID.Value, numPhoto));
				numPhoto++;
			}
			sb.AppendLine("</td>");
			sb.AppendLine("</tr>");
			sb.AppendLine("<tr id=\"AuthorInfo\">");
			sb.AppendLine("<td style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
			sb.AppendLine("<strong>Автор заметки: </strong>" + WebUtility.HtmlEncode(memo.Author.DisplayName) + ";");
			sb.AppendLine("</td>");
			sb.AppendLine("</tr>");
			sb.AppendLine("</table>");
			sb.AppendLine("<br>");
			sb.AppendLine("</div>");
			return sb.ToString();
		}

		/// <summary>
		/// Paths for a rehabilitation card, as GetPhaseRehabilitationContent reads it: its stage, supervision level,
		/// outcome and event, and its three phases with their MKF diagnoses.
		/// </summary>
		public static PathsCollection EventRehabilitationCardPathCollection
		{
			get
			{
				PathsCollection paths = new PathsCollection();
				paths.Add(new Path(EVENT_REHABILITATION_CARD.sipRehabStage, EHR.Entities.EHR_RUS_3IJQMDLVAJ.siaNameEHR));
				paths.Add(new Path(EVENT_REHABILITATION_CARD.sichSupervisionLevel));
				paths.Add(new Path(EVENT_REHABILITATION_CARD.sichOutcomeStatus));
				paths.Add(new Path(EVENT_REHABILITATION_CARD.sipEventBase));
				paths.Add(new Path(EVENT_REHABILITATION_CARD.silFirstPhaseRehabilitation, PHASE_REHABILITATION.silMkfDiagnosis));
				paths.Add(new Path(EVENT_REHABILITATION_CARD.silSecondPhaseRehabilitation, PHASE_REHABILITATION.silMkfDiagnosis));
				paths.Add(new Path(EVENT_REHABILITATION_CARD.silThirdPhaseRehabilitation, PHASE_REHABILITATION.silMkfDiagnosis));
				return paths;
			}
		}
	}
}
