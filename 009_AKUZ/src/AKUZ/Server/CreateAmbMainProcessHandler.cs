/*
 * Runs a family of named server processes over an ambulatory register header (AMBMAIN), its rows
 * (AMBREE) and their child service, SOP and TF records. The processes build or rebuild rows from
 * the contract's warranty program, renumber rows, import a DBF reply packed with arj32, and export
 * DBF files for payment or a query DBF. Prepare is the single entry point. It takes the object by
 * its runtime type, acquires a per-LPU lock through WaitOne, dispatches on process.Name, and
 * releases the lock with Set in its outer finally. Results go into processOutput, keyed by the
 * process or by string keys. The external archivers arj32.exe and 7za.exe run from the assembly's
 * folder inside a per-call temporary directory through ExecProcess.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PriteTra.Processes;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Description;
using System.Collections;
using AKUZ.Entities;
using System.IO;
using System.Reflection;
using PriteTra.Server.IO;
using VCLib.Crypto;
using System.Data;
using PriteTra.Attributes;
using System.Threading;
using VCLib.Extensions.BaseObject;
using VCLib.Extensions.Ado;
using VCLib.Attributes.Functions;
using VCLib.DBF;
using PriteTra.Expression;
using PriteTra.SDProcessing.ActiveProcesses;
using VCLib.Server;
using VCLib.Server.IO;
using VCLib.Entities;
using VCLib.Extensions.XML;
using VCLib.Common.Tools;
using PriteTra.Server.Holders;
using PriteTra.Server.IO.Smev.Entities;
using PriteTra.Expression.Functions;
using VCLib.Attributes;
using PriteTra.Entities;
using VCLib.SDProcessing;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server { 
	/// <summary>
	/// Handler for seven process names. GetProcessKeys registers them, and Prepare branches on the
	/// same strings. The static lock table is shared by every instance of this handler.
	/// </summary>
	internal class CreateAmbMainProcessHandler : BaseHandler {
		/// <summary>
		/// Reply import writes this value into CONT for rows whose TYPECONT is 4. The recalc path
		/// at 1044 writes the same value as a literal.
		/// </summary>
		private const int TFOMS_REE_CODE = 15;

        /// <summary>
        /// Maps a lock key (the LPU primary key as a string) to its event and current holder info.
        /// It is static, so it is shared across handler instances and threads. Every access to the
        /// table itself is inside lock(autoResetEvents). Once WaitOne adds an entry, later calls
        /// with the same key reuse it.
        /// </summary>
        private static SortedList<string, LockAddInfo> autoResetEvents = new SortedList<string, LockAddInfo>();


        #region context

		/// <summary>
		/// Set in Initialize and passed to MakeAmbMainHelper.CreateAmbRees, so Initialize must run
		/// before a create or recalc process is prepared.
		/// </summary>
		ComponentInfo _policyAtHospitalHolder;

		public override void Initialize(ComponentInfo info) {
			base.Initialize(info);
			
			_policyAtHospitalHolder = info.Provider.GetComponentInfo(PolicyAtHospitalHolder.Key);
		}
		

		#endregion


		#region service

		/// <summary>
		/// Adds this handler's names to the base list. A new name added here also needs a matching
		/// branch in Prepare; otherwise Prepare only takes and releases the lock.
		/// CreateAmbMainProcess and CreateAmbMainProcessRecalc share one branch.
		/// </summary>
		public override List<PriteTra.Common.ProcessKey> GetProcessKeys() {
			List<PriteTra.Common.ProcessKey> list = base.GetProcessKeys();
			list.Add(new PriteTra.Common.ProcessKey("CreateAmbMainProcessRecalc"));
            list.Add(new PriteTra.Common.ProcessKey("CreateAmbMainProcess"));
            list.Add(new PriteTra.Common.ProcessKey("ChangeAmbreeAcc"));
			list.Add(new PriteTra.Common.ProcessKey("ExportAmbMainToFomsProcess"));
			list.Add(new PriteTra.Common.ProcessKey("ImportAmbMainFromFomsProcess"));
			list.Add(new PriteTra.Common.ProcessKey("ExportAmbMainForPaymentProcess"));
            list.Add(new PriteTra.Common.ProcessKey("AmbMainSaveProcess"));
			return list;
		}
		
		
		/// <summary>
		/// Executes the named process synchronously while holding the LPU lock. Some branches queue
		/// kernel updates on the incoming process, for example the import and ChangeAmbreeAcc
		/// branches. Others run their own BLANK_PROCESS immediately, for example the save and
		/// create branches. The export branches only write file bytes to processOutput.
		/// </summary>
		public override void Prepare(Process process, ProcessOutput processOutput) {
			AMBMAIN ambMain = null;
			AMBREE ambRee = null;
			AMBSER ambSer = null;

			// At most one of the three locals is set, and the others stay null. Branches that read
			// ambMain rely on the process object being an AMBMAIN. ChangeAmbreeAcc checks ambRee
			// itself. The create branch accepts any of the three types.
			if (process.Object is AMBMAIN) {
				ambMain = (AMBMAIN)process.Object;                
			}
			else if (process.Object is AMBREE) {
				ambRee = (AMBREE)process.Object;
			}
			else if (process.Object is AMBSER) {
				ambSer = (AMBSER)process.Object;
			}

			// The key is the LPU, not the register, so every process handled here for the same LPU
			// is serialized, whichever register it targets.
			string sKey = ((BaseObject)LocalConfiguration.LpuMain).PrimaryKey.ToString();

			LockAddInfo wProc;
			// WaitOne returns null once the lock is acquired within 30 seconds. On timeout it
			// returns the entry, whose ProcName and UserName describe the current holder, and the
			// abort message reports them.
			if ((wProc = WaitOne(sKey, process.Name)) != null) {
				process.Abort("Выполнение операции невозможно, поскольку данный реестр переформируется, или по нему осуществляется выгрузка!" + Environment.NewLine +
				"Выполняемый процесс: " + wProc.ProcName + Environment.NewLine +
				"Пользователь: " + wProc.UserName);
			}

			try {
				// Renumbers rows of the register's year. ReeNumber is set to newVal on every row
				// matching the old grouping value oldNum, and all updates are run together in a
				// separate process.
				if (process.Name == "AmbMainSaveProcess") {
                    int newVal = (int)process.GetParameterValue("newVal");
                    string oldNum = (string)process.GetParameterValue("oldNum");
					bool isReeCode = (bool)process.GetParameterValue("isReeCode");
					
						Process p = new Process("BLANK_PROCESS");
						// The year window runs from January 1 to December 31 of MakeDate's year
						// and is applied to the row's register date through the AmbMain path.
						DateTime bDt = new DateTime(ambMain.MakeDate.Year, 1, 1);
						DateTime eDt = new DateTime(ambMain.MakeDate.Year, 12, 31);

						PriteTra.Expression.Criteria ambMainCrit = new PriteTra.Expression.Criteria();
						ambMainCrit.Add(new Criterion(new Path(AMBREE.sipAmbMain), new BaseObjectOperand(ambMain)));
						ambMainCrit.Add(new Criterion(new Path(AMBREE.sipAmbMain, AMBMAIN.siaMakeDate), new ConstOperand(new DateTime[] { bDt, eDt }), CriterionOperator.Between));
                        // isReeCode selects the matching field. When true, oldNum is an old
                        // ReeNumber. When false, oldNum is a TYPECONT value or an "smo"-tagged
                        // CONT value. An empty oldNum matches rows where that field is null.
                        if (isReeCode) {
                            if (String.IsNullOrEmpty(oldNum)) {
                                ambMainCrit.Add(new Criterion(new Path(AMBREE.siaReeNumber), new ConstOperand(null)));
							}
                            else {
                                ambMainCrit.Add(new Criterion(new Path(AMBREE.siaReeNumber), new ConstOperand(int.Parse(oldNum))));
							}
						}
                        else {
                            if (String.IsNullOrEmpty(oldNum)) {
								ambMainCrit.Add(new Criterion(new Path(AMBREE.siaTYPECONT), new ConstOperand(null)));
							}
                            else {
                                // The number is read from index 3 onward. For example, "smo12"
                                // gives Substring(3, 2) = "12" and matches CONT = 12, while "4"
                                // without the tag matches TYPECONT = 4. A non-numeric remainder
                                // makes int.Parse throw.
                                if (oldNum.IndexOf("smo") != -1) {
									ambMainCrit.Add(new Criterion(new Path(AMBREE.siaCONT), new ConstOperand(int.Parse(oldNum.Substring(3, oldNum.Length - 3)))));
								}
								else {
									ambMainCrit.Add(new Criterion(new Path(AMBREE.siaTYPECONT), new ConstOperand(int.Parse(oldNum))));		
								}
							}
						}
						PriteTra.Expression.Query ambRees = new PriteTra.Expression.Query(AMBREE._Entity, ambMainCrit);						
						// Reads in this handler generally use ReadUncommitted, so they can see
						// uncommitted rows written by other transactions.
						ambRees.IsolationLevel = IsolationLevel.ReadUncommitted;

						foreach (AMBREE ree in ambRees.Run()) {
                            // Each matched row gets the same newVal. Updates are only collected in
                            // p; the database changes when p.Run executes them after
                            // GetTransactionProcess(false).
                            ree.ReeNumber.Value = newVal;							
							p.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(ree));
						}					

						p.GetTransactionProcess(false);
						p.Run();					
				}
				else if (process.Name == "ImportAmbMainFromFomsProcess") {
					byte[] bytes = (byte[])process.GetParameterValue("bytes");
					int num = (int)process.GetParameterValue("num");

					//Проверяем, что все записи не идут с кодом ТФОМС
					PriteTra.Expression.Criteria notTfomsAmbMainCrit = new PriteTra.Expression.Criteria();
					notTfomsAmbMainCrit.Add(new Criterion(new Path(AMBREE.sipAmbMain), new BaseObjectOperand(ambMain)));
					notTfomsAmbMainCrit.Add(new Criterion(new Path(AMBREE.siaTYPECONT), new ConstOperand(null), true));

					// Only these attributes are loaded on the rows. The matching and renumbering
					// below read exactly these, so any further attribute used later must be added
					// here too.
					Query notTfomsAmbMainRees = new Query(AMBREE._Entity, notTfomsAmbMainCrit);
					notTfomsAmbMainRees.ReturnAttributes.Add(new Path(AMBREE.siaTYPECONT));
					notTfomsAmbMainRees.ReturnAttributes.Add(new Path(AMBREE.siaSCARD));
					notTfomsAmbMainRees.ReturnAttributes.Add(new Path(AMBREE.siaSmo));
					notTfomsAmbMainRees.ReturnAttributes.Add(new Path(AMBREE.siaGsmk));
					notTfomsAmbMainRees.ReturnAttributes.Add(new Path(AMBREE.siaLastVisitDate));
					notTfomsAmbMainRees.ReturnAttributes.Add(new Path(AMBREE.siaFirstVisitDate));
					notTfomsAmbMainRees.ReturnAttributes.Add(new Path(AMBREE.sipAmbMain, AMBMAIN.siaRdtMax));
                    notTfomsAmbMainRees.ReturnAttributes.Add(new Path(AMBREE.siaReeNumber));
					notTfomsAmbMainRees.IsolationLevel = IsolationLevel.ReadUncommitted;
					QueryResult notTfomsAmbMainRseult = notTfomsAmbMainRees.Run();
					
					// No rows means nothing to update, so the method returns before any temporary
					// files are created.
					if (notTfomsAmbMainRseult.Count == 0) {
						//Ошибка - запись уже загружалась в ТОМС, получать ничего не нужно!
						return;
					}

					// Each call gets its own GUID-named directory under the system temp path, so
					// concurrent runs do not clash over file names. The finally at 318 removes it.
					String path = System.IO.Path.GetTempPath();
					string guid = Guid.NewGuid().ToString();
					String patch = System.IO.Path.Combine(path, guid);
					Directory.CreateDirectory(patch);

					guid = Guid.NewGuid().ToString();
					string fn = guid + ".arj";
					// The uploaded bytes are stored under a random .arj name. "x -y" then extracts
					// them into the same directory, where the reply must appear as replySMO.dbf.
					File.WriteAllBytes(System.IO.Path.Combine(patch, fn), bytes);

					string workDir = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "arj32.exe");
					string args = "x -y " + fn;
					string filePath = System.IO.Path.Combine(patch, "replySMO.dbf");

					try {
						ExecProcess(patch, workDir, args, process);
						if (System.IO.File.Exists(filePath)) {
							using (DBFReader r = new DBFReader(filePath)) {
								// With zero records the loop is skipped. The code falls through to
								// Close and return, and no updates are queued.
								if (r.RecordCount > 0) {
									
									// The register date of the first loaded row sets the year used
									// to collect row numbers already taken in other registers.
									DateTime rdtMax = ((AMBREE)notTfomsAmbMainRseult[0]).AmbMain.RdtMax.Date;

									//Проверка, что в больнице нет других реестров за этот год, в которых есть выгруженная запись
									PriteTra.Expression.Criteria tfomsAmbReeCrit = new PriteTra.Expression.Criteria();
									// This selects rows of other registers of the same LPU whose
									// RdtMax is in [January 1 of that year, January 1 of the next
									// year) and whose ReeNumber is at least num. Grouping by
									// ReeNumber yields each used number once.
									tfomsAmbReeCrit.Add(new Criterion(new Path(AMBREE.sipAmbMain), new BaseObjectOperand(ambMain), true));
									tfomsAmbReeCrit.Add(new Criterion(new Path(AMBREE.sipAmbMain, AMBMAIN.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
									tfomsAmbReeCrit.Add(new Criterion(new Path(AMBREE.sipAmbMain, AMBMAIN.siaRdtMax), new ConstOperand(new DateTime(rdtMax.Year, 1, 1)), CriterionOperator.GreaterOrEqual));
									tfomsAmbReeCrit.Add(new Criterion(new Path(AMBREE.sipAmbMain, AMBMAIN.siaRdtMax), new ConstOperand(new DateTime(rdtMax.Year, 1, 1).AddYears(1)), CriterionOperator.Less));
                                    tfomsAmbReeCrit.Add(new Criterion(new Path(AMBREE.siaReeNumber), new ConstOperand(num), CriterionOperator.GreaterOrEqual));

                                    QueryValue reeNums = new QueryValue();
                                    reeNums.EntityName = AMBREE._Entity;
                                    reeNums.Condition = tfomsAmbReeCrit;
                                    LexemList gr = new LexemList();
                                    gr.Add(new Path(AMBREE.siaReeNumber));
                                    reeNums.GroupBy = gr;
                                    LexemList value = new LexemList();
                                    value.Add(new Path(AMBREE.siaReeNumber));
                                    reeNums.Value = value;
									reeNums.IsolationLevel = IsolationLevel.ReadUncommitted;
									
									QueryValueResult tfomsAmbReeRseult = reeNums.Run();
									
									// Used as a set of taken numbers. Because the grouping makes
									// numbers distinct, Add does not meet a duplicate key.
									Dictionary<int, object> nums = new Dictionary<int, object>();

									foreach (object[] ooo in tfomsAmbReeRseult) {
										nums.Add((int)ooo[0],null);
									}

									// Each reply record supplies DBEGIN, DEND, SCARD and SMO. A
									// missing column raises IndexOutOfRangeException, which is
									// turned into an exception naming the field, so the whole
									// import stops.
									while (r.Read()) {
										DateTime rdt = DateTime.MinValue;
										try {
											rdt = (DateTime)r["DBEGIN"];
										}
										catch (IndexOutOfRangeException ex) { NotFieldFoundException("DBEGIN"); }

										DateTime rdt_e = DateTime.MinValue;
										try {
											rdt_e = (DateTime)r["DEND"];
										}
										catch (IndexOutOfRangeException ex) { NotFieldFoundException("DEND"); }

										decimal scard = 0;
										try {
											scard = (decimal)r["SCARD"];
										}
										catch (IndexOutOfRangeException ex) { NotFieldFoundException("SCARD"); }


										int cont = 0;
										try {
											// SMO is stored as a DBF numeric and arrives as
											// decimal, so it is cast to decimal first and then
											// converted to int.
											cont = Convert.ToInt32((decimal)r["SMO"]);
										}
										catch (IndexOutOfRangeException ex) { NotFieldFoundException("SMO"); }

										// A row matches a reply record when TYPECONT is not 4, the
										// policy number is equal, and both visit dates equal
										// DBEGIN and DEND. These are the same three values the
										// export at 743 writes to querySMO.dbf.
										var aee = from ree in notTfomsAmbMainRseult.Cast<AMBREE>()
												  where ree.TYPECONT.Value != 4 && ree.SCARD.Value == scard &&									  
														ree.FirstVisitDate.Date == rdt &&
														ree.LastVisitDate.Date == rdt_e
												  select ree;

										// For each matching row, Err becomes 0 when the row's own
										// Gsmk equals the reply SMO and 1 otherwise. CONT takes
										// the reply SMO in both cases, and that edit is what the
										// second pass at 274 checks.
										if (aee.Count() > 0) {
											foreach (AMBREE ree in aee) {
												if (ree.Gsmk.Value == cont) {
													ree.Err.Value = 0;
												}
												else {
													ree.Err.Value = 1;
												}
												ree.CONT.Value = cont;
											}
										}
										else {				
											// An unmatched reply record abandons the whole import,
											// so no updates are queued. The finally still deletes
											// the temporary files.
											throw new Exception("Полис № " + scard.ToString() +
														" на даты DBEGIN: " + rdt.ToShortDateString() + 
														" DEND: " + rdt_e.ToShortDateString() + 
														Environment.NewLine + "Не найден в реестре!" + Environment.NewLine + 
														"Вы загрузили не тот reply!");
										}
									}

									DateTime dt = LocalConfiguration.GetDateTime();
									DateTime dt1 = dt.Date;
									
									// Second pass over all loaded rows. A row left untouched by
									// the reply gets Err 2 and CONT = Gsmk, and the process aborts
									// if Gsmk is null. Every row other than TYPECONT 4 becomes
									// TYPECONT 2. TYPECONT 4 rows get CONT TFOMS_REE_CODE. Every
									// row gets today's server date as TIMEDIVIDE.
									foreach (AMBREE ree in notTfomsAmbMainRseult) {
										if (ree.TYPECONT.Value != 4) {
											if (!ree.CONT.WasEdited) {
												if (ree.Gsmk.IsNull) {
													process.Abort("Поле Gsmk пустое.");
												}
												ree.Err.Value = 2;
												ree.CONT.Value = ree.Gsmk.Value;
											}
											ree.TYPECONT.Value = 2;
										}
										else {
											ree.CONT.Value = TFOMS_REE_CODE;
										}
										ree.TIMEDIVIDE.Value = dt1;
									}

									Dictionary<long, int> repls = new Dictionary<long, int>();

									// Sorting by TYPECONT then CONT fixes which pair receives the
									// lowest free number. The pairs are numbered in ascending
									// order.
									notTfomsAmbMainRseult.Sort(new PathsList(new Path[] { new Path(AMBREE.siaTYPECONT), new Path(AMBREE.siaCONT) }));

									foreach (AMBREE ree in notTfomsAmbMainRseult) {
                                        // Packs the pair into one long key, with TYPECONT shifted
                                        // into the high 32 bits and XORed with CONT. For example,
                                        // TYPECONT 2 and CONT 15 give 8589934592 ^ 15 =
                                        // 8589934607.
                                        long typecont = (long)(((long)ree.TYPECONT.Value << 32) ^ ree.CONT.Value);
										int reeN;
                                        if (repls.TryGetValue(typecont, out reeN)) {
                                            ree.ReeNumber.Value = reeN;
                                        }
										else {
                                            // The first row of a new pair takes the lowest number,
                                            // starting at num, that is not in nums. For example,
                                            // with num = 5 and nums = {5, 6}, the pair gets 7, and
                                            // the next new pair tries 8. Later rows with the same
                                            // pair reuse the stored number.
                                            while (nums.ContainsKey(num)) {
                                                num++;
                                            }
                                            ree.ReeNumber.Value = num;
                                            repls.Add(typecont, num);
                                            num++;
                                        }
										// Queued on the caller's process, not run here. The
										// renumbering takes effect when that process executes.
										process.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(ree));
									}
								}
								r.Close();
								return;
							}
						}
						else {
							// The archive extracted without error but did not contain
							// replySMO.dbf.
							throw new Exception("Файл ответа не распакован или не содержится в архиве");
						}
					}
					finally {
						//Подчистка всех временных файлов
						foreach (string f in Directory.GetFiles(patch)) {
							// Only files are removed, and then the empty directory. A failure to
							// delete the directory is swallowed so that it does not replace the
							// original exception.
							File.Delete(f);
						}
						try {
							Directory.Delete(patch);
						}
						catch { }
					}
				}
				else if (process.Name == "ChangeAmbreeAcc") {
					// Accs carries three values in fixed order: [0] ReeNumber, [1] TYPECONT, [2]
					// CONT. When the object is not an AMBREE or Accs is null, nothing is queued
					// and the branch ends.
					if (ambRee != null) {
						AMBREE ree = (AMBREE)ambRee.Clone();
						int[] accs = (int[])process.GetParameterValue("Accs");
						if (accs != null) {
                            ree.ReeNumber.Value = accs[0];
							ree.TYPECONT.Value = accs[1];
							ree.CONT.Value = accs[2];
							process.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(ree));
							return;
						}
					}
				}
				else if (process.Name == "ExportAmbMainForPaymentProcess") {
					// Writes four DBF files per value in conts and packs them with arj32. The
					// archives are returned as name-to-bytes pairs, and some of them are zipped
					// into one file unless NoZip is set.
					int[] conts = (int[])process.GetParameterValue("conts");
					bool noZip = (bool)process.GetParameterValue("NoZip");
					// Without conts, a single pass runs with 8888888. The row filter at 605
					// accepts every row for that value.
					if (conts == null) {
						conts = new int[] { 8888888 };
					}

					//Подчищаем плохие записи
					ExecStoredProcedureProcess esp = ExecStoredProcedureProcess.Create("sp_KillEmptyAmbRees", new Hashtable() { { "p1", ambMain.PrimaryKey }, { "p2", 1 } });
					esp.Run();

					//Готовим структуру файлов V11
					List<DBFField> flds1;
					{
						List<DBFField> flds = new List<DBFField>();
						flds.Add(new DBFField("MU", NativeDbType.Numeric, 4));
						flds.Add(new DBFField("ACCNO", NativeDbType.Numeric, 5));
						flds.Add(new DBFField("ACCDT", NativeDbType.Date));
						flds.Add(new DBFField("RDTMAX", NativeDbType.Date));
						flds.Add(new DBFField("SECTN", NativeDbType.Numeric, 4));
						flds.Add(new DBFField("WA", NativeDbType.Numeric, 2));
						flds.Add(new DBFField("TAPNUM", NativeDbType.Numeric, 10));
						flds.Add(new DBFField("AREA", NativeDbType.Numeric, 2));
						flds.Add(new DBFField("TYPEDOC", NativeDbType.Numeric, 2));
						flds.Add(new DBFField("SERIA", NativeDbType.Char, 10));
						flds.Add(new DBFField("SCARD", NativeDbType.Numeric, 16));
						flds.Add(new DBFField("SNAME", NativeDbType.Char, 15));
						flds.Add(new DBFField("FI", NativeDbType.Char, 15));
						flds.Add(new DBFField("SI", NativeDbType.Char, 15));
						flds.Add(new DBFField("BORNDT", NativeDbType.Date));
						flds.Add(new DBFField("SEX", NativeDbType.Numeric, 1));
						flds.Add(new DBFField("EXT", NativeDbType.Numeric, 1));
						flds.Add(new DBFField("TERR", NativeDbType.Numeric, 4));
						flds.Add(new DBFField("WORKST", NativeDbType.Numeric, 2));
						flds.Add(new DBFField("EDUCATION", NativeDbType.Numeric, 1));
						flds.Add(new DBFField("PRGRAMB", NativeDbType.Numeric, 2));
						flds.Add(new DBFField("INV", NativeDbType.Char, 1));
						flds.Add(new DBFField("INVST", NativeDbType.Numeric, 1));
						flds.Add(new DBFField("INVDT", NativeDbType.Date));
						flds.Add(new DBFField("HEALTHGR", NativeDbType.Numeric, 1));
						flds.Add(new DBFField("MKB", NativeDbType.Char, 6));
						flds.Add(new DBFField("HAR", NativeDbType.Numeric, 1));
						flds.Add(new DBFField("DSPST", NativeDbType.Numeric, 1));
						flds.Add(new DBFField("DSPOUT", NativeDbType.Numeric, 1));
						flds.Add(new DBFField("TYPEHOSP", NativeDbType.Numeric, 1));
						flds.Add(new DBFField("REABIL", NativeDbType.Numeric, 1));
						flds.Add(new DBFField("HOSPBEGDT", NativeDbType.Date));
						flds.Add(new DBFField("HOSPENDDT", NativeDbType.Date));
						flds.Add(new DBFField("OBR", NativeDbType.Numeric, 2));
						flds.Add(new DBFField("TYPETRAVM", NativeDbType.Numeric, 2));
						flds.Add(new DBFField("TYPEEND", NativeDbType.Numeric, 1));
						flds.Add(new DBFField("ADDRESS", NativeDbType.Char, 60));
						flds.Add(new DBFField("TAPDT", NativeDbType.Date));
						flds.Add(new DBFField("TYPETAP", NativeDbType.Numeric, 1));
						flds.Add(new DBFField("LISTAIM", NativeDbType.Numeric, 1));
						flds.Add(new DBFField("SNILS", NativeDbType.Numeric, 11));
						flds.Add(new DBFField("SIGNREO", NativeDbType.Numeric, 1));
                        flds.Add(new DBFField("TIMEDIVIDE", NativeDbType.Date));
						flds.Add(new DBFField("TYPECONT", NativeDbType.Numeric, 2));
						flds.Add(new DBFField("CONT", NativeDbType.Numeric, 4));
						flds1 = flds;
					}

					//Готовим структуру файлов V10
					List<DBFField> flds2;
					{
						List<DBFField> flds = new List<DBFField>();
						flds.Add(new DBFField("MU", NativeDbType.Numeric, 4));
						flds.Add(new DBFField("SECTN", NativeDbType.Numeric, 4));
						flds.Add(new DBFField("WA", NativeDbType.Numeric, 2));
						flds.Add(new DBFField("TAPNUM", NativeDbType.Numeric, 10));
						flds.Add(new DBFField("MKB", NativeDbType.Char, 6));
						flds.Add(new DBFField("HAR", NativeDbType.Numeric, 1));
						flds.Add(new DBFField("DSPST", NativeDbType.Numeric, 1));
						flds.Add(new DBFField("DSPOUT", NativeDbType.Numeric, 1));
						flds.Add(new DBFField("TYPEHOSP", NativeDbType.Numeric, 1));
						flds.Add(new DBFField("REABIL", NativeDbType.Numeric, 1));
						flds2 = flds;
					}

					//Готовим структуру файлов HE
					List<DBFField> flds3;
					{
						List<DBFField> flds = new List<DBFField>();
						flds.Add(new DBFField("MU", NativeDbType.Numeric, 4));
						flds.Add(new DBFField("SECTN", NativeDbType.Numeric, 4));
						flds.Add(new DBFField("WA", NativeDbType.Numeric, 2));
						flds.Add(new DBFField("TAPNUM", NativeDbType.Numeric, 10));
						flds.Add(new DBFField("SMKNAME", NativeDbType.Char, 250));
						flds.Add(new DBFField("OGRNSMO", NativeDbType.Char, 15));
						flds.Add(new DBFField("RTERR", NativeDbType.Numeric, 4));
						flds.Add(new DBFField("SDBEGIN", NativeDbType.Date));
						flds.Add(new DBFField("SDEND", NativeDbType.Date));
						flds.Add(new DBFField("TYPEDOCPER", NativeDbType.Numeric, 2));
						flds.Add(new DBFField("DOCSER", NativeDbType.Char, 9));
						flds.Add(new DBFField("DOCNUM", NativeDbType.Char, 8));
						flds.Add(new DBFField("ORGNAME", NativeDbType.Char, 150));
						flds.Add(new DBFField("REPST", NativeDbType.Numeric, 1));
						flds.Add(new DBFField("PSNAME", NativeDbType.Char, 40));
						flds.Add(new DBFField("PFI", NativeDbType.Char, 40));
						flds.Add(new DBFField("PSI", NativeDbType.Char, 40));
						flds.Add(new DBFField("TYPESTREET", NativeDbType.Numeric, 2));
						flds.Add(new DBFField("TOWNSHIP", NativeDbType.Char, 40));
						flds.Add(new DBFField("CITY", NativeDbType.Char, 40));
						flds.Add(new DBFField("STREET", NativeDbType.Char, 40));
						flds.Add(new DBFField("HOUSE", NativeDbType.Char, 5));
						flds.Add(new DBFField("BUILDING", NativeDbType.Char, 5));
						flds.Add(new DBFField("APART", NativeDbType.Char, 5));
						flds3 = flds;
					}

					//Готовим структуру файлов PD11
					List<DBFField> flds4;
					{
						List<DBFField> flds = new List<DBFField>();
						flds.Add(new DBFField("MU", NativeDbType.Numeric, 4));
						flds.Add(new DBFField("SECTN", NativeDbType.Numeric, 4));
						flds.Add(new DBFField("WA", NativeDbType.Numeric, 2));
						flds.Add(new DBFField("TAPNUM", NativeDbType.Numeric, 10));

						flds.Add(new DBFField("SERVDT", NativeDbType.Date));
						flds.Add(new DBFField("SERV", NativeDbType.Numeric, 4));
						flds.Add(new DBFField("ASPEC", NativeDbType.Numeric, 3));
						flds.Add(new DBFField("AGENT", NativeDbType.Numeric, 4));
						flds.Add(new DBFField("TPRICE", NativeDbType.Numeric, 10, 2));
						flds.Add(new DBFField("SUMPRICE", NativeDbType.Numeric, 10, 2));
						flds.Add(new DBFField("PREGTIME", NativeDbType.Numeric, 2));
						flds.Add(new DBFField("SERCOUNT", NativeDbType.Numeric, 5));
						flds.Add(new DBFField("NSER", NativeDbType.Numeric, 3));
						flds4 = flds;
					}

					string path = System.IO.Path.GetTempPath();
					string patch = System.IO.Path.Combine(path, Guid.NewGuid().ToString());
					Directory.CreateDirectory(patch);
					try {
						// The same four file names are reused on every cont pass. Each pass
						// deletes them first, so the new writers start from empty files.
						string[] files = new string[] { System.IO.Path.Combine(patch, "b_AKUZ.AMBREE.DBF"), 
														System.IO.Path.Combine(patch, "b_AKUZ.AMBSOP.DBF"),
														System.IO.Path.Combine(patch, "b_AKUZ.AMBTF.DBF"), 
														System.IO.Path.Combine(patch, "b_AKUZ.AMBSER.DBF") };
						
						List<String> filesToPack = new List<string>();
						Dictionary<String, byte[]> outRes = new Dictionary<string, byte[]>();

						string exeDir = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

						// The LPU code goes into archive file names as a number, and Int32.Parse
						// throws if the code is not numeric.
						int smo = Int32.Parse(LocalConfiguration.LpuMain.Code.Value);

						foreach (int cont in conts) {
							foreach (string f in files) {
								if (File.Exists(f)) {
									File.Delete(f);
								}
							}

							DBFWriter writerRee;
							DBFWriter writerSop;
							DBFWriter writerTf;
							DBFWriter writerSers;

							using (writerRee = new DBFWriter(files[0])) {

								using (writerSop = new DBFWriter(files[1])) {

									using (writerTf = new DBFWriter(files[2])) {
										using (writerSers = new DBFWriter(files[3])) {

											writerRee.LanguageDriver = 0x26;
											writerSop.LanguageDriver = 0x26;
											writerTf.LanguageDriver = 0x26;
											writerSers.LanguageDriver = 0x26;

											//Иначе выкидывает эксепшен
											writerRee.Fields = flds1.ToArray();
											writerSop.Fields = flds2.ToArray();
											writerTf.Fields = flds3.ToArray();
											writerSers.Fields = flds4.ToArray();

											// The array names differ from what they hold. valsSop
											// carries the AMBREE file row, valsTf carries AMBSOP,
											// valsSer carries AMBTF, and valsSers carries AMBSER.
											// Each array is sized by the writer whose rows it
											// feeds, and the arrays are reused from record to
											// record.
											object[] valsSop = new object[writerRee.Fields.Length];
											object[] valsTf = new object[writerSop.Fields.Length];
											object[] valsSer = new object[writerTf.Fields.Length];
											object[] valsSers = new object[writerSers.Fields.Length];

											Dictionary<string, StepString> strVals = new Dictionary<string, StepString>();
											Dictionary<string, StepString> strVals2 = new Dictionary<string, StepString>();
											Dictionary<string, StepString> strVals3 = new Dictionary<string, StepString>();
											Dictionary<string, StepString> strVals4 = new Dictionary<string, StepString>();
											// Only attributes with all-uppercase names, plus
											// ReeNumber, are exported from the rows. TIMEDIVIDE is
											// left out only on the 8888888 pass, so that column
											// stays empty in that file.
											foreach (IAttributeDescription attr in BaseObject.GetObjectDescription("AKUZ.AMBREE").Attributes.Values) {
												if (attr.Name == attr.Name.ToUpperInvariant() || attr.Name == "ReeNumber") {
													if (attr.Name.ToUpperInvariant() != "TIMEDIVIDE" || cont != 8888888) {
														strVals.Add(attr.Name, new StepString(attr.Name));
													}
												}
											}

											foreach (IAttributeDescription attr in BaseObject.GetObjectDescription("AKUZ.AMBSOP").Attributes.Values) {
												if (attr.Name == attr.Name.ToUpperInvariant()) {
													strVals2.Add(attr.Name, new StepString(attr.Name));
												}
											}

											foreach (IAttributeDescription attr in BaseObject.GetObjectDescription("AKUZ.AMBTF").Attributes.Values) {
												if (attr.Name == attr.Name.ToUpperInvariant()) {
													strVals3.Add(attr.Name, new StepString(attr.Name));
												}
											}
											foreach (IAttributeDescription attr in BaseObject.GetObjectDescription("AKUZ.AMBSER").Attributes.Values) {
												if (attr.Name == attr.Name.ToUpperInvariant()) {
													strVals4.Add(attr.Name, new StepString(attr.Name));
												}
											}

											// One query loads the whole tree. The header
											// attributes are loaded, then each row's attributes
											// under AmbRees, and under each row its services, SOPs
											// and TF record. The writers below then only walk
											// objects already in memory.
											PathsCollection pc = new PathsCollection();
											pc.Add(new Path(AMBMAIN.siaRdtMax));
											pc.Add(new Path(AMBMAIN.siaAccNo));
											pc.Add(new Path(AMBMAIN.siaMakeDate));
											pc.Add(new Path(AMBMAIN.siaMakeTime));
											pc.Add(new Path(AMBMAIN.sipLpuMain, LPU_MAIN.siaCode));

											PathsCollection pcs = pc.GetCollection(AMBMAIN.sicAmbRees);
											foreach (StepString p in strVals.Values) {
												pcs.Add(p);
											}

											PathsCollection pcsSer = pcs.GetCollection(AMBREE.sicAmbSers);
											foreach (StepString p in strVals4.Values) {
												pcsSer.Add(p);
											}

											PathsCollection pcsSop = pcs.GetCollection(AMBREE.sicAmbSops);
											foreach (StepString p in strVals2.Values) {
												pcsSop.Add(p);
											}

											PathsCollection pcsTf = pcs.GetCollection(AMBREE.silAmbTf);
											foreach (StepString p in strVals3.Values) {
												pcsTf.Add(p);
											}

											Query q = new Query(AMBMAIN._Entity, new Criterion(new Path(AMBMAIN.siaAmbMainID), new ConstOperand(ambMain.PrimaryKey)));
											q.ReturnAttributes = pc;
											q.TempTableMode = true;
											q.IsolationLevel = IsolationLevel.ReadUncommitted;
											QueryResult qr = q.Run(true);

											// Exactly one register is expected for the primary
											// key, and any other count aborts.
											if (qr.Count != 1) {
												process.Abort("Указаный счет-реестр не найден в БД.");
											}

											ambMain = (AMBMAIN)qr[0];

											// Column 0 of every file is MU, the LPU code. Row file
											// columns 1 to 3 take the header's AccNo, MakeDate and
											// RdtMax, and the per-row loop starts at column 4.
											valsTf[0] = ambMain.LpuMain.Code.Value;
											valsSop[0] = ambMain.LpuMain.Code.Value;
											valsSer[0] = ambMain.LpuMain.Code.Value;
											valsSers[0] = ambMain.LpuMain.Code.Value;

											valsSop[1] = ambMain.AccNo.Value;
											valsSop[2] = ambMain.MakeDate.Value;
											valsSop[3] = ambMain.RdtMax.Value;

											foreach (AMBREE ree in ambMain.AmbRees) {
												//Условие добавлено, т.к. в случае, если CONT = 5555555 выгружаются
												//записи из РТФФОМС (TYPECONT = 0)
												if (cont == 5555555 && !ree.TYPECONT.IsNull && ree.TYPECONT.Value == 0 || 
													cont == 6666666 && ree.TYPECONT.IsNull || 
													cont == 7777777 && !ree.TYPECONT.IsNull && ree.TYPECONT.Value == 4 ||
													cont == 8888888 || (!ree.CONT.IsNull && ree.CONT.Value == cont && !ree.TYPECONT.IsNull && ree.TYPECONT.Value == 2)) {

													for (int i = 4; i < writerRee.Fields.Length; i++) {
														StepString strVal;
														if (strVals.TryGetValue(writerRee.Fields[i].Name, out strVal)) {
															valsSop[i] = ree.GetAttribute(strVal);
														}
													}
													// For ordinary cont values and for 7777777, the
													// ACCNO column carries the row's ReeNumber instead
													// of the header AccNo.
													if (cont < 5555555 || cont == 7777777) {
														StepString strVal;
														if (strVals.TryGetValue("ReeNumber", out strVal)) {
															valsSop[1] = ree.GetAttribute(strVal);
														}
													}
													writerRee.WriteRecord(valsSop);

													foreach (AMBSER ser in ree.AmbSers) {
														// Child files start at column 1 so that MU set at
														// 593 is kept. A field with no matching attribute
														// keeps its value from earlier records in the same
														// pass.
														for (int i = 1; i < writerSers.Fields.Length; i++) {
															StepString strVal;
															if (strVals4.TryGetValue(writerSers.Fields[i].Name, out strVal)) {
																valsSers[i] = ser.GetAttribute(strVal);
															}
														}
														writerSers.WriteRecord(valsSers);
													}

													foreach (AMBSOP sop in ree.AmbSops) {
														for (int i = 1; i < writerSop.Fields.Length; i++) {
															StepString strVal;
															if (strVals2.TryGetValue(writerSop.Fields[i].Name, out strVal)) {
																valsTf[i] = sop.GetAttribute(strVal);
															}
														}
														writerSop.WriteRecord(valsTf);
													}

													if (ree.AmbTf != null) {
														AMBTF tf = ree.AmbTf;
														for (int i = 1; i < writerTf.Fields.Length; i++) {
															StepString strVal;
															if (strVals3.TryGetValue(writerTf.Fields[i].Name, out strVal)) {
																valsSer[i] = tf.GetAttribute(strVal);
															}
														}
														writerTf.WriteRecord(valsSer);
													}
												}
											}
										}
									}
								}
							}

							// Archive names depend on cont. With smo 123 and cont 45 the name is
							// "01230045.amb". For 8888888 it is "n" + "0123" + two-digit day + one
							// minute digit; minute 7 gives "7" and minute 42 gives Substring(1, 1)
							// = "2". For 7777777 it is "01230f15.amb", and 6666666 uses the header
							// AccNo in place of cont.
							string arj = String.Empty;
							string workDir = System.IO.Path.Combine(exeDir, "arj32.exe");
							//Для разных контингентов формируем соответствующие названия файлов
							if (cont == 8888888) {
								arj = String.Format("n{0:0000}{1:00}{2}", smo, ambMain.MakeDate.Value.Date.Day, (ambMain.MakeTime.Value.Minute).ToString().Length == 1 ? (ambMain.MakeTime.Value.Minute).ToString() : (ambMain.MakeTime.Value.Minute).ToString().Substring(1, 1));
							}
							else if (cont == 7777777) {
								arj = String.Format("{0:0000}0f15", smo);
							}
							else if (cont == 6666666) {
								arj = String.Format("{0:0000}{1:0000}", smo, ambMain.AccNo.Value);
							}
							else if (cont == 5555555) {
								arj = String.Format("not_cassed");
							}
							else {
								arj = String.Format("{0:0000}{1:0000}", smo, cont);
							}

							arj = arj + ".amb";

							// The DBF names are passed without a path because ExecProcess runs
							// arj32 with patch as its working directory.
							string args = "a " + arj;
							foreach (string f in files) {
								args = args + " " + System.IO.Path.GetFileName(f);
							}
							ExecProcess(patch, workDir, args, process);

							// Archives for 8888888, 7777777 and any cont of 9999 or less stay on
							// disk to be packed together later. Other archives are read into
							// outRes at once, and everything except the pending archives is
							// deleted. A repeated cont value yields the same name, and
							// Dictionary.Add then throws.
							if (cont == 8888888 || cont == 7777777 || cont <= 9999) {
								filesToPack.Add(arj);
							}
							else {
								outRes.Add(arj, File.ReadAllBytes(System.IO.Path.Combine(patch, arj)));
								foreach (string f in Directory.GetFiles(patch)) {
									if (!filesToPack.Contains(System.IO.Path.GetFileName(f))) {
										File.Delete(f);
									}
								}
							}
						}

						if (filesToPack.Count != 0) {
							// With NoZip, each pending archive is returned on its own. Otherwise
							// 7za packs them into one zip named from the code and a generated
							// number modulo 50. For example, smo 123 and a generated 173 give 173
							// % 50 = 23, so the name is "012323.zip".
							if (noZip) {
								foreach (string f in filesToPack) {
									outRes.Add(f, File.ReadAllBytes(System.IO.Path.Combine(patch, f)));
								}
							}
							else {
								string workDir = System.IO.Path.Combine(exeDir, "7za.exe");
								string arj = String.Format("{0:0000}{1:00}", smo, GEN_NUMBERS.GenerateNumber(AMBMAIN._Entity, smo.ToString(), null) % 50) + ".zip";

								string args = "a " + arj;
								foreach (string f in filesToPack) {
									args = args + " " + f;
								}
								ExecProcess(patch, workDir, args, process);
								outRes.Add(arj, File.ReadAllBytes(System.IO.Path.Combine(patch, arj)));
							}
							foreach (string f in Directory.GetFiles(patch)) {
								File.Delete(f);
							}
						}
											
						// The output maps file name to bytes, and it can be empty if conts
						// produced no archives.
						processOutput[process] = outRes;
					}
					finally {
						try {
							// Cleanup errors are ignored so that they do not mask an exception
							// raised inside the try.
							foreach (string f in Directory.GetFiles(patch)) {
								File.Delete(f);
							}
							Directory.Delete(patch);
						}
						catch { }
					}
				}
                else if (process.Name == "ExportAmbMainToFomsProcess") {
					ambMain.FetchAttributes = new PathsCollection(new Path(AMBMAIN.siaRdtMax));
					ambMain.Fetch();
					String path = System.IO.Path.GetTempPath();
					string guid = Guid.NewGuid().ToString();
					String patch = System.IO.Path.Combine(path, guid);
					Directory.CreateDirectory(patch);					
					try {
						// Builds querySMO.dbf with one row per distinct (SCARD, FirstVisitDate,
						// LastVisitDate) among rows with TYPECONT 0. The grouping removes
						// duplicates, and the import at 243 matches on these same three values.
						string dbfFile = System.IO.Path.Combine(patch, "querySMO.dbf");
						using (DBFWriter w = new DBFWriter(dbfFile)) {
							List<DBFField> flds = new List<DBFField>();
							flds.Add(new DBFField("SCARD", NativeDbType.Numeric, 16));
							flds.Add(new DBFField("DBEGIN", NativeDbType.Date));
							flds.Add(new DBFField("DEND", NativeDbType.Date));
							w.Fields = flds.ToArray();

							QueryValue valsql = new QueryValue();
							valsql.EntityName = AMBREE._Entity;
							PriteTra.Expression.Criteria c = new PriteTra.Expression.Criteria();
							c.Add(new Criterion(new Path(AMBREE.sipAmbMain), new ConstOperand(ambMain.PrimaryKey)));
							c.Add(new Criterion(new Path(AMBREE.siaTYPECONT), new ConstOperand(0)));
							valsql.Condition = c;
							LexemList lgr = new LexemList();
							lgr.Add(AMBREE.siaSCARD);
							lgr.Add(AMBREE.siaFirstVisitDate);
							lgr.Add(AMBREE.siaLastVisitDate);
							valsql.GroupBy = lgr;
							LexemList ls = new LexemList();
							ls.Add(AMBREE.siaSCARD);
							ls.Add(AMBREE.siaFirstVisitDate);
							ls.Add(AMBREE.siaLastVisitDate);
							valsql.Value = ls;
							valsql.IsolationLevel = IsolationLevel.ReadUncommitted;
							QueryValueResult reesScardAndDate = (QueryValueResult)valsql.Run();

							object[] vals = new object[flds.Count];

							// An empty result aborts before any archive is made.
							if (reesScardAndDate.Count == 0) {
								process.Abort("Отсутствуют данные для выгрузки в ТФОМС в текущем счёте.");
							}

							foreach (object[] o in reesScardAndDate) {
								vals[0] = o[0];
								vals[1] = o[1];
								vals[2] = o[2];
								w.WriteRecord(vals);
							}
						}

						string arjFileName = "queryS{0:D2}.arj";

						string workDir = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "arj32.exe");
						// The name carries the server's current minute. For example, minute 7
						// gives "queryS07.arj".
						string arjFileName2 = String.Format(arjFileName, DateTime.Now.Minute);
						string args = "a " + arjFileName2;
						args = args + " " + System.IO.Path.GetFileName(dbfFile);
						ExecProcess(patch, workDir, args, process);

						Dictionary<string, byte[]> res = new Dictionary<string, byte[]>();
						res.Add(arjFileName2, File.ReadAllBytes(System.IO.Path.Combine(patch, arjFileName2)));
						processOutput[process] = res;
					}
					finally {
						try {
							foreach (string f in Directory.GetFiles(patch)) {
								File.Delete(f);
							}
							Directory.Delete(patch);
						}
						catch { }
					}
				}
				else if (process.Name == "CreateAmbMainProcess" || process.Name == "CreateAmbMainProcessRecalc") {
					try {
						process.SetProcesStatus(0, "Подготовка параметров");

						bool recalc = false;
						// Recalc is honoured only when the parameter holds a bool; any other value
						// leaves it false.
						object ooo = process.GetParameterValue("Recalc");
						if (ooo is bool) {
							recalc = (bool)ooo;
						}
						
						List<Guid> oldAmbSerIds = null;

						AMBREE oldAmbRee = null;
						AMBSER cloneSer = null;
						// When started from a service, its row and link targets are loaded. A
						// failed fetch or a missing row ends the branch with the success flag set
						// and nothing rebuilt.
						if (ambSer != null) {
							cloneSer = (AMBSER)ambSer.Clone();
							cloneSer.FetchAttributes = new PathsCollection();
							cloneSer.FetchAttributes.Add(AMBSER.sipAmbRee);
							cloneSer.FetchAttributes.Add(AMBSER.sipVisit);
							cloneSer.FetchAttributes.Add(AMBSER.sipPrgDiagnostics);
							cloneSer.FetchAttributes.Add(AMBSER.sipDiagnosticsResults);
							try {
								cloneSer.Fetch();
							}
							catch {
								processOutput[String.Empty] = true;
								return;
							}
							ambRee = cloneSer.AmbRee;
							if (ambRee == null) {
								processOutput[String.Empty] = true;
								return;
							}
						}
						
						// The old row is snapshotted with its children, codes and errors before
						// rebuilding. Its service IDs go to the helper, and ambMain switches to
						// the row's own register.
						if (ambRee != null) {							
							oldAmbRee = (AMBREE)ambRee.Clone();
							oldAmbSerIds = new List<Guid>();
							oldAmbRee.FetchAttributes = new PathsCollection();
							oldAmbRee.FetchAttributes.Add(AMBREE.sicAmbSers);
							oldAmbRee.FetchAttributes.Add(AMBREE.sicAmbSops);
							oldAmbRee.FetchAttributes.Add(AMBREE.silAmbTf);
							oldAmbRee.FetchAttributes.Add(AMBREE.siaTIMEDIVIDE);
							oldAmbRee.FetchAttributes.Add(AMBREE.siaTYPECONT);
							oldAmbRee.FetchAttributes.Add(AMBREE.siaCONT);
							oldAmbRee.FetchAttributes.Add(AMBREE.siaGsmk);
							oldAmbRee.FetchAttributes.Add(AMBREE.sichErr);
							oldAmbRee.FetchAttributes.Add(AMBREE.siaIsTFomsErrFixed);
							oldAmbRee.FetchAttributes.Add(AMBREE.siaTFomsErrCode);
							oldAmbRee.FetchAttributes.Add(AMBREE.siaTFomsErrText);
                            oldAmbRee.FetchAttributes.Add(AMBREE.siaReeNumber);
							oldAmbRee.FetchAttributes.Add(AMBREE.sipAmbMain);
							oldAmbRee.Fetch();
							foreach (AMBSER ser in oldAmbRee.AmbSers) {
								oldAmbSerIds.Add(ser.AmbserID.Value);
							}
							
							ambMain = oldAmbRee.AmbMain;							
                        }
						
						// The helper reads the contract dates, payment type, check flags and the
						// warranty program with its groups and items. The program tree must
						// therefore be fetched here along these paths.
						AMBMAIN ambMainClone = (AMBMAIN)ambMain.Clone();
						ambMainClone.FetchAttributes = new PathsCollection();
						ambMainClone.FetchAttributes.Add(AMBMAIN.siaDateBegin);
						ambMainClone.FetchAttributes.Add(AMBMAIN.siaDateEnd);
                        ambMainClone.FetchAttributes.Add(AMBMAIN.sipWarrantyProgram);
						ambMainClone.FetchAttributes.Add(AMBMAIN.sichPaymentType);
						ambMainClone.FetchAttributes.Add(AMBMAIN.siaNoCheckReptVisit);
						ambMainClone.FetchAttributes.Add(AMBMAIN.siaNoCheckAtHospital);
						ambMainClone.FetchAttributes.Add(new Path(AMBMAIN.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.siaName));
						ambMainClone.FetchAttributes.Add(new Path(AMBMAIN.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.siaCriteria));
						ambMainClone.FetchAttributes.Add(new Path(AMBMAIN.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sipEntity, ENTITIES.siaEntName));
						ambMainClone.FetchAttributes.Add(new Path(AMBMAIN.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems, WARRANTY_PROGRAM_ITEM.siaCode));
						ambMainClone.FetchAttributes.Add(new Path(AMBMAIN.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems, WARRANTY_PROGRAM_ITEM.siaServiceCode));
						ambMainClone.FetchAttributes.Add(new Path(AMBMAIN.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems, WARRANTY_PROGRAM_ITEM.siaPriority));
						ambMainClone.FetchAttributes.Add(new Path(AMBMAIN.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems, WARRANTY_PROGRAM_ITEM.siaCriteria));						
						ambMainClone.Fetch();
						
						// This flag comes from the process name and controls the
						// TYPECONT/CONT/ReeNumber recalculation. It is separate from the Recalc
						// parameter, which only sets IsTFomsErrFixed.
						bool calcTFOMSReesCodes = process.Name == "CreateAmbMainProcessRecalc";

						if (ambMainClone.WarrantyProgram != null) {
							process.SetProcesStatus(1, "Формирование данных");
							//Заводим StringBuilder для проверки
							StringBuilder checkText = new StringBuilder();
							checkText.AppendLine("\"№ карты\";\"№ талона\";\"Сущность\";\"Атрибут\";\"Значение\";\"Ошибка\";\"Пользователь\"");
							// Any line appended after the header means a validation error. The
							// saved header length is the test used at 981.
							int startLength = checkText.Length;

							// The helper receives today's date for both date arguments and the old
							// service IDs, which are null unless a row is being rebuilt.
							MakeAmbMainHelper helper =
								new MakeAmbMainHelper(process, ambMainClone, DateTime.Today, DateTime.Today, checkText, oldAmbSerIds);
							
							AMBREE[] ambs = helper.CreateAmbRees(_policyAtHospitalHolder);							

							process.SetProcesStatus(70, "Проверка");
							foreach (AMBREE ree in ambs) {
								//Проверка заполненности талонов 																					
								ValidateErrorsCollection errs = ree.Validate();
								if (errs != null && errs.Count > 0) {
									foreach (KeyValuePair<KernelId, Dictionary<string, string>> ss in errs) {
										foreach (KeyValuePair<string, string> s in ss.Value) {
											IObjectDescription od = ree.Description;
											IAttributeDescription attrD = od.Attributes[s.Key];
											
											checkText.AppendLine(String.Format("\"{0}\";\"{1}\";\"{2}\";\"{3}\";\"{4}\";\"{5}\";\"{6}\"",
													ree.PatientCode.Value,
													ree.TAPNUM.Value,
													od.Name,
													attrD.Description,
													ree.GetAttributeAsString(new StepString(attrD.Name)),
													s.Value.ToString(),
													ree.sUSER));

										}
									}
								}
								if (ree.AmbTf != null) {
									errs = ree.AmbTf.Validate();
									if (errs != null && errs.Count > 0) {
										foreach (KeyValuePair<KernelId, Dictionary<string, string>> ss in errs) {
											foreach (KeyValuePair<string, string> s in ss.Value) {
												IObjectDescription od = ree.AmbTf.Description;
												IAttributeDescription attrD = od.Attributes[s.Key];

												checkText.AppendLine(String.Format("\"{0}\";\"{1}\";\"{2}\";\"{3}\";\"{4}\";\"{5}\";\"{6}\"",
														ree.PatientCode.Value,
														ree.TAPNUM.Value,
														od.Name,
														attrD.Description,
														ree.AmbTf.GetAttributeAsString(new StepString(attrD.Name)),
														s.Value.ToString(),
														ree.sUSER));
											}
										}
									}
								}
								foreach (AMBSER ser in ree.AmbSers) {
									errs = ser.Validate();
									if (errs != null && errs.Count > 0) {
										foreach (KeyValuePair<KernelId, Dictionary<string, string>> ss in errs) {
											foreach (KeyValuePair<string, string> s in ss.Value) {
												IObjectDescription od = ser.Description;
												IAttributeDescription attrD = od.Attributes[s.Key];

												checkText.AppendLine(String.Format("\"{0}\";\"{1}\";\"{2}\";\"{3}\";\"{4}\";\"{5}\";\"{6}\"",
														ree.PatientCode.Value,
														ree.TAPNUM.Value,
														od.Name,
														attrD.Description,
														ser.GetAttributeAsString(new StepString(attrD.Name)),
														s.Value.ToString(),
														ser.sUSER));
											}
										}
									}
								}
								foreach (AMBSOP sop in ree.AmbSops) {
									errs = sop.Validate();
									if (errs != null && errs.Count > 0) {
										foreach (KeyValuePair<KernelId, Dictionary<string, string>> ss in errs) {
											foreach (KeyValuePair<string, string> s in ss.Value) {
												IObjectDescription od = sop.Description;
												IAttributeDescription attrD = od.Attributes[s.Key];

												checkText.AppendLine(String.Format("\"{0}\";\"{1}\";\"{2}\";\"{3}\";\"{4}\";\"{5}\";\"{6}\"",
														ree.PatientCode.Value,
														ree.TAPNUM.Value,
														od.Name,
														attrD.Description,
														sop.GetAttributeAsString(new StepString(attrD.Name)),
														s.Value.ToString(),
														ree.sUSER));
											}
										}
									}
								}
							}

							// On any error, the CSV is returned under both the empty key and the
							// process key, and the method returns before saving. The return also
							// skips the success flag at 1161.
							if (checkText.Length > startLength) {
								process.SetProcesStatus(100, "Ошибка!");
								processOutput[String.Empty] = checkText.ToString();
								processOutput[process] = checkText.ToString();
								return;
							}
							// Saving happens only for a new header or a row rebuild, and only when
							// rows were produced. An existing header without an old row reaches
							// the success flag with nothing written.
							if ((ambMainClone.IsNew || oldAmbRee != null) && ambs.Length != 0) {
								ambMain.MakeTime.Value = DateTime.Now;
								if (ambMain.MakeDate.IsNull) {
									ambMain.MakeDate.Value = ambMain.MakeTime.Date;
								}
								ambMain.Users = (USERS)ParametersHolder.GetCurrentUserSt();			
								ambMain.RdtMax.Value = ambMainClone.DateEnd.Value;

								process.SetProcesStatus(78, "Сортировка");

								// Rows are inserted in ascending TAPNUM order.
								Array.Sort<AMBREE>(ambs, AmbReeCompare);

								process.SetProcesStatus(80, "Сохранение");

								AMBMAIN am = ambMain.GetTheSame();
								
								Process p = new Process("BLANK_PROCESS");

								// On a rebuild, the old SOPs, services, TF record and the row
								// itself are queued for deletion before the inserts in the same
								// process. Otherwise the new header is inserted first so the rows
								// can reference it.
								if (oldAmbRee != null) {
									foreach (AMBSOP sop in oldAmbRee.AmbSops) {
										p.Add(PriteTra.Processes.LowLevel.KernelDeleteProcess.Create(sop));
									}
									foreach (AMBSER ser in oldAmbRee.AmbSers) {
										p.Add(PriteTra.Processes.LowLevel.KernelDeleteProcess.Create(ser));
									}
									if (oldAmbRee.AmbTf != null) {
										p.Add(PriteTra.Processes.LowLevel.KernelDeleteProcess.Create(oldAmbRee.AmbTf));
									}

									p.Add(PriteTra.Processes.LowLevel.KernelDeleteProcess.Create(oldAmbRee));
								}
								else {
									p.Add(PriteTra.Processes.LowLevel.KernelInsertProcess.Create(ambMain));
								}

								// This stays null for a new register. On a rebuild it holds the
								// key of the new row, and it is passed to sp_CalcAmbMain as p2.
								object visId = null;

								for (int i = 0; i < ambs.Length; i++) {
									AMBREE ambR = ambs[i];
									ambR.AmbMain = am;

									// The new row inherits TIMEDIVIDE, the TFOMS error code and
									// text, and Err from the old row. The Recalc parameter also
									// marks the TFOMS error as fixed.
									if (oldAmbRee != null) {
										if (!oldAmbRee.TIMEDIVIDE.IsNull) {
											ambR.TIMEDIVIDE.Value = oldAmbRee.TIMEDIVIDE.Value;
										}
										ambR.TFomsErrCode.Value = oldAmbRee.TFomsErrCode.Value;
										ambR.TFomsErrText.Value = oldAmbRee.TFomsErrText.Value;
										if (recalc) {
											ambR.IsTFomsErrFixed.Value = true;
										}
										if (!oldAmbRee.Err.IsNull) {
											ambR.Err.Value = oldAmbRee.Err.Value;
										}

										if (calcTFOMSReesCodes) {
											// A null Gsmk gives TYPECONT 4 and CONT 15. Otherwise
											// TYPECONT becomes 2 and CONT becomes Gsmk. For
											// example, Gsmk 3 gives the pair (2, 3).
											if (ambR.Gsmk.IsNull) {
												ambR.TYPECONT.Value = 4;
												ambR.CONT.Value = 15;
											}
											else {
												ambR.TYPECONT.Value = 2;
												ambR.CONT.Value = ambR.Gsmk.Value;
											}

											// Looks for another row of the register with the same
											// pair and reuses its ReeNumber. The old row's delete
											// is only queued in p, so the old row can still match
											// here.
											QueryValue rees = new QueryValue();
											rees.EntityName = AMBREE._Entity;
											Criteria cc = new Criteria();
											cc.Add(new Criterion(AMBREE.sipAmbMain, new ConstOperand(am.PrimaryKey)));
											cc.Add(new Criterion(AMBREE.siaCONT, new ConstOperand(ambR.CONT.Value)));
											cc.Add(new Criterion(AMBREE.siaTYPECONT, new ConstOperand(ambR.TYPECONT.Value)));
											rees.Condition = cc;
											LexemList l = new LexemList();
											l.Add(AMBREE.siaTYPECONT);
											l.Add(AMBREE.siaCONT);
											l.Add(AMBREE.siaReeNumber);
											rees.Value = l;
											rees.IsolationLevel = IsolationLevel.ReadUncommitted;
											QueryValueResult qvr = rees.Run();
											string[] accNo = new string[4];
											if (qvr.Count > 0) {
												accNo[0] = "1";
												accNo[1] = qvr[0, 2].ToString();
											}
											else {
												// When no row shares the pair, the first ReeNumber
												// after qvrr.Sort plus one is used; for example, 7
												// gives "8". If that value is not an int, accNo[1]
												// stays null and ReeNumber is left unchanged.
												accNo[0] = "0";
												QueryValue ree11 = new QueryValue();
												ree11.EntityName = AMBREE._Entity;
												ree11.Condition = new Criterion(AMBREE.sipAmbMain, new ConstOperand(am.PrimaryKey));
												l = new LexemList();
												l.Add(AMBREE.siaReeNumber);
												rees.GroupBy = l;
												l = new LexemList();
												l.Add(AMBREE.siaReeNumber);
												ree11.Value = l;
												ree11.IsolationLevel = IsolationLevel.ReadUncommitted;
												QueryValueResult qvrr = ree11.Run();
												qvrr.Sort(new int[] { 0 }, new[] { true });
												if (qvrr.Count > 0) {
													if (qvrr[0, 0] is int) {
														int max = (int)qvrr[0, 0];
														accNo[1] = (++max).ToString();
													}
												}
												else if(!oldAmbRee.ReeNumber.IsNull) {
													accNo[1] = oldAmbRee.ReeNumber.Value.ToString();
												}
											}
											accNo[2] = ambR.TYPECONT.Value.ToString();
											accNo[3] = ambR.CONT.Value.ToString();
											if (accNo[1] != null && accNo[1] != "") {
												ambR.ReeNumber.Value = Convert.ToInt32(accNo[1], 10);
											}
											// NewAccNo holds [whether a row with the same pair
											// existed ("1"/"0"), the number, TYPECONT, CONT].
											processOutput["NewAccNo"] = accNo;
										}
										else {
											// Without recalculation, the old row's TYPECONT, CONT
											// and ReeNumber carry over wherever they are set.
											if (!oldAmbRee.TYPECONT.IsNull) {
												ambR.TYPECONT.Value = oldAmbRee.TYPECONT.Value;
											}       
											if (!oldAmbRee.CONT.IsNull) {
												ambR.CONT.Value = oldAmbRee.CONT.Value;
											}    
											if (!oldAmbRee.ReeNumber.IsNull) {
												ambR.ReeNumber.Value = oldAmbRee.ReeNumber.Value;
											}

											processOutput["NewAccNo"] = null;
										}

										// The persisted counterpart of the new row is returned as
										// NewAmbRee, and its key becomes visId.
										AMBREE aa = ambR.GetTheSame();
										processOutput["NewAmbRee"] = aa;
										
										visId = aa.PrimaryKey;

										// When started from a service, the first new service
										// pointing at the same visit or the same diagnostics
										// record is returned as NewAmbSer.
										if (cloneSer != null) {
											foreach (AMBSER ser in ambR.AmbSers) {
												if ((ser.Visit != null && cloneSer.Visit != null && ser.Visit.VisitID.Value == cloneSer.Visit.VisitID.Value)
													|| (ser.PrgDiagnostics != null && cloneSer.PrgDiagnostics != null &&
														ser.PrgDiagnostics.MedicalRecordID.Value == cloneSer.PrgDiagnostics.MedicalRecordID.Value)
													|| (ser.DiagnosticsResults != null && cloneSer.DiagnosticsResults != null && 
														ser.DiagnosticsResults.MedicalRecordID.Value == cloneSer.DiagnosticsResults.MedicalRecordID.Value)) {
													
													processOutput["NewAmbSer"] = ser.GetTheSame();
													break;
												}
											}
										}
									}
									// Parent rows are queued before their TF, service and SOP
									// children.
									p.Add(PriteTra.Processes.LowLevel.KernelInsertProcess.Create(ambR));
									if (ambR.AmbTf != null) {
										p.Add(PriteTra.Processes.LowLevel.KernelInsertProcess.Create(ambR.AmbTf));
									}
									foreach (AMBSER ser in ambR.AmbSers) {
										p.Add(PriteTra.Processes.LowLevel.KernelInsertProcess.Create(ser));
									}
									foreach (AMBSOP sop in ambR.AmbSops) {                                        
                                        p.Add(PriteTra.Processes.LowLevel.KernelInsertProcess.Create(sop));
									}
								}

								// The stored procedure is added to the transaction process taken
								// from p, after all queued deletes and inserts, and p.Run executes
								// the whole batch.
								p.GetTransactionProcess(false).Add(PriteTra.Processes.ExecStoredProcedureProcess.Create("sp_CalcAmbMain", new Hashtable() { { "p1", ambMain.PrimaryKey }, { "p2", visId } }));
								p.Run();
							}
						}
						else {
							// Without a warranty program there is nothing to build from, so the
							// process aborts.
							process.Abort("В договоре не указана программа страхования.");
						}

						process.SetProcesStatus(100, "Готово");
					}
					catch (Exception e) {
						process.SetProcesStatus(100, "Ошибка!");
						process.Abort("Произошла ошибка при формировании реестра.", e);
					}

					// The success flag under the empty key. The early returns at 832, 837 and 985
					// set or skip it themselves.
					processOutput[String.Empty] = true;
				}
			}
			finally {
                // Releases the LPU lock on every exit path of the try, including returns and
                // exceptions.
                Set(sKey);
			}
		}
		#endregion

		#region local static

		/// <summary>
		/// Starts the external program in wDir and waits up to 3 minutes. On timeout it kills the
		/// program, waits up to 30 more seconds, and aborts with a message that depends on whether
		/// the program ended. A non-zero exit code also aborts. Archive names passed in args are
		/// relative to wDir.
		/// </summary>
		public static void ExecProcess(string wDir, string execFile, string args, Process process) {
			using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(execFile, args) { WorkingDirectory = wDir })) {
				if (!p.WaitForExit((int)TimeSpan.FromMinutes(3).TotalMilliseconds)) {
					p.Kill();
					if (!p.WaitForExit((int)TimeSpan.FromSeconds(30).TotalMilliseconds)) {
						process.Abort("Превышено время ожидания процесса архивации счета-реестра. Процесс " + execFile + " не был завершен.");
					}
					process.Abort("Превышено время ожидания процесса архивации счета-реестра. Процесс " + execFile + " был принудительно завершен.");
				}
				if (p.ExitCode != 0) {
					process.Abort("Процесс '" + execFile + "' завершен с ошибкой. Код ошибки: " + p.ExitCode);
				}
			}
		}

        /// <summary>
        /// Clears the holder info and signals the event. Being an AutoResetEvent, it lets exactly
        /// one waiting or future WaitOne through and then resets. The indexer throws
        /// KeyNotFoundException if WaitOne never created the entry.
        /// </summary>
        static void Set(string id) {
            lock (autoResetEvents) {
                autoResetEvents[id].ProcName = "";
                autoResetEvents[id].UserName = "";
                autoResetEvents[id].evnt.Set();
            }
        }

        /// <summary>
        /// A new entry's event starts signaled, so the first caller passes at once. Waiting happens
        /// outside the table lock, so Set and other keys are not blocked. After 30 seconds it
        /// returns the entry describing the current holder, and on success it records the caller as
        /// holder and returns null.
        /// </summary>
        static LockAddInfo WaitOne(string id, string sproc) {
            LockAddInfo lai;
            lock (autoResetEvents) {
                if (!autoResetEvents.TryGetValue(id, out lai)) {
                    lai = new LockAddInfo();
                    lai.evnt = new AutoResetEvent(true);
                    lai.ProcName = sproc;
					
                    lai.UserName = LocalConfiguration.CurrentUser.Identity.IdentityName.Value + "; " + LocalConfiguration.CurrentUser.UserID.Value;
                    autoResetEvents.Add(id, lai);
                }
            }
            if (lai.evnt.WaitOne(30000)) {
                lai.ProcName = sproc;
                lai.UserName = LocalConfiguration.CurrentUser.Identity.IdentityName.Value + "; " + LocalConfiguration.CurrentUser.UserID.Value;
                return null;
            }
            return lai;
        }

		/// <summary>
		/// Orders rows by TAPNUM ascending for Array.Sort at 997.
		/// </summary>
		static int AmbReeCompare(AMBREE ree1, AMBREE ree2) {
            return ree1.TAPNUM.Value.CompareTo(ree2.TAPNUM.Value);
		}

		/// <summary>
		/// Always throws, so the return type is never produced. The callers at 222-241 use it only
		/// to raise an error naming the missing DBF column.
		/// </summary>
		Exception NotFieldFoundException(string field) {
			throw new Exception("Не найдено поле: " + field);
		}

		#endregion
	}
}
