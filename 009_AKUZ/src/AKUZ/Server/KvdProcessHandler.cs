/*
 * Serves four named server processes for the venereal-dispensary module: joining duplicate patient
 * records to a main record, resolving the text and code fields of an incoming web notice into
 * reference objects, finding a street and city by name, and exporting selected notifications to a
 * DBF file. GetProcessKeys advertises the process names and Prepare routes each incoming process
 * to its handler by comparing the same names. The handlers share no instance state. The
 * patient-joining handler serializes itself through a static lock, and the export uses two static
 * DBF field lists built once by the static constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.UI;
using PriteTra.Processes;
using VCLib.Common;
using VCLib.Server;
using VCLib.Extensions.BaseObject;
using VCLib.DBF;
using STOR.Server;
using STOR.Entities;
using Path = PriteTra.Expression.Path;
using LPU_MAIN = AKUZ.Entities.LPU_MAIN;
using KVD_PATIENT = AKUZ.Entities.KVD_PATIENT;
using KVD_TYPE_BIRTHDAY = AKUZ.Entities.KVD_TYPE_BIRTHDAY;
using LIVING_AREA = AKUZ.Entities.LIVING_AREA;
using CITY = AKUZ.Entities.CITY;
using STREET = AKUZ.Entities.STREET;
using KVD_WEB_NOTICE = AKUZ.Entities.KVD_WEB_NOTICE;
using LPU = AKUZ.Entities.LPU_MAIN;
using KVD_STATE_WEB_NOTICE = AKUZ.Entities.KVD_STATE_WEB_NOTICE;
using KVD_LPU = AKUZ.Entities.KVD_LPU;
using CHECK_RESULT = AKUZ.Entities.CHECK_RESULT;
using ENUMS = VCLib.Entities.ENUMS;
using FAMILY_STATE = AKUZ.Entities.FAMILY_STATE;
using KVD_NOTIFICATION_TYPE = AKUZ.Entities.KVD_NOTIFICATION_TYPE;
using KVD_UNKNOWN_PATIENT = AKUZ.Entities.KVD_UNKNOWN_PATIENT;
using KVD_CHILD_INSTITUTION = AKUZ.Entities.KVD_CHILD_INSTITUTION;
using KVD_PROFESSION = AKUZ.Entities.KVD_PROFESSION;
using KVD_DETECTION_CASE = AKUZ.Entities.KVD_DETECTION_CASE;
using KVD_LAB_CONFIRMATION = AKUZ.Entities.KVD_LAB_CONFIRMATION;
using KVD_SOCIAL_GROUP = AKUZ.Entities.KVD_SOCIAL_GROUP;
using KVD_DOCTOR = AKUZ.Entities.KVD_DOCTOR;
using KVD_NOTIFICATION = AKUZ.Entities.KVD_NOTIFICATION;
using EXPORT_MANAGER = AKUZ.Entities.EXPORT_MANAGER;
using EXPORT_MANAGER_LINE = AKUZ.Entities.EXPORT_MANAGER_LINE;

namespace AKUZ.Server
{
	/// <summary>
	/// Обработчик процессов, связанных с КВД
	/// </summary>
	internal class KvdProcessHandler : BaseHandler
	{
		/// <summary>
		/// Static, so it serializes patient joining across every handler instance in the process,
		/// not only within one object.
		/// </summary>
		private static readonly object KvdLock = new object();
		/// <summary>
		/// DBF column layout used by the export when the process object is false; it is filled once
		/// in the static constructor and is never modified afterwards.
		/// </summary>
		private static List<DBFField> kazanFields = new List<DBFField>();
		/// <summary>
		/// DBF column layout used by the export when the process object is true; filled by the
		/// static constructor with the same eleven columns as the other list.
		/// </summary>
		private static List<DBFField> repFields = new List<DBFField>();

		/// <summary>
		/// Статический конструктор
		/// </summary>
		static KvdProcessHandler()
		{			
			// The column order here must match the order of the eleven values passed to
			// DBFWriter.WriteRecord in ProcessExportToRSPK; the FIO width of 48 and the ADRESS
			// width of 80 are the limits the export truncates to.
			kazanFields.Add(new DBFField("FIO", NativeDbType.Char, 48));
            kazanFields.Add(new DBFField("BIRTHDAY", NativeDbType.Date));
			kazanFields.Add(new DBFField("SEX", NativeDbType.Numeric, 1));
            kazanFields.Add(new DBFField("WORK", NativeDbType.Char, 40));
            kazanFields.Add(new DBFField("PROF", NativeDbType.Char, 40));
            kazanFields.Add(new DBFField("ADRESS", NativeDbType.Char, 80));
            kazanFields.Add(new DBFField("MKB10", NativeDbType.Char, 7));
            kazanFields.Add(new DBFField("DATEREG", NativeDbType.Date));
            kazanFields.Add(new DBFField("DATE_DIAG", NativeDbType.Date));
            kazanFields.Add(new DBFField("DOC_SER", NativeDbType.Char, 7));
            kazanFields.Add(new DBFField("DOC_NUM", NativeDbType.Char, 7));

			// Same names, types, widths and order as the other list, so either list fits the
			// WriteRecord calls.
			repFields.Add(new DBFField("FIO", NativeDbType.Char, 48));
			repFields.Add(new DBFField("BIRTHDAY", NativeDbType.Date));
			repFields.Add(new DBFField("SEX", NativeDbType.Numeric, 1));
			repFields.Add(new DBFField("WORK", NativeDbType.Char, 40));
			repFields.Add(new DBFField("PROF", NativeDbType.Char, 40));
			repFields.Add(new DBFField("ADRESS", NativeDbType.Char, 80));
			repFields.Add(new DBFField("MKB10", NativeDbType.Char, 7));
			repFields.Add(new DBFField("DATEREG", NativeDbType.Date));
			repFields.Add(new DBFField("DATE_DIAG", NativeDbType.Date));
			repFields.Add(new DBFField("DOC_SER", NativeDbType.Char, 7));
			repFields.Add(new DBFField("DOC_NUM", NativeDbType.Char, 7));
		}

		/// <summary>
		/// Список имен обрабатываемых процессов
		/// </summary>
		/// <returns></returns>
		public override List<ProcessKey> GetProcessKeys()
		{
			// Keeps the base handler's keys and appends four names; each must match a string
			// compared in Prepare or the process reaches this handler and does nothing.
			List<ProcessKey> list = base.GetProcessKeys();
			list.Add(new ProcessKey("GetKVDWebNoticeCityStreet", (string)null));
			list.Add(new ProcessKey("InitializeKVDWebNotice", (string)null));
			list.Add(new ProcessKey("KvdUnitePatient", (string)null));
			list.Add(new ProcessKey("ExportToRSPKProcess", (string)null));
			return list;
		}
		
		/// <summary>
		/// Выполнить процесс
		/// </summary>
		/// <param name="process"></param>
		/// <param name="processOutput"></param>
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			// Independent if statements rather than else-if; since the names differ, at most one
			// handler runs, and an unknown name produces no output.
			if (process.Name == "GetKVDWebNoticeCityStreet")
				this.GetKVDWebNoticeCityStreet(process, processOutput);
			if (process.Name == "InitializeKVDWebNotice")
				this.InitializeKVDWebNotice(process, processOutput);
			if (process.Name == "KvdUnitePatient")
				this.ProcessUnitePatients(process, processOutput);
			if (process.Name == "ExportToRSPKProcess")
				ProcessExportToRSPK(process, processOutput);
		}

		/// <summary>
		/// Attaches each patient listed in "patientIds" to "mainObject" by setting its
		/// UnitedKvdPatient, saves them in one chained save, then either sends an error box to the
		/// client or a change notification for the main patient.
		/// </summary>
		private void ProcessUnitePatients(Process process, ProcessOutput processOutput)
		{
			KVD_PATIENT kvdPatient = (KVD_PATIENT)process.GetParameterValue("mainObject");
			Guid[] keys = (Guid[])process.GetParameterValue("patientIds");
			// Held for the whole query, save and notification so two join requests cannot
			// interleave their checks and saves.
			lock (KvdLock)
			{	
				// With no main patient nothing is queried or saved and processOutput is left
				// untouched.
				if (kvdPatient != null)
				{
					ILexem patientID = new Path(KVD_PATIENT.siaKvdPatientID);
					ILexem inExpr = new ConstOperand(keys);
					ILexem criterion = new Criterion(patientID, inExpr, CriterionOperator.In);
					Query query = new Query("AKUZ.KVD_PATIENT", criterion);
					// Loads the display names of each found patient's own united patients so the
					// Count check below sees that collection.
					query.ReturnAttributes.Add(new Path(new ILexem[] { KVD_PATIENT.sicUnitedKvdPatients, BaseObject.SSDisplayName }));
					query.ReturnAttributes.Add(new Path(BaseObject.SSDisplayName));
					QueryResult result = query.Run();
					StringBuilder sb = new StringBuilder();
					Process resultProcess = null;
					foreach (KVD_PATIENT aPatient in result)
					{
						// Skips the main patient if its own ID is in the key list, so a record is
						// never attached to itself.
						if (aPatient.KvdPatientID.Value != kvdPatient.KvdPatientID.Value)
						{
							// A patient that already has patients attached to it is not
							// re-attached; its name goes into the message instead, but it is still
							// added to the save chain below unchanged.
							if (aPatient.UnitedKvdPatients.Count == 0)
							{
								aPatient.UnitedKvdPatient = kvdPatient;
							}
							else
							{
								sb.AppendLine("Пациент " + aPatient.DisplayName + "уже имеет прикреплённых пациентов, данный пациент не будет присоединён.");
							}
							// The first save becomes the root process and later saves are added to
							// it, so a single Run below saves every patient together.
							if (resultProcess == null)
							{
								resultProcess = SaveProcess.Create(aPatient);
							}
							else 
							{
								resultProcess.Add(SaveProcess.Create(aPatient));
							}
						}
					}
					// Runs before the message check, so patients that passed are saved even when
					// others were rejected.
					if (resultProcess != null)
						resultProcess.Run();
					// Any rejection replaces the change notification with a client-side error box
					// built from all collected lines.
					if (sb.Length > 0)
					{
						ClientMessageBoxInfo messageBoxInfo = new ClientMessageBoxInfo();
						messageBoxInfo.Caption = "Ошибка";
						messageBoxInfo.Text = sb.ToString();
						messageBoxInfo.Icon = MessageBoxIcon.Error;
						Process uiProcesses = new Process("GenerateMessageBoxOnClient", messageBoxInfo);
						processOutput[uiProcesses] = uiProcesses;
					}
					else
					{
						// Builds a kernel insert entry holding the main patient's primary key,
						// keyed by the owner name of its primary key description, and hands it to
						// NotifyObjectsChangedProcess so clients learn that this patient changed.
						IValueAttributeDescription a = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(kvdPatient.Description.Name).PrimaryKey;
						KernelObject pkObj = new KernelObject(a);
						pkObj.Add(kvdPatient.PrimaryKey);
						KernelObjects objs = new KernelObjects();
						objs.Add(a.Owner.Name, pkObj);
						KernelProcess kProcess = new KernelProcess();
						kProcess.Add("KERNEL_INSERT", objs);

						Process process2 = NotifyObjectsChangedProcess.Create(kProcess);
						processOutput[process2] = process2;
					}
				}
			}
		}

		/// <summary>
		/// Обработка процесса "InitializeKVDWebNotice"
		/// </summary>
		/// <param name="process"></param>
		/// <param name="processOutput"></param>
		private void InitializeKVDWebNotice(Process process, ProcessOutput processOutput)
		{
			// Resolves the notice's text and code fields into reference objects and stores them in
			// its App properties; each lookup takes at most one match, and lookup failures are
			// collected as text rather than thrown.
			KVD_WEB_NOTICE kvdWebNotice = (KVD_WEB_NOTICE)process.Object;
			QueryResult result;
			StringBuilder sb = new StringBuilder();

			// Finds the dispensary LPU record whose Lpu points at the remote user's LPU; this
			// lookup always runs, unlike the optional ones below.
			ILexem lpu = new Criterion(KVD_LPU.sipLpu, new BaseObjectOperand(kvdWebNotice.RemoteUser.LpuUser, (string)null));
			Query query = new Query("AKUZ.KVD_LPU", lpu);
			query.ReturnAttributes.Add(BaseObject.SSDisplayName);
			query.Top = 1;
			result = query.Run();
			if (result.Count > 0)
			{
				kvdWebNotice.AppGuideWire = (KVD_LPU)result[0];
			}
			else
			{
				// With no match a new record is made with code "0", the user's LPU display name,
				// and that LPU obtained via GetTheSame for the notice's Apartment.
				kvdWebNotice.AppGuideWire = (KVD_LPU)BaseObject.GetInstance("AKUZ.KVD_LPU", true);
				kvdWebNotice.AppGuideWire.Code.Value = "0";
				kvdWebNotice.AppGuideWire.Name.Value = kvdWebNotice.RemoteUser.LpuUser.DisplayName;
				kvdWebNotice.AppGuideWire.Lpu = kvdWebNotice.RemoteUser.LpuUser.GetTheSame<LPU_MAIN>(kvdWebNotice.Apartment);
			};

			// Code-based lookups (detection case, speciality, lab confirmation, social group) add
			// an error line when nothing matches and leave the App property unset.
			if (!kvdWebNotice.DetectionCase.IsEmpty)
			{
				query = new Query("AKUZ.KVD_DETECTION_CASE", new Criterion(KVD_DETECTION_CASE.siaCode, new ConstOperand(kvdWebNotice.DetectionCase.Value)));
				query.ReturnAttributes.Add(BaseObject.SSDisplayName);
				query.Top = 1;
				result = query.Run();
				if (result.Count > 0)
				{
					kvdWebNotice.AppKvdDetectionCase = (KVD_DETECTION_CASE)result[0];
				}
				else
				{
					sb.AppendFormat("Не найден DetectionCase с кодом {0}.", kvdWebNotice.DetectionCase.Value);
					sb.AppendLine();
				}
			}

			// Name-based lookups (child institution, profession, detection LPU, doctor) never
			// fail: with no match a new instance gets code "0" and the submitted text as its name.
			if (!kvdWebNotice.ChildInstitution.IsEmpty)
			{
				query = new Query("AKUZ.KVD_CHILD_INSTITUTION", new Criterion(KVD_CHILD_INSTITUTION.siaName, new ConstOperand(kvdWebNotice.ChildInstitution.Value)));
				query.ReturnAttributes.Add(BaseObject.SSDisplayName);
				query.Top = 1;
				result = query.Run();
				if (result.Count > 0)
				{
					kvdWebNotice.AppChildInstitution = (KVD_CHILD_INSTITUTION)result[0];
				}
				else
				{
					kvdWebNotice.AppChildInstitution = (KVD_CHILD_INSTITUTION)BaseObject.GetInstance("AKUZ.KVD_CHILD_INSTITUTION", true);
					kvdWebNotice.AppChildInstitution.Code.Value = "0";
					kvdWebNotice.AppChildInstitution.Name.Value = kvdWebNotice.ChildInstitution.Value;
				}
			}

			if (!kvdWebNotice.Profession.IsEmpty)
			{
				query = new Query("AKUZ.KVD_PROFESSION", new Criterion(KVD_PROFESSION.siaName, new ConstOperand(kvdWebNotice.Profession.Value)));
				query.ReturnAttributes.Add(BaseObject.SSDisplayName);
				query.Top = 1;
				result = query.Run();
				if (result.Count > 0)
				{
					kvdWebNotice.AppKvdProfession = (KVD_PROFESSION)result[0];
				}
				else
				{
					kvdWebNotice.AppKvdProfession = (KVD_PROFESSION)BaseObject.GetInstance("AKUZ.KVD_PROFESSION", true);
					kvdWebNotice.AppKvdProfession.Code.Value = "0";
					kvdWebNotice.AppKvdProfession.Name.Value = kvdWebNotice.Profession.Value;
				}
			}

			if (!kvdWebNotice.DetectionLpu.IsEmpty)
			{
				query = new Query("AKUZ.KVD_LPU", new Criterion(KVD_LPU.siaName, new ConstOperand(kvdWebNotice.DetectionLpu.Value)));
				query.ReturnAttributes.Add(BaseObject.SSDisplayName);
				query.Top = 1;
				result = query.Run();
				if (result.Count > 0)
				{
					kvdWebNotice.AppDetectionLpu = (KVD_LPU)result[0];
				}
				else
				{
					kvdWebNotice.AppDetectionLpu = (KVD_LPU)BaseObject.GetInstance("AKUZ.KVD_LPU", true);
					kvdWebNotice.AppDetectionLpu.Code.Value = "0";
					kvdWebNotice.AppDetectionLpu.Name.Value = kvdWebNotice.DetectionLpu.Value;
				}
			}

			// Matches on the speciality code; it queries the general speciality type rather than a
			// dispensary-specific one.
			if (!kvdWebNotice.DetectionSpec.IsEmpty)
			{
				query = new Query("AKUZ.SPECIALITY", new Criterion(SPECIALITY.siaCode, new ConstOperand(kvdWebNotice.DetectionSpec.Value)));
				query.ReturnAttributes.Add(BaseObject.SSDisplayName);
				query.Top = 1;
				result = query.Run();
				if (result.Count > 0)
				{
					kvdWebNotice.AppDetectionSpec = (SPECIALITY)result[0];
				}
				else
				{
					sb.AppendFormat("Не найден DetectionSpec с кодом {0}.", kvdWebNotice.DetectionSpec.Value);
					sb.AppendLine();
				}
			}

			if (!kvdWebNotice.LabConfirmation.IsEmpty)
			{
				query = new Query("AKUZ.KVD_LAB_CONFIRMATION", new Criterion(KVD_LAB_CONFIRMATION.siaCode, new ConstOperand(kvdWebNotice.LabConfirmation.Value)));
				query.ReturnAttributes.Add(BaseObject.SSDisplayName);
				query.Top = 1;
				result = query.Run();
				if (result.Count > 0)
				{
					kvdWebNotice.AppKvdLabConfirmation = (KVD_LAB_CONFIRMATION)result[0];
				}
				else
				{
					sb.AppendFormat("Не найден LabConfirmation с кодом {0}.", kvdWebNotice.LabConfirmation.Value);
					sb.AppendLine();
				}
			}

			if (!kvdWebNotice.SocialGroup.IsEmpty)
			{
				query = new Query("AKUZ.KVD_SOCIAL_GROUP", new Criterion(KVD_SOCIAL_GROUP.siaCode, new ConstOperand(kvdWebNotice.SocialGroup.Value)));
				query.ReturnAttributes.Add(BaseObject.SSDisplayName);
				query.Top = 1;
				result = query.Run();
				if (result.Count > 0)
				{
					kvdWebNotice.AppSocialGroup = (KVD_SOCIAL_GROUP)result[0];
				}
				else
				{
					sb.AppendFormat("Не найден SocialGroup с кодом {0}.", kvdWebNotice.SocialGroup.Value);
					sb.AppendLine();
				}
			}

			if (!kvdWebNotice.DiagnosisDoctor.IsEmpty)
			{
				query = new Query("AKUZ.KVD_DOCTOR", new Criterion(KVD_DOCTOR.siaName, new ConstOperand(kvdWebNotice.DiagnosisDoctor.Value)));
				query.ReturnAttributes.Add(BaseObject.SSDisplayName);
				query.Top = 1;
				result = query.Run();
				if (result.Count > 0)
				{
					kvdWebNotice.AppDiagnosisDoctor = (KVD_DOCTOR)result[0];
				}
				else
				{
					kvdWebNotice.AppDiagnosisDoctor = (KVD_DOCTOR)BaseObject.GetInstance("AKUZ.KVD_DOCTOR", true);
					kvdWebNotice.AppDiagnosisDoctor.Code.Value = "0";
					kvdWebNotice.AppDiagnosisDoctor.Name.Value = kvdWebNotice.DiagnosisDoctor.Value;
				}
			}

			// Always written, so callers get an empty string when every lookup succeeded; the
			// updated notice is returned under the process itself.
			processOutput["Errors"] = sb.ToString();
			processOutput[process] = kvdWebNotice;
		}

		/// <summary>
		/// Looks up a street by city name and street name, preferring a match in the region of the
		/// configured user city, and falls back to a city-only lookup when no street matches.
		/// </summary>
		private void GetKVDWebNoticeCityStreet(Process process, ProcessOutput processOutput)
		{
			string street = (string)process.GetParameterValue("Street");
			string city = (string)process.GetParameterValue("City");
			// Null when no user city is configured; then the region cannot narrow the choice among
			// several matches.
			REGION region = LocalConfiguration.UserCity == null ? null : LocalConfiguration.UserCity.Region;
			
			Criteria criteria = new Criteria();
			criteria.Add(new Criterion(new Path(STREET.sipCity, CITY.siaName), new ConstOperand(city)));
			criteria.Add(new Criterion(STREET.siaName, new ConstOperand(street)));

			Query query = new Query("AKUZ.STREET", criteria);
			query.ReturnAttributes.Add(new Path(STREET.sipCity, BaseObject.SSDisplayName));
			query.ReturnAttributes.Add(BaseObject.SSDisplayName);
			QueryResult result = query.Run();

			STREET item = null;

			// When the query returns nothing, item stays null and the city-only branch runs.
			if (result.Count == 1 || (result.Count > 1 && region == null))
				item = (STREET)result[0];

			if (result.Count > 0)
			{
				// Takes the first street whose city is in the user's region, otherwise the first
				// result; for example, three same-named streets with only the second in the user's
				// region yield the second.
				foreach (STREET street1 in result)
				{
					if (street1.City != null && BaseObject.Equals(street1.City.Region, region))
					{
						item = street1;
						break;
					}
				}
				if (item == null)
					item = (STREET)result[0];
			}

			if (item != null)
			{
				processOutput["Street"] = item;
				processOutput["City"] = item.City;
			}
			else
			{
				// Street is reported as null and City is searched on its own; City stays null if
				// that query also finds nothing.
				processOutput["Street"] = null;

				criteria = new Criteria();
				criteria.Add(new Criterion(CITY.siaName, new ConstOperand(city)));

				query = new Query("AKUZ.CITY", criteria);
				query.ReturnAttributes.Add(BaseObject.SSDisplayName);

				CITY city2 = null;
				result = query.Run();

				// Same preference as for streets: first city in the user's region, otherwise the
				// first found.
				if (result.Count == 1 || (result.Count > 1 && region == null))
					city2 = (CITY)result[0];

				if (result.Count > 0)
				{
					foreach (CITY city1 in result)
					{
						if (BaseObject.Equals(city1.Region, region))
						{
							city2 = city1;
							break;
						}	
					}
					if (city2 == null)
						city2 = (CITY)result[0];
				}
				processOutput["City"] = city2;
			}
		}

		/// <summary>
		/// Queries notifications for non-anonymous patients within an Mkb range and a date range,
		/// writes one DBF row per notification to a temp file, returns the file bytes as the
		/// process result and deletes the file.
		/// </summary>
		private static void ProcessExportToRSPK(Process process, ProcessOutput processOutput)
		{
			bool isKazan = (bool)process.Object;
			DateTime dateBegin = (DateTime)process.GetParameterValue("DateBeginParam");
			DateTime dateEnd = (DateTime)process.GetParameterValue("DateEndParam");
			
			Query query = new Query("AKUZ.KVD_NOTIFICATION");
			Criteria criteria = new Criteria();
			// Both bounds are strict string comparisons on Mkb, so a value such as "A52.1" passes
			// while "A51.0" and "A53.9" themselves are excluded.
			criteria.Add(new Criterion(KVD_NOTIFICATION.siaMkb, new ConstOperand("A51.0"), CriterionOperator.Greater));
			criteria.Add(new Criterion(KVD_NOTIFICATION.siaMkb, new ConstOperand("A53.9"), CriterionOperator.Less));
			// Anonymous patients are excluded, since the rows carry name, birthday and address.
			criteria.Add(new Criterion(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.siaAnonymous), new ConstOperand(false)));
			query.ReturnAttributes.Add(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.siaLastName));
			query.ReturnAttributes.Add(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.siaFirstName));
			query.ReturnAttributes.Add(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.siaFatherName));
			query.ReturnAttributes.Add(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.siaBirthday));
			query.ReturnAttributes.Add(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.siaWorkPlace));
			query.ReturnAttributes.Add(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipSex, ENUMS.siaCode));
			query.ReturnAttributes.Add(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipKvdProfession, DICTIONARY_BASE.siaName));
			query.ReturnAttributes.Add(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.siaName));
			query.ReturnAttributes.Add(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
			query.ReturnAttributes.Add(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipAddressReal, PATIENT_ADDRESS.siaHouse));
			query.ReturnAttributes.Add(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipAddressReal, PATIENT_ADDRESS.siaBlock));
			query.ReturnAttributes.Add(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFlat));
			query.ReturnAttributes.Add(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFreeAddressString));
			query.ReturnAttributes.Add(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaName));
			query.ReturnAttributes.Add(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
			query.ReturnAttributes.Add(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouse));
			query.ReturnAttributes.Add(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaBlock));
			query.ReturnAttributes.Add(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFlat));
			query.ReturnAttributes.Add(KVD_NOTIFICATION.siaMkb);
			query.ReturnAttributes.Add(KVD_NOTIFICATION.siaDate);
			query.ReturnAttributes.Add(KVD_NOTIFICATION.siaDiagDate);
			// When the process object is true, rows are filtered by diagnosis date and a district
			// constraint on the notify address, and the district name of the real address is also
			// loaded for the address column.
			if (isKazan)
			{
				query.ReturnAttributes.Add(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaName));
				criteria.Add(new Criterion(KVD_NOTIFICATION.siaDiagDate, new ConstOperand(dateBegin), CriterionOperator.Greater));
				criteria.Add(new Criterion(KVD_NOTIFICATION.siaDiagDate, new ConstOperand(dateEnd), CriterionOperator.Less));
				criteria.Add(new Criterion(new Path(KVD_NOTIFICATION.sipNotifyAddress, PATIENT_ADDRESS.sipCity, CITY.sipRajon), new ConstOperand((ConstOperand)null), true));
			}
			else
			{
				// Otherwise rows are filtered by notification date and by the real address city
				// name; both date bounds are strict in either branch.
				criteria.Add(new Criterion(KVD_NOTIFICATION.siaDate, new ConstOperand(dateBegin), CriterionOperator.Greater));
				criteria.Add(new Criterion(KVD_NOTIFICATION.siaDate, new ConstOperand(dateEnd), CriterionOperator.Less));
				criteria.Add(new Criterion(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.siaName), new ConstOperand("Казань")));
			}
			query.Condition = criteria;
			QueryResult qResult = query.Run();
			
			#region	запись файла
			// GetTempFileName creates an empty file with a unique name, which the writer then
			// fills.
			string fileName = System.IO.Path.GetTempFileName();

			try
			{
				// The byte read below runs after this using block ends, so the writer has been
				// disposed before the file is read.
				using (DBFWriter dbfWriter = new DBFWriter(fileName))
				{
					// The flag chooses between the two static layouts; both have the eleven
					// columns WriteRecord receives.
					DBFField[] fields = isKazan ? repFields.ToArray() : kazanFields.ToArray();
					dbfWriter.Fields = fields;
					foreach (KVD_NOTIFICATION notification in qResult)
					{
						string lastName = notification.KvdPatient.LastName.Value;
						string firstName = notification.KvdPatient.FirstName.IsEmpty ? string.Empty : notification.KvdPatient.FirstName.Value;
						string fatherName = notification.KvdPatient.FatherName.IsEmpty ? string.Empty : notification.KvdPatient.FatherName.Value;
						// Empty first or father names leave extra spaces, and the result is cut to
						// the 48-character FIO width.
						string fio = lastName + " " + firstName + " " + fatherName;
						if (fio.Length > 48)
							fio = fio.Substring(0, 48);
						DateTime birthday = notification.KvdPatient.Birthday.Date;
						// Stays 0 when the patient has no sex set or its code is not an integer,
						// because TryParse writes 0 on failure.
						int sex = 0;
						if (notification.KvdPatient.Sex != null)
							int.TryParse(notification.KvdPatient.Sex.Code.ToString(), out sex);
						string work = notification.KvdPatient.WorkPlace.Value;
						string prof = "";
						if (notification.KvdPatient.KvdProfession != null)
							prof = notification.KvdPatient.KvdProfession.Name.ToString();
						string city = notification.GetAttributeAsString(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.siaName));
						string street = notification.GetAttributeAsString(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
						string block = notification.GetAttributeAsString(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipAddressReal, PATIENT_ADDRESS.siaBlock));
						string flat = notification.GetAttributeAsString(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFlat));
						string house = notification.GetAttributeAsString(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipAddressReal, PATIENT_ADDRESS.siaHouse));
						string freeAddress = notification.GetAttributeAsString(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFreeAddressString));
						// A non-empty free-form address wins; otherwise parts are joined as "city
						// street house-block-flat", with both spaces always added, so city "X", no
						// street, house "5" and flat "12" give "X  5-12".
						string address = "";
						if (freeAddress.Length > 0)
							address = freeAddress;
						else
						{
							if (city.Length > 0)
								address += city;
							address += " ";
							if (street.Length > 0)
								address += street;
							address += " ";
							if (house.Length > 0)
								address += house;
							if (block.Length > 0)
								address += "-" + block;
							if (flat.Length > 0)
								address += "-" + flat;
						}
						// Cut to the 80-character ADRESS column width.
						if (address.Length > 80)
							address = address.Substring(0, 80);
						string mkb = notification.Mkb.Value;
						DateTime date = notification.Date.Date;
						DateTime diagDate = notification.DiagDate.Date;
						if (isKazan)
						{
							// The district name is prepended to the address and the combined text
							// is cut to the same 80-character limit.
							string rajon = notification.GetAttributeAsString(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaName)) + " " +
								address;
							if (rajon.Length > 80)
								rajon = rajon.Substring(0, 80);
							// Argument order follows the field list; the last two columns,
							// document series and number, are always written empty.
							dbfWriter.WriteRecord(fio, birthday, sex, work, prof, rajon, mkb, date, diagDate, string.Empty, string.Empty);
						}
						else
						{
							dbfWriter.WriteRecord(fio, birthday, sex, work, prof, address, mkb, date, diagDate, string.Empty, string.Empty);
						}
					}
				}

				// читаем данные из  файла  
				processOutput[process] = File.ReadAllBytes(fileName);
			}
			finally
			{
				// Runs even if the query, the writing or the read throws, so the temp file does
				// not remain on disk.
				if (File.Exists(fileName))
					File.Delete(fileName);
			}
			#endregion
		}
	}
}
