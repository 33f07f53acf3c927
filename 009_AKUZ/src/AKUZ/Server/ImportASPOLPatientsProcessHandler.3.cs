/*
 * Imports patient records from a source database into the application's entity model one reader
 * row at a time, then writes a text error log. Run first makes sure a fallback post with code 000
 * exists. It then builds a street map from importstreets.csv and preloads reference dictionaries
 * and per-patient side tables keyed by the row's KOD value: insurance, parents, second addresses,
 * disability, benefits and, optionally, visits. Each row finds or creates a PATIENT, fills it from
 * the row and those tables, and saves it with history writing turned off. Rows with an unusable
 * birth date or sex are skipped, and problems and save failures go to AddToErrorLog without
 * stopping the loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using System.Data.Odbc;

using VCLib.Common;
using VCLib.Extensions.BaseObject;

using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Processes;

using AKUZ.Entities;
using AKUZ.Common;
using PELVETEC.Common;
using System.Reflection;
using System.Data;
using System.Data.SqlClient;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
	internal partial class ImportASPOLPatientsProcessHandler : BaseHandler
	{
		private partial class Import<TCommand, TReader>
			where TCommand : System.Data.Common.DbCommand, new()
			where TReader : System.Data.Common.DbDataReader
		{
			/// <summary>
			/// Needs an open serverConn for the count query, the main patient reader and the
			/// side-table loaders. Several loaders cast it to OleDbConnection, so with any other
			/// connection type that cast throws before any patient is read. clientConn is not used
			/// in this method.
			/// </summary>
			public void Run(
				Process process,
				System.Data.Common.DbConnection serverConn,
				System.Data.Common.DbConnection clientConn
				)
			{
				if ((VCLib.Common.ImportExport.ImportCollector)process.GetParameterValue("Collector") == null)
					new VCLib.Common.ImportExport.ImportCollector();

				// Fallback post used for disability records and visits whose doctor code is not
				// found in posts.
				POST post;
				Query q = new Query(
					POST._Entity,
					new Criterion(POST.siaCode, new ConstOperand("000"))
					);
				QueryResult postResult = q.Run();
				// When no post with code 000 exists, one is created with a placeholder worker. It
				// takes the first post type with code 4001 and the first division returned.
				// Indexing [0] throws if either query returns nothing.
				if (postResult.Count == 0)
				{
					Query q4 = new Query(POST_TYPE._Entity, new Criterion(POST_TYPE.siaCode, new ConstOperand("4001")));
					Query q5 = new Query(DIVISION._Entity);
					post = (POST)POST.GetInstance(true);

					WORKER worker = (WORKER)post.Apartment.GetInstance(WORKER._Entity, true);
					worker.LastName.Value = "Неправльный";
					worker.FirstName.Value = "Врач";
					worker.IsRedundant.Value = false;
					post.Rate.Value = 1;
					post.DateBegin.Value = new DateTime(2000, 1, 1);
					post.PostType = (POST_TYPE)q4.Run()[0];
					post.Code.Value = "000";
					post.Worker = worker;
					post.Division = (DIVISION)q5.Run()[0];
					post.Save();
				}
				else
					post = (POST)postResult[0];

				// Progress runs 1 for streets, 4 for preparation, then from 10 upward per patient
				// row.
				process.SetProcesStatus(1, "Улицы");
				// The process object may carry the folder. When it is null, the configured
				// VpolFolder is used.
				string vpolFolder = (string)process.Object;
				if (vpolFolder == null) vpolFolder = ImportConfiguration.VpolFolder;
				string importStreetsFile = System.IO.Path.Combine(vpolFolder, "importstreets.csv");
				// The import expects the abort to stop the process. Otherwise the ReadAllLines
				// below throws on the missing file.
				if (!File.Exists(importStreetsFile))
					process.Abort("Не найден файл importstreets.csv в папке " + vpolFolder);

				// Each line is semicolon-separated. Column 0 is a street code, column 1 a Guid
				// matching STREET.siaStreetID, and column 5 a flag where only "1" is taken. A
				// column 1 that is not a valid Guid makes new Guid throw.
				var streetLines = File.ReadAllLines(importStreetsFile);
				var streetStore = BaseObjectStorage<Guid, STREET>.Create(STREET.siaStreetID, new PathsCollection(STREET.siaName), ObjectDescriptionHelper.CurrentSet.GetObjectDescription(STREET._Entity));
				var streets = new System.Collections.Generic.SortedList<string, STREET>();
				// The map key is the column 0 code with the fixed suffix appended. A row's street
				// key is KOD_UL + KODADR, so these entries are hit only when KODADR equals that
				// suffix. The first line for a key wins and later duplicates are ignored.
				foreach (var line in streetLines)
				{
					var arr = line.Split(';');
					STREET street;
					if (arr[5].Trim() == "1" && streetStore.TryGetValue(new Guid(arr[1]), out street) && !streets.ContainsKey(arr[0] + "92401000000"))
						streets.Add(arr[0] + "92401000000", street);
				}

				// Reference lookups keyed by code are loaded once here, so each patient row
				// resolves codes in memory instead of querying.
				process.SetProcesStatus(4, "Подготовка к импорту пациентов");
				var lpuMains = BaseObjectStorage<string, LPU_MAIN>.Create(LPU_MAIN.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription(LPU_MAIN._Entity));
				var socStatuss = BaseObjectStorage<string, SOCIAL_STATUS>.Create(SOCIAL_STATUS.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription(SOCIAL_STATUS._Entity));
				var contengents = BaseObjectStorage<string, CONTINGENT>.Create(CONTINGENT.siaCode, new PathsCollection(CONTINGENT.siaCode), ObjectDescriptionHelper.CurrentSet.GetObjectDescription(CONTINGENT._Entity));
				var workplaces = BaseObjectStorage<string, WORKPLACE>.Create(WORKPLACE.siaCode, new PathsCollection(WORKPLACE.siaName), ObjectDescriptionHelper.CurrentSet.GetObjectDescription(WORKPLACE._Entity));
				Criteria crit = new Criteria();
				crit.Add(new Criterion(STATE.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
				crit.Add(new Criterion(new Path(STATE.sichStateProfile), new ConstOperand(99), true));
				var states = BaseObjectStorage<int, STATE>.Create(STATE.siaStateNumber, null, crit, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription(STATE._Entity));
				// Only insurers with codes 51, 52 and 53 are loaded, together with their policy
				// template. Any other SMO code falls back to the company with code 99 fetched
				// below.
				var insurance_companies = BaseObjectStorage<string, INSURANCE_COMPANY>.Create(
					ORGANIZATION.siaCode, 
					new PathsCollection(INSURANCE_COMPANY.siaPolicyTemplate), 
					new Criterion(ORGANIZATION.siaCode, new ConstOperand(new string[] { "51", "52", "53" }), CriterionOperator.In), 
					null, 
					ObjectDescriptionHelper.CurrentSet.GetObjectDescription(INSURANCE_COMPANY._Entity)
					);
				var iFOMS = (INSURANCE_COMPANY)VCLib.Entities.VCLibDataObject.GetObject(INSURANCE_COMPANY._Entity, new Criterion(ORGANIZATION.siaCode, new ConstOperand("99")), null, false, false);
				// cities caches CITY per OKATO code across rows. localStreetBuffer caches streets
				// found or created during this run under the same keys used for the CSV map.
				var cities = new Dictionary<string, CITY>();
				var localStreetBuffer = new Dictionary<string, STREET>();

				// These side tables are loaded from serverConn and map a patient's KOD value to
				// that patient's source records.
				var aStrahStorage = A_STRAH.Create(serverConn);
				var rberemStorage = A_ROD.Create(serverConn);
				var aAdr2Storage = A_ADR2.Create(serverConn);
				var patientStorage = PatientStorage.Create();
				var infringmentStorage = BaseObjectStorage<string, INFRINGEMENT>.Create(INFRINGEMENT.siaInfringementCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription(INFRINGEMENT._Entity));
				var restrictionStorage = BaseObjectStorage<string, RESTRICTIONS>.Create(RESTRICTIONS.siaRestrictionCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription(RESTRICTIONS._Entity));
				var restrDegreeStorage = BaseObjectStorage<int, RESTRICTION_DEGREE>.Create(RESTRICTION_DEGREE.siaDegreeCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription(RESTRICTION_DEGREE._Entity));
				var restrForecastStorage = BaseObjectStorage<int, RESTRICTION_FORECAST>.Create(RESTRICTION_FORECAST.siaForecastCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription(RESTRICTION_FORECAST._Entity));
				var visitPurposeStorage = BaseObjectStorage<int, VISIT_PURPOSE>.Create(VISIT_PURPOSE.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription(VISIT_PURPOSE._Entity));
				var medicalServiceStorage = BaseObjectStorage<string, MEDICAL_SERVICE>.Create(MEDICAL_SERVICE.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription(MEDICAL_SERVICE._Entity));
				var aINVStorage = A_INV.Create((OleDbConnection)serverConn);
				var aNOGStorage = A_NOG.Create((OleDbConnection)serverConn);
				var aLGOTStorage = A_LGOT.Create((OleDbConnection)serverConn);
				IDictionary<string, List<A_SPO>> aSPOStorage;
				// Visits are read only when the LoadVisits parameter is present. Otherwise an
				// empty map makes the visit section do nothing for every patient.
				if (process.GetParameterValue("LoadVisits") != null)
					aSPOStorage = A_SPO.Create((OleDbConnection)serverConn);
				else
					aSPOStorage = new Dictionary<string, List<A_SPO>>();
				var traumaStorage = BaseObjectStorage<int, TRAUMA>.Create(TRAUMA.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription(TRAUMA._Entity));

				// Drug forms are loaded with the codes of their related form, dose, MNN and TRN
				// entities and put into drugForms under a DrugKey. This finishes before any
				// patient row is processed.
				Query qДрФорму = new Query(DRUG_FORM._Entity);
				qДрФорму.ReturnAttributes = new PathsCollection
				{
					new Path(Step.All),
					new Path(DRUG_FORM.sipMedicationForms,PHARM.Entities.MEDICATION_FORMS.siaCode),
					new Path(DRUG_FORM.sipDoseView,PHARM.Entities.DOSE_VIEW.siaCode),
					new Path(DRUG_FORM.sipMnn,MNN.siaCode),
					new Path(DRUG_FORM.sipVolumeView,PHARM.Entities.DOSE_VIEW.siaCode),
					new Path(DRUG_FORM.sipWeightView,PHARM.Entities.DOSE_VIEW.siaCode),
					new Path(new StepAs(TRN_FORMS._Entity), TRN_FORMS.sipTrn,TRN.siaCode)
					};
				foreach (DRUG_FORM entity in qДрФорму.Run())
				{
					drugForms.Add(new DrugKey(entity), entity);
				}

				var PatientCountCommand = new TCommand()
				{
					CommandText = PatientCountQuery,
					Connection = serverConn
				};
				// The total row count divided by 95 becomes the number of rows per percent step,
				// floored at 1. For example, 9500 rows give 100, so row 5000 reports 5000 / 100 +
				// 10 = 60.
				int PatientCount = Math.Max(1, int.Parse(PatientCountCommand.ExecuteScalar().ToString()) / 95);
				int index = 0;

				// Matches the SNILS layout of three digit groups joined by hyphens, a space and
				// two digits, such as 123-456-789 01. Values in any other form are not stored.
				var dateRegex = new Regex(@"\d\d\d-\d\d\d-\d\d\d \d\d");
				using (var command = new TCommand()
				{
					CommandType = CommandType.Text,
					CommandText = ImportPatientsQuery,
					Connection = serverConn
				})
				using (var reader = (TReader)command.ExecuteReader())
				{
					while (reader.Read())
					{
						int procent = (index++) / PatientCount + 10;
						process.SetProcesStatus(procent, "Импорт пациентов");
						DateTime deceased;
						// DateTime.MaxValue stands for "no usable date". Unparsable dates, dates
						// before 1900 and future dates all become MaxValue, and later steps test
						// against it.
						if (!DateTime.TryParse(reader["DAT_O"].ToString(), out deceased) || deceased < new DateTime(1900, 1, 1) || deceased > DateTime.Today)
							deceased = DateTime.MaxValue;
						var fileName = reader["KOD"].ToString().Trim();
						var lastName = reader["FAM"].ToString().Trim();
						var firstName = reader["NAME"].ToString().Trim();
						var fatherName = reader["OTCH"].ToString().Trim();
						DateTime birthDate;
						if (!DateTime.TryParse(reader["DROD"].ToString(), out birthDate))
						{
							AddToErrorLog(fileName, "Неправильно указана дата рождения");
							continue;
						}
						PATIENT patient;
						// An existing patient with the same last name, first name, patronymic and
						// birth date is updated in place. Otherwise a new PATIENT is created, so
						// repeated runs fill the same record.
						if (!patientStorage.TryGetValue(PatientStorage.getKey(lastName, firstName, fatherName, birthDate), out patient))
							patient = (PATIENT)PATIENT.GetInstance(true);

						//SNILS
						var snils = reader["SNILS"].ToString().Trim();
						if (snils != string.Empty && dateRegex.IsMatch(snils))
							patient.SNILS.Snils.Value = snils;

						//document type and number
						int docType;
						// Only document types 2, 3, 7 and 9 are kept. Anything else, including a
						// non-numeric value, becomes 99.
						if (!int.TryParse(reader["TIPD"].ToString(), out docType))
							docType = 99;
						if (docType != 2 && docType != 3 && docType != 7 && docType != 9 && docType != 99)
							docType = 99;
						patient.DocType = _eh["DocType", docType];

						string docNum = reader["NOMDOK"].ToString().Trim();
						// The last space-separated token is the number and everything before it is
						// the series. For example, "45 06 123456" gives series "45 06" and number
						// "123456". A single token goes to the number only.
						var nums = docNum.Split(' ');
						if (nums.Length == 1)
							patient.DocNumber.Value = nums[0];
						else if (nums.Length >= 2)
						{
							patient.DocSeries.Value = string.Join(" ", nums, 0, nums.Length - 1);
							patient.DocNumber.Value = nums[nums.Length - 1];
						}

						patient.LastName.Value = lastName;
						patient.FirstName.Value = firstName;
						patient.FatherName.Value = fatherName;
						var sex = reader["POL"].ToString().Trim();
						int sex_id;
						// POL is compared with the Cyrillic letters М and Ж. Any other value falls
						// through to the patronymic check.
						if (sex == "М")
							sex_id = 1;
						else if (sex == "Ж")
							sex_id = 2;
						else
							sex_id = 0;
						if (sex_id == 0)
						{
							// Sex is inferred from the patronymic ending. For example, a name
							// ending in "ич" or "оглы" gives 1, and one ending in "на" or "кызы"
							// gives 2. If none matches, the row is logged and skipped.
							if (fatherName.EndsWith("ич") || fatherName.EndsWith("оглы"))
								sex_id = 1;
							else if (fatherName.EndsWith("на") || fatherName.EndsWith("кызы"))
								sex_id = 2;
							else
							{
								AddToErrorLog(fileName, "Неправильно указан пол");
								continue;
							}
						}
						patient.Sex = _eh["Sex", sex_id];
						patient.Birthday.Value = birthDate;
						var soc = reader["SOC"].ToString().Trim();
						if (soc == string.Empty)
							soc = "99";
						SOCIAL_STATUS socStatus;
						// Everything below, including the final save, runs only when the social
						// status code resolves. A patient with an unknown SOC is logged and not
						// saved.
						if (!socStatuss.TryGetValue(soc, out socStatus))
							AddToErrorLog(fileName, "Неправильно указано социальное положение");
						else
						{
							patient.SocialStatus = socStatus.GetTheSame<SOCIAL_STATUS>(patient.Apartment);
							var registrationStatus = reader["SOST_R"].ToString().Trim();
							var lpuCode = reader["APU_PR"].ToString().Trim();
							LPU_MAIN lpuMain = null;
							// A registration is added only for SOST_R of 0 or 1, a known APU_PR
							// code, and a patient who has no registrations yet, so re-imports do
							// not stack them.
							if (registrationStatus == "0" || registrationStatus == "1")
								if (lpuCode.Length > 0 && lpuMains.TryGetValue(lpuCode, out lpuMain) && patient.Registrations.Count == 0)
								{
									REGISTRATION reg = (REGISTRATION)patient.Registrations.AddNewChild();
									reg.LpuMain = (LPU_MAIN)lpuMain.GetTheSame(reg.Apartment);
									reg.Status.Value = 1;
									// Status "0" gets the fixed date 1990-01-01. Status "1" also
									// links the district from UCH.
									if (registrationStatus == "0")
										reg.RegistrationDate.Value = new DateTime(1990, 1, 1);
									else
									{
										int stateNumber;
										if (int.TryParse(reader["UCH"].ToString().Trim(), out stateNumber))
										{
											STATE state;
											// An unknown district number creates and saves a new
											// STATE right away. It is also added to the cache, so
											// later rows with the same number reuse it.
											if (!states.TryGetValue(stateNumber, out state))
											{
												state = (STATE)STATE.GetInstance(true);
												state.StateNumber.Value = stateNumber;
												state.Save();
												states.Add(stateNumber, state);
											}
											reg.State = state.GetTheSame<STATE>(reg.Apartment);
										}
										else
											AddToErrorLog(fileName, "Номер участка имеет не числовой формат");
										// The registration date is the death date when one is
										// valid, otherwise 1 January of the current year.
										if (deceased != DateTime.MaxValue)
											reg.RegistrationDate.Value = deceased;
										else
											reg.RegistrationDate.Value = new DateTime(DateTime.Today.Year, 1, 1);
									}
								}

							//phone
							var tel = reader["TELEF"].ToString().Trim();
							// A phone row of type 1 is added for each imported row with a phone
							// value. The existing phone numbers are not checked first.
							if (!string.IsNullOrEmpty(tel))
							{
								PHONE_NUMBER pnum = (PHONE_NUMBER)patient.PhoneNumbers.AddNewChild();
								pnum.PhoneType.Value = 1;
								pnum.Number.Value = tel;
							}
							
							//amb cards
							AMBULANCE_CARD ambCard = (AMBULANCE_CARD)patient.GetAttribute(PATIENT.sipAmbulanceCard);
							// A new card is created when the patient has none or when the current
							// card belongs to a different LPU than the local one. The local file
							// number KOD becomes its LocalNumber.
							if (ambCard == null || !BaseObject.Equals(ambCard.CardLpu, LocalConfiguration.LpuMain))
							{
								ambCard = (AMBULANCE_CARD)patient.AmbulanceCards.AddNewChild();
								ambCard.LocalNumber.Value = fileName;
								ambCard.Number.Value = AKUZ.Entities.GEN_NUMBERS.GenerateFormatNumber(
									AMBULANCE_CARD._Entity,
									AKUZ.Entities.LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
									AKUZ.Entities.LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
									new object[] { AKUZ.Entities.LocalConfiguration.GetDateTime(), ambCard.CardLpu.Code.Value }
								);
								// The card creation time falls back to now when there is no valid
								// death date.
								if (deceased != DateTime.MaxValue)
									ambCard.CreationDateTime.Value = deceased;
								else
									ambCard.CreationDateTime.Value = DateTime.Now;
								ambCard.CardLpu = LocalConfiguration.LpuMain.GetTheSame<LPU_MAIN>(ambCard.Apartment);
							}
							//categories
							var dict = new System.Collections.Generic.Dictionary<string, object>(3);
							var cat = reader["CAT1"].ToString().Trim();
							if (!string.IsNullOrEmpty(cat))
							{
								DateTime dt;
								if (DateTime.TryParse(reader["DAT1"].ToString(), out dt))
									dict.Add(cat, dt);
								else
									dict.Add(cat, null);
							}
							cat = reader["CAT2"].ToString().Trim();
							if (!string.IsNullOrEmpty(cat) && !dict.ContainsKey(cat))
							{
								DateTime dt;
								if (DateTime.TryParse(reader["DAT2"].ToString(), out dt))
									dict.Add(cat, dt);
								else
									dict.Add(cat, null);
							}
							cat = reader["CAT3"].ToString().Trim();
							if (!string.IsNullOrEmpty(cat) && !dict.ContainsKey(cat))
							{
								DateTime dt;
								if (DateTime.TryParse(reader["DAT3"].ToString(), out dt))
									dict.Add(cat, dt);
								else
									dict.Add(cat, null);
							}

							foreach (var pair in dict)
							{
								CONTINGENT contengent;
								if (!contengents.TryGetValue(pair.Key, out contengent))
									AddToErrorLog(fileName, "Неправильно указана категория");
								else
								{
									// found stays true only when none of the patient's existing
									// contingents matches. A new PATIENT_CONTINGENT is added only
									// in that case, which keeps categories unique on re-import.
									bool found = true;
									foreach (PATIENT_CONTINGENT pc in patient.PatientContingents)
										if (contengent.EqualsTo(pc.Contingent))
										{
											found = false;
											break;
										}

									if (found)
									{
										PATIENT_CONTINGENT newcontinget = (PATIENT_CONTINGENT)patient.PatientContingents.AddNewChild();
										newcontinget.Contingent = contengent.GetTheSame<CONTINGENT>(newcontinget.Apartment);
										if (pair.Value != null)
											newcontinget.DetectionDate.Value = (DateTime)pair.Value;
									}
								}
							}

							//insurance
							{
								List<A_STRAH> insurances;
								// Every source insurance record for this KOD becomes a new
								// OMS_POLICY, and the duplicate-number check below decides whether
								// it is attached.
								if (aStrahStorage.TryGetValue(fileName, out insurances))
								{
									foreach (var strah in insurances)
									{
										OMS_POLICY policy = (OMS_POLICY)patient.Apartment.GetInstance(OMS_POLICY._Entity, true);
										INSURANCE_COMPANY company;

										// For an unknown insurer the policy points to the code-99
										// company and keeps the source insurer name as text.
										if (!insurance_companies.TryGetValue(strah.smo, out company))
										{
											company = iFOMS;
											policy.InsuranceCompanyName.Value = strah.name;
										}
										policy.InsuranceCompany = company;
										// Without a usable template, every token but the last is
										// joined with spaces into the serial and the last token is
										// the number. For example, "AB 12 345678" gives serial "AB
										// 12" and number "345678".
										string[] splits = strah.polis.Split(' ');
										DateTime date;

										// With a template, the serial is taken from the part
										// before the first '|', and the source serial tokens are
										// ignored.
										if (company != iFOMS && !company.PolicyTemplate.IsEmpty)
										{
											var template = company.PolicyTemplate.Value.Split('|');
											policy.Serial.Value = template[0];
										}
										else
											for (int i = splits.Length; i > 1; i--)
											{
												policy.Serial.Value += splits[splits.Length - i];
												if (i > 2)
													policy.Serial.Value += " ";
											}
										policy.Number.Value = splits[splits.Length - 1];
										// A serial longer than 12 characters is cut to 12 and the
										// overflow is moved to the front of the number. For
										// example, serial "12345678901234" and number "5" become
										// "123456789012" and "345".
										if (!policy.Serial.IsEmpty && (policy.Serial.Value).Length > 12)
										{
											policy.Number.Value = policy.Serial.Value.Substring(12) + policy.Number.Value;
											policy.Serial.Value = policy.Serial.Value.Substring(0, 12);
										}
										// An issue date that is missing, before 1900 or in the
										// future is replaced by the birth date and logged.
										if (!DateTime.TryParse(strah.date_b, out date) || date < new DateTime(1900, 1, 1) || date > DateTime.Today)
										{
											date = patient.Birthday.Value;
											AddToErrorLog(fileName, "Неправильно указана дата выдачи полиса");
										}
										policy.IssueDate.Value = date;
										// The end date is kept only when it parses and falls after
										// the issue date.
										if (DateTime.TryParse(strah.date_e, out date) && policy.IssueDate.Value < date)
											policy.ValidThrough.Value = date;
										// A policy is attached only when no existing policy has
										// the same non-empty number, so re-imports do not
										// duplicate policies.
										bool found = true;
										foreach (POLICY pol in patient.Policys)
										{
											if (!pol.Number.IsEmpty && pol.Number.Value == policy.Number.Value)
											{
												found = false;
												break;
											}
										}
										if (found)
										{
											policy.LastName.Value = patient.LastName.Value;
											policy.FirstName.Value = patient.FirstName.Value;
											policy.FatherName.Value = patient.FatherName.Value;
											// A patient SpecialCase of 64 is not copied. The
											// policy is marked as a guardian policy instead.
											if (patient.SpecialCase.Value != 64)
												 policy.SpecialCase.Value = patient.SpecialCase.Value;
											else
												policy.IsGuardian.Value = true;
											patient.Policys.Add(policy);
										}
									}
								}
							}

							//parents
							{
								List<A_ROD> parents;
								if (rberemStorage.TryGetValue(fileName, out parents))
								{
									foreach (var rberem in parents)
									{
										// Only the first parent record is used, and none is used
										// when the patient already has a parent.
										if (patient.PatientParents.Count != 0)
											continue;
										PATIENT_PARENTS parent = (PATIENT_PARENTS)patient.PatientParents.AddNewChild();
										parent.LastName.Value = rberem.fam_r;
										parent.FirstName.Value = rberem.name_r;
										parent.FatherName.Value = rberem.otch_r;
										// Same split as the patient document: the last token is
										// the number and the rest is the series.
										string[] nums1 = rberem.nomdok_r.Split(' ');
										if (nums1.Length == 1)
											parent.DocNumber.Value = nums1[0];
										else if (nums1.Length >= 2)
										{
											parent.DocSeries.Value = string.Join(" ", nums1, 0, nums1.Length - 1);
											parent.DocNumber.Value = nums1[nums1.Length - 1];
										}
										int documentType;
										if (int.TryParse(rberem.tipd_r, out documentType))
											parent.DocType = _eh["DocType", documentType];
										// Filiation is set only when the document type code
										// resolved to a value.
										if (parent.DocType != null)
											parent.Filiation = _eh["Filiation", 1];
									}
								}
							}

							//location address
							string kodadr = reader["KODADR"].ToString().Trim();
							{
								// The street key is KOD_UL followed by KODADR, the same form as
								// the CSV map keys built above.
								var street = (reader["KOD_UL"].ToString().Trim() + kodadr);
								string streetName = reader["STREET"].ToString().Trim();
								string houseNumber = reader["HOUSE"].ToString().Trim() + reader["HOUSELET"].ToString().Trim();
								string housingNumber = reader["BLOCK"].ToString().Trim();
								string flatNumber = reader["FLAT"].ToString().Trim() + reader["FLATLET"].ToString().Trim();
								// VIL "1" is stored as location 0. Any other value is stored as
								// location 1.
								int location = reader["VIL"].ToString().Trim() == "1" ? 0 : 1;
								
								PATIENT_ADDRESS address;
								// An existing actual address is updated in place, so a re-import
								// overwrites its house, block, flat and location.
								if (patient.AddressReal == null)
									address = (PATIENT_ADDRESS)patient.Apartment.GetInstance(PATIENT_ADDRESS._Entity, true);
								else
									address = patient.AddressReal;
								CITY city = null;
								// Only found cities are cached. A KODADR with no match is queried
								// and logged again for every row that has it.
								if (!cities.TryGetValue(kodadr, out city))
								{
									Query q3 = new Query(CITY._Entity, new Criterion(CITY.siaOkato, new ConstOperand(kodadr)));
									QueryResult qr = q3.Run();
									if (qr.Count > 0)
									{
										city = (CITY)qr[0];
										cities.Add(kodadr, city);
										if (qr.Count > 1)
											AddToErrorLog(kodadr, "Найдено несколько населенных пунктов с таким кодом ОКАТО. Проверьте правильность заполненных данных.");
									}
									else
										AddToErrorLog(kodadr, "Не найдено населенных пунктов с таким кодом ОКАТО. Проверьте правильность заполненных данных.");
								}
								
								if (city != null)
								{
									address.City = city.GetTheSame<CITY>(address.Apartment);
									STREET importStreet;
									// The street is looked up in order: the CSV map, then streets
									// already resolved in this run, then a database query by name
									// within the city.
									if (!streets.TryGetValue(street, out importStreet) && !localStreetBuffer.TryGetValue(street, out importStreet))
									{
										Criteria crit2 = new Criteria();
										crit2.Add(new Criterion(STREET.siaName, new ConstOperand(streetName)));
										crit2.Add(new Criterion(STREET.sipCity, new BaseObjectOperand(city)));
										Query q2 = new Query(STREET._Entity, crit2);
										QueryResult qr = q2.Run();
										if (qr.Count > 0)
										{
											importStreet = (STREET)qr[0];
											localStreetBuffer.Add(street, importStreet);
										}
										if (qr.Count > 1)
											AddToErrorLog((city.PrimaryKey).ToString() + "|" + streetName, "Обнаружен конфликт по такому коду улицы - найдено более одного наименования.");
									}
									// When nothing is found, a street is created with the
									// lower-cased name, saved at once and buffered, so later rows
									// with the same key reuse it.
									if (importStreet == null)
									{
										importStreet = (STREET)STREET.GetInstance(true);
										importStreet.Name.Value = streetName.ToLower();
										importStreet.City = city.GetTheSame<CITY>(importStreet.Apartment);
										importStreet.Save();
										localStreetBuffer.Add(street, importStreet);
									}
									address.Street = importStreet.GetTheSame<STREET>(address.Apartment);
								}
								address.House.Value = houseNumber;
								// A block value of "0" means no block and is left unset.
								if (housingNumber != "0")
									address.Block.Value = housingNumber;
								address.Flat.Value = flatNumber;
								address.Location.Value = location;
								patient.AddressReal = address;

								//legal address
								{
									bool adr2;
									// bool.TryParse accepts only "True" or "False" text, in any
									// case. Anything else leaves adr2 false and the legal address
									// equals the actual one.
									if (!bool.TryParse(reader["ADR2"].ToString(), out adr2))
										adr2 = false;
									if (adr2)
									{
										List<A_ADR2> adr2_list;
										PATIENT_ADDRESS adrLegal = address;
										// Only the first second-address record is used. With no
										// record, the legal address is the actual address object
										// itself.
										if (aAdr2Storage.TryGetValue(fileName, out adr2_list) && adr2_list.Count > 0)
										{
											var adr2item = adr2_list[0];
											// The legal address is built the same way as the
											// actual one: city by OKATO code through the shared
											// cache, then street through the CSV map, the run
											// buffer or a query, with creation as a last resort.
											adrLegal = (PATIENT_ADDRESS)patient.Apartment.GetInstance(PATIENT_ADDRESS._Entity, true);
											CITY city2 = null;
											if (!cities.TryGetValue(adr2item.kodadr, out city2))
											{
												Query q3 = new Query(CITY._Entity, new Criterion(CITY.siaOkato, new ConstOperand(adr2item.kodadr)));
												QueryResult qr = q3.Run();
												if (qr.Count > 0)
												{
													city2 = (CITY)qr[0];
													cities.Add(adr2item.kodadr, city2);
													if (qr.Count > 1)
														AddToErrorLog(adr2item.kodadr, "Найдено несколько населенных пунктов с таким кодом ОКАТО. Проверьте правильность заполненных данных.");
												}
												else
													AddToErrorLog(adr2item.kodadr, "Не найдено населенных пунктов с таким кодом ОКАТО. Проверьте правильность заполненных данных.");
											}

											if (city2 != null)
											{
												adrLegal.City = city2.GetTheSame<CITY>(adrLegal.Apartment);
												STREET importStreet;
												if (!streets.TryGetValue(adr2item.kod_ul, out importStreet) && !localStreetBuffer.TryGetValue(adr2item.kod_ul, out importStreet))
												{
													Criteria crit2 = new Criteria();
													crit2.Add(new Criterion(STREET.siaName, new ConstOperand(adr2item.kod_ul)));
													crit2.Add(new Criterion(STREET.sipCity, new BaseObjectOperand(city2)));
													Query q2 = new Query(STREET._Entity, crit2);
													QueryResult qr = q2.Run();
													if (qr.Count > 0)
													{
														importStreet = (STREET)qr[0];
														localStreetBuffer.Add(adr2item.kod_ul, importStreet);
													}
													if (qr.Count > 1)
														AddToErrorLog(city2.PrimaryKey.ToString() + "|" + adr2item.street.ToString(), "Обнаружен конфликт по такому коду улицы - найдено более одного наименования.");
												}
												if (importStreet == null)
												{
													importStreet = (STREET)STREET.GetInstance(true);
													importStreet.Name.Value = adr2item.street.ToLower();
													importStreet.City = city2.GetTheSame<CITY>(importStreet.Apartment);
													importStreet.Save();
													localStreetBuffer.Add(adr2item.kod_ul, importStreet);
												}
												adrLegal.Street = importStreet.GetTheSame<STREET>(adrLegal.Apartment);
											}
											adrLegal.House.Value = adr2item.house + adr2item.houselet;
											if (adr2item.block != "0")
												adrLegal.Block.Value = adr2item.block;
											adrLegal.Flat.Value = adr2item.flat + adr2item.flatlet;
											// A legal address built from a second-address record
											// always gets location 0.
											adrLegal.Location.Value = 0;
										}
										patient.AddressLegal = adrLegal;
									}
									else
										patient.AddressLegal = address;
								}

								//work & invalidity
								{
									var kodRab = reader["KOD_RAB"].ToString().Trim();
									if (!string.IsNullOrEmpty(kodRab))
									{
										WORKPLACE workPlace;
										if (workplaces.TryGetValue(kodRab, out workPlace))
										{
											PATIENT_JOB job = (PATIENT_JOB)patient.PatientJobs.AddNewChild();
											job.WorkplaceDict = workPlace;
											job.WorkPlace.Value = workPlace.Name.Value;
											// The job start date is the import day. A known
											// workplace adds a new job on every run.
											job.BeginDate.Value = DateTime.Today;
										}
									}

									// Disability records are imported only when the patient has
									// none yet, so re-imports do not duplicate them.
									if (patient.Inabilitys.Count == 0 && aINVStorage.ContainsKey(fileName))
									{
										foreach (var record in aINVStorage[fileName])
										{
											INABILITY ability = patient.Inabilitys.AddNewChild() as INABILITY;
											int _type;
											if (int.TryParse(record.vid, out _type))
											{
												ability.InabilityViews = _eh["InabilityViews", _type];
												int inv_group;
												// "III" is tested before "II" and "II" before "I"
												// because the shorter strings are contained in the
												// longer ones. For example, "II" fails the first
												// test and yields 2.
												if (record.grup.Contains("III") || record.grup.Contains("3"))
													inv_group = 3;
												else if (record.grup.Contains("II") || record.grup.Contains("2"))
													inv_group = 2;
												else if (record.grup.Contains("I") || record.grup.Contains("1"))
													inv_group = 1;
												else
													inv_group = 0;
												if (inv_group != 0)
													ability.Invalidity = _eh["Invalidity", inv_group];
												int Zarplat;
												if (int.TryParse(record.proc, out Zarplat))
													ability.CapacityDecrease.Value = Zarplat;
												int status;
												if (int.TryParse(record.stat, out status))
													ability.InabilityStatus = _eh["InabilityStatus", status];
												DateTime begin;
												if (DateTime.TryParse(record.datn, out begin))
													ability.BeginDate.Value = begin;
												else
													ability.BeginDate.Value = new DateTime(DateTime.Now.Year, 1, 1);
												DateTime end;
												if (DateTime.TryParse(record.datk, out end))
													ability.EndDate.Value = end;
												MKB mkb_item;
												if (mkb.TryGetValue(record.mkb, out mkb_item))
												{
													ability.Mkb.Value = mkb_item.MCBCode.Value;
													ability.Diagnosis.Value = mkb_item.Name.Value;
												}
												POST _post;
												// An unknown doctor code falls back to the
												// placeholder post prepared at the start of Run.
												if (posts.TryGetValue(record.kod_v, out _post))
													ability.Post = _post.GetTheSame<POST>(ability.Apartment);
												else
													ability.Post = post.GetTheSame<POST>(ability.Apartment);

												if (aNOGStorage.ContainsKey(fileName))
												{
													foreach (var _item in aNOGStorage[fileName])
													{
														// vno "н" marks an infringement code and "о" marks a
														// restriction code, each resolved through its own
														// dictionary. Other values are ignored.
														if (_item.vno == "н")
														{
															INFRINGEMENT _infring;
															if (infringmentStorage.TryGetValue(_item.kno, out _infring))
															{
																INABILITY_INFRINGEMENT _infr = ability.InabilityInfringements.AddNewChild() as INABILITY_INFRINGEMENT;
																_infr.Infringement = _infring.GetTheSame<INFRINGEMENT>(_infr.Apartment);
															}
														}
														else if (_item.vno == "о")
														{
															RESTRICTIONS _restriction;
															if (restrictionStorage.TryGetValue(_item.kno, out _restriction))
															{
																INABILITY_RESTRICTION _restrict = ability.InabilityRestrictions.AddNewChild() as INABILITY_RESTRICTION;
																_restrict.Restrictions = _restriction.GetTheSame<RESTRICTIONS>(_restrict.Apartment);
																int stt;
																// Degree and forecast are set only when the code
																// parses and exists in its dictionary. Otherwise the
																// restriction is kept without them.
																if (int.TryParse(_item.stt, out stt) && restrDegreeStorage.ContainsKey(stt))
																	_restrict.RestrictionDegree = restrDegreeStorage[stt].GetTheSame<RESTRICTION_DEGREE>(_restrict.Apartment);
																int proggnoz;
																if (int.TryParse(_item.prog, out proggnoz) && restrForecastStorage.ContainsKey(proggnoz))
																	_restrict.RestrictionForecast = restrForecastStorage[proggnoz].GetTheSame<RESTRICTION_FORECAST>(_restrict.Apartment);
															}
														}
													}
												}
											}
										}
									}

									//preferences
									foreach (var benefitType in aLGOTStorage.Keys)
									{
										// Benefits are added only while the patient has none. Once
										// one record resolves, the remaining passes of the outer
										// key loop add nothing.
										if (patient.PatientBenefitss.Count == 0 && aLGOTStorage.ContainsKey(fileName))
										{
											foreach (var record in aLGOTStorage[fileName])
											{
												PATIENT_BENEFITS pb = patient.PatientBenefitss.AddNewChild() as PATIENT_BENEFITS;
												pb.Active.Value = true;
												pb.Deleted.Value = false;

												BENEFITS benefit;
												// per_l picks the benefit dictionary. For 1 to 3 the
												// second lookup overrides the first when both match.
												switch (record.per_l)
												{
													case "1":
													case "2":
													case "3":
														if (rcontBenefits.TryGetValue(record.gr, out benefit))
															pb.Benefits = benefit;
														if (rsicnessBenefits.TryGetValue(record.gr, out benefit))
															pb.Benefits = benefit;
														break;
													case "5":
														if (rberemBenefits.TryGetValue(record.gr, out benefit))
															pb.Benefits = benefit;
														break;
													case "6":
														if (r7nozolBenefits.TryGetValue(record.gr, out benefit))
															pb.Benefits = benefit;
														break;
													default:
														if (rberemBenefits.TryGetValue(record.gr, out benefit))
															pb.Benefits = benefit;
														break;
												}

												// A benefit whose code resolves in no dictionary is
												// removed again, so only resolved benefits remain
												// with the document number, the current-year start
												// date and an optional MKB link.
												if (pb.Benefits != null)
												{
													pb.BenefitDocumentNumber.Value = record.ndok;
													pb.BeginDate.Value = new DateTime(DateTime.Now.Year, 1, 1);
													MKB mkb_item;
													if (mkb.TryGetValue(record.mkb, out mkb_item))
														pb.Mkb = mkb_item.GetTheSame<MKB>(pb.Apartment);
												}
												else
													patient.PatientBenefitss.Remove(pb);
											}
										}
									}

									//visits
									List<A_SPO> spos;
									// Each source event becomes a TREATMENT_EVENT. It is attached
									// to the card only when all of its visits pass validation.
									if (aSPOStorage.TryGetValue(fileName, out spos))
									{
										foreach (var events in spos)
										{
											TREATMENT_EVENT someEvent = (TREATMENT_EVENT)patient.Apartment.GetInstance(TREATMENT_EVENT._Entity, true);
											someEvent.EventPerpose = _eh["DirectionPerpose", 7];
											DateTime date;
											// An event without a parsable open or close date is
											// logged under its talon and skipped.
											if (!DateTime.TryParse(events.datn, out date))
											{
												AddToErrorLog(events.talon, "Не указана дата открытия случая");
												continue;
											}
											someEvent.EventDate.Value = date;
											if (!DateTime.TryParse(events.datk, out date))
											{
												AddToErrorLog(events.talon, "Не указана дата закрытия случая");
												continue;
											}
											someEvent.CloseDate.Value = date;
											var postsInEvent = new List<string>();
											var as_pos_listStorage = new Dictionary<string, List<AS_POS>>();
											var checkup_as_pos = new Dictionary<string, AS_POS>();
											// Visits are grouped by doctor code. The first visit
											// with vid "1" per doctor becomes that doctor's main
											// visit, and every other visit goes into the doctor's
											// list in source order.
											if (events.as_pos_list != null)
												foreach (var as_pos in events.as_pos_list)
												{
													if (!postsInEvent.Contains(as_pos.kod_v))
														postsInEvent.Add(as_pos.kod_v);
													if (as_pos.vid == "1" && !checkup_as_pos.ContainsKey(as_pos.kod_v))
														checkup_as_pos.Add(as_pos.kod_v, as_pos);
													else
													{
														List<AS_POS> check_as_pos;
														if (!as_pos_listStorage.TryGetValue(as_pos.kod_v, out check_as_pos))
														{
															check_as_pos = new List<AS_POS>();
															as_pos_listStorage.Add(as_pos.kod_v, check_as_pos);
														}
														check_as_pos.Add(as_pos);
													}
												}
											bool findError = false;
											foreach (var post_code in postsInEvent)
											{
												if (!checkup_as_pos.ContainsKey(post_code) && as_pos_listStorage[post_code].Count == 0)
													continue;
												bool isSinteticPos = false;
												AS_POS mainVisit;
												// When a doctor has no vid "1" visit, the first
												// listed visit becomes the main one. searchStart
												// then starts at 1 so that visit is not added again
												// as a repeat.
												if (!checkup_as_pos.TryGetValue(post_code, out mainVisit))
												{
													mainVisit = as_pos_listStorage[post_code][0];
													isSinteticPos = true;
												}
												List<AS_POS> otherVisits = new List<AS_POS>();
												int searchStart = isSinteticPos ? 1 : 0;
												if (as_pos_listStorage.ContainsKey(post_code))
												{
													for (int i = searchStart; i < as_pos_listStorage[post_code].Count; i++)
														otherVisits.Add(as_pos_listStorage[post_code][i]);
												}
												
												// One inspection is created per doctor in the event,
												// and the other visits of that doctor become its
												// repeat visits.
												AMBULANCE_DOCTOR_INSPECTION inspection = (AMBULANCE_DOCTOR_INSPECTION)patient.Apartment.GetInstance(AMBULANCE_DOCTOR_INSPECTION._Entity, true);
												inspection.AmbulanceEvent = someEvent;
												someEvent.DoctorInspections.Add(inspection);
												// perv "2" gives visit mark 2. Any other value gives
												// 1.
												inspection.VisitMark.Value = mainVisit.perv == "2" ? 2 : 1;
												inspection.EntryType = _eh["EntryType", 1];

												int pos_cel;
												if (int.TryParse(mainVisit.cel, out pos_cel) && visitPurposeStorage.ContainsKey(pos_cel))
													inspection.VisitPurpose = visitPurposeStorage[pos_cel].GetTheSame<VISIT_PURPOSE>(inspection.Apartment);
												else
												{
													// A purpose, date or location error sets findError
													// and stops processing this event's doctors, so the
													// event is not attached to the card.
													AddToErrorLog("visit " + events.talon, "Неправильно указана цель посещения");
													findError = true;
													break;
												}
												DateTime visitDate;
												if (DateTime.TryParse(mainVisit.datr, out visitDate))
													inspection.VisitDate.Value = visitDate;
												else
												{
													AddToErrorLog("visit " + events.talon, "Неправильная дата посещения");
													findError = true;
													break;
												}
												int locationId;
												// Only location codes from 1 to 4 are accepted.
												if (int.TryParse(mainVisit.gde, out locationId) && locationId >= 1 && locationId <= 4)
													inspection.VisitLocation.Value = locationId;
												else
												{
													AddToErrorLog("visit " + events.talon, "Не указано место приема");
													findError = true;
													break;
												}
												if (posts.ContainsKey(post_code))
													inspection.Post = posts[post_code].GetTheSame<POST>(inspection.Apartment);
												else
													inspection.Post = post.GetTheSame<POST>(inspection.Apartment);

												if (events.as_usl_list != null)
												{
													foreach (var record in events.as_usl_list)
													{
														DateTime as_datr;
														//обработка порочных записей as_usl, где может не быть услуг
														if (DateTime.TryParse(record.datr, out as_datr) && as_datr == visitDate && record.kod_v == post_code)
														{
															// A service record is attached to the main visit
															// when its date equals the visit date, its doctor
															// code matches, and its service code is known.
															if (medicalServiceStorage.ContainsKey(record.usl))
															{
																AMBULANCE_SURGICAL_OPERATION op = (AMBULANCE_SURGICAL_OPERATION)inspection.Apartment.GetInstance(AMBULANCE_SURGICAL_OPERATION._Entity, true);
																op.AmbulanceEvent = someEvent;
																op.OperationDate.Value = as_datr;
																op.PostingDate.Value = as_datr;
																op.MedicalService = medicalServiceStorage[record.usl].GetTheSame<MEDICAL_SERVICE>(op.Apartment);
																op.Post = inspection.Post;
																op.PerformedServicePost = inspection.Post;
																someEvent.AmbulanceRecords.Add(op);
															}
														}
													}
												}
												// Each repeat visit gets the same purpose, date and
												// location checks as the main visit. Its services
												// are matched on the repeat visit's own date but
												// recorded with the inspection's post.
												foreach (var subVisit in otherVisits)
												{
													DOCTOR_INSPECTION_RE visit = (DOCTOR_INSPECTION_RE)inspection.DoctorInspectionRes.AddNewChild();
													visit.AmbulanceEvent = someEvent;
													visit.VisitMark.Value = subVisit.perv == "2" ? 2 : 1;
													int pos_cel2;
													if (int.TryParse(subVisit.cel, out pos_cel2) && visitPurposeStorage.ContainsKey(pos_cel2))
														visit.VisitPurpose = visitPurposeStorage[pos_cel2].GetTheSame<VISIT_PURPOSE>(visit.Apartment);
													else
													{
														AddToErrorLog("visit " + events.talon, "Неправильно указана цель посещения");
														findError = true;
														break;
													}
													DateTime subVisitDate;
													if (DateTime.TryParse(subVisit.datr, out subVisitDate))
														visit.VisitDate.Value = subVisitDate;
													else
													{
														AddToErrorLog("visit " + events.talon, "Неправильная дата посещения");
														findError = true;
														break;
													}
													int pos_gde;
													if (int.TryParse(subVisit.gde, out pos_gde) && pos_gde >= 1 && pos_gde <= 4)
														visit.VisitLocation.Value = pos_gde;
													else
													{
														AddToErrorLog("visit " + events.talon, "Не указано место приема");
														findError = true;
														break;
													}
													if (posts.ContainsKey(post_code))
														visit.Post = posts[post_code].GetTheSame<POST>(visit.Apartment);
													else
														visit.Post = post.GetTheSame<POST>(visit.Apartment);

													if (events.as_usl_list != null)
													{
														foreach (var record in events.as_usl_list)
														{
															DateTime as_datr;
															//обработка порочных записей as_usl, где может не быть услуг
															if (DateTime.TryParse(record.datr, out as_datr) 
																&& as_datr == subVisitDate 
																&& record.kod_v == post_code 
																&& medicalServiceStorage.ContainsKey(record.usl))
															{
																AMBULANCE_SURGICAL_OPERATION op = (AMBULANCE_SURGICAL_OPERATION)inspection.Apartment.GetInstance(AMBULANCE_SURGICAL_OPERATION._Entity, true);
																op.AmbulanceEvent = someEvent;
																op.OperationDate.Value = as_datr;
																op.PostingDate.Value = as_datr;
																op.MedicalService = medicalServiceStorage[record.usl].GetTheSame<MEDICAL_SERVICE>(op.Apartment);
																op.Post = inspection.Post;
																op.PerformedServicePost = inspection.Post;
																someEvent.AmbulanceRecords.Add(op);
															}
														}
													}

													if (findError)
														break;
												}

												// An outcome is created for each inspection when the
												// event has diagnoses. The diagnosis, character and
												// trauma come from events.GetMainMkb().
												if (events.as_mkb_list != null && events.as_mkb_list.Count > 0)
												{
													int ishod_pos;
													VCLib.Entities.ENUMS result;
													int myformatharak;
													string mkb_diag = events.GetMainMkb().mkb;
													// When the ishod code has no outcome entry, it falls
													// back to 20 for ishod 2 and to 11 otherwise. A
													// non-numeric ishod also gives 11.
													if (int.TryParse(events.ishod, out ishod_pos))
													{
														result = _eh["OutcomePoly", ishod_pos];
														if (result == null)
															if (ishod_pos == 2)
																result = _eh["OutcomePoly", 20];
															else
																result = _eh["OutcomePoly", 11];
													}
													else
														result = _eh["OutcomePoly", 11];
													OUTCOM_OF_INSPECTION outcome = (OUTCOM_OF_INSPECTION)inspection.Apartment.GetInstance(OUTCOM_OF_INSPECTION._Entity, true);
													inspection.OutcomeRecord = outcome;
													outcome.AmbulanceEvent = someEvent;
													outcome.AmbulanceCard = ambCard;
													// The outcome is posted on the date returned by
													// GetLastDoctorVisit for this inspection.
													outcome.PostingDate.Value = ((VISIT)inspection.GetLastDoctorVisit()).VisitDate.Value;
													outcome.Outcome = result;
													if (!string.IsNullOrEmpty(mkb_diag))
													{
														// The code is cut to five characters and then
														// trimmed. For example, "M54.16" becomes "M54.1" and
														// "J06.9 " becomes "J06.9".
														if (mkb_diag.Length > 5)
															mkb_diag = mkb_diag.Substring(0, 5);
														mkb_diag = mkb_diag.Trim();
													}
													else
														mkb_diag = string.Empty;
													outcome.MKBCode.Value = mkb_diag;
													if (int.TryParse(events.GetMainMkb().harak, out myformatharak))
														outcome.SicknessMode = _eh["SicknessMode", myformatharak];
													TRAUMA _trauma;
													int _check;
													// Checkup status and group are read from the first
													// dynamic-observation record only.
													if (events.as_dina_list != null && events.as_dina_list.Count > 0)
													{
														int checkup_status;
														if (int.TryParse(events.as_dina_list[0].kateg, out checkup_status))
															outcome.CheckUpStatus = _eh["CheckUpStatus", checkup_status];
														int checkup_group;
														if (int.TryParse(events.as_dina_list[0].d_gr, out checkup_group))
															outcome.CheckUpGroup = _eh["CheckUpGroup", checkup_group];
													}
													if (int.TryParse(events.GetMainMkb().travm, out _check) && traumaStorage.TryGetValue(_check, out _trauma))
														outcome.Trauma = _trauma.GetTheSame<TRAUMA>(outcome.Apartment);
													outcome.Post = inspection.Post;
												}
											}
											// Prescriptions go through fillRecipe into the
											// patient's apartment, even when the event's visits
											// failed validation.
											if (events.as_rec_list != null)
											{
												foreach (var rec in events.as_rec_list)
												{
													fillRecipe(rec, someEvent, patient.Apartment);
												}											
											}
											// Only an event without visit errors is linked to the
											// card in both directions.
											if (!findError)
											{
												ambCard.AmbulanceEvents.Add(someEvent);
												someEvent.AmbulanceCard = ambCard;
											}
										}
									}

									// The patient and everything attached in its apartment are
									// saved through SaveProcess with history writing disabled. A
									// failure is logged under the file number and the import moves
									// on to the next row.
									try
									{
										var save = SaveProcess.Create(patient);
										save.SetParameterValue("DisableHistoryWriting", true);
										save.Run();
									}
									catch (Exception ex)
									{
										TraceWrapper.WriteLine("ImportASPOLPatients: " + ex.ToString());
										string _ex = ex.Message;
										// The message chains every inner exception. For example,
										// an outer "Save failed" with inner "Timeout" becomes
										// "Save failed; Timeout".
										for (var e = ex.InnerException; e != null; e = e.InnerException)
										{
											_ex += "; " + e.Message;
										}
										AddToErrorLog(fileName, _ex);
									}
								}
							}
						}
					}
				}

				// The collected errors are written to PAT_ERR.TXT in the folder of the running
				// assembly, not in the import folder.
				SaveErrorLog(errors, System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "PAT_ERR.TXT"));
			}
		}
	}
}
