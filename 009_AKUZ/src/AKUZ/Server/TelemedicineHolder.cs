/*
 * Runs the server side of telemedicine consultations as a holder component whose Prepare method
 * dispatches incoming processes by name. A consultation route becomes a saved remote direction. A
 * completed remote direction is pushed back onto its route, and the initiating doctor is emailed.
 * A cancellation on either side is mirrored onto the other. Appointment status is read from, and
 * appointments closed on, an external REST service. The shared RestClient exists only between
 * OnStart and OnStop, and Initialize must run first so the settings and enum holders resolve
 * before Route_To_Remote_Direction uses them.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using AKUZ.Entities;
using AKUZ.MessageObjects;

using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;

using Newtonsoft.Json;

using RestSharp;

using VCLib.Common;
using VCLib.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
	internal class TelemedicineHolder : HolderBase
	{
		/// <summary>
		/// Component key under which this holder is registered and looked up by other components.
		/// </summary>
		public static readonly ComponentKey Key = new ComponentKey("AKUZ", "TelemedicineHolder");

		/// <summary>
		/// Component infos resolved once in Initialize; Route_To_Remote_Direction calls Get on
		/// them, so they must be set before any route is processed.
		/// </summary>
		private ComponentInfo _lpuSettingsHolder;
		private ComponentInfo _enumHolder;

		public const string TelemedicineADAProcess = "TelemedicineProcess";

		#region Process Data
		/// <summary>
		/// Field name in the cancel DataObject that carries the source entity's data name;
		/// CancelTeleconsultation switches on it to pick the direction of the cancel.
		/// </summary>
		private const string DataName = "DataName";
		/// <summary>
		/// Field name holding human-readable text in error DataObjects; it is also the parameter
		/// name for the body of SendMailNotificationProcess.
		/// </summary>
		private const string message = "message";
		#endregion

		/// <summary>
		/// Client for the external consultation service; it stays null when the service address
		/// parameter is missing, and the status and close paths then throw before using it.
		/// </summary>
		private RestClient restClient;

		public TelemedicineHolder()
		{
			Description = "Холдер телемедицинского взаимодействия";
		}

		/// <summary>
		/// Builds the REST client from the holder parameter TCServiceAddress, after the base start
		/// logic has run.
		/// </summary>
		protected override void OnStart(Dictionary<string, Object> data)
		{
			base.OnStart(data);

			// A client left over from an earlier start is kept, so a repeated OnStart without
			// OnStop creates no second client.
			if(restClient == null)
			{
				string serviceAddress = CI.GetParameterValue("TCServiceAddress");
				// A missing address only traces a message and returns, so the holder still starts,
				// but every REST-backed process later throws.
				if(String.IsNullOrEmpty(serviceAddress))
				{
					PriteTra.Common.TraceWrapper.WriteLine("TelemedicineHolder: Отсутствует или пуст параметр холдера \"TCServiceAddress\"");
					return;
				}

				// MaxTimeout is in milliseconds in RestSharp, so each request is given up to ten
				// seconds.
				RestClientOptions options = new RestClientOptions(serviceAddress)
				{
					MaxTimeout = 10000
				};
				restClient = new RestClient(options);
			}
		}

		/// <summary>
		/// Releases the REST client after the base stop logic.
		/// </summary>
		protected override void OnStop()
		{
			base.OnStop();

			if(restClient != null)
				restClient.Dispose();
			// Resetting to null lets the next OnStart build a fresh client from the current
			// parameters.
			restClient = null;
		}

		/// <summary>
		/// Declares a dependency on the LPU settings holder, whose info Initialize later fetches
		/// from the provider.
		/// </summary>
		public override IList<ComponentKey> GetReferences()
		{
			IList<ComponentKey> references = base.GetReferences();
			references.Add(LpuSettingsHolder.Key);

			return references;
		}

		/// <summary>
		/// Resolves the component infos of the LPU settings holder and the enum holder through the
		/// provider passed in.
		/// </summary>
		public override void Initialize(ComponentInfo info)
		{
			base.Initialize(info);
			_lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);
			_enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
		}

		/// <summary>
		/// Registers each process name this holder answers, optionally bound to an entity data
		/// name, so the host routes those processes to Prepare.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys()
		{
			var processKeys = base.GetProcessKeys();
			processKeys.Add(new ProcessKey("CDATransforminingProcess", "AKUZ.ROUTE_TO_DOCTOR_INSPECTION"));
			processKeys.Add(new ProcessKey("CDATransforminingProcess", "AKUZ.MEDICAL_EXAMINATION"));
			processKeys.Add(new ProcessKey("TelemedicineCancelProcess", "AKUZ.ROUTE_RECORD_CANCEL"));
			processKeys.Add(new ProcessKey("TelemedicineCancelProcess", "AKUZ.REMOTE_DIRECTION_CANCEL"));
			processKeys.Add(new ProcessKey("TelemedStatusRequestProcess"));
			processKeys.Add(new ProcessKey("CloseTelemedAppointmentRequestProcess"));
			processKeys.Add(new ProcessKey("SendMailNotificationProcess"));
			processKeys.Add(new ProcessKey("ReturnToInitiatorProcess", "AKUZ.REMOTE_DIRECTION"));

			return processKeys;
		}

		/// <summary>
		/// Central dispatcher: each case builds an output value, and only non-null outputs are
		/// stored in processOutput for the process.
		/// </summary>
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			Object output = null;

			switch(process.Name)
			{
				case "CDATransforminingProcess":
					// The same process name serves two entity types, so the object's data name
					// selects the branch; an unmatched data name falls through with no output.
					switch(((BaseObject)process.Object).DataName)
					{
						case "AKUZ.ROUTE_TO_DOCTOR_INSPECTION":
							var route = (ROUTE_TO_DOCTOR_INSPECTION)process.Object;
							
							// Lists every attribute Route_To_Remote_Direction and the email text
							// read, so one fetch loads them all up front.
							var fa = new PathsCollection();
							fa.Add(new Path(ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaCode));
							fa.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaName));
							fa.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaAnamnesisMorbi));
							fa.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaComplaint));
							fa.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaObjectiveStatus));
							fa.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaRegistryPhones));
							fa.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex));
							fa.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
							fa.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
							fa.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
							fa.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaLastName));
							fa.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFirstName));
							fa.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFatherName));
							fa.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR.Entities.EHR_RUS_MDP365.siaIdEHR));
							fa.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
							fa.Add(new Path(MEDICAL_RECORD.siaRecordDate));
							fa.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
							fa.Add(new Path(ROUTE_RECORD.sichAidType));
							fa.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.sipEhrRusCncm76clke));
							fa.Add(new Path(PRESCRIPTION_RECORD.siaMkb));
							fa.Add(new Path(PRESCRIPTION_RECORD.siaDiagnosis));
							fa.Add(new Path(PRESCRIPTION_RECORD.siaStudyPurpose));
							fa.Add(new Path(PRESCRIPTION_RECORD.siaRefferalComment));
							fa.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientJobs, PATIENT_JOB.siaWorkPlace));
							fa.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientJobs, PATIENT_JOB.siaOccupation));
							fa.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaName));
							fa.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
							fa.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BaseObject.SSDisplayName));
							fa.Add(new Path(ROUTE_RECORD.sichRecType));
							fa.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrTemplate, FILE.siaEncoding));
							fa.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.silCardNoteFile));

							route.FetchAttributes = fa;
							// The fetch has to come before Route_To_Remote_Direction, which reads
							// patient, worker, division, card-note and classifier data through
							// these paths.
							route.Fetch(false);

							DataObject result = Route_To_Remote_Direction(route);

							// The address comes from the process parameter; a null or badly formed
							// value makes InformViaEmail return an error text without sending
							// anything.
							string userEmail = process.GetParameterValue("UserEmail") as string;
							string emailText = $"Время создания заявки: {LocalConfiguration.GetDateTime()}\r\n" +
											   $"ФИО врача и должность создавшего заявку: {route.Post.Worker.FIO.Value}\r\n" +
											   $"Наименование филиала МО, в котором работает лечащий врач: {route.Post.Division.Branch.DisplayName}\r\n" +
											   $"Тип обращения: {route.GetAttributeAsString(ROUTE_RECORD.sichRecType)}";
							// The email is sent after the direction attempt whatever its outcome,
							// with the subject built from the route's aid type.
							InformViaEmail(userEmail, emailText, $"Заявка на телеконсультацию {route.GetAttributeAsString(ROUTE_RECORD.sichAidType)}");

							// The result, success or error object alike, is serialized in XML
							// format V1 as the process output.
							output = DataObject.Serialize(result, DataObject.XmlVersion.V1);
							break;
						// This branch only fetches the performing doctor's name and sends a
						// closing notice email; it leaves output null.
						case "AKUZ.MEDICAL_EXAMINATION_MAIN":
							var me = (MEDICAL_EXAMINATION)process.Object;

							var fa2 = new PathsCollection();
							fa2.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));

							me.FetchAttributes = fa2;
							me.Fetch(false);
							
							string userEmail2 = process.GetParameterValue("UserEmail") as string;
							string emailText2 = $"Уведомление о закрытии заявки\r\n" +
											   $"Время закрытия: {LocalConfiguration.GetDateTime()}\r\n" +
											   $"ФИО врача, выполнившего заявку: {me.Post.Worker.FIO.Value}\r\n" +
											   $"Результат уведомления лечащего врача: Отправлено";
							InformViaEmail(userEmail2, emailText2);
							break;
					}
					break;
				case "ReturnToInitiatorProcess":
					// Handles a remote direction whose result is ready: the route is updated
					// first, then every email configured for the initiator gets a closing notice.
					var rd = (REMOTE_DIRECTION)process.Object;
					// Return_Result_To_Initiator fetches its own attribute, so this call is safe
					// to make before the wider fetch below.
					output = DataObject.Serialize(Return_Result_To_Initiator(rd), DataObject.XmlVersion.V1);

					// Replaces the fetch list so the initiator and the history entries with their
					// state, time, worker name and speciality are loaded in one fetch.
					rd.FetchAttributes = new PathsCollection(new Path(REMOTE_DIRECTION.siaInitiator));
					rd.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteDirectionHistoryEntrys, REMOTE_DIRECTION_HISTORY_ENTRY.sichState));
					rd.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteDirectionHistoryEntrys, REMOTE_DIRECTION_HISTORY_ENTRY.siaCreationDateTime));
					rd.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteDirectionHistoryEntrys, REMOTE_DIRECTION_HISTORY_ENTRY.sipPost, POST.sipWorker, WORKER.siaFIO));
					rd.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteDirectionHistoryEntrys, REMOTE_DIRECTION_HISTORY_ENTRY.sipPost, RESOURCE.sipSpeciality));

					rd.Fetch(false);

					// Orders history entries by creation time with the single flag given, so the
					// loop below takes the first Completed entry in that order.
					rd.RemoteDirectionHistoryEntrys.Sort(
						new LexemList(REMOTE_DIRECTION_HISTORY_ENTRY.siaCreationDateTime),
						new bool[] { false });

					// If no entry is Completed, lastState stays null and the doctor's name and
					// speciality in the email body come out empty.
					REMOTE_DIRECTION_HISTORY_ENTRY lastState = null;
					foreach(REMOTE_DIRECTION_HISTORY_ENTRY entry in rd.RemoteDirectionHistoryEntrys)
					{
						if(entry.State.Value == (int)REMOTE_DIRECTION_STATE.Completed)
						{
							lastState = entry;
							break;
						}
					}
					// Finds user configs of the initiator that may hold an email setting;
					// candidates are narrowed in SQL and then confirmed by parsing the XML.
					var q= new Query(USER_CONFIG._Entity);

					var c = new Criteria();
					var orByConfigType = new Criteria(ConditionType.Or);

					//  Старые конфиги записываются со значением null, новые - с 0
					orByConfigType.Add(new Criterion(new Path(USER_CONFIG.sichUserConfigType), new ConstOperand(null)));
					// Both null and the USER_SETTINGS value are accepted, as the comment above
					// explains for older and newer configs.
					orByConfigType.Add(new Criterion(new Path(USER_CONFIG.sichUserConfigType), new ConstOperand((int)USER_SETTINGS_TYPE.USER_SETTINGS)));

					c.Add(orByConfigType);
					// The LIKE pattern is "%UserEmail%", since nameof yields the bare member name;
					// it only preselects configs that mention the key somewhere.
					c.Add(new Criterion(USER_CONFIG.siaConfigValue, 
						new ConstOperand($"%{nameof(AKUZ.Entities.USERS.UserEmail)}%"),
						CriterionOperator.Like));
					// Links config to user to post and compares the post's resource ID with the
					// direction's Initiator, which Route_To_Remote_Direction filled from the
					// route's post.
					c.Add(new Criterion(new Path(USER_CONFIG.sipUserID, new StepAs("AKUZ.USERS"), AKUZ.Entities.USERS.sipPost, RESOURCE.siaResourceID),
						new ConstOperand(rd.Initiator.Value)));

					q.Condition = c;

					// Only the config XML and the worker's name are returned; nothing else on the
					// config is read below.
					var returnAttributes = new PathsCollection();
					returnAttributes.Add(USER_CONFIG.siaConfigValue);
					returnAttributes.Add(new Path(USER_CONFIG.sipUserID, new StepAs("AKUZ.USERS"), AKUZ.Entities.USERS.sipPost, POST.sipWorker, WORKER.siaFIO));

					q.ReturnAttributes = returnAttributes;

					var results = q.Run();

					// выбить все конфиги с настройкой ящика
					foreach (BaseObject userConfig in results)
					{
						var config = (USER_CONFIG)userConfig;
						// email is declared for each config, so a value found in one config is not carried over to later configs.
						var email = String.Empty;
						// получить значение конфига по ключу "UserEmail"
						var user = (AKUZ.Entities.USERS)config.UserID;
						var configValue = config.ConfigValue.Value;
						if (!string.IsNullOrEmpty(configValue))
						{
							// The config value is parsed as a whole XML document with DTD
							// processing prohibited, so a document that declares a DTD throws.
							var reader = new XmlTextReader(
								configValue, XmlNodeType.Document, null);
							reader.DtdProcessing = DtdProcessing.Prohibit;
							try
							{
								reader.Read();

								while (!reader.EOF)
								{
									// Scans forward node by node until the first Section element
									// whose Name attribute is UserEmail, then stops reading.
									if (reader.IsStartElement("Section") && reader.GetAttribute("Name") == nameof(AKUZ.Entities.USERS.UserEmail))
									{
										// The section's inner XML is itself a string serialized by
										// XmlSerializer, so it is parsed a second time to get the
										// plain address.
										email = reader.ReadInnerXml();
										var serializerForValue = new XmlSerializer(typeof(string));
										using (var innerReader = new XmlTextReader(email, XmlNodeType.Document, null) { DtdProcessing = DtdProcessing.Prohibit })
										{
											email = (string)serializerForValue.Deserialize(innerReader);
										}
										break;
									}
									reader.Read();
								}
							}
							finally
							{
								// Runs whether or not parsing threw; an exception still propagates
								// out of Prepare after the reader is closed.
								reader?.Close();
							}

							// Each config that yields an address triggers a separate
							// SendMailNotificationProcess, so a user with several matching configs
							// receives several emails.
							if (!string.IsNullOrEmpty(email))
							{
								//отправить уведомление
								Process mailProcess = new Process("SendMailNotificationProcess");
								string body = $"Уведомление о закрытии заявки\r\n" +
											  $"Время закрытия: {LocalConfiguration.GetDateTime()}\r\n" +
											  $"ФИО врача, выполнившего заявку: {lastState?.Post.Worker.FIO.Value}\r\n" +
											  $"Cпециальность врача, закрывшего заявку: {lastState?.Post.Speciality.DisplayName}";

								// An empty subject makes InformViaEmail keep its default subject
								// line.
								mailProcess.SetParameterValue("subject", string.Empty);
								mailProcess.SetParameterValue(message, body);
								mailProcess.SetParameterValue("address", email);
								mailProcess.Run();
							}
						}
					}
					break;
				case "TelemedicineCancelProcess":
					// Flattens the cancel entity into a DataObject first; an unsupported data name
					// comes back as a TelemedicineCDAError object.
					var processObject = Cancel_to_DataObject((BaseObject)process.Object);
					// On that error object the case breaks with output still null, so
					// processOutput gets no entry for this process.
					if(processObject.Name == "TelemedicineCDAError")
						break;
					output = DataObject.Serialize(CancelTeleconsultation(processObject), DataObject.XmlVersion.V1);
					break;
				case "TelemedStatusRequestProcess":
					// For this process the process object itself is the external Guid, not an
					// entity.
					Guid externalId = (Guid)process.Object;
					output = GetTelemedStatusRequest(externalId);
					break;
				case "CloseTelemedAppointmentRequestProcess":
					// SendResultRequest does not check the client itself, so the check is made
					// here before it is called.
					if(restClient == null)
						throw new Exception("TelemedicineHolder - Не удалось создать подключение к сервису(См. лог сервера)!");

					// The appointment ID comes in the ID parameter and is cast straight to Guid.
					Guid id = (Guid)process.GetParameterValue("ID");
					output = SendResultRequest(id);
					break;
				case "SendMailNotificationProcess":
					// Reads the message, subject and address parameters set by the
					// ReturnToInitiatorProcess branch above.
					var messageText = (string)process.GetParameterValue(TelemedicineHolder.message);
					var subject = (string)process.GetParameterValue("subject");
					InformViaEmail((string)process.GetParameterValue("address"), messageText, subject);
					break;
				default:
					// Unknown process names produce a serialized error object instead of an
					// exception.
					DataObject error = DataObject.GetNewInstance("TelemedicineCDAError");
					error.SetString(TelemedicineHolder.message, $"Неизвестная команда холдера телемедицины: {process.Name}");
					output = DataObject.Serialize(error, DataObject.XmlVersion.V1);
					break;
			}

			// Branches that set no output leave processOutput untouched for this process.
			if(output != null)
				processOutput[process] = output;
		}

		#region Parsing objects
		/// <summary>
		/// Парсит Заявку на консультацию в DataObject для создания удаленного направления
		/// </summary>
		/// <param name="route"></param>
		/// <returns></returns>
		public DataObject Route_To_Remote_Direction(ROUTE_TO_DOCTOR_INSPECTION route)
		{
			// Any exception inside is turned into a TelemedicineCDAError object with the exception
			// message, so callers always get a DataObject back.
			try
			{
				// A new REMOTE_DIRECTION instance is filled from the fetched route and saved only
				// after every validation passes.
				REMOTE_DIRECTION rd = (REMOTE_DIRECTION)BaseObject.GetInstance(REMOTE_DIRECTION._Entity, true);
				
				// Validation problems are gathered here rather than thrown, so several missing
				// links can be reported in one message.
				StringBuilder validationError = new StringBuilder();
				
				var enumHolder = _enumHolder.Get<BaseEnumHolder>();

				LpuSettingsHolder lpuSetHolder = _lpuSettingsHolder.Get<LpuSettingsHolder>();
				// The performer LPU's code is looked up in the LPU settings holder; when it is
				// absent, this assignment is skipped.
				if(lpuSetHolder.Contains(route.PerformerLpu.Code.Value))
				{
					rd.Lpu = lpuSetHolder[route.PerformerLpu.Code.Value].LpuMain;
				}
				rd.Initiator.Value = route.Post.ResourceID.Value;
				rd.DivisionText.Value = route.Post.Division.Name.Value;
				rd.InitialDirectionID.Value = route.MedicalRecordID.Value;

				// Only the linked records that are MEDICAL_EXAMINATION are used; with several, the
				// last one enumerated sets anamnesis, complaints and objective status.
				foreach(MEDICAL_RECORD_RELATIONSHIP relationship in route.Relationships)
				{
					MEDICAL_EXAMINATION medicalEx = relationship.MedicalRecordLink as MEDICAL_EXAMINATION;
					if(medicalEx != null)
					{
						rd.Anamnesis.Value = medicalEx.AnamnesisMorbi.Value;
						rd.Complaints.Value = medicalEx.Complaint.Value;
						rd.ObjectiveStatus.Value = medicalEx.ObjectiveStatus.Value;
					}
				}

				rd.DivisionPhone.Value = route.Post.Division.Branch.RegistryPhones.Value;

				// A new direction starts as Created and not accepted; the history entry added
				// before saving records Sended.
				rd.PerfomingState.Value = (int)REMOTE_DIRECTION_STATE.Created;
				rd.IsAccepted.Value = false;
				rd.Sex = route.AmbulanceEvent.AmbulanceCard.Patient.Sex;

				rd.CreationDateTime.Value = LocalConfiguration.GetDateTime();
				rd.DirectionType.Value = (int)DirectionType.Send;

				// Director, purpose and document type are taken from the enum holder by enum name
				// and fixed code.
				rd.Director = enumHolder["Director", 15, null];

				rd.Perpose = enumHolder["DirectionPerpose", 2, null];

				rd.DocType = enumHolder["DocType", 99, null];
				rd.LastName.Value = route.AmbulanceEvent.AmbulanceCard.Patient.LastName.Value;
				rd.FirstName.Value = route.AmbulanceEvent.AmbulanceCard.Patient.FirstName.Value;
				rd.FatherName.Value = route.AmbulanceEvent.AmbulanceCard.Patient.FatherName.Value;
				// Joins last, first and father name with spaces; a null father name leaves a
				// trailing space, e.g. "Last First ".
				rd.DirectionDoctor.Value = $"{route.Post.Worker.LastName.Value} {route.Post.Worker.FirstName.Value} {(route.Post.Worker.FatherName.IsNull ? "" : route.Post.Worker.FatherName.Value)}";

				rd.DirectionDoctorCode.Value = route.Post.PostType.EhrRusMdp365.IdEHR.Value.ToString();

				// The directing organisation is found by the OID stored in the local
				// configuration's LPU link to the classifier.
				var directorLpuOid = LocalConfiguration.LpuSettings.LpuMain.EhrRusMdr308.oid.Value;
				Query directorLpuQuery = new Query(LPU_MAIN._Entity);
				
				var directorLpuAttributes = new PathsCollection();
				directorLpuAttributes.Add(LPU_MAIN.siaCode);

				directorLpuQuery.ReturnAttributes = directorLpuAttributes;

				Criteria directorLpuCriteria = new Criteria();
				directorLpuCriteria.Add(new Criterion(
					new Path(LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid),
					new ConstOperand(directorLpuOid)));
				directorLpuQuery.Condition = directorLpuCriteria;

				// One match is taken directly; several matches are narrowed by LPU code; none is
				// recorded as a missing-link validation error.
				var lpuMains = directorLpuQuery.Run();

				// Обычно в системе только одна МО с таким OID, но их может быть несколько,
				// тогда МО выбирается по коду МО филиала
				if(lpuMains.Count == 1)
				{
					rd.DirectorLpu = (LPU_MAIN)lpuMains[0];
				}
				else if(lpuMains.Count > 0)
				{
					// Example: two LPUs share the OID with codes A and B and the doctor's branch
					// belongs to the LPU with code B, so the one with code B is picked.
					var branchLpuCode = route.Post.Division.Branch.LpuMain.Code.Value;

					foreach(LPU_MAIN lpu in lpuMains)
					{
						if(lpu.Code.Value == branchLpuCode)
						{
							rd.DirectorLpu = lpu;
							break;
						}
					}

					// DirectorLpu stays null only if no LPU with the OID had the branch's code.
					if(rd.DirectorLpu == null)
					{
						validationError.AppendLine($"Нашлось несколько МО по OID, однако по Коду МО не нашлось");
					}

				}
				else
				{
					validationError.AppendLine("Не установлена связь между организацией-направителем и справочником ЕИП России");
				}

				// A route without a record date falls back to the current local time.
				rd.DirectionDate.Value = route.RecordDate.IsNull ? LocalConfiguration.GetDateTime() : route.RecordDate.Value;
				rd.Birthday.Value = route.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value;

				// This assignment takes the place of any value set from the LPU settings above; a
				// null performer adds a validation error.
				rd.Lpu = route.PerformerLpu;

				if(rd.Lpu == null)
				{
					validationError.AppendLine("Не установлена связь между организацией-исполнителем и справочником ЕИП России");
				}

				// The route's aid type value is carried over as the direction's priority.
				rd.Priority.Value = route.AidType.Value;

				// The speciality classifier link is required; without it a validation error is
				// added.
				rd.EhrRusCncm76clke = route.EhrRusCncm76clke;
				if(rd.EhrRusCncm76clke == null)
				{
					validationError.AppendLine("Для специальности врача не задана связь с Классификатором медицинских специальностей (ИЭМК)!");
				}


				rd.Mkb.Value = route.Mkb.Value;
				rd.Diagnosis.Value = route.Diagnosis.Value;
				// Joins study purpose and referral comment with a newline; e.g. purpose "A" and
				// comment "B" give "A" newline "B", and a null purpose gives just a newline then
				// "B".
				rd.MoreInfo.Value = $"{(route.StudyPurpose.IsNull ? String.Empty : route.StudyPurpose.Value)}{(route.RefferalComment.IsNull ? String.Empty : $"{Environment.NewLine}{route.RefferalComment.Value}")}";

				string workPlace = null;
				// Only the first patient job is used, formatted as "place (occupation)"; a null
				// occupation yields "place ()".
				foreach(PATIENT_JOB job in route.AmbulanceEvent.AmbulanceCard.Patient.PatientJobs)
				{
					workPlace = $"{job.WorkPlace.Value} ({(job.Occupation.IsNull ? String.Empty : job.Occupation.Value)})";
					break;
				}
				// A patient with no jobs gets the social status name as the work place.
				if(workPlace == null)
				{
					workPlace = route.AmbulanceEvent.AmbulanceCard.Patient.SocialStatus.Name.Value;
				}
				rd.WorkPlace.Value = workPlace;

				#region ICLDevice
				//  Брать данные ICL_DEVICE_RESEARCH не из связей направления базового ПО, а из обращения для консультации
				Query deviceQuery = new Query(ROUTE_TO_DOCTOR_INSPECTION._Entity);
				// Reloads the source route by its medical record ID to read its device research,
				// parameters and files, with all attributes of each.
				deviceQuery.Top = 1;

				deviceQuery.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(rd.InitialDirectionID.Value));

				var deviceAttributes = new PathsCollection();
				deviceAttributes.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.sicIclDeviceResearchs, Step.All));
				deviceAttributes.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.sicIclDeviceResearchs, ICL_DEVICE_RESEARCH.sicIclResearchParams, Step.All));
				deviceAttributes.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.sicIclDeviceResearchs, ICL_DEVICE_RESEARCH.sicIclResearchFiles, Step.All));
				deviceAttributes.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.sicRouteRecordFiles, Step.All));

				deviceQuery.ReturnAttributes = deviceAttributes;

				QueryResult devices = deviceQuery.Run();
				
				// Each research, its parameters and its files, plus the route's own files, are
				// copied as new children of the direction.
				if(devices.Count > 0)
				{
					var deviceRoute = (ROUTE_TO_DOCTOR_INSPECTION)devices[0];
					foreach(ICL_DEVICE_RESEARCH sourceDev in deviceRoute.IclDeviceResearchs)
					{
						var dev = (ICL_DEVICE_RESEARCH)rd.IclDeviceResearchs.AddNewChild();
						dev.ProcedureCode.Value = sourceDev.ProcedureCode.Value;
						dev.ProcedureDateTime.Value = sourceDev.ProcedureDateTime.Value;
						foreach(ICL_RESEARCH_PARAM sourceParam in sourceDev.IclResearchParams)
						{
							dev.AddResearchParam(sourceParam.ParamName.Value, sourceParam.ParamUnits.Value, sourceParam.ParamValue.Value);
						}
						foreach(ICL_RESEARCH_FILE sourceFile in sourceDev.IclResearchFiles)
						{
							var file = (ICL_RESEARCH_FILE)dev.IclResearchFiles.AddNewChild();
							// Content is passed as a byte array; a content value of another type
							// becomes null through the as cast.
							file.SetContent(sourceFile.Content.Value as byte[]);
							file.Name.Value = sourceFile.Name.Value;
						}
					}
					foreach(ROUTE_RECORD_FILE sourceFile in deviceRoute.RouteRecordFiles)
					{
						var file = (REMOTE_DIRECTION_FILE)rd.RemoteDirectionFiles.AddNewChild();
						file.SetContent(sourceFile.Content.Value as byte[]);
						file.Name.Value = sourceFile.Name.Value;
					}
				}
				#endregion

				// Any gathered validation error returns an error object before saving, so nothing
				// of the new direction is stored.
				if (validationError.Length > 0)
				{
					DataObject o1 = DataObject.GetNewInstance("TelemedicineCDAError");
					o1.SetString(TelemedicineHolder.message, $"Ошибки при создании заявки на телеконсультацию {validationError.ToString()}");
					return o1;
				}
				
				// The loop does not break, so the last card note whose CDA document has that type
				// sets RouteCardNoteId.
				foreach (CARD_NOTE cardNote in route.CardNotes)
				{
					if (cardNote.CdaDocument is CDA_REF_HOSP_REAHAB_EXAM_CONS)
					{
						rd.RouteCardNoteId.Value = cardNote.MedicalRecordID.Value;
					}
				}
				// The success object carries the direction's ID and number, read from rd before
				// Save.
				DataObject o = DataObject.GetNewInstance("TelemedicineRouteCDASuccess");
				o.SetGuid("DirectionID", rd.DirectionID.Value);
				o.SetString("Number", rd.Number.Value.ToString());

				#region История
				// Adds one history entry in state Sended, tied to the same LPU as the direction.
				var historyEntry = (REMOTE_DIRECTION_HISTORY_ENTRY)rd.RemoteDirectionHistoryEntrys.AddNewChild();
				historyEntry.State.Value = (int)REMOTE_DIRECTION_STATE.Sended;
				historyEntry.LpuMain = rd.Lpu;
				#endregion

				// One save stores the direction with its copied research, files and history entry.
				rd.Save();

				return o;
			}
			catch(Exception ex)
			{
				DataObject o = DataObject.GetNewInstance("TelemedicineCDAError");
				o.SetString(TelemedicineHolder.message, $"Ошибка при создании заявки на телеконсультацию {ex.Message}");
				return o;
			}
		}

		/// <summary>
		/// Парсит Удаленное направление в DataObject для создания обращения, содержащего результаты телемедицинской консультации
		/// </summary>
		/// <param name="rd"></param>
		/// <returns></returns>
		public static DataObject Return_Result_To_Initiator(REMOTE_DIRECTION rd)
		{
			// Fetches the result card note ID, then writes it onto the route that refers to this
			// direction, and reports success or an error as a DataObject.
			try
			{
				rd.FetchAttributes = new PathsCollection();
				rd.FetchAttributes.Add(new Path(REMOTE_DIRECTION.siaResultCardNoteID));
				rd.Fetch(false);

				Query query = new Query(ROUTE_TO_DOCTOR_INSPECTION._Entity);
				query.Top = 1;

				Criteria c = new Criteria();
				// The route is matched by its RemoteDirectionID equal to this direction's
				// DirectionID; only the first match is used.
				c.Add(new Criterion(new Path(ROUTE_TO_DOCTOR_INSPECTION.siaRemoteDirectionID),
					new ConstOperand(rd.DirectionID.Value)));
				query.Condition = c;

				QueryResult results = query.Run();
				if(results.Count > 0)
				{
					ROUTE_TO_DOCTOR_INSPECTION route = (ROUTE_TO_DOCTOR_INSPECTION)results[0];

					// The route gets the conclusion card note, moves to SubmittedToBaseSoftware
					// and has IsReaded reset to false before saving.
					route.ConclusionCardNoteId.Value = rd.ResultCardNoteID.Value;
					route.ProcessingState.Value = (int)ROUTE_STATE.SubmittedToBaseSoftware;
					route.IsReaded.Value = false;

					route.Save();

					return DataObject.GetNewInstance("TelemedicineResultCDASuccess");
				}
				else
				{
					DataObject dErr = DataObject.GetNewInstance("TelemedicineCDAError");
					dErr.SetString(TelemedicineHolder.message, $"Не найдено исходное обращение");
					return dErr;
				}

			}
			catch(Exception ex)
			{
				DataObject o = DataObject.GetNewInstance("TelemedicineCDAError");
				// Unlike the route parser, this error text uses the full exception string, stack
				// trace included.
				o.SetString(TelemedicineHolder.message, $"Ошибка при возвращении результата телеконсультации: {ex.ToString()}");
				return o;
			}
		}
		#endregion

		#region Cancel
		/// <summary>
		/// Loads the cancel entity's date, reason, responsible post, source and linked direction
		/// ID, and copies them into a flat TelemedicineCancelProcess DataObject.
		/// </summary>
		public static DataObject Cancel_to_DataObject(BaseObject obj)
		{
			DataObject dataObject;

			switch (obj.DataName)
			{
				case "AKUZ.ROUTE_RECORD_CANCEL":
					{
						ROUTE_RECORD_CANCEL rrCancel = (ROUTE_RECORD_CANCEL)obj;

						PathsCollection paths = new PathsCollection();
						paths.Add(ROUTE_RECORD_CANCEL.siaCancelDate);
						paths.Add(ROUTE_RECORD_CANCEL.siaCancelReason);
						paths.Add(ROUTE_RECORD_CANCEL.siaResponsiblePost);
						paths.Add(ROUTE_RECORD_CANCEL.sichCancelSource);
						// Steps from the route cancel to its route, read as
						// ROUTE_TO_DOCTOR_INSPECTION, to get the remote direction ID that
						// identifies the opposite side.
						paths.Add(new Path(
							ROUTE_RECORD_CANCEL.sipRouteRecord, 
							new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity), 
							ROUTE_TO_DOCTOR_INSPECTION.siaRemoteDirectionID));
						rrCancel.FetchAttributes = paths;
						rrCancel.Fetch(false);

						dataObject = DataObject.GetNewInstance("TelemedicineCancelProcess");
						dataObject.SetString(DataName, obj.DataName);
						dataObject.SetDateTime("CancelDate", rrCancel.CancelDate.Value);
						dataObject.SetString("CancelReason", rrCancel.CancelReason.Value);
						dataObject.SetString("ResponsiblePost", rrCancel.ResponsiblePost.Value);
						dataObject.SetInt("CancelSource", rrCancel.CancelSource.Value);
						// For a route-side cancel, DirectionID is the linked remote direction's
						// ID, which CancelTeleconsultation then uses to find that direction.
						dataObject.SetGuid("DirectionID", ((ROUTE_TO_DOCTOR_INSPECTION)rrCancel.RouteRecord).RemoteDirectionID.Value);

						break;
					}
				case "AKUZ.REMOTE_DIRECTION_CANCEL":
					{
						REMOTE_DIRECTION_CANCEL rdCancel = (REMOTE_DIRECTION_CANCEL)obj;

						PathsCollection paths = new PathsCollection();
						paths.Add(REMOTE_DIRECTION_CANCEL.siaCancelDate);
						paths.Add(REMOTE_DIRECTION_CANCEL.siaCancelReason);
						paths.Add(REMOTE_DIRECTION_CANCEL.siaResponsiblePost);
						paths.Add(REMOTE_DIRECTION_CANCEL.sichCancelSource);
						paths.Add(new Path(
							REMOTE_DIRECTION_CANCEL.sipRemoteDirection,
							new StepAs(REMOTE_DIRECTION._Entity),
							DIRECTION_BASE.siaDirectionID));
						rdCancel.FetchAttributes = paths;
						rdCancel.Fetch(false);

						dataObject = DataObject.GetNewInstance("TelemedicineCancelProcess");
						dataObject.SetString(DataName, obj.DataName);
						dataObject.SetDateTime("CancelDate", rdCancel.CancelDate.Value);
						dataObject.SetString("CancelReason", rdCancel.CancelReason.Value);
						dataObject.SetString("ResponsiblePost", rdCancel.ResponsiblePost.Value);
						dataObject.SetInt("CancelSource", rdCancel.CancelSource.Value);
						// For a direction-side cancel, DirectionID is the remote direction's own
						// ID, matched later against routes' RemoteDirectionID.
						dataObject.SetGuid("DirectionID", rdCancel.RemoteDirection.DirectionID.Value);


						break;
					}
				// The error object is returned to Prepare, which checks its name and writes no
				// output.
				default:
					dataObject = DataObject.GetNewInstance("TelemedicineCDAError");
					dataObject.SetString(message, $"Ошибка отмены заявки на телеконсультацию: Нет обработчика для объекта {obj.DataName}");
					break;
			}
			return dataObject;
		}

		/// <summary>
		/// Отменяет телемедицинское взаимодействие
		/// </summary>
		/// <param name="processObject">DataObject процесса отмены взаимодействия</param>
		/// <returns></returns>
		public static DataObject CancelTeleconsultation(DataObject processObject)
		{
			// Applies a cancel to the opposite side: a route cancel creates a direction cancel,
			// and a direction cancel creates a route cancel.
			DataObject output;

			switch (processObject.GetString(DataName))
			{
				case "AKUZ.ROUTE_RECORD_CANCEL":
					Guid directionId = processObject.GetGuid("DirectionID");
					Query query = new Query(REMOTE_DIRECTION._Entity);
					query.Top = 1;

					Criteria criteria = new Criteria();
					criteria.Add(new Criterion(DIRECTION_BASE.siaDirectionID, new ConstOperand(directionId)));
					// Besides the ID, the query puts a condition on the direction's cancel link;
					// with no match, the error reports "not found or already cancelled".
					criteria.Add(new Criterion(REMOTE_DIRECTION.silRemoteDirectionCancel, new BaseObjectOperand("AKUZ.REMOTE_DIRECTION_CANCEL")));

					query.Condition = criteria;

					QueryResult queryResult = query.Run();

					if (queryResult.Count > 0)
					{
						REMOTE_DIRECTION rd = (REMOTE_DIRECTION)queryResult[0];

						// The cancel object is created in the same apartment as the found
						// direction, and saving the direction stores the pair.
						REMOTE_DIRECTION_CANCEL rdCancel = (REMOTE_DIRECTION_CANCEL)rd.Apartment.GetInstance(REMOTE_DIRECTION_CANCEL._Entity, true);
						rdCancel.CancelDate.Value = processObject.GetDateTime("CancelDate");
						rdCancel.CancelReason.Value = processObject.GetString("CancelReason");
						rdCancel.ResponsiblePost.Value = processObject.GetString("ResponsiblePost");
						rdCancel.CancelSource.Value = processObject.GetInt("CancelSource");
						rd.RemoteDirectionCancel = rdCancel;

						rd.Save();

						output = DataObject.GetNewInstance("TelemedicineCancelSuccess");
					}
					else
					{
						output = DataObject.GetNewInstance("TelemedicineCDAError");
						output.SetString(message, "Удаленное направление не найдено или уже отменено");
					}
					break;
				case "AKUZ.REMOTE_DIRECTION_CANCEL":
					Guid directionId2 = processObject.GetGuid("DirectionID");
					Query query2 = new Query(ROUTE_TO_DOCTOR_INSPECTION._Entity);
					query2.Top = 1;

					Criteria criteria2 = new Criteria();
					criteria2.Add(new Criterion(ROUTE_TO_DOCTOR_INSPECTION.siaRemoteDirectionID, new ConstOperand(directionId2)));
					// Same pattern as above on the route side, with a condition on the route's
					// cancel link.
					criteria2.Add(new Criterion(ROUTE_RECORD.silRouteRecordCancel, new BaseObjectOperand("AKUZ.ROUTE_RECORD_CANCEL")));

					query2.Condition = criteria2;

					QueryResult queryResult2 = query2.Run();

					if (queryResult2.Count > 0)
					{
						ROUTE_TO_DOCTOR_INSPECTION route = (ROUTE_TO_DOCTOR_INSPECTION)queryResult2[0];

						ROUTE_RECORD_CANCEL rrCancel = (ROUTE_RECORD_CANCEL)route.Apartment.GetInstance(ROUTE_RECORD_CANCEL._Entity, true);
						rrCancel.CancelDate.Value = processObject.GetDateTime("CancelDate");
						rrCancel.CancelReason.Value = processObject.GetString("CancelReason");
						rrCancel.ResponsiblePost.Value = processObject.GetString("ResponsiblePost");
						rrCancel.CancelSource.Value = processObject.GetInt("CancelSource");
						route.RouteRecordCancel = rrCancel;

						// The cancelled route is also marked unread and moved to the Cancelled
						// processing state.
						route.IsReaded.Value = false;
						route.ProcessingState.Value = (int)ROUTE_STATE.Cancelled;

						route.Save();

						output = DataObject.GetNewInstance("TelemedicineCancelSuccess");
					}
					else
					{
						output = DataObject.GetNewInstance("TelemedicineCDAError");
						output.SetString(message, "Исходное направление не найдено или уже отменено");
					}
					break;
				default:
					output = DataObject.GetNewInstance("TelemedicineCDAError");
					output.SetString(message, $"Ошибка сохранения отмены заявки на телеконсультацию: Нет обработчика для объекта {processObject.GetString(DataName)}");
					break;
			}
			
			return output;
		}
		#endregion

		/// <summary>
		/// Queries the service by external ID and formats the first returned record as Russian text
		/// with creation date, scheduled time and status.
		/// </summary>
		public string GetTelemedStatusRequest(Guid externalId)
		{
			if (restClient == null)
				throw new Exception("TelemedicineHolder - Не удалось создать подключение к сервису(См. лог сервера)!");

			var token = CI.GetParameterValue("TCAuthorizationToken");

			// A GET to the service root with externalId in the query string; the response is
			// expected to be a JSON array.
			var request = new RestRequest($"/?externalId={externalId}", Method.Get);
			request.AddHeader("Cache-Control", "no-cache");
			request.AddHeader("charset", "UTF-8");
			// The bearer token is read from the holder parameter TCAuthorizationToken on every
			// call.
			request.AddHeader("Authorization", "Bearer " + token);

			RestResponse restResponse = restClient.Execute(request);

			if(restResponse.IsSuccessful)
			{
				// An empty array gives Count 0 and the "not found" text; only element 0 is ever
				// used.
				List<ResponseObject> ro = JsonConvert.DeserializeObject<List<ResponseObject>>(restResponse.Content);

				if (ro.Count > 0)
				{
					ResponseObject responseObject = ro[0];

					string status;

					// Three known statuses are translated to Russian; any other status string is
					// shown as received.
					switch (responseObject.status)
					{
						case "CANCELLED":
							status = "Отменена";
							break;
						case "APPROVED":
							status = "Подтверждена";
							break;
						case "COMPLETED":
							status = "Завершена";
							break;
						default:
							status = responseObject.status;
							break;
					}

					return $"Дата создания: {responseObject.createdDate}\r\n" +
						$"Запись на время: {responseObject.scheduleDate}\r\n" +
						$"Статус консультации: {status}";
				}

				return "Запись не найдена в системе";
			}
			else
			{
				// A failed response produces text with both the numeric and named status, e.g.
				// "404, NotFound: ".
				return $"Ошибка связи с сервером, ошибкa {(int)restResponse.StatusCode}, {restResponse.StatusCode}: ";
			}
		}

		/// <summary>
		/// Closes an appointment: looks it up by external ID, then PATCHes the first record to
		/// COMPLETED, returning a Russian result text in every case.
		/// </summary>
		public string SendResultRequest(Guid externalId)
		{
			var token = CI.GetParameterValue("TCAuthorizationToken");

			var request = new RestRequest("/?externalId=" + externalId, Method.Get);
			request.AddHeader("Cache-Control", "no-cache");
			request.AddHeader("charset", "UTF-8");
			request.AddHeader("Authorization", $"Bearer " + token);

			RestResponse restResponse = restClient.Execute(request);
			
			if(restResponse.IsSuccessful)
			{
				List<ResponseObject> ro = JsonConvert.DeserializeObject<List<ResponseObject>>(restResponse.Content);

				if(ro.Count > 0)
				{
					ResponseObject responseObject = ro[0];

					// An appointment already COMPLETED is reported as closed, and no PATCH is
					// sent.
					if (responseObject.status == "COMPLETED")
					{
						return "Запись уже закрыта!";
					}

					//  patch response
					string id = responseObject._id;

					// The PATCH body sets the status to COMPLETED and repeats the external ID,
					// serialized as JSON by AddJsonBody.
					var requestBody = new
					{
						status = "COMPLETED",
						externalId = externalId.ToString()
					};

					// The PATCH targets the service record by its own _id from the lookup, not by
					// the external ID.
					request = new RestRequest("/" + id, Method.Patch);
					request.AddHeader("Cache-Control", "no-cache");
					request.AddHeader("Content-Type", "application/json");
					request.AddHeader("charset", "UTF-8");
					request.AddHeader("Authorization", $"Bearer " + token);
					request.AddJsonBody(requestBody);

					restResponse = restClient.Execute(request);
					
					if(restResponse.IsSuccessful)
					{
						return "Успешно";
					}
					else
					{
						ErrorMessage em = null;
						// The error body is parsed on a best-effort basis; a body that fails to
						// parse leaves em null and the message part empty.
						try
						{
							em = JsonConvert.DeserializeObject<ErrorMessage>(restResponse.Content);
						}
						catch (Exception)
						{
						}

						return $"Ошибка при передаче  {restResponse.StatusCode}, {(int)restResponse.StatusCode}: {em?.message}";
					}
				}
				return "Запись не найдена в системе";
			}
			else
			{
				return $"Ошибка связи с сервером, ошибкa {(int)restResponse.StatusCode}, {restResponse.StatusCode}: ";
			}
		}

		/// <summary>
		/// Builds and sends a plain-text email and reports the outcome as a string instead of
		/// throwing.
		/// </summary>
		private static string InformViaEmail(string email, string message, string subject = "")
		{
			MailAddress mailAddress;
			try
			{
				// MailAddress rejects a null, empty or badly formed address; that case returns a
				// message and sends nothing.
				mailAddress = new MailAddress(email);
			}
			catch (Exception)
			{
				return $"Неверный формат электронной почты: '{email}'.";
			}

			MailMessage m = new MailMessage();

			// This default subject is replaced a few lines below by the subject argument only when
			// that argument is not empty.
			m.Subject = "Оповещение системы 'Телемедицина'";
			m.Body = message;
			// A fixed footer line is appended after four line breaks.
			m.Body += $"\r\n\r\n\r\n\r\nДанное сообщение сформировано системой Solrilio.";
			m.IsBodyHtml = false;
			if (!string.IsNullOrEmpty(subject))
				m.Subject = subject;

			m.To.Add(mailAddress);
			// No host or port is set here, so SmtpClient takes them from the application's mail
			// settings configuration.
			SmtpClient client = new SmtpClient();
			// SSL is switched on only when the configured port is 587 or 465.
			client.EnableSsl = client.Port == 587 || client.Port == 465;

			try
			{
				client.Send(m);
			}
			catch (Exception ex)
			{
				// Send failures are returned as "address: error message" rather than thrown.
				return $"{email}: {ex.Message}";
			}
			finally
			{
				// Client and message are disposed in finally, so this runs after both a successful
				// and a failed send.
				client.Dispose();
				m.Dispose();
			}
			return $"{email}: Успех";
		}
	}
}
