/*
 * Looks up a patient's health-insurance policies and clinic registrations in external services and
 * turns each answer into a list of Hashtables tagged by a "DataType" key. The holder builds lookup
 * tables of insurance companies and clinics in OnLoad, copies them into fields in OnStart and
 * clears them in OnUnload. Prepare dispatches on the process name. It either queries one patient
 * on background threads and returns the merged list, or walks many patients through a pool of
 * worker threads that attach policies and queue save processes. Every service call ends in a
 * result slot that holds either parsed entries or a single error entry keyed by integer 0.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Net;
using System.Xml;
using System.Xml.Serialization;
using System.Web;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Configuration;

using VCLib.Common;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Processes;
using PriteTra.Description;
using VCLib.Entities;
using VCLib.Communication;
using AKUZ.Processes;
using PELVETEC.Processes;
using AKUZ.Entities;
using AKUZ.Server.Services.ImportAttachmentPolicyService;
using AKUZ.Server.Services.ImportAttachmentPolicyService.Interfaces;
using AKUZ.Server.Services.ImportAttachmentPolicyService.RestModels;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server.Holders
{
	/// <summary>
	/// Holder component that registers the policy-import process keys and serves them in Prepare,
	/// using the insurer and clinic tables loaded at start.
	/// </summary>
	class ImportPatientPolisysProcessHolder : HolderBase
	{
		/// <summary>
		/// Name of the holder parameter read in GetAttachmentPolicy; a non-empty value selects the
		/// REST client and is used as its host, an empty one selects the WCF client.
		/// </summary>
		public const string RestPolicyServiceUriParam = "RestPolicyServiceUriParam";

		public const string HolderName = "ImportPatientPolisysProcessHolder";

		public static readonly ComponentKey Key = new ComponentKey("AKUZ", "ImportPatientPolisysProcessHolder");

		/// <summary>
		/// Component infos resolved in Initialize; the settings holder supplies per-clinic settings
		/// in Prepare and the enum holder is read by the registry worker when it filters the
		/// document type.
		/// </summary>
		private ComponentInfo _lpuSettingsHolder;
		private ComponentInfo _enumHolder;

		public const string UlImportPatientPolisysProcess = "UlImportPatientPolisysProcess";
		public const string ImportPatientPolisys = "ImportPatientPolisys";
		public const string ImportPatientPolisysAndRegistartionsProcess = "ImportPatientPolisysAndRegistartionsProcess";

		/// <summary>
		/// Size of the worker pool in the batch branches: one ManualResetEvent per slot, so at most
		/// this many lookups run at once.
		/// </summary>
		private const int THREADS_COUNT = 10;
		/// <summary>
		/// Page size for the registry batch; a page shorter than this ends the paging loop.
		/// </summary>
		private const int READ_COUNT = 100;

		/// <summary>
		/// Declares the components this holder depends on, so they are available before Initialize
		/// resolves them.
		/// </summary>
		public override IList<ComponentKey> GetReferences()
		{
			IList<ComponentKey> references = base.GetReferences();
			references.Add(ObjectDescriptionHolder.Key);
			references.Add(PriteTra.Common.Holders.ParametersHolder.Key);
			references.Add(LpuSettingsHolder.Key);

			return references;
		}

		/// <summary>
		/// Resolves the two component infos once; Prepare and the worker threads use them later
		/// without checking for null.
		/// </summary>
		public override void Initialize(ComponentInfo info)
		{
			base.Initialize(info);

			_lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);
			_enumHolder = info.Provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key);
		}

		static private bool? _useTFomsInsureds;
		/// <summary>
		/// Read lazily from app settings and cached for the process lifetime; a missing key or a
		/// value bool.TryParse rejects gives false, so only "true" in any letter case turns it on.
		/// </summary>
		static public bool UseTFomsInsureds
		{
			get
			{
				if (!_useTFomsInsureds.HasValue)
				{
					object usePolicydWorker = System.Configuration.ConfigurationManager.AppSettings["UseTFomsInsureds"];
					if (usePolicydWorker == null)
						_useTFomsInsureds = false;
					else
					{
						bool result;
						if (bool.TryParse(usePolicydWorker.ToString(), out result))
							_useTFomsInsureds = result;
						else
							_useTFomsInsureds = false;
					}
				}

				return _useTFomsInsureds.Value;
			}
		}

		/// <summary>
		/// Guards the shared parent process and the patient updates that worker threads apply in
		/// the batch branches.
		/// </summary>
		private object lockObj = new object();

		INSURANCE_COMPANY welneLorIC;
		INSURANCE_COMPANY vcicIC;
		/// <summary>
		/// Keyed by the insurer's SMO code; service answers give an SMO code per policy, and
		/// entries whose code is absent here are dropped.
		/// </summary>
		Dictionary<string, INSURANCE_COMPANY> IClist;
		/// <summary>
		/// Keyed by clinic code; registration and actual-attachment entries are kept only when
		/// their clinic code is found here.
		/// </summary>
		Dictionary<string, LPU_MAIN> LpuList;

		public ImportPatientPolisysProcessHolder()
		{
			Description = "Холдер обновления полисов";
		}

		/// <summary>
		/// Adds this holder's four process names to the base list; Prepare handles each of them by
		/// name.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> list = base.GetProcessKeys();

			list.Add(new ProcessKey(UlImportPatientPolisysProcess));
			list.Add(new ProcessKey(ImportPatientPolisysAndRegistartionsProcess));
			list.Add(new ProcessKey(ImportPatientPolisys));
			list.Add(new ProcessKey("ImportPatientAttachmentPolicy"));

			return list;
		}

		//таблица страховых компаний по смо
		protected override void OnLoad(Dictionary<string, object> data)
		{
			// Builds the lookup tables and the two fixed insurance companies into the data
			// dictionary under string keys; OnStart reads them back with the same keys and casts,
			// so a renamed key breaks the start.
			base.OnLoad(data);

			//IClist
			Dictionary<string, INSURANCE_COMPANY> IClist = new Dictionary<string, INSURANCE_COMPANY>();

			// Selects insurance companies by a criterion on the insurer link and returns only
			// code, name and the insurer's SMO code, which is all the entries need.
			Query ICQuery = new Query(INSURANCE_COMPANY._Entity);
			ICQuery.Condition = new Criterion(INSURANCE_COMPANY.sipInsurer, new ConstOperand(null), true);
			ICQuery.ReturnAttributes = new PathsCollection(ORGANIZATION.siaCode);
			ICQuery.ReturnAttributes.Add(ORGANIZATION.siaName);
			ICQuery.ReturnAttributes.Add(new Path(INSURANCE_COMPANY.sipInsurer, INSURER.siaSmoCod));

			foreach (INSURANCE_COMPANY ic in ICQuery.Run())
			{
				// Skips companies with no SMO code; on duplicate codes the first company returned
				// wins, because later ones fail the ContainsKey test.
				if (!ic.Insurer.SmoCod.IsNull && !IClist.ContainsKey(ic.Insurer.SmoCod.Value))
					IClist.Add(ic.Insurer.SmoCod.Value, ic);
			}

			data["IClist"] = IClist;

			Dictionary<string, LPU_MAIN> LpuList = new Dictionary<string, LPU_MAIN>();

			// Loads clinics filtered on their code, returning only code and name, which is what
			// ProcessAttachmentPolicy puts in the actual-attachment entry.
			Query LpuListQuery = new Query(LPU_MAIN._Entity);
			LpuListQuery.Condition = new Criterion(LPU_MAIN.siaLpuCode, new ConstOperand(null), true);
			LpuListQuery.ReturnAttributes = new PathsCollection(LPU_MAIN.siaLpuCode);

			LpuListQuery.ReturnAttributes.Add(LPU_MAIN.siaName);
			LpuListQuery.TempTableMode = true;

			// The first clinic per code is kept; duplicates later in the result are ignored
			// instead of throwing.
			foreach (LPU_MAIN item in LpuListQuery.Run())
			{
				if (!LpuList.ContainsKey(item.LpuCode.Value))
					LpuList.Add(item.LpuCode.Value, item);
			}

			data["LpuList"] = LpuList;

			//Страховая АкБарсМед
			data["welneLorIC"] = VCLibDataObject.GetObject(INSURANCE_COMPANY._Entity, new Criterion(ORGANIZATION.siaCode, "51"), new PathsCollection(BaseObject.SSDisplayName)) as INSURANCE_COMPANY;

			//Страховая ЧулпанМед
			data["vcicIC"] = VCLibDataObject.GetObject(INSURANCE_COMPANY._Entity, new Criterion(ORGANIZATION.siaCode, "53"), new PathsCollection(BaseObject.SSDisplayName)) as INSURANCE_COMPANY;
		}

		/// <summary>
		/// Copies the loaded tables into fields; every lookup method below reads these fields, so
		/// they must run only after start.
		/// </summary>
		protected override void OnStart(Dictionary<string, object> data)
		{
			base.OnStart(data);

			LpuList = (Dictionary<string, LPU_MAIN>)data["LpuList"];
			IClist = (Dictionary<string, INSURANCE_COMPANY>)data["IClist"];

			vcicIC = (INSURANCE_COMPANY)data["vcicIC"];
			welneLorIC = (INSURANCE_COMPANY)data["welneLorIC"];
		}

		/// <summary>
		/// Drops the references so a later lookup before the next start fails on null instead of
		/// using stale tables.
		/// </summary>
		protected override void OnUnload()
		{
			base.OnUnload();

			LpuList = null;
			IClist = null;

			vcicIC = null;
			welneLorIC = null;
		}

		/// <summary>
		/// Thread entry for the second insurer lookup; it writes only slot 1 of the shared result
		/// array so it can run alongside the slot-0 thread.
		/// </summary>
		void GetVCICPolisys(object o)
		{
			ThreadMetodData2 threadInput = (ThreadMetodData2)o;

			try
			{
				threadInput.result[1] = GetVCICPolisys((string)threadInput.ht["f"], (string)threadInput.ht["i"], (string)threadInput.ht["o"], (DateTime)threadInput.ht["birthday"]);
			}
			catch (Exception e)
			{
				// On failure slot 1 gets a one-entry list whose key 0 holds a message with the
				// exception text, so the caller can still merge both slots without a null check.
				try
				{
					List<Hashtable> list = new List<Hashtable>();
					Hashtable ht = new Hashtable();
					ht[0] = "\u0427\u0443\u043b\u043f\u0430\u043d\u041c\u0435\u0434: Ошибка (" + e.Message + ").";
					list.Add(ht);

					threadInput.result[1] = list;
				}
				catch (Exception ex)
				{
					TraceWrapper.WriteLine(ex.ToString(), "GetVCICPolisys");
				}

				TraceWrapper.WriteLine(e.ToString(), "GetVCICPolisys");
			}
		}

		/// <summary>
		/// Serializes one patient to XML, sends it to the policy-check service and maps each
		/// returned policy to a PolicyHistory entry for the fixed company loaded in OnLoad.
		/// </summary>
		List<Hashtable> GetVCICPolisys(string f, string i, string o, DateTime birthDay)
		{
			//смотрю полис в ЧулпанМед через сервис
			Patients patients = new Patients();
			Patient patient = new Patient();
			patient.LastName = f;
			patient.FirstName = i;
			patient.FatherName = o;
			// The service receives the birth date as day.month.year, e.g. 5 March 1980 becomes
			// "05.03.1980".
			patient.Birthday = birthDay.ToString("dd.MM.yyyy");

			patients.Add(patient);

			string opName = "GetPolicys";

			XmlSerializer serializer = new XmlSerializer(typeof(Patients));
			StringBuilder sb = new StringBuilder();
			UTF8StringWriter textWriter = new UTF8StringWriter(sb);

			serializer.Serialize(textWriter, patients);

			string xml2 = sb.ToString();

			// The call passes the operation name and XML by reference; the service replaces both
			// with its answer.
			CheckPolicyService.CheckOMSPolicyServiceClient service = new CheckPolicyService.CheckOMSPolicyServiceClient();
			service.Open();

			try
			{
				service.Operation(ref opName, null, ref xml2);
			}
			finally
			{
				// A faulted channel must be aborted, since closing it would throw and hide the
				// original error.
				if (service.State == CommunicationState.Faulted)
					service.Abort();
				else
					service.Close();
			}

			// An answer that comes back under another operation name is treated as a failure and
			// thrown; the thread wrapper turns it into an error entry.
			if (opName == "GetPolicys")
			{
				patients = (Patients)serializer.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(xml2)));

				// Only the first patient is read, matching the single patient sent.
				List<Policy> polisys = patients[0].PolicyList;
				List<Hashtable> list = new List<Hashtable>();

				if (polisys.Count > 0)
				{
					foreach (Policy cip in polisys)
					{
						Hashtable ht = new Hashtable(7);
						ht["DataType"] = "PolicyHistory";
						ht["InsuranceCompany"] = vcicIC;
						string polNumber = cip.Number;

						// Form is chosen by number length: 7 characters gives the old form with a
						// fixed series, 16 the new form, any other length the temporary form.
						if (polNumber.Length == 7)
						{
							ht["PolicyForm"] = (int)PolicyForm.OLD;
							ht["Serial"] = "16 ЧМ";
						}
						else if (polNumber.Length == 16)
							ht["PolicyForm"] = (int)PolicyForm.NEW;
						else
							ht["PolicyForm"] = (int)PolicyForm.Temporary;

						ht["Number"] = polNumber;
						ht["IssueDate"] = DateTime.Parse(cip.IssueDate).Date;

						if (!string.IsNullOrEmpty(cip.ValidThrough))
						{
							ht["ValidThrough"] = DateTime.Parse(cip.ValidThrough).Date;
						}
						else
						{
							ht["ValidThrough"] = null;
						}

						list.Add(ht);
					}
				}

				return list;
			}
			else
				throw new Exception("Неверное наименование результата операции: " + opName);
		}

		/// <summary>
		/// Thread entry for the first insurer lookup; it writes only slot 0 and, on any exception,
		/// puts a one-entry error list there instead.
		/// </summary>
		void GetWelneLorPolisys(object o)
		{
			ThreadMetodData2 threadInput = (ThreadMetodData2)o;

			try
			{
				threadInput.result[0] = GetWelneLorPolisys((string)threadInput.ht["f"], (string)threadInput.ht["i"], (string)threadInput.ht["o"], (DateTime)threadInput.ht["birthday"], (DateTime)threadInput.ht["actualdate"]);
			}
			catch (Exception e)
			{
				try
				{
					List<Hashtable> list = new List<Hashtable>();
					Hashtable ht = new Hashtable();
					ht[0] = "АкБарсМед: Ошибка (" + e.Message + ").";
					list.Add(ht);

					threadInput.result[0] = list;
				}
				catch (Exception ex)
				{
					TraceWrapper.WriteLine(ex.ToString(), "GetWelneLorPolisys");
				}

				TraceWrapper.WriteLine(e.ToString(), "GetWelneLorPolisys");
			}
		}

		/// <summary>
		/// Sends a GET request with the name parts and birth date in the query string and parses
		/// the text reply, one policy per line, into PolicyHistory entries for the fixed company.
		/// </summary>
		List<Hashtable> GetWelneLorPolisys(string f, string i, string o, DateTime birthDay, DateTime actualDate)
		{
			// Name parts are path-encoded; the birth date uses the current culture's short date
			// format.
			HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(
				string.Format("http://203.0.113.10:81/csv/?lastname={0}&firstname={1}&fathername={2}&policy_num=&birth_date={3}&income_date=",
				HttpUtility.UrlPathEncode(f),
				HttpUtility.UrlPathEncode(i),
				HttpUtility.UrlPathEncode(o),
				birthDay.ToShortDateString()));

			List<string> response = new List<string>();

			using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
			{
				using (Stream strm = webResponse.GetResponseStream())
				{
					// The reply is decoded with the system default code page and read line by line
					// into memory before parsing.
					using (StreamReader sr = new StreamReader(strm, Encoding.Default))
					{
						string str;
						while ((str = sr.ReadLine()) != null)
						{
							response.Add(str);
						}
					}
				}
			}

			List<Hashtable> list = new List<Hashtable>();

			if (response.Count > 0)
			{
				foreach (var item in response)
				{
					string[] result = item.Split(',');

					// Each line is split on commas and needs at least number and issue date; e.g.
					// "1234567,01.02.2010," gives three fields, an empty third field, so
					// ValidThrough is null, and length 7 selects the old form.
					if (result.Length >= 2)
					{
						Hashtable ht = new Hashtable(7);
						ht["DataType"] = "PolicyHistory";
						ht["InsuranceCompany"] = welneLorIC;

						string polNumber = result[0];

						if (polNumber.Length == 7)
						{
							ht["PolicyForm"] = (int)PolicyForm.OLD;
							ht["Serial"] = "16 АБ";
						}
						else if (polNumber.Length == 16)
							ht["PolicyForm"] = (int)PolicyForm.NEW;
						else
							ht["PolicyForm"] = (int)PolicyForm.Temporary;

						ht["Number"] = polNumber;
						ht["IssueDate"] = DateTime.Parse(result[1]).Date;
						// The end date is optional: a missing or empty third field stores null
						// rather than throwing.
						if (result.Length > 2 && !string.IsNullOrEmpty(result[2]))
						{
							ht["ValidThrough"] = DateTime.Parse(result[2]).Date;
						}
						else
							ht["ValidThrough"] = null;

						list.Add(ht);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Thread entry for the regional registry lookup; it writes slot 0 and, on failure, an
		/// error entry carrying the full exception text.
		/// </summary>
		void GetRenlelixPolisys(object o)
		{
			ThreadMetodData2 threadInput = (ThreadMetodData2)o;

			try
			{
				threadInput.result[0] =
					GetRenlelixPolisys((string)threadInput.ht["f"],
					(string)threadInput.ht["i"],
					(string)threadInput.ht["o"],
					(DateTime)threadInput.ht["birthday"],
					(string)threadInput.ht["docType"],
					(string)threadInput.ht["s"],
					(string)threadInput.ht["n"],
					(string)threadInput.ht["snils"],
					(DateTime)threadInput.ht["actualdate"]);
			}
			catch (Exception e)
			{
				try
				{
					List<Hashtable> list = new List<Hashtable>();
					Hashtable ht = new Hashtable();
					ht[0] = "Проверка полисов: Ошибка (" + e.ToString() + ").";
					list.Add(ht);

					threadInput.result[0] = list;
				}
				catch (Exception ex)
				{
					TraceWrapper.WriteLine(ex.ToString(), "GetRenlelixPolisys");
				}

				TraceWrapper.WriteLine(e.ToString(), "GetRenlelixPolisys");
			}
		}

		/// <summary>
		/// Sends one patient with identification documents to the registry message service and maps
		/// its answer to UEC, PolicyHistory and AttHistory entries.
		/// </summary>
		List<Hashtable> GetRenlelixPolisys(string f, string i, string o, DateTime birthDay, string docType, string docSeria, string docNumber, string snils, DateTime actualDate)
		{
			UlPatients patients = new UlPatients();
			UlPatient patient = new UlPatient();
			patient.LastName = f;
			patient.FirstName = i;
			patient.FatherName = o;
			// The registry expects the birth date as year-month-day digits, e.g. 5 March 1980
			// becomes "19800305".
			patient.Birthday = birthDay.ToString("yyyyMMdd");
			patient.IdentificationList = new List<PatientIdentifyData>();

			PatientIdentifyData docInfo = null;

			// SNILS goes first with type "PEN"; a document is added only when both its type and
			// number are present, so the list can be empty.
			if (!string.IsNullOrEmpty(snils))
			{
				docInfo = new PatientIdentifyData();
				docInfo.Type = "PEN";
				docInfo.Number = snils;
				patient.IdentificationList.Add(docInfo);
			}

			if (!string.IsNullOrEmpty(docType) && !string.IsNullOrEmpty(docNumber))
			{
				docInfo = new PatientIdentifyData();
				docInfo.Type = docType;
				docInfo.Number = docNumber;
				patient.IdentificationList.Add(docInfo);
			}

			patients.Add(patient);

			string opName = "GetPolicys";

			XmlSerializer serializer = new XmlSerializer(typeof(UlPatients));
			StringBuilder sb = new StringBuilder();
			UTF8StringWriter textWriter = new UTF8StringWriter(sb);

			serializer.Serialize(textWriter, patients);

			string xml = sb.ToString();

			// Same request shape as the check service, but the name and XML travel in a request
			// object and the answer comes back as a response object.
			CheckRenlelixPolicyService.MsgServiceClient serv = new CheckRenlelixPolicyService.MsgServiceClient();
			serv.Open();
			MsgRequest request = new MsgRequest();
			request.Name = opName;
			request.XML = xml;

			MsgResponse response;
			try
			{
				response = serv.Operation(request);
			}
			finally
			{
				if (serv.State == CommunicationState.Faulted)
					serv.Abort();
				else
					serv.Close();
			}

			if (opName == "GetPolicys")
			{
				List<Hashtable> list = new List<Hashtable>();

				// A null answer XML gives an empty list, not an error.
				if (response.XML != null)
				{
					patients = Deserialize<UlPatients>(response.XML);
					List<UlPolicy> polisys = patients[0].PolicyList;

					if (polisys.Count > 0)
					{
						// The UEC entry is added only when the answer also holds policies; an
						// answer without policies yields no UEC entry.
						if (patients != null && patients.Count > 0 && !string.IsNullOrEmpty(patients[0].UEC))
						{
							Hashtable ht = new Hashtable(2);

							ht["DataType"] = "UEC";
							ht["UEC"] = patients[0].UEC;

							list.Add(ht);
						}

						foreach (UlPolicy cip in polisys)
						{
							INSURANCE_COMPANY ic;
							// Policies with an SMO code not in IClist, or without a number, are
							// skipped.
							if (IClist.TryGetValue(cip.SMOCode, out ic))
							{
								Hashtable ht = new Hashtable();

								ht["DataType"] = "PolicyHistory";

								ht["IssueDate"] = DateTime.Parse(cip.IssueDate).Date;
								if (!string.IsNullOrEmpty(cip.ValidThrough))
								{
									ht["ValidThrough"] = DateTime.Parse(cip.ValidThrough).Date;
								}
								else
								{
									ht["ValidThrough"] = null;
								}

								ht["InsuranceCompany"] = ic;

								if (!string.IsNullOrEmpty(cip.Series))
									ht["Serial"] = cip.Series;
								if (!string.IsNullOrEmpty(cip.Number))
								{
									ht["Number"] = cip.Number;
									// This service uses other length rules: 9 characters gives the
									// temporary form, 16 the new form, any other length the old
									// form.
									if (cip.Number.Length == 9)
										ht["PolicyForm"] = (int)PolicyForm.Temporary;
									else if (cip.Number.Length == 16)
										ht["PolicyForm"] = (int)PolicyForm.NEW;
									else
										ht["PolicyForm"] = (int)PolicyForm.OLD;

									if (!string.IsNullOrEmpty(cip.FirstName))
										ht["FirstName"] = cip.FirstName;
									if (!string.IsNullOrEmpty(cip.LastName))
										ht["LastName"] = cip.LastName;
									if (!string.IsNullOrEmpty(cip.FatherName))
										ht["FatherName"] = cip.FatherName;
									if (!string.IsNullOrEmpty(cip.Birthday))
										ht["Birthday"] = cip.Birthday;
									if (!string.IsNullOrEmpty(cip.ENP))
										ht["ENP"] = cip.ENP;

									list.Add(ht);
								}
							}
						}
					}

					// Registrations are read even when the policy list is empty; each needs a
					// known clinic code and a registration date to produce an entry.
					if (patients[0].RegistrationsList != null && patients[0].RegistrationsList.Count > 0)
					{
						foreach (var registration in patients[0].RegistrationsList)
						{
							Hashtable result = new Hashtable(7);
							result["DataType"] = "AttHistory";
							LPU_MAIN lpu = null;
							if (!string.IsNullOrEmpty(registration.Lpu) && LpuList.TryGetValue(registration.Lpu, out lpu))
							{
								if (!string.IsNullOrEmpty(registration.RegDate))
								{
									result["LpuMain"] = lpu;

									// Area becomes State only when it parses as an integer;
									// LpuType becomes Profile only for 1 or 2, otherwise null.
									int val = -1;

									if (!string.IsNullOrEmpty(registration.Area) && int.TryParse(registration.Area, out val))
										result["State"] = val;
									else
										result["State"] = null;

									if (!string.IsNullOrEmpty(registration.LpuType) && int.TryParse(registration.LpuType, out val) && (val == 1 || val == 2))
										result["Profile"] = val;
									else
										result["Profile"] = null;

									DateTime regDate = DateTime.MinValue;

									if (!string.IsNullOrEmpty(registration.RegDate) && DateTime.TryParse(registration.RegDate, out regDate))
										result["RegistrationDate"] = regDate;
									else
										result["RegistrationDate"] = null;

									// Cause keeps only 1 or 2 and falls back to 0, e.g. "5" or "x"
									// gives 0.
									if (int.TryParse(registration.Cause, out val) && (val == 1 || val == 2))
										result["Cause"] = val;
									else
										result["Cause"] = 0;

									// RegType 0 maps to Attached and any other integer to
									// Registered; text that does not parse also maps to Attached,
									// e.g. "3" gives Registered and "abc" gives Attached.
									if (int.TryParse(registration.RegType, out val))
										result["Status"] = val == 0 ? (int)REGISTRATION.RegistrationStatus.Attached : (int)REGISTRATION.RegistrationStatus.Registered;
									else
										result["Status"] = (int)REGISTRATION.RegistrationStatus.Attached;

									list.Add(result);
								}
							}
						}
					}
				}

				return list;
			}
			else
				throw new Exception("Неверное наименование результата операции: " + opName);
		}

		/// <summary>
		/// Thread entry for the attachment-and-policy service; it picks the client by the holder
		/// parameter and writes the processed list, or an error entry, to slot 0.
		/// </summary>
		void GetAttachmentPolicy(object threadInput)
		{
			ThreadMetodData2 input = (ThreadMetodData2)threadInput;

			try
			{
				string firstName = (string)input.ht["f"];
				string lastName = (string)input.ht["i"];
				string fatherName = (string)input.ht["o"];
				DateTime birthday = (DateTime)input.ht["birthday"];

				// A non-empty parameter value is used as the REST host; otherwise the WCF client
				// configured for the application is used.
				string host = GetParameterValue(RestPolicyServiceUriParam);

				IAttachmentPolicyData attachmentPolicy;
				if (string.IsNullOrEmpty(host))
					attachmentPolicy = GetAttachmentPolicyWCF(firstName, lastName, fatherName, birthday);
				else
					attachmentPolicy = GetAttachmentPolicyREST(host, firstName, lastName, fatherName, birthday);

				input.result[0] = ProcessAttachmentPolicy(attachmentPolicy);
			}
			catch (Exception e)
			{
				try
				{
					List<Hashtable> list = new List<Hashtable>();
					Hashtable ht = new Hashtable();
					ht[0] = "Ошибка (" + e.Message + ").";
					list.Add(ht);

					input.result[0] = list;
				}
				catch (Exception ex)
				{
					TraceWrapper.WriteLine(ex.ToString(), "GetAttachmentPolicy");
				}

				TraceWrapper.WriteLine(e.ToString(), "GetAttachmentPolicy");
			}
		}

		/// <summary>
		/// Sends the patient through the WCF client and returns the service's reply object in place
		/// of the request.
		/// </summary>
		static IAttachmentPolicyData GetAttachmentPolicyWCF(string f, string i, string o, DateTime birthDay)
		{
			CheckPolicy.AttachmentPolicyData policyData = new CheckPolicy.AttachmentPolicyData
			{
				PatientData = new CheckPolicy.Patient
				{
					LastName = f,
					FirstName = i,
					FatherName = o,
					Birthday = birthDay.ToString("yyyyMMdd")
				}
			};

			// The client is closed in finally and also disposed by the using block.
			using (CheckPolicy.ImportAttachmentPolicyServiceClient client = new CheckPolicy.ImportAttachmentPolicyServiceClient())
			{
				try
				{
					client.Open();
					policyData = client.ImportAttachmentPolicy(policyData);
				}
				finally
				{
					client.Close();
				}

				return policyData;
			}
		}

		/// <summary>
		/// Same request as the WCF path, sent through the REST client to the given host.
		/// </summary>
		static IAttachmentPolicyData GetAttachmentPolicyREST(string host, string f, string i, string o, DateTime birthDay)
		{
			var policyData = new CheckPolicy.AttachmentPolicyData
			{
				PatientData = new CheckPolicy.Patient
				{
					LastName = f,
					FirstName = i,
					FatherName = o,
					Birthday = birthDay.ToString("yyyyMMdd")
				}
			};

			using (var client = new RestPolicyService(host))
			{
				return client.ImportAttachmentPolicy(policyData);
			}
		}

		/// <summary>
		/// Converts a service reply into entries: an ActualAttachment entry, PolicyHistory entries
		/// and, when the reply also carries registrations, AttHistory entries.
		/// </summary>
		List<Hashtable> ProcessAttachmentPolicy(IAttachmentPolicyData policyData)
		{
			// A non-zero result code is thrown with the service message; GetAttachmentPolicy turns
			// it into an error entry.
			if (policyData.ServiceResult.Code != 0)
				throw new Exception(policyData.ServiceResult.Message);

			List<Hashtable> list = new List<Hashtable>();

			LPU_MAIN actualLpu;

			// The actual attachment is reported only when its clinic code is found in LpuList,
			// with the clinic's name and code.
			if (policyData.ActualAttachment != null && LpuList.TryGetValue(policyData.ActualAttachment, out actualLpu))
			{
				Hashtable hashtable = new Hashtable(3);
				hashtable["DataType"] = "ActualAttachment";
				hashtable["Name"] = actualLpu.Name.Value;
				hashtable["LpuCode"] = actualLpu.LpuCode.Value;

				list.Add(hashtable);
			}

			if (policyData.PolicyHistory != null && policyData.PolicyHistory.Any())
			{
				foreach (var policy in policyData.PolicyHistory)
				{
					INSURANCE_COMPANY ic;
					if (IClist.TryGetValue(policy.SMOCode, out ic))
					{
						Hashtable item = new Hashtable();
						item["DataType"] = "PolicyHistory";
						item["IssueDate"] = policy.IssueDateParsed?.Date;
						item["ValidThrough"] = policy.ValidThroughParsed?.Date;
						item["InsuranceCompany"] = ic;
						item["Number"] = policy.Number;

						item["Serial"] = policy.Series;
						// A non-empty series always gives the old form; without one the length
						// rule of the registry lookup applies, e.g. a 16-character number gives
						// the new form.
						if (string.IsNullOrEmpty(policy.Series))
						{
							if (policy.Number.Length == 9)
								item["PolicyForm"] = (int)PolicyForm.Temporary;
							else if (policy.Number.Length == 16)
								item["PolicyForm"] = (int)PolicyForm.NEW;
							else
								item["PolicyForm"] = (int)PolicyForm.OLD;
						}
						else
							item["PolicyForm"] = (int)PolicyForm.OLD;

						if (!string.IsNullOrEmpty(policy.FirstName))
							item["FirstName"] = policy.FirstName;
						if (!string.IsNullOrEmpty(policy.LastName))
							item["LastName"] = policy.LastName;
						if (!string.IsNullOrEmpty(policy.FatherName))
							item["FatherName"] = policy.FatherName;
						if (!string.IsNullOrEmpty(policy.Birthday))
							item["Birthday"] = policy.Birthday;

						list.Add(item);
					}
				}

				// Registrations are read only inside the policy-history branch, so a reply with no
				// policies yields no AttHistory entries.
				var policyDataExtended = policyData as IRegistrationData;

				if (policyDataExtended != null)
				{
					foreach (var registration in policyDataExtended.Registrations)
					{
						Hashtable result = new Hashtable(7);
						result["DataType"] = "AttHistory";

						LPU_MAIN lpu = null;
						if (!string.IsNullOrEmpty(registration.Lpu) && LpuList.TryGetValue(registration.Lpu, out lpu))
						{
							if (registration.RegDate != null)
							{
								result["LpuMain"] = lpu;
								result["State"] = registration.Area;
								result["Profile"] = registration.LpuType;
								result["RegistrationDate"] = registration.RegDate;
								// Missing cause becomes 0 and missing registration type becomes 1;
								// the type value is stored as given, not mapped to a status enum.
								result["Cause"] = registration.Cause.GetValueOrDefault();
								result["Status"] = registration.RegType.GetValueOrDefault(1);

								list.Add(result);
							}
						}
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Fills in the same search form three times by POST and reads the policy rows out of the
		/// returned HTML table.
		/// </summary>
		List<Hashtable> GetWelneLorPolisysOld(string f, string i, string o, DateTime birthDay, DateTime actualDate)
		{
			List<Hashtable> list = new List<Hashtable>();

			PostSubmitter post = new PostSubmitter();
			post.Url = "http://203.0.113.10:81/";
			post.Type = PostSubmitter.PostTypeEnum.Post;

			string response = post.Post();

			string execDir = null;

			// The first reply carries a form action under "/EXEC/"; its value up to the closing
			// quote becomes the session path for the next two posts.
			int x = response.IndexOf("action=\"/EXEC/", StringComparison.InvariantCultureIgnoreCase);
			if (x > 0)
			{
				x += "action=\"/EXEC/".Length;

				int y = response.IndexOf("\"", x, StringComparison.InvariantCultureIgnoreCase);

				execDir = "EXEC/" + response.Substring(x, y - x);
			}

			if (string.IsNullOrEmpty(execDir))
			{
				throw new Exception("Невозможно определить полисы. Возможно сменился формат запроса.");
			}

			post = new PostSubmitter();
			post.Url = "http://203.0.113.10:81/" + execDir;
			post.Type = PostSubmitter.PostTypeEnum.Post;

			post.PostItems.Add("IW_width", "1260");
			post.PostItems.Add("IW_height", "877");
			// Sends the session path minus its first seven characters, that is the "EXEC/" prefix
			// and the next two characters.
			post.PostItems.Add("IW_SessionID_", execDir.Substring(7));
			post.PostItems.Add("IW_TrackID_", "0");

			response = post.Post();

			post = new PostSubmitter();
			// The search post goes to the same session path with its "EXEC/0" prefix swapped for
			// "UPDATE/1"; the fields carry the name parts and the birth date as day.month.year.
			post.Url = "http://203.0.113.10:81/" + execDir.Replace("EXEC/0", "UPDATE/1");
			post.Type = PostSubmitter.PostTypeEnum.Post;

			post.PostItems.Add("IWDBGRID1", string.Empty);
			post.PostItems.Add("IWEDIT1", f);
			post.PostItems.Add("IWEDIT2", i);
			post.PostItems.Add("IWEDIT3", o);
			post.PostItems.Add("IWEDIT4", string.Empty);
			post.PostItems.Add("IWEDIT5", birthDay.ToString("dd.MM.yyyy"));
			post.PostItems.Add("IWEDIT6", string.Empty);
			post.PostItems.Add("IWBUTTON2", string.Empty);
			post.PostItems.Add("IWBUTTON1", string.Empty);
			post.PostItems.Add("IW_Action", "IWBUTTON2");
			post.PostItems.Add("IW_ActionParam", string.Empty);
			post.PostItems.Add("IW_FormName", "IWForm2");
			post.PostItems.Add("IW_FormClass", "TIWForm2");
			post.PostItems.Add("IW_width", "1260");
			post.PostItems.Add("IW_height", "877");

			response = post.Post();

			// Backslashes are stripped and the grid table is cut out of the reply, then NOWRAP is
			// removed so the fragment parses as XML.
			response = response.Replace("\\", "");

			int startIndex = response.IndexOf("<table id=\"tblIWDBGRID1", StringComparison.InvariantCultureIgnoreCase);

			if (startIndex > 0)
			{
				int endIndex = response.IndexOf("</table>", startIndex, StringComparison.InvariantCultureIgnoreCase);

				string xmlContent = response.Substring(startIndex, endIndex + "</table>".Length - startIndex);

				if (string.IsNullOrEmpty(xmlContent))
				{
					throw new Exception("Невозможно определить полисы. Не найдены результаты повторного запроса.");
				}

				using (StringReader sr = new StringReader(xmlContent.Replace("NOWRAP", string.Empty)))
				{
					using (XmlTextReader textReader = new XmlTextReader(sr))
					{
						if (textReader.IsEmptyElement)
						{
							throw new Exception("Невозможно определить полисы. Ошибка чтения результатов.");
						}

						bool firstRead = true;

						while (textReader.Read())
						{
							if (textReader.NodeType == XmlNodeType.Element && textReader.Name == "tr")
							{
								// The first row is the header and is skipped; later rows read
								// their font elements in order as columns.
								if (firstRead)
								{
									firstRead = false;
									continue;
								}

								int column = 0;

								Hashtable ht = new Hashtable(5);

								bool badRow = false;

								while (textReader.Read())
								{
									if (textReader.NodeType == XmlNodeType.EndElement && textReader.Name == "tr")
									{
										break;
									}
									else if (textReader.NodeType == XmlNodeType.Element && textReader.Name == "font" && !badRow)
									{
										string value = textReader.ReadString();
										switch (column)
										{
											case 0:  // Policy number
												{
													int number;
													// Column 0 must parse as an integer; otherwise the
													// row is marked bad and its later columns are not
													// read, so the Hashtable stays empty and is not
													// added.
													if (!string.IsNullOrEmpty(value) && value.Trim().Length > 0 && int.TryParse(value, out number))
													{
														ht["Number"] = value;
													}
													else
													{
														badRow = true;
													}

													break;
												}
											case 1:  // Policy number income date
												{
													DateTime date;
													if (!string.IsNullOrEmpty(value) && DateTime.TryParse(value, out date))
													{
														ht["IssueDate"] = date;
													}
													else
													{
														ht["IssueDate"] = null;
													}

													break;
												}
											case 2:  // Policy number expire date
												{
													DateTime date;
													if (!string.IsNullOrEmpty(value) && DateTime.TryParse(value, out date))
													{
														ht["ValidThrough"] = date;
													}
													else
													{
														ht["ValidThrough"] = null;
													}

													break;
												}
											default:
												{
													break;
												}
										}

										column++;
									}
								}

								// Rows with any parsed value get the fixed company and series;
								// unlike the other parsers they carry no DataType or PolicyForm
								// keys.
								if (ht.Count > 0)
								{
									ht["InsuranceCompany"] = welneLorIC;
									ht["Serial"] = "16 АБ";

									list.Add(ht);
								}
							}
						}
					}
				}
			}
			else
			{
				throw new Exception("Невозможно определить полисы. Ошибка повторного запроса.");
			}

			return list;
		}

		/// <summary>
		/// Dispatches on the process name; the ImportPatientPolisys branch further dispatches on
		/// the type of the process object.
		/// </summary>
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			if (process.Name == ImportPatientPolisys)
			{
				if (process.Object is Hashtable)
				{
					List<Hashtable> polisys = new List<Hashtable>();

					LPU_SETTINGS lpuSettings = null;
					// Without an LpuCode parameter the local clinic's settings are used; otherwise
					// the settings holder must contain the code.
					string lpuCode = process.GetParameter("LpuCode") as string;
					if (string.IsNullOrEmpty(lpuCode)) {
						lpuSettings = LocalConfiguration.LpuSettings;
					}
					else
					{
						LpuSettingsHolder holder = _lpuSettingsHolder.Get<LpuSettingsHolder>();

						if (!holder.Contains(lpuCode))
						{
							process.Abort("Не заданы настройки МО.");
						}

						lpuSettings = holder[lpuCode];
					}

					// Region 1 queries the two insurers, or the child check process when the
					// setting is on; other regions query the attachment or registry service.
					if (lpuSettings.Region == 1)
					{
						// The child process receives the name parts, birth date, document series
						// and number, SNILS and two more values taken from the same input keys.
						if (UseTFomsInsureds)
						{
							Hashtable ht = (Hashtable)process.Object;
							Process childProcess = new Process("CheckPolicyProcess", "method2");

							childProcess.SetParameterValue("f", ht["f"]);
							childProcess.SetParameterValue("i", ht["i"]);
							childProcess.SetParameterValue("o", ht["o"]);
							childProcess.SetParameterValue("b", ht["birthday"]);

							childProcess.SetParameterValue("s", ht["s"]);
							childProcess.SetParameterValue("n", ht["n"]);
							childProcess.SetParameterValue("snils", ht["snils"]);

							childProcess.SetParameterValue("ps", ht["ps"]);
							childProcess.SetParameterValue("pn", ht["pn"]);

							ProcessOutput childChildProcessOutput = childProcess.Run();

							// A list result is merged into the output; a string result is written
							// as the whole output and returned at once.
							var result = childChildProcessOutput[childProcess] as List<Hashtable>;
							if (result != null)
							{
								polisys.AddRange(result);
							}
							else
							{
								var result2 = childChildProcessOutput[childProcess] as string;
								if (result2 != null)
								{
									processOutput[process] = result2;
									return;
								}
							}

							// The child's "error" value is copied to this output whenever no
							// string result returned early.
							processOutput["error"] = childChildProcessOutput["error"];
						}
						else
						{
							// Both insurers are queried at once on background threads; each slot
							// is replaced by an error entry if the thread throws or times out.
							ThreadMetodData2 threadInput = new ThreadMetodData2();
							threadInput.ht = (Hashtable)process.Object;
							// Slot 0 is filled by GetWelneLorPolisys and slot 1 by GetVCICPolisys.
							// Each thread writes only its own slot.
							threadInput.result = new List<Hashtable>[2];

							//Запрос полисов в АкБарсе
							Thread welnelorThread = new Thread(GetWelneLorPolisys);
							welnelorThread.IsBackground = true;
							welnelorThread.Start(threadInput);

							Thread vcicThread = new Thread(GetVCICPolisys);
							vcicThread.IsBackground = true;
							vcicThread.Start(threadInput);

							// If a thread does not finish within the wait span it is aborted and
							// its slot gets a timeout message, so both slots hold a list before
							// they are merged.
							if (!welnelorThread.Join(TimeSpan.FromSeconds(45000)))
							{
								welnelorThread.Abort();
								List<Hashtable> ht = new List<Hashtable>();
								Hashtable result = new Hashtable();
								result[0] = "АкБарсМед: Ошибка (Время ожидания истекло).";
								ht.Add(result);

								threadInput.result[0] = ht;
							}

							if (!vcicThread.Join(TimeSpan.FromSeconds(30000)))
							{
								vcicThread.Abort();
								List<Hashtable> ht = new List<Hashtable>();
								Hashtable result = new Hashtable();
								result[0] = "ЧулпанМед: Ошибка (Время ожидания истекло).";
								ht.Add(result);

								threadInput.result[1] = ht;
							}

							// Insurer results are appended in slot order, the slot-0 insurer
							// first.
							polisys.AddRange(threadInput.result[0]);
							polisys.AddRange(threadInput.result[1]);
						}
					}
					else
					{
						Thread attachmentThread = null;
						ThreadMetodData2 threadInput;

						// The mere presence of the ABAdvance key selects the attachment service;
						// its value is not read.
						if (ConfigurationManager.AppSettings["ABAdvance"] != null)
						{
							threadInput = new ThreadMetodData2();
							threadInput.ht = (Hashtable)process.Object;
							threadInput.result = new List<Hashtable>[1];

							//Запрос прикрепления в АкБарсе
							attachmentThread = new Thread(GetAttachmentPolicy);
							attachmentThread.IsBackground = true;
							attachmentThread.Start(threadInput);
						}
						else
						{
							threadInput = new ThreadMetodData2();
							threadInput.ht = (Hashtable)process.Object;
							threadInput.result = new List<Hashtable>[1];

							//Запрос прикрепления реестра ульяновской области
							attachmentThread = new Thread(GetRenlelixPolisys);
							attachmentThread.IsBackground = true;
							attachmentThread.Start(threadInput);
						}

						// Same wait-and-abort rule as the insurer threads, with one slot.
						if (!attachmentThread.Join(TimeSpan.FromSeconds(45000)))
						{
							attachmentThread.Abort();
							List<Hashtable> ht = new List<Hashtable>();
							Hashtable result = new Hashtable();
							result[0] = "Сервис: Ошибка (Время ожидания истекло).";
							ht.Add(result);

							threadInput.result[0] = ht;
						}

						polisys.AddRange(threadInput.result[0]);
					}

					processOutput[process] = polisys;
				}
				else if (process.Object is PATIENT)
				{
					// A patient object is looked up synchronously: its name, birth date, sex and
					// policies are fetched, then the first insurer is queried.
					PATIENT patient = (PATIENT)process.Object;

					PathsCollection fetchAttributes = new PathsCollection();
					{
						fetchAttributes.Add(PATIENT.siaLastName);
						fetchAttributes.Add(PATIENT.siaFirstName);
						fetchAttributes.Add(PATIENT.siaFatherName);

						fetchAttributes.Add(PATIENT.siaBirthday);
						fetchAttributes.Add(PATIENT.sipSex);

						fetchAttributes.Add(new Path(PATIENT.sicPolicys, Step.All));
					}

					patient.FetchAttributes = fetchAttributes;
					patient.Fetch();

					// The actualdate parameter must be set, as it is cast to DateTime without a
					// null check.
					DateTime date = (DateTime)process.GetParameterValue("actualdate");

					List<Hashtable> list = GetWelneLorPolisys(patient.LastName.Value, patient.FirstName.Value, patient.FatherName.Value, patient.Birthday.Value, date);

					// On results the policies are set and a save process is added; the output is 1
					// when anything was found and 0 otherwise.
					if (list.Count > 0)
					{
						patient.SetPolicys(list, null);

						process.Add(SaveProcess.Create(patient));

						processOutput[process] = (int)1;
					}
					else
					{
						processOutput[process] = (int)0;
					}
				}
				else if (process.Object is ILexem)
				{
					// A condition object selects the patients to process in a temp-table query;
					// each patient is then handled by ThreadMethod on the pool.
					Query query = new Query(PATIENT._Entity);
					query.TempTableMode = true;
					PathsCollection ReturnAttributes = new PathsCollection();
					{
						ReturnAttributes.Add(PATIENT.siaLastName);
						ReturnAttributes.Add(PATIENT.siaFirstName);
						ReturnAttributes.Add(PATIENT.siaFatherName);

						ReturnAttributes.Add(PATIENT.siaBirthday);
						ReturnAttributes.Add(PATIENT.sipSex);

						ReturnAttributes.Add(new Path(PATIENT.sicPolicys, Step.All));
					}

					query.ReturnAttributes = ReturnAttributes;
					query.Condition = (ILexem)process.Object;

					QueryResult queryResult = query.Run();

					// The events start signalled, so a slot counts as free until its worker is
					// started.
					ManualResetEvent[] manualResetEvents = new ManualResetEvent[THREADS_COUNT];

					for (int j = 0; j < manualResetEvents.Length; j++)
					{
						manualResetEvents[j] = new ManualResetEvent(true);
					}

					// k counts patients and n is the slot for the next one; e.g. patients 1 to 10
					// take slots 0 to 9, then from the tenth on the loop waits for any finished
					// slot and reuses it.
					int k = 0;
					int n = 0;
					foreach (PATIENT patient in queryResult)
					{
						k++;

						ManualResetEvent thread = manualResetEvents[n];
						thread.Reset();
						ThreadMetodData threadInput = new ThreadMetodData();
						threadInput.patient = patient;
						threadInput.date = DateTime.Today;
						threadInput.process = process;
						threadInput.resetEvent = thread;
						threadInput.index = k + "\t" + n;

						new Thread(ThreadMethod).Start(threadInput);

						// Only after all ten slots are taken does WaitAny block; it returns the
						// index of a signalled event, which becomes the next slot.
						if (k >= manualResetEvents.Length)
							n = WaitHandle.WaitAny(manualResetEvents);
						else
							n = k;
					}

					// Waits for the last workers before the events are closed.
					WaitHandle.WaitAll(manualResetEvents);

					foreach (ManualResetEvent resetEvent in manualResetEvents)
						resetEvent.Close();

					// The output is the parent's count after the workers added one save process
					// per patient with results.
					processOutput[process] = process.Count;
				}
				else if (process.Object == null)
				{
					// With no object, a child import process is added for patients whose OMS
					// policy link is null and whose last check is more than a month old.
					Criteria processConditions1 = new Criteria(ConditionType.And);
					processConditions1.Add(new Criterion(PATIENT.sipOmsPolicy, new ConstOperand(null)));
					processConditions1.Add(new Criterion(PATIENT.siaLastCheckPolicysTime, new ConstOperand(DateTime.Today.AddMonths(-1)), CriterionOperator.Less));
					process.Add(ImportPatientPolisysProcess.Create(processConditions1));
				}
				else
				{
					throw new ArgumentException("Нет объекта для процесса.");
				}
			}
			else if (process.Name == "ImportPatientAttachmentPolicy")
			{
				// Always uses the attachment service for a Hashtable input, with the same timeout
				// handling as the non-region-1 path.
				List<Hashtable> polisys = new List<Hashtable>();
				Thread attachmentThread = null;

				ThreadMetodData2 threadInput = new ThreadMetodData2();
				threadInput.ht = (Hashtable)process.Object;
				threadInput.result = new List<Hashtable>[1];

				//Запрос прикрепления в АкБарсе
				attachmentThread = new Thread(GetAttachmentPolicy);
				attachmentThread.IsBackground = true;
				attachmentThread.Start(threadInput);

				if (!attachmentThread.Join(TimeSpan.FromSeconds(45000)))
				{
					attachmentThread.Abort();
					List<Hashtable> ht = new List<Hashtable>();
					Hashtable result = new Hashtable();
					result[0] = "Сервис: Ошибка (Время ожидания истекло).";
					ht.Add(result);

					threadInput.result[0] = ht;
				}

				polisys.AddRange(threadInput.result[0]);

				processOutput[process] = polisys;
			}
			else if (process.Name == ImportPatientPolisysAndRegistartionsProcess)
			{
				// Runs the registry batch as a child with the Registartions flag, which makes each
				// query also load registrations.
				var processUl = new Process(UlImportPatientPolisysProcess);
				processUl.SetParameterValue("Registartions", true);

				process.Add(processUl);
			}
			else if (process.Name == UlImportPatientPolisysProcess)
			{
				// Starting at READ_COUNT makes the loop run at least once; it repeats while a page
				// comes back full.
				int ic1 = READ_COUNT;
				while (ic1 == READ_COUNT)
				{
					Query query = new Query(PATIENT._Entity);
					query.Top = READ_COUNT;
					query.TempTableMode = true;
					PathsCollection ReturnAttributes = new PathsCollection();
					{
						ReturnAttributes.Add(PATIENT.siaLastName);
						ReturnAttributes.Add(PATIENT.siaFirstName);
						ReturnAttributes.Add(PATIENT.siaFatherName);

						ReturnAttributes.Add(PATIENT.siaBirthday);
						ReturnAttributes.Add(PATIENT.sipSex);

						ReturnAttributes.Add(PATIENT.siaDocSeries);
						ReturnAttributes.Add(PATIENT.siaDocNumber);

						ReturnAttributes.Add(new Path(PATIENT.sipDocType, ENUMS.siaAlias));
						ReturnAttributes.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnils));

						ReturnAttributes.Add(new Path(PATIENT.sicPolicys, Step.All));

						// Only the presence of the parameter is tested; with it, registration
						// date, profile and clinic are loaded with each patient.
						if (process.GetParameterValue("Registartions") != null)
						{
							ReturnAttributes.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.siaRegistrationDate));
							ReturnAttributes.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.sichProfile));
							ReturnAttributes.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.sipLpuMain));
						}
					}

					query.ReturnAttributes = ReturnAttributes;
					// Picks patients never checked or last checked more than a month ago; saving a
					// checked patient moves it out of this set, so each page brings new patients.
					Criteria componentCondition1 = new Criteria(ConditionType.Or);
					componentCondition1.Add(new Criterion(PATIENT.siaLastCheckPolicysTime, new ConstOperand(null)));
					componentCondition1.Add(new Criterion(PATIENT.siaLastCheckPolicysTime, new ConstOperand(DateTime.Today.AddMonths(-1)), CriterionOperator.Less));

					query.Condition = componentCondition1;

					QueryResult queryResult = query.Run();

					// A page with fewer than READ_COUNT patients ends the loop after it is
					// processed.
					ic1 = queryResult.Count;

					ManualResetEvent[] manualResetEvents = new ManualResetEvent[THREADS_COUNT];

					for (int j = 0; j < manualResetEvents.Length; j++)
					{
						manualResetEvents[j] = new ManualResetEvent(true);
					}

					int k = 0;
					int n = 0;

					// Save processes for this page collect on a blank process that runs once the
					// page is done.
					Process repProcess = new Process("BLANK_PROCESS");

					foreach (PATIENT patient in queryResult)
					{
						k++;

						ManualResetEvent thread = manualResetEvents[n];
						thread.Reset();
						ThreadMetodData threadInput = new ThreadMetodData();
						threadInput.patient = patient;
						threadInput.date = DateTime.Today;
						threadInput.process = repProcess;
						threadInput.resetEvent = thread;
						threadInput.index = string.Format("{0}\t{1}", k, n);

						new Thread(ImportPatientPolisysThreadMethod).Start(threadInput);

						if (k >= manualResetEvents.Length)
							n = WaitHandle.WaitAny(manualResetEvents);
						else
							n = k;
					}

					WaitHandle.WaitAll(manualResetEvents);

					foreach (ManualResetEvent resetEvent in manualResetEvents)
						resetEvent.Close();

					// A page where no lookup succeeded saves nothing, so the same patients would
					// come back on the next query; stop instead of looping over them.
					if (repProcess.Count == 0)
						break;

					// Runs the page's saves before the next query, so those patients drop out of
					// its condition.
					repProcess.Run();
				}
				// The output is the parent's own count; this branch adds nothing to it.
				processOutput[process] = process.Count;
			}
		}

		/// <summary>
		/// Pool worker for the condition batch: queries the first insurer and, on results, sets the
		/// policies and adds a save process to the shared parent under the lock.
		/// </summary>
		private void ThreadMethod(object treadMetodData)
		{
			ThreadMetodData input = (ThreadMetodData)treadMetodData;

			try
			{
				var result = GetWelneLorPolisys(input.patient.LastName.Value, input.patient.FirstName.Value, input.patient.FatherName.Value, input.patient.Birthday.Value, input.date);

				if (result.Count > 0)
				{
					input.patient.SetPolicys(result, null);

					lock (lockObj)
					{
						input.process.Add(SaveProcess.Create(input.patient));
					}
				}
			}
			catch (Exception ex)
			{
				TraceWrapper.WriteLine($"GetWelneLorPolisys. Пациент:{input.patient?.PrimaryKey}. Ошибка({ex.ToString()})");

				// After an error the worker waits five minutes before its finally signals the
				// event, so that slot stays busy for that time.
				Thread.Sleep(TimeSpan.FromMinutes(5));
				return;
			}
			finally
			{
				// The event is signalled on every exit path, so the dispatcher never waits on a
				// slot forever.
				input.resetEvent?.Set();
			}
		}

		/// <summary>
		/// Pool worker for the registry batch: every patient that the lookup does not throw for
		/// gets a save, either with new policies or with only its check time updated.
		/// </summary>
		private void ImportPatientPolisysThreadMethod(object treadMetodData)
		{
			ThreadMetodData input = (ThreadMetodData)treadMetodData;

			try
			{
				// Missing patronymic, document series, number or SNILS become empty strings; the
				// document type is sent empty when its alias is empty or equals the enum holder's
				// entry for code 99.
				var result = GetRenlelixPolisys(input.patient.LastName.Value, input.patient.FirstName.Value,
					input.patient.FatherName.IsEmpty ? string.Empty : input.patient.FatherName.Value,
					input.patient.Birthday.Value, input.patient.DocType.Alias.IsEmpty || object.Equals(input.patient.DocType.Alias.Value, this._enumHolder.Get<EnumHolder>()["DocType", 99, null])? string.Empty : input.patient.DocType.Alias.Value,
					input.patient.DocSeries.IsEmpty ? string.Empty : input.patient.DocSeries.Value, input.patient.DocNumber.IsEmpty ? string.Empty : input.patient.DocNumber.Value,
					input.patient.SNILS == null || input.patient.SNILS.Snils.IsEmpty ? string.Empty : input.patient.SNILS.Snils.Value,
					input.date);

				// The lock serializes patient updates and additions to the shared blank process
				// across the pool threads.
				lock (lockObj)
				{
					if (result.Count > 0)
					{
						input.patient.SetPolicys(result, null);
					}
					else
					{
						// With no results the check time is set to now, which keeps the patient
						// out of the next page's query.
						input.patient.LastCheckPolicysTime.Value = LocalConfiguration.GetDateTime();
					}

					input.process.Add(SaveProcess.Create(input.patient));
				}
			}
			catch (Exception ex)
			{
				TraceWrapper.WriteLine($"ImportPatientPolisysThreadMethod: Пациент:{input.patient?.PrimaryKey}. Ошибка({ex.ToString()})");
				return;
			}
			finally
			{
				input.resetEvent.Set();
			}
		}

		/// <summary>
		/// Deserializes XML of the given type; a failure is rethrown with the whole XML text in the
		/// message and the original exception as inner.
		/// </summary>
		private T Deserialize<T>(string xml)
		{
			var deserializer = new XmlSerializer(typeof(T));

			XmlReaderSettings settings = new XmlReaderSettings();
			using (var textReader = new StringReader(xml))
			{
				using (XmlReader reader = XmlReader.Create(textReader, settings))
				{
					try
					{
						return (T)deserializer.Deserialize(reader);
					}
					catch(Exception ex)
					{
						throw new Exception("Ошибка десериализации xml:" + xml, ex);
					}
				}
			}
		}

		/// <summary>
		/// Per-patient input of a pool worker: the patient, the check date, the process that
		/// collects saves, the slot's event, and a text holding the patient counter and slot.
		/// </summary>
		struct ThreadMetodData
		{
			public PATIENT patient;
			public DateTime date;
			public Process process;
			public EventWaitHandle resetEvent;
			public string index;
		}

		/// <summary>
		/// Single-lookup input: ht holds the request keys, result the slots the threads fill. As a
		/// struct it is boxed when passed to a thread, but the array is shared, so slot writes are
		/// seen by the caller.
		/// </summary>
		struct ThreadMetodData2
		{
			public Hashtable ht;
			public List<Hashtable>[] result;
		}
	}
}
