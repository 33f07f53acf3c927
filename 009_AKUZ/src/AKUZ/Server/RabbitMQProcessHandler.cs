/*
 * Turns RabbitMQ messages into server processes that update registrations, bills, visits, insured
 * persons and appointment requests, and that send replies. GetProcessKeys registers six process
 * names. Prepare dispatches on the process name: most branches cast process.Object to a
 * BasicGetResult, handle it at once and store the result under processOutput[process]. The two
 * import processes only request a transaction in Prepare and do their database work in Execute,
 * which calls the sp_ImportEvents stored procedure. PatientVisitInformation reaches that procedure
 * by running a nested "ImportEvents" process, then publishes a reply. Data access under
 * SecurityManager.BypassSecurity is wrapped so that a finally block clears the flag, apart from
 * the paths noted below.
 */
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using PriteTra.LogFile;
using PriteTra.Parsing;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using PriteTra.Server.Processing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RabbitMQ.Client;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Security.Cryptography.Pkcs;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using BaseObject = PriteTra.Common.BaseObject;
using BRANCH = AKUZ.Entities.BRANCH;
using PATIENT = AKUZ.Entities.PATIENT;
using PERSON_INFO = AKUZ.Entities.PERSON_INFO;
using PERSON_PACK = AKUZ.Entities.PERSON_PACK;
using Process = VCLib.Common.Process;

namespace AKUZ.Server
{
	/// <summary>
	/// Handler component whose three holder fields are filled by Initialize and read by the message
	/// branches; each holder is fetched through Get&lt;T&gt;() at the point of use.
	/// </summary>
	internal class RabbitMQProcessHandler : BaseHandler
	{

		public static readonly ComponentKey Key = new ComponentKey("AKUZ", "RabbitMQProcessHandler");
		/// <summary>
		/// Resolves an LPU code to its LPU_SETTINGS; lpu_request and SendInsureds use it.
		/// </summary>
		private ComponentInfo _lpuSettingsHolder;
		/// <summary>
		/// Publishes DataObject replies; Publish and the lpu_request branch use it.
		/// </summary>
		private ComponentInfo _rabbitMQPublishHolder;
		/// <summary>
		/// Supplies the "DocType" enum type that SendInsureds uses to map document type aliases.
		/// </summary>
		private ComponentInfo _enumHolder;

		/// <summary>
		/// Must run before any process is handled, because the three holder fields stay null until
		/// it does; base.Initialize runs first so that info is set up in the base class.
		/// </summary>
		public override void Initialize(ComponentInfo info)
		{
			base.Initialize(info);

			_lpuSettingsHolder = info.Provider.GetComponentInfo(AKUZ.Entities.LpuSettingsHolder.Key);
			_rabbitMQPublishHolder = info.Provider.GetComponentInfo(RabbitMQPublishHolder.Key);
			_enumHolder = info.Provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key);
		}

		/// <summary>
		/// Adds six process names to the base list; Prepare or Execute picks each one out by name,
		/// and a name matched by neither does nothing here.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> res = base.GetProcessKeys();

			res.Add(new ProcessKey("RabbitMQCommand"));
			res.Add(new ProcessKey("RabbitReceiveObject"));
			res.Add(new ProcessKey("ImportEventsIn"));
			res.Add(new ProcessKey("ImportEvents"));
			res.Add(new ProcessKey("PatientVisitService"));
			res.Add(new ProcessKey("DORVEZORequests"));

			return res;
		}

		/// <summary>
		/// Routes by process name; every message branch reads the raw delivery from process.Object,
		/// which must be a BasicGetResult or the cast throws InvalidCastException.
		/// </summary>
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			if (process.Name == "RabbitReceiveObject")
			{
				BasicGetResult result = (BasicGetResult)process.Object;

				// A new receive record is created and filled field by field from the delivery
				// properties, so that the message is stored as it arrived.
				RABBIT_RECEIVE_OBJECT rro = (RABBIT_RECEIVE_OBJECT)BaseObject.GetInstance(RABBIT_RECEIVE_OBJECT._Entity, true);
				rro.AppId.Value = result.BasicProperties.AppId;
				rro.ClusterId.Value = result.BasicProperties.ClusterId;
				rro.ContentType.Value = result.BasicProperties.ContentType;
				rro.CorrelationId.Value = result.BasicProperties.CorrelationId;
				rro.DeliveryMode.Value = result.BasicProperties.DeliveryMode;
				rro.Expiration.Value = result.BasicProperties.Expiration;
				rro.Priority.Value = result.BasicProperties.Priority;
				rro.ReplyTo.Value = result.BasicProperties.ReplyTo;
				rro.Exchange.Value = result.Exchange;
				rro.RoutingKey.Value = result.RoutingKey;
				// DeliveryTag is a ulong and MessageCount a uint; both casts run unchecked, so a
				// value beyond the signed range wraps to a negative number.
				rro.DeliveryTag.Value = (long)result.DeliveryTag;
				rro.MessageCount.Value = (int)result.MessageCount;
				rro.Redelivered.Value = result.Redelivered;
				// Condition and ServerName start empty and Headers null: the AMQP headers table is
				// not copied into the record.
				rro.Condition.Value = "";
				rro.Headers.Value = null;
				rro.Type.Value = result.BasicProperties.Type;
				rro.MessageID.Value = result.BasicProperties.MessageId;
				rro.UserID.Value = result.BasicProperties.UserId;
				rro.ReceiveDateTime.Value = LocalConfiguration.GetDateTime();
				rro.ServerName.Value = "";
				rro.ContentEncoding.Value = result.BasicProperties.ContentEncoding;

				// UTF-8 is the default; a ContentEncoding property overrides it, and
				// Encoding.GetEncoding throws for a name it does not know, in which case nothing
				// is saved.
				var encoding = Encoding.UTF8;
				if (!rro.ContentEncoding.IsEmpty)
				{
					encoding = Encoding.GetEncoding(result.BasicProperties.ContentEncoding);
				}

				// The whole body is decoded into Reply before the save, so the stored record holds
				// the message text and not its bytes.
				rro.Reply.Value = encoding.GetString(result.Body.ToArray());

				// The record is saved first, and only then are true and the record itself exposed
				// to later process steps under the "RABBIT_RECEIVE_OBJECT" key.
				SaveProcess.Run(rro);
				processOutput[process] = true;

				processOutput["RABBIT_RECEIVE_OBJECT"] = rro;
			}
			else if (process.Name == "RabbitMQCommand")
			{
				BasicGetResult result = (BasicGetResult)process.Object;

				// The body is always decoded as UTF-8 here, whatever ContentEncoding says, and the
				// JSON text goes to ProcessMessage.
				string content = Encoding.UTF8.GetString(result.Body.ToArray());

				// The AMQP Type property picks the handler; the output is false only when
				// ProcessMessage does not know the type.
				processOutput[process] = ProcessMessage(result.BasicProperties.Type, content);
			}
			else if (process.Name == "ImportEventsIn" || process.Name == "ImportEvents")
			{
				// No work happens here; asking for a transaction makes
				// ServerProcessor.GetTransaction in Execute return one open transaction for the
				// process.
				process.NeedTransaction = true;
			}
			else if (process.Name == "PatientVisitService")
			{
				BasicGetResult result = (BasicGetResult)process.Object;

				// The outcome is always true; any reply is published inside
				// PatientVisitInformation.
				processOutput[process] = PatientVisitInformation(result);
			}
			else if (process.Name == "DORVEZORequests")
			{
				// Bypass is set around the whole handler, and the finally clears it even when
				// DORVEZORequests throws, for example on a body that does not deserialize.
				SecurityManager.BypassSecurity = true;
				try
				{
					BasicGetResult result = (BasicGetResult)process.Object;
					processOutput[process] = DORVEZORequests(result);
				}
				finally
				{
					SecurityManager.BypassSecurity = false;
				}
			}
		}
		
		/// <summary>
		/// Serves two message types, get_entry_info and lpu_request; any other type is ignored, and
		/// every path that does not throw returns true. Entry info replies are saved as
		/// RABBIT_SEND_OBJECT records, while request replies are published straight away.
		/// </summary>
		private bool DORVEZORequests(BasicGetResult e)
		{
			string messageType = e.BasicProperties.Type;

			if (messageType == "get_entry_info")
			{
				// The body is a serialized DataObject, not JSON.
				DataObject data = DataObject.Deserialize(e.Body.ToArray());

				DateTime expireDate = data.GetDateTime("expire_date");
				// Expiry is compared with local server time. A request whose expire_date is
				// already past gets no reply at all, not even entry_info_null; for example, an
				// expiry of 10:00 checked at 10:05 is dropped.
				if (DateTime.Now < expireDate)
				{
					Guid entryID = data.GetGuid("entry_id");

					// One query fetches the entry with its display fields, including paths through
					// resource, division and branch, so the reply can be built without more round
					// trips.
					var whereCondition = new Criteria();
					whereCondition.Add(new Criterion(new Path(AKUZ.Entities.ENTRY_BASE.siaEntryBaseID), new ConstOperand(entryID)));
					var query = new Query("AKUZ.ENTRY_AMBULANCE", whereCondition);
					query.ReturnAttributes = new PathsCollection();
					query.ReturnAttributes.Add(new Path(AKUZ.Entities.ENTRY_AMBULANCE.siacPatientFullFIO));
					query.ReturnAttributes.Add(new Path(AKUZ.Entities.ENTRY_AMBULANCE.siaPlace));
					query.ReturnAttributes.Add(new Path(AKUZ.Entities.ENTRY_AMBULANCE.siaTimeOrTurn));
					query.ReturnAttributes.Add(new Path(AKUZ.Entities.ENTRY_AMBULANCE.siaNumber));
					query.ReturnAttributes.Add(new Path(AKUZ.Entities.ENTRY_BASE.siaEntryDate));
					query.ReturnAttributes.Add(new Path(AKUZ.Entities.ENTRY_BASE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaName));
					query.ReturnAttributes.Add(new Path(AKUZ.Entities.ENTRY_BASE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaAddressString));
					query.ReturnAttributes.Add(new Path(AKUZ.Entities.ENTRY_BASE.sipResource, AKUZ.Entities.POST.SSDisplayName));
					// StepAs narrows the path to the ENTRY_TO_MEDSERVICE subtype, so the service
					// name is only available for entries of that type.
					query.ReturnAttributes.Add(new Path(new StepAs(AKUZ.Entities.ENTRY_TO_MEDSERVICE._Entity), AKUZ.Entities.ENTRY_TO_MEDSERVICE.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaName));
					query.ReturnAttributes.Add(new Path(AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.sichTicketType));
					QueryResult result = query.Run();

					if (result.Count > 0)
					{
						// Only the first row is used, since the filter is the entry's own ID.
						AKUZ.Entities.ENTRY_AMBULANCE entry = result[0] as AKUZ.Entities.ENTRY_AMBULANCE;
						// Each as cast yields null when the object is not of that type:
						// entryToMedService is set only for that subtype, and the resource is
						// either a POST or a ROOM.
						AKUZ.Entities.ENTRY_TO_MEDSERVICE entryToMedService = entry as AKUZ.Entities.ENTRY_TO_MEDSERVICE;
						AKUZ.Entities.POST post = entry.Resource as AKUZ.Entities.POST;
						AKUZ.Entities.ROOM room = entry.Resource as AKUZ.Entities.ROOM;

						DataObject result1 = DataObject.GetNewInstance("entry_info");
						// With no ticket the ticket_type key is left out. A teleconsultation
						// ticket reports 8; any other ticket reports its own type, with 0 mapped
						// to 1, so TicketType 3 gives 3 and TicketType 0 gives 1.
						if (entry.Ticket != null)
						{
							if (entry.Ticket is AKUZ.Entities.TELECONSULTATION_TICKET)
							{
								result1.SetInt("ticket_type", 8);
							}
							else
							{
								result1.SetInt("ticket_type", entry.Ticket.TicketType != 0 ? entry.Ticket.TicketType : 1);
							}
						}

						// The request's own expiry is echoed back, so the receiver can drop a
						// reply that comes too late.
						result1.SetDateTime("expire_date", expireDate);
						result1.SetString("name", entry.GetAttributeAsString(AKUZ.Entities.ENTRY_AMBULANCE.siacPatientFullFIO));
						result1.SetString("cabinet", entry.GetAttributeAsString(AKUZ.Entities.ENTRY_AMBULANCE.siaPlace));
						if (!entry.EntryDate.IsNull)
						{
							// ToLongDateString follows the server's current culture, so the text
							// of the date depends on that setting.
							result1.SetString("date", entry.EntryDate.Value.ToLongDateString());
						}
						result1.SetString("time", entry.GetAttributeAsString(AKUZ.Entities.ENTRY_AMBULANCE.siaTimeOrTurn));
						result1.SetInt("qnumber", entry.Number.Value);
						result1.SetString("lpu_name", entry.Resource.Division.Branch.Name.Value);
						result1.SetString("lpu_address", entry.Resource.Division.Branch.GetAttributeAsString(AKUZ.Entities.BRANCH.siaAddressString));
						result1.SetGuid("patient_id", data.GetGuid("patient_id"));
						result1.SetGuid("entry_id", entry.EntryBaseID.Value);
						// The url is copied only together with email; tel_number is copied on its
						// own.
						if (data.Contains("email"))
						{
							result1.SetString("email", data.GetString("email"));
							result1.SetString("url", data.GetString("url"));
						}
						if (data.Contains("tel_number"))
						{
							result1.SetString("tel_number", data.GetString("tel_number"));
						}
						if (entryToMedService != null)
							result1.SetString("service_name", entryToMedService.MedicalService.Name.Value);
						// The doctor field takes the post's display name, or the room's when the
						// resource is not a post.
						if (post != null)
							result1.SetString("doctor", post.DisplayName);
						else
							result1.SetString("doctor", room.DisplayName);

						// The reply is not published here: it is saved as a send record with state
						// _0, a fixed queue name, UTF-8 encoding and a UTC creation time.
						RABBIT_SEND_OBJECT rro = (RABBIT_SEND_OBJECT)BaseObject.GetInstance(RABBIT_SEND_OBJECT._Entity, true);
						rro.QueueName.Value = "Cyrizo.AKUZ";
						rro.Content.Value = DataObject.Serialize(result1);
						rro.ContentEncoding.Value = "utf-8";
						rro.Type.Value = "entry_info";
						rro.State.Value = RABBIT_SEND_OBJECT._State._0;
						rro.CreateDateTime.Value = DateTime.UtcNow;
						rro.Save();
					}
					else
					{
						// When the entry is missing the reply carries only the requested entry_id,
						// under the entry_info_null type.
						DataObject result1 = DataObject.GetNewInstance("entry_info_null");
						result1.SetGuid("entry_id", data.GetGuid("entry_id"));

						RABBIT_SEND_OBJECT rro = (RABBIT_SEND_OBJECT)BaseObject.GetInstance(RABBIT_SEND_OBJECT._Entity, true);
						rro.QueueName.Value = "Cyrizo.AKUZ";
						rro.Content.Value = DataObject.Serialize(result1);
						rro.ContentEncoding.Value = "utf-8";
						rro.Type.Value = "entry_info_null";
						rro.State.Value = RABBIT_SEND_OBJECT._State._0;
						rro.CreateDateTime.Value = DateTime.UtcNow;
						rro.Save();
					}
				}
			}

			// This is a separate if rather than an else; since the two type strings differ, at
			// most one branch runs for a message.
			if (messageType == "lpu_request")
			{
				// Deserialization sits outside the try, so a body that cannot be read throws out
				// of this method with no reply; Prepare's finally still clears the bypass.
				DataObject data = DataObject.Deserialize(e.Body.ToArray());
				try
				{
					// The flag is already set by Prepare; this finally clears it before Prepare's
					// own finally runs.
					SecurityManager.BypassSecurity = true;

					string lpuCode = data.GetString("lpu_code");
					string branchCode = data.GetString("branch_code");
					Guid patientID = data.GetGuid("patient_id");
					Guid messageID = data.GetGuid("message_id");
					string reqTypeCode = data.GetString("request_type_code");

					// The reply always echoes message_id. result 0 means the request was stored;
					// result 1 comes with error_code 1 to 4 for the checks below, made in order,
					// and the first failure decides the reply.
					DataObject resultObj = DataObject.GetNewInstance("request_creating_response");
					resultObj.SetGuid("message_id", messageID);

					// A single-value query that fetches only the patient's FIO; the same value is
					// later stored on the request through resPatient[0, 0].
					QueryValue queryPatient = new QueryValue { EntityName = PATIENT._Entity };
					queryPatient.Condition = new Criterion(PATIENT.siaPatientID, new ConstOperand(patientID));
					queryPatient.Value = PATIENT.siacFIO;
					QueryValueResult resPatient = queryPatient.Run();
					if (resPatient.Count == 0)
					{
						resultObj.SetInt("result", 1);
						resultObj.SetInt("error_code", 1);
						resultObj.SetString("error", "Не найден пациент по идентификатору");
					}
					else if (!((LpuSettingsHolder)_lpuSettingsHolder.Get<LpuSettingsHolder>()).TryGetValue(lpuCode, out LPU_SETTINGS lpuSettings))
					{
						resultObj.SetInt("result", 1);
						resultObj.SetInt("error_code", 2);
						resultObj.SetString("error", "Не найдена МО по коду");
					}
					else
					{
						BRANCH branch = null;
						// Branch codes are compared with case-insensitive ordinal rules, and the
						// first match wins; for example, "ab1" in the message matches a branch
						// coded "AB1".
						foreach (BRANCH item in lpuSettings.LpuMain.Branchs)
						{
							if (StringComparer.OrdinalIgnoreCase.Compare(item.BranchCode.Value, branchCode) == 0)
							{
								branch = item;
								break;
							}
						}
						if (branch == null)
						{
							resultObj.SetInt("result", 1);
							resultObj.SetInt("error_code", 3);
							resultObj.SetString("error", "Не найден филиал по коду");
						}
						else
						{
							Query queryGroup = new Query("AKUZ.REQUEST_TYPE_GROUP");
							queryGroup.Condition = new Criterion(AKUZ.Entities.REQUEST_TYPE_GROUP.siaCode, new ConstOperand(reqTypeCode));
							// Top = 1 means that when several groups share a code, the first one
							// returned is used.
							queryGroup.Top = 1;
							QueryResult resGroup = queryGroup.Run();
							if (resGroup.Count == 0)
							{
								resultObj.SetInt("result", 1);
								resultObj.SetInt("error_code", 4);
								resultObj.SetString("error", "Не найден обработчик заявки по коду");
							}
							else
							{
								REQUEST_RECIEVED req = (REQUEST_RECIEVED)BaseObject.GetInstance(REQUEST_RECIEVED._Entity, true);
								// The full request XML is kept on the record.
								req.RequestText.Value = data.Xml;
								// GetTheSame brings the cached LPU and branch objects into the new
								// request's apartment, so that all objects saved together share
								// one apartment.
								req.LpuMain = lpuSettings.LpuMain.GetTheSame(req.Apartment);
								req.Branch = branch.GetTheSame(req.Apartment);
								req.RequestTypeGroup = resGroup[0] as REQUEST_TYPE_GROUP;
								req.PatientID.Value = patientID;
								req.MessageID.Value = messageID;
								req.Patient.Value = (string)resPatient[0, 0];
								req.Save();
								resultObj.SetInt("result", 0);
							}
						}

					}
					// Publish errors are only traced: by this point the request may already be
					// saved, and it is not rolled back.
					try
					{
						((RabbitMQPublishHolder)_rabbitMQPublishHolder.Get<RabbitMQPublishHolder>()).Publish(resultObj, Configuration.om(), lpuCode);
					}
					catch (Exception exc)
					{
						TraceWrapper.WriteLine("DORVEZORequests.Publish | Message: " + resultObj.Xml + " | Exception: " + exc.ToString());
					}
				}
				catch (Exception exc)
				{
					// Any lookup or save failure ends here: it is traced, and no reply is
					// published for that request.
					TraceWrapper.WriteLine($@"{GetType().Name}.DORVEZORequests | Message: {(data == null ? "Error DataObject.Deserialize" : data.Xml)} | Exception: {exc.ToString()}");
				}
				finally
				{
					SecurityManager.BypassSecurity = false;
				}
			}

			return true;
		}

		/// <summary>
		/// Runs the two import processes inside the transaction requested in Prepare; both call
		/// sp_ImportEvents and read the first result row as (visit ID, error text).
		/// </summary>
		public override void Execute(Process process, ProcessOutput processOutput)
		{
			if (process.Name == ("ImportEventsIn"))
			{
				try
				{
					BasicGetResult result = (BasicGetResult)process.Object;

					// The body is JSON describing an ImportObject whose content holds the zipped
					// files to import.
					string content = Encoding.UTF8.GetString(result.Body.ToArray());

					ImportObject input = new ImportObject();
					input.FillFromJsonObject(JsonConvert.DeserializeObject<JObject>(content));

					ImportObject output = new ImportObject();
					FileZip resultFileZip = new FileZip();

					// Each file is sent to the procedure on its own with CaseFlag false, and every
					// call uses the process transaction.
					foreach (File file in input.GetContent().Files)
					{
						var tran = ServerProcessor.GetTransaction(out var cancellationToken);
						using (var command = Parser.Current.GetCommand())
						{
							command.Transaction = tran;
							command.Connection = tran.Connection;
							command.CommandText = "sp_ImportEvents";
							command.CommandType = CommandType.StoredProcedure;
							// The file bytes are decoded as UTF-8 and passed as the VisitXml text.
							command.Parameters.Add(Parser.Current.CreateParameter("VisitXml", Encoding.UTF8.GetString(file.Content)));
							command.Parameters.Add(Parser.Current.CreateParameter("CaseFlag", false));
							command.CommandTimeout = PriteTra.Server.Configuration.LongCommandTimeout;

							using (var rdr = (IDataReader)SqlLogFile.ExecuteAndLog(command, SqlCommandType.Reader, cancellationToken))
							{
								// Only the first row matters: column 1 is the error text, and an
								// empty string means the file was accepted. When there are no
								// rows, nothing is recorded for that file.
								if (rdr.Read())
								{
									string visitID = (string)rdr.GetValue(0);
									string errors = (string)rdr.GetValue(1);
									if (errors != "")
									{
										File fileError = new File();
										// The error file name adds a suffix to the source name, so
										// "a.xml" becomes "a.xml_errors.xml", and its bytes use
										// code page 1251 (Windows-1251).
										fileError.Name = $"{file.Name}_errors.xml";
										fileError.Content = Encoding.GetEncoding(1251).GetBytes(errors);
										resultFileZip.Files.Add(fileError);
									}
								}
							}
						}
					}
					// The output zip holds only error files, so it is empty when every file
					// imported cleanly.
					output.SetContent(resultFileZip);
					processOutput[process] = output;
				}
				catch (Exception exc)
				{
					// Any exception, including one midway through the files, replaces the output
					// with an ErrorPacket that has an empty ID and the exception message.
					ErrorPacket error = new ErrorPacket();
					error.ID = "";
					error.Error = "Ошибка при обработке файлов на сервере: " + exc.Message;
					processOutput[process] = error;
				}
			}
			else if (process.Name == ("ImportEvents"))
			{
				// These values are set by the static ImportEvents helper. dObj is the caller's
				// response object and is changed in place, which is how the outcome gets back to
				// PatientVisitInformation.
				DataObject dObj = (DataObject)process.GetDataValue("result");
				string visitID = (string)process.GetDataValue("visitID");
				string xmlstr = (string)process.GetDataValue("xmlstr");

				var tran = ServerProcessor.GetTransaction(out var cancellationToken);
				using (var command = Parser.Current.GetCommand())
				{
					command.Transaction = tran;
					command.Connection = tran.Connection;
					command.CommandText = "sp_ImportEvents";
					command.CommandType = CommandType.StoredProcedure;
					command.Parameters.Add(Parser.Current.CreateParameter("VisitXml", xmlstr));
					// CaseFlag is true on this path and false for file imports.
					command.Parameters.Add(Parser.Current.CreateParameter("CaseFlag", true));
					command.CommandTimeout = PriteTra.Server.Configuration.LongCommandTimeout;

					using (var rdr = (IDataReader)SqlLogFile.ExecuteAndLog(command, SqlCommandType.Reader, cancellationToken))
					{
						if (rdr.Read())
						{
							// Column 0 is read as a Guid here, and its string form replaces the
							// incoming visitID.
							Guid visitIDGuid = (Guid)rdr.GetValue(0);
							visitID = visitIDGuid.ToString();
							string errors = (string)rdr.GetValue(1);

							// A non-empty error text becomes the result with ErrorCode -1;
							// otherwise a success message with ErrorCode 0 is set. When the
							// procedure returns no row, dObj is left untouched and the incoming
							// visitID is returned.
							if (errors != "")
							{
								dObj.SetString("result", errors.ToString());
								dObj.SetInt("ErrorCode", -1);
							}
							else
							{
								dObj.SetString("result", "Данные успешно сохранены.");
								dObj.SetInt("ErrorCode", 0);
							}
						}
					}
				}
				// The helper reads this value back from the output under the process key.
				processOutput[process] = visitID;
			}
		}

		#region Service

		/// <summary>
		/// Handles visit removal and visit upsert messages. Each branch fills a response DataObject
		/// and publishes it with the LPU code as routing key; message types other than these two
		/// produce no reply, and the method always returns true.
		/// </summary>
		private bool PatientVisitInformation(BasicGetResult e)
		{
			// The two branches clear the bypass in their finally blocks. For any other message
			// type it is cleared before returning.
			SecurityManager.BypassSecurity = true;
			string messageType = e.BasicProperties.Type;

			if (messageType == "removeVisitInformation")
			{
				// info stays null until deserialization succeeds, which is why the finally checks
				// it before echoing FlagmanVisitID.
				DataObject info = null;
				DataObject response = DataObject.GetNewInstance("removeVisitInformationAccept");
				string lpuCode = null;
				try
				{
					info = DataObject.Deserialize(e.Body.ToArray());
					lpuCode = info.GetString("CodeLpu");
					string visitID = info.GetString("VisitID");

					// The visit is found by VisitID among DOCTOR_INSPECTION objects, fetching the
					// LPU code of its ambulance card along the way.
					Query q = new Query(DOCTOR_INSPECTION._Entity, new Criterion(VISIT.siaVisitID, new ConstOperand(visitID)));
					q.ReturnAttributes.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaLpuCode));
					q.Top = 1;
					QueryResult qr = q.Run();
					if (qr.Count > 0)
					{
						DOCTOR_INSPECTION di = (DOCTOR_INSPECTION)qr[0];
						// The routing code is replaced by the LPU that owns the stored visit; for
						// example, a message with CodeLpu "X" for a visit whose card belongs to
						// "Y" is answered to "Y".
						lpuCode = ((EVENT_BASE)di.AmbulanceEvent).AmbulanceCard.CardLpu.LpuCode.Value;
						di.Delete();
						response.SetString("result", "Данные успешно удалены.");
						response.SetInt("ErrorCode", 0);
					}
					else
					{
						response.SetString("result", $"Не найдено посещение с таким VisitID: {visitID}");
						response.SetInt("ErrorCode", -1);
					}
				}
				catch (Exception exc)
				{
					TraceWrapper.WriteLine($"{this.GetType().Name}.PatientVisitInformation | Message: removeVisitInformation: {info?.Xml} | Exception: {exc.ToString()}");
					response.SetString("result", exc.Message);
					response.SetInt("ErrorCode", -1);
				}
				finally
				{
					SecurityManager.BypassSecurity = false;
					if (info != null)
						response.SetInt("FlagmanVisitID", info.GetInt("FlagmanVisitID"));
					// lpuCode is null when the body could not be read, and that null is passed on
					// as the routing key.
					response.SetString("LpuCode", lpuCode);
				}
				// Publishing comes after the finally, so a reply goes out for success, for a
				// missing visit and for a caught exception alike.
				Publish(response, lpuCode);
			}
			else if (messageType == "setVisitInformation")
			{
				// This deserialization sits outside the try, so a body that cannot be read throws
				// out of the method and no reply is published.
				DataObject info = DataObject.Deserialize(e.Body.ToArray());
				DataObject response = DataObject.GetNewInstance("setVisitInformationAccept");
				string lpuCode = null;
				string visitID = null;
				try
				{
					lpuCode = info.GetString("CodeLpu");

					visitID = info.GetString("VisitID", true);


					// Builds one import document: an import_talons_flagman root, one diags element
					// for the case and one first_visit element for the visit, in the shape that
					// sp_ImportEvents reads.
					System.IO.StringWriter stringWriter = new System.IO.StringWriter();

					using (var writer = new XmlTextWriter(stringWriter))
					{
						writer.WriteStartElement("import_talons_flagman");

						writer.WriteAttributeString("cod_LPU", lpuCode);

						writer.WriteStartElement("diags");
						writer.WriteAttributeString("CaseID", info.GetString("CaseID"));
						// Dates are written in a fixed sortable pattern so that the text does not
						// depend on the server culture.
						writer.WriteAttributeString("diag_date", info.GetDateTime("DiagDate").ToString("yyyy-MM-ddTHH:mm:ss"));
						// closing_date is written only when the message carries ClosingDate,
						// leaving the case open otherwise.
						if (info.Contains("ClosingDate"))
						{
							writer.WriteAttributeString("closing_date", info.GetDateTime("ClosingDate").ToString("yyyy-MM-ddTHH:mm:ss"));
						}
						writer.WriteAttributeString("amb_kart", info.GetString("AmbulanceCardNumber"));
						writer.WriteAttributeString("cel", info.GetString("EventPurpose"));

						writer.WriteStartElement("first_visit");

						writer.WriteAttributeString("VisitID", visitID);
						var dateTal = info.GetDateTime("DateTal");
						writer.WriteAttributeString("date_tal", dateTal.ToString("yyyy-MM-ddTHH:mm:ss"));
						writer.WriteAttributeString("cod_vr", info.GetString("CodeVr"));
						writer.WriteAttributeString("cel", info.GetString("VisitPurpose"));
						writer.WriteAttributeString("MKB", info.GetString("MKB"));
						writer.WriteAttributeString("harak", info.GetString("Harak"));
						decimal uet;
						// UET is parsed in the current culture but written in en-US, so the
						// decimal separator is always a dot; for example, "1,5" under a
						// comma-decimal culture is written as "1.5". A value that does not parse
						// leaves the attribute out.
						if (decimal.TryParse(info.GetString("UET"), out uet))
						{
							writer.WriteAttributeString("UET", uet.ToString(CultureInfo.CreateSpecificCulture("en-US")));
						}
						writer.WriteAttributeString("result", info.GetString("Result"));
						writer.WriteAttributeString("rslt", info.GetString("Rslt"));
						writer.WriteAttributeString("ishod", info.GetString("Ishod"));

						writer.WriteEndElement();

						writer.WriteEndElement();

						writer.WriteEndElement();
					}
					// XmlTextWriter over a StringWriter writes no declaration here, so the
					// windows-1251 declaration is prepended as text.
					string xmlstr = @"<?xml version=""1.0"" encoding=""windows-1251""?>" + stringWriter.ToString();
					// Runs the nested ImportEvents process, which fills response in place and
					// returns the visit ID given by the procedure.
					visitID = ImportEvents(response, visitID, xmlstr);
				}
				catch (Exception exc)
				{
					TraceWrapper.WriteLine($"{this.GetType().Name}.PatientVisitInformation | Message: setVisitInformation: {info.Xml} | Exception: {exc.ToString()}");
					response.SetString("result", exc.Message);
					response.SetInt("ErrorCode", -1);
				}
				finally
				{
					// The finally always echoes FlagmanVisitID, VisitID and LpuCode, so each reply
					// can be matched to its request. VisitID is the procedure's ID on success and
					// the incoming one otherwise.
					SecurityManager.BypassSecurity = false;
					response.SetInt("FlagmanVisitID", info.GetInt("FlagmanVisitID"));
					response.SetString("VisitID", visitID);
					response.SetString("LpuCode", lpuCode);
				}

				Publish(response, lpuCode);
			}
			// Also covers message types that match neither branch, which would otherwise leave the
			// flag set.
			SecurityManager.BypassSecurity = false;
			return true;
		}

		#endregion

		/// <summary>
		/// Applies one JSON command, chosen by its type, to registrations, registration cancels,
		/// bills or person packs. The content is parsed before the switch, so invalid JSON throws
		/// for every type. An unknown type returns false. SendAttachment, SendAttachmentCancel and
		/// SendInsureds catch and log their failures and return true; in the other cases exceptions
		/// leave this method.
		/// </summary>
		private bool ProcessMessage(string type, string content)
		{
			JObject jsonObject = JsonConvert.DeserializeObject<JObject>(content);

			switch (type)
			{
				case MessageType.SendAttachmentError:
					{
						SecurityManager.BypassSecurity = true;
						try
						{
							var error = new ErrorPacket();
							error.FillFromJsonObject(jsonObject);

							// error.ID must be a registration GUID; new Guid throws
							// FormatException otherwise.
							var registration = (REGISTRATION)BaseObject.GetInstance(AKUZ.Entities.REGISTRATION._Entity, new Guid(error.ID));
							registration.AttachmentStatus.Value = (int)TAttachStatus.Cancelled;
							// An empty error text keeps any earlier AttachError value.
							if (!string.IsNullOrEmpty(error.Error))
							{
								registration.AttachError.Value = error.Error;
							}
							registration.Save();
						}
						finally
						{
							SecurityManager.BypassSecurity = false;
						}
					}
					break;

				case MessageType.SendAttachment:
					{
						SecurityManager.BypassSecurity = true;
						try
						{
							var attachment = new Attachment();
							attachment.FillFromJsonObject(jsonObject);

							// A plain attachment only confirms the registration created earlier
							// with this ID; the detachment logic below is skipped.
							if (attachment.AttachmentType == (int)TAttachmentType.Attachment)
							{
								var registration = (REGISTRATION)BaseObject.GetInstance(AKUZ.Entities.REGISTRATION._Entity, new Guid(attachment.AttachmentID));
								registration.AttachmentStatus.Value = (int)TAttachStatus.Sended;
								registration.Save();
								return true;
							}

							// With a detached registration ID, its patient, card number, state,
							// LPU and profile are read as columns 0 to 4, so the new registration
							// can copy them.
							if (!string.IsNullOrEmpty(attachment.DetachedID))
							{
								QueryValue q = new QueryValue();
								q.EntityName = AKUZ.Entities.REGISTRATION._Entity;
								q.Condition = new Criterion(AKUZ.Entities.REGISTRATION.siaRegistrationID, new ConstOperand(new Guid(attachment.DetachedID)));

								q.Value = new LexemList(AKUZ.Entities.REGISTRATION.sipPatient, AKUZ.Entities.REGISTRATION.siaCardNumber,
									AKUZ.Entities.REGISTRATION.sipState, AKUZ.Entities.REGISTRATION.sipLpuMain, AKUZ.Entities.REGISTRATION.sichProfile);

								QueryValueResult qrDetached = q.Run();

								// Если прикрепления пришли с кодом лпу, кодом участка и специализацией, то попробуем найти существующее прикрепления
								if (qrDetached != null && qrDetached.Count == 1 && qrDetached[0, 2] != null && qrDetached[0, 3] != null)
								{
									var registration = (REGISTRATION)BaseObject.GetInstance(AKUZ.Entities.REGISTRATION._Entity, true);
									// The registration date is set one day before the attach date.
									registration.RegistrationDate.Value = attachment.AttachDate.AddDays(-1);

									if (attachment.RequestNumber != null)
										registration.AttachNumber.Value = attachment.RequestNumber;
									if (qrDetached[0, 1] != null)
										registration.CardNumber.Value = (string)qrDetached[0, 1];
									if (attachment.Code != null)
										registration.CardID.Value = attachment.Code;

									registration.Patient = (PATIENT)registration.Apartment.GetInstance(AKUZ.Entities.PATIENT._Entity, qrDetached[0, 0]);
									if (attachment.RequestDate != null)
										registration.AttachDate.Value = attachment.RequestDate.Value;

									registration.Cause.Value = AKUZ.Entities.REGISTRATION.CauseCatalog.Attach;
									registration.Status.Value = (int)AKUZ.Entities.REGISTRATION.RegistrationStatus.Attached;
									registration.AttachmentStatus.Value = (int)TAttachStatus.Sended;
									// Column 4 is the profile value and is unboxed straight to
									// int.
									registration.Profile.Value = (int)qrDetached[0, 4];

									if (qrDetached[0, 2] != null)
										registration.State = (STATE)registration.Apartment.GetInstance(AKUZ.Entities.STATE._Entity, qrDetached[0, 2]);
									registration.LpuMain = (LPU_MAIN)registration.Apartment.GetInstance(AKUZ.Entities.LPU_MAIN._Entity, qrDetached[0, 3]);

									if (!string.IsNullOrEmpty(attachment.Comment))
										registration.Comment.Value = attachment.Comment;
									registration.Save();
									return true;
								}
							}

							// Four patient searches are prepared, each needing its own fields: the
							// first needs DocNumber; the second also needs FatherName; the third
							// needs SNILS; the fourth needs FatherName and PolNumber.
							Criteria patientCriteria = null;
							Criteria patientCriteria1 = null;
							Criteria patientCriteria2 = null;
							if (attachment.DocNumber != null)
							{
								patientCriteria = new Criteria();
								patientCriteria.Add(new Criterion(AKUZ.Entities.PATIENT.siaLastName, new ConstOperand(attachment.LastName)));
								patientCriteria.Add(new Criterion(AKUZ.Entities.PATIENT.siaFirstName, new ConstOperand(attachment.FirstName)));
								if (!string.IsNullOrEmpty(attachment.FatherName))
									patientCriteria.Add(new Criterion(AKUZ.Entities.PATIENT.siaFatherName, new ConstOperand(attachment.FatherName)));
								patientCriteria.Add(new Criterion(AKUZ.Entities.PATIENT.siaBirthday, new ConstOperand(attachment.Birthday)));
								patientCriteria.Add(new Criterion(AKUZ.Entities.PATIENT.siaDocNumber, new ConstOperand(attachment.DocNumber)));
								if (!string.IsNullOrEmpty(attachment.FatherName))
								{
									patientCriteria1 = new Criteria();
									patientCriteria1.Add(new Criterion(AKUZ.Entities.PATIENT.siaFirstName, new ConstOperand(attachment.FirstName)));
									patientCriteria1.Add(new Criterion(AKUZ.Entities.PATIENT.siaFatherName, new ConstOperand(attachment.FatherName)));
									patientCriteria1.Add(new Criterion(AKUZ.Entities.PATIENT.siaBirthday, new ConstOperand(attachment.Birthday)));
									patientCriteria1.Add(new Criterion(AKUZ.Entities.PATIENT.siaDocNumber, new ConstOperand(attachment.DocNumber)));
								}
								if (!string.IsNullOrEmpty(attachment.SNILS))
								{
									patientCriteria2 = new Criteria();
									patientCriteria2.Add(new Criterion(AKUZ.Entities.PATIENT.siaFirstName, new ConstOperand(attachment.FirstName)));
									patientCriteria2.Add(new Criterion(new Path(AKUZ.Entities.PATIENT.siaDocNumber), new ConstOperand(attachment.DocNumber)));
									patientCriteria2.Add(new Criterion(new Path(AKUZ.Entities.PATIENT.sipSNILS, AKUZ.Entities.SNILS.siaSnils), new ConstOperand(attachment.SNILS)));
								}
							}

							Criteria patientCriteria3 = null;
							if (attachment.FatherName != null && attachment.PolNumber != null)
							{
								patientCriteria3 = new Criteria();
								patientCriteria3.Add(new Criterion(AKUZ.Entities.PATIENT.siaFirstName, new ConstOperand(attachment.FirstName)));
								patientCriteria3.Add(new Criterion(AKUZ.Entities.PATIENT.siaFatherName, new ConstOperand(attachment.FatherName)));
								patientCriteria3.Add(new Criterion(AKUZ.Entities.PATIENT.siaBirthday, new ConstOperand(attachment.Birthday)));
								patientCriteria3.Add(new Criterion(new Path(AKUZ.Entities.PATIENT.sipOmsPolicy, AKUZ.Entities.POLICY.siaNumber), new ConstOperand(attachment.PolNumber)));
								if (!string.IsNullOrEmpty(attachment.PolSeries))
								{
									patientCriteria3.Add(new Criterion(new Path(AKUZ.Entities.PATIENT.sipOmsPolicy, AKUZ.Entities.POLICY.siaSerial), new ConstOperand(attachment.PolSeries)));
								}
							}

							// Registration fields of each patient are fetched with the query,
							// since UnregPatient walks the registrations to find the latest one.
							PathsCollection returnAttributes = new PathsCollection();
							returnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.siaRegistrationDate));
							returnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.sipLpuMain));
							returnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.sipState));
							returnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.sichProfile));
							returnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.sichAttachmentStatus));
							returnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.sichStatus));

							QueryResult qr = null;
							// The searches run in order, and each later one runs only while the
							// earlier ones found no patient.
							if (patientCriteria != null)
							{
								qr = new Query(AKUZ.Entities.PATIENT._Entity, patientCriteria) { ReturnAttributes = returnAttributes }.Run();
							}

							if (patientCriteria1 != null && qr.Count == 0)
							{
								qr = new Query(AKUZ.Entities.PATIENT._Entity, patientCriteria1) { ReturnAttributes = returnAttributes }.Run();
							}

							if (patientCriteria2 != null && qr.Count == 0)
							{
								qr = new Query(AKUZ.Entities.PATIENT._Entity, patientCriteria2) { ReturnAttributes = returnAttributes }.Run();
							}

							if (patientCriteria3 != null && (qr == null || qr.Count == 0))
							{
								qr = new Query(AKUZ.Entities.PATIENT._Entity, patientCriteria3) { ReturnAttributes = returnAttributes }.Run();
							}

							if (qr != null && qr.Count > 0)
							{
								// Every matched patient is detached; an exception for one of them
								// goes to the catch below and stops the rest.
								foreach (PATIENT pat in qr)
								{
									UnregPatient(pat, attachment);
								}
								return true;
							}

							// Reaching here means no search found a patient; the catch logs this
							// and the message still counts as handled.
							throw new Exception("Не удалось создать открепление, не найден пациент.");
						}
						catch (Exception exc)
						{
							// Failures are logged under the attachment trace category and return
							// true, so the command is reported as processed.
							TraceWrapper.WriteLine($"Exception: {exc.Message}, Message: {content}", Log.AttachmentTraceMessage, LogLevel.Error);
							return true;
						}
						finally
						{
							SecurityManager.BypassSecurity = false;
						}
					}

				case MessageType.SendSchetError:
					{
						ErrorPacket response = new ErrorPacket();
						response.FillFromJsonObject(jsonObject);

						SecurityManager.BypassSecurity = true;
						try
						{
							// billsResetEvents is shared with SchetReestrHolder, and the lock
							// guards only the lookup. When a waiter is registered under the bill
							// ID, it receives the error and is signalled; otherwise the error is
							// stored on the SCHET.
							SchetReestrHolder.BillResponse resetEvent;
							bool found;
							lock (SchetReestrHolder.billsResetEvents)
							{
								found = SchetReestrHolder.billsResetEvents.TryGetValue(response.ID, out resetEvent);
							}
							if (found)
							{
								resetEvent.Error = response;
								resetEvent.Event.Set();
							}
							else
							{
								SCHET schet = (SCHET)BaseObject.GetInstance(AKUZ.Entities.SCHET._Entity, new Guid(response.ID));
								schet.Json.Value = content;
								schet.JsonDateTime.Value = LocalConfiguration.GetDateTime();
								// A Result of "calculate" marks the calculation status; any other
								// value marks the transfer status.
								if (response.Result == "calculate")
								{
									schet.StatusCalc.Value = (int)TStatusCalc.Error;
									schet.StatusCalcTime.Value = LocalConfiguration.GetDateTime();
								}
								else
								{
									schet.StatusTransfer.Value = (int)TStatusCalc.Error;
									schet.StatusTransferTime.Value = LocalConfiguration.GetDateTime();
								}
								// The bill changes are written through KernelUpdateProcess and not
								// through a direct Save.
								Process res = KernelUpdateProcess.Create(schet);
								res.Run();
							}
						}
						finally
						{
							SecurityManager.BypassSecurity = false;
						}
					}
					break;

				case MessageType.SendSchetResult:
					{
						SchetResult result = new SchetResult();
						result.FillFromJsonObject(jsonObject);

						SecurityManager.BypassSecurity = true;
						try
						{
							SchetReestrHolder.BillResponse resetEvent;
							bool found;
							lock (SchetReestrHolder.billsResetEvents)
							{
								// As with errors, a registered waiter takes the result and is
								// signalled instead of the bill being updated here.
								found = SchetReestrHolder.billsResetEvents.TryGetValue(result.SchetID, out resetEvent);
							}
							if (found)
							{
								resetEvent.Response = result;
								resetEvent.Event.Set();
							}
							else
							{
								// Guid.Parse throws for a malformed SchetID, and the bill is
								// updated only when exactly one row matches.
								Query q = new Query(AKUZ.Entities.SCHET._Entity, new Criterion(AKUZ.Entities.SCHET.siaSchetID, new ConstOperand(Guid.Parse(result.SchetID))));
								QueryResult qr = q.Run();
								if (qr.Count == 1)
								{
									SCHET schet = (SCHET)qr[0];
									schet.Json.Value = content;
									schet.JsonDateTime.Value = LocalConfiguration.GetDateTime();
									if (result.Result == "calculate")
									{
										schet.StatusCalc.Value = (int)TStatusCalc.Sended;
										schet.StatusCalcTime.Value = LocalConfiguration.GetDateTime();
									}
									else
									{
										schet.StatusTransfer.Value = (int)TStatusCalc.Sended;
										schet.StatusTransferTime.Value = LocalConfiguration.GetDateTime();
									}
									// The status is saved before any FLK or act file is loaded, so
									// it stays saved even if loading fails later.
									KernelUpdateProcess.Create(schet).Run();

									if (result.Flk != null)
									{
										var prc = new Process("LoadSchetFlk", schet);
										prc.SetParameterValue("file", result.Flk);
										prc.Run();
									}

									if (result.SignedFile != null)
									{
										// A signed file is decoded as PKCS#7 CMS before its
										// content is used.
										SignedCms cms = new SignedCms();
										try
										{
											// CheckSignature(false) verifies the signature and
											// validates the signer's certificate chain.
											cms.Decode(result.SignedFile.Content);
											cms.CheckSignature(false);
										}
										catch (Exception)
										{
											TraceWrapper.WriteLine($"RabbitMQHolder: Schet ({result.SchetID}) invalid signature.");
											// This break leaves the switch, so no act is loaded
											// and the method returns true; the status update above
											// is already saved.
											break;
										}

										FileZip file = new FileZip();
										// The content inside the signature, not the signed
										// wrapper, is passed on as the act file.
										file.SetContent(cms.ContentInfo.Content);
										var prc = new Process("LoadSchetAct", schet);
										prc.SetParameterValue("file", file);
										prc.Run();
									}
									else if (result.AktXml != null)
									{
										var prc = new Process("LoadSchetAct", schet);
										prc.SetParameterValue("file", result.AktXml);
										prc.Run();

									}
								}
								else
								{
									TraceWrapper.WriteLine($"RabbitMQHolder: Schet ({result.SchetID}) not found.");
								}
							}
						}
						finally
						{
							SecurityManager.BypassSecurity = false;
						}
					}
					break;

				case MessageType.SendSchetOuterResult:
					{
						SchetOuterResult outerReseult = new SchetOuterResult();
						outerReseult.FillFromJsonObject(jsonObject);

						SecurityManager.BypassSecurity = true;
						try
						{
							// Nothing happens unless the act has both a name and content.
							if (outerReseult.Akt != null && !string.IsNullOrEmpty(outerReseult.Akt.Name) && outerReseult.Akt.Content != null)
							{
								Criteria find = new Criteria();
								// A notification is matched by bill and file name, so a repeated
								// act with the same name replaces the stored content instead of
								// adding a new record.
								find.Add(new Criterion(AKUZ.Entities.TFOMS_SCHET_NOTIFICATION.sipSchet, new ConstOperand(outerReseult.SchetID)));
								find.Add(new Criterion(VCLib.Entities.FILE.siaName, new ConstOperand(outerReseult.Akt.Name)));
								Query q = new Query(AKUZ.Entities.TFOMS_SCHET_NOTIFICATION._Entity, find) { Top = 1 };
								QueryResult qr = q.Run();
								TFOMS_SCHET_NOTIFICATION schetNotify;
								if (qr.Count > 0)
								{
									schetNotify = (TFOMS_SCHET_NOTIFICATION)qr[0];
									schetNotify.EditDateTime.Value = LocalConfiguration.GetDateTime();
								}
								else
								{
									// A new notification is linked to the bill by the GUID in the
									// message.
									schetNotify = (TFOMS_SCHET_NOTIFICATION)BaseObject.GetInstance(AKUZ.Entities.TFOMS_SCHET_NOTIFICATION._Entity, true);
									schetNotify.Name.Value = outerReseult.Akt.Name;
									schetNotify.Schet = (SCHET)schetNotify.Apartment.GetInstance(AKUZ.Entities.SCHET._Entity, new Guid(outerReseult.SchetID));
								}
								schetNotify.SetContent(outerReseult.Akt.Content);
								schetNotify.Save();
							}
						}
						finally
						{
							SecurityManager.BypassSecurity = false;
						}
					}
					break;

				case MessageType.SendAttachmentCancel:
					{
						SecurityManager.BypassSecurity = true;
						try
						{
							var attachinfo = new AttachmentCancel();
							attachinfo.FillFromJsonObject(jsonObject);

							// With a cancel ID, the cancel record and the cancelled registration
							// are both updated by their GUIDs and no search is done.
							if (attachinfo.AttachmentCancelID != null)
							{
								var cancel = (REGISTRATION_CANCEL)BaseObject.GetInstance(AKUZ.Entities.REGISTRATION_CANCEL._Entity, new Guid(attachinfo.AttachmentCancelID));
								cancel.Status.Value = AKUZ.Entities.REGISTRATION_CANCEL._Status._1;
								cancel.Save();

								var cancelledReg = (REGISTRATION)BaseObject.GetInstance(AKUZ.Entities.REGISTRATION._Entity, new Guid(attachinfo.CancelledAttachment.AttachmentID));
								cancelledReg.AttachmentStatus.Value = (int)TAttachStatus.Cancelled;
								cancelledReg.Save();
							}
							else
							{
								// r is the registration to cancel, and res tells whether a direct
								// lookup found it; only when res is false is the patient searched
								// for.
								REGISTRATION r = null;
								bool res = false;

								if (attachinfo.CancelledAttachment.DetachedID != null)
								{
									r = (REGISTRATION)BaseObject.GetInstance(AKUZ.Entities.REGISTRATION._Entity, new Guid(attachinfo.CancelledAttachment.DetachedID));
									res = true;
								}
								else if (attachinfo.CancelledAttachment.RequestDate != null)
								{
									DateTime date;
									// The request date is turned into text and parsed back, both
									// in the current culture, before the registration is looked up
									// by number, date and attached status.
									if (DateTime.TryParse(attachinfo.CancelledAttachment.RequestDate.ToString(), out date))
									{
										Criteria crit = new Criteria();
										crit.Add(new Criterion(AKUZ.Entities.REGISTRATION.siaAttachNumber, new ConstOperand(attachinfo.CancelledAttachment.RequestNumber)));
										crit.Add(new Criterion(AKUZ.Entities.REGISTRATION.siaAttachDate, new ConstOperand(date)));
										crit.Add(new Criterion(AKUZ.Entities.REGISTRATION.sichStatus, new ConstOperand((int)AKUZ.Entities.REGISTRATION.RegistrationStatus.Attached)));

										QueryValue q = new QueryValue { EntityName = AKUZ.Entities.REGISTRATION._Entity };
										q.Condition = crit;
										q.Top = 1;
										q.Value = AKUZ.Entities.REGISTRATION.siaRegistrationID;
										QueryValueResult qr = q.Run();

										if (qr.Count == 1)
										{
											r = (REGISTRATION)BaseObject.GetInstance(AKUZ.Entities.REGISTRATION._Entity, qr[0, 0]);
											res = true;
										}
									}
								}

								if (!res)
								{
									Query foundPatient = null;

									// The policy search is used only when a policy number is
									// given; the series is added to the filter only when present.
									Criteria polCrit = new Criteria();
									if (!string.IsNullOrEmpty(attachinfo.CancelledAttachment.PolNumber))
									{
										foundPatient = new Query(AKUZ.Entities.POLICY._Entity);
										if (!string.IsNullOrEmpty(attachinfo.CancelledAttachment.PolSeries))
										{
											polCrit.Add(new Criterion(AKUZ.Entities.POLICY.siaSerial, new ConstOperand(attachinfo.CancelledAttachment.PolSeries)));
										}

										polCrit.Add(new Criterion(AKUZ.Entities.POLICY.siaNumber, new ConstOperand(attachinfo.CancelledAttachment.PolNumber)));

										foundPatient.Condition = polCrit;
										foundPatient.ReturnAttributes = new PathsCollection();
										foundPatient.ReturnAttributes.Add(new Path(AKUZ.Entities.POLICY.sipPatient, AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.siaRegistrationDate));
										foundPatient.ReturnAttributes.Add(new Path(AKUZ.Entities.POLICY.sipPatient, AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.sipLpuMain));
										foundPatient.ReturnAttributes.Add(new Path(AKUZ.Entities.POLICY.sipPatient, AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.sipState));
										foundPatient.ReturnAttributes.Add(new Path(AKUZ.Entities.POLICY.sipPatient, AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.sichProfile));
										foundPatient.ReturnAttributes.Add(new Path(AKUZ.Entities.POLICY.sipPatient, AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.sichAttachmentStatus));
										foundPatient.ReturnAttributes.Add(new Path(AKUZ.Entities.POLICY.sipPatient, AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.sichStatus));
										foundPatient.Top = 1;
									}

									Query foundPatientByName = new Query(AKUZ.Entities.PATIENT._Entity);
									string fio = Regex.Replace($"{attachinfo.CancelledAttachment.LastName}{'\xA0'}{attachinfo.CancelledAttachment.FirstName}{'\xA0'}{attachinfo.CancelledAttachment.FatherName}", "[ёЁ]", "е");
									Criteria nameCrit = new Criteria();
									nameCrit.Add(new Criterion(AKUZ.Entities.PATIENT.siaFIO, new ConstOperand(fio)));
									nameCrit.Add(new Criterion(AKUZ.Entities.PATIENT.siaBirthday, new ConstOperand(attachinfo.CancelledAttachment.Birthday)));
									foundPatientByName.Condition = nameCrit;
									foundPatientByName.ReturnAttributes = new PathsCollection();
									foundPatientByName.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.siaRegistrationDate));
									foundPatientByName.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.sipLpuMain));
									foundPatientByName.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.sipState));
									foundPatientByName.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.sichProfile));
									foundPatientByName.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.sichAttachmentStatus));
									foundPatientByName.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.sichStatus));
									foundPatientByName.Top = 1;

									Query foundPatientBySnils = null;

									// SNILS is searched only in the form "123-456-789 01": three
									// groups of three digits joined by hyphens, a space and two
									// digits.
									if (!string.IsNullOrEmpty(attachinfo.CancelledAttachment.SNILS) && Regex.IsMatch(attachinfo.CancelledAttachment.SNILS, "^[0-9]{3}-[0-9]{3}-[0-9]{3} [0-9]{2}$"))
									{
										foundPatientBySnils = new Query(AKUZ.Entities.PATIENT._Entity);
										foundPatientBySnils.Condition = new Criterion(new Path(AKUZ.Entities.PATIENT.sipSNILS, AKUZ.Entities.SNILS.siaSnils), new ConstOperand(attachinfo.CancelledAttachment.SNILS));
										foundPatientBySnils.ReturnAttributes = new PathsCollection();
										foundPatientBySnils.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.siaRegistrationDate));
										foundPatientBySnils.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.sipLpuMain));
										foundPatientBySnils.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.sipState));
										foundPatientBySnils.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.sichProfile));
										foundPatientBySnils.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.sichAttachmentStatus));
										foundPatientBySnils.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicRegistrations, AKUZ.Entities.REGISTRATION.sichStatus));
										foundPatientBySnils.Top = 1;
									}

									QueryResult qr = null;

									// The order is policy, then name with birthday, then SNILS,
									// and each query runs only while the earlier ones returned
									// nothing.
									if (foundPatient != null)
										qr = foundPatient.Run();

									if (qr == null || qr.Count == 0)
										qr = foundPatientByName.Run();

									if (foundPatientBySnils != null)
									{
										if (qr == null || qr.Count == 0)
											qr = foundPatientBySnils.Run();
									}

									// Exactly one row is needed; both zero rows and several rows
									// lead to the exception below.
									if (qr.Count == 1)
									{
										PATIENT patient = null;
										// The row is a POLICY when the policy query produced it,
										// and a PATIENT otherwise.
										if (qr[0] is PATIENT)
										{
											patient = (PATIENT)qr[0];
										}
										else
										{
											patient = ((POLICY)qr[0]).Patient;
										}

										// Picks the latest pediatric registration with Sended
										// status; a tie on date keeps the one found first.
										foreach (REGISTRATION reg in patient.Registrations)
										{
											if (reg.Profile.Value == (int)TProfile.Pediatr2 || reg.Profile.Value == (int)TProfile.Pediatr1)
											{
												if (r == null || reg.RegistrationDate.Value > r.RegistrationDate.Value)
												{
													if (reg.AttachmentStatus.Value == (int)TAttachStatus.Sended)
														r = reg;
												}
											}
										}
									}
									else
									{
										throw new Exception($"[AttachmentCancel]: Не удалось создать открепление, отсутствует предыдущее прикрепление " +
											$"к МО с кодом: {attachinfo.CancelledAttachment.MoCode}, участку: {(attachinfo.CancelledAttachment.Area == null ? - 1 : attachinfo.CancelledAttachment.Area)} " +
											$"или не найден пациент: {attachinfo.CancelledAttachment.LastName} {attachinfo.CancelledAttachment.FirstName} {attachinfo.CancelledAttachment.FatherName}, {attachinfo.CancelledAttachment.Birthday}, " +
											$"снилс:{attachinfo.CancelledAttachment.SNILS}, полис серия:{attachinfo.CancelledAttachment.PolSeries}, номер:{attachinfo.CancelledAttachment.PolNumber}, " +
											$"идентификатор: {attachinfo.CancelledAttachment.DetachedID} ");
									}
								}

								if (r == null)
								{
									throw new Exception("[AttachmentCancel]: Не найдено отменяемое регистрационное действие");
								}
								else
								{
									// The cancel record is created in r's apartment and saved
									// before r refers to it; r then becomes Cancelled and is
									// linked to it.
									REGISTRATION_CANCEL cancel = (REGISTRATION_CANCEL)r.Apartment.GetInstance(AKUZ.Entities.REGISTRATION_CANCEL._Entity, true);
									cancel.Registration = r;
									cancel.DocDate.Value = attachinfo.DocDate;
									cancel.DocNumber.Value = attachinfo.DocNumber;
									cancel.Status.Value = AKUZ.Entities.REGISTRATION_CANCEL._Status._1;
									cancel.Save();
									r.AttachmentStatus.Value = (int)TAttachStatus.Cancelled;
									r.RegistrationCancel = cancel;
									r.Save();
								}
							}
						}
						catch (Exception exc)
						{
							TraceWrapper.WriteLine($"Exception: {exc.ToString()} | Message: {content}");
							return true;
						}
						finally
						{
							SecurityManager.BypassSecurity = false;
						}
					}
					break;

				case MessageType.SendAttachmentCancelError:
					{
						SecurityManager.BypassSecurity = true;
						try
						{
							ErrorPacket error = new ErrorPacket();
							error.FillFromJsonObject(jsonObject);

							var cancel = (REGISTRATION_CANCEL)BaseObject.GetInstance(AKUZ.Entities.REGISTRATION_CANCEL._Entity, new Guid(error.ID));
							// Status _2 marks a rejected cancel; an empty error text keeps any
							// earlier CancelError.
							cancel.Status.Value = AKUZ.Entities.REGISTRATION_CANCEL._Status._2;
							if (!string.IsNullOrEmpty(error.Error))
							{
								cancel.CancelError.Value = error.Error;
							}
							cancel.Save();
						}
						finally
						{
							SecurityManager.BypassSecurity = false;
						}
					}
					break;
				case MessageType.SendInsureds:
					{
						SecurityManager.BypassSecurity = true;
						try
						{
							Insureds insureds = new Insureds();
							insureds.FillFromJsonObject(jsonObject);

							// Maps DocType aliases to enum values. Items with an empty alias are
							// skipped, and when aliases repeat the first one is kept.
							ENUM_TYPES docType = ((BaseObjectHolder<string, ENUM_TYPES>)_enumHolder.Get<EnumHolder>()).GetValue("DocType", false);
							Dictionary<string, ENUMS> docTypes = new Dictionary<string, ENUMS>();
							foreach (ENUMS item in docType.TYPES_OF_ENUM)
							{
								if (!item.Alias.IsEmpty && !docTypes.ContainsKey(item.Alias.Value))
								{
									docTypes.Add(item.Alias.Value, item);
								}
							}

							// One pack holds every insured in the message and is saved once at the
							// end, so a failure for any insured leaves the whole pack unsaved.
							PERSON_PACK personPack = (PERSON_PACK)BaseObject.GetInstance(PERSON_PACK._Entity, true);
							personPack.DateTimePack.Value = DateTime.Now;
							foreach (Insured insured in insureds.InsuredList)
							{
								PERSON_INFO personInfo = (PERSON_INFO)personPack.PersonInfos.AddNewChild();
								personInfo.PersonPack = personPack;
								personInfo.LastName.Value = insured.LastName;
								personInfo.FirstName.Value = insured.FirstName;
								personInfo.FatherName.Value = insured.FatherName;
								personInfo.Birthday.Value = insured.Birthday;
								if (insured.SNILS != null)
									personInfo.SNILS.Value = insured.SNILS;
								if (insured.NPOL != null)
								{
									personInfo.NPOL.Value = insured.NPOL;
									if (insured.SPOL != null)
										personInfo.SPOL.Value = insured.SPOL;
									if (insured.SmoCode != null)
										personInfo.SmoCode.Value = insured.SmoCode;
								}
								personInfo.RegistrationState.Value = insured.RegState;
								personInfo.RegDate.Value = insured.RegDate;
								// DateTime.MinValue means no date, so DeathDate is left unset;
								// DocDate below uses the same rule.
								if (insured.DateDeath != DateTime.MinValue)
								{
									personInfo.DeathDate.Value = insured.DateDeath;
								}
								// Unknown LPU settings abort the whole message. Each insured sets
								// the pack's LPU again, so the pack keeps the LPU of the last
								// insured.
								LPU_SETTINGS lpuSettings = _lpuSettingsHolder.Get<LpuSettingsHolder>().GetLpuSettings(insured.LpuCode);
								if (lpuSettings == null)
								{
									throw new Exception($"Настройки МО {insured.LpuCode} не найдены.");
								}
								personPack.LpuMain = lpuSettings.LpuMain.GetTheSame(personPack.Apartment);
								// A Sex value of 1 picks one gender enum member, and any other
								// value picks the other.
								personInfo.Sex = (ENUMS)BaseObject.GetInstance(ENUMS._Entity, insured.Sex == 1 ? TGroupEnum.Gender__М : TGroupEnum.Gender__Ж);
								personInfo.DocNumber.Value = insured.DocNumber;
								personInfo.DocSeries.Value = insured.DocSeria;
								// An unknown document type alias leaves DocType unset and is not
								// treated as an error.
								if (docTypes.TryGetValue(insured.DocType, out ENUMS docTypeEnum))
								{
									personInfo.DocType = docTypeEnum.GetTheSame(personInfo.Apartment);
								}
								if (insured.DocDate != DateTime.MinValue)
									personInfo.DocIssueDate.Value = insured.DocDate;

								if (insured.AddressLegal != null)
								{
									personInfo.AddressLegal = SetPersonAddress(personInfo, insured, false);
								}
								// With EqualAddresses and a legal address present, the real
								// address is the same object as the legal one; otherwise a
								// separate real address is built when one is given.
								if (insured.EqualAddresses && personInfo.AddressLegal != null)
								{
									personInfo.AddressReal = personInfo.AddressLegal;
								}
								else if (insured.AddressReal != null)
								{
									personInfo.AddressReal = SetPersonAddress(personInfo, insured, true);
								}
							}
							personPack.Save();
						}
						catch (Exception exc)
						{
							TraceWrapper.WriteLine($"Exception: {exc.ToString()}, Message: {content}", Log.ImportPatientErrorLogCategory, LogLevel.Error);
							return true;
						}
						finally
						{
							SecurityManager.BypassSecurity = false;
						}
					}
					break;

				default:
					return false;
			}
			return true;
		}

		/// <summary>
		/// Builds a new, unsaved address in the person's apartment. The city is found by code, or
		/// by name narrowed by district and region; the street is found by code, or by name within
		/// the found city. When either cannot be found, the free text address is kept instead.
		/// </summary>
		private static PATIENT_ADDRESS SetPersonAddress(PERSON_INFO pi, Insured insured, bool addressReal)
		{
			// locationID stays 0 when no city is found; a found city gives 0 for the City type and
			// 1 for any other type.
			int locationID = 0;
			InsuredAddress ia = addressReal ? insured.AddressReal : insured.AddressLegal;
			CITY city = null;
			if ((ia.CityCode != null) || (ia.CityName != null))
			{
				Criteria criteria = new Criteria();
				// A city code takes precedence, and the district and region filters are applied
				// only to a search by name.
				if (ia.CityCode != null)
				{
					criteria.Add(new Criterion(CITY.siaCode, new ConstOperand(ia.CityCode)));
				}
				else if (ia.CityName != null)
				{
					criteria.Add(new Criterion(CITY.siaName, new ConstOperand(ia.CityName)));

					if (ia.RajonCode != null)
					{
						criteria.Add(new Criterion(new Path(CITY.sipRajon, RAJON.siaCode), new ConstOperand(ia.RajonCode)));
					}
					else if (ia.RajonName != null)
					{
						criteria.Add(new Criterion(new Path(CITY.sipRajon, RAJON.siaName), new ConstOperand(ia.RajonName)));
					}

					if (ia.RegionCode != null || ia.RegionName != null)
					{
						if (ia.RegionCode != null)
						{
							criteria.Add(new Criterion(new Path(CITY.sipRegion, REGION.siaCode), new ConstOperand(ia.RegionCode)));
						}
						else if (ia.RegionName != null)
						{
							criteria.Add(new Criterion(new Path(CITY.sipRegion, REGION.siaName), new ConstOperand(ia.RegionName)));
						}
					}
				}

				QueryValue q = new QueryValue();
				q.EntityName = CITY._Entity;
				q.Top = 1;
				q.Condition = criteria;
				q.Value = new LexemList(CITY.siaCityID, CITY.siaCityType);
				QueryValueResult qr = q.Run();
				// With Top = 1, a count of one means any match; the first row returned is used.
				if (qr.Count == 1)
				{
					city = (CITY)pi.Apartment.GetInstance(CITY._Entity, qr[0, 0]);
					// Only the city type is fetched onto the new instance.
					city.FetchAttributes = new PathsCollection(CITY.siaCityType);
					city.Fetch(false);
					locationID = ((string)qr[0, 1] == TCityType.City) ? 0 : 1;
				}
			}

			STREET street = null;
			if ((ia.StreetCode != null) || (ia.StreetName != null))
			{
				Criteria criteria = new Criteria();
				if (ia.StreetCode != null)
				{
					criteria.Add(new Criterion(STREET.siaCode, new ConstOperand(ia.StreetCode)));
				}
				else if (ia.StreetName != null)
				{
					criteria.Add(new Criterion(STREET.siaName, new ConstOperand(ia.StreetName)));
					// A street name is limited to the found city; a street code is searched on its
					// own.
					if (city != null)
					{
						criteria.Add(new Criterion(new Path(STREET.sipCity), new BaseObjectOperand(city)));
					}
				}

				QueryValue q = new QueryValue();
				q.EntityName = STREET._Entity;
				q.Top = 1;
				q.Condition = criteria;
				q.Value = new LexemList(STREET.siaStreetID);
				QueryValueResult qr = q.Run();
				if (qr.Count == 1)
				{
					street = (STREET)pi.Apartment.GetInstance(STREET._Entity, qr[0, 0]);
				}
			}

			PATIENT_ADDRESS personAddress = (PATIENT_ADDRESS)pi.Apartment.GetInstance(PATIENT_ADDRESS._Entity, true);
			personAddress.City = city;
			personAddress.Location.Value = locationID;
			personAddress.Street = street;
			personAddress.ZIPCode.Value = string.Empty;
			personAddress.House.Value = ia.House;
			personAddress.Block.Value = ia.Block;
			personAddress.Flat.Value = ia.Flat;
			personAddress.PoliticalDistrict = null;
			personAddress.District = null;
			// The free text address is kept only when city or street is missing; when both are
			// found it is cleared.
			if ((city == null) || (street == null))
			{
				personAddress.FreeAddressString.Value = ia.Address;
			}
			else
			{
				personAddress.FreeAddressString.Value = string.Empty;
			}
			return personAddress;
		}

		/// <summary>
		/// Runs the ImportEvents process through the normal pipeline, so Prepare opens a
		/// transaction and Execute calls the procedure. The result DataObject is filled in place,
		/// and the string returned is the visit ID stored under the process key.
		/// </summary>
		private static string ImportEvents(DataObject result, string visitID, string xmlstr)
		{
			Process process = new Process("ImportEvents");
			process.SetDataValue("result", result);
			process.SetDataValue("visitID", visitID);
			process.SetDataValue("xmlstr", xmlstr);

			return (string)process.Run()[process];
		}

		/// <summary>
		/// Publishes to a fixed exchange name with the given routing key; failures are traced and
		/// never rethrown, so callers go on as if it had been sent.
		/// </summary>
		private void Publish(DataObject dObj, string routingKey)
		{
			try
			{
				_rabbitMQPublishHolder.Get<RabbitMQPublishHolder>().Publish(dObj, "vm.ex.accept.out.73", routingKey);
			}
			catch (Exception exc)
			{
				TraceWrapper.WriteLine($"{this.GetType().Name}.Publish | Message: {dObj.Xml} | Exception: {exc.ToString()}");
			}
		}

		/// <summary>
		/// Finds the latest pediatric registration with Sended status. If that registration is
		/// Attached, a new registration is created for the patient that copies its profile, state
		/// and LPU. In every other case it throws, and ProcessMessage catches and logs the
		/// exception.
		/// </summary>
		private void UnregPatient(PATIENT p, Attachment atch)
		{
			REGISTRATION lastReg = null;
			foreach (REGISTRATION reg in p.Registrations)
			{
				if (reg.Profile.Value == (int)TProfile.Pediatr2 || reg.Profile.Value == (int)TProfile.Pediatr1)
				{
					if (lastReg == null || reg.RegistrationDate.Value > lastReg.RegistrationDate.Value)
					{
						if (reg.AttachmentStatus.Value == (int)TAttachStatus.Sended)
							lastReg = reg;
					}
				}
			}

			if (lastReg != null && (lastReg).Status.Value == (int)AKUZ.Entities.REGISTRATION.RegistrationStatus.Attached)
			{
				var registration = (REGISTRATION)BaseObject.GetInstance(AKUZ.Entities.REGISTRATION._Entity, true);
				// The registration date is one day before the attach date, as in the detached ID
				// path.
				registration.RegistrationDate.Value = atch.AttachDate.AddDays(-1);

				// RequestDate is nullable, and both null and DateTime.MinValue leave AttachDate
				// unset.
				if (atch.RequestDate != null && atch.RequestDate != DateTime.MinValue)
					registration.AttachDate.Value = atch.RequestDate.Value;

				if (!string.IsNullOrEmpty(atch.RequestNumber))
					registration.AttachNumber.Value = atch.RequestNumber;

				if (!string.IsNullOrEmpty(atch.Code))
					registration.CardID.Value = atch.Code;

				registration.Patient = p;
				registration.Cause.Value = AKUZ.Entities.REGISTRATION.CauseCatalog.Attach;
				registration.Status.Value = (int)AKUZ.Entities.REGISTRATION.RegistrationStatus.Attached;
				registration.AttachmentStatus.Value = (int)TAttachStatus.Sended;
				registration.Profile.Value = lastReg.Profile.Value;
				registration.State = lastReg.State;
				registration.LpuMain = lastReg.LpuMain;

				if (!string.IsNullOrEmpty(atch.Comment))
					registration.Comment.Value = atch.Comment;

				registration.Save();
				return;
			}

			throw new Exception("Не удалось создать открепление, не найдено предыдущее прикрепление.");

		}
	}
}
