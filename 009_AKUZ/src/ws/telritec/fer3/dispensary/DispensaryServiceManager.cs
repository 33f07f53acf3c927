/*
 * Processes dispensary-examination requests on a background pool and answers each one
 * asynchronously through a DispensaryCallbackPortTypeClient callback rather than a return value.
 * AddRequest queues a RequestObject into the pool built in OnStart, and ProcessRequest routes it
 * by name to one of six handlers: patient identification, questionnaire intake, the offered
 * service with each resource's earliest free slot, the free slots of one resource, booking and
 * cancellation. The handlers share GetPatient, GetClinicExamItem, GetDispMedicalService and
 * GetPhoneNumber, the static question-code maps and the static path set, which is cloned before
 * being extended. Exceptions inside a handler's try block are logged and answered with an RMIS1
 * error.
 */
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Threading;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;

namespace ws.telritec.fer3.dispensary
{
	/// <summary>
	/// Holder that owns the request pool and publishes the newest instance through the static
	/// CurrentHolder field, so code without a reference to the holder can still reach AddRequest.
	/// </summary>
	public class DispensaryServiceManager : HolderBase
	{
		/// <summary>
		/// Component identity built from the module name AKUZ and this class name.
		/// </summary>
		public static readonly ComponentKey Key = new ComponentKey("AKUZ", nameof(DispensaryServiceManager));

		#region Переменные

		// Пул потоков для обработки запросов
		private SafeThreadPoolProcessor<RequestObject> SendRequestThreadPool;

		/// <summary>
		/// Assigned in the constructor and not reset in OnStop, so after a stop it still points at
		/// this instance while its pool field is null; AddRequest through it is only usable while
		/// the holder is started.
		/// </summary>
		public static DispensaryServiceManager CurrentHolder;


		/// <summary>
		/// Maps each question code of the under-75 questionnaire to the attribute of
		/// CLINICAL_EXAMINATION_SURVEYS_V2 that stores its answer. Questioning uses it when the
		/// patient's age is below 75; a code missing from here makes the whole questionnaire fail
		/// with a validation error. Entries are only read with TryGetValue, so the dictionary is
		/// shared by all pool threads without being changed.
		/// </summary>
		private static Dictionary<string, StepString> QuestionCodesAttributesTo75 = new()
		{
			{ "QDISP_TO75_Q1_1", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_1 },
			{ "QDISP_TO75_Q1_1_1", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_1_1 },
			{ "QDISP_TO75_Q1_2", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_2 },
			{ "QDISP_TO75_Q1_3", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_3 },
			{ "QDISP_TO75_Q1_4", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_4 },
			{ "QDISP_TO75_Q1_5", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_5 },
			{ "QDISP_TO75_Q1_6", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_6 },
			{ "QDISP_TO75_Q1_7", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_7 },
			{ "QDISP_TO75_Q1_8", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_8 },
			{ "QDISP_TO75_Q1_9", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_9 },
			{ "QDISP_TO75_Q1_9_1", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_9_1 },
			{ "QDISP_TO75_Q1_10", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_10 },
			{ "QDISP_TO75_Q1_10_1", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_10_1 },
			{ "QDISP_TO75_Q2", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q2 },
			{ "QDISP_TO75_Q3", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q3 },
			{ "QDISP_TO75_Q4", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q4 },
			{ "QDISP_TO75_Q5", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q5 },
			{ "QDISP_TO75_Q6", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q6 },
			{ "QDISP_TO75_Q7", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.sichQDISP_TO75_Q7 },
			{ "QDISP_TO75_Q8", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q8 },
			{ "QDISP_TO75_Q9", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q9 },
			{ "QDISP_TO75_Q10", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q10 },
			{ "QDISP_TO75_Q11", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q11 },
			{ "QDISP_TO75_Q12", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q12 },
			{ "QDISP_TO75_Q13", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q13 },
			{ "QDISP_TO75_Q14", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q14 },
			{ "QDISP_TO75_Q15", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q15 },
			{ "QDISP_TO75_Q16", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q16 },
			{ "QDISP_TO75_Q17", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q17 },
			{ "QDISP_TO75_Q18", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q18 },
			{ "QDISP_TO75_Q19", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q19 },
			{ "QDISP_TO75_Q20", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q20 },
			{ "QDISP_TO75_Q21", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.sichQDISP_TO75_Q21 },
			{ "QDISP_TO75_Q22", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q22 },
			{ "QDISP_TO75_Q23", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q23 },
			{ "QDISP_TO75_Q24", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q24 },
			{ "QDISP_TO75_Q25", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.sichQDISP_TO75_Q25 },
			{ "QDISP_TO75_Q26", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.sichQDISP_TO75_Q26 },
			{ "QDISP_TO75_Q27", AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2.sichQDISP_TO75_Q27 },
		};

		/// <summary>
		/// Same role as the under-75 map, but for the 75-and-over questionnaire and the attributes
		/// of CLINICAL_EXAMINATION_OVER75_V2; Questioning picks this map when age is 75 or more.
		/// The keys of the two maps never overlap, so a code sent with the wrong questionnaire is
		/// reported as unknown.
		/// </summary>
		private static Dictionary<string, StepString> QuestionCodesAttributesOver75 = new()
		{
			{ "QDISP_FROM75_Q1_1", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_1 },
			{ "QDISP_FROM75_Q1_1_1", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_1_1 },
			{ "QDISP_FROM75_Q1_2", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_2 },
			{ "QDISP_FROM75_Q1_2_1", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_2_1 },
			{ "QDISP_FROM75_Q1_3", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_3 },
			{ "QDISP_FROM75_Q1_3_1", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_3_1 },
			{ "QDISP_FROM75_Q1_4", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_4 },
			{ "QDISP_FROM75_Q1_4_1", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_4_1 },
			{ "QDISP_FROM75_Q1_5", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_5 },
			{ "QDISP_FROM75_Q1_6", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_6 },
			{ "QDISP_FROM75_Q1_7", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_7 },
			{ "QDISP_FROM75_Q2", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q2 },
			{ "QDISP_FROM75_Q3", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q3 },
			{ "QDISP_FROM75_Q4", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q4 },
			{ "QDISP_FROM75_Q5", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q5 },
			{ "QDISP_FROM75_Q6", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q6 },
			{ "QDISP_FROM75_Q7", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q7 },
			{ "QDISP_FROM75_Q8", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q8 },
			{ "QDISP_FROM75_Q9", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q9 },
			{ "QDISP_FROM75_Q10", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q10 },
			{ "QDISP_FROM75_Q11", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q11 },
			{ "QDISP_FROM75_Q12", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q12 },
			{ "QDISP_FROM75_Q13", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q13 },
			{ "QDISP_FROM75_Q14", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q14 },
			{ "QDISP_FROM75_Q15", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q15 },
			{ "QDISP_FROM75_Q16", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q16 },
			{ "QDISP_FROM75_Q17", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q17 },
			{ "QDISP_FROM75_Q18", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q18 },
			{ "QDISP_FROM75_Q19", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q19 },
			{ "QDISP_FROM75_Q20", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q20 },
			{ "QDISP_FROM75_Q21", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q21 },
			{ "QDISP_FROM75_Q22", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q22 },
			{ "QDISP_FROM75_Q23", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q23 },
			{ "QDISP_FROM75_Q24", AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2.sichQDISP_FROM75_Q24 },
		};

		/// <summary>
		/// Paths that preload, in one patient query, everything GetAvailableServices reads from the
		/// patient's examination items: status, accept date, ticket time or entry date, room,
		/// resource name, branch names, code, address and phones, and, when the resource is a POST,
		/// its position code and the worker's SNILS. Callers clone it and append their own paths,
		/// because adding to this static collection directly would make it grow on every request
		/// and be changed while other pool threads read it.
		/// </summary>
		private static PathsCollection AvailableServicesPC = new()
		{
			new Path(new ILexem[]{AKUZ.Entities.PATIENT.sicClinicExaminationItems, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.sichStatus}),
			new Path(new ILexem[]{AKUZ.Entities.PATIENT.sicClinicExaminationItems, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.siaAcceptDate}),
			new Path(new ILexem[]{AKUZ.Entities.PATIENT.sicClinicExaminationItems, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.siaTicketTime}),
			new Path(new ILexem[]{AKUZ.Entities.PATIENT.sicClinicExaminationItems, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, AKUZ.Entities.ENTRY_BASE.siaEntryDate}),
			new Path(new ILexem[]{AKUZ.Entities.PATIENT.sicClinicExaminationItems, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipPlace, Step.SSDisplayName}),
			new Path(new ILexem[]{AKUZ.Entities.PATIENT.sicClinicExaminationItems, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, AKUZ.Entities.ENTRY_BASE.sipResource, Step.SSDisplayName}),
			new Path(new ILexem[]{AKUZ.Entities.PATIENT.sicClinicExaminationItems, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.sianameShort}),
			new Path(new ILexem[]{AKUZ.Entities.PATIENT.sicClinicExaminationItems, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaNameEHR}),
			new Path(new ILexem[]{AKUZ.Entities.PATIENT.sicClinicExaminationItems, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR}),
			new Path(new ILexem[]{AKUZ.Entities.PATIENT.sicClinicExaminationItems, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.sipBranch, AKUZ.Entities.BRANCH.silAddress, AKUZ.Entities.ADDRESS.siaAddressFederalService}),
			new Path(new ILexem[]{AKUZ.Entities.PATIENT.sicClinicExaminationItems, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.sipBranch, AKUZ.Entities.BRANCH.siaRegistryPhones}),
			new Path(new ILexem[]{AKUZ.Entities.PATIENT.sicClinicExaminationItems, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, AKUZ.Entities.ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), AKUZ.Entities.POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaIdEHR}),
			new Path(new ILexem[]{AKUZ.Entities.PATIENT.sicClinicExaminationItems, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, AKUZ.Entities.ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaSnils}),
		};
		#endregion

		/// <summary>
		/// Only sets the description and registers this instance as CurrentHolder; the thread pool
		/// is not created until OnStart.
		/// </summary>
		public DispensaryServiceManager()
		{
			Description = "Холдер записи на диспансеризацию через ЕПГУ";
			CurrentHolder = this;
		}


		/// <summary>
		/// Queues the request and returns at once; the outcome reaches the requester only through
		/// the callback sent by the handler. The pool exists only between OnStart and OnStop, so a
		/// call outside that window dereferences null.
		/// </summary>
		public void AddRequest(RequestObject request)
		{
			SendRequestThreadPool.Enqueue(request);
		}


		#region Переопределённые методы

		protected override void OnStart(Dictionary<string, object> data)
		{
			base.OnStart(data);
			// Worker count comes from the holder parameter TaskCount and falls back to 10 when the
			// parameter is not set.
			var taskCount = GetParameterValueInt("TaskCount", 10);
			// ProcessRequest is passed as the callback that handles each dequeued RequestObject,
			// together with the pool name, the worker count and the value 1.
			SendRequestThreadPool = new SafeThreadPoolProcessor<RequestObject>("RequestQueueThread", taskCount, 1, ProcessRequest);
			// Start comes after construction so no request is taken before the callback and worker
			// count are fixed.
			SendRequestThreadPool.Start();
		}

		protected override void OnStop()
		{
			// The pool is stopped before the field is cleared and before the base holder stops, so
			// queued work is handled by Stop while the holder is still running.
			SendRequestThreadPool.Stop();
			// Clearing the field means any later AddRequest fails instead of feeding a stopped
			// pool.
			SendRequestThreadPool = null;
			base.OnStop();
		}

		/// <summary>
		/// Runs on a pool thread for each queued request and dispatches it to its handler by name.
		/// Each handler opens its own callback client and replies on its own; this method returns
		/// nothing.
		/// </summary>
		private void ProcessRequest(RequestObject request)
		{
			// The try also covers the casts below: a RequestObject whose Request does not match
			// its Name throws InvalidCastException and is only logged, with no callback sent.
			try
			{
				using BypassSecuritySection LoginSecuritySection = new BypassSecuritySection();
				// Names are compared exactly and case-sensitively; an unknown name falls into
				// default and is dropped silently without any reply.
				switch (request.Name)
				{
					case "IdentifyPatient":
						IdentifyPatient((IdentifyPatientRequest)request.Request);
						break;

					case "Questioning":
						Questioning((QuestioningRequest)request.Request);
						break;

					case "GetAvailableServices":
						GetAvailableServices((GetAvailableServicesRequest)request.Request);
						break;

					case "GetAvailableSlots":
						GetAvailableSlots((GetAvailableSlotsRequest)request.Request);
						break;

					case "Booking":
						Booking((BookingRequest)request.Request);
						break;

					case "CancelBooking":
						CancelBooking((CancelBookingRequest)request.Request);
						break;

					default:
						break;
				}
			}
			catch (Exception ex)
			{
				// Last-resort log for anything a handler did not catch itself, such as a failure
				// before its own try block; it uses the category DispensaryService rather than the
				// handler category.
				TraceWrapper.WriteLine(ex.ToString(), "DispensaryService", LogLevel.Error);
			}
		}

		/// <summary>
		/// Looks up a patient from personal data and replies with the patient id, an examination
		/// status text, optional notes and whether a survey is already attached. As a side effect
		/// it creates this year's examination item when an eligible attached patient has none. All
		/// outcomes, including "not found", go back in the same four-field reply; only exceptions
		/// produce an error reply.
		/// </summary>
		private void IdentifyPatient(IdentifyPatientRequest request)
		{
			var result = new IdentifyPatientResultRequestType();
			result.requestId = request.IdentifyPatientRequest1.requestId;
			// One callback client is opened per request and disposed by the using block after both
			// the normal and the error reply have been attempted.
			using (DispensaryCallbackPortTypeClient sclient = new DispensaryCallbackPortTypeClient("DispensaryCallbackPortType"))
			{
				try
				{
					var pd = request.IdentifyPatientRequest1.patientData;
					var criteria = new Criteria();
					// Builds a Like pattern from the name parts joined by a non-breaking space,
					// each followed by the % wildcard. For surname A, name B and patronymic C the
					// pattern is "A%" NBSP "B%" NBSP "C%", then every ё or Ё in it is replaced by
					// lowercase е. An empty name part leaves just "%" in its place, which still
					// matches any value there.
					criteria.Add(new Criterion(new Path(AKUZ.Entities.PATIENT.siaFIO), new ConstOperand(Regex.Replace(string.Format("{1}%{0}{2}%{0}{3}%", '\u00A0', pd.surname, pd.name, pd.patronymic), "[ёЁ]", "е")), CriterionOperator.Like));
					// Birthday must match the date part exactly; any time part of the incoming
					// birth date is dropped.
					criteria.Add(new Criterion(new Path(AKUZ.Entities.PATIENT.siaBirthday), new ConstOperand(pd.birthDate.Date)));
					// SNILS is used as a filter only when exactly 11 characters long; any other
					// length, or null, searches without it.
					if (pd.snils is not null && pd.snils.Length == 11)
					{
						// Inserts separators from right to left so earlier insert positions stay
						// valid: "12345678901" becomes "123456789 01", then "123456-789 01", then
						// "123-456-789 01".
						criteria.Add(new Criterion(new Path(AKUZ.Entities.PATIENT.sipSNILS), new ConstOperand(pd.snils.Insert(9, " ").Insert(6, "-").Insert(3, "-"))));
					}

					// Male maps to enum value 1 of the Sex group and any other gender to 2; the
					// stored criterion uses the resulting EnumID, not the number itself.
					var sexEnumGroup = PriteTra.Entities.BaseEnumHolder.CurrentHolder["Sex", pd.gender == GenderType.Male ? 1 : 2];
					criteria.Add(new Criterion(new Path(AKUZ.Entities.PATIENT.sipSex), new ConstOperand(sexEnumGroup.EnumID.Value)));

					var qry = new Query("AKUZ.PATIENT", criteria);
					// These return attributes preload the fields read below: policy number for the
					// fallback match, registration status and branch settings for the attachment
					// checks, and the examination items with status, planned date and linked
					// survey.
					qry.ReturnAttributes.Add(AKUZ.Entities.PATIENT.siaPatientID);
					qry.ReturnAttributes.Add(AKUZ.Entities.PATIENT.siaBirthday);
					qry.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sipPolicyOMS, AKUZ.Entities.POLICY.siaNumber));
					qry.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sipRegistration, AKUZ.Entities.REGISTRATION.sichStatus));
					qry.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sipRegistration, AKUZ.Entities.REGISTRATION.sipState, AKUZ.Entities.STATE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sichBranchSettings));
					qry.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicClinicExaminationItems, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.sichStatus));
					qry.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicClinicExaminationItems, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.siaDatePlannedDisp));
					qry.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicClinicExaminationItems, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.sipClinicalExaminationBase));
					Guid? patientID = null;
					string examinationStatus = null;
					string examinationStatusNotes = null;
					bool isQuestionnaireFilled = false;
					AKUZ.Entities.PATIENT patient = null;
					var qr = qry.Run();
					// A single match is accepted without checking the policy; zero or several
					// matches fall through to the policy comparison.
					if (qr.Count == 1)
					{
						patient = (AKUZ.Entities.PATIENT)qr[0];
					}
					else
					{
						// Without a policy number from the request, several matches leave patient
						// null and the reply becomes "patient not found".
						if (!string.IsNullOrEmpty(pd.unifiedPolicyNumber))
						{
							foreach (AKUZ.Entities.PATIENT p in qr)
							{
								// The policy must be an OMS_POLICY with a non-null number equal to
								// the requested one; the first such patient in result order wins.
								if (p.GetAttribute(AKUZ.Entities.PATIENT.sipPolicyOMS) is AKUZ.Entities.OMS_POLICY policy
									&& !policy.Number.IsNull
									&& policy.Number.Value == pd.unifiedPolicyNumber)
								{
									patient = p;
									break;
								}
							}
						}
					}

					if (patient is not null)
					{
						// patientID is only filled here, so every path where no patient is found
						// replies with a null id.
						patientID = patient.PatientID.Value;
						// The branch is reached through registration, state and division; a gap
						// anywhere on that path gives null, which the next check treats as not
						// attached.
						var branch = patient.GetAttribute(new Path(AKUZ.Entities.PATIENT.sipRegistration, AKUZ.Entities.REGISTRATION.sipState, AKUZ.Entities.STATE.sipDivision, AKUZ.Entities.DIVISION.sipBranch)) as AKUZ.Entities.BRANCH;
						// Registration status must be exactly 1; any other value, a missing
						// registration or a missing branch replies "patient not attached".
						if (patient.Registration is null || patient.Registration.Status.Value != 1 || branch is null)
						{
							examinationStatus = "Пациент не прикреплен";
						}
						else if ((branch.BranchSettings.Value & 16) == 0)
						{
							// Reached when bit value 16 of the branch's BranchSettings is clear;
							// the reply says the medical organisation does not offer the service
							// electronically.
							examinationStatus = "Медицинская организация не предоставляет услугу в электронном виде";
						}
						else
						{
							var today = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
							// Age is the difference of calendar years only, so a patient is
							// counted at the new age from the first day of the year, before the
							// actual birthday.
							var age = today.Year - patient.Birthday.Value.Year;
							if (age >= 18)
							{
								// Eligible when age is 18 to 39 and divisible by 3 (18, 21, ...
								// 39) or when age is 40 or more. For example 24 qualifies, 25 does
								// not, 41 does.
								if (age <= 39 && age % 3 == 0 || age > 39)
								{
									AKUZ.Entities.CLINIC_EXAMINATION_ITEM clinicExamItem = null;
									// Takes the first item, in collection order, whose planned
									// date falls in the current year; the same rule is used by
									// GetClinicExamItem so later requests find the same item.
									foreach (AKUZ.Entities.CLINIC_EXAMINATION_ITEM ce in patient.ClinicExaminationItems)
									{
										if (!ce.DatePlannedDisp.IsNull)
										{
											if (ce.DatePlannedDisp.Value.Year == today.Year)
											{
												clinicExamItem = ce;
												break;
											}
										}
									}

									if (clinicExamItem is null)
									{
										// No item for this year yet, so one is created and saved
										// immediately; later Questioning, GetAvailableServices and
										// Booking calls depend on this item existing.
										clinicExamItem = (AKUZ.Entities.CLINIC_EXAMINATION_ITEM)BaseObject.GetInstance("AKUZ.CLINIC_EXAMINATION_ITEM", true);
										// Patient and branch are obtained again through GetTheSame
										// in the new item's Apartment before being assigned to it.
										clinicExamItem.Patient = patient.GetTheSame<AKUZ.Entities.PATIENT>(clinicExamItem.Apartment);
										clinicExamItem.Branch = branch.GetTheSame<AKUZ.Entities.BRANCH>(clinicExamItem.Apartment);
										// New items start with status 1, planned date today,
										// CreatePlace 2, no survey and ExaminationType 2; status 1
										// falls into the available case of the switch below.
										clinicExamItem.Status.Value = 1;
										clinicExamItem.DatePlannedDisp.Value = today;
										clinicExamItem.CreatePlace.Value = 2;
										clinicExamItem.ClinicalExaminationBase = null;
										clinicExamItem.ExaminationType.Value = 2;
										clinicExamItem.Save();
									}

									// Statuses 0, 1, 2, 4, 6 and 51 report available, 3 reports
									// done, and 5 or any other value reports unavailable with the
									// raw status number appended to the notes.
									switch (clinicExamItem.Status.Value)
									{
										case 0:
										case 1:
										case 2:
										case 4:
										case 6:
										case 51:
											if (clinicExamItem.ClinicalExaminationBase is not null)
											{
												// The questionnaire counts as filled only when the
												// attached survey is one of the two V2 survey types;
												// any other linked type leaves the flag false.
												if (clinicExamItem.ClinicalExaminationBase is AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2 || clinicExamItem.ClinicalExaminationBase is AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2)
												{
													isQuestionnaireFilled = true;
												}
											}
											examinationStatus = "Доступен для проведения";
											break;

										case 3:
											examinationStatus = "Проведен";
											// Next possible year: with age 33 it is today.Year + 3
											// (age 36); with age 39 it is today.Year + 1, because
											// from 40 the check above accepts every year.
											examinationStatusNotes = $"В рамках программы ОМС следующее прохождение Вами медицинского осмотра возможно в {today.Year + (age <= 36 ? 3 : 1)} году";
											break;

										case 5:
										default:
											examinationStatus = "Недоступен";
											// Same next-year rule as the done case, with the
											// unexplained status value added so the requester can
											// see it.
											examinationStatusNotes = $"В рамках программы ОМС следующее прохождение Вами медицинского осмотра возможно в {today.Year + (age <= 36 ? 3 : 1)} году. Статус мед.осмотра: {clinicExamItem.Status.Value}.";
											break;
									}
								}
								else
								{
									examinationStatus = "Недоступен";
									// Reached only for ages 18 to 39 not divisible by 3. Age 25
									// gives 25 % 3 = 1, so today.Year + 2, the year of age 27; age
									// 26 gives today.Year + 1, again age 27.
									examinationStatusNotes = $"В рамках программы ОМС следующее прохождение Вами медицинского осмотра возможно в {today.Year + 3 - (age % 3)} году";
								}
							}
							else
							{
								examinationStatus = "Недоступен";
								// Years until 18: age 15 gives today.Year + 3.
								examinationStatusNotes = $"В рамках программы ОМС следующее прохождение Вами медицинского осмотра возможно в {today.Year + (18 - age)} году";
							}
						}
					}
					else
					{
						examinationStatus = "Пациент не найден";
					}

					// ItemsElementName and Items are parallel arrays, so the four names and the
					// four values must stay in the same order.
					result.ItemsElementName = new ItemsChoiceType[] { ItemsChoiceType.patientId, ItemsChoiceType.examinationStatus, ItemsChoiceType.examinationStatusNotes, ItemsChoiceType.isQuestionnaireFilled };
					result.Items = new object[] { patientID?.ToString(), examinationStatus, examinationStatusNotes, isQuestionnaireFilled };
					// The callback's own response is checked only for an error, which is logged;
					// nothing is retried.
					var res = sclient.IdentifyPatientResult(result);
					if (res is not null && res.error is not null)
					{
						TraceWrapper.WriteLine($"IdentifyPatientResultResponse, код ошибки: {res.error.errorCode}, ошибка: {res.error.errorMessage}", nameof(DispensaryCallbackService), LogLevel.Error);
					}
				}
				catch (Exception ex)
				{
					TraceWrapper.WriteLine(ex.ToString(), nameof(DispensaryCallbackService), LogLevel.Error);
					try
					{
						// On an exception the reply is replaced by a single error item, discarding
						// any partly built status fields.
						result.ItemsElementName = new ItemsChoiceType[] { ItemsChoiceType.error };
						result.Items = new object[] { new ErrorType { errorCode = "RMIS1", errorMessage = "Внутренняя ошибка ИС" } };
						// Sending the error reply can fail too, for example when the callback
						// endpoint itself is unreachable; that second failure is only logged.
						sclient.IdentifyPatientResult(result);
					}
					catch (Exception ex1)
					{
						TraceWrapper.WriteLine(ex1.ToString(), nameof(DispensaryCallbackService), LogLevel.Error);
					}
				}
			}
		}

		/// <summary>
		/// Stores the answers of a filled questionnaire in the survey attached to this year's
		/// examination item. It rejects the request if the patient fails GetPatient's age rules,
		/// has no item for this year, sent the questionnaire type not matching the age group, or
		/// used an unknown question code. On success the reply carries no error, which is how
		/// success is signalled.
		/// </summary>
		private void Questioning(QuestioningRequest request)
		{
			var result = new QuestioningResultRequestType();
			result.requestId = request.QuestioningRequest1.requestId;
			using (DispensaryCallbackPortTypeClient sclient = new DispensaryCallbackPortTypeClient("DispensaryCallbackPortType"))
			{
				try
				{
					// Only the date part of the configured local time is used, both for the age
					// calculation and for selecting this year's item.
					var today = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;

					// получаем пациента
					var (error, patient, age) = GetPatient(request.QuestioningRequest1.patientId, today);
					// GetPatient has already turned a missing patient, age under 18 or an
					// off-cycle age into an error, which is sent unchanged.
					if (error is not null)
					{
						result.error = error;
						sclient.QuestioningResult(result);
						return;
					}

					// получаем элемент диспансеризации
					var (error1, ce) = GetClinicExamItem(patient, today);
					if (error1 is not null)
					{
						result.error = error1;
						sclient.QuestioningResult(result);
						return;
					}

					// The questionnaire type is compared as an exact string with the under-75 or
					// 75-and-over title, chosen by the year-difference age; any other text, or a
					// title for the other age group, is rejected.
					if ((age < 75 && request.QuestioningRequest1.filledQuestionnaire.questionnaireType != "Анкета для граждан в возрасте до 75 лет")
						|| (age >= 75 && request.QuestioningRequest1.filledQuestionnaire.questionnaireType != "Анкета для граждан в возрасте после 75 лет"))
					{
						result.error = new ErrorType { errorCode = "RMIS1", errorMessage = "Внутренняя ошибка ИС", validationError = [new() { message = $"Тип анкеты не совпадает с возрастом пациента({age})." }] };
						sclient.QuestioningResult(result);
						return;
					}

					// A new survey object of the matching type is created in the item's Apartment
					// when none is linked yet.
					if (ce.ClinicalExaminationBase is null)
					{
						if (age < 75)
						{
							ce.ClinicalExaminationBase = (AKUZ.Entities.CLINICAL_EXAMINATION_BASE)ce.Apartment.GetInstance("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2", true);
						}
						else
						{
							ce.ClinicalExaminationBase = (AKUZ.Entities.CLINICAL_EXAMINATION_BASE)ce.Apartment.GetInstance("AKUZ.CLINICAL_EXAMINATION_OVER75_V2", true);
						}
					}
					else
					{
						// A survey of the wrong type for the current age group is replaced by a
						// new empty one of the right type, so answers stored under the old type
						// are no longer linked.
						if (age < 75 && ce.ClinicalExaminationBase is not AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2)
						{
							ce.ClinicalExaminationBase = (AKUZ.Entities.CLINICAL_EXAMINATION_BASE)ce.Apartment.GetInstance("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2", true);
						}
						else if (age >= 75 && ce.ClinicalExaminationBase is not AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2)
						{
							ce.ClinicalExaminationBase = (AKUZ.Entities.CLINICAL_EXAMINATION_BASE)ce.Apartment.GetInstance("AKUZ.CLINICAL_EXAMINATION_OVER75_V2", true);
						}
						else
						{
							// The linked survey already has the right type, so it is kept and its
							// reference field on the item is only flagged as edited.
							ce.Fields[AKUZ.Entities.CLINIC_EXAMINATION_ITEM.sipClinicalExaminationBase].WasEdited = true;
						}
					}

					// Answers are applied one by one to the in-memory survey; any failure stops
					// the loop before ce.Save() below.
					foreach (var qa in request.QuestioningRequest1.filledQuestionnaire.questionnaireAnswer)
					{
						StepString attr;
						if (age < 75)
						{
							// An unknown code returns here, so the answers already set earlier in
							// this loop are not saved by this method.
							if (!QuestionCodesAttributesTo75.TryGetValue(qa.questionCode, out attr))
							{
								result.error = new ErrorType { errorCode = "RMIS1", errorMessage = "Внутренняя ошибка ИС", validationError = new ValidationErrorType[] { new() { message = $"Вопрос с кодом {qa.questionCode} не найден." } } };
								sclient.QuestioningResult(result);
								return;
							}
						}
						else
						{
							if (!QuestionCodesAttributesOver75.TryGetValue(qa.questionCode, out attr))
							{
								result.error = new ErrorType { errorCode = "RMIS1", errorMessage = "Внутренняя ошибка ИС", validationError = new ValidationErrorType[] { new() { message = $"Вопрос с кодом {qa.questionCode} не найден." } } };
								sclient.QuestioningResult(result);
								return;
							}
						}

						// The attribute description is looked up by name so GetTypedValue can
						// convert the text answer to the attribute's type.
						IAttributeDescription attributeDescription = ce.ClinicalExaminationBase.Description.Attributes[attr.Name];
						// A choice answer that matches no option converts to null and is stored as
						// null rather than rejected; a bool answer that is neither Да, Нет nor a
						// valid bool text throws and ends in the RMIS1 reply.
						ce.ClinicalExaminationBase.SetAttribute(attr, GetTypedValue(qa.answerValue, attributeDescription));
					}

					// Saving the item once after all answers is what persists the survey link and
					// the answers together.
					ce.Save();
					var res = sclient.QuestioningResult(result);
					if (res is not null && res.error is not null)
					{
						TraceWrapper.WriteLine($"QuestioningResultResponse, код ошибки: {res.error.errorCode}, ошибка: {res.error.errorMessage}", nameof(DispensaryCallbackService), LogLevel.Error);
					}
				}
				catch (Exception ex)
				{
					TraceWrapper.WriteLine(ex.ToString(), nameof(DispensaryCallbackService), LogLevel.Error);
					try
					{
						result.error = new ErrorType { errorCode = "RMIS1", errorMessage = "Внутренняя ошибка ИС" };
						sclient.QuestioningResult(result);
					}
					catch (Exception ex1)
					{
						TraceWrapper.WriteLine(ex1.ToString(), nameof(DispensaryCallbackService), LogLevel.Error);
					}
				}
			}
		}

		/// <summary>
		/// Replies with the dispensary medical service for the patient and its booking state: the
		/// existing booking when the item already has an entry, otherwise the earliest free exam
		/// slot of each eligible resource in the patient's branch, or UNAVAILABLE when there is
		/// none. Errors are sent as the only item of the reply.
		/// </summary>
		private void GetAvailableServices(GetAvailableServicesRequest request)
		{
			var result = new GetAvailableServicesResultRequestType();
			result.requestId = request.GetAvailableServicesRequest1.requestId;
			// The examination type is fixed before any check, so it is present in error replies as
			// well.
			result.medicalExaminationType = "DISPENSARY";
			using (DispensaryCallbackPortTypeClient sclient = new DispensaryCallbackPortTypeClient("DispensaryCallbackPortType"))
			{
				try
				{
					// The service is identified by the code returned from qn(); without it no
					// reply can describe the service.
					var ms = GetDispMedicalService();
					if (ms is null)
					{
						TraceWrapper.WriteLine("Медицинская услуга не найдена.", nameof(DispensaryCallbackService), LogLevel.Error);
						result.Items = new object[] { new ErrorType { errorCode = "RMIS1", errorMessage = "Внутренняя ошибка ИС", validationError = new ValidationErrorType[] { new() { message = "Медицинская услуга не найдена." } } } };
						sclient.GetAvailableServicesResult(result);
						return;
					}

					var today = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
					// The shared path set is cloned before the registration paths are appended,
					// leaving the static collection unchanged for other requests.
					var pc = (PathsCollection)AvailableServicesPC.Clone();
					// Registration status and branch are preloaded because the attachment check
					// below reads them.
					pc.Add(new Path(AKUZ.Entities.PATIENT.sipRegistration, AKUZ.Entities.REGISTRATION.sichStatus));
					pc.Add(new Path(AKUZ.Entities.PATIENT.sipRegistration, AKUZ.Entities.REGISTRATION.sipState, AKUZ.Entities.STATE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sichBranchSettings));

					var (error, patient, age) = GetPatient(request.GetAvailableServicesRequest1.patientId, today, pc);
					if (error is not null)
					{
						// Only the first validation message is logged; the null-conditional
						// operators avoid a second exception when the error has no validation
						// list.
						TraceWrapper.WriteLine(error.validationError?[0]?.message, nameof(DispensaryCallbackService), LogLevel.Error);
						result.Items = new object[] { error };
						sclient.GetAvailableServicesResult(result);
						return;
					}

					var branch = patient.GetAttribute(new Path(AKUZ.Entities.PATIENT.sipRegistration, AKUZ.Entities.REGISTRATION.sipState, AKUZ.Entities.STATE.sipDivision, AKUZ.Entities.DIVISION.sipBranch)) as AKUZ.Entities.BRANCH;
					// Same attachment rule as IdentifyPatient: registration status 1 and a
					// reachable branch; unlike there, the BranchSettings bit is not checked here.
					if (patient.Registration is null || patient.Registration.Status.Value != 1 || branch is null)
					{
						TraceWrapper.WriteLine($"Пациент не прикреплен", nameof(DispensaryCallbackService), LogLevel.Error);
						result.Items = new object[] { new ErrorType { errorCode = "RMIS1", errorMessage = "Внутренняя ошибка ИС", validationError = new ValidationErrorType[] { new() { message = $"Пациент не прикреплен" } } } };
						sclient.GetAvailableServicesResult(result);
						return;
					}

					// получаем элемент диспансеризации
					var (error1, ce) = GetClinicExamItem(patient, today);
					// GetClinicExamItem only finds an item; it does not create one, so
					// IdentifyPatient must have created it earlier in the year for the patient to
					// pass.
					if (error1 is not null)
					{
						TraceWrapper.WriteLine(error1.validationError?[0]?.message, nameof(DispensaryCallbackService), LogLevel.Error);
						result.Items = new object[] { error1 };
						sclient.GetAvailableServicesResult(result);
						return;
					}

					var service = new ServiceType();
					// Service code, name, id and preparation conditions come from the service row
					// loaded by GetDispMedicalService.
					service.medicalService = new MedicalServiceType { serviceCode = ms.Code.Value, serviceName = ms.Name.Value, serviceId = ms.MedicalServiceID.Value.ToString(), conditions = ms.PrepareMedService.Value };
					// An existing entry means the patient is already booked, so the reply
					// describes that booking instead of searching for free slots.
					if (ce.ClinicExaminationEntry is not null)
					{
						service.bookingData = new BookingDataType();
						service.bookingData.bookingId = ce.ClinicExaminationEntry.EntryBaseID.Value.ToString();
						// Uses the ticket time when the entry has a ticket and the entry date
						// otherwise, formatted as local date and time with a UTC offset such as
						// +03:00.
						service.bookingData.bookingDateTime = ce.ClinicExaminationEntry.Ticket is null ? ce.ClinicExaminationEntry.EntryDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz") : ce.ClinicExaminationEntry.Ticket.TicketTime.Value.ToString("yyyy-MM-ddTHH:mm:sszzz");
						service.bookingData.clinic = new ClinicType();
						// Clinic name is the branch's EHR name, a comma and a space, then the
						// short name of the main organisation; either part that cannot be read
						// still leaves the separator in place.
						service.bookingData.clinic.clinicName = ce.GetAttributeAsString(new Path(AKUZ.Entities.CLINIC_EXAMINATION_ITEM.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaNameEHR)) + ", " + ce.GetAttributeAsString(new Path(AKUZ.Entities.CLINIC_EXAMINATION_ITEM.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.sianameShort));
						service.bookingData.clinic.clinicOID = ce.GetAttributeAsString(new Path(AKUZ.Entities.CLINIC_EXAMINATION_ITEM.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR));
						service.bookingData.clinic.clinicId = ce.GetAttributeAsString(new Path(AKUZ.Entities.CLINIC_EXAMINATION_ITEM.sipBranch, AKUZ.Entities.BRANCH.siaLpuID));
						service.bookingData.clinic.clinicAddress = ce.GetAttributeAsString(new Path(AKUZ.Entities.CLINIC_EXAMINATION_ITEM.sipBranch, AKUZ.Entities.BRANCH.silAddress, AKUZ.Entities.ADDRESS.siaAddressFederalService));
						// GetPhoneNumber picks the first usable number from the branch's registry
						// phones, or null when none fits.
						service.bookingData.clinic.clinicPhone = GetPhoneNumber(ce.GetAttributeAsString(new Path(AKUZ.Entities.CLINIC_EXAMINATION_ITEM.sipBranch, AKUZ.Entities.BRANCH.siaRegistryPhones)));
						// Status 6 is the value Booking sets, and only then is the resource of the
						// entry added; any other status with an entry is reported as SUCCESS
						// without resource details.
						if (ce.Status.Value == 6)
						{
							service.serviceStatus = "PLANNED";
							service.bookingData.resource = new BookingResourceType();
							service.bookingData.resource.resourceId = ce.ClinicExaminationEntry.Resource.ResourceID.Value.ToString();
							service.bookingData.resource.resourceName = ce.ClinicExaminationEntry.Resource.DisplayName;
							service.bookingData.resource.room = ce.GetAttributeAsString(new Path(AKUZ.Entities.CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipPlace, Step.SSDisplayName));
							if (ce.ClinicExaminationEntry.Resource is AKUZ.Entities.POST post)
							{
								// SNILS is sent with spaces and hyphens removed, so "123-456-789
								// 01" becomes "12345678901", the form IdentifyPatient accepts.
								service.bookingData.resource.employee = new EmployeeType { employeePositionCode = post.GetAttributeAsString(new Path(AKUZ.Entities.POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaIdEHR)), employeeSnils = post.GetAttributeAsString(new Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaSnils)).Replace(" ", string.Empty).Replace("-", string.Empty) };
							}
						}
						else
						{
							service.serviceStatus = "SUCCESS";
						}
					}
					else
					{
						// Builds a correlated subquery returning, for the resource of the outer
						// ticket, the earliest free ticket time that satisfies all the filters
						// below.
						var subQuery = new QueryValue();
						subQuery.Top = 1;
						subQuery.EntityName = "AKUZ.TICKET";
						subQuery.Value = new Minimum(new Path(AKUZ.Entities.TICKET.siaTicketTime));
						var subCriteria = new Criteria();
						// OwnerQueryLevel = 1 refers to the outer query's ticket, binding the
						// subquery to the same resource.
						subCriteria.Add(new Criterion(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource), new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource) { OwnerQueryLevel = 1 }));
						// Restricts resources to the patient's branch; combined with the binding
						// above, outer tickets of other branches get no minimum and are not
						// matched.
						subCriteria.Add(new Criterion(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch), new ConstOperand(branch.LpuID.Value)));
						// Requires the resource's Permission value to have the flag 16 set:
						// Permission & 16 must equal 16.
						subCriteria.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sichPermission), Operand2 = new ChoiceOperand(16, "AKUZ.RESOURCE", "Permission") }, new ChoiceOperand(16, "AKUZ.RESOURCE", "Permission")));
						// Tickets must start more than one hour after the current local time, so a
						// slot about to begin is not offered.
						subCriteria.Add(new Criterion(new Path(AKUZ.Entities.TICKET.siaTicketTime), new ConstOperand(AKUZ.Entities.LocalConfiguration.GetDateTime().AddHours(1)), CriterionOperator.Greater));
						// Adds a condition on the work-schedule item's TimeBegin against null with
						// the extra flag true.
						subCriteria.Add(new Criterion(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.siaTimeBegin), new ConstOperand(null), true));
						// Only normal tickets that are EXAM_TICKET or inherit from it and are not
						// yet linked to an entry count as free.
						subCriteria.Add(new Criterion(new Path(AKUZ.Entities.TICKET.sichCategory), new ChoiceOperand((int)AKUZ.Entities.TICKET_Category.NormalTicket, "AKUZ.TICKET", "Category")));
						subCriteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.EXAM_TICKET"), CriterionOperator.InheritedFrom));
						subCriteria.Add(new Criterion(new Path(AKUZ.Entities.TICKET.sipEntryBase), new ConstOperand(null)));
						// The resource must also have at least one RESOURCE_SERVICE for the
						// service code from qn() whose Permission has flag 1 set.
						var cce = new CriterionChildExists();
						cce.Path = new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sicResourceServices);
						cce.EntityName = "AKUZ.RESOURCE_SERVICE";
						var cceSubCriteria = new Criteria();
						cceSubCriteria.Add(new Criterion(new Path(AKUZ.Entities.RESOURCE_SERVICE.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaCode), new ConstOperand(AKUZ.Server.Configuration.qn())));
						cceSubCriteria.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(AKUZ.Entities.RESOURCE_SERVICE.sichPermission), Operand2 = new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission") }, new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission")));
						cce.Condition = cceSubCriteria;
						subCriteria.Add(cce);
						subQuery.Condition = subCriteria;

						var criteria2 = new Criteria();
						// Outer tickets are kept when their time equals the minimum found for
						// their own resource, which yields the earliest free slot per eligible
						// resource.
						criteria2.Add(new Criterion(new Path(AKUZ.Entities.TICKET.siaTicketTime), new LexemList { subQuery }));
						// The outer filters repeat the time, category, type and free conditions so
						// that a different ticket at the same time as the minimum is not picked
						// up.
						criteria2.Add(new Criterion(new Path(AKUZ.Entities.TICKET.siaTicketTime), new ConstOperand(AKUZ.Entities.LocalConfiguration.GetDateTime().AddHours(1)), CriterionOperator.Greater));
						criteria2.Add(new Criterion(new Path(AKUZ.Entities.TICKET.sichCategory), new ChoiceOperand((int)AKUZ.Entities.TICKET_Category.NormalTicket, "AKUZ.TICKET", "Category")));
						criteria2.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.EXAM_TICKET"), CriterionOperator.InheritedFrom));
						criteria2.Add(new Criterion(new Path(AKUZ.Entities.TICKET.sipEntryBase), new ConstOperand(null)));

						// Return attributes preload the branch, resource, room and POST details
						// read from each ticket below, so the loop does not query per field.
						var qry = new Query("AKUZ.TICKET", criteria2);
						qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.siaTicketTime));
						qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.sianameShort));
						qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaNameEHR));
						qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR));
						qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.silAddress, AKUZ.Entities.ADDRESS.siaAddressFederalService));
						qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaRegistryPhones));
						qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, Step.SSDisplayName));
						qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipPlace, Step.SSDisplayName));
						qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), AKUZ.Entities.POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaIdEHR));
						qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaSnils));
						var qr = qry.Run();
						// No resource in the branch has a qualifying free slot.
						if (qr.Count == 0)
						{
							service.serviceStatus = "UNAVAILABLE";
							service.unavailableReason = "Нет доступного времени для записи.";
						}
						else
						{
							// All results belong to the patient's branch, so one clinic block is
							// built from the first ticket and shared by every resource in it.
							service.serviceStatus = "AVAILABLE";
							service.availableClinicResources = new AvailableClinicResourcesType[1];
							var acr = new AvailableClinicResourcesType();
							service.availableClinicResources[0] = acr;
							acr.clinic = new ClinicType();
							var ticket = (AKUZ.Entities.TICKET)qr[0];
							acr.clinic.clinicName = ticket.GetAttributeAsString(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaNameEHR)) + ", " + ticket.GetAttributeAsString(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.sianameShort));
							acr.clinic.clinicOID = ticket.GetAttributeAsString(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR));
							acr.clinic.clinicId = ticket.GetAttributeAsString(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaLpuID));
							acr.clinic.clinicAddress = ticket.GetAttributeAsString(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.silAddress, AKUZ.Entities.ADDRESS.siaAddressFederalService));
							acr.clinic.clinicPhone = GetPhoneNumber(ticket.GetAttributeAsString(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaRegistryPhones)));
							// One resource entry per returned ticket, in result order, each with
							// its earliest slot as the recommended one.
							acr.resource = new AvailableResourceType[qr.Count];
							for (int j = 0; j < qr.Count; j++)
							{
								ticket = (AKUZ.Entities.TICKET)qr[j];
								var ar = new AvailableResourceType();
								acr.resource[j] = ar;
								ar.resourceId = ticket.GetAttributeAsString(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.siaResourceID));
								ar.resourceName = ticket.GetAttributeAsString(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, Step.SSDisplayName));
								ar.room = ticket.GetAttributeAsString(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipPlace, Step.SSDisplayName));
								// Employee details are added only when the resource is a POST;
								// other resource kinds are sent without them.
								var ep = ticket.GetAttribute(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource)) as AKUZ.Entities.POST;
								if (ep is not null)
								{
									ar.employee = new EmployeeType { employeePositionCode = ep.GetAttributeAsString(new Path(AKUZ.Entities.POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaIdEHR)), employeeSnils = ep.GetAttributeAsString(new Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaSnils)).Replace(" ", string.Empty).Replace("-", string.Empty) };
								}
								// The slot id is the ticket id, which Booking later receives as
								// slotId and looks up.
								ar.recommendedSlot = new SlotType { slotDateTime = ticket.TicketTime.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"), slotId = ticket.TicketID.Value.ToString() };

							}
						}
					}
					// The service is marked as required in every non-error reply.
					service.required = true;
					result.Items = new object[] { service };

					var res = sclient.GetAvailableServicesResult(result);
					if (res is not null && res.error is not null)
					{
						TraceWrapper.WriteLine($"GetAvailableServicesResultResponse, код ошибки: {res.error.errorCode}, ошибка: {res.error.errorMessage}", nameof(DispensaryCallbackService), LogLevel.Error);
					}
				}
				catch (Exception ex)
				{
					TraceWrapper.WriteLine(ex.ToString(), nameof(DispensaryCallbackService), LogLevel.Error);
					try
					{
						// Unlike the other handlers, this error reply carries the exception
						// message as the validation text.
						result.Items = new object[] { new ErrorType { errorCode = "RMIS1", errorMessage = "Внутренняя ошибка ИС", validationError = new ValidationErrorType[] { new() { message = ex.Message } } } };
						sclient.GetAvailableServicesResult(result);
					}
					catch (Exception ex1)
					{
						TraceWrapper.WriteLine(ex1.ToString(), nameof(DispensaryCallbackService), LogLevel.Error);
					}
				}
			}
		}

		/// <summary>
		/// Replies with the free exam slots of one resource between the requested start and end
		/// days, sorted by time. The resource must have Permission flag 16; otherwise, or with no
		/// free slots, the reply has an empty list.
		/// </summary>
		private void GetAvailableSlots(GetAvailableSlotsRequest request)
		{
			var result = new GetAvailableSlotsResultRequestType();
			result.requestId = request.GetAvailableSlotsRequest1.requestId;
			using (DispensaryCallbackPortTypeClient sclient = new DispensaryCallbackPortTypeClient("DispensaryCallbackPortType"))
			{
				try
				{
					var now = AKUZ.Entities.LocalConfiguration.GetDateTime();
					var startDate = request.GetAvailableSlotsRequest1.startDate.Date;
					var endDate = request.GetAvailableSlotsRequest1.endDate.Date;
					// The start is moved to five minutes from now when the requested start is
					// earlier, so past or imminent slots are not offered; startDate then keeps
					// that exact time rather than midnight.
					DateTime temp = now.AddMinutes(5);
					if (startDate < temp)
					{
						startDate = temp;
					}

					var criteria = new Criteria();
					// The values passed with CriterionOperator.In are startDate and the midnight
					// after endDate, so an end day at midnight becomes the next day's midnight and
					// slots through the whole end day are covered.
					criteria.Add(new Criterion(new Path(AKUZ.Entities.TICKET.siaTicketTime), new LexemList { new ConstOperand(startDate), new ConstOperand(endDate.AddDays(1)) }, CriterionOperator.In));
					criteria.Add(new Criterion(new Path(AKUZ.Entities.TICKET.sichCategory), new ChoiceOperand((int)AKUZ.Entities.TICKET_Category.NormalTicket, "AKUZ.TICKET", "Category")));
					// Only normal tickets of type EXAM_TICKET or a subtype that have no entry yet
					// are listed.
					criteria.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand("AKUZ.EXAM_TICKET"), CriterionOperator.InheritedFrom));
					criteria.Add(new Criterion(new Path(AKUZ.Entities.TICKET.sipEntryBase), new ConstOperand(null)));
					// An Exists condition on WORK_SCHEDULE_ITEM narrows tickets to those whose
					// schedule item belongs to the requested resource.
					var cexc = new CriterionExists();
					criteria.Add(cexc);
					cexc.EntityName = "AKUZ.WORK_SCHEDULE_ITEM";
					var subCriteria2 = new Criteria();
					cexc.Condition = subCriteria2;
					// The resourceId from the request is passed as text; it is compared with the
					// schedule's resource as given, without parsing.
					subCriteria2.Add(new Criterion(new Path(AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource), new ConstOperand(request.GetAvailableSlotsRequest1.resourceId)));
					// Binds the Exists subquery to the outer ticket's own schedule item through
					// OwnerQueryLevel = 1.
					subCriteria2.Add(new Criterion(new Path(AKUZ.Entities.WORK_SCHEDULE_ITEM.siaWorkScheduleItemID), new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.siaWorkScheduleItemID) { OwnerQueryLevel = 1 }));
					// Same Permission flag 16 rule as in GetAvailableServices and Booking.
					subCriteria2.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sichPermission), Operand2 = new ChoiceOperand(16, "AKUZ.RESOURCE", "Permission") }, new ChoiceOperand(16, "AKUZ.RESOURCE", "Permission")));
					// A value query returns rows of raw values rather than objects: column 0 is
					// the ticket id and column 1 the ticket time.
					var qvq = new QueryValue("AKUZ.TICKET", criteria);
					var labels = new LexemList();
					qvq.Value = labels;
					labels.Add(AKUZ.Entities.TICKET.siaTicketID);
					labels.Add(AKUZ.Entities.TICKET.siaTicketTime);
					var qvr = qvq.Run();
					// Sorting on column 1 orders the slots by ticket time.
					qvr.Sort(new int[] { 1 });
					result.Items = new object[qvr.Count];
					var i = 0;
					// Each row becomes a slot with id text and time formatted with offset; the
					// Items array is sized to the row count, so no slots gives an empty array.
					foreach (object[] objA in qvr)
						result.Items[i++] = new SlotType { slotId = objA[0].ToString(), slotDateTime = ((DateTime)objA[1]).ToString("yyyy-MM-ddTHH:mm:sszzz") };

					var res = sclient.GetAvailableSlotsResult(result);
					if (res is not null && res.error is not null)
					{
						TraceWrapper.WriteLine($"GetAvailableSlotsResultResponse, код ошибки: {res.error.errorCode}, ошибка: {res.error.errorMessage}", nameof(DispensaryCallbackService), LogLevel.Error);
					}
				}
				catch (Exception ex)
				{
					TraceWrapper.WriteLine(ex.ToString(), nameof(DispensaryCallbackService), LogLevel.Error);
					try
					{
						result.Items = [new ErrorType { errorCode = "RMIS1", errorMessage = "Внутренняя ошибка ИС" }];
						sclient.GetAvailableSlotsResult(result);
					}
					catch (Exception ex1)
					{
						TraceWrapper.WriteLine(ex1.ToString(), nameof(DispensaryCallbackService), LogLevel.Error);
					}
				}
			}
		}

		/// <summary>
		/// Books the requested exam ticket for this year's examination item and replies PLANNED
		/// with booking, clinic and resource details. Business refusals are sent as UNPLANNED with
		/// a text reason, while missing patient, missing item, an existing booking or a wrong
		/// ticket type are sent as ErrorType.
		/// </summary>
		private void Booking(BookingRequest request)
		{
			var result = new BookingResultRequestType();
			result.requestId = request.BookingRequest1.requestId;
			using (DispensaryCallbackPortTypeClient sclient = new DispensaryCallbackPortTypeClient("DispensaryCallbackPortType"))
			{
				try
				{
					var today = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
					var service = new BookedServiceType();

					// Without the dispensary service the booking is refused as UNPLANNED before
					// the patient is even read.
					var ms = GetDispMedicalService();
					if (ms is null)
					{
						service.bookingStatus = "UNPLANNED";
						service.Item = "Услуга не найдена";
						result.Item = service;
						var resr = sclient.BookingResult(result);
						if (resr is not null && resr.error is not null)
						{
							TraceWrapper.WriteLine($"BookingResultResponse, код ошибки: {resr.error.errorCode}, ошибка: {resr.error.errorMessage}", nameof(DispensaryCallbackService), LogLevel.Error);
						}
						return;
					}

					// The shared path set is cloned and extended with the patient's name fields
					// for this query only.
					var pc = (PathsCollection)AvailableServicesPC.Clone();
					pc.Add(AKUZ.Entities.PATIENT.siaLastName);
					pc.Add(AKUZ.Entities.PATIENT.siaFirstName);
					pc.Add(AKUZ.Entities.PATIENT.siaFatherName);
					var (error, patient, age) = GetPatient(request.BookingRequest1.patientId, today, pc);
					if (error is not null)
					{
						result.Item = error;
						sclient.BookingResult(result);
						return;
					}

					// получаем элемент диспансеризации
					var (error1, ce) = GetClinicExamItem(patient, today);
					if (error1 is not null)
					{
						result.Item = error1;
						sclient.BookingResult(result);
						return;
					}

					// Either an existing entry or status 6 counts as already booked, so a second
					// booking is refused.
					if (ce.ClinicExaminationEntry is not null || ce.Status.Value == 6)
					{
						result.Item = new ErrorType { errorCode = "RMIS1", errorMessage = "Внутренняя ошибка ИС", validationError = new ValidationErrorType[] { new() { message = $"Запись на диспансеризацию уже существует!" } } };
						sclient.BookingResult(result);
						return;
					}

					var criteria = new Criteria();
					// The slotId from the request is matched against the ticket id; the return
					// attributes set next replace the default list and preload the resource,
					// branch, place and POST details used below.
					criteria.Add(new Criterion(new Path(AKUZ.Entities.TICKET.siaTicketID), new ConstOperand(request.BookingRequest1.service.slotId)));
					var qry = new Query("AKUZ.TICKET", criteria);
					qry.ReturnAttributes = new PathsCollection(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource));
					qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.siaWorkDate));
					qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaToken));
					qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaCode));
					qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.sianameShort));
					qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaNameEHR));
					qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR));
					qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.silAddress, AKUZ.Entities.ADDRESS.siaAddressFederalService));
					qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaRegistryPhones));
					qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, Step.SSDisplayName));
					qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipPlace, Step.SSDisplayName));
					qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), AKUZ.Entities.POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaIdEHR));
					qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaSnils));
					qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.siaTicketTime));
					// The entry link and resource Permission are loaded so the ticket and its
					// resource can be checked without another query.
					qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipEntryBase));
					qry.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sichPermission));
					var qr = qry.Run();
					string errorText = null;
					AKUZ.Entities.TICKET ticket = null;
					// Each failed check only sets errorText; the checks below run in order and
					// stop at the first failure.
					if (qr.Count == 0)
					{
						errorText = "Расписание не найдено";
					}
					else
					{
						ticket = (AKUZ.Entities.TICKET)qr[0];
						// A ticket that exists but is not an EXAM_TICKET is answered as an
						// ErrorType, not as UNPLANNED.
						if (ticket is not AKUZ.Entities.EXAM_TICKET)
						{
							result.Item = new ErrorType { errorCode = "RMIS1", errorMessage = "Внутренняя ошибка ИС", validationError = new ValidationErrorType[] { new() { message = $"Тип талона не соответствует типу записи" } } };
							sclient.BookingResult(result);
							return;
						}

						// The resource needs Permission flag 16, the same flag
						// GetAvailableServices and GetAvailableSlots filter on.
						if ((ticket.WorkScheduleItem.WorkSchedule.Resource.Permission.Value & 16) == 0)
						{
							errorText = "Ресурс не найден";
						}
						else if (ticket.WorkScheduleItem.WorkSchedule.Resource.ResourceID.Value != int.Parse(request.BookingRequest1.service.resourceId))
						{
							// The ticket's resource id must equal the requested resourceId parsed
							// as int; text that is not a number throws and ends in the RMIS1
							// reply.
							errorText = "Ресурс не найден2";
						}
						else if (!ticket.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuID.Value.Equals(new Guid(request.BookingRequest1.service.clinicId)))
						{
							// The ticket's branch LpuID must equal the requested clinicId parsed
							// as a Guid; a malformed id throws and ends in the RMIS1 reply.
							errorText = "Медицинская организация не найдена";
						}
						else
						{
							// Finally the main organisation code must have settings in
							// LpuSettingsHolder; without them the booking is refused.
							var lpuCode = ticket.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuMain.Code.Value;
							if (AKUZ.Entities.LpuSettingsHolder.CurrentHolder.GetValue(lpuCode) is null)
							{
								errorText = "Медицинская организация не найдена";
							}
						}
					}

					if (errorText is not null)
					{
						service.bookingStatus = "UNPLANNED";
						service.Item = errorText;
						result.Item = service;
						var resr = sclient.BookingResult(result);
						if (resr is not null && resr.error is not null)
						{
							TraceWrapper.WriteLine($"BookingResultResponse, код ошибки: {resr.error.errorCode}, ошибка: {resr.error.errorMessage}", nameof(DispensaryCallbackService), LogLevel.Error);
						}
						return;
					}

					// запись на диспансеризацию
					ce.TimeStart.Value = ticket.TicketTime.Value;
					// The start time, status 6 and, only when empty, the accept date are set
					// before the registration process runs on the new entry.
					ce.Status.Value = 6;
					if (ce.AcceptDate.IsNull)
					{
						ce.AcceptDate.Value = today;
					}
					// The entry is created in the ticket's Apartment and linked to the examination
					// item; EntryPlace 6 is the same number CancelBooking passes when deleting.
					var entry = (AKUZ.Entities.CLINIC_EXAMINATION_ENTRY)ticket.Apartment.GetInstance("AKUZ.CLINIC_EXAMINATION_ENTRY", true);
					entry.ClinicExaminationItem = ce;
					entry.EntryPlace.Value = 6;
					// RegistrationEntryProcess.Run performs the booking on the ticket's resource;
					// a false result is turned into UNPLANNED with the text from GetLastInfo.
					if (!PELVETEC.Processes.RegistrationEntryProcess.Run(ticket.WorkScheduleItem.WorkSchedule.Resource, entry, ticket))
					{
						var info = PELVETEC.Processes.RegistrationEntryProcess.GetLastInfo() as string;
						TraceWrapper.WriteLine($"Ошибка записи. {info}", nameof(DispensaryCallbackService), LogLevel.Error);
						service.bookingStatus = "UNPLANNED";
						service.Item = $"Ошибка записи. {info}";
						result.Item = service;
						var resr = sclient.BookingResult(result);
						if (resr is not null && resr.error is not null)
						{
							TraceWrapper.WriteLine($"BookingResultResponse, код ошибки: {resr.error.errorCode}, ошибка: {resr.error.errorMessage}", nameof(DispensaryCallbackService), LogLevel.Error);
						}
						return;
					}

					// The booking id is the id of the new entry, the value CancelBooking later
					// expects as bookingId.
					var res2 = new BookingDataType();
					res2.bookingId = entry.EntryBaseID.Value.ToString();
					res2.bookingDateTime = ticket.TicketTime.Value.ToString("yyyy-MM-ddTHH:mm:sszzz");
					res2.clinic = new ClinicType();
					res2.clinic.clinicName = ticket.GetAttributeAsString(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaNameEHR)) + ", " + ticket.GetAttributeAsString(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.sianameShort));
					res2.clinic.clinicOID = ticket.GetAttributeAsString(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR));
					res2.clinic.clinicId = ticket.GetAttributeAsString(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaLpuID));
					res2.clinic.clinicAddress = ticket.GetAttributeAsString(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.silAddress, AKUZ.Entities.ADDRESS.siaAddressFederalService));
					res2.clinic.clinicPhone = GetPhoneNumber(ticket.GetAttributeAsString(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaRegistryPhones)));
					res2.resource = new BookingResourceType();
					res2.resource.resourceId = ticket.GetAttributeAsString(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.siaResourceID));
					res2.resource.resourceName = ticket.GetAttributeAsString(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, Step.SSDisplayName));
					res2.resource.room = ticket.GetAttributeAsString(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipPlace, Step.SSDisplayName));
					var ep = ticket.GetAttribute(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource)) as AKUZ.Entities.POST;
					if (ep is not null)
					{
						res2.resource.employee = new EmployeeType { employeePositionCode = ep.GetAttributeAsString(new Path(AKUZ.Entities.POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaIdEHR)), employeeSnils = ep.GetAttributeAsString(new Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaSnils)).Replace(" ", string.Empty).Replace("-", string.Empty) };
					}

					// The booked service is described from the same service row checked at the
					// start of this method.
					if (ms is not null)
					{
						service.service = new MedicalServiceType { serviceCode = ms.Code.Value, serviceName = ms.Name.Value, serviceId = ms.MedicalServiceID.Value.ToString(), conditions = ms.PrepareMedService.Value };
					}
					// PLANNED matches status 6 set on the item above, which GetAvailableServices
					// reports as PLANNED too.
					service.bookingStatus = "PLANNED";
					service.Item = res2;
					result.Item = service;
					var res = sclient.BookingResult(result);
					if (res is not null && res.error is not null)
					{
						TraceWrapper.WriteLine($"BookingResultResponse, код ошибки: {res.error.errorCode}, ошибка: {res.error.errorMessage}", nameof(DispensaryCallbackService), LogLevel.Error);
					}
				}
				catch (Exception ex)
				{
					TraceWrapper.WriteLine(ex.ToString(), nameof(DispensaryCallbackService), LogLevel.Error);
					try
					{
						result.Item = new ErrorType { errorCode = "RMIS1", errorMessage = "Внутренняя ошибка ИС" };
						sclient.BookingResult(result);
					}
					catch (Exception ex1)
					{
						TraceWrapper.WriteLine(ex1.ToString(), nameof(DispensaryCallbackService), LogLevel.Error);
					}
				}
			}
		}

		/// <summary>
		/// Cancels a booking given its entry id and patient id, unless a matching visit shows the
		/// service was already provided. The entry is deleted through DeleteEntryProcess, whose
		/// boolean result decides the reply.
		/// </summary>
		private void CancelBooking(CancelBookingRequest request)
		{
			var result = new CancelBookingResultRequestType();
			result.requestId = request.CancelBookingRequest1.requestId;
			using (DispensaryCallbackPortTypeClient sclient = new DispensaryCallbackPortTypeClient("DispensaryCallbackPortType"))
			{
				try
				{
					// Both ids must pass U.GuidTryParse; the second is not attempted when the
					// first fails.
					if (!VCLib.SDProcessing.U.GuidTryParse(request.CancelBookingRequest1.bookingId, out Guid bookingId)
						|| !VCLib.SDProcessing.U.GuidTryParse(request.CancelBookingRequest1.patientId, out Guid patientId))
					{
						result.Item = new ErrorType { errorCode = "RMIS1", errorMessage = "Внутренняя ошибка ИС", validationError = new ValidationErrorType[] { new() { message = $"Некорректный идентификатор." } } };
						sclient.CancelBookingResult(result);
						return;
					}

					// The entry must have this id and belong to an examination item of this
					// patient, so a valid booking id paired with another patient gives "does not
					// exist".
					var criteria = new Criteria();
					criteria.Add(new Criterion(AKUZ.Entities.ENTRY_BASE.siaEntryBaseID, new ConstOperand(bookingId)));
					criteria.Add(new Criterion(new Path(AKUZ.Entities.CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.sipPatient), new ConstOperand(patientId)));
					var qv = new QueryValue("AKUZ.CLINIC_EXAMINATION_ENTRY", criteria);
					// Correlated subquery for one VISIT whose ambulance event is the item's
					// examination base, whose date equals the entry date and whose post is the
					// entry's resource.
					var silTicketExist = new QueryValue { Top = 1, EntityName = "AKUZ.VISIT", Value = new Path(AKUZ.Entities.VISIT.siaVisitID) };
					var criteria1 = new Criteria();
					criteria1.Add(new Criterion(new Path(AKUZ.Entities.VISIT.sipAmbulanceEvent), new Path(AKUZ.Entities.CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.silExaminationBase) { OwnerQueryLevel = 1 }));
					criteria1.Add(new Criterion(new Path(AKUZ.Entities.VISIT.siaVisitDate), new Path(AKUZ.Entities.ENTRY_BASE.siaEntryDate) { OwnerQueryLevel = 1 }));
					criteria1.Add(new Criterion(new Path(AKUZ.Entities.VISIT.sipPost), new Path(AKUZ.Entities.ENTRY_BASE.sipResource) { OwnerQueryLevel = 1 }));
					silTicketExist.Condition = criteria1;
					// Column 0 of the row is the entry id and column 1 the visit id found, or null
					// when no such visit exists.
					qv.Value = new LexemList { AKUZ.Entities.ENTRY_BASE.siaEntryBaseID, silTicketExist };
					var qr = qv.Run();
					if (qr.Count == 0)
					{
						result.Item = new ErrorType { errorCode = "RMIS1", errorMessage = "Внутренняя ошибка ИС", validationError = new ValidationErrorType[] { new() { message = $"Запись с указанным идентификатором не существует." } } };
						sclient.CancelBookingResult(result);
						return;
					}

					// A matching visit means the service was already provided, so cancellation is
					// refused with a plain text reply rather than an error.
					if (qr[0, 1] is not null)
					{
						result.Item = "Отмена невозможна, услуга уже оказана";
						var res0 = sclient.CancelBookingResult(result);
						if (res0 is not null && res0.error is not null)
						{
							TraceWrapper.WriteLine($"BookingResultResponse, код ошибки: {res0.error.errorCode}, ошибка: {res0.error.errorMessage}", nameof(DispensaryCallbackService), LogLevel.Error);
						}
						return;
					}

					// The entry is loaded by the id from column 0 and passed with the value 6 to
					// the delete process.
					var process = PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess((AKUZ.Entities.CLINIC_EXAMINATION_ENTRY)BaseObject.GetInstance("AKUZ.CLINIC_EXAMINATION_ENTRY", (Guid)qr[0, 0]), 6);
					var prs = process.Run();
					var res = prs[process] as bool?;
					// Only an explicit false counts as failure; a missing or non-bool result is
					// treated as success.
					if (res.HasValue && !res.Value)
					{
						// The failure reason is read from the result entry ProcessParam1 and
						// appended to the validation message.
						var error = prs["ProcessParam1"] as string;
						result.Item = new ErrorType { errorCode = "RMIS1", errorMessage = "Внутренняя ошибка ИС", validationError = new ValidationErrorType[] { new() { message = $"Ошибка удаления записи. " + error } } };
						sclient.CancelBookingResult(result);
						return;
					}

					// Success is reported with a text item rather than a structured result.
					result.Item = "Успешно отменена";
					var res1 = sclient.CancelBookingResult(result);
					if (res1 is not null && res1.error is not null)
					{
						TraceWrapper.WriteLine($"BookingResultResponse, код ошибки: {res1.error.errorCode}, ошибка: {res1.error.errorMessage}", nameof(DispensaryCallbackService), LogLevel.Error);
					}
				}
				catch (Exception ex)
				{
					TraceWrapper.WriteLine(ex.ToString(), nameof(DispensaryCallbackService), LogLevel.Error);
					try
					{
						result.Item = new ErrorType { errorCode = "RMIS1", errorMessage = "Внутренняя ошибка ИС" };
						sclient.CancelBookingResult(result);
					}
					catch (Exception ex1)
					{
						TraceWrapper.WriteLine(ex1.ToString(), nameof(DispensaryCallbackService), LogLevel.Error);
					}
				}
			}
		}

		/// <summary>
		/// Converts a text answer to the value type of the survey attribute it is stored in. Choice
		/// attributes return the key of the option whose text matches case-insensitively, or null
		/// when none matches. Bool attributes accept Да and Нет and otherwise bool.Parse, and
		/// string attributes take the text unchanged; any other attribute kind throws
		/// NotImplementedException.
		/// </summary>
		private static Object GetTypedValue(string val, IAttributeDescription attributeDescription)
		{
			if (attributeDescription.IsChoice)
			{
				var pairs = ((IChoiceAttributeDescription)attributeDescription).Pairs;
				// The pairs enumerator is reset first, so a previous enumeration of the same
				// description does not skip options.
				pairs.Reset();
				while (pairs.MoveNext())
				{
					// Ordinal comparison ignoring case, so an option text and the answer differing
					// only in letter case still match.
					if (StringComparer.OrdinalIgnoreCase.Compare(val, pairs.Current.Value) == 0)
					{
						return pairs.Current.Key;
					}
				}

				return null;
			}
			else if (attributeDescription.IsValue)
			{
				var vad = (IValueAttributeDescription)attributeDescription;
				if (vad.IsBool)
				{
					// Да gives true; Нет gives false without parsing, because the second operand
					// short-circuits; other text such as "true" or "False" is parsed, while null
					// or unrecognised text makes bool.Parse throw.
					return val == "Да" || (val != "Нет" && bool.Parse(val));
				}
				else if (vad.IsString)
				{
					return val;
				}
			}

			// Reached for value attributes that are neither bool nor string and for any
			// description that is neither choice nor value.
			throw new NotImplementedException($"Атрибут {attributeDescription.Name} имеет не верный тип.");
		}

		/// <summary>
		/// Finds this year's examination item for the patient, using the same
		/// first-match-by-planned-year rule as IdentifyPatient. It never creates an item; with none
		/// found it returns a ready ErrorType and a null item, otherwise a null error and the item.
		/// </summary>
		private Tuple<ErrorType, AKUZ.Entities.CLINIC_EXAMINATION_ITEM> GetClinicExamItem(AKUZ.Entities.PATIENT patient, DateTime today)
		{
			AKUZ.Entities.CLINIC_EXAMINATION_ITEM ce = null;
			foreach (AKUZ.Entities.CLINIC_EXAMINATION_ITEM item in patient.ClinicExaminationItems)
			{
				if (!item.DatePlannedDisp.IsNull)
				{
					if (item.DatePlannedDisp.Value.Year == today.Year)
					{
						// выбираем первый в списке элемент
						{
							ce = item;
							break;
						}
					}
				}
			}

			// No item planned for the current year, including when every item has an empty planned
			// date.
			if (ce is null)
			{
				return Tuple.Create(new ErrorType { errorCode = "RMIS1", errorMessage = "Внутренняя ошибка ИС", validationError = new ValidationErrorType[] { new() { message = $"Данные о диспансеризации не найдены." } } }, (AKUZ.Entities.CLINIC_EXAMINATION_ITEM)null);
			}

			return Tuple.Create((ErrorType)null, ce);
		}

		/// <summary>
		/// Loads the patient by id with the examination-item fields the handlers need, plus any
		/// extra paths in pc. Returns an ErrorType with a null patient and age -1 when the patient
		/// is missing, younger than 18, or 18 to 39 with an age not divisible by 3; otherwise the
		/// patient and the year-difference age.
		/// </summary>
		private Tuple<ErrorType, AKUZ.Entities.PATIENT, int> GetPatient(string id, DateTime today, PathsCollection pc = null)
		{
			var criteria = new Criteria();
			// new Guid throws on an id that is not a valid Guid; callers catch it and reply with
			// RMIS1.
			criteria.Add(new Criterion(AKUZ.Entities.PATIENT.siaPatientID, new ConstOperand(new Guid(id))));
			var qry = new Query("AKUZ.PATIENT", criteria);
			qry.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.siaBirthday));
			qry.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicClinicExaminationItems, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.sichStatus));
			qry.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicClinicExaminationItems, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.siaDatePlannedDisp));
			qry.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicClinicExaminationItems, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.sipClinicalExaminationBase));
			qry.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicClinicExaminationItems, AKUZ.Entities.CLINIC_EXAMINATION_ITEM.sipBranch, AKUZ.Entities.BRANCH.sichBranchSettings));
			// Caller-supplied paths are added after the fixed ones, so the same query also loads
			// what the caller reads from the patient.
			if (pc is not null)
			{
				qry.ReturnAttributes.Add(pc);
			}

			var qr = qry.Run();
			if (qr.Count == 0)
			{
				return Tuple.Create(new ErrorType { errorCode = "RMIS1", errorMessage = "Внутренняя ошибка ИС", validationError = new ValidationErrorType[] { new() { message = $"Пациент не найден." } } }, (AKUZ.Entities.PATIENT)null, -1);
			}

			var patient = (AKUZ.Entities.PATIENT)qr[0];
			// Same calendar-year age as IdentifyPatient, so both methods agree on eligibility for
			// the same patient and day.
			var age = today.Year - patient.Birthday.Value.Year;
			if (age < 18)
			{ 
				return Tuple.Create(new ErrorType { errorCode = "RMIS1", errorMessage = "Внутренняя ошибка ИС", validationError = new ValidationErrorType[] { new() { message = $"Возраст пациента меньше 18({age})." } } }, (AKUZ.Entities.PATIENT)null, -1); 
			}

			// Ages 18 to 39 must be divisible by 3; age 25 gives 25 % 3 = 1 and names today.Year +
			// 2 as the next year. Ages 40 and above always pass.
			if (age <= 39 && age % 3 != 0)
			{
				return Tuple.Create(new ErrorType { errorCode = "RMIS1", errorMessage = "Внутренняя ошибка ИС", validationError = new ValidationErrorType[] { new() { message = $"В рамках программы ОМС следующее прохождение Вами медицинского осмотра возможно в {today.Year + 3 - (age % 3)} году" } } }, (AKUZ.Entities.PATIENT)null, -1);
			}

			return Tuple.Create((ErrorType)null, patient, age);
		}

		/// <summary>
		/// Loads the medical service whose code equals the value returned by qn(), with code, name
		/// and preparation text. Returns null when no such service exists; with several matches the
		/// one with the lowest MedicalServiceID is taken.
		/// </summary>
		internal static AKUZ.Entities.MEDICAL_SERVICE GetDispMedicalService()
		{
			var qry = new Query("AKUZ.MEDICAL_SERVICE", new Criterion(AKUZ.Entities.MEDICAL_SERVICE.siaCode, new ConstOperand(AKUZ.Server.Configuration.qn())));
			qry.ReturnAttributes.Add(AKUZ.Entities.MEDICAL_SERVICE.siaCode);
			qry.ReturnAttributes.Add(AKUZ.Entities.MEDICAL_SERVICE.siaName);
			qry.ReturnAttributes.Add(AKUZ.Entities.MEDICAL_SERVICE.siaPrepareMedService);
			// Marked cacheable, limited to one row and ordered by id, so repeated calls pick the
			// same service.
			qry.Cacheable = true;
			qry.Top = 1;
			qry.AddLexemToOrderBy(AKUZ.Entities.MEDICAL_SERVICE.siaMedicalServiceID);
			var qr = qry.Run();
			if (qr.Count > 0)
			{
				return (AKUZ.Entities.MEDICAL_SERVICE)qr[0];
			}

			return null;
		}

		/// <summary>
		/// Picks the first usable phone from a list separated by semicolons or commas and returns
		/// it as ten digits. All non-digits are removed first; ten digits are kept as they are,
		/// eleven digits starting with 8 or 7 lose that first digit, and any other length is
		/// skipped. Returns null for null, empty or no usable entry.
		/// </summary>
		public static string GetPhoneNumber(string registryPhones)
		{
			string phone = null;
			if (!string.IsNullOrEmpty(registryPhones))
			{
				// Both ';' and ',' separate entries, so "8 (123) 456-78-90, 112" is checked as two
				// candidates.
				var tPhones = registryPhones.Split(new char[] { ';', ',' });
				foreach (var tPhone in tPhones)
				{
					// "8 (123) 456-78-90" becomes "81234567890" once every non-digit character is
					// removed.
					var cPhone = Regex.Replace(tPhone, "[^0-9]", string.Empty);
					if (cPhone.Length == 10)
					{
						phone = cPhone;
						break;
					}
					else if (cPhone.Length == 11)
					{
						// Eleven digits starting with 8 or 7 drop the leading digit, so
						// "81234567890" gives "1234567890"; eleven digits with any other first
						// digit are skipped.
						if (cPhone[0] == '8' || cPhone[0] == '7')
						{
							phone = cPhone.Substring(1);
							break;
						}
					}
				}
			}

			return phone;
		}
		#endregion
	}
}
