/*
 * Takes queued messages from a RabbitMQ get result, decodes each into an
 * ErWebServiceManager.USData and forwards it to one of several SOAP status services. Prepare
 * dispatches on USData.Service to the appointment, house-call or booking-details senders. Each
 * sender first checks through EpExists that its endpoint is enabled, builds the request and logs
 * the reply. The booking-details pmo20 path registers the returned request ID in a locked
 * dictionary and blocks until the matching event is signalled or 60 seconds pass. A static
 * tri-state array shared across instances records which endpoint names are enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using AKUZ.Entities;
using PriteTra.Common;
using Newtonsoft.Json;
using RabbitMQ.Client;
using VCLib.SDProcessing;
using static ws.telritec.extensions.MessageInspector;
using ws.telritec.fer3;
using ws.telritec.fer3.dispensary;
using ws.telritec.fer3.hc;
using ws.telritec.fer3.pmo20.BookingResultService;
using ws.telritec.fer3N.Callback;
using AppointmentStatus = ws.telritec.fer3.AppointmentStatus;
using Code = ws.telritec.fer3.Code;
using Error_Type = ws.telritec.fer3.pmo20.BookingResultService.Error_Type;
using HouseCallData = ws.telritec.fer3.hc.HouseCallData;
using Patient_Info = ws.telritec.fer3N.Callback.Patient_Info;
using Reason = ws.telritec.fer3N.Callback.Reason;
using Room_Param = ws.telritec.fer3N.Callback.Room_Param;
using Service = ws.telritec.fer3N.Callback.Service;
using Type = ws.telritec.fer3N.Callback.Type;
using UpdateAppointmentStatusRequest = ws.telritec.fer3.UpdateAppointmentStatusRequest;
using UpdateAppointmentStatusResponse = ws.telritec.fer3.UpdateAppointmentStatusResponse;
using UpdateBookingDetailsRequest = ws.telritec.fer3.pmo20.BookingResultService.UpdateBookingDetailsRequest;
using UpdateBookingDetailsResponse = ws.telritec.fer3.pmo20.BookingResultService.UpdateBookingDetailsResponse;
using UpdateBookingDetailsRequestType = ws.telritec.fer3.dispensary.UpdateBookingDetailsRequestType;
using UpdateBookingDetailsResponseType = ws.telritec.fer3.dispensary.UpdateBookingDetailsResponseType;
using UpdateHouseCallStatusRequest = ws.telritec.fer3.hc.UpdateHouseCallStatusRequest;
using UpdateHouseCallStatusResponse = ws.telritec.fer3.hc.UpdateHouseCallStatusResponse;
using ErrorType = ws.telritec.fer3.dispensary.ErrorType;
using Sex = ws.telritec.fer3.pmo20.BookingResultService.Sex;
using Update_Status_Request = ws.telritec.fer3N.Callback.Update_Status_Request;
using Update_Status_Response = ws.telritec.fer3N.Callback.Update_Status_Response;

namespace AKUZ.Server
{
	/// <summary>
	/// Holder component that runs the Fer3SendProcess process. Its endpoint flags and CurrentHolder
	/// are static, so every instance shares them.
	/// </summary>
	internal class Fer3SendHolder : VCLib.Common.HolderBase
	{
        /// <summary>
        /// Looks up the pending pmo20 booking request for a request ID, which gives access to its
        /// ResetEvent so the waiting sender can be released. Returns false when the ID was never
        /// registered or its wait has already ended and the entry was removed.
        /// </summary>
        public bool TryGetRequest(string requestID, out UpdateBookingDetailsData data)
        {
            return UpdateBookingDetailsCallbackRequests.TryGetValue(requestID, out data);
        }

        /// <summary>
        /// Maps each request ID returned by the pmo20 UpdateBookingDetails call to its pending
        /// data. Entries exist only while CallUpdateBookingDetailsPmu20 is waiting, and that method
        /// adds and removes them under the writer lock.
        /// </summary>
        private Dictionary<string, UpdateBookingDetailsData> UpdateBookingDetailsCallbackRequests = new Dictionary<string, UpdateBookingDetailsData>();

        /// <summary>
        /// State for one outstanding pmo20 booking request: the request that was sent and the event
        /// the waiting thread blocks on.
        /// </summary>
        public class UpdateBookingDetailsData
        {
            public UpdateBookingDetailsRequest UpdateBookingDetailsRequest;
            /// <summary>
            /// Starts unsignalled, so WaitOne blocks until someone calls Set or the timeout
            /// expires.
            /// </summary>
            public ManualResetEvent ResetEvent = new ManualResetEvent(false);
        }

        /// <summary>
        /// Upper bound on how long a pmo20 booking send waits for its callback before it logs the
        /// miss and throws.
        /// </summary>
        private static readonly TimeSpan ReqestTimeSpan = TimeSpan.FromSeconds(60);
		public static readonly VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("PELVETEC", "Fer3SendHolder");
		/// <summary>
		/// Points to the most recently constructed holder, because the constructor overwrites it
		/// each time.
		/// </summary>
		public static Fer3SendHolder CurrentHolder;

		public Fer3SendHolder()
			: base()
		{
			Description = "";
			CurrentHolder = this;
		}

		public override void Initialize(VCLib.Common.ComponentInfo info)
		{
			base.Initialize(info);

			// Kept so the ErWebServiceManager instance can be fetched at send time, when its
			// running state and RpguRegion are read.
			_erWebServiceManager = info.Provider.GetComponentInfo(ErWebServiceManager.Key);
		}

		VCLib.Common.ComponentInfo _erWebServiceManager;

		internal const string EndpointConfigName0 = "fer3.mis";
		internal const string EndpointConfigName1 = "fer3_rpgu";
        internal const string HouseCallStatusEndpointConfigName = "HouseCallStatus";
        internal const string UpdateBookingDetailsPortTypeEndpointConfigName = "UpdateBookingDetailsPortType";
        internal const string HubServiceConfigName = "IHubService";
        internal const string EndpointConfigName2 = "fer3_regp";
        internal const string Fer3NEndpointConfigName0 = "fer3N.ApV2";
        internal const string Fer3NEndpointConfigName1 = "fer3N_rpgu";
        internal const string Fer3NEndpointConfigName2 = "fer3N_regp";
        internal const string UpdateBookingDetailsPortTypeEndpointConfigName2 = "pmo20.UpdateBookingDetailsPortType";

        /// <summary>
        /// The position of each name is the index that EpExists and the senders use, for example 2
        /// for HouseCallStatus, 3 for UpdateBookingDetailsPortType, 6 to 8 for the fer3N endpoints
        /// and 9 for pmo20. Reordering this array changes which endpoint each check tests.
        /// </summary>
        private static string[] EndpointConfigNames = new[] { EndpointConfigName0, EndpointConfigName1, HouseCallStatusEndpointConfigName, UpdateBookingDetailsPortTypeEndpointConfigName, HubServiceConfigName, EndpointConfigName2, Fer3NEndpointConfigName0, Fer3NEndpointConfigName1, Fer3NEndpointConfigName2, UpdateBookingDetailsPortTypeEndpointConfigName2};
		/// <summary>
		/// Per-endpoint flag parallel to EndpointConfigNames. Null means not yet decided, and
		/// EpExists then looks in the WCF client configuration. True or false is final and is never
		/// rechecked.
		/// </summary>
		private static bool?[] obj = new bool?[EndpointConfigNames.Length];
	    /// <summary>
	    /// When the Endpoints parameter is present it alone decides which endpoints are enabled,
	    /// and the WCF configuration is no longer consulted. When it is absent the flags stay null
	    /// and are resolved lazily.
	    /// </summary>
	    protected override void OnStart(Dictionary<string, object> data)
	    {
			base.OnStart(data);

			var endpointsParval = GetParameterValue(@"Endpoints");
		    if (endpointsParval != null)
		    {
			    // Marks every endpoint disabled first, so only names listed in the parameter end
			    // up enabled.
			    for (int i = 0; i < EndpointConfigNames.Length; i++)
			    {
				    obj[i] = false;
			    }

			    // The list may use ';', '|' or ',' as separators. Names must match exactly and are
			    // not trimmed, so "fer3.mis;fer3N.ApV2" enables indices 0 and 6, while "fer3.mis;
			    // fer3N.ApV2" enables only index 0.
			    var endpoints = endpointsParval.Split(';', '|', ',');
			    foreach (var endpointForUse in endpoints)
			    {
					for (int i = 0; i < EndpointConfigNames.Length; i++)
					{
						if (EndpointConfigNames[i] == endpointForUse)
							obj[i] = true;
					}
			    }
		    }
	    }

		public const string Fer3SendProcessName = "Fer3SendProcess";

        /// <summary>
        /// Adds Fer3SendProcess to the base keys so that Prepare is invoked for it.
        /// </summary>
        public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            var result = base.GetProcessKeys();
            result.Add(new PriteTra.Common.ProcessKey(Fer3SendProcessName));
            return result;
        }

        /// <summary>
        /// Handles one dequeued message per call. Success or any unrecognised content yields true,
        /// and any exception yields false with a one-minute loop_timeout entry.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
		{
			if (process.Name == Fer3SendProcessName)
			{
				ErWebServiceManager.USData data = null;
				string body = null;
				try
				{
					// The process payload is expected to be a RabbitMQ BasicGetResult. Any other
					// type leaves trData null, the next line throws, and the catch reports
					// failure.
					var trData = process.Object as BasicGetResult;
					var syncObj = new SyncObject(trData.BasicProperties);
					syncObj.SetBody(trData.Body.ToArray());
					body = syncObj.Body;

					var jsonSettings = new JsonSerializerSettings
					{
						ReferenceLoopHandling = ReferenceLoopHandling.Ignore
					};
					// Turns the text body into USData. A body that is null JSON yields null, which
					// is then skipped without error.
					data = JsonConvert.DeserializeObject(body, typeof(ErWebServiceManager.USData), jsonSettings) as ErWebServiceManager.USData;

					if (data != null)
					{
						// A Service value without a case here sends nothing but still counts as
						// processed.
						switch (data.Service)
						{
							case ErWebServiceManager.USDataService.UpdateAppointmentStatus:
								_UpdateAppointmentStatus(data);
								break;
							case ErWebServiceManager.USDataService.UpdateSickCallStatus:
								_UpdateSickCallStatus(data);
								break;
							case ErWebServiceManager.USDataService.UpdateBookingDetails:
								_UpdateBookingDetails(data);
								break;
						}
					}

					// Reached even when data was null or the sender did nothing, for example when
					// a required endpoint is disabled, so the message is treated as handled.
					processOutput[process] = true;
				}
				catch (Exception ex)
				{
					// Any exception from the sender lands here, including enum or number parse
					// failures, a missing birthday, SOAP faults and the pmo20 timeout. The log
					// category is the message's endpoint name, or fer3.mis if deserialisation did
					// not get that far.
					TraceWrapper.WriteLine("Fer3SendHolder - не удалось отправить сообщение(" + body + "). " +
					                       "Ошибка: " + ex + ".", data?.EndpointConfigName ?? EndpointConfigName0,
						VCLib.Common.Logging.LogLevel.Warning);
					processOutput[process] = false;
					// Stores a one-minute loop_timeout entry next to the false result.
					processOutput["loop_timeout"] = TimeSpan.FromMinutes(1);
				}
			}
			else
			{
				// Any process name other than Fer3SendProcess is aborted.
				process.Abort("Обработчик подписан на неизвестный процесc.");
			}
		}

		/// <summary>
		/// Resolves whether the endpoint at idx is enabled and caches the answer in obj. The first
		/// call for an undecided slot scans the WCF client endpoint configuration by name.
		/// </summary>
		internal static bool EpExists(int idx)
		{
			if (obj[idx] == null)
			{
				// Set to false before the scan, so if reading the configuration throws, the
				// endpoint stays disabled for good after one logged warning.
				obj[idx] = false;
				try
				{
					var clientEndpoints = CoreWCF.Configuration.WCFConfiguration.GetConfiguration().ClientEndpoints;
					foreach (var clientEndpointInfo in clientEndpoints)
					{
						if (clientEndpointInfo.Key == EndpointConfigNames[idx])
						{
							obj[idx] = true;
							break;
						}
					}
				}
				catch (Exception e)
				{
					TraceWrapper.WriteLine(e.ToString(), EndpointConfigName0, VCLib.Common.Logging.LogLevel.Warning);
				}
			}
			// Cannot fail, because the slot is non-null on every path by this point.
			return (bool) obj[idx];
		}

		/// <summary>
		/// Routes an appointment status message by its EndpointConfigName to the legacy mis client
		/// or the fer3N ApV2 client. Nothing is sent unless ErWebServiceManager is in the Running
		/// state.
		/// </summary>
		internal void _UpdateAppointmentStatus(ErWebServiceManager.USData data)
		{
			var erWebServiceManager = _erWebServiceManager.Get<ErWebServiceManager>();
			if (erWebServiceManager.CI.State == PriteTra.ExecutionState.Running)
			{
				// A message with no endpoint name is sent through fer3.mis if that endpoint is
				// enabled.
				if (string.IsNullOrEmpty(data.EndpointConfigName))
				{
					if (EpExists(0))
					{
                        CallUpdateAppointmentStatus(data, EndpointConfigName0);
                    }
				}
                else
                {
                    // Any other name sends nothing.
                    switch (data.EndpointConfigName)
                    {
                        case EndpointConfigName0:
                            {
                                if (EpExists(0))
                                {
                                    CallUpdateAppointmentStatus(data, EndpointConfigName0);
                                }
                                break;
                            }
                        case EndpointConfigName1:
                            {
                                // The legacy RPGU endpoint receives only messages whose EntryPlace
                                // is 9.
                                if (data.EntryPlace == 9 && EpExists(1))
                                {
                                    CallUpdateAppointmentStatus(data, EndpointConfigName1);
                                }
                                break;
                            }
                        case Fer3NEndpointConfigName0:
                            {
                                if (EpExists(6))
                                {
                                    CallUpdateAppointmentStatus3N(data, Fer3NEndpointConfigName0);
                                }
                                break;
                            }
                        case Fer3NEndpointConfigName1:
                            {
                                // This reduces to: always when RpguRegion is "16", otherwise only
                                // when EntryPlace is 9. For example, region "50" with EntryPlace 6
                                // is not sent.
                                if ((erWebServiceManager.RpguRegion == "16" || erWebServiceManager.RpguRegion != "16" && data.EntryPlace == 9) && EpExists(7))
                                {
                                    CallUpdateAppointmentStatus3N(data, Fer3NEndpointConfigName1);
                                }
                                break;
                            }
                        case Fer3NEndpointConfigName2:
                            {
                                if (EpExists(8))
                                {
                                    CallUpdateAppointmentStatus3N(data, Fer3NEndpointConfigName2);
                                }
                                break;
                            }
                    }
                }
			}
		}

		/// <summary>
		/// Sends one appointment status through the legacy mis service. Status must name an
		/// AppointmentStatus member, matched case-insensitively, or the parse throws to Prepare.
		/// </summary>
		private static void CallUpdateAppointmentStatus(ErWebServiceManager.USData data, string endpointConfigName)
		{
			switch (endpointConfigName)
			{
				case EndpointConfigName0:
					// On fer3.mis, a RECORDED status that came from EntryPlace 6 is not sent.
					if (data.EntryPlace == 6 && data.Status == "RECORDED")
						return;
					break;
			}

			using (var client = new ws.telritec.fer3.misClient(endpointConfigName))
			{
				var req = new UpdateAppointmentStatusRequest();
				// A status text that names no member throws an ArgumentException, and Prepare then
				// reports failure for the message.
				req.Status = (AppointmentStatus) Enum.Parse(typeof(AppointmentStatus), data.Status, true);
				req.Book_Id_Rmis = data.BookID;
				req.Rmis_Id = Configuration.GetAppointmentRmisId();
				req.Visit_Time = data.VisitTime;
				req.Book_Data = new ws.telritec.fer3.AppointmentBookData();
				req.Book_Data.MO_Id = data.MO_Id;
				req.Book_Data.MO_Name = data.MO_Name;
				req.Book_Data.MO_OID = data.MO_OID;
				req.Book_Data.Resource_Id = data.Resource_Id;
				req.Book_Data.Resource_Name = data.Resource_Name;
				req.Book_Data.ServiceSpec_Id = data.ServiceSpec_Id;
				req.Book_Data.ServiceSpec_Name = data.ServiceSpec_Name;
				// Starts from OTHER, so any EntryPlace not listed below, such as 10 or -1, is sent
				// as OTHER.
				var code = Code.OTHER;
				switch (data.EntryPlace)
				{
					case 0:
					case 1:
						code = Code.REG;
						break;
					case 3:
					case 7:
						code = Code.MED_ARM;
						break;
					case 5:
						code = Code.CC;
						break;
					case 6:
						code = Code.EPGU;
						break;
					case 8:
						code = Code.INFOMAT;
						break;
					case 2:
					case 4:
					case 9:
						code = Code.RPGU;
						break;
				}

				req.Book_Data.Source_Code = code;
				var res = client.UpdateAppointmentStatus(req);
				// Logs only when debug logging is on. A null reply is logged as code -1 with a
				// fixed message, and the logged category is the message's own endpoint name.
				if (Configuration.IsDebugLoggingEnabled())
				{
					var isResponseNull = res == null;
					TraceWrapper.WriteLine(string.Format("UpdateAppointmentStatus: {0}, resource:{1}, book id:{2}, " +
					                                     "source_code: {3}, resp.code:{4}, resp.msg:{5}",
							data.Status, data.Resource_Id, data.BookID, code,
							isResponseNull ? -1 : res.code,
							isResponseNull ? "Получен пустой ответ" : res.message),
						data?.EndpointConfigName ?? EndpointConfigName0, VCLib.Common.Logging.LogLevel.Warning);
				}
			}
		}

        /// <summary>
        /// Builds and sends the fer3N ApV2 status request. Which MO and patient fields are filled
        /// depends on the endpoint and on RpguRegion "16".
        /// </summary>
        private void CallUpdateAppointmentStatus3N(ErWebServiceManager.USData data, string endpointConfigName)
        {
            var erWebServiceManager = _erWebServiceManager.Get<ErWebServiceManager>();
            // Skips RECORDED statuses from EntryPlace 6 on fer3N.ApV2 and from EntryPlace 9 on
            // fer3N_rpgu. The comparison is exact, and other pairs are sent as usual.
            if (((endpointConfigName == Fer3NEndpointConfigName0) && (data.EntryPlace == 6)) ||
                ((endpointConfigName == Fer3NEndpointConfigName1) && (data.EntryPlace == 9)))
            {
                if (data.Status3N == "RECORDED")
                {
                    return;
                }
            }

            using (var clientApV2 = new ApV2Client(endpointConfigName))
            {
                Update_Status_Request statusRequest = new Update_Status_Request();
                statusRequest.Rmis_Id = Configuration.GetAppointmentRmisId();
                statusRequest.Book_Id_Mis = data.BookID;
                // Writes the visit time with its UTC offset in the form +03:00 after the seconds.
                statusRequest.Visit_Time = data.VisitTime.ToString("yyyy-MM-ddTHH:mm:sszzz");
                // Unlike the legacy path, this uses Status3N. A value that names no member throws
                // to Prepare.
                statusRequest.Status = (Appointment_Status)Enum.Parse(typeof(Appointment_Status), data.Status3N, true);
                statusRequest.Book_Data = new Appointment_Book_Data();
                statusRequest.Book_Data.MO = new MO_Base();
                if ((endpointConfigName == Fer3NEndpointConfigName1) && (erWebServiceManager.RpguRegion == "16"))
                {
					statusRequest.Book_Data.MO.MO_Id = data.MO_Id;
					statusRequest.Book_Data.MO.MO_Name = data.MO_Dep_Name;
					statusRequest.Book_Data.MO.MO_OID = data.MO_Dep_OID;
					statusRequest.Book_Data.MO.MO_Dep_Name = data.MO_Name;
					statusRequest.Book_Data.MO.MO_Dep_OID = data.MO_OID;
				}
				else
				{
					statusRequest.Book_Data.MO.MO_Id = data.MO_Id;
					statusRequest.Book_Data.MO.MO_Name = data.MO_Name;
					statusRequest.Book_Data.MO.MO_OID = data.MO_OID;
				}

                // Book_Data.Item carries either a room or a specialist, never both. A non-empty
                // Room_OID selects the room, and otherwise the specialist fields are sent even if
                // they are empty.
                if (!string.IsNullOrEmpty(data.Room_OID))
                {
                    Room_Param roomParam = new Room_Param();
                    roomParam.Room_OID = data.Room_OID;
                    roomParam.Room_Number = data.Room_Number;
                    roomParam.Room_Name = data.Room_Name;
                    statusRequest.Book_Data.Item = roomParam;
                }
                else
                {
                    Specialist_Param spParam = new Specialist_Param();
                    spParam.Last_Name = data.SpecLast_Name;
                    spParam.First_Name = data.SpecFirst_Name;
                    spParam.Middle_Name = data.SpecMiddle_Name;
                    spParam.SNILS = data.SpecSNILS;
                    spParam.Post = new Post();
                    spParam.Post.Post_Id = data.SpecPost_Id;
                    statusRequest.Book_Data.Item = spParam;
                }

                // Specialty_Id is set only when present, and a non-numeric value makes int.Parse
                // throw a FormatException.
                if (!string.IsNullOrEmpty(data.SpecSpecialty_Id))
                {
                    statusRequest.Book_Data.Specialty_Id = int.Parse(data.SpecSpecialty_Id);
                }

                // Always sends exactly one service entry, built from the message's Service_Id.
                statusRequest.Book_Data.Services_Info = new Services_Info();
                statusRequest.Book_Data.Services_Info.Service = new Service[1];
                Service serv = new Service();
                serv.Service_Id = data.Service_Id;
                statusRequest.Book_Data.Services_Info.Service[0] = serv;
                // Appointment_Type is parsed case-insensitively when present and left unset when
                // empty.
                if (!string.IsNullOrEmpty(data.AppointmentType3N))
                {
                    statusRequest.Book_Data.Appointment_Type = (Type)Enum.Parse(typeof(Type), data.AppointmentType3N, true);
                }
                // Appointment reason and payment source are fixed values here, whatever the
                // message contains.
                statusRequest.Book_Data.Appointment_Reason = Reason.ILLNESS;
                statusRequest.Book_Data.Payment_Source_Id = 1;
                statusRequest.Book_Data.Patient = new Patient_Info();
                // Age is the difference in years between the patient's birthday and the local
                // current time. A null PatientBirthday throws InvalidOperationException to Prepare
                // on every 3N send.
                statusRequest.Book_Data.Patient.Age = U.GetDateTimeDiff(DatePartEnum.Year, data.PatientBirthday.Value, LocalConfiguration.GetDateTime());
                // Is_Villager is set only when present, and bool.Parse accepts only "true" or
                // "false", ignoring case.
                if (!string.IsNullOrEmpty(data.PatientIsVillager))
                {
                    statusRequest.Book_Data.Patient.Is_Villager = bool.Parse(data.PatientIsVillager);
                }
                // The full patient identity, visit place and MO address go only to fer3N_regp, or
                // to fer3N_rpgu when RpguRegion is "16". fer3N.ApV2 gets just the age and villager
                // flag.
                if (Fer3NEndpointConfigName2 == endpointConfigName || ((Fer3NEndpointConfigName1 == endpointConfigName) && (erWebServiceManager.RpguRegion == "16")))
                {
                    statusRequest.Book_Data.Patient.Patient_Id = data.PatientID;
                    statusRequest.Book_Data.Patient.OMS_Number = data.PatientOMSNumber;
                    statusRequest.Book_Data.Patient.OMS_Series = data.PatientOMSSeries;
                    statusRequest.Book_Data.Patient.SNILS = data.PatientSnils;
                    statusRequest.Book_Data.Patient.First_Name = data.PatientName;
                    statusRequest.Book_Data.Patient.Last_Name = data.PatientSurname;
                    statusRequest.Book_Data.Patient.Middle_Name = data.PatientSecondName;
                    statusRequest.Book_Data.Patient.Birth_Date = data.PatientBirthday.Value.ToString("yyyy-MM-dd");  // Формат yyyy.MM.dd не проходит
                    statusRequest.Book_Data.Patient.Gender = data.PatientSex;
                    statusRequest.Book_Data.Visit_Place = data.Visit_Place;
                    // Slot number and service speciality are added only for region "16", whichever
                    // of the two endpoints above is used.
                    if (erWebServiceManager.RpguRegion == "16")
                    {
                        statusRequest.Book_Data.Slot_Num = data.Slot_Num;
                        statusRequest.Book_Data.ServiceSpec_Id = data.ServiceSpec_Id;
                        statusRequest.Book_Data.ServiceSpec_Name = data.ServiceSpec_Name;
                    }

                    statusRequest.Book_Data.MO.MO_Address = data.MO_Address;
                }

                // The default is REG, not OTHER as in the legacy mapping. So EntryPlace 10 is sent
                // as REG here, 4 as OTHER_WEB instead of RPGU, and 0 or 1 as REG.
                ws.telritec.fer3N.Callback.Code fer3NCode = ws.telritec.fer3N.Callback.Code.REG;
                switch (data.EntryPlace)
                {
                    case 0:
                    case 1:
                        fer3NCode = ws.telritec.fer3N.Callback.Code.REG;
                        break;
                    case 3:
                    case 7:
                        fer3NCode = ws.telritec.fer3N.Callback.Code.MED_ARM;
                        break;
                    case 5:
                        fer3NCode = ws.telritec.fer3N.Callback.Code.CC;
                        break;
                    case 6:
                        fer3NCode = ws.telritec.fer3N.Callback.Code.EPGU;
                        break;
                    case 8:
                        fer3NCode = ws.telritec.fer3N.Callback.Code.INFOMAT;
                        break;
                    case 4:
                        fer3NCode = ws.telritec.fer3N.Callback.Code.OTHER_WEB;
                        break;
                    case 2:
                    case 9:
                        fer3NCode = ws.telritec.fer3N.Callback.Code.RPGU;
                        break;
                }

                statusRequest.Book_Data.Source_Code = fer3NCode;
                var statusResponse = clientApV2.UpdateAppointmentStatus(statusRequest);
                if (Configuration.IsDebugLoggingEnabled())
                {
                    // Logs error details only when the reply carries an error object. A null reply
                    // or a reply without an error logs an empty tail.
                    string showResp = (statusResponse?.error != null) ? ("resp.code:" + statusResponse?.error?.Error_Code + ", resp.msg:" + statusResponse?.error?.Error_Message) : string.Empty;
                    TraceWrapper.WriteLine(string.Format("UpdateAppointmentStatus: {0}, resource:{1}, book id:{2}, source_code: {3}, {4}", data.Status3N, data.Resource_Id, data.BookID, fer3NCode, showResp), data?.EndpointConfigName ?? EndpointConfigName0, VCLib.Common.Logging.LogLevel.Warning);
                }
            }
        }

        /// <summary>
        /// Sends a house-call status through the HouseCallStatus endpoint, or only logs a warning
        /// when that endpoint is disabled.
        /// </summary>
        private void _UpdateSickCallStatus(ErWebServiceManager.USData data)
		{
			if (EpExists(2))
			{
				using (var client = new ws.telritec.fer3.hc.housecallstatusClient(HouseCallStatusEndpointConfigName))
				{
					var req = new UpdateHouseCallStatusRequest();
					// The status must name a HouseCallStatus member, matched case-insensitively,
					// or the parse throws to Prepare.
					req.Status = (HouseCallStatus) Enum.Parse(typeof(HouseCallStatus), data.Status, true);
					req.HC_Id_Rmis = data.BookID;
					req.Rmis_Id = Configuration.GetHouseCallRmisId();
					req.VisitTime = data.VisitTime.ToString("yyyy-MM-ddTHH:mm:sszzz");
					req.Duration = data.TimeLenght;
					req.HC_Data = new HouseCallData();
					req.HC_Data.MO_Id = data.MO_Id;
					req.HC_Data.MO_Name = data.MO_Name;
					req.HC_Data.MO_OID = data.MO_OID;
					req.HC_Data.Resource_Id = data.Resource_Id;
					req.HC_Data.Resource_Name = data.Resource_Name;
					// This mapping has no INFOMAT and sends 3 and 7 as OTHER, so EntryPlace 8,
					// like any unlisted value, is sent as OTHER.
					var code = ws.telritec.fer3.hc.Code.OTHER;
					switch (data.EntryPlace)
					{
						case 0:
						case 1:
							code = ws.telritec.fer3.hc.Code.REG;
							break;
						case 3:
						case 7:
							code = ws.telritec.fer3.hc.Code.OTHER;
							break;
						case 5:
							code = ws.telritec.fer3.hc.Code.CC;
							break;
						case 6:
							code = ws.telritec.fer3.hc.Code.EPGU;
							break;
						case 2:
						case 4:
						case 9:
							code = ws.telritec.fer3.hc.Code.RPGU;
							break;
					}

					req.HC_Data.Source_Code = code;
					// Debug logging mirrors the appointment path, logging -1 and a fixed text when
					// there is no reply.
					var res = client.UpdateHouseCallStatus(req);
					if (Configuration.IsDebugLoggingEnabled())
					{
						var isResponseNull = res == null || res == null;
						TraceWrapper.WriteLine(string.Format("UpdateSickcallStatus: {0}, resource:{1}, book id:{2}, " +
						                                     "source_code: {3}, resp.code:{4}, resp.msg:{5}", data.Status,
								data.Resource_Id, data.BookID, code,
								isResponseNull ? -1 : res.code,
								isResponseNull ? "Получен пустой ответ" : res.message),
							data?.EndpointConfigName ?? EndpointConfigName0, VCLib.Common.Logging.LogLevel.Warning);
					}
				}
			}
			else
			{
				TraceWrapper.WriteLine("UpdateSickcallStatus: не найден клиентский эндпоинт " + EndpointConfigNames[2],
					data?.EndpointConfigName ?? EndpointConfigName0, VCLib.Common.Logging.LogLevel.Warning);
			}
		}

		/// <summary>
		/// Prefers the dispensary UpdateBookingDetailsPortType endpoint. It falls back to the pmo20
		/// one only when the first is disabled, and sends nothing when both are disabled.
		/// </summary>
		internal void _UpdateBookingDetails(ErWebServiceManager.USData data)
		{
			if (EpExists(3))
			{
				CallUpdateBookingDetails(data);
			}
			else if (EpExists(9))
			{
                CallUpdateBookingDetailsPmu20(data);
            }
        }

		/// <summary>
		/// Sends booking details through the dispensary service. Status and source code travel as
		/// plain strings, so no enum parsing happens on this path.
		/// </summary>
		private void CallUpdateBookingDetails(ErWebServiceManager.USData data)
		{
			using (var client = new ws.telritec.fer3.dispensary.UpdateBookingDetailsPortTypeClient(EndpointConfigNames[3]))
			{
				var req = new UpdateBookingDetailsRequestType();
				req.rmisId = Configuration.GetBookingRmisId();
				req.patientId = data.PatientID;
				req.bookingType = data.BookingType;
				req.bookingId = data.BookID;
				// The booking time is sent with its UTC offset, in the same format as the 3N and
				// house-call requests.
				req.bookingDateTime = data.BookingDateTime.ToString("yyyy-MM-ddTHH:mm:sszzz");
				req.bookingStatus = data.Status;
				req.bookingData = new BookingDataType();
				req.bookingData.clinic = new ClinicType();
				req.bookingData.clinic.clinicName = data.MO_Name;
				req.bookingData.clinic.clinicOID = data.MO_OID;
				req.bookingData.clinic.clinicId = data.MO_Id;
				req.bookingData.service = new MedicalServiceType();
				req.bookingData.service.serviceName = data.ServiceSpec_Name;
				req.bookingData.service.serviceCode = data.ServiceSpec_Code;
				req.bookingData.service.serviceId = data.ServiceSpec_Id;
				req.bookingData.resource = new BookingResourceType();
				req.bookingData.resource.resourceName = data.Resource_Name;
				req.bookingData.resource.resourceId = data.Resource_Id;
				req.bookingData.resource.employee = new EmployeeType
				{
					employeeSnils = data.EmployeeSnils,
					employeePositionCode = data.EmployeePositionCode
				};
				// Any EntryPlace without a case, including 3 and 7, is sent as "OTHER".
				string code = "OTHER";
				switch (data.EntryPlace)
				{
					case 0:
					case 1:
						code = "REG";
						break;
					case 5:
						code = "CC";
						break;
					case 6:
						code = "EPGU";
						break;
					case 8:
						code = "INFOMAT";
						break;
					case 2:
					case 4:
					case 9:
						code = "RPGU";
						break;
				}

				req.bookingData.sourceCode = code;
				var res = client.UpdateBookingDetails(req);

				if (Configuration.IsDebugLoggingEnabled())
				{
					// With debug logging on, one line is written: either the success or
					// empty-reply text, or the error code and message. The early return only ends
					// the logging.
					ErrorType error = res?.error;
					if (error == null)
					{
						string succMessage = res == null || res == null ? "пустой ответ" : "успешно";

						TraceWrapper.WriteLine("UpdateBookingDetails: " +
						                       data.Status + ", resource:" + data.Resource_Id + ", book id:" + data.BookID +
						                       ", source_code: " + code + ", выполнение: " + succMessage + " ",
							data?.EndpointConfigName ?? EndpointConfigName0, VCLib.Common.Logging.LogLevel.Warning);
						return;
					}

					TraceWrapper.WriteLine("UpdateBookingDetails: " +
					                       data.Status + ", resource:" + data.Resource_Id + ", book id:" + data.BookID +
					                       ", source_code: " + code + ", errorCode:" + error.errorCode +
					                       ", errorMessage:" + error.errorMessage,
						data?.EndpointConfigName ?? EndpointConfigName0, VCLib.Common.Logging.LogLevel.Warning);
				}
			}
		}

        /// <summary>
        /// Sends booking details to the pmo20 service and waits synchronously for the result. It
        /// returns normally only if the service accepted the request and the callback event was
        /// signalled within ReqestTimeSpan, and otherwise it throws so Prepare marks the message
        /// failed.
        /// </summary>
        private void CallUpdateBookingDetailsPmu20(ErWebServiceManager.USData data)
        {
            using (var client = new ws.telritec.fer3.pmo20.BookingResultService.UpdateBookingDetailsPortTypeClient(EndpointConfigNames[9]))
            {
                var req = new UpdateBookingDetailsRequest();
                req.Rmis_Id = Configuration.GetBookingRmisId();
                // The examination type is always DISPENSARY on this path.
                req.Examination_Type = Examination_Type.DISPENSARY;

                req.Examination_Book_Id = data.BookID;
                req.Examination_Date_Time = data.BookingDateTime.ToString("yyyy-MM-ddTHH:mm:sszzz");
                // This parse is case-sensitive and does not throw. An unmatched status leaves
                // Examination_Status at its default value.
                if (Enum.TryParse<Examination_Status>(data.Status, out var status))
                {
                    req.Examination_Status = status;
                }

                // Unlisted EntryPlace values, including 3 and 7, are sent as OTHER_WEB.
                ws.telritec.fer3.pmo20.BookingResultService.Code code = ws.telritec.fer3.pmo20.BookingResultService.Code.OTHER_WEB;
                switch (data.EntryPlace)
                {
                    case 0:
                    case 1:
                        code = ws.telritec.fer3.pmo20.BookingResultService.Code.REG;
                        break;
                    case 5:
                        code = ws.telritec.fer3.pmo20.BookingResultService.Code.CC;
                        break;
                    case 6:
                        code = ws.telritec.fer3.pmo20.BookingResultService.Code.EPGU;
                        break;
                    case 8:
                        code = ws.telritec.fer3.pmo20.BookingResultService.Code.INFOMAT;
                        break;
                    case 2:
                    case 4:
                    case 9:
                        code = ws.telritec.fer3.pmo20.BookingResultService.Code.RPGU;
                        break;
                }

                req.Source_Code = code;
                req.Patient_Info = new Patient_Info_Sex
                {
                    Age = data.Age,
                    Is_Villager = data.Is_Villager,
                    Sex = (Sex)(data.Sex is "M" ? 1 : 0)
                };

                // Sets the outgoing addressing values through HeaderAddrAttrs: the callback action
                // name, the ReplyTo address, the target URI taken from the client's own endpoint,
                // and a new MessageID for each call.
                using (var scope = new System.ServiceModel.OperationContextScope(client.InnerChannel))
                {
                    HeaderAddrAttrs.Action = "UpdateBookingDetailsCallback";

                    HeaderAddrAttrs.ReplyTo = new System.ServiceModel.EndpointAddress(UpdateBookingDetailsCallback.ReplyToAddress);
                    HeaderAddrAttrs.To = new Uri(client.ChannelFactory.Endpoint.Address.Uri.ToString());
                    HeaderAddrAttrs.MessageID = Guid.NewGuid();
                }

                var response = client.UpdateBookingDetails(req);
                // The reply's Item holds either a request ID string, meaning the request was
                // accepted, or an Error_Type. An empty string is treated like a failure.
                var requestId = response?.Item as string;
                if (!string.IsNullOrEmpty(requestId))
                {
                    if (Configuration.IsDebugLoggingEnabled())
                    {
                        TraceWrapper.WriteLine(string.Format("status:{0}, resource:{1}, book id:{2}, source_code: {3}, Request_Id: {4} ", data.Status, data.Resource_Id, data.BookID, code, requestId), data?.EndpointConfigName ?? "UpdateBookingDetails", VCLib.Common.Logging.LogLevel.Warning);
                    }

                    // The stored request lets whoever takes this entry through TryGetRequest see
                    // what was sent.
                    var callbackData = new UpdateBookingDetailsData
                    {
                        UpdateBookingDetailsRequest = req
                    };

                    // The entry must be registered before waiting, so it can be found by its ID
                    // during the wait. Add throws if the same request ID is already pending, and
                    // that exception reaches Prepare.
                    AcquireWriterLock();
                    try
                    {
                        UpdateBookingDetailsCallbackRequests.Add(requestId, callbackData);
                    }
                    finally
                    {
                        ReleaseWriterLock();
                    }

                    // Blocks this processing thread for up to 60 seconds. The result is true only
                    // if the event was set within that time.
                    var res = callbackData.ResetEvent.WaitOne(ReqestTimeSpan);

                    // A missed callback is always logged, while a received one is logged only
                    // under debug logging.
                    if ((!res) || Configuration.IsDebugLoggingEnabled())
                    {
                        TraceWrapper.WriteLine("requestID:" + requestId + " - callback-ответ " + (res ? "" : "не ") + "получен!", data?.EndpointConfigName ?? "UpdateBookingDetails", VCLib.Common.Logging.LogLevel.Warning);
                    }

                    // The entry is removed whether or not the callback arrived, so a later lookup
                    // by this ID returns false.
                    AcquireWriterLock();
                    try
                    {
                        UpdateBookingDetailsCallbackRequests.Remove(requestId);
                    }
                    finally
                    {
                        ReleaseWriterLock();
                    }

                    if (res)
                    {
                        callbackData.ResetEvent.Dispose();
                    }

                    // A timeout becomes an exception after cleanup, so the message is reported as
                    // failed.
                    if (!res)
                    {
                        throw new Exception("UpdateBookingDetails - ответ не получен. RequestID: " + requestId);
                    }
                }
                else
                {
                    // A reply that is neither a non-empty ID nor an Error_Type, or no reply at
                    // all, is logged as an empty reply.
                    Error_Type errorResp = response?.Item as Error_Type;
                    if (errorResp != null)
                    {
						TraceWrapper.WriteLine(string.Format("UpdateBookingDetails ошибка: errorCode:{0}, errorMessage:{1}, status:{2}, resource:{3}, book id:{4}, source_code: {5}", errorResp.Error_Code, errorResp.Error_Message, data.Status, data.Resource_Id, data.BookID, code), data?.EndpointConfigName ?? "UpdateBookingDetails", VCLib.Common.Logging.LogLevel.Warning);
					}
                    else
                    {
                        TraceWrapper.WriteLine(string.Format("UpdateBookingDetails ошибка: {0}, book id:{1}, source_code: {2}, выполнение: пустой ответ", data.Status, data.BookID, code), data?.EndpointConfigName ?? "UpdateBookingDetails", VCLib.Common.Logging.LogLevel.Warning);
                    }

                    // Thrown for every non-accepted reply. Null error parts concatenate as empty
                    // text, so an empty reply gives a message with only spaces after the colon.
                    throw new Exception("Ошибка выполнения UpdateBookingDetails: " + errorResp?.Error_Code + " " + errorResp?.Error_Message + " " + errorResp?.Validation_Error?.Message);
                }
            }
        }
    }
}
