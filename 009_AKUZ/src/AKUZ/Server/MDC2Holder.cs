/*
 * Handles XML messages taken from a RabbitMQ queue and publishes XML replies, as a holder
 * component whose cached values are examination types. Prepare picks a branch by the message Type
 * property. "get_patients_request" lists patients with examinations planned this year.
 * "check_codes_request" reports performer post codes that the facility does not have.
 * "put_case_request" builds or updates an examination event from the appointments and services in
 * the message and saves it. The code storages filled in OnStart are read by the put-case branch
 * and released in OnStop. Each branch publishes its response after its try/catch, so a reply goes
 * out even when processing failed.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Xml;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using VCLib.Common.Logging;
using VCLib.Entities;
using VCLib.Server;
using VCLib.Tools;
using AKUZ.Entities;
using AKUZ.Common;
using AKUZ.MessageObjects;
using AKUZ.MessageObjects.IEMK.CDA_RU01;
using VCLib.SDProcessing;
using System.Globalization;
using AKUZ.Server.Services.MDC;
using System.Net.Http;
using RabbitMQ.Client;
using Microsoft.Win32;
using VCLib.Common;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
	/// <summary>
	/// Holder whose cached values are EXAMINATION_TYPE objects keyed by ExaminationTypeID and
	/// loaded with the paths from GetRequiredAttributes. Prepare handles the message processes
	/// routed here. Its put-case branch also uses the cached types, their bundles and the apartment
	/// of the first cached type to reach analysis templates.
	/// </summary>
	public sealed class MDC2Holder : BaseObjectHolder<Guid, EXAMINATION_TYPE>
	{
		/// <summary>
		/// Key under which this holder is registered, built the same way as the LpuSettingsHolder
		/// and BaseEnumHolder keys it looks up.
		/// </summary>
		public static readonly ComponentKey Key = new ComponentKey("AKUZ", "MDC2Holder");

		private static HashSet<string> therapyCodes = new HashSet<string>(POST_TYPE.TherapyCodes);
		/// <summary>
		/// Examination type code used when a put_case_request has no type; it is compared with
		/// EXAMINATION_TYPE.Code of the cached values.
		/// </summary>
		private string defaultCode = "002";
		/// <summary>
		/// Per-template cache of ANALYSIS_DICTIONARY query results, keyed by template GUID. It is
		/// filled the first time a Choice analysis of that template gets a value, so each template
		/// is queried once between OnStart and OnStop. Later changes to a dictionary are not seen
		/// until the holder restarts.
		/// </summary>
		private Dictionary<Guid, QueryResult> analysisDictionaries = new Dictionary<Guid, QueryResult>();
		/// <summary>
		/// Comparer for the SortedList that orders incoming services by date. SortedList.Add throws
		/// when the comparer calls a new key equal to one already present, so its handling of equal
		/// dates decides whether two services with the same date are accepted.
		/// </summary>
		private ServicesComparer serviceComparer = new ServicesComparer();
		/// <summary>
		/// Component handles resolved in Initialize. The holders themselves are fetched with
		/// Get&lt;T&gt;() each time a request needs LPU settings or enum values.
		/// </summary>
		private ComponentInfo _lpuSettingsHolder;
		private ComponentInfo _enumHolder;
		/// <summary>
		/// Code-keyed reference storages created in OnStart, each keyed by the attribute passed to
		/// Create. They are read only through TryGetValue in the put-case branch, where an unknown
		/// code raises an exception that ends up in the error response.
		/// </summary>
		private BaseObjectStorage<int, VISIT_PURPOSE> dicVISIT_PURPOSE;
		private BaseObjectStorage<int, V028_REFERRAL_TYPE> dicV028_REFERRAL_TYPE;
		private BaseObjectStorage<int, V029_RESEARCH_METHOD> dicV029_RESEARCH_METHOD;
		private BaseObjectStorage<int, V009_RESULT> dicV009_RESULT;
		private BaseObjectStorage<int, V012_OUTCOME> dicV012_OUTCOME;

		/// <summary>
		/// storedEntity tells the base holder which entity to load as cached values.
		/// </summary>
		public MDC2Holder()
		{
			Description = "Холдер интеграции с мобильными диагностическими комплексами";
			this.storedEntity = "AKUZ.EXAMINATION_TYPE";
		}

		/// <summary>
		/// Adds LpuSettingsHolder to the base references so the provider knows this holder depends
		/// on it.
		/// </summary>
		public override IList<ComponentKey> GetReferences()
		{
			var l = base.GetReferences();
			l.Add(LpuSettingsHolder.Key);
			return l;
		}

		/// <summary>
		/// Resolves the LpuSettingsHolder and BaseEnumHolder infos once; both are dereferenced on
		/// every put_case_request.
		/// </summary>
		public override void Initialize(ComponentInfo info)
		{
			base.Initialize(info);
			this._lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);
			this._enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
		}

		/// <summary>
		/// Registers the process name that Prepare checks, so processes named "MDC2Holder" reach
		/// this holder.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys()
		{
			var l = base.GetProcessKeys();
			l.Add(new ProcessKey("MDC2Holder", null));
			return l;
		}

		/// <summary>
		/// Rebuilds the dictionary cache and the five code storages on each start. The put-case
		/// branch of Prepare reads them, so it must only run after OnStart.
		/// </summary>
		protected override void OnStart(Dictionary<string, object> data)
		{
			base.OnStart(data);
			this.analysisDictionaries = new Dictionary<Guid, QueryResult>();
			dicVISIT_PURPOSE = BaseObjectStorage<int, VISIT_PURPOSE>.Create(VISIT_PURPOSE.siaCode, null, BaseObject.GetObjectDescription("AKUZ.VISIT_PURPOSE"));
			dicV028_REFERRAL_TYPE = BaseObjectStorage<int, V028_REFERRAL_TYPE>.Create(V028_REFERRAL_TYPE.siaIDVN, null, BaseObject.GetObjectDescription("AKUZ.V028_REFERRAL_TYPE"));
			dicV029_RESEARCH_METHOD = BaseObjectStorage<int, V029_RESEARCH_METHOD>.Create(V029_RESEARCH_METHOD.siaIDMET, null, BaseObject.GetObjectDescription("AKUZ.V029_RESEARCH_METHOD"));
			dicV009_RESULT = BaseObjectStorage<int, V009_RESULT>.Create(V009_RESULT.siaIDRMP, null, BaseObject.GetObjectDescription("AKUZ.V009_RESULT"));
			dicV012_OUTCOME = BaseObjectStorage<int, V012_OUTCOME>.Create(V012_OUTCOME.siaIDIZ, null, BaseObject.GetObjectDescription("AKUZ.V012_OUTCOME"));
		}

		/// <summary>
		/// Clears and nulls the cache and storages. Prepare must not handle put-case messages
		/// between this point and the next OnStart, because what it reads is null then.
		/// </summary>
		protected override void OnStop()
		{
			base.OnStop();
			this.analysisDictionaries.Clear();
			this.analysisDictionaries = null;
			this.dicVISIT_PURPOSE.Clear();
			this.dicVISIT_PURPOSE = null;
			this.dicV028_REFERRAL_TYPE.Clear();
			this.dicV028_REFERRAL_TYPE = null;
			this.dicV029_RESEARCH_METHOD.Clear();
			this.dicV029_RESEARCH_METHOD = null;
			this.dicV009_RESULT.Clear();
			this.dicV009_RESULT = null;
			this.dicV012_OUTCOME.Clear();
			this.dicV012_OUTCOME = null;
		}

		/// <summary>
		/// Handles one queued message and considers only processes named "MDC2Holder". Each of the
		/// three known message types follows the same steps. It deserializes the UTF-8 XML body
		/// into its request class, builds a response, and publishes it with the request's routing
		/// key and message id. It then sets processOutput[process] to true. A message of any other
		/// type gets no reply and no output entry.
		/// </summary>
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			if (process.Name == "MDC2Holder")
			{
				// The process object must be a RabbitMQ BasicGetResult. For anything else the as
				// cast gives null, and the BasicProperties read that follows would throw outside
				// any catch.
				BasicGetResult processObject = (process.Object) as BasicGetResult;
				if (processObject.BasicProperties.Type == "get_patients_request")
				{
					// Created before the try block so a reply is published even when
					// deserialization or the query fails; in that case it carries no patient
					// array.
					get_patients_response response = new get_patients_response();
					try
					{
						var body = processObject.Body;

						get_patients_request _request;

						// The body is copied to an array and read as UTF-8 XML into the request
						// class generated for this message type.
						using (var stream = new MemoryStream(body.ToArray()))
						{
							using (var reader = new StreamReader(stream, System.Text.Encoding.UTF8))
							{
								XmlSerializer ser = new XmlSerializer(typeof(get_patients_request));
								_request = (get_patients_request)ser.Deserialize(reader);
							}
						}

						// Selects examination items with status choice 0 whose planned date lies
						// from January 1 through December 31 of the year given by
						// LocalConfiguration.GetDateTime(). Items must belong to the facility
						// whose LPU code equals lpu_id.
						Query q = new Query("AKUZ.CLINIC_EXAMINATION_ITEM");
						Criteria criteria = new Criteria();
						criteria.Add(new Criterion(CLINIC_EXAMINATION_ITEM.sichStatus, new ChoiceOperand(0, "AKUZ.CLINIC_EXAMINATION_ITEM", "Status")));
						criteria.Add(new Criterion(CLINIC_EXAMINATION_ITEM.siaDatePlannedDisp, new ConstOperand(new DateTime(LocalConfiguration.GetDateTime().Year, 1, 1)), CriterionOperator.GreaterOrEqual));
						criteria.Add(new Criterion(CLINIC_EXAMINATION_ITEM.siaDatePlannedDisp, new ConstOperand(new DateTime(LocalConfiguration.GetDateTime().Year, 12, 31)), CriterionOperator.LessOrEqual));
						criteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode), new ConstOperand(_request.lpu_id)));
						// lpu_id is always applied. unit_id and district_id narrow the search only
						// when present; an empty or missing value leaves that filter out.
						if (!String.IsNullOrEmpty(_request.unit_id))
						{
							criteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.siaBranchCode), new ConstOperand(_request.unit_id)));
						}
						if (!String.IsNullOrEmpty(_request.district_id))
						{
							criteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState, STATE.siaStateNumber), new ConstOperand(_request.district_id)));
						}
						q.Condition = criteria;
						// These return attributes cover every patient field read in the loop
						// below. That includes each policy's number, insurer name, type code and
						// expiry.
						q.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID));
						q.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaLastName));
						q.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaFirstName));
						q.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaFatherName));
						q.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaBirthday));
						q.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
						q.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipSNILS));
						q.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaCityAddress));
						q.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipBloodGroup, ENUMS.siaCode));
						q.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipRhesus_factor, ENUMS.siaCode));
						q.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sicPolicys, POLICY.siaNumber));
						q.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sicPolicys, POLICY.sipInsuranceCompany, ORGANIZATION.siaName));
						q.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sicPolicys, POLICY.sipPolicyType, ENUMS.siaCode));
						q.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sicPolicys, POLICY.siaValidThrough));

						QueryResult patients = q.Run();

						// One slot per query row. A row whose mapping throws is logged and leaves
						// its slot null, and the remaining rows are still mapped. Rows are
						// examination items, so a patient with two matching items appears twice.
						response.patient = new Patient[patients.Count];
						for (int i = 0; i < patients.Count; i++)
						{
							try
							{
								PATIENT patient = ((CLINIC_EXAMINATION_ITEM)patients[i]).Patient;
								// Height, weight and cigarettes are always null. Blood type and
								// rhesus are null when the patient has no such record, and rhesus
								// is true only when its enum code equals 1. Gender and blood type
								// are enum codes narrowed to sbyte.
								response.patient[i] = new Patient
								{
									id = patient.PatientID.Value.ToString(),
									surname = patient.LastName.Value,
									name = patient.FirstName.Value,
									middlename = patient.FatherName.Value,
									bdate = patient.Birthday.Value,
									gender = (sbyte)patient.Sex.Code.Value,
									snils = patient.SNILS.SnilsID.Value,
									patient_address = patient.GetAttributeAsString(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaCityAddress)),
									height = null,
									weight = null,
									blood_type = patient.BloodGroup == null ? (sbyte?)null : (sbyte)patient.BloodGroup.Code.Value,
									rhesus = patient.Rhesus_factor == null ? (bool?)null : (patient.Rhesus_factor.Code.Value == 1),
									cigarettes = null
								};
								// One insurance entry per policy in the patient's collection.
								// expiration_date is null when ValidThrough is null and otherwise
								// holds only the date part.
								response.patient[i].med_insurances = new PatientMed_insurance[patient.Policys.Count];
								for (int j = 0; j < response.patient[i].med_insurances.Length; j++)
								{
									POLICY policy = (POLICY)patient.Policys[j];
									response.patient[i].med_insurances[j] = new PatientMed_insurance
									{
										number = policy.Number.Value,
										company = policy.InsuranceCompany.Name.Value,
										insurance_type = (sbyte)policy.PolicyType.Code.Value,
										expiration_date = policy.ValidThrough.IsNull ? (DateTime?)null : policy.ValidThrough.Date
									};
								}
							}
							catch (Exception ex)
							{
								// A failure on one patient is only logged, so the response still
								// lists the others.
								TraceWrapper.WriteLine(String.Concat(ex.ToString(), "\n\n"), "MDC2Holder", LogLevel.Error);
							}
						}
					}
					catch (Exception ex)
					{
						// A failure while reading the request or running the query is only logged;
						// the response below is still published.
						TraceWrapper.WriteLine(String.Concat(ex.ToString(), "\n\n"), "MDC2Holder", LogLevel.Error);
					}
					// The writer is disposed before stream.ToArray so its buffered output is
					// flushed. MemoryStream.ToArray still returns the bytes after the writer has
					// closed the stream.
					using (var stream = new MemoryStream())
					{
						using (var writer = new StreamWriter(stream, System.Text.Encoding.UTF8))
						{
							XmlSerializer ser = new XmlSerializer(typeof(get_patients_response));
							ser.Serialize(writer, response);
						}
						// Reusing the request's routing key and message id lets the sender match
						// the reply to its request.
						this.Publish(stream.ToArray(), processObject.RoutingKey, processObject.BasicProperties.MessageId, "get_patients_response");
					}
					// Marks the process handled; the return keeps the remaining Type checks from
					// running.
					processOutput[process] = true;
					return;
				}

				// Records one examination case. It finds the patient's card, then reuses the
				// examination whose event id equals case.id or creates one from a cached type.
				// Appointments become doctor inspections with diagnoses and optional oncology
				// referrals; services become referrals, results or operations. It then fills the
				// route map, closes the examination when nothing is pending, and saves. Any
				// exception skips the save and is turned into a result code based on its text.
				if (processObject.BasicProperties.Type == "put_case_request")
				{
					// Starts empty. The catch block fills its code and text on failure, and the
					// success path sets them after Save.
					put_case_response response = new put_case_response();
					try
					{
						EnumHolder holderEnums = _enumHolder.Get<EnumHolder>();
						var body = processObject.Body;
						put_case_request _case;

						using (var stream = new MemoryStream(body.ToArray()))
						{
							using (var reader = new StreamReader(stream, System.Text.Encoding.UTF8))
							{
								XmlSerializer ser = new XmlSerializer(typeof(put_case_request));
								_case = (put_case_request)ser.Deserialize(reader);
							}
						}

						// Logs the raw request text once it has deserialized.
						TraceWrapper.WriteLine(System.Text.Encoding.UTF8.GetString(body.ToArray()));

						// Post codes of every appointment and service performer, used as the In
						// list of a single post query. Appointment codes are added as they come;
						// service codes are added only when not already present.
						LexemList performerCodes = new LexemList();
						if (_case.@case.appointment != null)
						{
							foreach (put_case_requestCaseAppointment appointment in _case.@case.appointment)
							{
								performerCodes.Add(new ConstOperand(appointment.performer));
							}
						}

						if (_case.@case.service != null)
						{
							foreach (put_case_requestCaseService service in _case.@case.service)
							{
								if (!performerCodes.Contains(new ConstOperand(service.performer)))
								{
									performerCodes.Add(new ConstOperand(service.performer));
								}
							}
						}

						// Settings are looked up by lpu_id. The exception text contains the
						// facility marker that the catch block maps to MoNotPresent.
						LPU_SETTINGS lpuSettings = _lpuSettingsHolder.Get<LpuSettingsHolder>().GetLpuSettings(_case.@case.lpu_id);
						if (lpuSettings == null)
						{
							throw new Exception(string.Format("Не найдена МО {0}", _case.@case.lpu_id));
						}

						#region Запрос на существующую АК пациента
						// Finds the patient's ambulance card in this facility. Only the first row
						// is used, and no row raises an exception. The return attributes load the
						// responsible post that becomes the default post of a new examination.
						Query q1 = new Query(AMBULANCE_CARD._Entity);
						Criteria criteria = new Criteria();
						criteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient), new ConstOperand(_case.@case.patient_id)));
						criteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new ConstOperand(lpuSettings.LpuMain.LpuID.Value)));
						q1.Condition = criteria;
						q1.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipState, STATE.sipResponsiblePost, RESOURCE.sipDivision));
						q1.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
						q1.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
						QueryResult cards = q1.Run();
						#endregion

						#region Запрос на существующее обращение, с указанным идентификатором
						// Looks for an examination whose event id equals case.id. The return
						// attributes load the links, visits, records, diagnoses and route maps
						// walked below. A resent case therefore updates the same examination
						// rather than creating a second one.
						Query q2 = new Query(EXAMINATION_BASE._Entity);
						q2.Condition = new Criterion(EVENT_BASE.siaEventID, new ConstOperand(_case.@case.id));
						q2.ReturnAttributes.Add(new Path(EVENT_BASE.siaEventDate));
						q2.ReturnAttributes.Add(new Path(EVENT_BASE.siaCloseDate));
						q2.ReturnAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard));
						q2.ReturnAttributes.Add(new Path(EXAMINATION_BASE.sipPost));
						q2.ReturnAttributes.Add(new Path(EXAMINATION_BASE.sipExaminationType));
						q2.ReturnAttributes.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichRouteMapType));
						q2.ReturnAttributes.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sicExaminationDiseases, EXAMINATION_DISEASE.siaMkbLexem));
						q2.ReturnAttributes.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sicExaminationDiseases, EXAMINATION_DISEASE.sichDiseaseType));
						q2.ReturnAttributes.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichType));
						q2.ReturnAttributes.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichRouteRequired));
						q2.ReturnAttributes.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichBundleType));
						q2.ReturnAttributes.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichCondition));
						q2.ReturnAttributes.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichStatus));
						q2.ReturnAttributes.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaCode));
						q2.ReturnAttributes.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(ROUTE_RECORD._Entity), ROUTE_RECORD.silRouteToOnk));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), ROUTE_TO_DIAGNOSTICS.sipResearch));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), ROUTE_RECORD.sipPerformerLpu));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(AMBULANCE_SURGICAL_OPERATION._Entity), AMBULANCE_SURGICAL_OPERATION.siaOperationDate));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(AMBULANCE_SURGICAL_OPERATION._Entity), MEDICAL_RECORD.sipPost));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(AMBULANCE_SURGICAL_OPERATION._Entity), AMBULANCE_SURGICAL_OPERATION.sipMedicalService));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DIAGNOSTICS_RESULTS._Entity), DIAGNOSTICS_RESULTS.sipResearch));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DIAGNOSTICS_RESULTS._Entity), DIAGNOSTICS_RESULTS.sipResearchLpu));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DIAGNOSTICS_RESULTS._Entity), DIAGNOSTICS_RESULTS.siaResultDescription));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DIAGNOSTICS_RESULTS._Entity), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaTemplateGuid));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DIAGNOSTICS_RESULTS._Entity), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.sichValueType));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DIAGNOSTICS_RESULTS._Entity), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaTabOrder));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicDoctorVisits, VISIT.sipPost, RESOURCE.sipPostType, POST_TYPE.siaCode));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicDoctorVisits, VISIT.sipPost, POST.siaCode));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicDoctorVisits, DOCTOR_VISIT.sipMedicalExamination));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicDoctorVisits, DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.siaMkb));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicDoctorVisits, DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.siaDiagnosis));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicDoctorVisits, DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.sichTypeDisease));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicDoctorVisits, DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaMkb));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicDoctorVisits, VISIT.siaVisitDate));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicDoctorVisits));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipOutcomeRecord));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(ROUTE_MAP_F131U._Entity), ROUTE_MAP_F131U.sichQuestions));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(ROUTE_MAP_F131U._Entity), ROUTE_MAP_F131U.silClinicalExaminationBase));
						q2.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(ROUTE_MAP_F131U_V2._Entity), ROUTE_MAP_F131U_V2.silClinicalExaminationBase));
						QueryResult examinations = q2.Run();
						#endregion

						#region Запрос должности по коду
						// Loads this facility's posts whose code is in performerCodes, with
						// division and post type. Performers are resolved only from this result,
						// so a code from another facility counts as not found.
						Query q3 = new Query(POST._Entity);
						Criteria criteria3 = new Criteria();
						criteria3.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(lpuSettings.LpuMain)));
						criteria3.Add(new Criterion(POST.siaCode, performerCodes, CriterionOperator.In));
						q3.Condition = criteria3;
						q3.ReturnAttributes.Add(POST.siaCode);
						q3.ReturnAttributes.Add(RESOURCE.sipDivision);
						q3.ReturnAttributes.Add(new Path(RESOURCE.sipPostType, POST_TYPE.siaCode));
						QueryResult posts = q3.Run();
						#endregion

						#region Запрос диагнозов по коду
						// Collects every diagnosis code of all appointments and fetches their
						// names in one query. A code missing from MKB later gets an empty name
						// rather than an error.
						LexemList mkbCodes = new LexemList();
						if (_case.@case.appointment != null)
						{
							foreach (put_case_requestCaseAppointment appointment in _case.@case.appointment)
							{
								foreach (put_case_requestCaseAppointmentDiagnosis item in appointment.diagnoses)
								{
									mkbCodes.Add(new ConstOperand(item.mkb));
								}
							}
						}
						Query query = new Query(MKB._Entity);
						query.Condition = new Criterion(MKB.siaMCBCode, mkbCodes, CriterionOperator.In);
						query.ReturnAttributes.Add(MKB.siaMCBCode);
						query.ReturnAttributes.Add(MKB.siaName);
						QueryResult mkb = query.Run();
						#endregion

						// Codes of appointments and services that match no examination type link.
						// They are skipped without stopping the request and only change the result
						// code and text after Save.
						List<string> invalidCodes = new List<string>();

						AMBULANCE_CARD card = null;
						if (cards.Count > 0)
						{
							card = (AMBULANCE_CARD)cards[0];
						}

						if (card == null)
						{
							throw new Exception(string.Format("Не найдена амбулаторная карта пациента {0}", _case.@case.patient_id));
						}

						// An existing examination is added to the card's apartment with overwrite,
						// and work continues with the returned instance. Everything created below
						// therefore shares the card's apartment.
						EXAMINATION_BASE examinationBase = null;
						if (examinations.Count > 0)
						{
							examinationBase = (EXAMINATION_BASE)examinations[0];
							if (examinationBase != null)
							{
								examinationBase = (EXAMINATION_BASE)card.Apartment.Add(examinationBase, MergeOverwriteMode.Overwrite);
							}
						}

						// For a new examination the type is the first cached value that meets two
						// tests. Its code must equal case.type, or the default code when type is
						// null. Its validity must contain event_date: DateBegin on or before it,
						// and DateEnd null or on or after it. For example, a type that began
						// before the event and has no end matches.
						if (examinationBase == null)
						{
							EXAMINATION_TYPE holderExaminationType = null;

							foreach (EXAMINATION_TYPE exType in this.GetValues())
							{
								if (exType.Code.Value == (_case.@case.type ?? this.defaultCode) && exType.DateBegin.Value <= _case.@case.event_date)
								{
									if (exType.DateEnd.IsNull || exType.DateEnd.Value >= _case.@case.event_date)
									{
										holderExaminationType = exType;
										break;
									}
								}
							}

							if (holderExaminationType == null)
							{
								throw new Exception("Тип медосмотра не найден");
							}

							// The new examination takes case.id as its key, so the id must be a
							// GUID string. Any other string makes the Guid constructor throw, and
							// the reply carries the unknown-error code.
							examinationBase = (EXAMINATION_BASE)card.Apartment.GetInstance(EXAMINATION_BASE._Entity, new Guid(_case.@case.id));
							examinationBase.SetIsNewFlag();
							examinationBase.ExaminationType = holderExaminationType;
							examinationBase.ConsentOfRepresentative.Value = false;
							examinationBase.Number.Value = AKUZ.Entities.GEN_NUMBERS.GenerateNumber(EVENT_BASE._Entity, lpuSettings.LpuMain.Code.Value);
							examinationBase.AmbulanceCard = card;
							examinationBase.EventDate.Value = _case.@case.event_date;
							// result_code is optional. When present, 0 is rejected with an
							// exception and any other value becomes the V017 result with that
							// code.
							if (_case.@case.result_codeSpecified)
							{
								if (_case.@case.result_code == 0)
								{
									throw new Exception("Отказы не принимаются.");
								}
								examinationBase.V017DispResult = (V017_DISP_RESULT)examinationBase.Apartment.GetInstance(V017_DISP_RESULT._Entity, (int)_case.@case.result_code);
							}
							// The card's responsible post is only the default. Each resolved
							// appointment performer overwrites it below, so the last appointment's
							// performer wins.
							if (card.State?.ResponsiblePost != null)
							{
								examinationBase.Post = card.State.ResponsiblePost;
							}
							examinationBase.EventPerpose = holderEnums["DirectionPerpose", 5, examinationBase.Apartment];
							// Each bundle of the type becomes a link unless its age group rules it
							// out. The age group's criteria XML is read as an expression and the
							// attributes it needs are fetched on the examination. ActualDate is
							// bound to the event date, and the link is added only when the
							// expression is true. A bundle without an age group always yields a
							// link, which copies the bundle fields and starts with status 0.
							foreach (BaseObject obj in examinationBase.ExaminationType.BundleMedicalExaminations)
							{
								BUNDLE_MEDICAL_EXAMINATION bundle = (BUNDLE_MEDICAL_EXAMINATION)obj;
								ILexem lex = null;
								if (bundle.AgeGroup != null)
								{
									lex = (ILexem)XmlHRSerializer.ReadString(bundle.AgeGroup.Criteria.Value);
									examinationBase.FetchAttributes = lex.GetRequiredAttributes(null);
									examinationBase.Fetch();
									Dictionary<string, ILexem> objects = new Dictionary<string, ILexem>();
									objects["ActualDate"] = new ConstOperand(examinationBase.EventDate.Value);
									UserQueryOperand.ImportResolvedUserQueries(lex, objects);
								}
								if ((lex != null && (bool)lex.Evaluate(examinationBase, null)) || lex == null)
								{
									EXAMINATION_TYPE_LINK examinationTypeLink = (EXAMINATION_TYPE_LINK)examinationBase.Apartment.GetInstance(EXAMINATION_TYPE_LINK._Entity, true);
									examinationTypeLink.AgeGroup = bundle.AgeGroup;
									examinationTypeLink.ExaminationCount.Value = bundle.ExaminationCount.Value;
									examinationTypeLink.MedicalService = bundle.MedicalService;
									examinationTypeLink.Priority.Value = bundle.Priority.Value;
									examinationTypeLink.Speciality = bundle.Speciality;
									examinationTypeLink.Type.Value = bundle.Type.Value;
									examinationTypeLink.Condition.Value = bundle.Condition.Value;
									examinationTypeLink.Status.Value = 0;
									examinationTypeLink.RouteRequired.Value = bundle.RouteRequired.Value;
									examinationTypeLink.BundleType.Value = bundle.BundleType.Value;
									examinationBase.ExaminationTypeLinks.Add(examinationTypeLink);
								}
							}
						}

						// Maps each appointment id to the inspection it produced. Services use
						// their appointment_id to find it when creating operations and referral
						// relationships.
						Dictionary<string, DOCTOR_VISIT> newInspections = new Dictionary<string, DOCTOR_VISIT>();

						if (_case.@case.appointment != null)
						{
							// Visit ids already claimed in this request. A second appointment with
							// the same performer and date finds the inspection from the first and
							// fails to add its id. That raises the duplicate-visit exception, so
							// each performer can have one appointment per day per message.
							HashSet<Guid> inspectionsIDs = new HashSet<Guid>();
							foreach (put_case_requestCaseAppointment appointment in _case.@case.appointment)
							{
								// The performer must be among the loaded posts. Otherwise the
								// exception text contains the doctor marker that the catch block
								// maps to PerformerNotFound.
								POST post = null;
								if (posts.Count > 0)
								{
									foreach (POST apost in posts)
									{
										if (apost.Code.Value == appointment.performer)
										{
											post = apost;
											examinationBase.Post = post;
											break;
										}
									}
								}
								if (post == null)
								{
									throw new Exception(string.Format("Не найден врач с кодом appointment.performer={0}", appointment.performer));
								}

								// The appointment applies to the first link whose medical service
								// code equals appointment.code; that link gets the appointment
								// date and status 1. Without such a link the code is recorded as
								// invalid and the rest of the appointment is skipped.
								EXAMINATION_TYPE_LINK link = null;
								foreach (EXAMINATION_TYPE_LINK etl in examinationBase.ExaminationTypeLinks)
								{
									if (etl.MedicalService != null && etl.MedicalService.Code.Value == appointment.code)
									{
										link = etl;
										link.ExecutionDate.Value = appointment.date.Date;
										link.Status.Value = 1;
										break;
									}
								}

								if (link == null)
								{
									invalidCodes.Add(appointment.code);
								}
								else
								{
									AMBULANCE_DOCTOR_INSPECTION inspection = null;
									// Visits are sorted by visit date, so the search for an
									// inspection with this performer and date walks them in date
									// order.
									var visits = ((AMBULANCE_EVENT)examinationBase).DoctorVisits;
									LexemList sl = new LexemList();
									sl.Add(VISIT.siaVisitDate);
									visits.Sort(sl);
									foreach (DOCTOR_VISIT visit in ((AMBULANCE_EVENT)examinationBase).DoctorVisits)
									{
										AMBULANCE_DOCTOR_INSPECTION item = visit as AMBULANCE_DOCTOR_INSPECTION;
										if (item != null && item.Post.EqualsTo(post) && item.VisitDate.Value == appointment.date.Date)
										{
											inspection = item;
											break;
										}
									}

									// A new inspection gets its own main medical examination,
									// posted today. It is added to the visits and the inspections,
									// and its medical examination to the card records. The link's
									// BunchID stores the new visit id, tying the link to this
									// inspection.
									if (inspection == null)
									{
										inspection = (AMBULANCE_DOCTOR_INSPECTION)examinationBase.Apartment.GetInstance(AMBULANCE_DOCTOR_INSPECTION._Entity, true);
										link.BunchID.Value = inspection.VisitID.Value;
										inspection.MedicalExamination = (MEDICAL_EXAMINATION)(MEDICAL_EXAMINATION_MAIN)examinationBase.Apartment.GetInstance(MEDICAL_EXAMINATION_MAIN._Entity, true);
										inspection.MedicalExamination.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
										inspection.AmbulanceEvent = examinationBase;
										inspection.EntryType = holderEnums["EntryType", 1, inspection.Apartment];
										inspection.VisitLocation.Value = (int)VISIT_LOCATION.AMBULATOR;
										inspection.Number.Value = AKUZ.Entities.GEN_NUMBERS.GenerateNumber(DOCTOR_INSPECTION._Entity, card.CardLpu.Code.Value);
										inspection.VisitDate.Value = appointment.date.Date;
										inspection.Post = post;
										inspection.MedicalExamination.Post = post;

										examinationBase.DoctorVisits.Add(inspection);
										examinationBase.DoctorInspections.Add(inspection);
										examinationBase.AmbulanceRecords.Add(inspection.MedicalExamination);
										inspectionsIDs.Add(inspection.VisitID.Value);
									}
									else
									{
										if (!inspectionsIDs.Add(inspection.VisitID.Value))
										{
											throw new Exception(string.Format("Дубликат посещения врача с кодом должности {0}.", post.PostType.Code.Value));
										}
									}

									// The V009 result and V012 outcome are optional. A code
									// missing from its storage aborts the request.
									if (appointment.V009.HasValue)
									{
										V009_RESULT result = null;
										if (!this.dicV009_RESULT.TryGetValue(appointment.V009.Value, out result))
										{
											throw new Exception(string.Format("Несуществующий код результатов обращения за медицинской помощью - {0}.", appointment.V009.Value));
										}
										inspection.Rslt = result;
									}

									if (appointment.V012.HasValue)
									{
										V012_OUTCOME outcome = null;
										if (!this.dicV012_OUTCOME.TryGetValue(appointment.V012.Value, out outcome))
										{
											throw new Exception(string.Format("Несуществующий код исхода заболевания - {0}.", appointment.V012.Value));
										}
										inspection.Ishod = outcome;
									}

									// Registers the inspection under the appointment id; a
									// repeated id replaces the earlier entry. The text fields that
									// follow overwrite the examination's values on every request.
									newInspections[appointment.id] = inspection;
									inspection.MedicalExamination.PatientAnamnesis.Value = appointment.diseases;
									inspection.MedicalExamination.ExaminationDate.Value = appointment.date.Date;
									// Only the time of day is kept: the default DateTime plus the
									// appointment's time. For example, an appointment at 14:30
									// gives the minimum date at 14:30.
									inspection.MedicalExamination.ExaminationTime.Value = new DateTime().Add(appointment.date.TimeOfDay);
									inspection.MedicalExamination.AnamnesisMorbi.Value = appointment.description;
									inspection.MedicalExamination.Healing.Value = appointment.treatment;
									inspection.MedicalExamination.ObjectiveStatus.Value = appointment.med_status;
									inspection.MedicalExamination.FoodAllergy.Value = appointment.allergy;

									// A purpose, when given, must parse as an integer and exist in
									// the visit purpose storage; otherwise the request is aborted.
									if (!String.IsNullOrWhiteSpace(appointment.purpose))
									{
										int purpose;
										if (!int.TryParse(appointment.purpose, out purpose))
										{
											throw new Exception(string.Format("Цель обращения с кодом {0} должна быть числом.", appointment.purpose));
										}
										VISIT_PURPOSE LPUPurpose = null;
										if (!this.dicVISIT_PURPOSE.TryGetValue(purpose, out LPUPurpose))
										{
											throw new Exception(string.Format("Цель обращения с кодом {0} не найдена.", appointment.purpose));
										}
										inspection.VisitPurpose = LPUPurpose;
									}

									// Keeps at most one oncology referral kind. With a
									// service_code, an existing referral to diagnostics is reused
									// and a referral to a doctor is removed; without one, the
									// reverse. When several records of a kind carry RouteToOnk,
									// the last one in record order is the one reused or removed.
									if (appointment.oncology != null)
									{
										ROUTE_TO_DIAGNOSTICS routeToDiagnostics = null;
										ROUTE_TO_DOCTOR_INSPECTION routeToDoctorInspection = null;

										foreach (AMBULANCE_CARD_RECORD record in examinationBase.AmbulanceRecords)
										{
											ROUTE_TO_DIAGNOSTICS item = record as ROUTE_TO_DIAGNOSTICS;
											if (item != null && item.RouteToOnk != null)
											{
												routeToDiagnostics = item;
											}
											ROUTE_TO_DOCTOR_INSPECTION item1 = record as ROUTE_TO_DOCTOR_INSPECTION;
											if (item1 != null && item1.RouteToOnk != null)
											{
												routeToDoctorInspection = item1;
											}
										}

										if (!String.IsNullOrWhiteSpace(appointment.oncology.service_code) && routeToDoctorInspection != null)
										{
											examinationBase.AmbulanceRecords.Remove(routeToDoctorInspection);
											routeToDoctorInspection = null;
										}
										else if (String.IsNullOrWhiteSpace(appointment.oncology.service_code) && routeToDiagnostics != null)
										{
											examinationBase.AmbulanceRecords.Remove(routeToDiagnostics);
											routeToDiagnostics = null;
										}

										ROUTE_RECORD prescription;

										if (!String.IsNullOrWhiteSpace(appointment.oncology.service_code))
										{
											if (routeToDiagnostics == null)
											{
												// A new diagnostics referral takes the research
												// whose code is service_code and that is valid on
												// the appointment date (DateBegin on or before it,
												// DateEnd on or after it or null). The research must
												// also have no performer LPU. When it has an
												// analysis template, the template is fetched and a
												// clean context is stored on the referral.
												routeToDiagnostics = (ROUTE_TO_DIAGNOSTICS)examinationBase.Apartment.GetInstance(ROUTE_TO_DIAGNOSTICS._Entity, true);
												routeToDiagnostics.Number.Value = AKUZ.Entities.GEN_NUMBERS.GenerateNumber(ROUTE_TO_DIAGNOSTICS._Entity, card.CardLpu.Code.Value);
												Criteria criteria5 = new Criteria();
												criteria5.Add(new Criterion(MEDICAL_SERVICE.siaCode, new ConstOperand(appointment.oncology.service_code)));
												criteria5.Add(new Criterion(MEDICAL_SERVICE.siaDateBegin, new ConstOperand(appointment.date.Date), CriterionOperator.LessOrEqual));
												Criteria criteria8 = new Criteria(ConditionType.Or);
												criteria8.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand(appointment.date.Date), CriterionOperator.GreaterOrEqual));
												criteria8.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand(null)));
												criteria5.Add(criteria8);
												criteria5.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
												routeToDiagnostics.Research = (RESEARCH)VCLibDataObject.GetObject(RESEARCH._Entity, criteria5, new PathsCollection(new Path(MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate)), true, false);
												if (routeToDiagnostics.Research.AnalysisMedicalServiceLink != null)
												{
													routeToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate.FetchAttributes = ANALYSIS_TEMPLATE.PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths);
													routeToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate.Fetch();
													routeToDiagnostics.TemplateContext.Value = ANALYSIS_TEMPLATE.CreateCleanContext(routeToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate);
												}
											}

											prescription = routeToDiagnostics;
										}
										else
										{
											if (routeToDoctorInspection == null)
											{
												routeToDoctorInspection = (ROUTE_TO_DOCTOR_INSPECTION)examinationBase.Apartment.GetInstance(ROUTE_TO_DOCTOR_INSPECTION._Entity, true);
												routeToDoctorInspection.Number.Value = AKUZ.Entities.GEN_NUMBERS.GenerateNumber(ROUTE_TO_DOCTOR_INSPECTION._Entity, card.CardLpu.Code.Value);
												// The speciality is looked up by
												// direction_type_code, the same code parsed below as
												// the V028 referral type. No match aborts the
												// request.
												SPECIALITY speciality = (SPECIALITY)VCLibDataObject.GetObject(SPECIALITY._Entity, new Criterion(SPECIALITY.siaCode, new ConstOperand(appointment.oncology.direction_type_code)), null, false, true);
												if (speciality == null)
												{
													throw new Exception(string.Format("Код специальности {0} для создания направления не найден.", appointment.oncology.direction_type_code));
												}
												routeToDoctorInspection.Speciality = speciality;
											}
											prescription = routeToDoctorInspection;
										}

										// Only a newly created prescription gets these steps. It
										// receives its ROUTE_TO_ONK record and joins the event's
										// records. It is tied to the inspection's medical
										// examination by a Routing relationship in each direction.
										// A reused prescription keeps its links.
										if (prescription.IsNew)
										{
											prescription.RouteToOnk = (ROUTE_TO_ONK)examinationBase.Apartment.GetInstance(ROUTE_TO_ONK._Entity, true);
											prescription.AmbulanceEvent = examinationBase;
											examinationBase.AmbulanceRecords.Add(prescription);

											MEDICAL_RECORD_RELATIONSHIP recordRelationship = (MEDICAL_RECORD_RELATIONSHIP)inspection.MedicalExamination.Relationships.AddNewChild();
											recordRelationship.MedicalRecordLink = (MEDICAL_RECORD)prescription;
											recordRelationship.RelationshipType.Value = (int)MedicalRecordRelationshipTypes.Routing;

											MEDICAL_RECORD_RELATIONSHIP recordRelationship2 = (MEDICAL_RECORD_RELATIONSHIP)((MEDICAL_RECORD)prescription).Relationships.AddNewChild();
											recordRelationship2.MedicalRecordLink = inspection.MedicalExamination;
											recordRelationship2.RelationshipType.Value = (int)MedicalRecordRelationshipTypes.Routing;
										}

										// Dates, post, routing division and performer LPU are
										// rewritten on every request, whether the prescription is
										// new or reused.
										prescription.RouteDate.Value = appointment.date.Date;
										prescription.PostingDate.Value = appointment.date.Date;
										prescription.Post = post;
										prescription.RoutingDivision = post.Division;

										// With a hospital_code, the performer LPU is the facility
										// with that LPU code; otherwise it is the sender's own
										// facility.
										if (!String.IsNullOrWhiteSpace(appointment.oncology.hospital_code))
										{
											prescription.PerformerLpu = (LPU_MAIN)VCLibDataObject.GetObject(LPU_MAIN._Entity, new Criterion(LPU_MAIN.siaLpuCode, new ConstOperand(appointment.oncology.hospital_code)), null, true, false);
										}
										else
										{
											prescription.PerformerLpu = lpuSettings.LpuMain;
										}

										// direction_type_code must be an integer present in the
										// V028 storage. method_code is optional, but when given it
										// must be an integer present in the V029 storage.
										prescription.RouteToOnk.DS_ONK.Value = appointment.oncology.suspicion;
										int referralTypeCode;
										if (!int.TryParse(appointment.oncology.direction_type_code, out referralTypeCode))
										{
											throw new Exception(string.Format("Код вида направления {0} должен быть числом.", appointment.oncology.direction_type_code));
										}
										V028_REFERRAL_TYPE referralType = null;
										if (!this.dicV028_REFERRAL_TYPE.TryGetValue(referralTypeCode, out referralType))
										{
											throw new Exception(string.Format("Код вида направления {0} не найден.", referralTypeCode));
										}
										prescription.RouteToOnk.V028ReferralType = referralType;

										if (!String.IsNullOrWhiteSpace(appointment.oncology.method_code))
										{
											int researchMethodCode;
											if (!int.TryParse(appointment.oncology.method_code, out researchMethodCode))
											{
												throw new Exception(string.Format("Код метода {0} должен быть числом.", appointment.oncology.method_code));
											}
											V029_RESEARCH_METHOD researchMethod = null;
											if (!this.dicV029_RESEARCH_METHOD.TryGetValue(researchMethodCode, out researchMethod))
											{
												throw new Exception(string.Format("Код метода {0} не найден.", researchMethodCode));
											}
											prescription.RouteToOnk.V029ResearchMethod = researchMethod;
										}
									}

									// Skips diagnoses already on the medical examination, either
									// as its main code or as an associated disease of the
									// Accompanying type. This keeps a resent case from adding them
									// twice. New ones are handled by type: 1 main, 2 associated, 3
									// complication; any other type aborts the request.
									foreach (put_case_requestCaseAppointmentDiagnosis item in appointment.diagnoses)
									{
										bool newDiagnosis = true;
										if (inspection.MedicalExamination.Mkb.Value == item.mkb)
										{
											newDiagnosis = false;
										}
										else
										{
											foreach (ASSOCIATED_DISEASE ad in inspection.MedicalExamination.AssociatedDiseases)
											{
												if (ad.TypeDisease.Value == (int)ASSOCIATED_DISEASE.ASSOCIATED_DISEASE_TYPE.Accompanying && ad.Mkb.Value == item.mkb)
												{
													newDiagnosis = false;
													break;
												}
											}
										}
										if (newDiagnosis)
										{
											// Taken from the MKB query result; stays empty when
											// the code was not found there.
											string diagnosisName = string.Empty;
											foreach (MKB mkbItem in mkb)
											{
												if (mkbItem.MCBCode.Value == item.mkb)
												{
													diagnosisName = mkbItem.Name.Value;
													break;
												}
											}
											// A type 1 diagnosis replaces the main code and name
											// and is copied into the outcome record. That record
											// is created with its default outcome only when the
											// inspection has none yet.
											if (item.type == 1)
											{
												inspection.MedicalExamination.Mkb.Value = item.mkb;
												inspection.MedicalExamination.Diagnosis.Value = diagnosisName;
												if (inspection.OutcomeRecord == null)
												{
													inspection.OutcomeRecord = (OUTCOME_OF_INSPECTION)(OUTCOM_OF_INSPECTION)examinationBase.Apartment.GetInstance(OUTCOM_OF_INSPECTION._Entity, true);
													inspection.OutcomeRecord.AmbulanceEvent = inspection.AmbulanceEvent;
													inspection.OutcomeRecord.AmbulanceCard = inspection.AmbulanceEvent.AmbulanceCard;
													inspection.OutcomeRecord.Post = inspection.Post;
													inspection.OutcomeRecord.PostingDate.Value = inspection.VisitDate.Value;
													((OUTCOM_OF_INSPECTION)inspection.OutcomeRecord).Outcome = holderEnums["OutcomePoly", 13, inspection.Apartment];
												}
												inspection.OutcomeRecord.MKBCode.Value = item.mkb;
												inspection.OutcomeRecord.Diagnosis.Value = diagnosisName;
												// diseasePattern and check_up_status are optional:
												// 0, or a status outside 1 to 3, leaves the current
												// value. Statuses 1, 2 and 3 select CheckUpStatus
												// enum codes 1, 21 and 0.
												if (item.diseasePattern > 0)
												{
													inspection.OutcomeRecord.SicknessMode = holderEnums["SicknessMode", (int)item.diseasePattern, inspection.Apartment];
												}
												if (item.check_up_status == 1)
												{
													inspection.OutcomeRecord.CheckUpStatus = holderEnums["CheckUpStatus", 1, inspection.Apartment];
												}
												else if (item.check_up_status == 2)
												{
													inspection.OutcomeRecord.CheckUpStatus = holderEnums["CheckUpStatus", 21, inspection.Apartment];
												}
												else if (item.check_up_status == 3)
												{
													inspection.OutcomeRecord.CheckUpStatus = holderEnums["CheckUpStatus", 0, inspection.Apartment];
												}
												// The health group is set on the outcome only for a
												// type 1 diagnosis, and an empty value or "нет"
												// leaves it unset. I, II, III, IV and V become 1 to
												// 5, while IIIа and IIIб become 31 and 32. Any other
												// text aborts the request.
												if (!String.IsNullOrWhiteSpace(_case.@case.group) && _case.@case.group != "нет")
												{
													OUTCOM_OF_INSPECTION outcome = (OUTCOM_OF_INSPECTION)inspection.OutcomeRecord;
													switch (_case.@case.group)
													{
														case "I": outcome.HealthGroup.Value = 1; break;
														case "II": outcome.HealthGroup.Value = 2; break;
														case "III": outcome.HealthGroup.Value = 3; break;
														case "IIIа": outcome.HealthGroup.Value = 31; break;
														case "IIIб": outcome.HealthGroup.Value = 32; break;
														case "IV": outcome.HealthGroup.Value = 4; break;
														case "V": outcome.HealthGroup.Value = 5; break;
														default: throw new Exception(string.Format("Группа здоровья с кодом {0} не найдена.", _case.@case.group));
													}
												}
											}
											else if (item.type == 2)
											{
												// A type 2 diagnosis becomes an associated disease
												// of the medical examination. It is mirrored as an
												// accompanying disease only if the outcome record
												// already exists. So if the inspection has no
												// outcome yet, a type 2 entry listed before the type
												// 1 entry is not mirrored.
												ASSOCIATED_DISEASE associatedDisease = (ASSOCIATED_DISEASE)examinationBase.Apartment.GetInstance(ASSOCIATED_DISEASE._Entity, true);
												associatedDisease.MedicalExamination = inspection.MedicalExamination;
												associatedDisease.TypeDisease.Value = 0;
												associatedDisease.Mkb.Value = item.mkb;
												associatedDisease.Diagnosis.Value = diagnosisName;
												if (item.diseasePattern > 0)
												{
													associatedDisease.SicknessMode = holderEnums["SicknessMode", (int)item.diseasePattern, associatedDisease.Apartment];
												}
												if (item.check_up_status == 1)
												{
													associatedDisease.CheckUpStatus = holderEnums["CheckUpStatus", 1, associatedDisease.Apartment];
												}
												else if (item.check_up_status == 2)
												{
													associatedDisease.CheckUpStatus = holderEnums["CheckUpStatus", 21, associatedDisease.Apartment];
												}
												else if (item.check_up_status == 3)
												{
													associatedDisease.CheckUpStatus = holderEnums["CheckUpStatus", 0, associatedDisease.Apartment];
												}
												inspection.MedicalExamination.AssociatedDiseases.Add(associatedDisease);

												if (inspection.OutcomeRecord != null)
												{
													ACCOMPANYING_DISEASES accompanyingDisease = (ACCOMPANYING_DISEASES)inspection.OutcomeRecord.AccompanyingDiseasess.AddNewChild();
													accompanyingDisease.TypeDisease.Value = 0;
													accompanyingDisease.AmbulanceEvent = inspection.AmbulanceEvent;
													accompanyingDisease.AmbulanceCard = inspection.AmbulanceEvent.AmbulanceCard;
													accompanyingDisease.Post = inspection.Post;
													accompanyingDisease.PostingDate.Value = inspection.VisitDate.Value;
													accompanyingDisease.MKBCode.Value = associatedDisease.Mkb.Value;
													accompanyingDisease.Diagnosis.Value = associatedDisease.Diagnosis.Value;
													accompanyingDisease.SicknessMode = associatedDisease.SicknessMode;
													accompanyingDisease.CheckUpStatus = associatedDisease.CheckUpStatus;
												}
											}
											else if (item.type == 3)
											{
												// A type 3 code must satisfy one of the examination
												// type's complication rules. Each rule's MKB
												// expression is evaluated against a temporary MKB
												// object carrying the code, and the first match
												// creates a complication record. If none matches,
												// the request is aborted with an invalid-code
												// message.
												MKB mkbObject = (MKB)MKB.GetInstance(MKB._Entity, true);
												mkbObject.MCBCode.Value = item.mkb;

												bool diag = false;
												foreach (BaseObject obj in examinationBase.ExaminationType.ExaminationDiseases)
												{
													EXAMINATION_DISEASE exDiagnosis = (EXAMINATION_DISEASE)obj;
													if (exDiagnosis.DiseaseType.Value == (int)DISEASE_TYPE.COMPLICATION && !exDiagnosis.MkbLexem.IsNull && (bool)((ILexem)XmlHRSerializer.ReadString(exDiagnosis.MkbLexem.Value)).Evaluate(mkbObject, null))
													{
														OUTCOME_OF_EXAMINATION_DISEASE complication = (OUTCOME_OF_EXAMINATION_DISEASE)examinationBase.Apartment.GetInstance(OUTCOME_OF_EXAMINATION_DISEASE._Entity, true);
														complication.MKBCode.Value = item.mkb;
														complication.Diagnosis.Value = diagnosisName;
														complication.AmbulanceCard = inspection.AmbulanceEvent.AmbulanceCard;
														complication.AmbulanceEvent = inspection.AmbulanceEvent;
														complication.Post = inspection.Post;
														complication.PostingDate.Value = _case.@case.event_date;
														// item.date is copied only when it differs from the
														// default DateTime value.
														if (item.date != new DateTime())
														{
															complication.ThreatmentStartDate.Value = item.date;
														}
														if (item.diseasePattern > 0)
														{
															complication.SicknessMode = holderEnums["SicknessMode", (int)item.diseasePattern, complication.Apartment];
														}
														examinationBase.OutcomeOfExaminationDiseases.Add(complication);

														diag = true;
														break;
													}
												}
												if (!diag)
												{
													throw new Exception(string.Format("{0} - Некорректный код МКБ", item.mkb));
												}
											}
											else
											{
												throw new Exception(string.Format("{0} - Данный тип диагноза не поддерживается.", item.type));
											}
										}

									}

									// If the inspection's post matches, the inspection itself is
									// the visit for this performer. Otherwise a repeat-inspection
									// entry with the same post and date is reused, or a new one is
									// created. Either way it shares the inspection's medical
									// examination.
									DOCTOR_VISIT selectedVisit = null;
									if (inspection.Post.EqualsTo(post))
									{
										selectedVisit = inspection;
									}
									else
									{
										foreach (DOCTOR_INSPECTION_RE item in inspection.DoctorInspectionRes)
										{
											if (item.Post.EqualsTo(post) && item.VisitDate.Value == appointment.date.Date)
											{
												selectedVisit = item;
												item.MedicalExamination = inspection.MedicalExamination;
												break;
											}
										}
									}

									if (selectedVisit == null)
									{
										selectedVisit = (DOCTOR_INSPECTION_RE)examinationBase.Apartment.GetInstance(DOCTOR_INSPECTION_RE._Entity, true);
										selectedVisit.AmbulanceEvent = examinationBase;
										selectedVisit.MedicalExamination = inspection.MedicalExamination;
										selectedVisit.VisitLocation.Value = (int)VISIT_LOCATION.AMBULATOR;
										selectedVisit.VisitDate.Value = appointment.date.Date;
										selectedVisit.Post = post;
										examinationBase.DoctorVisits.Add(selectedVisit);
										inspection.DoctorInspectionRes.Add(selectedVisit);
									}
								}
							}
						}

						// The route map is the first ANKETA among the records. Only when none
						// exists and the type names a route map kind is one of that kind created,
						// posted on the event date and attached.
						ANKETA examinationRoutemap = null;
						foreach (AMBULANCE_CARD_RECORD record in examinationBase.AmbulanceRecords)
						{
							if (record is ANKETA)
							{
								examinationRoutemap = (ANKETA)record;
								break;
							}
						}

						if (examinationRoutemap == null && !examinationBase.ExaminationType.RouteMapType.IsNull)
						{
							switch (examinationBase.ExaminationType.RouteMapType.Value)
							{
								case (int)ROUTE_MAP_TYPE.ROUTE_MAP_980: examinationRoutemap = (ANKETA)examinationBase.Apartment.GetInstance(ROUTE_MAP._Entity, true); break;
								case (int)ROUTE_MAP_TYPE.ROUTE_MAP_SCHOOL: examinationRoutemap = (ANKETA)examinationBase.Apartment.GetInstance(UNDERAGE_EXAMINATION._Entity, true); break;
								case (int)ROUTE_MAP_TYPE.ROUTE_MAP_F131U: examinationRoutemap = (ANKETA)examinationBase.Apartment.GetInstance(ROUTE_MAP_F131U._Entity, true); break;
								case (int)ROUTE_MAP_TYPE.ROUTE_MAP_SPORT: examinationRoutemap = (ANKETA)examinationBase.Apartment.GetInstance(ROUTE_MAP_SPORT._Entity, true); break;
								case (int)ROUTE_MAP_TYPE.ROUTE_MAP_F131U_V2: examinationRoutemap = (ANKETA)examinationBase.Apartment.GetInstance(ROUTE_MAP_F131U_V2._Entity, true); break;
								case (int)ROUTE_MAP_TYPE.ROUTE_MAP_REABILITATION: examinationRoutemap = (ANKETA)examinationBase.Apartment.GetInstance(ROUTE_MAP_REABILITATION._Entity, true); break;
							}
							examinationBase.AmbulanceRecords.Add(examinationRoutemap);
							examinationBase.RouteMap = examinationRoutemap;
							examinationRoutemap.PostingDate.Value = examinationBase.EventDate.Value;
							examinationRoutemap.ExaminationBase = examinationBase;
						}

						// The route map takes the examination's current post, which the
						// appointments above may have replaced.
						if (examinationRoutemap != null && examinationBase.Post != null)
						{
							examinationRoutemap.Post = examinationBase.Post;
						}

						ROUTE_MAP_F131U routemapF131U = null;
						ROUTE_MAP_F131U_V2 routemapF131U_V2 = null;

						// An F131U map gets the diagnostics question flag added with a bitwise OR,
						// keeping flags already set. Its health group scale differs from the
						// outcome record's: I, II, III, IIIа and IIIб become 0, 1, 4, 2 and 3. IV
						// or V abort the request here.
						if (examinationRoutemap is ROUTE_MAP_F131U)
						{
							routemapF131U = (ROUTE_MAP_F131U)examinationRoutemap;
							routemapF131U.Questions.Value |= ROUTE_MAP_F131U.Question.ПрошелДиагностику;

							if (!String.IsNullOrWhiteSpace(_case.@case.group) && _case.@case.group != "нет")
							{
								switch (_case.@case.group)
								{
									case "I":
										routemapF131U.HealthGroup.Value = 0;
										break;
									case "II":
										routemapF131U.HealthGroup.Value = 1;
										break;
									case "III":
										routemapF131U.HealthGroup.Value = 4;
										break;
									case "IIIа":
										routemapF131U.HealthGroup.Value = 2;
										break;
									case "IIIб":
										routemapF131U.HealthGroup.Value = 3;
										break;
									default:
										throw new Exception(string.Format("Группа здоровья с кодом {0} не найдена.", _case.@case.group));
								}
							}
						}
						// The second F131U version uses the same health group scale, without the
						// question flag.
						if (examinationRoutemap is ROUTE_MAP_F131U_V2)
						{
							routemapF131U_V2 = (ROUTE_MAP_F131U_V2)examinationRoutemap;
							if (!String.IsNullOrWhiteSpace(_case.@case.group) && _case.@case.group != "нет")
							{
								switch (_case.@case.group)
								{
									case "I":
										routemapF131U_V2.HealthGroup.Value = 0;
										break;
									case "II":
										routemapF131U_V2.HealthGroup.Value = 1;
										break;
									case "III":
										routemapF131U_V2.HealthGroup.Value = 4;
										break;
									case "IIIа":
										routemapF131U_V2.HealthGroup.Value = 2;
										break;
									case "IIIб":
										routemapF131U_V2.HealthGroup.Value = 3;
										break;
									default:
										throw new Exception(string.Format("Группа здоровья с кодом {0} не найдена.", _case.@case.group));
								}
							}
						}

						// A school examination map gets its age group computed from its own data.
						UNDERAGE_EXAMINATION examinationSchool = examinationRoutemap as UNDERAGE_EXAMINATION;
						if (examinationSchool != null)
						{
							examinationSchool.AgeGroup = UNDERAGE_EXAMINATION.GetAgeGroup(examinationSchool);
						}

						// Services are applied in date order through a SortedList built with the
						// service comparer. Referrals and results are therefore written in the
						// order the services happened, whatever their order in the message.
						if (_case.@case.service != null)
						{
							SortedList<DateTime, put_case_requestCaseService> sortedServices = new SortedList<DateTime, put_case_requestCaseService>(this.serviceComparer);
							foreach (put_case_requestCaseService service in _case.@case.service)
							{
								sortedServices.Add(service.date, service);
							}

							foreach (KeyValuePair<DateTime, put_case_requestCaseService> pair in sortedServices)
							{
								put_case_requestCaseService service = pair.Value;
								// A service updates the first link with its code, setting the
								// execution date to the service date and the status to
								// service.state. A code without a link is recorded as invalid and
								// the service is skipped.
								EXAMINATION_TYPE_LINK link = null;
								foreach (EXAMINATION_TYPE_LINK etl in examinationBase.ExaminationTypeLinks)
								{
									if (etl.MedicalService != null && etl.MedicalService.Code.Value == service.code)
									{
										link = etl;
										link.ExecutionDate.Value = service.date.Date;
										link.Status.Value = (int)service.state;
										break;
									}
								}

								if (link == null)
								{
									invalidCodes.Add(service.code);
								}
								else
								{
									// The status is read back as the display text of the status
									// choice. The branches below compare it with three texts:
									// assigned, performed and performed earlier. For any other
									// status, the link update and performer check are all that
									// happen.
									string linkStatus = link.GetAttributeAsString(EXAMINATION_TYPE_LINK.sichStatus);
									POST post = null;
									// A given performer code must be among the loaded posts. An
									// empty performer is accepted only for statuses other than the
									// three above; for those it aborts with a message the catch
									// block maps to PerformerNotFound.
									string codeStr = service.performer;
									if (!String.IsNullOrEmpty(codeStr))
									{
										foreach (POST aPost in posts)
										{
											if (codeStr == aPost.Code.Value)
											{
												post = aPost;
												break;
											}
										}
										if (post == null)
										{
											throw new Exception(string.Format("Не найден врач с кодом {0} для услуги с кодом {1}", codeStr, service.code));
										}
									}
									else if (linkStatus == "Назначено" || linkStatus == "Выполнено" || linkStatus == "Выполнено ранее")
									{
										throw new Exception(string.Format("Не указан врач для услуги {0}", link.MedicalService.Code.Value));
									}

									if (examinationBase.ExaminationType == null)
									{
										throw new Exception("Тип медосмотра не найден");
									}
									
									// For the three active statuses, an existing diagnostics
									// referral for the same research is looked up so it can be
									// reused and tied to the result.
									ROUTE_TO_DIAGNOSTICS routeToDiagnostics = null;
									if (linkStatus == "Назначено" || linkStatus == "Выполнено" || linkStatus == "Выполнено ранее")
									{
										foreach (var aRecord in examinationBase.AmbulanceRecords)
										{
											ROUTE_TO_DIAGNOSTICS item = aRecord as ROUTE_TO_DIAGNOSTICS;
											if (item != null && item.Research.EqualsTo(link.MedicalService))
											{
												routeToDiagnostics = item;
												break;
											}
										}
									}

									// The inspection created for the service's appointment in this
									// message, or null when that appointment was not in it.
									DOCTOR_VISIT inspection = null;
									if (newInspections.ContainsKey(service.appointment_id))
									{
										inspection = newInspections[service.appointment_id];
									}

									// An assigned service makes sure a diagnostics referral exists
									// for the research. A new referral copies the research's
									// template context and joins the event records. When the
									// appointment's inspection is known, it is also tied to that
									// medical examination by Routing relationships both ways. post
									// is never null here, because an empty or unknown performer
									// with this status has already thrown.
									if (linkStatus == "Назначено")
									{
										if (routeToDiagnostics == null)
										{
											routeToDiagnostics = (ROUTE_TO_DIAGNOSTICS)examinationBase.Apartment.GetInstance(ROUTE_TO_DIAGNOSTICS._Entity, true);
											routeToDiagnostics.Research = (RESEARCH)link.MedicalService;
											routeToDiagnostics.AmbulanceEvent = examinationBase;
											routeToDiagnostics.Number.Value = AKUZ.Entities.GEN_NUMBERS.GenerateNumber(ROUTE_TO_DIAGNOSTICS._Entity, card.CardLpu.Code.Value);
											if (routeToDiagnostics.Research.AnalysisMedicalServiceLink != null)
											{
												routeToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate.FetchAttributes = ANALYSIS_TEMPLATE.PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths);
												routeToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate.Fetch();
												routeToDiagnostics.TemplateContext.Value = ANALYSIS_TEMPLATE.CreateCleanContext(routeToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate);
											}
											examinationBase.AmbulanceRecords.Add(routeToDiagnostics);

											if (inspection != null && inspection.MedicalExamination != null)
											{
												MEDICAL_RECORD_RELATIONSHIP mrer = (MEDICAL_RECORD_RELATIONSHIP)inspection.MedicalExamination.Relationships.AddNewChild();
												mrer.MedicalRecordLink = routeToDiagnostics;
												mrer.RelationshipType.Value = (int)MedicalRecordRelationshipTypes.Routing;

												MEDICAL_RECORD_RELATIONSHIP mrer2 = (MEDICAL_RECORD_RELATIONSHIP)routeToDiagnostics.Relationships.AddNewChild();
												mrer2.MedicalRecordLink = inspection.MedicalExamination;
												mrer2.RelationshipType.Value = (int)MedicalRecordRelationshipTypes.Routing;
											}
										}

										// The sample number is the last string among
										// service.Items. A sample record is created from it only
										// when the referral has no samples yet, so a resend does
										// not add a second tube.
										String sampleNumber = String.Empty;
										if (service.Items != null)
										{
											foreach (var item in service.Items)
											{
												string str = item as string;
												if (str != null)
												{
													sampleNumber = str;
												}
											}
										}
										if (!String.IsNullOrEmpty(sampleNumber) && routeToDiagnostics.RouteToDiagnosticsSampless.Count == 0)
										{
											DIAGNOSTICS_SAMPLES_RESEARCH sample = (DIAGNOSTICS_SAMPLES_RESEARCH)routeToDiagnostics.Apartment.GetInstance(DIAGNOSTICS_SAMPLES_RESEARCH._Entity, true);
											sample.TestTubeNumber.Value = sampleNumber;
											sample.DateTimeSampling.Value = service.date;
											sample.RouteToDiagnostics = routeToDiagnostics;
											sample.Post = post;
											routeToDiagnostics.RouteToDiagnosticsSampless.Add(sample);
										}

										// Dates, post, division and performer LPU are rewritten on
										// each request; the performer LPU is the sender's own
										// facility.
										routeToDiagnostics.RouteDate.Value = service.date.Date;
										routeToDiagnostics.PostingDate.Value = service.date.Date;
										routeToDiagnostics.Post = post;
										routeToDiagnostics.RoutingDivision = post.Division;
										if (lpuSettings.LpuMain != null)
										{
											routeToDiagnostics.PerformerLpu = lpuSettings.LpuMain;
										}
										if (routeToDiagnostics.PerformerLpu == null && routeToDiagnostics.Post != null)
										{
											routeToDiagnostics.PerformerLpu = lpuSettings.LpuMain;
										}
									}
									else if (linkStatus == "Выполнено" || linkStatus == "Выполнено ранее")
									{
										// A performed service from a medical-services bundle
										// produces a diagnostics result; any other bundle type
										// produces a surgical operation record.
										bool diagResearch = link.BundleType.Value == (int)BUNDLE_TYPE.MEDICAL_SERVICES;

										DIAGNOSTICS_RESULTS diagnosticsResults = null;
										if (diagResearch)
										{
											foreach (var aRecord in examinationBase.AmbulanceRecords)
											{
												DIAGNOSTICS_RESULTS item = aRecord as DIAGNOSTICS_RESULTS;
												if (item != null && item.Research.EqualsTo(link.MedicalService))
												{
													diagnosticsResults = item;
													break;
												}
											}

											if (diagnosticsResults == null)
											{
												// A new result takes the link's BunchID and is added
												// to the event's diagnostics results and records.
												// When the research has an analysis template, an
												// analysis is built from the template's full
												// context. Unchecked entries are then removed from
												// that context and the rest is serialized as the
												// template selection.
												diagnosticsResults = (DIAGNOSTICS_RESULTS)examinationBase.Apartment.GetInstance(DIAGNOSTICS_RESULTS._Entity, true);
												link.BunchID.Value = diagnosticsResults.MedicalRecordID.Value;
												diagnosticsResults.AmbulanceEvent = examinationBase;
												diagnosticsResults.AmbulanceEvent.DiagnosticsResultss.Add(diagnosticsResults);
												diagnosticsResults.AmbulanceCard = diagnosticsResults.AmbulanceEvent.AmbulanceCard;
												diagnosticsResults.Research = (RESEARCH)link.MedicalService;
												diagnosticsResults.ResultDescription.Value = string.Empty;
												if (diagnosticsResults.Research.AnalysisMedicalServiceLink != null)
												{
													var analysisDiagnosticResultLink = (ANALYSIS_DIAGNOSTIC_RESULT_LINK)diagnosticsResults.Apartment.GetInstance(ANALYSIS_DIAGNOSTIC_RESULT_LINK._Entity, true);
													DataObject analysisCleanContext = ANALYSIS_TEMPLATE.CreateFullContext(diagnosticsResults.Research.AnalysisMedicalServiceLink.AnalysisTemplate, true);
													analysisDiagnosticResultLink.Analysis = ANALYSIS.CreateAnalysisFromTemplate(diagnosticsResults.Research.AnalysisMedicalServiceLink.AnalysisTemplate, analysisCleanContext);
													ANALYSIS_TEMPLATE.CleanUnchecked(analysisCleanContext);
													analysisDiagnosticResultLink.TemplateSelection.Value = DataObject.Serialize(analysisCleanContext, DataObject.XmlVersion.V1);
													diagnosticsResults.AnalysisDiagnosticResultLink = analysisDiagnosticResultLink;
												}
												diagnosticsResults.AmbulanceEvent.AmbulanceRecords.Add(diagnosticsResults);
											}
											diagnosticsResults.PostingDate.Value = service.date.Date;
											// ExecuteTime is set only when the service carries a
											// time of day; a value at midnight leaves it unset.
											if (service.date.TimeOfDay.Ticks > 0)
											{
												diagnosticsResults.ExecuteTime.Value = service.date;
											}
											if (!string.IsNullOrEmpty(service.mkb))
											{
												diagnosticsResults.Mkb.Value = service.mkb;
											}
											diagnosticsResults.Post = post;
											if (lpuSettings.LpuMain != null)
											{
												diagnosticsResults.ResearchLpu = lpuSettings.LpuMain;
											}
											if (diagnosticsResults.ResearchLpu == null && diagnosticsResults.Post != null)
											{
												diagnosticsResults.ResearchLpu = lpuSettings.LpuMain;
											}
										}
										else
										{
											// An operation is reused when one has exactly the
											// service's date and time, the same post and the same
											// medical service. A new one needs the inspection from
											// this message's appointment. Without it, the message
											// mentions the doctor's inspection, so the catch block
											// maps it to PerformerNotFound.
											AMBULANCE_SURGICAL_OPERATION surgicalOperation = null;
											foreach (var aRecord in examinationBase.AmbulanceRecords)
											{
												AMBULANCE_SURGICAL_OPERATION item = aRecord as AMBULANCE_SURGICAL_OPERATION;
												if (item != null && item.OperationDate.Value == service.date && item.Post.EqualsTo(post) && item.MedicalService.EqualsTo(link.MedicalService))
												{
													surgicalOperation = item;
													break;
												}
											}

											if (surgicalOperation == null)
											{
												if (inspection == null)
												{
													throw new Exception(string.Format("Не найден осмотр врача {0} для услуги с кодом {1}", service.appointment_id, service.code));
												}
												surgicalOperation = (AMBULANCE_SURGICAL_OPERATION)examinationBase.Apartment.GetInstance(AMBULANCE_SURGICAL_OPERATION._Entity, true);
												link.BunchID.Value = inspection.VisitID.Value;
												surgicalOperation.AmbulanceEvent = examinationBase;
												surgicalOperation.OperationDate.Value = service.date.Date;
												surgicalOperation.PostingDate.Value = service.date.Date;
												if (!string.IsNullOrEmpty(service.mkb))
												{
													surgicalOperation.MkbCode.Value = service.mkb;
												}
												surgicalOperation.Post = post;
												surgicalOperation.PerformedServicePost = post;
												surgicalOperation.MedicalService = link.MedicalService;
												examinationBase.AmbulanceRecords.Add(surgicalOperation);
											}
										}

										// Starts from the current result description, which is
										// empty for a new result. It stays null for operations, so
										// only diagnostics results collect comment lines.
										StringBuilder researchComment = null;
										if (diagnosticsResults != null)
										{
											researchComment = new StringBuilder(diagnosticsResults.ResultDescription.Value);
										}

										// Items mix ServiceResult values, strings and
										// questionnaire forms, and each kind has its own branch
										// below.
										if (service.Items != null)
										{
											foreach (var subItem in service.Items)
											{
												ServiceResult result = subItem as ServiceResult;
												if (result != null)
												{
													// For a diagnostics result with an analysis, the
													// value goes to the root analysis whose template has
													// a code in the "MDC2" system equal to result.code.
													// A matching code of "description" appends to the
													// comment instead. Templates are read from the first
													// cached type's apartment, so at least one type must
													// be cached.
													if (diagResearch)
													{
														ANALYSIS foundAnalysis = null;
														if (diagnosticsResults.AnalysisDiagnosticResultLink != null)
														{
															foreach (ANALYSIS analysis in diagnosticsResults.AnalysisDiagnosticResultLink.Analysis.RootChildren)
															{
																var template = (ANALYSIS_TEMPLATE)base.GetValues()[0].Apartment[ANALYSIS_TEMPLATE._Entity, analysis.TemplateGuid.Value];
																if (template != null)
																{
																	foreach (BaseObject code in template.AnalysisCodess)
																	{
																		ANALYSIS_CODES codeObj = (ANALYSIS_CODES)code;
																		if (!codeObj.CodeSystemName.IsEmpty && codeObj.CodeSystemName.Value == "MDC2" && !codeObj.Code.IsEmpty && codeObj.Code.Value == result.code)
																		{
																			if (result.code == "description" && researchComment != null)
																			{
																				researchComment.AppendLine("Описание: " + result.value);
																			}
																			else
																			{
																				foundAnalysis = analysis;
																			}
																			break;
																		}
																	}
																}
																if (foundAnalysis != null)
																{
																	break;
																}
															}
														}
														else if (routemapF131U != null)
														{
															// Without an analysis link, an F131U map takes
															// cardiology and blood pressure results by service
															// code. These branches never set foundAnalysis, so
															// the value is not also written to an analysis.
															if (service.code.Equals("B01.047.001.001"))
															{
																// Relative risk text maps "Низкий" to 0 and
																// "Высокий" to 1; any other text changes nothing.
																if (result.code == "cardiaRiskRel")
																{
																	if (!String.IsNullOrWhiteSpace(result.value))
																	{
																		switch (result.value)
																		{
																			case "Низкий": routemapF131U.RelativeHeartRisk.Value = 0; break;
																			case "Высокий": routemapF131U.RelativeHeartRisk.Value = 1; break;
																		}
																	}
																	else
																	{
																		switch (result.value)
																		{
																			case "Низкий": routemapF131U.RelativeHeartRisk.IsNull = true; break;
																			case "Высокий": routemapF131U.RelativeHeartRisk.IsNull = true; break;
																		}
																	}
																}
																else if (result.code == "cardiaScoreRel")
																{
																	if (String.IsNullOrWhiteSpace(result.value))
																	{
																		routemapF131U.RelativeHeartRiskScore.Value = null;
																	}
																	else
																	{
																		// The score text is stored as sent. When it is an
																		// integer it also sets the relative risk: 1 to 4
																		// gives 0, anything else 1. For example "3" gives 0,
																		// and "5" or "0" gives 1.
																		routemapF131U.RelativeHeartRiskScore.Value = result.value;
																		int tonoScore;
																		if (int.TryParse(result.value, out tonoScore))
																		{
																			if (tonoScore >= 1 && tonoScore <= 4)
																			{
																				routemapF131U.RelativeHeartRisk.Value = 0;
																			}
																			else
																			{
																				routemapF131U.RelativeHeartRisk.Value = 1;
																			}
																		}
																	}
																}
															}
															else if (service.code.Equals("B01.047.001.002"))
															{
																// Absolute risk text maps "Высокий" to 0 and "Очень
																// высокий" to 1; any other text changes nothing.
																if (result.code == "cardiaRiskAbs")
																{
																	switch (result.value)
																	{
																		case "Высокий": routemapF131U.AbsoluteHeartRisk.Value = 0; break;
																		case "Очень высокий": routemapF131U.AbsoluteHeartRisk.Value = 1; break;
																	}
																}
																else if (result.code == "cardiaScoreAbs")
																{
																	if (String.IsNullOrWhiteSpace(result.value))
																	{
																		routemapF131U.AbsoluteHeartRiskScore.Value = null;
																	}
																	else
																	{
																		// An integer absolute score of 15 or more sets the
																		// risk to 1, and below 15 sets it to 0; "14" gives 0
																		// and "15" gives 1.
																		routemapF131U.AbsoluteHeartRiskScore.Value = result.value;
																		int tonoScore;
																		if (int.TryParse(result.value, out tonoScore))
																		{
																			if (tonoScore >= 15)
																			{
																				routemapF131U.AbsoluteHeartRisk.Value = 1;
																			}
																			else
																			{
																				routemapF131U.AbsoluteHeartRisk.Value = 0;
																			}
																		}
																	}
																}
															}
															else if (service.code.Equals("A02.12.002"))
															{
																// For the blood pressure service, integer values set
																// pulse, systolic and diastolic pressure by result
																// code, and a blank value clears the field. Any
																// other text is ignored.
																int intValue;
																if (int.TryParse(result.value, out intValue))
																{
																	switch (result.code)
																	{
																		case "pulse": routemapF131U.Pulse.Value = intValue; break;
																		case "sistPressure": routemapF131U.PressureUpper.Value = intValue; break;
																		case "diastPressure": routemapF131U.PressureLower.Value = intValue; break;
																	}
																}
																else if (String.IsNullOrWhiteSpace(result.value))
																{
																	switch (result.code)
																	{
																		case "pulse": routemapF131U.Pulse.IsNull = true; break;
																		case "sistPressure": routemapF131U.PressureUpper.IsNull = true; break;
																		case "diastPressure": routemapF131U.PressureLower.IsNull = true; break;
																	}
																}
															}
														}
														else if (routemapF131U_V2 != null)
														{
															// The second F131U version follows the same rules,
															// but stores cardiology scores as integers.
															if (service.code.Equals("B01.047.001.001"))
															{
																if (result.code == "cardiaRiskRel")
																{
																	if (!String.IsNullOrWhiteSpace(result.value))
																	{
																		switch (result.value)
																		{
																			case "Низкий": routemapF131U_V2.RelativeHeartRisk.Value = 0; break;
																			case "Высокий": routemapF131U_V2.RelativeHeartRisk.Value = 1; break;
																		}
																	}
																	else
																	{
																		switch (result.value)
																		{
																			case "Низкий": routemapF131U_V2.RelativeHeartRisk.IsNull = true; break;
																			case "Высокий": routemapF131U_V2.RelativeHeartRisk.IsNull = true; break;
																		}
																	}
																}
																else if (result.code == "cardiaScoreRel")
																{
																	if (String.IsNullOrWhiteSpace(result.value))
																	{
																		routemapF131U_V2.RelativeHeartRiskScore.IsNull = true;
																	}
																	else
																	{
																		// Int32.Parse throws FormatException on a
																		// non-integer score, which aborts the whole request
																		// with the unknown-error code. The TryParse that
																		// follows only decides the risk level.
																		routemapF131U_V2.RelativeHeartRiskScore.Value = Int32.Parse(result.value);
																		int tonoScore;
																		if (int.TryParse(result.value, out tonoScore))
																		{
																			if (tonoScore >= 1 && tonoScore <= 4)
																			{
																				routemapF131U_V2.RelativeHeartRisk.Value = 0;
																			}
																			else
																			{
																				routemapF131U_V2.RelativeHeartRisk.Value = 1;
																			}
																		}
																	}
																}
															}
															else if (service.code.Equals("B01.047.001.002"))
															{
																if (result.code == "cardiaRiskAbs")
																{
																	switch (result.value)
																	{
																		case "Высокий": routemapF131U_V2.AbsoluteHeartRisk.Value = 0; break;
																		case "Очень высокий": routemapF131U_V2.AbsoluteHeartRisk.Value = 1; break;
																	}
																}
																else if (result.code == "cardiaScoreAbs")
																{
																	if (String.IsNullOrWhiteSpace(result.value))
																	{
																		routemapF131U_V2.AbsoluteHeartRiskScore.IsNull = true;
																	}
																	else
																	{
																		// Same as for the relative score: a non-integer
																		// absolute score aborts the request, and an integer
																		// of 15 or more gives risk 1.
																		routemapF131U_V2.AbsoluteHeartRiskScore.Value = Int32.Parse(result.value);
																		int tonoScore;
																		if (int.TryParse(result.value, out tonoScore))
																		{
																			if (tonoScore >= 15)
																			{
																				routemapF131U_V2.AbsoluteHeartRisk.Value = 1;
																			}
																			else
																			{
																				routemapF131U_V2.AbsoluteHeartRisk.Value = 0;
																			}
																		}
																	}
																}
															}
															else if (service.code.Equals("A02.12.002"))
															{
																int intValue;
																if (int.TryParse(result.value, out intValue))
																{
																	switch (result.code)
																	{
																		case "pulse": routemapF131U_V2.Pulse.Value = intValue; break;
																		case "sistPressure": routemapF131U_V2.PressureUpper.Value = intValue; break;
																		case "diastPressure": routemapF131U_V2.PressureLower.Value = intValue; break;
																	}
																}
																else if (String.IsNullOrWhiteSpace(result.value))
																{
																	switch (result.code)
																	{
																		case "pulse": routemapF131U_V2.Pulse.IsNull = true; break;
																		case "sistPressure": routemapF131U_V2.PressureUpper.IsNull = true; break;
																		case "diastPressure": routemapF131U_V2.PressureLower.IsNull = true; break;
																	}
																}
															}
														}

														// Results that matched no analysis stop here. The
														// constants give the switch the compile-time labels
														// it needs for the analysis value types.
														if (foundAnalysis == null)
														{
															continue;
														}
														const int TEXT = (int)AnalysistValueType.Textbox;
														const int MULTILINE_TEXT = (int)AnalysistValueType.MultilineText;
														const int EXTENDED = (int)AnalysistValueType.Choice;
														const int DATE = (int)AnalysistValueType.Date;
														const int CHECKBOX = (int)AnalysistValueType.Checkbox;
														switch (foundAnalysis.ValueType.Value)
														{
															case TEXT: foundAnalysis.Value.Value = result.value; break;
															// A Choice analysis stores the raw value and picks
															// the dictionary entry whose code equals
															// result.code. That template's dictionary is loaded
															// into the cache the first time it is needed.
															case EXTENDED:
																QueryResult dictionaries = null;
																foundAnalysis.Value.Value = result.value;

																if (!this.analysisDictionaries.TryGetValue(foundAnalysis.TemplateGuid.Value, out dictionaries))
																{
																	Query q = new Query(ANALYSIS_DICTIONARY._Entity);
																	q.Condition = new Criterion(ANALYSIS_DICTIONARY.siaTemplateGuid, new ConstOperand(foundAnalysis.TemplateGuid.Value));
																	q.ReturnAttributes.Add(ANALYSIS_DICTIONARY.siaCode);
																	dictionaries = q.Run();
																	this.analysisDictionaries.Add(foundAnalysis.TemplateGuid.Value, dictionaries);
																}
																foreach (BaseObject dic in dictionaries)
																{
																	ANALYSIS_DICTIONARY d = (ANALYSIS_DICTIONARY)dic;
																	if (d.Code.Value == result.code)
																	{
																		foundAnalysis.AnalysisDictionary = d;
																		break;
																	}
																}
																break;
															// bool.Parse accepts only "true" or "false", in any
															// letter case, and throws otherwise. Dates are
															// parsed with Russian culture rules, so the day
															// comes before the month.
															case CHECKBOX: foundAnalysis.CheckBoxValue.Value = bool.Parse(result.value); break;
															case DATE: foundAnalysis.Date.Value = DateTime.Parse(result.value, CultureInfo.GetCultureInfo("ru-Ru")); break;
															case MULTILINE_TEXT: foundAnalysis.MultilineText.Value = result.value; break;
														}
													}
													else if (routemapF131U != null)
													{
														// Without diagnostics research, F131U maps take
														// height, waist and weight as integers from service
														// A02.07.004. Smoking becomes 1 for any positive
														// cigarette count and 0 otherwise, so "0" gives 0
														// and "10" gives 1.
														if (service.code.Equals("A02.07.004"))
														{
															int intValue;
															if (int.TryParse(result.value, out intValue))
															{
																switch (result.code)
																{
																	case "cigarettes": routemapF131U.Smoking.Value = (intValue > 0) ? 1 : 0; break;
																	case "height": routemapF131U.Height.Value = intValue; break;
																	case "waistCircumference": routemapF131U.Waist.Value = intValue; break;
																	case "weight": routemapF131U.Weight.Value = intValue; break;
																}
															}
															else if (String.IsNullOrWhiteSpace(result.value))
															{
																switch (result.code)
																{
																	case "cigarettes": routemapF131U.Smoking.IsNull = true; break;
																	case "height": routemapF131U.Height.IsNull = true; break;
																	case "waist_circumference": routemapF131U.Waist.IsNull = true; break;
																	case "weight": routemapF131U.Weight.IsNull = true; break;
																}
															}
														}
													}
													else if (routemapF131U_V2 != null)
													{
														if (service.code.Equals("A02.07.004"))
														{
															int intValue;
															if (int.TryParse(result.value, out intValue))
															{
																switch (result.code)
																{
																	case "cigarettes": routemapF131U_V2.Smoking.Value = (intValue > 0) ? 1 : 0; break;
																	case "height": routemapF131U_V2.Height.Value = intValue; break;
																	case "waistCircumference": routemapF131U_V2.Waist.Value = intValue; break;
																	case "weight": routemapF131U_V2.Weight.Value = intValue; break;
																}
															}
															else if (String.IsNullOrWhiteSpace(result.value))
															{
																switch (result.code)
																{
																	case "cigarettes": routemapF131U_V2.Smoking.IsNull = true; break;
																	case "height": routemapF131U_V2.Height.IsNull = true; break;
																	case "waist_circumference": routemapF131U_V2.Waist.IsNull = true; break;
																	case "weight": routemapF131U_V2.Weight.IsNull = true; break;
																}
															}
														}
													}
													// A ServiceResult item skips the string and form
													// checks below.
													continue;
												}

												string sample = subItem as string;
												if (sample != null)
												{
													// A string longer than 11 characters is read as a
													// base64 PDF. It is wrapped into a clinical document
													// and attached to the result as a file named after
													// the card id, and a failure there is only logged.
													// Shorter strings are appended to the comment as the
													// research barcode.
													if (sample.Length > 11)
													{
														try
														{
															var diagnosticsResultsFile = (DIAGNOSTICS_RESULTS_FILE)diagnosticsResults.Apartment.GetInstance(DIAGNOSTICS_RESULTS_FILE._Entity, true);
															diagnosticsResultsFile.DiagnosticsResult = diagnosticsResults;
															diagnosticsResultsFile.Name.Value = card.AmbulanceCardID.Value.ToString();
															diagnosticsResultsFile.SetContent(GetClinicalDocument(diagnosticsResults, card.CardLpu, post, Convert.FromBase64String(sample), ".pdf"), null);
															diagnosticsResults.DiagnosticsResultsFiles.Add(diagnosticsResultsFile);
														}
														catch (Exception ex)
														{
															TraceWrapper.WriteLine(String.Concat(ex.ToString(), "\n\n"), "MDC2Holder", LogLevel.Error);
														}
													}
													else
													{
														researchComment.AppendLine("Штрих-код исследования: " + sample);
													}
												}
												else
												{
													// A form fills the route map's questionnaire. It is
													// skipped when the examination has no post;
													// otherwise the route map's post becomes the service
													// performer.
													Form _form = subItem as Form;
													if (_form != null)
													{
														if (routemapF131U != null)
														{
															if (examinationBase.Post == null)
															{
																continue;
															}
															routemapF131U.Post = post;
															// Age is the current year minus the birth year, with
															// no birthday check, so it rises on January 1. It
															// picks the questionnaire kind only when none is
															// attached yet; the first F131U version splits at
															// 75.
															var age = DateTime.Now.Year - examinationBase.AmbulanceCard.Patient.Birthday.Year;
															try
															{
																var clinicExamination65 = routemapF131U.ClinicalExaminationBase;
																if (clinicExamination65 == null)
																{
																	if (age < 75)
																	{
																		clinicExamination65 = (CLINICAL_EXAMINATION_BASE)examinationBase.Apartment.GetInstance("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2", true);
																	}
																	else
																	{
																		clinicExamination65 = (CLINICAL_EXAMINATION_BASE)examinationBase.Apartment.GetInstance("AKUZ.CLINICAL_EXAMINATION_OVER75_V2", true);
																	}
																	routemapF131U.ClinicalExaminationBase = clinicExamination65;
																}

																// Each element's first child holds the fields: the
																// first attribute is the field name and the inner
																// text is the value. Boolean fields become true only
																// for "1". Any failure is rethrown with the
																// questionnaire prefix, which the catch block maps
																// to ErrorOnFill.
																foreach (XmlElement item in _form.Any)
																{
																	foreach (XmlNode field in item.FirstChild.ChildNodes)
																	{
																		var _name = field.Attributes[0].Value;
																		var _value = field.InnerText;
																		var currentField = clinicExamination65.Fields[_name];
																		if (currentField.Description.Type == PriteTra.Description.DataType.Bool)
																		{
																			currentField.Value = _value == "1" ? true : false;
																		}
																		else
																		{
																			currentField.Value = _value;
																		}
																	}
																}
															}
															catch (Exception ex)
															{
																throw new Exception("Анкета. " + ex.Message);
															}
														}
														else if (routemapF131U_V2 != null)
														{
															if (examinationBase.Post == null)
															{
																continue;
															}
															routemapF131U_V2.Post = post;
															// Same rule as for the first version, but the
															// questionnaire kind splits at 65.
															var age = DateTime.Now.Year - examinationBase.AmbulanceCard.Patient.Birthday.Year;
															try
															{
																var clinicExamination65 = routemapF131U_V2.ClinicalExaminationBase;
																if (clinicExamination65 == null)
																{
																	if (age < 65)
																	{
																		clinicExamination65 = (CLINICAL_EXAMINATION_BASE)examinationBase.Apartment.GetInstance("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V3", true);
																	}
																	else
																	{
																		clinicExamination65 = (CLINICAL_EXAMINATION_BASE)examinationBase.Apartment.GetInstance("AKUZ.CLINICAL_EXAMINATION_OVER65", true);
																	}
																	routemapF131U_V2.ClinicalExaminationBase = clinicExamination65;
																}

																foreach (XmlElement item in _form.Any)
																{
																	foreach (XmlNode field in item.FirstChild.ChildNodes)
																	{
																		var _name = field.Attributes[0].Value;
																		var _value = field.InnerText;
																		var currentField = clinicExamination65.Fields[_name];
																		if (currentField.Description.Type == PriteTra.Description.DataType.Bool)
																		{
																			currentField.Value = _value == "1" ? true : false;
																		}
																		else
																		{
																			currentField.Value = _value;
																		}
																	}
																}
															}
															catch (Exception ex)
															{
																throw new Exception("Анкета. " + ex.Message);
															}
														}
													}
												}
											}
										}
										else if (researchComment != null)
										{
											// A performed service without items records in the
											// comment that no research data was given.
											researchComment.AppendLine("Не указанны данные об исследовании.");
										}

										if (researchComment != null && !String.IsNullOrWhiteSpace(service.comment))
										{
											researchComment.AppendLine("Комментарий: " + service.comment);
										}

										// When the service had a referral and produced a
										// diagnostics result, the two are tied by Execute
										// relationships and the result joins the event's records.
										if (routeToDiagnostics != null && diagnosticsResults != null)
										{
											MEDICAL_RECORD_RELATIONSHIP mrer = (MEDICAL_RECORD_RELATIONSHIP)diagnosticsResults.Apartment.GetInstance(MEDICAL_RECORD_RELATIONSHIP._Entity, true);
											mrer.MedicalRecord = diagnosticsResults;
											mrer.MedicalRecordLink = diagnosticsResults;
											mrer.RelationshipType.Value = (int)MedicalRecordRelationshipTypes.Execute;
											routeToDiagnostics.Relationships.Add(mrer);

											MEDICAL_RECORD_RELATIONSHIP mrer2 = (MEDICAL_RECORD_RELATIONSHIP)diagnosticsResults.Relationships.AddNewChild();
											mrer2.MedicalRecordLink = routeToDiagnostics;
											mrer2.RelationshipType.Value = (int)MedicalRecordRelationshipTypes.Execute;
											routeToDiagnostics.AmbulanceEvent.AmbulanceRecords.Add(diagnosticsResults);
											diagnosticsResults.Relationships.Add(mrer2);
										}
										// The collected comment becomes the result's description.
										if (researchComment != null)
										{
											diagnosticsResults.ResultDescription.Value = researchComment.ToString();
										}
									}
								}
							}
						}

						// Walks backwards so removing a link does not shift the links still to be
						// visited. It drops conditional links that were never touched: status 0
						// and no execution date.
						for (int i = examinationBase.ExaminationTypeLinks.Count - 1; i >= 0; i--)
						{
							EXAMINATION_TYPE_LINK etl = (EXAMINATION_TYPE_LINK)examinationBase.ExaminationTypeLinks[i];
							if (etl.Condition.Value == (int)CONDITION.CONDITIONAL && etl.Status.Value == 0 && etl.ExecutionDate.IsNull)
							{
								examinationBase.ExaminationTypeLinks.Remove(etl);
							}
						}

						// An open examination is closed today when it has at least one link and
						// none has the New status. Three performed links close it; one New link,
						// or no links at all, keeps it open.
						if (examinationBase.CloseDate.IsNull)
						{
							bool empty = examinationBase.ExaminationTypeLinks.Count == 0;
							foreach (EXAMINATION_TYPE_LINK item in examinationBase.ExaminationTypeLinks)
							{
								if (item.Status.Value == EXAMINATION_TYPE_LINK.ExaminationStatus.New)
								{
									empty = true;
								}
							}
							if (!empty)
							{
								examinationBase.CloseDate.Value = LocalConfiguration.GetDateTime().Date;
							}
						}

						// Runs only after every step above succeeded; an exception anywhere
						// earlier skips the save and becomes an error response.
						examinationBase.Save();

						if (invalidCodes.Count == 0)
						{
							response.process_result_code = (int)STATE_PROCESS_CODE.Successfully;
							response.process_result_text = "Обработано успешно";
						}
						else
						{
							response.process_result_code = (int)STATE_PROCESS_CODE.InvalidServiceCode;
							// The text lists the unmatched codes joined by commas. The examination
							// has already been saved without them.
							response.process_result_text = response.process_result_text + "Услуги с кодами " + String.Join(", ", invalidCodes) + " не входят в состав оказываемых услуг для данной категории пациентов";
						}
					}
					catch (Exception ex)
					{
						// The code is chosen by substrings of the message, checked in order: the
						// doctor marker, then the questionnaire prefix, then the facility marker.
						// A message containing several markers takes the first. Exceptions from
						// other code are classified the same way if their text contains a marker.
						if (ex.Message.Contains("врач"))
						{
							response.process_result_code = (int)STATE_PROCESS_CODE.PerformerNotFound;
						}
						else if (ex.Message.Contains("Анкета"))
						{
							response.process_result_code = (int)STATE_PROCESS_CODE.ErrorOnFill;
						}
						else if (ex.Message.Contains("МО"))
						{
							response.process_result_code = (int)STATE_PROCESS_CODE.MoNotPresent;
						}
						else
						{
							response.process_result_code = (int)STATE_PROCESS_CODE.UnknownException;
						}
						response.process_result_text = ex.Message;
						TraceWrapper.WriteLine(String.Concat(ex.ToString(), "\n\n"), "MDC2Holder", LogLevel.Error);
					}
					// Published after the catch, so a put_case_request is answered even when
					// processing failed.
					using (var stream = new MemoryStream())
					{
						using (var writer = new StreamWriter(stream, System.Text.Encoding.UTF8))
						{
							XmlSerializer ser = new XmlSerializer(typeof(put_case_response));
							ser.Serialize(writer, response);
						}
						this.Publish(stream.ToArray(), processObject.RoutingKey, processObject.BasicProperties.MessageId, "put_case_response");
					}
					processOutput[process] = true;
					return;
				}

				// Reports requested post codes missing from the facility by comparing them with
				// the distinct codes one In query returns. For a request of A, B and C where only
				// A and C exist, B is returned. A missing code repeated in the request is reported
				// once per occurrence.
				if (processObject.BasicProperties.Type == "check_codes_request")
				{
					check_codes_response response = new check_codes_response();
					try
					{
						var body = processObject.Body;
						check_codes_request _request;

						using (var stream = new MemoryStream(body.ToArray()))
						{
							using (var reader = new StreamReader(stream, System.Text.Encoding.UTF8))
							{
								XmlSerializer ser = new XmlSerializer(typeof(check_codes_request));
								_request = (check_codes_request)ser.Deserialize(reader);
							}
						}

						Query q = new Query(POST._Entity);
						Criteria criteria = new Criteria();
						criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode), new ConstOperand(_request.lpu_id)));
						criteria.Add(new Criterion(POST.siaCode, new ConstOperand(_request.code), CriterionOperator.In));
						q.Condition = criteria;
						q.ReturnAttributes.Add(POST.siaCode);

						QueryResult posts = q.Run();

						HashSet<String> distinctPostCodes = new HashSet<string>();
						foreach (POST post in posts)
						{
							distinctPostCodes.Add(post.Code.Value);
						}

						List<String> invalidCodes = new List<string>();
						foreach (String code in _request.code)
						{
							if (!distinctPostCodes.Contains(code))
							{
								invalidCodes.Add(code);
							}
						}

						// On a failure the response is still published, with invalid_codes left
						// unset.
						response.invalid_codes = invalidCodes.ToArray();
					}
					catch (Exception ex)
					{
						TraceWrapper.WriteLine(String.Concat(ex.ToString(), "\n\n"), "MDC2Holder", LogLevel.Error);
					}
					using (var stream = new MemoryStream())
					{
						using (var writer = new StreamWriter(stream, System.Text.Encoding.UTF8))
						{
							XmlSerializer ser = new XmlSerializer(typeof(check_codes_response));
							ser.Serialize(writer, response);
						}
						this.Publish(stream.ToArray(), processObject.RoutingKey, processObject.BasicProperties.MessageId, "check_codes_response");
					}
					processOutput[process] = true;
				}
			}
		}



		/// <summary>
		/// Publishes one reply, opening a new connection and channel from the configured factory
		/// for each message and closing them afterwards. The message is marked persistent, UTF-8
		/// XML, with the given type, the request's message id and the factory's user name. Errors
		/// are only logged, so Prepare still marks the process handled when publishing fails.
		/// </summary>
		public void Publish(Byte[] dObj, String routingKey, String MessageId, string type)
		{
			try
			{
				ConnectionFactory _factory = Configuration.nc();
				using (var conn = _factory.CreateConnection())
				{
					using (var channel = conn.CreateModel())
					{
						var basicProperties = channel.CreateBasicProperties();
						// AMQP timestamp in whole seconds since the Unix epoch, computed from UTC
						// time.
						basicProperties.Timestamp = new AmqpTimestamp((long)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds));
						basicProperties.Persistent = true;
						basicProperties.MessageId = MessageId;
						basicProperties.AppId = "Cyrizo.AKUZ";
						basicProperties.ContentType = "application/xml";
						basicProperties.ContentEncoding = "utf-8";
						basicProperties.Headers = null;
						basicProperties.Type = type;
						basicProperties.UserId = _factory.UserName;

						// Sent to a fixed exchange with the request's routing key.
						channel.BasicPublish("mis.case.mdc", routingKey, basicProperties, dObj);
					}
				}
			}
			catch (Exception ex)
			{
				TraceWrapper.WriteLine(String.Format("{0}.Publish | Message: {1} | Exception: {2}", this.GetType().Name, dObj, ex.ToString()));
			}
		}

		/// <summary>
		/// Cached types are keyed by their ExaminationTypeID.
		/// </summary>
		protected override Guid GetHashKey(EXAMINATION_TYPE bo)
		{
			return bo.ExaminationTypeID.Value;
		}

		/// <summary>
		/// Paths loaded for every cached type. Code, validity and route map kind are used to pick a
		/// type and its route map. Bundle fields are copied into links, together with the age group
		/// criteria, speciality and medical service. Analysis template codes let result codes be
		/// matched. Examination disease rules are used for complications.
		/// </summary>
		protected override PriteTra.Expression.PathsCollection GetRequiredAttributes()
		{
			PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes();
			requiredAttributes.Add(new Path(EXAMINATION_TYPE.siaCode));
			requiredAttributes.Add(new Path(EXAMINATION_TYPE.siaDateBegin));
			requiredAttributes.Add(new Path(EXAMINATION_TYPE.siaDateEnd));
			requiredAttributes.Add(new Path(EXAMINATION_TYPE.sichRouteMapType));

			requiredAttributes.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.siaExaminationCount));
			requiredAttributes.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.siaPriority));
			requiredAttributes.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sichRouteRequired));
			requiredAttributes.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sichBundleType));

			requiredAttributes.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipAgeGroup, AGE_GROUP.siaCriteria));
			requiredAttributes.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipSpeciality));
			requiredAttributes.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipSpeciality, SPECIALITY.siaCode));
			requiredAttributes.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipSpeciality, SPECIALITY.siaName));
			requiredAttributes.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipMedicalService, MEDICAL_SERVICE.siaCode));
			requiredAttributes.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipMedicalService, MEDICAL_SERVICE.siaName));
			requiredAttributes.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipMedicalService, MEDICAL_SERVICE.silAnalysisMedicalServiceLink));
			requiredAttributes.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipMedicalService, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
			requiredAttributes.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipMedicalService, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate, ANALYSIS_TEMPLATE.sicRootChildren, ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCode));
			requiredAttributes.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipMedicalService, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate, ANALYSIS_TEMPLATE.sicRootChildren, ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCodeSystem));
			requiredAttributes.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipMedicalService, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate, ANALYSIS_TEMPLATE.sicRootChildren, ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCodeSystemName));
			requiredAttributes.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sichType));
			requiredAttributes.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sichCondition));
			requiredAttributes.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.siaDeviationLexem));

			requiredAttributes.Add(new Path(EXAMINATION_TYPE.sicExaminationDiseases, EXAMINATION_DISEASE.siaMkbLexem));
			requiredAttributes.Add(new Path(EXAMINATION_TYPE.sicExaminationDiseases, EXAMINATION_DISEASE.sichDiseaseType));

			return requiredAttributes;
		}

		#region IEMK
		/// <summary>
		/// Wraps binary content in a clinical document. It fetches the result's event, card,
		/// patient, post and research, then builds the document header through the factory with the
		/// facility in both organisation positions. The code comes from the research's ICM service
		/// when present, otherwise from the research itself. The content goes into a base64 non-XML
		/// body, and the document is returned serialized as UTF-8 XML.
		/// </summary>
		private static byte[] GetClinicalDocument(DIAGNOSTICS_RESULTS diagnosticsResult, LPU_MAIN lpu, POST post, byte[] content, string fileExtension)
		{
			diagnosticsResult.FetchAttributes = new PriteTra.Expression.PathsCollection();
			diagnosticsResult.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
			diagnosticsResult.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(EXAMINATION_BASE._Entity), EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichExaminationType));
			diagnosticsResult.FetchAttributes.Add(MEDICAL_RECORD.sipPost);
			diagnosticsResult.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
			diagnosticsResult.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode));
			diagnosticsResult.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaName));
			diagnosticsResult.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaCode));
			diagnosticsResult.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaName));
			diagnosticsResult.Fetch(false);

			bool isPreventiveExamination;
			EXAMINATION_BASE examinationBase = diagnosticsResult.AmbulanceEvent as EXAMINATION_BASE;
			// True only when the event is an EXAMINATION_BASE whose type's ExaminationType is
			// neither Phone nor 10.
			isPreventiveExamination = (examinationBase != null && (examinationBase.ExaminationType.ExaminationType.Value != ExaminationType.Phone && examinationBase.ExaminationType.ExaminationType.Value != 10));

			POCD_MT000040ClinicalDocument document = XCDA_FactoryClinicalDocument.GetRealClinicalDocument(lpu, lpu, post, null, diagnosticsResult.AmbulanceEvent.AmbulanceCard.Patient, isPreventiveExamination, null);
			document.code = new CE();
			if (diagnosticsResult.Research != null)
			{
				if (diagnosticsResult.Research.IcmService != null)
				{
					if (diagnosticsResult.Research.IcmService.Code != null && !diagnosticsResult.Research.IcmService.Code.IsNull)
					{
						document.code.code = diagnosticsResult.Research.IcmService.Code.Value;
					}
					if (diagnosticsResult.Research.IcmService.Name != null && !diagnosticsResult.Research.IcmService.Name.IsNull)
					{
						document.code.displayName = diagnosticsResult.Research.IcmService.Name.Value;
					}
				}
				else
				{
					if (diagnosticsResult.Research.Code != null && !diagnosticsResult.Research.Code.IsNull)
					{
						document.code.code = diagnosticsResult.Research.Code.Value;
					}
					if (diagnosticsResult.Research.Name != null && !diagnosticsResult.Research.Name.IsNull)
					{
						document.code.displayName = diagnosticsResult.Research.Name.Value;
					}
				}
			}
			// With neither a code nor a name, the code is marked with null flavor NI.
			if (document.code.code == null && document.code.displayName == null)
			{
				document.code.nullFlavor = XCDA_nullFlavor.NI.ToString();
			}

			document.component = new POCD_MT000040Component2();
			POCD_MT000040NonXMLBody body = new POCD_MT000040NonXMLBody();
			document.component.Item = body;
			body.text = new ED();
			body.text.representation = BinaryDataEncoding.B64;

			RegistryPermission permission = new RegistryPermission(RegistryPermissionAccess.Read, @"\HKEY_CLASSES_ROOT");
			// The media type comes from the Windows registry MIME database. The first content type
			// whose Extension value equals fileExtension is used, compared case-sensitively; with
			// no match mediaType stays unset. The method therefore needs Windows and read access
			// to that key.
			RegistryKey rk = Registry.ClassesRoot;
			RegistryKey cutSubKey = rk.OpenSubKey(@"MIME\Database\Content Type");
			string[] names = cutSubKey.GetSubKeyNames();
			foreach (string keyName in names)
			{
				string extension = (string)rk.OpenSubKey(@"MIME\Database\Content Type\" + keyName).GetValue("Extension");
				if (!String.IsNullOrEmpty(extension) && String.Compare(extension, fileExtension) == 0)
				{
					body.text.mediaType = keyName;
					break;
				}
			}

			// Encodes the content as base64 text through an XmlTextWriter into a StringBuilder and
			// stores it as the body's single text entry.
			StringBuilder builder = new StringBuilder();
			using (StringWriter stringWriter = new StringWriter(builder))
			using (XmlTextWriter textWriter = new XmlTextWriter(stringWriter))
			{
				textWriter.WriteBase64(content, 0, content.Length);
			}
			body.text.Text = new String[] { builder.ToString() };

			// The writer's using block flushes the serialized document before stream.ToArray reads
			// it.
			XmlSerializer ser = new XmlSerializer(typeof(POCD_MT000040ClinicalDocument));
			MemoryStream stream = new MemoryStream();
			using (var writer = new StreamWriter(stream, System.Text.Encoding.UTF8))
			{
				ser.Serialize(writer, document);
			}
			return stream.ToArray();
		}
		#endregion
	}
}
