/*
 * Runs named import processes that load reference data, such as contingents, social statuses,
 * specialities, post types, users with their posts, divisions and medical services, from DBF and
 * Visual FoxPro tables into entity objects through RefreshImport, CustomRefreshImport and
 * CustomInsertImport. Prepare picks the import by process name and maps columns to entity steps
 * with LinkItem subclasses. It runs each import under a TransactionSaveControl and stores the
 * ImportCollector in the process output. A static table of AutoResetEvents keyed by process name
 * makes runs of the same process wait for each other, while different processes can run at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.IO;
using System.Threading;
using AKUZ.Common;
using PELVETEC.Common;
using Path = System.IO.Path;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using Microsoft.Data.SqlClient;
using VCLib.Common;
using VCLib.Entities;
using ENUMS = VCLib.Entities.ENUMS;

namespace AKUZ.Server
{
	/// <summary>
	/// Handles the seven import process names it adds in GetProcessKeys and passes any other
	/// process to the base Prepare.
	/// </summary>
	internal class ImportPlainProcessHandler : BaseHandler
	{
		#region Fields

		/// <summary>
		/// Static, so all handler instances share it. It holds one event per process name, and
		/// entries are added but never removed.
		/// </summary>
		static SortedList<string, AutoResetEvent> autoResetEvents = new SortedList<string, AutoResetEvent>();
		/// <summary>
		/// Resolved in Initialize and used for post type groups and the division type, so
		/// Initialize must run before Prepare.
		/// </summary>
		private ComponentInfo _baseEnumHolder;
		#endregion

		#region Methods

		/// <summary>
		/// Reads the list under the lock; relies on WaitOne having already added the entry for
		/// this id.
		/// </summary>
		private void Set(string id)
		{
			AutoResetEvent are;
			lock (autoResetEvents)
			{
				are = autoResetEvents[id];
			}
			are.Set();
		}

		/// <summary>
		/// The first call for an id creates the event already signalled, so it passes at once and
		/// the AutoResetEvent resets. Later callers with the same id block until Set releases
		/// exactly one of them. The list is locked only for the lookup, so waiting never holds the
		/// lock.
		/// </summary>
		private void WaitOne(string id)
		{
			AutoResetEvent are;
			lock (autoResetEvents)
			{
				if (!autoResetEvents.TryGetValue(id, out are))
				{
					are = new AutoResetEvent(true);
					autoResetEvents.Add(id, are);
				}
			}
			are.WaitOne();
		}
		#endregion

		#region BaseHandler Members

		public override void Initialize(ComponentInfo info)
		{
			base.Initialize(info);
			_baseEnumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
		}

		#endregion

		#region ProcessHandler Members

		/// <summary>
		/// Adds seven names to the base keys, and each one matches a case in the switch in Prepare.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> keys = base.GetProcessKeys();
			keys.Add(new ProcessKey("ImportContingentProcess", null));
			keys.Add(new ProcessKey("ImportSocialStatusProcess", null));
			keys.Add(new ProcessKey("ImportSpecialityProcess", null));
			keys.Add(new ProcessKey("ImportPostTypeProcess", null));
			keys.Add(new ProcessKey("ImportSpecUsersProcess", null));
			keys.Add(new ProcessKey("ImportMedicalServicesProcess", null));
			keys.Add(new ProcessKey("ImportPostsDivisionProcess", null));
			return keys;
		}

		/// <summary>
		/// The collector comes from the "Collector" parameter when given, otherwise a new one. The
		/// same collector is passed to every import in a case and then stored as this process's
		/// output.
		/// </summary>
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			ImportCollector collector = (ImportCollector)process.GetParameterValue("Collector") ?? new ImportCollector();
			string processName = process.Name;
			// WaitOne runs before the try, and Set runs in finally, so the event for this name is
			// released even when an import throws. A second run of the same process waits until
			// then.
			WaitOne(processName);
			using (TransactionSaveControl tsc = new TransactionSaveControl())
			{
				try
				{
					switch (processName)
					{
						#region ImportContingentProcess										

						case "ImportContingentProcess":
							// In this case and the other simple cases, process.Object, when set,
							// is the folder to read from; otherwise ACDictionariesFolder is used.
							// The first LinkItem passed to the constructor is the key column that
							// matches rows to existing objects.
							var tContingent = new RefreshImport<string, CONTINGENT>
								(Provider<DbfProvider, OdbcConnection, OdbcCommand, OdbcDataReader>.GetTable(((string)process.Object) ?? ImportConfiguration.ACDictionariesFolder, "S_CONT.dbf"),
								new LinkItem(CONTINGENT.siaCode, "CONT")
								);
							tContingent.Add(new LinkItem(CONTINGENT.siaName, "NAIM"));
							tContingent.Add(new LinkItem(CONTINGENT.siaFullName, "LONG"));
							tContingent.Add(new ContingentProfileLinkItem(CONTINGENT.sichProfile, "DV"));
							tContingent.Import(collector);
							// Complete is reached only after every import in the case has returned
							// without throwing.
							tsc.Complete();
							break;
						#endregion
						#region ImportSocialStatusProcess					

						case "ImportSocialStatusProcess":
							var tSocialStatus = new RefreshImport<string, SOCIAL_STATUS>
								(Provider<DbfProvider, OdbcConnection, OdbcCommand, OdbcDataReader>.GetTable(((string)process.Object) ?? ImportConfiguration.ACDictionariesFolder, "S_SOC.dbf"),
								new LinkItem(SOCIAL_STATUS.siaCode, "KOD")
								);
							tSocialStatus.Add(new LinkItem(SOCIAL_STATUS.siaName, "NAI"));
							tSocialStatus.Import(collector);
							tsc.Complete();
							break;
						#endregion
						#region ImportSpecialityProcess													

						case "ImportSpecialityProcess":
							var tSpeciality = new RefreshImport<string, SPECIALITY>
								(Provider<DbfProvider, OdbcConnection, OdbcCommand, OdbcDataReader>.GetTable(((string)process.Object) ?? ImportConfiguration.ACDictionariesFolder, "S_VRA.dbf"),
								new LinkItem(SPECIALITY.siaCode, "KODV")
								);
							tSpeciality.Add(new LinkItem(SPECIALITY.siaName, "NAI"));
							tSpeciality.Import(collector);
							tsc.Complete();
							break;
						#endregion
						#region ImportSpecUsersProcess

						case "ImportSpecUsersProcess":

							// Writes the active doctor users from the SQL Server tUsers table into
							// S_USERS.DBF. The query adds a computed FIO column built from the
							// last, first and father names.
							using (SqlConnection sqlcon = new SqlConnection(ImportConfiguration.VCSQLServer))
							{
								var hmq = new System.Text.StringBuilder();
								hmq.Append("SELECT DocCode, FirstName, LastName, FatherName, UniqueID, DoctorType, SpecCode, ");
								hmq.Append("0 as REDUDANT, '123' as Pass, ");
								hmq.Append("LastName + ' ' + FirstName + ' ' + FatherName as FIO ");
								hmq.Append("FROM tUsers ");
								hmq.Append("WHERE Actual = 1 AND TypeOfUser = 1 AND DoctorType != '' AND SpecCode != ''");

								sqlcon.Open();
								using (SqlCommand sqldbfe = new SqlCommand(hmq.ToString(), sqlcon))
								{
									DbfExport DBFexport = new DbfExport(Path.Combine(((string)process.Object) ?? ImportConfiguration.ACDictionariesFolder, "S_USERS.DBF"));
									DBFexport.Run(sqldbfe); //----ЭКСПОРТ В DBF СПРАВОЧНИКА ПОЛЬЗОВАТЕЛЕЙ SQL!!!
								}
							}

							// Reads back the file written just above, so the export must finish
							// first. process.Object, when given, redirects both the export and
							// this read to that folder instead of ACDictionariesFolder.
							DataTable userTable = Provider<DbfProvider, OdbcConnection, OdbcCommand, OdbcDataReader>.GetTable(((string)process.Object) ?? ImportConfiguration.ACDictionariesFolder, "S_USERS.dbf");
							// Workers are keyed by UNIQUEID. Their objects feed the post import
							// below, so this import must run first.
							CustomRefreshImport<string, WORKER> importUser = new CustomRefreshImport<string, WORKER>(userTable, new LinkItem(WORKER.siaUniqueId, "UNIQUEID"));
							importUser.Add(new LinkItem(WORKER.siaFatherName, "FATHERNAME"));
							importUser.Add(new LinkItem(WORKER.siaFirstName, "FIRSTNAME"));
							importUser.Add(new LinkItem(WORKER.siaLastName, "LASTNAME"));
							importUser.Import(collector);


							// Posts are keyed by the integer DOCCODE. Speciality and post type
							// parents are looked up in stores keyed by code, and each post's
							// worker comes from the objects imported just above, matched by
							// UNIQUEID.
							RefreshImport<int, POST> importPost = new RefreshImport<int, POST>(userTable, new LinkItem(POST.siaCode, "DOCCODE"));
							BaseObjectStorage<string, SPECIALITY> specialitys = BaseObjectStorage<string, SPECIALITY>.Create(SPECIALITY.siaCode);
							BaseObjectStorage<string, POST_TYPE> postTypes = BaseObjectStorage<string, POST_TYPE>.Create(POST_TYPE.siaCode);
							BaseObjectStorage<string, IDENTITY> identities = BaseObjectStorage<string, IDENTITY>.Create(IDENTITY.siaIdentityName);
							importPost.Add(new ParentLinkItem<string, SPECIALITY>(RESOURCE.sipSpeciality, "SPECCODE", specialitys));
							importPost.Add(new ParentLinkItem<string, WORKER>(POST.sipWorker, "UNIQUEID", importUser.Objects));
							importPost.Add(new ParentLinkItem<string, POST_TYPE>(RESOURCE.sipPostType, "DOCTORTYPE", postTypes));
							importPost.Add(new SpecialitPostDivisionLinkItem(RESOURCE.sipDivision, "UNIQUEID"));
							importPost.Import(collector);
							tsc.Complete();
							break;
						#endregion
						#region ImportPostTypeProcess

						case "ImportPostTypeProcess":
							var tPostType = new RefreshImport<string, POST_TYPE>
								(Provider<DbfProvider, OdbcConnection, OdbcCommand, OdbcDataReader>.GetTable(((string)process.Object) ?? ImportConfiguration.ACDictionariesFolder, "S_VD.dbf"),
								new LinkItem(POST_TYPE.siaCode, "PRVD")
							);
							tPostType.Add(new LinkItem(POST_TYPE.siaName, "NAME_VD"));
							tPostType.Add(new PostTypeGroupLinkItem(POST_TYPE.sipPostTypeGroup, "PRVD", _baseEnumHolder));
							tPostType.Import(collector);
							tsc.Complete();
							break;
						#endregion
						#region ImportPostsDivisionProcess
						// Unlike the other cases, this one always reads the DORDEREL folder under
						// ACDictionariesFolder and ignores process.Object.
						case "ImportPostsDivisionProcess":

							var divisions = BaseObjectStorage<string, DIVISION>.Create(DIVISION.siaCode);
							// Maps division code to division name. It is filled from the kod rows
							// whose p_1 is 'a'.
							Hashtable htSp = new Hashtable();

							using (OleDbConnection dbc = Provider<VfpProvider, OleDbConnection, OleDbCommand, OleDbDataReader>.CreateConnection(ImportConfiguration.ACDictionariesFolder + @"\DORDEREL"))
							{
								OleDbDataAdapter omq = new OleDbDataAdapter(new OleDbCommand("SELECT p_2, p_3 FROM kod WHERE p_1 = 'a'", dbc));
								dbc.Open();

								using (System.Data.DataTable table = new DataTable())
								{
									omq.Fill(table);
									for (int i = 0; i < table.Rows.Count; i++)
									{

										try
										{
											var key = table.Rows[i].ItemArray[0].ToString();
											var value = table.Rows[i].ItemArray[1].ToString().Trim();
											// Hashtable.Add throws on a key already present, and
											// the empty catch skips that row, so the first name
											// read for a code is kept.
											htSp.Add(key, value);
										}
										catch
										{ }
									}
								}
							}

							using (OleDbConnection dbc = Provider<VfpProvider, OleDbConnection, OleDbCommand, OleDbDataReader>.CreateConnection(ImportConfiguration.ACDictionariesFolder + @"\DORDEREL"))
							{
								// Each row pairs a division code (p_5) with a post code (p_7).
								OleDbDataAdapter omq = new OleDbDataAdapter(new OleDbCommand("SELECT distinct p_5, p_7 FROM talon ORDER BY p_7 WHERE P_2 > 20070101", dbc));
								dbc.Open();
								using (DataTable table = new DataTable())
								{
									omq.Fill(table);
									for (int i = 0; i < table.Rows.Count; i++)
									{
										string code = table.Rows[i].ItemArray[0].ToString();
										// Creates and saves a division only for codes not yet in
										// storage, taking its name from htSp. Because the new
										// division is added to divisions, a repeated code in later
										// rows is skipped.
										if (!divisions.ContainsKey(code))
										{
											DIVISION division = (DIVISION)BaseObject.GetInstance("AKUZ.DIVISION", true);
											division.Name.Value = htSp[code].ToString();
											division.Code.Value = code;
											division.Branch = LocalConfiguration.Branch;
											division.DivisionType = _baseEnumHolder.Get<BaseEnumHolder>()["DivisionType", 1];
											division.Save();
											divisions.Add(division);
										}
									}
									// Inserts posts keyed by P_7 and links each one to the
									// division found by its P_5 code.
									CustomInsertImport<int, POST> importPost1 = new CustomInsertImport<int, POST>(table, new LinkItem(POST.siaCode, "P_7"));
									importPost1.Add(new ParentLinkItem<string, DIVISION>(RESOURCE.sipDivision, "P_5", divisions));
									importPost1.Import(collector);
								}
							}
							tsc.Complete();
							break;
						#endregion
						#region ImportMedicalServicesProcess

						case "ImportMedicalServicesProcess":
							{
								//При дефолтном пути к папке с dbf - берем стандартный путь из конфиг. файла
								DataTable servicesTable = Provider<DbfProvider, OdbcConnection, OdbcCommand, OdbcDataReader>.GetTable(((((string)process.Object) ?? ImportConfiguration.ACDictionariesFolder) + @"\DORDEREL"), "S_DMER.dbf");

								var rows = servicesTable.Select("Kod Like 'X%'");
								// Clone copies only the schema, so servicesTableImport starts
								// empty and is refilled for each code prefix.
								DataTable servicesTableImport = servicesTable.Clone();
								foreach (DataRow row in rows)
								{
									servicesTableImport.ImportRow(row);
								}

								// Codes starting with X become RESEARCH objects, U89 becomes
								// DENTIST_SERVICE, and H becomes PROCEDURE. Rows with any other
								// prefix are not imported.
								RefreshImport<string, RESEARCH> importResearch = new RefreshImport<string, RESEARCH>(servicesTableImport, new LinkItem(MEDICAL_SERVICE.siaCode, "KOD"));
								importResearch.Add(new LinkItem(MEDICAL_SERVICE.siaName, "NAIM"));
								importResearch.Add(new LinkItem(MEDICAL_SERVICE.siaNameFull, "NAIM_P"));
								importResearch.Add(new ProfileLinkItem(MEDICAL_SERVICE.sichProfile, "V_D"));
								importResearch.Import(collector);

								rows = servicesTable.Select("Kod Like 'U89%'");
								// Clear empties the reused table before the next prefix, so the
								// rows for one service type are not imported again as the next
								// type.
								servicesTableImport.Clear();
								foreach (DataRow row in rows)
								{
									servicesTableImport.ImportRow(row);
								}
								RefreshImport<string, DENTIST_SERVICE> importDentist = new RefreshImport<string, DENTIST_SERVICE>(servicesTableImport, new LinkItem(MEDICAL_SERVICE.siaCode, "KOD"));
								importDentist.Add(new LinkItem(MEDICAL_SERVICE.siaName, "NAIM"));
								importDentist.Add(new LinkItem(MEDICAL_SERVICE.siaNameFull, "NAIM_P"));
								importDentist.Add(new ProfileLinkItem(MEDICAL_SERVICE.sichProfile, "V_D"));
								importDentist.Import(collector);

								rows = servicesTable.Select("Kod Like 'H%'");
								servicesTableImport.Clear();
								foreach (DataRow row in rows)
								{
									servicesTableImport.ImportRow(row);
								}
								RefreshImport<string, PROCEDURE> importProcedure = new RefreshImport<string, PROCEDURE>(servicesTableImport, new LinkItem(MEDICAL_SERVICE.siaCode, "KOD"));
								importProcedure.Add(new LinkItem(MEDICAL_SERVICE.siaName, "NAIM"));
								// For procedures the full name is read from NAIM as well, so it
								// always equals the short name.
								importProcedure.Add(new LinkItem(MEDICAL_SERVICE.siaNameFull, "NAIM"));
								importProcedure.Add(new ProfileLinkItem(MEDICAL_SERVICE.sichProfile, "V_D"));
								importProcedure.Import(collector);

								tsc.Complete();
							}
							break;
						#endregion
						default:
							base.Prepare(process, processOutput); break;
					}
					// Runs for every case, including the base fallback.
					processOutput[process] = collector;
				}
				finally { Set(processName); }
			}
		}

		#region Nested classes

		/// <summary>
		/// Turns a contingent's DV column into a profile number.
		/// </summary>
		private class ContingentProfileLinkItem : LinkItem
		{
			#region Constructors

			public ContingentProfileLinkItem(StepString step, object column)
				: base(step, column)
			{ }

			#endregion

			#region Methods

			/// <summary>
			/// "в" returns 1 and "д" returns 2. An empty value, any other text, or a non-string
			/// cell such as DBNull returns 3.
			/// </summary>
			public override object GetValue(DataRow row)
			{
				int profile = 3;
				string value = row[(int)Column] as string;
				if (value != null && value.Length > 0)
				{
					if (value == "в")
						profile = 1;
					else if (value == "д")
						profile = 2;
				}
				return profile;
			}
			#endregion
		}

		/// <summary>
		/// Turns the first digit of a post type code into a PostTypeGroup enum value taken from the
		/// BaseEnumHolder.
		/// </summary>
		private class PostTypeGroupLinkItem : LinkItem
		{
			private ComponentInfo _baseEnumHolder;

			#region Constructors
			public PostTypeGroupLinkItem(StepString step, object column, ComponentInfo _baseEnumHolder)
			: base(step, column)
			{
				this._baseEnumHolder = _baseEnumHolder;
			}

			#endregion

			#region Methods

			/// <summary>
			/// For PRVD "21", Substring(0, 1) gives "2", which is converted to 2 and looked up as
			/// PostTypeGroup 2. An empty code returns null. If the enum is not found, the method
			/// throws, naming the first character. A first character that is not a digit makes
			/// Convert.ToInt32 throw.
			/// </summary>
			public override object GetValue(DataRow row)
			{
				string value = row[(int)Column].ToString();
				if (value.Length > 0)
				{
					ENUMS postTypeGroup = _baseEnumHolder.Get<BaseEnumHolder>()["PostTypeGroup", Convert.ToInt32(value.Substring(0, 1))] as ENUMS;
					if (postTypeGroup == null)
						throw new Exception("Не найдена группа должностей с кодом '" + value[0] + "'.");
					return postTypeGroup;
				}
				else
					return null;
			}
			#endregion
		}

		/// <summary>
		/// Gives every post the same division and ignores the row's value.
		/// </summary>
		private class SpecialitPostDivisionLinkItem : LinkItem
		{
			#region Constructors
			/// <summary>
			/// Cached on the first GetValue call and reused for the life of this link item.
			/// </summary>
			DIVISION division;
			public SpecialitPostDivisionLinkItem(StepString step, object column)
				:base(step,column)
			{ }

			#endregion

			#region Methods

			public override object GetValue(DataRow row)
			{
				// Looks for a division named "Временное". If none exists, it creates and saves one
				// with code "000" and the local branch, so later calls and later runs find it
				// again.
				if (division == null)
				{
					Query q = new Query("AKUZ.DIVISION");

					q.Condition = new Criterion(DIVISION.siaName, new ConstOperand("Временное"));
					QueryResult qr = q.Run();
					if (qr.Count != 0)
					{
						division = (DIVISION)qr[0];
					}
					else
					{
						division = (DIVISION)BaseObject.GetInstance("AKUZ.DIVISION", true);
						division.Name.Value = "Временное";
						division.Code.Value = "000";
						division.Branch = LocalConfiguration.Branch;
						division.Save();
					}
				}
				return division;
			}
			#endregion
		}

		/// <summary>
		/// Maps the V_D column of medical services to a profile number.
		/// </summary>
		private class ProfileLinkItem : LinkItem
		{
			#region Constructors

			public ProfileLinkItem(StepString step, object column)
				: base(step, column)
			{ }

			#endregion

			#region Methods

			/// <summary>
			/// Compares the cell text exactly: "v" returns 1 and "d" returns 2. "o", an empty cell
			/// or any other text returns 3.
			/// </summary>
			public override object GetValue(DataRow row)
			{
				switch (row[(int)Column].ToString())
				{
					case "v":
						return 1;
					case "d":
						return 2;
					case "o":
					default:
						return 3;
				}
			}
			#endregion
		}

		#endregion
		#endregion
	}
}
