/*
 * Moves referrals in both directions between local entities and the RMIS referral and patient SOAP
 * services. The pull direction runs as GetRmisReferralsProcess. For each LPU_MAIN row with an RMIS
 * organization id, it searches referrals in a date window, fetches each unseen one with its
 * patient, and saves them as REMOTE_DIRECTION objects in one batched save. The push direction has
 * two stages: Notify reacts to a new ROUTE_TO_DIAGNOSTICS by publishing a serialized DataObject
 * through the RabbitMQ publish holder, and SendRmisReferralsProcess later receives such a message,
 * finds or creates the RMIS patient and sends the referral. Both directions read a "user|password"
 * pair from LocalConfiguration.RMIS_Credentials, and Initialize must run first so the enum and
 * publish holder components are resolved.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Extensions.BaseObject;
using PeltaNo.PatientSmartService;
using PeltaNo.ReferralService;
using RabbitMQ.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VCLib.SDProcessing;
namespace AKUZ.Server
{
	/// <summary>
	/// Advertises two process names through GetProcessKeys and one insert event through
	/// GetNotifyKeys; Prepare and Notify dispatch on those same names, so a key added on one side
	/// must be handled on the other.
	/// </summary>
	internal class RmisRemoteDirectionalIntegrationHolder : HolderBase
	{
        /// <summary>
        /// Process name for the pull direction; it is also the log category for every message
        /// written while importing.
        /// </summary>
        private const string GetRmisReferralsProcess = "GetRmisReferralsProcess";
        /// <summary>
        /// Process name for the second push stage, which consumes the message built and published
        /// in Notify.
        /// </summary>
        private const string SendRmisReferralsProcess = "SendRmisReferralsProcess";
        public RmisRemoteDirectionalIntegrationHolder()
        {
            this.Description = "Холдер интеграции направлений РМИС";
        }
        /// <summary>
        /// Set in Initialize and null before it; used to look up enumeration values for purpose,
        /// director, document type and sex when building imported referrals.
        /// </summary>
        private ComponentInfo _enumHolder;
        /// <summary>
        /// Set in Initialize; Notify publishes outgoing referral messages through it.
        /// </summary>
        private ComponentInfo _rabbitMQPublishHolder;
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);

            // Only the ComponentInfo is kept; the holder instances are fetched with Get<T>() at
            // each use.
            this._enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
            this._rabbitMQPublishHolder = info.Provider.GetComponentInfo(RabbitMQPublishHolder.Key);
        }
        public override List<ProcessKey> GetProcessKeys()
        {
            // Extends the base list so base processes stay registered; Prepare's default branch
            // hands any unmatched name back to the base.
            var result = base.GetProcessKeys();
            result.Add(new ProcessKey(GetRmisReferralsProcess));
            result.Add(new ProcessKey(SendRmisReferralsProcess));
            return result;
        }
        public override List<ProcessKey> GetNotifyKeys()
        {
            var result = base.GetNotifyKeys();
            // Subscribes to inserts of AKUZ.ROUTE_TO_DIAGNOSTICS; Notify filters again on object
            // type, NotifyStage.After and the KERNEL_INSERT name before acting.
            result.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.ROUTE_TO_DIAGNOSTICS"));
            return result;
        }
        /// <summary>
        /// Name of a column looked up at run time in the LPU_MAIN description rather than a
        /// compiled attribute; both directions stop and log when LPU_MAIN lacks it.
        /// </summary>
        private const string OrgIDParamName = "RMIS_OrganizationID";
        /// <summary>
        /// Dispatches on process.Name. The pull branch catches every exception and only logs it.
        /// The push branch records success or failure in processOutput and, on failure, asks for a
        /// one-minute loop delay.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
		{
			string name = process.Name;
			string text = name;
			switch (text)
			{
				case GetRmisReferralsProcess:
					try
					{
						// Expected as "user|password"; only the first two '|'-separated parts are
						// used, so "a|b|c" gives user "a" and password "b". A value without '|'
						// skips the whole import with a log entry.
						string credentials = AKUZ.Entities.LocalConfiguration.RMIS_Credentials;
						if (credentials != null &&
							!string.IsNullOrEmpty(credentials) &&
							credentials.Contains("|"))
						{
							var creds = credentials.Split('|');
							if (creds != null && creds.Length > 1)
							{
								// The attribute is found by name in the object description, so the
								// code works with a column that is not part of the compiled
								// entity. Its name becomes a one-step path used for the criteria,
								// the returned attributes and the value reads.
								var attrDesc = PriteTra.Common.BaseObject
									.GetObjectDescription("AKUZ.LPU_MAIN").Attributes
									.FirstOrDefault(a => a.Name.Equals(OrgIDParamName));
								if (attrDesc != null && attrDesc is IAttributeDescription attrDescr)
								{
									var path = new PriteTra.Expression.StepString(attrDescr.Name);

									Criteria criteria = new Criteria();
									criteria.Add(new Criterion(path, new ConstOperand(), true));

									Query lpuQuery = new Query("AKUZ.LPU_MAIN", criteria);
									lpuQuery.ReturnAttributes = new PathsCollection(new Path(path));

									QueryResult lpuQueryResult = lpuQuery.Run();
									// With no matching LPU rows, nothing is queried, saved or
									// logged.
									if (lpuQueryResult.Count > 0)
									{
										// Loads the numbers of all stored REMOTE_DIRECTION rows
										// once, before any service call, so referral ids imported
										// earlier can be skipped below.
										Criteria directionCriteria = new Criteria();
										directionCriteria.Add(new Criterion(AKUZ.Entities.DIRECTION_BASE.siaDirectionNumber, new ConstOperand(), true));

										var query = new Query("AKUZ.REMOTE_DIRECTION", directionCriteria);
										query.ReturnAttributes = new PathsCollection();
										query.ReturnAttributes.Add(AKUZ.Entities.DIRECTION_BASE.siaDirectionNumber);
										var directions = query.Run().ToList();
										var currDate = DateTime.Now;
										DateTime refFromDate = currDate;
										// The window starts at the RMIS_RefFromDate parameter when
										// it parses and otherwise at now, so a missing or
										// unreadable parameter limits the search to today only.
										if (!DateTime.TryParse(process.GetParameterValue<string>("RMIS_RefFromDate"), out refFromDate))
										{
											refFromDate = currDate;
										}

										// Social status with code "99" is looked up once for all
										// imported referrals; it is assigned only when exactly one
										// row comes back.
										Query socialStatusQuery = new Query("AKUZ.SOCIAL_STATUS", new Criterion(AKUZ.Entities.SOCIAL_STATUS.siaCode, new ConstOperand("99")));
										socialStatusQuery.Top = 1;
										QueryResult queryResult = socialStatusQuery.Run();

										int resultCount = 0;
										// Root of a chained save. The first referral creates it
										// and later ones are added to it, so all objects are saved
										// by a single Run after every organization is processed.
										Process saveProcess = null;

										// A failure in searchReferral itself is not caught per
										// organization. It reaches the outer catch, which also
										// drops the referrals queued so far because the save has
										// not run yet.
										foreach (AKUZ.Entities.LPU_MAIN lpu in lpuQueryResult)
										{
											var orgId = lpu.GetAttributeAsString(path);
											if (orgId != null &&
												!string.IsNullOrEmpty(orgId))
											{
												// The client is built from the WCF endpoint
												// configuration named "ReferralsPortType" and
												// disposed after each organization.
												using (ReferralsPortTypeClient client = new ReferralsPortTypeClient("ReferralsPortType"))
												{
													client.ClientCredentials.UserName.UserName = creds[0];
													client.ClientCredentials.UserName.Password = creds[1];

													var getReferralsReq = new searchReferralRequest();
													getReferralsReq.searchReferralRequest1 = new referralCriteria();
													// The Specified flags have to be set, or the XML
													// serializer leaves the date fields out of the
													// request.
													getReferralsReq.searchReferralRequest1.referralFromDateSpecified = true;
													// Both bounds are cut to the date part, so the
													// window covers whole days from refFromDate through
													// today.
													getReferralsReq.searchReferralRequest1.referralFromDate = refFromDate.Date;
													getReferralsReq.searchReferralRequest1.referralToDateSpecified = true;
													getReferralsReq.searchReferralRequest1.referralToDate = currDate.Date;
													getReferralsReq.searchReferralRequest1.receivingOrganizationId = orgId;

													var getReferralsResp = client.searchReferral(getReferralsReq);

													if (getReferralsResp?.searchReferralResponse1 != null &&
														getReferralsResp.searchReferralResponse1.Length > 0)
													{
														// The search returns only ids. Each unseen id costs
														// one getReferralById call and, when it names a
														// patient, one getPatient call.
														foreach (var directionId in getReferralsResp.searchReferralResponse1)
														{
															if (!string.IsNullOrEmpty(directionId))
															{
																// Skips ids already stored locally. The list is not
																// updated as referrals are queued, so it reflects
																// only what existed before this run.
																if (directions.Count == 0 ||
																	!directions.Exists(rd => ((REMOTE_DIRECTION)rd).DirectionNumber.Value.Equals(directionId)))
																{
																	// The per-referral try keeps one bad referral from
																	// stopping the rest. For example, a gender that
																	// int.Parse cannot read is logged with the referral
																	// and organization id, and the loop continues.
																	try
																	{
																		var directionReq = new getReferralByIdRequest()
																		{
																			getReferralByIdRequest1 = new referralId()
																			{
																				id = directionId
																			}
																		};

																		var directionResp = client.getReferralById(directionReq);

																		if (directionResp?.getReferralByIdResponse1 != null &&
																			!string.IsNullOrEmpty(directionResp.getReferralByIdResponse1.patientUid))
																		{
																			// A separate patient client is opened per referral
																			// with the same credentials.
																			using (PatientInterchangeEndPointClient patientClient = new PatientInterchangeEndPointClient("PatientInterchangeEndPointPort"))
																			{
																				patientClient.ClientCredentials.UserName.UserName = creds[0];
																				patientClient.ClientCredentials.UserName.Password = creds[1];

																				var patientResp = patientClient.getPatient(directionResp.getReferralByIdResponse1.patientUid);

																				if (patientResp?.patientCard?.patient != null)
																				{
																					// The new object gets the RMIS referral id as its
																					// number and the import time, not the referral's own
																					// date, as its date.
																					REMOTE_DIRECTION direction = (REMOTE_DIRECTION)PriteTra.Common.BaseObject.GetInstance("AKUZ.REMOTE_DIRECTION", true);
																					direction.DirectionNumber.Value = directionId;
																					direction.DirectionDate.Value = currDate;
																					// The LPU and the enum values are resolved through
																					// direction.Apartment so they match the apartment of
																					// the new object.
																					direction.Lpu = lpu.GetTheSame(direction.Apartment);
																					direction.Perpose = this._enumHolder.Get<EnumHolder>()["DirectionPerpose", 2, direction.Apartment];
																					direction.Director = this._enumHolder.Get<EnumHolder>()["Director", 15, direction.Apartment];
																					direction.DocType = this._enumHolder.Get<EnumHolder>()["DocType", 99, direction.Apartment];
																					// RMIS gender is expected to be numeric and is used
																					// directly as the code of the "Sex" enum; Notify
																					// sends the same code the other way.
																					direction.Sex = this._enumHolder.Get<EnumHolder>()["Sex", int.Parse(patientResp.patientCard.patient.gender), direction.Apartment];
																					if (queryResult.Count == 1)
																					{
																						direction.SocialStatus = ((SOCIAL_STATUS)queryResult[0]);
																					}
																					direction.LastName.Value = patientResp.patientCard.patient.lastName;
																					direction.FirstName.Value = patientResp.patientCard.patient.firstName;
																					// Middle name and birth date are copied only when
																					// RMIS supplies them; otherwise the fields stay
																					// unset.
																					if (!string.IsNullOrEmpty(patientResp.patientCard.patient.middleName))
																					{
																						direction.FatherName.Value = patientResp.patientCard.patient.middleName;
																					}
																					if (patientResp.patientCard.patient.birthDateSpecified)
																					{
																						direction.Birthday.Value = patientResp.patientCard.patient.birthDate;
																					}
																					if (saveProcess == null)
																					{
																						saveProcess = SaveProcess.Create(direction);
																					}
																					else
																					{
																						saveProcess.Add(SaveProcess.Create(direction));
																					}
																					// Counts queued referrals for the summary line
																					// logged after the save.
																					++resultCount;
																				}
																				else
																				{
																					TraceWrapper.WriteLine("Не найден пациент по идентификатору: " + directionResp.getReferralByIdResponse1.patientUid + " из направления " + directionId + " из организации " + orgId, GetRmisReferralsProcess, LogLevel.Error);
																				}
																			}
																		}
																		else
																		{
																			TraceWrapper.WriteLine("Не найдены направления по идентификатору: " + directionId + " из организации " + orgId, GetRmisReferralsProcess, LogLevel.Error);
																		}
																	}
																	catch (Exception ex)
																	{
																		TraceWrapper.WriteLine("Ошибка при обращении к сервису РМИС с запросом направлений по идентификатору " + directionId + " из организации " + orgId + ". " + ex.Message, GetRmisReferralsProcess, LogLevel.Error);
																	}
																}
															}
														}
													}
													else
													{
														TraceWrapper
															.WriteLine(string.Format("Не найдены направления в РМИС по данным критериям: RMIS_OrganizationID: {0} дата c {1} и дата по {2}",
																orgId, currDate, refFromDate), GetRmisReferralsProcess, LogLevel.Error);
													}
												}
											}
											else
											{
												TraceWrapper.WriteLine("Не установлено значение LPU_MAIN.RMIS_OrganizationID", GetRmisReferralsProcess, LogLevel.Error);
											}

										}

										// Nothing is saved when no referral was queued; otherwise
										// every new object is saved in this one run.
										if (saveProcess != null)
										{
											saveProcess.Run();
										}

										TraceWrapper
											.WriteLine(string.Format("Загружены из РМИС {0} направлений.", resultCount), GetRmisReferralsProcess, LogLevel.Error);
									}
								}
								else
								{
									TraceWrapper.WriteLine("В LPU_MAIN отсутствуует добавленная колонка RMIS_OrganizationID", GetRmisReferralsProcess, LogLevel.Error);
								}
							}
						}
						else
						{
							TraceWrapper.WriteLine("Не указан обязательный параметр RMIS_Credentials", GetRmisReferralsProcess, LogLevel.Error);
						}
					}
					catch (Exception ex)
					{
						TraceWrapper.WriteLine("Ошибка процесса загрузки данных по направлениям из РМИС: " + ex.Message, GetRmisReferralsProcess, LogLevel.Error);
					}
					break;
				// Second push stage: process.Object carries a message fetched from RabbitMQ as a
				// BasicGetResult.
				case SendRmisReferralsProcess:

					string bodyString = null;
					try
					{
						BasicGetResult getResult = (process.Object as BasicGetResult);
						// SyncObject takes the message properties and the raw body bytes and
						// exposes the body as text, which is expected to be the XML that Notify
						// serialized.
						SyncObject syncObject = new SyncObject(getResult.BasicProperties, null);
						syncObject.SetBody(getResult.Body.ToArray());
						bodyString = syncObject.Body;

						DataObject data = DataObject.Deserialize(bodyString, DataObject.XmlVersion.V1);
						// A message that deserializes to null is still marked successful below,
						// without anything being sent.
						if (data != null)
						{
							SendRmisReferralData(data);
						}
						// Set only after SendRmisReferralData returns. Any exception from it,
						// including missing credentials or a service fault, lands in the catch
						// instead.
						processOutput[process] = true;

					}
					catch (Exception ex)
					{
						TraceWrapper.WriteLine(base.CI.Key.ToString() + " - не удалось отправить сообщение. Ошибка: " + ex.ToString() + ".", "SendRmisReferralDataFromAmpq", LogLevel.Error);
						processOutput[process] = false;
						// Failure sets the process result to false and a one-minute loop_timeout
						// in the same output.
						processOutput["loop_timeout"] = TimeSpan.FromMinutes(1.0);
					}
					break;
				default:
					// Any other process name is left to the base holder.
					base.Prepare(process, processOutput);
					break;
			}
		}
		/// <summary>
		/// Runs the first push stage after a ROUTE_TO_DIAGNOSTICS insert. Failures inside the main
		/// try block are logged and not rethrown.
		/// </summary>
		public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
		{
            BaseObject obj = (process.Object as BaseObject);

            // The pattern match both casts and filters; any other object type, stage or process
            // name returns without doing anything.
            if (obj is ROUTE_TO_DIAGNOSTICS direction &&
                stage == NotifyStage.After &&
                process.Name == "KERNEL_INSERT")
            {
                var attrDesc = PriteTra.Common.BaseObject
                                   .GetObjectDescription("AKUZ.LPU_MAIN").Attributes
                                   .FirstOrDefault(a => a.Name.Equals(OrgIDParamName));
                if (attrDesc != null && attrDesc is IAttributeDescription attrDescr)
                {
                    var path = new PriteTra.Expression.StepString(attrDescr.Name);

                    string credentials = AKUZ.Entities.LocalConfiguration.RMIS_Credentials;
                    if (credentials != null &&
                        !string.IsNullOrEmpty(credentials) &&
                        credentials.Contains("|"))
                    {
                        var creds = credentials.Split('|');
                        if (creds != null && creds.Length > 1)
                        {
                            try
                            {
                                #region [получение данные]

                                // Replaces the fetch list with exactly the paths read below, so
                                // Fetch(false) loads both organization ids, the patient fields and
                                // the route date before they are used.
                                direction.FetchAttributes = new PathsCollection();
                                direction.FetchAttributes.Add(new Path(
                                    PRESCRIPTION_RECORD.sipRoutingDivision,
                                    DIVISION.sipBranch,
                                    BRANCH.sipLpuMain,
                                    path));
                                direction.FetchAttributes.Add(new Path(ROUTE_RECORD.sipPerformerLpu, path));
                                direction.FetchAttributes.Add(new Path(
                                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                    EVENT_BASE.sipAmbulanceCard,
                                    AMBULANCE_CARD.sipPatient,
                                    PATIENT.siaLastName));
                                direction.FetchAttributes.Add(new Path(
                                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                    EVENT_BASE.sipAmbulanceCard,
                                    AMBULANCE_CARD.sipPatient,
                                    PATIENT.siaFirstName));
                                direction.FetchAttributes.Add(new Path(
                                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                    EVENT_BASE.sipAmbulanceCard,
                                    AMBULANCE_CARD.sipPatient,
                                    PATIENT.siaFatherName));
                                direction.FetchAttributes.Add(new Path(
                                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                    EVENT_BASE.sipAmbulanceCard,
                                    AMBULANCE_CARD.sipPatient,
                                    PATIENT.siaBirthday));
                                direction.FetchAttributes.Add(new Path(
                                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                    EVENT_BASE.sipAmbulanceCard,
                                    AMBULANCE_CARD.sipPatient,
                                    PATIENT.sipSex,
                                    VCLib.Entities.ENUMS.siaCode));
                                direction.FetchAttributes.Add(new Path(PRESCRIPTION_RECORD.siaRouteDate));
                                direction.Fetch(false);

                                #endregion

                                // The id of the LPU that the routing division belongs to is sent
                                // as ReferralOrganizationId, and the performer LPU's id is sent as
                                // ReceivingOrganizationId. If either is missing, an error is
                                // logged and nothing is published.
                                var performerLpuId = (direction as PRESCRIPTION_RECORD)?.RoutingDivision.Branch.LpuMain.GetAttribute(path) as string;
                                if (performerLpuId != null &&
                                    !string.IsNullOrEmpty(performerLpuId))
                                {
                                    var senderLpuId = (direction.PerformerLpu.GetAttribute(path)) as string;
                                    if (senderLpuId != null &&
                                        !string.IsNullOrEmpty(senderLpuId))
                                    {
                                        PATIENT patient = direction.AmbulanceEvent.AmbulanceCard.Patient;

                                        // Message layout read back by SendRmisReferralData: a root
                                        // with RouteDate, ReferralOrganizationId and
                                        // ReceivingOrganizationId, plus a PATIENT child with
                                        // LastName, FirstName, optional FatherName, BirthDay and
                                        // Sex. Key names must match on both sides.
                                        DataObject dataObject = DataObject.GetNewInstance("DataObject");

                                        DataObject patientData = dataObject.SetDataObject("PATIENT");
                                        patientData.SetString("LastName", patient.LastName.Value);
                                        patientData.SetString("FirstName", patient.FirstName.Value);
                                        // FatherName is written only when set; the receiver checks
                                        // for it with TryGetValue.
                                        if (!patient.FatherName.IsNull)
                                        {
                                            patientData.SetString("FatherName", patient.FatherName.Value);
                                        }
                                        patientData.SetDateTime("BirthDay", patient.Birthday.Value);
                                        // Sex is sent as the enum code text, which the receiver
                                        // passes to RMIS as the patient's gender.
                                        patientData.SetString("Sex", patient.Sex.Code.Value.ToString());

                                        dataObject.SetDateTime("RouteDate", direction.RouteDate.Value);
                                        dataObject.SetString("ReferralOrganizationId", performerLpuId);
                                        dataObject.SetString("ReceivingOrganizationId", senderLpuId);

                                        // Serialized as XML V1 and encoded as UTF-8; the receiving
                                        // stage deserializes with the same version.
                                        this._rabbitMQPublishHolder.Get<RabbitMQPublishHolder>()
                                        .Publish(string.Empty,
                                            "RmisRemoteDirectionalIntegrationQueue",
                                            Encoding.UTF8.GetBytes(DataObject.Serialize(dataObject, DataObject.XmlVersion.V1)),
                                            "RmisRemoteDirectionalIntegration");
                                    }
                                    else
                                    {
                                        TraceWrapper.WriteLine("В МО исполнителя направления не указан идентификатор организации RMIS_OrganizationID", "SendRmisReferralsToAmpq", LogLevel.Error);
                                    }
                                }
                                else
                                {
                                    TraceWrapper.WriteLine("В МО направившего отделения не указан идентификатор организации RMIS_OrganizationID", "SendRmisReferralsToAmpq", LogLevel.Error);
                                }

                            }
                            catch (Exception ex)
                            {
                                // Logged with the record's MedicalRecordID so the failed referral
                                // can be traced.
                                TraceWrapper.WriteLine(string.Format("Ошибка при выполнении запроса на создание направления с идентификатором: {0}. Ошибка: {1}",
                                    direction.MedicalRecordID.Value, ex.Message), "SendRmisReferralsToAmpq", LogLevel.Error);
                            }
                        }
                    }
                    else
                    {
                        // Reached when the credentials are missing or lack a '|' separator, even
                        // though the message also names the organization id column.
                        TraceWrapper.WriteLine("Не указаны настройки доступа RMIS_Credentials. Отсутствует добавленная колонка LPU_MAIN.RMIS_OrganizationID", "SendRmisReferralsToAmpq", LogLevel.Error);
                    }
                }
                else
                {
                    TraceWrapper.WriteLine("Не указаны настройки доступа RMIS_Credentials. Отсутствует добавленная колонка LPU_MAIN.RMIS_OrganizationID", "SendRmisReferralsToAmpq", LogLevel.Error);
                }
            }
		}
        /// <summary>
        /// Pushes one queued referral to RMIS. It finds the patient by name and birth date, creates
        /// one when none matches, then sends the referral for that patient. Exceptions are not
        /// caught here, so Prepare's catch marks the message failed and sets the retry delay.
        /// </summary>
        private void SendRmisReferralData(DataObject data)
        {
            string credentials = AKUZ.Entities.LocalConfiguration.RMIS_Credentials;
            // Null credentials become an empty string, which splits into a single part and fails
            // the length check; "user|password" gives two parts.
            var creds = (credentials ?? string.Empty).Split('|');
            if (creds.Length < 2)
            {
                throw new InvalidOperationException("Не указан обязательный параметр RMIS_Credentials");
            }
            using (PatientInterchangeEndPointClient patientClient = new PatientInterchangeEndPointClient("PatientInterchangeEndPointPort"))
            {
                patientClient.ClientCredentials.UserName.UserName = creds[0];
                patientClient.ClientCredentials.UserName.Password = creds[1];
                DataObject patientDataObject = data.GetDataObject("PATIENT");
                searchPatientRequest patientSearchRequest = new searchPatientRequest();
                patientSearchRequest.lastName = patientDataObject.GetString("LastName");
                patientSearchRequest.firstName = patientDataObject.GetString("FirstName");
                object temp = null;
                // FatherName is optional in the message; when absent, both the search and the new
                // card leave middleName unset.
                if (patientDataObject.TryGetValue("FatherName", out temp))
                {
                    patientSearchRequest.middleName = (string)temp;
                }
                patientSearchRequest.birthDate = patientDataObject.GetDateTime("BirthDay");

                searchPatientResult searchRes = patientClient.searchPatient(patientSearchRequest);
                string patientUid = null;
                // When several patients match, the first one returned is used.
                if (searchRes != null &&
                   searchRes.count > 0)
                {
                    patientUid = searchRes.patient[0].uid;
                }
                else
                {
                    // With no match, a new patient card is sent with a freshly generated GUID as
                    // its only identifier.
                    xPatientCard newPatient = new xPatientCard();
                    newPatient.patient = new xPatient();
                    newPatient.patient.lastName = patientDataObject.GetString("LastName");
                    newPatient.patient.firstName = patientDataObject.GetString("FirstName");
                    if (patientDataObject.TryGetValue("FatherName", out temp))
                    {
                        newPatient.patient.middleName = (string)temp;
                    }
                    newPatient.patient.birthDate = patientDataObject.GetDateTime("BirthDay");
                    // Birth date is always flagged as specified, since the message always carries
                    // BirthDay.
                    newPatient.patient.birthDateSpecified = true;
                    newPatient.patient.gender = patientDataObject.GetString("Sex");
                    newPatient.identifiers = new xIdentifier[] { new xIdentifier() { code = Guid.NewGuid().ToString() } };
                    var sendPatientResult = patientClient.sendPatient(newPatient);
                    // If RMIS returns no uid, patientUid stays null and the referral is still sent
                    // with it.
                    if (!string.IsNullOrEmpty(sendPatientResult?.patientUid))
                    {
                        patientUid = sendPatientResult.patientUid;
                    }
                }

                // A new referral client with the same credentials, opened inside the patient
                // client's using block.
                using (ReferralsPortTypeClient client = new ReferralsPortTypeClient("ReferralsPortType"))
                {
                    client.ClientCredentials.UserName.UserName = creds[0];
                    client.ClientCredentials.UserName.Password = creds[1];
                    var referralRequest = new sendReferralRequest();
                    referralRequest.sendReferralRequest1 = new referral();
                    referralRequest.sendReferralRequest1.patientUid = patientUid;
                    // Date and organization ids are copied straight from the message root built in
                    // Notify.
                    referralRequest.sendReferralRequest1.referralDate = data.GetDateTime("RouteDate");
                    referralRequest.sendReferralRequest1.referralOrganizationId = data.GetString("ReferralOrganizationId");
                    referralRequest.sendReferralRequest1.receivingOrganizationId = data.GetString("ReceivingOrganizationId");

                    var res = client.sendReferral(referralRequest);

                    // The returned referral id is read through null checks, so an empty response
                    // still produces this log line, with an empty id.
                    TraceWrapper.WriteLine("В РМИС успешно отправлено направление с идентификатором: "
						+ (res?.sendReferralResponse1?.id) + ", пациент: " + patientUid
                        + ", дата: " + data.GetDateTime("RouteDate").ToShortDateString()
                        + ", идентификатор МО отправиля: " + data.GetString("ReferralOrganizationId")
                        + ", идентификатор МО получателя: " + data.GetString("ReceivingOrganizationId") + ".", "SendRmisReferralDataFromAmpq", LogLevel.Error);
                }
            }
        }
        /// <summary>
        /// Component key under which this holder is identified.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "RmisRemoteDirectionalIntegrationHolder");
    }
}
