/*
 * Handles three server processes for patient attachment (registration) records. For an ambulance
 * card, it loads the patient's identity fields and sends them as an AttachmentsRequest over a
 * RabbitMQ RPC call. Each returned attachment whose MO code matches a known LPU becomes a
 * REGISTRATION save, unless it equals one of the patient's existing registrations. A second
 * process takes an uploaded DBF file, possibly zipped, writes it to a temporary folder, turns its
 * rows into XML and passes the XML to a stored procedure. A third inserts one registration per
 * patient matched by a supplied criterion, copying fields from a template registration.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Configuration;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Diagnostics;
using System.Collections;
using System.Collections.Concurrent;
using System.Linq;
using System.Xml;
using System.Data;
using System.Dynamic;

using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.MessageObjects;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;

using Newtonsoft.Json.Linq;
using File = System.IO.File;

namespace AKUZ.Server
{
	internal class AttachmentsProcessHandler : PriteTra.Common.BaseHandler
	{
		/// <summary>
		/// Adds this handler's three process names to the base list, so the process kernel routes
		/// them to Prepare; a null second key part is used for every one.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> keys = base.GetProcessKeys();
			keys.Add(new ProcessKey("AskAttachmentsProcess", null));
			keys.Add(new ProcessKey("LoadRegistrationResponseProcess", null));
			keys.Add(new ProcessKey("CreateRegistrationsByFilter", null));
			return keys;
		}

		/// <summary>
		/// Dispatches on process.Name. The attachments branch also requires the process object to
		/// be an AMBULANCE_CARD; otherwise nothing happens for that name.
		/// </summary>
		public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
		{
			if (process.Name == "AskAttachmentsProcess" && (process.Object is AMBULANCE_CARD))
			{
				AMBULANCE_CARD card = (AMBULANCE_CARD)process.Object;

				// Limits the fetch to the card number and the patient paths that the request and
				// the duplicate check read, including each registration's attach date, LPU, state
				// and status.
				card.FetchAttributes = new PriteTra.Expression.PathsCollection(AMBULANCE_CARD.siaNumber);
				card.FetchAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID));
				card.FetchAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
				card.FetchAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
				card.FetchAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
				card.FetchAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
				card.FetchAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
				card.FetchAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber));
				card.FetchAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaSerial));
				card.FetchAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.siaAttachDate));
				card.FetchAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sipLpuMain));
				card.FetchAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sipState));
				card.FetchAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sichStatus));

				card.Fetch(false);

				AttachmentsRequest request = new AttachmentsRequest();
				request.MoCode = AKUZ.Entities.LocalConfiguration.LpuMain.Code.Value;
				request.LastName = card.Patient.LastName.Value;
				request.FirstName = card.Patient.FirstName.Value;
				request.Birthday = card.Patient.Birthday.Value;
				if (!card.Patient.FatherName.IsNull)
				{
					request.FatherName = card.Patient.FatherName.Value;
				}
				if (card.Patient.OmsPolicy != null)
				{
					request.PolNumber = card.Patient.OmsPolicy.Number.Value;
					if (!card.Patient.OmsPolicy.Serial.IsNull)
					{
						request.PolSeries = card.Patient.OmsPolicy.Serial.Value;
					}
				}
				if (card.Patient.SNILS != null)
				{
					request.SNILS = card.Patient.SNILS.Snils.Value;
				}
				// The card is replaced by the request here, and the values AskAttachments needs
				// are stashed as data values first. AskAttachments casts process.Object to
				// AttachmentsRequest, so this swap must come before the call.
				process.Object = request;

				process.SetDataValue("PatientID", card.Patient.PatientID.Value);
				process.SetDataValue("Number", card.Number.Value);
				process.SetDataValue("Registrations", card.Patient.Registrations);

				AskAttachments(process, processOutput);
			}
			else if (process.Name == "LoadRegistrationResponseProcess")
			{
				byte[] content = ((byte[])process.GetParameterValue("DbfContent"));
				string fileName = ((string)process.GetParameterValue("FileName"));

				// A fresh GUID-named folder and GUID-named file keep concurrent uploads from
				// colliding, whatever name the client supplied.
				string tempFolder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString());
				Directory.CreateDirectory(tempFolder);
				string tempFilePath = Guid.NewGuid().ToString() + ".temp";
				string fileFullPath = System.IO.Path.Combine(tempFolder, tempFilePath);

				// Only a name ending in .zip, in any letter case, is unpacked. Only the first
				// archive entry is used, and an archive with no entries leaves the raw zip bytes
				// in content.
				if (!string.IsNullOrEmpty(fileName) && System.IO.Path.GetExtension(fileName).Equals(".zip", StringComparison.InvariantCultureIgnoreCase))
				{
					process.SetProcesStatus(5, "Распаковываем архив. Это может занять несколько минут. Пожалуйста, подождите...");

					AKUZ.MessageObjects.FileZip filezip = new AKUZ.MessageObjects.FileZip();
					filezip.SetContent(content);
					if (filezip.Files.Count > 0)
					{
						content = filezip.Files[0].Content;
					}
				}

				// The DBF reader works from a file path, so the bytes are written to disk before
				// parsing.
				File.WriteAllBytes(fileFullPath, content);

				process.SetProcesStatus(15, "Преобразование данных. Это может занять несколько минут. Пожалуйста, подождите...");
				try
				{
					// Rows become "row" elements under a "RegistrationResponseRecord" root, which
					// is the XML shape handed to sp_LoadRegistrationResponse.
					DbfParserToXml parser = new DbfParserToXml(fileFullPath, "RegistrationResponseRecord", "row");
					parser.DBFReaderRead();

					process.SetProcesStatus(50, "Загрузка данных... Это может занять несколько минут. Пожалуйста, подождите...");

					// GetXml returns null when no root element was added, meaning the file had
					// zero records. That case throws the empty-file exception rather than calling
					// the procedure.
					string xml = parser.GetXml();
					if (xml != null)
					{
						ExecStoredProcedureProcess escp = ExecStoredProcedureProcess.Create("sp_LoadRegistrationResponse", new Hashtable() { { "Xml", xml } });
						escp.Run();
					}
					else
					{
						throw new System.Exception("Пустой dbf-файл.");
					}
				}
				finally
				{
					process.SetProcesStatus(99, "Удаление временных файлов. Это может занять несколько минут. Пожалуйста, подождите...");
					// Runs even when parsing or the procedure throws. Files are deleted first
					// because Directory.Delete without recursion fails on a non-empty folder, and
					// a failure of that final delete is swallowed.
					foreach (string file in Directory.GetFiles(tempFolder))
					{
						File.Delete(file);
					}
					try
					{
						Directory.Delete(tempFolder);
					}
					catch { }
				}

				// Reached only when loading succeeded, since an exception above leaves the finally
				// block and skips this line.
				processOutput[process] = true;
			}
			else if (process.Name == "CreateRegistrationsByFilter")
			{
				// The template registration supplies the date, state, LPU and profile copied into
				// every new record.
				REGISTRATION regObject = ((REGISTRATION)process.GetParameterValue("RegistrationProcessObject"));
				Criteria criteria = new Criteria();
				criteria.Add((Lexem)process.GetParameterValue("Criteria"));

				Query q = new Query("AKUZ.PATIENT", criteria);
				QueryResult qr = q.Run();

				// The first insert process becomes the parent and later ones are added to it, so a
				// single Run executes all inserts. When the query matches no patient, nothing
				// runs.
				VCLib.Common.Process excProc = null;
				foreach (PATIENT pat in qr)
				{
					REGISTRATION reg = (REGISTRATION)pat.Registrations.AddNewChild();
					reg.Patient = pat;

					reg.RegistrationDate.Value = regObject.RegistrationDate.Value;
					reg.State = regObject.State;
					reg.LpuMain = regObject.LpuMain;
					// Filter-created records get status 1, cause 3 and attachment status 1.
					// Registrations built from the RPC reply use cause 0 and attachment status 2.
					reg.Status.Value = 1;
					reg.Cause.Value = 3;
					reg.AttachmentStatus.Value = 1;
					reg.Profile.Value = regObject.Profile.Value;

					if (excProc == null)
					{
						excProc = KernelInsertProcess.Create(reg);
					}
					else
					{
						excProc.Add(KernelInsertProcess.Create(reg));
					}
				}

				if (excProc != null)
				{
					excProc.Run();
				}
			}
		}

		/// <summary>
		/// Builds an unsaved registration from one reply attachment. The card number and patient
		/// come from the caller; LPU, state and profile are set later by AskAttachments.
		/// </summary>
		internal static REGISTRATION GetRegistration(Attachment a, string cardNumber, Guid patID)
		{
			REGISTRATION registration = (REGISTRATION)BaseObject.GetInstance("AKUZ.REGISTRATION", true);
			registration.RegistrationDate.Value = a.AttachDate;
			if (a.RequestNumber != null)
			{
				registration.AttachNumber.Value = a.RequestNumber;
			}
			registration.CardNumber.Value = cardNumber;
			if (a.Code != null)
			{
				registration.CardID.Value = a.Code;
			}
			// The patient is taken from the registration's own apartment by id, so both objects
			// share one object context.
			registration.Patient = (PATIENT)registration.Apartment.GetInstance("AKUZ.PATIENT", patID);
			if (a.RequestDate.HasValue)
			{
				registration.AttachDate.Value = a.RequestDate.Value;
			}
			registration.Cause.Value = 0;
			// Type Attachment maps to status 1 and Detachment to status 2. Any other type leaves
			// Status unset, which the duplicate check in AskAttachments then compares as is.
			switch (a.AttachmentType)
			{
				case (int)TAttachmentType.Attachment:
				registration.Status.Value = 1;
				break;
				case (int)TAttachmentType.Detachment:
				registration.Status.Value = 2;
				break;
			}
			registration.AttachmentStatus.Value = 2;
			return registration;
		}

		/// <summary>
		/// Reads the request and the stashed card values, calls the remote queue, fills the request
		/// from the JSON reply and queues saves for new registrations as a child group of the
		/// current process.
		/// </summary>
		private void AskAttachments(VCLib.Common.Process process, ProcessOutput processOutput)
		{
			AttachmentsRequest request = (AttachmentsRequest)process.Object;
			Guid patID = (Guid)process.GetDataValue("PatientID");
			string cardNumber = (string)process.GetDataValue("Number");
			ChildList allRegistrations = (ChildList)process.GetDataValue("Registrations");

			RabbitMQ.Client.ConnectionFactory factory = Configuration.nc();
			byte[] content = null;
			try
			{
				var rcpClient = new RPCClient(factory, @"tfoms.mtr.attach.request.73");
				// If the RPC returns null, it becomes an empty ReadOnlyMemory, so ToArray yields a
				// zero-length array and the reply handling below is skipped.
				content = rcpClient.Run(request).ToArray();
			}
			catch (System.Exception e)
			{
				// After an abort, content stays null, so no registrations are built.
				process.Abort(e.ToString());
			}

			if (content != null && content.Length > 0)
			{
				JObject jo = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(Encoding.UTF8.GetString(content));
				// The reply is parsed into the same request object, which fills
				// request.AttachmentsList.
				request.FillFromJsonObject(jo);

				// Both lookup queries are marked cacheable and are read once per call, then
				// scanned for every attachment instead of being queried each time.
				Query qLpu = new Query("AKUZ.LPU_MAIN");
				qLpu.Cacheable = true;
				qLpu.ReturnAttributes = new PathsCollection(LPU_MAIN.siaLpuCode);
				QueryResult qrLpu = qLpu.Run();

				// States are filtered on their profile against the constant 99 and carry their
				// number, LPU code and profile, which the area match and the profile copy need.
				Query qState = new Query("AKUZ.STATE", new Criterion(new PriteTra.Expression.Path(STATE.sichStateProfile), new ConstOperand(99), true));
				qState.Cacheable = true;
				qState.ReturnAttributes = new PathsCollection(STATE.siaStateNumber);
				qState.ReturnAttributes.Add(new PriteTra.Expression.Path(STATE.sipLpuMain, LPU_MAIN.siaLpuCode));
				qState.ReturnAttributes.Add(new PriteTra.Expression.Path(STATE.sichStateProfile));
				QueryResult qrState = qState.Run();

				List<VCLib.Common.Process> processes = new List<VCLib.Common.Process>();
				foreach (Attachment attach in request.AttachmentsList.AttachmentsList)
				{
					LPU_MAIN lpu = null;
					// A linear scan by LPU code, stopping at the first match. An attachment whose
					// MoCode matches no LPU is dropped entirely.
					foreach (LPU_MAIN l in qrLpu)
					{
						if (!l.LpuCode.IsNull && l.LpuCode.Value == attach.MoCode)
						{
							lpu = l;
							break;
						}
					}
					if (lpu != null)
					{
						REGISTRATION reg = GetRegistration(attach, cardNumber, patID);
						reg.LpuMain = lpu;
						// A state is chosen only when both its number equals the area and it
						// belongs to the same LPU. For example, area 3 at LPU A ignores state 3 of
						// LPU B. With no match, State and Profile stay unset.
						if (attach.Area != null)
						{
							foreach (STATE s in qrState)
							{
								if (s.StateNumber.Value == attach.Area.GetValueOrDefault() && BaseObject.Equals(s.LpuMain, reg.LpuMain))
								{
									reg.State = s;
									reg.Profile.Value = s.StateProfile.Value;
									break;
								}
							}
						}

						bool bAdd = true;
						if (allRegistrations.Count > 0)
						{
							foreach (REGISTRATION r in allRegistrations)
							{
								// Because && binds tighter than ||, the date test reads as "both
								// attach dates null, or the values equal". A reply attachment
								// counts as a duplicate when LPU, state, date and status all match
								// any existing registration.
								if (BaseObject.Equals(r.LpuMain, reg.LpuMain) && BaseObject.Equals(r.State, reg.State) && (r.AttachDate.IsNull && reg.AttachDate.IsNull || r.AttachDate.Value.Equals(reg.AttachDate.Value)) && r.Status.Value.Equals(reg.Status.Value))
								{
									bAdd = false;
								}
							}
						}
						if (bAdd)
						{
							processes.Add(SaveProcess.Create(reg));
						}
					}
				}

				// All new saves go into one group added as a child of this process, and
				// NeedRefresh tells the caller to reload the card's data.
				if (processes.Count > 0)
				{
					process.Add(GroupProcess.Create(processes));
					processOutput["NeedRefresh"] = true;
				}
			}
		}

		/// <summary>
		/// Opens a new connection and channel for each Run call and disposes them before returning,
		/// so an instance holds only the factory and the queue name.
		/// </summary>
		public class RPCClient
		{
			private RabbitMQ.Client.ConnectionFactory ConnFactory;
			private string QueueName;

			public RPCClient(RabbitMQ.Client.ConnectionFactory connFactory, string queueName)
			{
				this.ConnFactory = connFactory;
				this.QueueName = queueName;
			}

			public ReadOnlyMemory<byte> Run(IMessageObject mo)
			{
				using (RabbitMQ.Client.IConnection connection = this.ConnFactory.CreateConnection())
				{
					using (RabbitMQ.Client.IModel model = connection.CreateModel())
					{
						RabbitMQ.Client.IBasicProperties properties = model.CreateBasicProperties();
						// AMQP timestamps are whole Unix seconds. For example, 1970-01-01 00:01:40
						// UTC gives 100.
						properties.Timestamp = new RabbitMQ.Client.AmqpTimestamp((Int64)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);
						properties.Persistent = true;
						properties.AppId = @"Cyrizo.AKUZ";
						properties.ContentType = @"JSON";
						properties.Headers = null;
						properties.Type = mo.GetType().Name;
						properties.UserId = this.ConnFactory.UserName;

						// The message object's JSON is sent as compact UTF-8 text, and the type
						// name in properties.Type lets the receiver tell request kinds apart.
						byte[] body = System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mo.GetJsonObject(),Newtonsoft.Json.Formatting.None));
						
						RabbitMQ.Client.Events.BasicDeliverEventArgs deliveryArgs = null;
						using (var rpcClient = new RabbitMQ.Client.MessagePatterns.SimpleRpcClient(model, QueueName))
						{
							// Call waits at most 5000 ms for a reply; on timeout the handler below
							// logs the event and Run returns null.
							rpcClient.TimeoutMilliseconds = 5000; // 5s
							rpcClient.TimedOut += TimedOutHandler;
							rpcClient.Disconnected += DisconnectedHandler;
							deliveryArgs = rpcClient.Call(properties, body);
						}
						if (deliveryArgs != null)
						{
							return deliveryArgs.Body;
						}
						return null;
					}
				}
			}

			/// <summary>
			/// Both handlers only write an error trace with the queue name; they do not stop or
			/// retry the call.
			/// </summary>
			public void TimedOutHandler(object sender, EventArgs e)
			{
				PriteTra.Common.TraceWrapper.WriteLine(@"RabbitRPCClient [{0}]: RPC TimedOut", QueueName, VCLib.Common.Logging.LogLevel.Error);
			}

			public void DisconnectedHandler(object sender, EventArgs e)
			{
				PriteTra.Common.TraceWrapper.WriteLine(@"RabbitRPCClient [{0}]: RPC Disconnected", QueueName, VCLib.Common.Logging.LogLevel.Error);
			}
		}

		/// <summary>
		/// Converts one DBF file into an XmlDocument where each record is a row element and each
		/// field is an attribute. DBFReaderRead must run before GetXml.
		/// </summary>
		private class DbfParserToXml
		{
			private string DbfFilePath;
			private VCLib.DBF.DBFReader DBFReader = null;
			private XmlDocument XmlDoc = new XmlDocument();
			private System.Text.Encoding Encoding = System.Text.Encoding.Default;
			private string RootName = "root";
			private string RowName = "row";

			public DbfParserToXml(string dbfFilePath, string rootName, string rowName)
			{
				DbfFilePath = dbfFilePath;
				if (!string.IsNullOrEmpty(rootName))
				{
					RootName = rootName;
				}
				if (!string.IsNullOrEmpty(rowName))
				{
					RowName = rowName;
				}
				XmlDoc.CreateXmlDeclaration("1.0", Encoding.EncodingName, null);
			}

			public void DBFReaderRead()
			{
				if (File.Exists(DbfFilePath))
				{
					using (DBFReader = new VCLib.DBF.DBFReader(DbfFilePath))
					{
						// A file with zero records adds no root element, which makes GetXml return
						// null.
						if (DBFReader.RecordCount > 0)
						{
							XmlNode rootXmlNode = XmlDoc.CreateElement(RootName);
							XmlDoc.AppendChild(rootXmlNode);
							while (DBFReader.Read())
							{
								XmlNode rowXmlNode = XmlDoc.CreateElement(RowName);
								foreach (var field in DBFReader.Fields)
								{
									var attribute = XmlDoc.CreateAttribute(field.Name);
									var val = TryGetValue(field.Name);
									// Every field gets an attribute, even one whose value stays
									// empty. Null values and the types that only break produce an
									// empty attribute.
									if (!(val is System.DBNull))
									{
										// Only VarChar copies its text and Date is written as
										// yyyyMMdd, for example 2023-05-07 as 20230507. A non-null
										// value of a type with a throw stops the whole conversion.
										switch (field.DataType)
										{
											case VCLib.DBF.NativeDbType.Binary:
											break;
											case VCLib.DBF.NativeDbType.Byte:
											break;
											case VCLib.DBF.NativeDbType.Char:
											break;
											case VCLib.DBF.NativeDbType.Currency:
											break;
											case VCLib.DBF.NativeDbType.Double:
											break;
											case VCLib.DBF.NativeDbType.Integer:
											break;
											case VCLib.DBF.NativeDbType.Logical:
											break;
											case VCLib.DBF.NativeDbType.Long:
											break;
											case VCLib.DBF.NativeDbType.Numeric:
											throw new NotImplementedException();
											case VCLib.DBF.NativeDbType.Raw:
											throw new NotImplementedException();
											case VCLib.DBF.NativeDbType.Short:
											throw new NotImplementedException();
											case VCLib.DBF.NativeDbType.VarChar:
											attribute.Value = ((string)val);
											break;
											case VCLib.DBF.NativeDbType.Date:
											attribute.Value = ((DateTime)val).ToString(@"yyyyMMdd");
											break;
											case VCLib.DBF.NativeDbType.DateTime:
											throw new NotImplementedException();
											case VCLib.DBF.NativeDbType.Float:
											throw new NotImplementedException();
											case VCLib.DBF.NativeDbType.General:
											throw new NotImplementedException();
											case VCLib.DBF.NativeDbType.Lock:
											throw new NotImplementedException();
											case VCLib.DBF.NativeDbType.M:
											throw new NotImplementedException();
											case VCLib.DBF.NativeDbType.Memo:
											throw new NotImplementedException();
											case VCLib.DBF.NativeDbType.Object:
											throw new NotImplementedException();
											case VCLib.DBF.NativeDbType.Time:
											throw new NotImplementedException();
											case VCLib.DBF.NativeDbType.Timestamp:
											throw new NotImplementedException();
											case VCLib.DBF.NativeDbType.Varbinary:
											break;
											default:
											break;
										}
									}

									rowXmlNode.Attributes.Append(attribute);
								}
								rootXmlNode.AppendChild(rowXmlNode);
							}
							DBFReader.Close();
						}
					}
				}
				else
				{
					throw new System.Exception("Не обнаружен файл в формате dbf");
				}
			}

			/// <summary>
			/// OuterXml of an empty document is an empty string, which this maps to null.
			/// </summary>
			public string GetXml()
			{
				string xml = null;
				if (!string.IsNullOrEmpty(XmlDoc.OuterXml))
				{
					xml = XmlDoc.OuterXml;
				}
				return xml;
			}

			/// <summary>
			/// A missing field raises IndexOutOfRangeException in the reader. It is turned into an
			/// exception naming the field, so the method never returns null for a missing column.
			/// </summary>
			private object TryGetValue(string key)
			{
				object retVal = null;
				try
				{
					retVal = DBFReader[key];
				}
				catch (System.IndexOutOfRangeException)
				{
					NotFieldFoundException(key);
				}
				return retVal;
			}

			/// <summary>
			/// Throws instead of returning, so callers never receive the declared return value.
			/// </summary>
			private System.Exception NotFieldFoundException(string field)
			{
				throw new System.Exception("Не найдено поле: " + field);
			}
		}
	}
}
