using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using VCLib.Common;
using AKUZ.Common;
using PELVETEC.Common;
using AKUZ.Entities;
using PHARM.Common;
using PHARM.Entities;
using VCLib.Tools;
using ICSharpCode.SharpZipLib.Zip;
using AKUZ.Dispensary;
using AKUZ.MIAC.Entities;
using RestSharp;
using System.Threading;
using System.Security.Cryptography.X509Certificates;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
	internal partial class ImportASPOLPatientsProcessHandler : BaseHandler
	{
		private ComponentInfo _enumHolder;

		/// <summary>
		/// Initial state is signalled, so the first Prepare runs at once and later ones wait; only
		/// one import of any kind runs at a time across all handler instances.
		/// </summary>
		private static AutoResetEvent autoResetEvent = new AutoResetEvent(true);

		public const string KodParameter = "<KOD>";

		public const string ImportPatientsQuery = @"SELECT DATR, KOD, SNILS, POLIS, ROD, SMO, TIPD, NOMDOK, FAM, A.NAME AS NAME, OTCH, POL, DROD, UCH, UCH2, KODADR, KOD_UL, S.NAME AS STREET, HOUSE, HOUSELET, BLOCK, FLAT, FLATLET, VIL, ADR2, U, KOD_RAB, RABOTA, GR_RF, GR_D, SOC, CAT1, DAT1, CAT2, DAT2, CAT3, DAT3, KON_L, ZAB_L, RF_L, INVAL, APU_PR, SOST_R, DAT_O, HRONIK, D_UCHET, GR_Z, TELEF FROM A_PAC A LEFT JOIN S_ULIC S ON A.KOD_UL = S.CODE";

		/// <summary>
		/// The patient code is spliced into the text in place of KodParameter, so it must not
		/// contain a single quote.
		/// </summary>
		public const string ImportAddressLegal = @"SELECT KODADR, KOD_UL, S.NAME AS STREET, HOUSE, HOUSELET, BLOCK, FLAT, FLATLET FROM A_ADR2 A LEFT JOIN S_ULIC S ON A.KOD_UL = S.CODE WHERE KOD = '<KOD>'";

		public const string PatientCountQuery = @"SELECT COUNT(*) FROM A_PAC";

		/// <summary>
		/// Инициализация обработчика.
		/// </summary>
		/// <param name="info">Информация о компоненте.</param>
		public override void Initialize(ComponentInfo info)
		{
			base.Initialize(info);
			_enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
		}

		/// <summary>
		/// Получить список ключей обработки.
		/// </summary>
		/// <returns>Список ключей обработки.</returns>
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> list = base.GetProcessKeys();
			list.Add(new ProcessKey("ASPOLMedCertificate"));
			list.Add(new ProcessKey("ASPOLServiceProcess"));
			list.Add(new ProcessKey("ASPOLPatientsProcess"));
			list.Add(new ProcessKey("ASPOLRecipeProcess"));
			return list;
		}

		/// <summary>
		/// Подготовка к обработке.
		/// </summary>
		/// <param name="process">Процесс.</param>
		/// <param name="processOutput">Поток вывода процесса.</param>
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			process.SetProcesStatus(0, "Подготовка к импорту");
			// Set in finally releases the next waiting import even when the import throws.
			autoResetEvent.WaitOne();
			OleDbConnection myConnection = null;
			OleDbConnection myConnectionSps = null;
			try
			{
				// A folder passed with the process overrides the configured one; SRV holds the
				// main tables and WS\DATA the ones read only by the patient import.
				string brPath = (string)process.Object ?? ImportConfiguration.VpolFolder;

				string connStr = System.IO.Path.Combine(brPath, "SRV");
				string connStrSps = System.IO.Path.Combine(brPath, @"WS\DATA");

				myConnection = new OleDbConnection(@"Provider=VFPOLEDB;Data Source=" + connStr);
				myConnectionSps = new OleDbConnection(@"Provider=VFPOLEDB;Data Source=" + connStrSps);
				myConnection.Open();
				myConnectionSps.Open();

				var import = new Import<OleDbCommand, OleDbDataReader>(_enumHolder);
				// A process name not listed here opens the connections and finishes with 100 %
				// without importing anything.
				if (process.Name == "ASPOLPatientsProcess")
					import.Run(process, myConnection, myConnectionSps);
				else if (process.Name == "ASPOLRecipeProcess")
					import.RunRecipe(process, myConnection);
				else if (process.Name == "ASPOLServiceProcess")
					import.RunService(process, myConnection);
				else if (process.Name == "ASPOLMedCertificate")
					import.RunMedCertificate(process, myConnection);

				myConnection.Close();
				myConnectionSps.Close();

				process.SetProcesStatus(100, "Процесс завершен");
			}
			finally
			{
				if (myConnection != null)
					myConnection.Close();
				if (myConnectionSps != null)
					myConnectionSps.Close();
				autoResetEvent.Set();
			}
		}

		private partial class Import<TCommand, TReader> where TCommand : System.Data.Common.DbCommand, new() where TReader : System.Data.Common.DbDataReader
		{
			/// <summary>
			/// Static, so every Import instance shares the holder last assigned; the constructor
			/// sets it before building the benefit storages that read it.
			/// </summary>
			private static EnumHolder _eh;
			BaseObjectStorage<string, POST> posts;
			ArrayList errors = new ArrayList();
			BaseObjectStorage<int, DOSE_VIEW> doseViews = BaseObjectStorage<int, DOSE_VIEW>.Create(DOSE_VIEW.siaCode, null,
				ObjectDescriptionHelper.CurrentSet.GetObjectDescription("PHARM.DOSE_VIEW"));
			BaseObjectStorage<int, MEDICATION_FORMS> medForms = BaseObjectStorage<int, MEDICATION_FORMS>.Create(MEDICATION_FORMS.siaCode, null,
				ObjectDescriptionHelper.CurrentSet.GetObjectDescription("PHARM.MEDICATION_FORMS"));
			BaseObjectStorage<decimal, MNN_REGIONAL> mnnR = BaseObjectStorage<decimal, MNN_REGIONAL>.Create(MNN_REGIONAL.siaCode, null,
				ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.MNN_REGIONAL"));
			BaseObjectStorage<int, TRN_REGIONAL> trnR = BaseObjectStorage<int, TRN_REGIONAL>.Create(TRN_REGIONAL.siaCode, null,
				ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.TRN_REGIONAL"));
			Hashtable drugForms = new Hashtable();
			BaseObjectStorage<string, MKB> mkb = BaseObjectStorage<string, MKB>.Create(MKB.siaMCBCode, null,
				ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.MKB"));
			BaseObjectStorage<string, BENEFITS> federalBenefits;
			BaseObjectStorage<string, BENEFITS> rcontBenefits;
			BaseObjectStorage<string, BENEFITS> rsicnessBenefits;
			BaseObjectStorage<string, BENEFITS> rberemBenefits;
			BaseObjectStorage<string, BENEFITS> r7nozolBenefits;
			BaseObjectStorage<int, MNN> mnnStorage = BaseObjectStorage<int, MNN>.Create(MNN.siaCode, null,
				ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.MNN"));
			BaseObjectStorage<string, RESEARCH> researchStorage = BaseObjectStorage<string, RESEARCH>.Create(MEDICAL_SERVICE.siaCode, null,
				ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.RESEARCH"));

			public Import(ComponentInfo _enumHolder)
			{
				_eh = _enumHolder.Get<EnumHolder>();
				federalBenefits = BaseObjectStorage<string, BENEFITS>.Create(BENEFITS.siaBenefitCode, null,
					new Criterion(BENEFITS.sipBenefitViews, new BaseObjectOperand(_eh["BenefitViews", BenefitViews.Федеральная], null)),
					null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.BENEFITS"));
				rcontBenefits = BaseObjectStorage<string, BENEFITS>.Create(BENEFITS.siaBenefitCode, null,
					new Criterion(BENEFITS.sipBenefitViews, new BaseObjectOperand(_eh["BenefitViews", BenefitViews.Региональный], null)),
					null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.BENEFITS"));
				rsicnessBenefits = BaseObjectStorage<string, BENEFITS>.Create(BENEFITS.siaBenefitCode, null,
					new Criterion(BENEFITS.sipBenefitViews, new BaseObjectOperand(_eh["BenefitViews", BenefitViews.ПоКодамЗаболеваний], null)),
					null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.BENEFITS"));
				rberemBenefits = BaseObjectStorage<string, BENEFITS>.Create(BENEFITS.siaBenefitCode, null,
					new Criterion(BENEFITS.sipBenefitViews, new BaseObjectOperand(_eh["BenefitViews", BenefitViews.Категории], null)),
					null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.BENEFITS"));
				r7nozolBenefits = BaseObjectStorage<string, BENEFITS>.Create(BENEFITS.siaBenefitCode, null,
					new Criterion(BENEFITS.sipBenefitViews, new BaseObjectOperand(_eh["BenefitViews", BenefitViews.Нозологии], null)),
					null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.BENEFITS"));
				// Загрузка должностей.
				Criteria costFilter = new Criteria();
				// Posts without a code are excluded because the storage is keyed by code.
				costFilter.Add(new Criterion(POST.siaCode, new ConstOperand(null), true));
				costFilter.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch), new ConstOperand(LocalConfiguration.Branch.LpuID.Value)));
				posts = BaseObjectStorage<string, POST>.Create(POST.siaCode, null, costFilter,
					null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.POST"));
			}

			private void AddToErrorLog(string kod, string message)
			{
				errors.Add(String.Format("Код в АС: {0}, причина: {1}", kod, message));
			}

			private void SaveErrorLog(IEnumerable log, string filename)
			{
				StreamWriter errFile = File.CreateText(filename);
				foreach (var item in log)
				{
					errFile.WriteLine(item);
				}
				errFile.Close();
			}

			private DIAGNOSTICS_RESULTS fillService(AS_PUSL as_pusl, AMBULANCE_EVENT te, Apartment a)
			{
				DIAGNOSTICS_RESULTS sr;
				// These service codes create X-ray results; every other code is stored as a
				// pregnancy diagnostics result.
				if (as_pusl.usl == "X0001" || as_pusl.usl == "X0003" || as_pusl.usl == "X0012" || as_pusl.usl == "X0013"
					|| as_pusl.usl == "X0014" || as_pusl.usl == "X0015" || as_pusl.usl == "X0016" || as_pusl.usl == "X0017"
					|| as_pusl.usl == "X0018")
				{
					sr = (X_RAY_DIAGNOSTICS)a.GetInstance("AKUZ.X_RAY_DIAGNOSTICS", true);
				}
				else
				{
					sr = (PREGNANT_DIAGNOSTICS)a.GetInstance("AKUZ.PREGNANT_DIAGNOSTICS", true);
				}
				// Doctor codes resolve only against posts loaded in the constructor, i.e. posts
				// with a code in the current branch; any other code rejects the service.
				if (posts.ContainsKey(as_pusl.kod_v))
				{
					sr.Post = posts[as_pusl.kod_v];
				}
				else
				{
					AddToErrorLog(String.Format("Услуга №{0}", as_pusl.usl), "Неправильно указан код врача");
					return null;
				}
				DateTime postingDate;
				if (DateTime.TryParse(as_pusl.datr, out postingDate))
				{
					sr.PostingDate.Value = postingDate;
				}
				else
				{
					AddToErrorLog(String.Format("Услуга №{0}", as_pusl.usl), "Неправильно указана дата диагноза");
					return null;
				}
				// The indexer is used directly, so an unknown service code is not routed to the
				// error log like the doctor and date checks above.
				sr.Research = researchStorage[as_pusl.usl];
				te.AmbulanceRecords.Add(sr);
				return sr;
			}

			private MEDICAL_CERTIFICATE fillMedCertificate(AS_NETR as_netr, AMBULANCE_EVENT te, Apartment a)
			{
				MEDICAL_CERTIFICATE mc = (MEDICAL_CERTIFICATE)te.Apartment.GetInstance(MEDICAL_CERTIFICATE._Entity, true);
				// The posting date is the import day, not a date from the source record.
				mc.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
				mc.MedicalCertificatesCauses = _eh["MedicalCertificatesCauses", 1];
				mc.AmbulanceEvent = te;
				mc.MKBCode.Value = as_netr.mkb;
				if (posts.ContainsKey(as_netr.kod_v))
				{
					mc.Post = posts[as_netr.kod_v];
				}
				else
				{
					AddToErrorLog(String.Format("Больничный лист №{0}", as_netr.talon), "Неправильно указан код врача");
					return null;
				}
				int age = 0;
				// An unparseable age leaves Age unset rather than rejecting the record.
				if (Int32.TryParse(as_netr.voz, out age))
				{
					mc.Age.Value = age;
				}
				// Any value other than "М", including an empty field, is recorded as the second
				// sex code.
				if (as_netr.pol == "М")
					mc.Sex = _eh["Sex", 1];
				else
					mc.Sex = _eh["Sex", 2];
				// Only a null DATO skips closing; a non-null value that does not parse throws and
				// aborts the remaining records instead of being logged.
				if (as_netr.dato != null)
				{
					DateTime dateClose;
					if(DateTime.TryParse(as_netr.dato, out dateClose) == false)
					{
						throw new Exception("Дата закрытия листа нетрудоспособности заполнена не корректно.");
					}
					MEDICAL_CERTIFICATE_CLOSE mcc = (MEDICAL_CERTIFICATE_CLOSE) mc.Apartment.GetInstance("AKUZ.MEDICAL_CERTIFICATE_CLOSE", true);
					mcc.DateClose.Value = dateClose;
					mcc.Post = mc.Post;
					mcc.MedicalCertificate = mc;
				}
				return mc;
			}

			public void RunMedCertificate(Process process, System.Data.Common.DbConnection conn)
			{
				IDictionary<string, List<AS_NETR>> attachments = AS_NETR.Create((OleDbConnection) conn);
				foreach (var list in attachments.Values)
				{
					foreach (AS_NETR as_netr in list)
					{
						AMBULANCE_EVENT ev = null;

						// A malformed opening date or birth date is logged and the record skipped;
						// a missing or bad closing date instead collapses the window to the opening day.
						DateTime vrachOpenDate;
						DateTime birthDate;
						if (DateTime.TryParse(as_netr.dati, out vrachOpenDate) == false || DateTime.TryParse(as_netr.drod, out birthDate) == false)
						{
							AddToErrorLog(String.Format("Больничный лист №{0}", as_netr.talon), "Неправильно указана дата открытия листа или дата рождения");
							continue;
						}
						DateTime vrachCloseDate;
						if (DateTime.TryParse(as_netr.dato, out vrachCloseDate) == false)
						{
							vrachCloseDate = vrachOpenDate;
						}

						Criteria crit = new Criteria(ConditionType.And);
						crit.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, TREATMENT_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName), new ConstOperand(as_netr.fam)));
						crit.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, TREATMENT_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName), new ConstOperand(as_netr.name)));
						crit.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, TREATMENT_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName), new ConstOperand(as_netr.otch)));
						crit.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, TREATMENT_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday), new ConstOperand(birthDate)));
						// Visits are matched by full name, birth date and a visit date inside the
						// sick-leave interval (both ends inclusive); the first match wins when
						// several visits qualify.
						crit.Add(new Criterion(new Path(VISIT.siaVisitDate), new ConstOperand(vrachOpenDate), CriterionOperator.GreaterOrEqual));
						crit.Add(new Criterion(new Path(VISIT.siaVisitDate), new ConstOperand(vrachCloseDate), CriterionOperator.LessOrEqual));
						Query q = new Query(VISIT._Entity, crit);
						q.ReturnAttributes.Add(new Path(VISIT.sipAmbulanceEvent));

						AMBULANCE_CARD card = null;

						QueryResult result = q.Run();
						if (result.Count > 0)
						{
							// The cast with "as" yields null when the visit belongs to an event
							// that is not a TREATMENT_EVENT, which then falls through to creating
							// a new case exactly as if no visit were found.
							ev = ((VISIT)result[0]).AmbulanceEvent as TREATMENT_EVENT;
						}

						// Визит не найден - создаем новый случай
						if (result.Count == 0 || ev == null)
						{
							// The fallback searches ambulance cards by the same name and birth
							// date only, without the date window, and takes the first card found.
							crit = new Criteria(ConditionType.And);
							crit.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName), new ConstOperand(as_netr.fam)));
							crit.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName), new ConstOperand(as_netr.name)));
							crit.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName), new ConstOperand(as_netr.otch)));
							crit.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday), new ConstOperand(birthDate)));
							q = new Query(AMBULANCE_CARD._Entity, crit);
							result = q.Run();
							if (result.Count > 0)
							{
								// Добавление случая обследования
								card = (AMBULANCE_CARD) result[0];
								// The new case takes the sick-leave interval as its own event and
								// close dates, so a later run can match the same patient through
								// this case only if visits are added to it.
								ev = (TREATMENT_EVENT) card.Apartment.GetInstance(TREATMENT_EVENT._Entity, true);
								ev.AmbulanceCard = card;
								ev.EventPerpose = _eh["DirectionPerpose", 7];
								ev.EventDate.Value = vrachOpenDate;
								ev.CloseDate.Value = vrachCloseDate;
							}
						}

						// Here ev is null only when neither a visit nor a card matched; such
						// records are logged and skipped, and nothing is saved for them.
						if (ev == null)
						{
							AddToErrorLog(String.Format("Больничный лист №{0}", as_netr.talon), String.Format("Пациент {0} {1} {2} {3} г.р. не найден", as_netr.fam, as_netr.name, as_netr.otch, as_netr.drod));
							continue;
						}

						// The event is saved only when the certificate was built; a certificate
						// rejected for an unknown doctor code leaves a newly created case unsaved.
						MEDICAL_CERTIFICATE ar = fillMedCertificate(as_netr, ev, ev.Apartment);
						if (ar != null)
						{
							ev.MedicalCertificates.Add(ar);
							ev.Save();
						}
					}
				}
				// The error file goes next to the executing assembly and is overwritten on every
				// run, so only the last run's rejects are kept.
				SaveErrorLog(errors, System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "NETR_ERR.TXT"));
			}

		}
	}
}
