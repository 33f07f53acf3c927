/*
 * Loads IPRA extract XML files from configured folders and keeps derived fields of IPRA entities
 * current after saves and deletes. One background thread per source folder starts a load process
 * for each file not yet in the holder's cache (file path → process Guid), up to a configured
 * limit. When the process ends, the thread moves the file to a success or errors folder. Prepare
 * locks the target record by name, reads the file through nested reader helpers that share one
 * element-path stack, and saves the record; related records met on the way are saved first and
 * then linked. Notify stamps times, copies dictionary values and removes children.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Attributes;
using PriteTra.Common.Collections;
using PriteTra.Common.Events;
using PriteTra.Common.Fields;
using PriteTra.Common.Verifiers;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Threading;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using VCLib.Common;
using VCLib.Server.Descriptions;
using VCLib.Common.Security;
using VCLib.Serialization;
using AKUZ.Entities;
using VCLib.Extensions;
using PriteTra.Common.Descriptions;
using VCLib.Common.Logging;
using VCLib.Locale;
using PriteTra.Common.Setting;
using PriteTra.Common.Updater;
using PriteTra.Common.Versioning;
using VCLib.Extensions.BaseObject;
using VCLib.Expressions.Sql;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
	/// <summary>
	/// The cache maps a full file path to the Guid of the load process handling it. The folder
	/// threads compare its entry count with the process limit, and OnStop asks each listed process
	/// to stop.
	/// </summary>
	class ProcessIpraResulstHolder : CachedDataHolder<String, Guid>
	{
        /// <summary>
        /// Process name under which Prepare reads a file; folder threads create processes with this
        /// name and pass the file path as Object.
        /// </summary>
        private const string LoadIpraResultProcess = "ServerLoadIpraResultProcessName";
        /// <summary>
        /// Process that Prepare turns into a call of the sp_ExportIpraPrgs stored procedure with no
        /// parameters.
        /// </summary>
        private const string ExportIpraPrgsProcess = "ExportIpraPrgsProcess";

        /// <summary>
        /// Data key carrying the source folder path from the folder thread to Prepare, where it
        /// selects the folder setting and so the OIV the file must belong to.
        /// </summary>
        private const string IpraFromFolderParam = "IpraPrgFromFolderParam";
        /// <summary>
        /// Hides the base Key so this holder is registered under its own component key.
        /// </summary>
        public static readonly new ComponentKey Key = new ComponentKey("AKUZ", "ProcessIpraResulstHolder");

        /// <summary>
        /// Named write locks shared by every holder instance and by all reader helpers, keyed
        /// "EntityName:PrimaryKey". Concurrent file processes that touch the same record wait on
        /// one lock instead of querying and saving it at the same time.
        /// </summary>
        private static Dictionary<string, ReaderWriterLockSlim> dataLocker = new Dictionary<string, ReaderWriterLockSlim>();

        /// <summary>
        /// One thread per source folder path. It is created in OnStart and set to null in OnStop,
        /// which is why the start and stop methods check the running state first.
        /// </summary>
        private Dictionary<string, ProcessIpraFilesThread> threads;

        /// <summary>
        /// Resolved in Initialize; Prepare looks up the folder setting by source folder path
        /// through it.
        /// </summary>
        private ComponentInfo _ipraFoldersSettingHolder;

        /// <summary>
        /// Resolved in Initialize; Prepare calls SetLpu on it with the read record just before
        /// saving.
        /// </summary>
        private ComponentInfo _ipraParseLpuRulesHolder;

        public ProcessIpraResulstHolder()
		{
			this.Description = "Холдер загрузки выписок ИПРА";
		}

        /// <summary>
        /// Resolves the two setting holders once; Prepare uses both, so this has to run before any
        /// load process.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _ipraFoldersSettingHolder = info.Provider.GetComponentInfo(IpraFoldersSettingHolder.Key);
            _ipraParseLpuRulesHolder = info.Provider.GetComponentInfo(IpraParseLpuRulesHolder.Key);
        }

        /// <summary>
        /// Adds the two process names to those the base handles, so they reach Prepare.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> processes = base.GetProcessKeys();
            processes.Add(new ProcessKey(LoadIpraResultProcess));
            processes.Add(new ProcessKey(ExportIpraPrgsProcess));
            return processes;
        }

        /// <summary>
        /// Subscribes Notify to Save of the listed IPRA entities and to Delete of IPRA_MAIN and its
        /// psycho-pedagogical sections. A Save name added here needs a matching case in Notify,
        /// otherwise it falls to the empty default.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> processes = base.GetNotifyKeys();
            processes.Add(new ProcessKey("Save", "AKUZ.IPRA_PERSON"));
			processes.Add(new ProcessKey("Save", "AKUZ.IPRA_MAIN_HISTORY"));
			processes.Add(new ProcessKey("Save", "AKUZ.IPRA_PRG_HISTORY"));
			processes.Add(new ProcessKey("Save", "AKUZ.IPRA_PRG"));
			processes.Add(new ProcessKey("Save", "AKUZ.IPRA_PRG_OIV"));
			processes.Add(new ProcessKey("Save", "AKUZ.IPRA_PRG_REG"));
			processes.Add(new ProcessKey("Save", "AKUZ.IPRA_PRG_RHB"));
			processes.Add(new ProcessKey("Save", "AKUZ.IPRA_RHB_DIC"));
			processes.Add(new ProcessKey("Save", "AKUZ.IPRA_RHB_EVNT"));
			processes.Add(new ProcessKey("Save", "AKUZ.IPRA_RHB_GRP"));
			processes.Add(new ProcessKey("Save", "AKUZ.IPRA_RHB_GTSR"));
			processes.Add(new ProcessKey("Save", "AKUZ.IPRA_RHB_RES"));
			processes.Add(new ProcessKey("Save", "AKUZ.IPRA_RHB_TSR"));
			processes.Add(new ProcessKey("Save", "AKUZ.IPRA_RHB_TYPE"));
            processes.Add(new ProcessKey("Delete", "AKUZ.IPRA_MAIN"));
			processes.Add(new ProcessKey("Delete", "AKUZ.IPRA_PSYCHO_PEDAGOG_SECTIONS"));
            return processes;
        }

        /// <summary>
        /// The thread map starts empty on each start, so folder threads must be started again
        /// through StartFolderThread after a restart.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            threads = new Dictionary<string, ProcessIpraFilesThread>();
        }

        /// <summary>
        /// Folder threads are stopped before the registered processes, so scanning starts no
        /// further processes. After this, threads is null, and StartFolderThread and
        /// StopFolderThread rely on their running-state check.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();
            foreach (var thread in threads.Values)
            {
                thread.TryStop();
            }
            threads = null;
            // The values are the process Guids recorded by addIpraProcess.
            foreach (var procId in innerHashtable.Values)
            {
                ProcessStoppingProcess.Run((Guid)procId, false);
            }
        }


        /// <summary>
        /// Builds the work for this holder's two processes; any other process name goes to the base
        /// Prepare.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            #region Общие
            switch (process.Name)
            {
                #region 
                case ExportIpraPrgsProcess:
                    // The export is done entirely by the stored procedure; returning here skips
                    // the base Prepare.
                    process.Add(ExecStoredProcedureProcess.Create("sp_ExportIpraPrgs",
                       new Hashtable
                        {
                           
                        }));
                    return;
                #endregion

                #region LoadIpraResultProcess
                case LoadIpraResultProcess:
                    {
                        // Object is the full file path. Its name without extension must be a Guid,
                        // otherwise the Guid constructor throws here, before the lock and the try
                        // block, so the process.Abort below is not reached.
                        string file = (String)process.Object;
                        Guid fileResaltId = new Guid(System.IO.Path.GetFileNameWithoutExtension(file));
                        string loadFrom = (string)process.GetDataValue(IpraFromFolderParam);
                        // The folder setting selected by the source folder fixes the OIV the file
                        // is expected to belong to.
                        IPRA_FOLDERS_SETTING folderSetting = _ipraFoldersSettingHolder.Get<IpraFoldersSettingHolder>()[loadFrom];
                        // The main record key joins the file Guid and the OIV ID and is
                        // upper-cased, so the same file loaded for the same OIV always maps to one
                        // IPRA_MAIN. For example, a Guid starting a1b2 with OIV ID 12 gives
                        // "A1B2…|12". Loading the same file through a folder with another OIV
                        // yields a different record.
                        string key = string.Format("{0}|{1}", fileResaltId, folderSetting.IpraPrgOiv.ID.Value).ToUpper();
                        IPRA_MAIN ipra = (IPRA_MAIN)BaseObject.GetInstance("AKUZ.IPRA_MAIN", key);
                        // The raw file text is stored on the record as well as being parsed below.
                        ipra.SourceXml.Value = File.ReadAllText(file);
                        using (new BypassSecuritySection())
                        {
                            // Comments, whitespace and processing instructions are dropped, so the
                            // helpers, which dispatch on LocalName, are not handed those nodes to
                            // step over.
                            XmlReaderSettings xmlSettings = new XmlReaderSettings();
                            xmlSettings.IgnoreComments = true;
                            xmlSettings.IgnoreWhitespace = true;
                            xmlSettings.IgnoreProcessingInstructions = true;
                            using (XmlReader reader = XmlReader.Create(file, xmlSettings))
                            {
                                // The lock name is entity name plus primary key, the same scheme
                                // the helpers use for related records. Two processes loading the
                                // same file for the same OIV therefore run one after the other;
                                // lockTimeout is passed as the wait limit.
                                string ipraLocker = string.Format("{0}:{1}", ipra.Description.Name, ipra.PrimaryKey);
                                WaitLocker.EnterWriteLock(ProcessIpraResulstHolder.dataLocker, ipraLocker, lockTimeout);
                                try
                                {
                                    // Marks the record new only when no stored row has its key;
                                    // the fetch below and the later save depend on this flag.
                                    ProcessIpraResulstHolder.BaseReaderHelper.QueryIsNewFlag(ipra);
                                    if (!ipra.IsNew)
                                    {
                                        // For an existing record, the child collections that the
                                        // readers add to are fetched before Clean is called on the
                                        // record.
                                        ipra.FetchAttributes = new PathsCollection();
                                        ipra.FetchAttributes.Add(IPRA_MAIN.sicMedSection);
                                        ipra.FetchAttributes.Add(IPRA_MAIN.sicRequiredHelp);
                                        ipra.FetchAttributes.Add(IPRA_MAIN.sicProfSections);
                                        ipra.FetchAttributes.Add(IPRA_MAIN.silIpraPsychoPedagogSections);
                                        ipra.FetchAttributes.Add(IPRA_MAIN.silIpraProeduSection);
                                        ipra.FetchAttributes.Add(IPRA_MAIN.sicSocSections);
                                        ipra.FetchAttributes.Add(IPRA_MAIN.sicFizkultSections);
                                        ipra.FetchAttributes.Add(IPRA_MAIN.sicTSRItems);
                                        ipra.Fetch();
                                    }
                                    ipra.Clean();
                                    // The file Guid and the OIV are set before reading. The
                                    // RecipientType check in IpraReaderHelper compares the file's
                                    // recipient with IpraPrgOiv, and the Id element check compares
                                    // against IpraFileId.
                                    ipra.IpraFileId.Value = fileResaltId;
                                    ipra.IpraPrgOiv = folderSetting.IpraPrgOiv.GetTheSame(new PathsCollection(BaseObject.SSDisplayName), ipra.Apartment);
                                    // Reads the whole file into the record. Related records such
                                    // as the bureau, the person, dictionary entries and event
                                    // types are saved during this call, before the main record.
                                    new IpraReaderHelper().Read(ipra, reader);
									// SetLpu runs on the filled record, after the read and before
									// LoadDate and Save.
									_ipraParseLpuRulesHolder.Get<IpraParseLpuRulesHolder>().SetLpu(ipra);
                                    ipra.LoadDate.Value = LocalConfiguration.GetDateTime();
                                    ipra.Save();
                                }
                                catch (Exception ex)
                                {                                        
                                    // Any failure, including the department and Id checks thrown
                                    // by the readers, aborts the process with the cause attached
                                    // instead of propagating; the finally block still releases the
                                    // lock.
                                    process.Abort("Ошибка обработки файла ИПРА", ex);
                                }
                                finally
                                {
                                    WaitLocker.ExitWriteLock(ProcessIpraResulstHolder.dataLocker, ipraLocker);
                                }
                            }
                        }
                    }
                    break;
                #endregion

                default:
                    // Every other process name goes to the base.
                    base.Prepare(process, processOutput);
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Runs for every subscribed process. Only the After stage with a BaseObject is handled
        /// here, and the base Notify is called at the end in every case.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.After && process.Object is BaseObject)
            {
                BaseObject bo = (BaseObject)process.Object;
                switch (process.Name)
                {
                    case "Save":
                        switch (bo.Description.Name)
                        {
                            case "AKUZ.IPRA_PERSON":
                                {
                                    IPRA_PERSON pers = (IPRA_PERSON)bo;
                                    // The SNILS link is refreshed only when the number itself was
                                    // edited. GetSnils replaces the linked object with the SNILS
                                    // record for that number, and sp_SaveSNILS is queued as a
                                    // follow-up process with its primary key.
                                    if (pers.Fields[IPRA_PERSON.sipSNILS].HasValue && pers.SNILS != null && ((ObjectField_)pers.SNILS.Snils).WasEdited)
                                    {
                                        pers.SNILS = SNILS.GetSnils(pers.SNILS.Snils.Value);
                                        process.Add(ExecStoredProcedureProcess.Create("sp_SaveSNILS",
                                            new Hashtable
                                            {
                                                { "SNILS" , pers.SNILS.PrimaryKey }
                                            }));
                                    }
                                    break;
                                }

								// History rows act only when new. The creation time is stamped,
								// and the state index and organization are copied onto the owning
								// IPRA_MAIN, so the main record carries the values of the most
								// recently saved new history row.
								case "AKUZ.IPRA_MAIN_HISTORY":
								{
									IPRA_MAIN_HISTORY his = (IPRA_MAIN_HISTORY)bo;
									if (!his.IsNew)
										break;
									his.CreationDateTime.Value = LocalConfiguration.GetDateTime();
									his.IpraMain.State.Value = his.StateIndex.Value;
									his.IpraMain.Organization = his.Organization;
									break;
								}
								
								// Same as the main history, but the state index becomes the
								// program's ConfirmationStatus.
								case "AKUZ.IPRA_PRG_HISTORY":
								{
									IPRA_PRG_HISTORY his = (IPRA_PRG_HISTORY)bo;
									if (!his.IsNew)
										break;
									his.CreationDateTime.Value = LocalConfiguration.GetDateTime();
									his.IpraPrg.ConfirmationStatus.Value = his.StateIndex.Value;
									break;
								}

								case "AKUZ.IPRA_PRG":
								{
									IPRA_PRG prg = (IPRA_PRG)bo;
									// Only NREG's OKR_ID is fetched. It is copied onto the program
									// when NREG is set and the value is not null; otherwise OKR_ID
									// keeps its value.
									prg.FetchAttributes = new PathsCollection { new Path(IPRA_PRG.sipNREG, IPRA_PRG_REG.siaOKR_ID) };
									prg.Fetch(false);
									if (prg.NREG != null && !prg.NREG.OKR_ID.IsNull)
										prg.OKR_ID.Value = prg.NREG.OKR_ID.Value;
									// The update time is stamped on every save of a program, new
									// or not.
									prg.UDT.Value = LocalConfiguration.GetDateTime();
									// Same SNILS handling as for IPRA_PERSON.
									if (prg.Fields[IPRA_PRG.sipSNILS].HasValue && prg.SNILS != null && ((ObjectField_)prg.SNILS.Snils).WasEdited)
									{
										prg.SNILS = SNILS.GetSnils(prg.SNILS.Snils.Value);
										process.Add(ExecStoredProcedureProcess.Create("sp_SaveSNILS",
											new Hashtable
											{
												{ "SNILS" , prg.SNILS.PrimaryKey }
											}));
									}
									// The rest runs only for a newly saved program.
									if (!bo.IsNew)
										break;
									// Builds a KERNEL_INSERT notice for the owner of IPRA_MAIN's
									// primary key, using a freshly generated Guid as the key
									// rather than the saved record's key. A
									// NotifyObjectsChangedProcess for it becomes this process's
									// entry in processOutput.
									var old = ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.IPRA_MAIN").PrimaryKey;
									var key = new KernelObject(old) { Guid.NewGuid() };
									var objects = new KernelObjects { { old.Owner.Name, key } };
									var kernel = new KernelProcess
									{
										{ "KERNEL_INSERT", objects }
									};
									processOutput[process] = NotifyObjectsChangedProcess.Create(kernel);
									break;
								}
								case "AKUZ.IPRA_PRG_OIV":
								{
									// These entities only get their update time stamped on each
									// save.
									bo.SetAttribute(IPRA_PRG_OIV.siaUDT, LocalConfiguration.GetDateTime());
                                    break;
								}
								case "AKUZ.IPRA_PRG_REG":
								{
									bo.SetAttribute(IPRA_PRG_REG.siaUDT, LocalConfiguration.GetDateTime());
                                    break;
								}
								case "AKUZ.IPRA_PRG_RHB":
								{
									// Fetches the dictionary entry's event and its type in one
									// path, then copies them onto the rehabilitation row. EVNTID
									// is replaced only when the event exists, and TYPEID only when
									// the event also has a type; UDT is stamped regardless.
									IPRA_PRG_RHB rhb = (IPRA_PRG_RHB)bo;
									rhb.FetchAttributes = new PathsCollection { new Path(IPRA_PRG_RHB.sipDICID, IPRA_RHB_DIC.sipIpraRhbEvnt, IPRA_RHB_EVNT.sipTYPEID) };
									rhb.Fetch(false);
									if (rhb.DICID != null && rhb.DICID.IpraRhbEvnt != null)
									{
										rhb.EVNTID = rhb.DICID.IpraRhbEvnt;
										if (rhb.DICID.IpraRhbEvnt.TYPEID != null)
											rhb.TYPEID = rhb.DICID.IpraRhbEvnt.TYPEID;
									}
									rhb.UDT.Value = LocalConfiguration.GetDateTime();
									break;
								}
								case "AKUZ.IPRA_RHB_DIC":
								{
									bo.SetAttribute(IPRA_RHB_DIC.siaUDT, LocalConfiguration.GetDateTime());
                                    break;
                                }
								case "AKUZ.IPRA_RHB_EVNT":
								{
									bo.SetAttribute(IPRA_RHB_EVNT.siaUDT, LocalConfiguration.GetDateTime());
                                    break;
                                }
								case "AKUZ.IPRA_RHB_GRP":
								{
									bo.SetAttribute(IPRA_RHB_GRP.siaUDT, LocalConfiguration.GetDateTime());
                                    break;
                                }
								case "AKUZ.IPRA_RHB_GTSR":
								{
									bo.SetAttribute(IPRA_RHB_GTSR.siaUDT, LocalConfiguration.GetDateTime());
                                    break;
                                }
								case "AKUZ.IPRA_RHB_RES":
								{
									bo.SetAttribute(IPRA_RHB_RES.siaUDT, LocalConfiguration.GetDateTime());
                                    break;
                                }
								case "AKUZ.IPRA_RHB_TSR":
								{
									bo.SetAttribute(IPRA_RHB_TSR.siaUDT, LocalConfiguration.GetDateTime());
                                    break;
                                }
								case "AKUZ.IPRA_RHB_TYPE":
								{
									bo.SetAttribute(IPRA_RHB_TYPE.siaUDT, LocalConfiguration.GetDateTime());
                                    break;
                                }
                                default:
                                    break;
                        }
                        break;

					// Delete handling loads child collections and removes their rows.
					case "Delete":
						switch (bo.Description.Name)
						{
							// Deleting an IPRA_MAIN loads its history, medical section and
							// required-help children and removes all their rows; no other child
							// collections are touched here.
							case "AKUZ.IPRA_MAIN":
							{
								IPRA_MAIN ipra = (IPRA_MAIN)bo;
                                ipra.FetchAttributes = new PathsCollection();
                                ipra.FetchAttributes.Add(IPRA_MAIN.sicIpraMainHistorys);
								ipra.FetchAttributes.Add(IPRA_MAIN.sicMedSection);
                                ipra.FetchAttributes.Add(IPRA_MAIN.sicRequiredHelp);
								ipra.Fetch();
                                ipra.MedSection.RemoveAll();
								ipra.RequiredHelp.RemoveAll();
								ipra.IpraMainHistorys.RemoveAll();
								break;
							}
							// The psycho-pedagogical sections get the same treatment: their events
							// and dictionary-record links are loaded and removed.
							case "AKUZ.IPRA_PSYCHO_PEDAGOG_SECTIONS":
							{
								IPRA_PSYCHO_PEDAGOG_SECTIONS ipra = (IPRA_PSYCHO_PEDAGOG_SECTIONS)bo;
                                ipra.FetchAttributes = new PathsCollection();
                                ipra.FetchAttributes.Add(IPRA_PSYCHO_PEDAGOG_SECTIONS.sicIpraPsychoPedagogEvents);
								ipra.FetchAttributes.Add(IPRA_PSYCHO_PEDAGOG_SECTIONS.sicDicRecordPsychoSections);
								ipra.Fetch();
								ipra.IpraPsychoPedagogEvents.RemoveAll();
								ipra.DicRecordPsychoSections.RemoveAll();
								break;
							}
                        }
                        break;
                }
            }
            base.Notify(stage, process, processOutput);
        }

		#region FolderThreads
		/// <summary>
		/// Starts scanning one source folder and throws if the holder is not running, since the
		/// thread map exists only while running. An existing thread for the same folder path is
		/// stopped and replaced, so calling this twice leaves one thread. The thread is registered
		/// in both threads and the base Threads collection under the folder path, all under the
		/// holder's writer lock.
		/// </summary>
		public void StartFolderThread(IPRA_FOLDERS_SETTING folderSetting)
        {
            if (CI.State != ExecutionState.Running)
                throw new Exception(String.Format("Невозможно запустить загрузку файлов ИПРА из каталога \"{0}\", холдер \"{1}\" не запущен", folderSetting.LoadFrom.Value, CI.Key.ToString()));

            AcquireWriterLock();
            try
            {
                ProcessIpraFilesThread thread;
                if (threads.TryGetValue(folderSetting.LoadFrom.Value, out thread))
                {
                    thread.TryStop();
                    threads.Remove(folderSetting.LoadFrom.Value);
                    Threads.Remove(folderSetting.LoadFrom.Value);
                }
                thread = new ProcessIpraFilesThread(folderSetting.LoadFrom.Value, folderSetting.SuccessFolder.Value, folderSetting.ErrorsFolder.Value, this);
                threads.Add(folderSetting.LoadFrom.Value, thread);
                Threads.Add(folderSetting.LoadFrom.Value, thread);
                thread.Start();
            }
            finally
            {
                ReleaseWriterLock();
            }
        }

        /// <summary>
        /// Stops and unregisters the folder's thread if there is one. It does nothing when the
        /// holder is not running or the folder has no thread.
        /// </summary>
        public void StopFolderThread(IPRA_FOLDERS_SETTING folderSetting)
        {
            if (CI.State != ExecutionState.Running)
                return;

            AcquireWriterLock();
            try
            {
                ProcessIpraFilesThread thread;
                if (threads.TryGetValue(folderSetting.LoadFrom.Value, out thread))
                {
                    thread.TryStop();
                    threads.Remove(folderSetting.LoadFrom.Value);
                    Threads.Remove(folderSetting.LoadFrom.Value);
                }
            }
            finally
            {
                ReleaseWriterLock();
            }
        }

        /// <summary>
        /// Records that a file is being processed. The writer lock guards innerHashtable, which
        /// folder threads and process callbacks use from different threads. Add throws on a path
        /// already present; the scan checks TryGetValue before calling this.
        /// </summary>
        private void addIpraProcess(string fileName, Guid processId)
        {
            AcquireWriterLock();
            try
            {
                innerHashtable.Add(fileName, processId);
            }
            finally
            {
                ReleaseWriterLock();
            }
        }

        /// <summary>
        /// Called from the completion and failure callbacks, so a later scan can pick up a file
        /// with the same path again.
        /// </summary>
        private void removeIpraProcess(string fileName)
        {
            AcquireWriterLock();
            try
            {
                innerHashtable.Remove(fileName);
            }
            finally
            {
                ReleaseWriterLock();
            }
        }
        #endregion
        #region
        /// <summary>
        /// Base of the XML readers. Read walks the children of the current element and hands each
        /// node to ReadContent, which returns true when it consumed the node and false to let Read
        /// step over it. Helpers built from another helper share its path stack, so Parent, the
        /// last element entered through StepInto, is the same for all of them.
        /// </summary>
        abstract class BaseReaderHelper
		{
			/// <summary>
			/// Holds the local names pushed by StepInto; the top is what the ReadContent overrides
			/// switch on as Parent.
			/// </summary>
			Stack<string> path;

			/// <summary>
			/// A root helper starts with an empty path.
			/// </summary>
			protected BaseReaderHelper()
			{
				path = new Stack<string>();
			}

			/// <summary>
			/// A child helper shares the caller's stack rather than a copy, so pushes by either one
			/// are seen by both.
			/// </summary>
			public BaseReaderHelper(BaseReaderHelper helper)
			{
				path = helper.path;
			}

			/// <summary>
			/// Starts at the current element and loops until the reader is on an end tag with the
			/// same name. The first node handled is the element's own start tag; ReadContent
			/// normally does not match it and returns false, and Read advances into the children.
			/// Empty elements are stepped over without calling ReadContent. If the reader runs out,
			/// the loop stops.
			/// </summary>
			public virtual void Read(BaseObject bo, XmlReader reader)
			{
				reader.MoveToContent();
				string name = reader.Name;
				while (!(reader.NodeType == System.Xml.XmlNodeType.EndElement && reader.Name == name))
				{
					if (reader.IsEmptyElement || !ReadContent(bo, reader))
						if (!reader.Read())
							break;
				}

				// Skipped when the reader ran out inside the loop, where there is no end tag left
				// to consume; otherwise the closing tag is consumed and the reader stands after
				// the element.
				if (!reader.EOF)
					reader.ReadEndElement();
			}

			/// <summary>
			/// When it returns true it must have advanced the reader. Returning true without
			/// advancing makes Read call it again on the same node.
			/// </summary>
			protected abstract bool ReadContent(BaseObject bo, XmlReader reader);

			/// <summary>
			/// Pushes the current element's name so that nested ReadContent calls see it as Parent,
			/// reads through the virtual Read so overrides such as ParentReaderHelper's apply, then
			/// pops. Calling Read directly instead leaves Parent unchanged, and several helpers
			/// rely on that to pick attribute names.
			/// </summary>
			public void StepInto(BaseObject bo, XmlReader reader)
			{
				reader.MoveToContent();
				path.Push(reader.LocalName);
				Read(bo, reader);
				path.Pop();
			}

			/// <summary>
			/// Null at the top level, before any StepInto.
			/// </summary>
			protected string Parent
			{
				get
				{
					return path.Count > 0 ? path.Peek() : null;
				}
			}

			/// <summary>
			/// The default attribute name is the element's local name; for example,
			/// &lt;ExamDate&gt; sets ExamDate. Overrides add prefixes or suffixes.
			/// </summary>
			protected virtual void ReadToAttribute(BaseObject bo, XmlReader reader)
			{
				ReadToAttribute(bo, new StepString(reader.LocalName), reader);
			}

			/// <summary>
			/// Empty elements, end tags and elements marked indefinite="true" leave the attribute
			/// unchanged and only advance one node. Otherwise the element's content is read, which
			/// moves the reader past its end tag, and the value is stored under step.
			/// </summary>
			protected void ReadToAttribute(BaseObject bo, Step step, XmlReader reader)
			{
				if (reader.IsEmptyElement || reader.NodeType == System.Xml.XmlNodeType.EndElement || string.Equals(reader.GetAttribute("indefinite"), "true"))
				{
					reader.Read();
					return;
				}
				var val = reader.ReadElementContentAsObject();
				bo.SetAttribute(step, val);
			}

			/// <summary>
			/// Queries for at most one row whose primary key equals the object's key and marks the
			/// object new when none is found; an existing row leaves the flag as it was. Callers
			/// hold the record's named lock around this and the save.
			/// </summary>
			public static void QueryIsNewFlag(BaseObject obj)
			{
				var key = new StepString(obj.PrimaryKeyField.Description.Name);
				var q = new QueryValue
				{
					EntityName = obj.Description.Name,
					Condition = new Criterion(key, new ConstOperand(obj.PrimaryKey)),
                    Top = 1,
					Value = key
				};
				var ids = (List<object[]>)q.Run();
				if (ids.Count == 0)
					obj.SetIsNewFlag();
			}
		}

		/// <summary>
		/// Reads an element into a separate related object, saves it, and links it into the
		/// caller's object through the parent attribute at parentPath. The related object's key
		/// comes from GetPrimaryKey, applied to the buffered element.
		/// </summary>
		abstract class ParentReaderHelper : BaseReaderHelper
		{
			/// <summary>
			/// Null until the first Read. Nested StepInto calls from the same helper re-enter Read,
			/// see it set, and read straight into the object they are given.
			/// </summary>
			BaseObject parentObj;

			/// <summary>
			/// The element's outer XML is buffered because the key must be known before the element
			/// is read into the object.
			/// </summary>
			string parentXml;

			Path parentPath;

			/// <summary>
			/// When true, the related object is always marked new and no lock is taken; this suits
			/// helpers whose keys are freshly generated Guids.
			/// </summary>
			protected bool alwaysNew;

			public ParentReaderHelper(BaseReaderHelper helper, Path pPath) : base(helper)
			{
				parentPath = pPath;
			}

			/// <summary>
			/// Receives the element as a document and returns the key for the related object.
			/// </summary>
			public abstract object GetPrimaryKey(XmlDocument doc);

			/// <summary>
			/// On the first call, this creates the related object with GetPrimaryKey. Under the
			/// named lock (unless alwaysNew), it decides whether the object is new, cleans it if
			/// rewritable, and reads the buffer into it. ProcessParent may then substitute another
			/// object, which is saved before the lock is released. Only after that is the link set
			/// on bo, so the caller's object refers to a saved record.
			/// </summary>
			public override void Read(BaseObject bo, XmlReader reader)
			{
				if (parentObj == null)
				{
					// ReadOuterXml moves the original reader past the whole element, so the
					// caller's loop continues after it.
					parentXml = reader.ReadOuterXml();
					var pad = (IParentAttributeDescription)BaseObject.GetAttributeDescription(bo.Description, parentPath, false);
					var doc = new XmlDocument();
					doc.LoadXml(parentXml);
					// The related object's type comes from the parent attribute description at
					// parentPath.
					parentObj = BaseObject.GetInstance(pad.RelatedObjectDescription.Index, GetPrimaryKey(doc));
					string parentLocker = string.Format("{0}:{1}", parentObj.Description.Name, parentObj.PrimaryKey);
					if (!alwaysNew)
						WaitLocker.EnterWriteLock(ProcessIpraResulstHolder.dataLocker, parentLocker, lockTimeout);
					try
					{
						if (!alwaysNew)
							BaseReaderHelper.QueryIsNewFlag(parentObj);
						else
							parentObj.SetIsNewFlag();

						// Only objects implementing IRewritable get Clean before the refill.
						if (parentObj is IRewritable rwObj)
							rwObj.Clean();

						using (var strReader = new StringReader(parentXml))
						{
							// A fresh reader over the buffer uses the original reader's settings,
							// so whitespace and comments are again ignored.
							using (XmlReader parentReader = XmlReader.Create(strReader, reader.Settings))
							{
								base.Read(parentObj, parentReader);
							}
						}

						// ProcessParent may return a different object; that one is saved and
						// linked.
						parentObj = ProcessParent(parentObj);
						parentObj.Save();
					}
					finally
					{
						if (!alwaysNew)
							WaitLocker.ExitWriteLock(ProcessIpraResulstHolder.dataLocker, parentLocker);
					}
					// The link is made through GetTheSame, as Prepare does for the OIV.
					bo.SetAttribute(parentPath, parentObj.GetTheSame());
				}
				else
					base.Read(bo, reader);
			}

			/// <summary>
			/// Hook for replacing the read object before it is saved; BuroReaderHelper uses it to
			/// reuse a stored bureau.
			/// </summary>
			protected virtual BaseObject ProcessParent(BaseObject parentObject)
			{
				return parentObject;
			}
		}
		#endregion

		/// <summary>
		/// Root reader for a tIPRA document. It switches on Parent to route each child element to
		/// an attribute of IPRA_MAIN, back into itself through StepInto for wrapper elements, or to
		/// a specialised helper.
		/// </summary>
		class IpraReaderHelper : BaseReaderHelper
        {
            #region Конструкторы, переопределенные методы и свойства
            public IpraReaderHelper()
            {
            }

            protected override bool ReadContent(BaseObject bo, XmlReader reader)
            {
                bool res = true;
                switch (Parent)
                {
                    // At the top level only a tIPRA root is accepted. Its Version, Id and oktmo
                    // attributes are copied when present and non-empty, and then its children are
                    // read.
                    case null:
                    {
                        if (reader.LocalName == "tIPRA")
                        {
                            string version = reader.GetAttribute("Version");
                            if (!string.IsNullOrEmpty(version))
                            {
                                bo.SetAttribute(IPRA_MAIN.siaFileVersion, version);
                            }
                            // A non-empty Id attribute overwrites the IpraFileId that Prepare set
                            // from the file name.
                            string fileId = reader.GetAttribute("Id");
                            if (!string.IsNullOrEmpty(fileId))
                            {
                                bo.SetAttribute(IPRA_MAIN.siaIpraFileId, fileId);
                            }
                            string oktmo = reader.GetAttribute("oktmo");
                            if (!string.IsNullOrEmpty(oktmo))
                            {
                                bo.SetAttribute(IPRA_MAIN.siaOKTMO, oktmo);
                            }                           
                            StepInto(bo, reader);
                        }
                        else
                            res = false;
                        break;
                    }
                    case "tIPRA":
                    {
                        switch (reader.LocalName)
                        {
                            // The Id element must equal IpraFileId; a mismatch throws, and Prepare
                            // then aborts the process. Text that is not a Guid throws from the
                            // Guid constructor.
                            case "Id":
                            {
                                Guid guid = new Guid(reader.ReadElementContentAsString());
                                if (!Equals(bo.GetAttribute(IPRA_MAIN.siaIpraFileId), guid))
                                    throw new Exception("Идентификатор не совпдает с наименованием файла.");
                                break;
                            }
                            // Plain fields are stored under the element's own name;
                            // TypeOfSubmission is special-cased in the override below.
                            case "DevelopDate":
                            case "SentOrgName":
                            case "SentOrgOgrn":
                            case "ProtocolNum":
                            case "ExamDate":
                            case "DisabilityCauseOther":
                            case "IsRepresentativeSign":
                            case "PalliativeCareNeeded":
                            case "DecisionDate":
                            case "IsIntramural":
                            case "ProtocolDate":
                            case "EndDateClass":
                            case "SentOrgAddress":
                            case "IsDisabilityGroupPrimary":
                            case "DisabilityGroupDate":
                            case "NeedCarConclusion":
                            case "DisabilityEndDate":
                            case "Number":
                            case "IsForChild":
                            case "IsFirst":
                            case "EndDate":
                            case "IssueDate":
                            case "MseId":
                            case "TypeOfSubmission":
                            case "DisabilityEndClass":
                                ReadToAttribute(bo, reader);
                                break;
                            // Each of these creates a new dictionary record holding the element's
                            // Id and Value and links it under the attribute of the same name.
                            case "RehabPrognoz":
                            case "RehabPotential":
                                new DicRecordReaderHelper(this, new Path(new StepString(reader.LocalName))).StepInto(bo, reader);
                                break;
                            // Wrapper elements whose children are handled by the cases below where
                            // they appear as Parent.
                            case "Representative":
                            case "NonRecommLaborKinds":
                            case "Recipient":
                            case "LifeRestrictions":
                            case "DisabilityGroup":
                            case "DisabilityCause":
                            case "DetailsAdjustableIPRA":
                                StepInto(bo, reader);
                                break;
                            // StepInto pushes FIOHead, which makes FioReaderHelper add the Head
                            // suffix to the name fields.
                            case "FIOHead":
                                new FioReaderHelper(this).StepInto(bo, reader);
                                break;
                            // Buro, Person, PrognozResult, DysfunctionsDegrees and
                            // RecommLaborConditions are read by ParentReaderHelper subclasses into
                            // separate saved records linked from IPRA_MAIN. The section helpers
                            // below add child rows instead.
                            case "Buro":
                                new BuroReaderHelper(this).StepInto(bo, reader);
                                break;
                            case "Person":
                                new PersonReaderHelper(this).StepInto(bo, reader);
                                break;
                            case "MedSection":
                                new MedSectionReaderHelper(this).StepInto(bo, reader);
                                break;
                            case "ProfSection":
                                new ProfSectionReaderHelper(this).StepInto(bo, reader);
                                break;
                            case "ProEduSection":
                                new ProEduReaderHelper(this).StepInto(bo, reader);
                                break;
                            case "PsychoPedagogSection":
                                new PsychoPedagogReaderHelper(this).StepInto(bo, reader);
                                break;
                            case "SocSection":
                                new SocSectionReaderHelper(this).StepInto(bo, reader);
                                break;
                            // The physical-culture section has no helper of its own; its groups
                            // are handled by the FizkultSection and EventGroups cases below.
                            case "FizkultSection":
                                StepInto(bo, reader);
                                break;
                            case "RequiredHelp":
                                new RequiredHelpReaderHelper(this).StepInto(bo, reader);
                                break;
                            case "PrognozResult":
                                new PrognozResultReaderHelper(this).StepInto(bo, reader);
                                break;
                            case "DysfunctionsDegrees":
                                new DysfunctionsDegreesReaderHelper(this).StepInto(bo, reader);
                                break;
                            case "RecommLaborConditions":
                                new RecomLaborKindReaderHelper(this).StepInto(bo, reader);
                                break;
                            default:
                                res = false;
                                break;
                        }
                        break;
                    }
                    // Correction details are stored on the main record under their element names.
                    case "DetailsAdjustableIPRA":
                        switch (reader.LocalName)
                        {
                            case "AdjustableNumber":
                            case "AdjustableDate":
                            case "AdjustableGUID":
                                ReadToAttribute(bo, reader);
                                break;
                            default:
                                res = false;
                                break;
                        }
                        break;
                    case "DisabilityGroup":
                    {
                        // Only the Id child is kept, stored as the disability group code.
                        if (reader.LocalName == "Id")
                        {
                            ReadToAttribute(bo, IPRA_MAIN.sichDisabilityGroup, reader);
                        }
                        else
                            res = false;
                        break;
                    }
                    case "DisabilityCause":
                    {
                        if (reader.LocalName == "Id")
                        {
                            ReadToAttribute(bo, IPRA_MAIN.sichDisabilityCause, reader);
                        }
                        else
                            res = false;
                        break;
                    }
                    case "Recipient":
                    {
                        switch (reader.LocalName)
                        {
                            // The recipient's name and address go to dedicated attributes;
                            // RecipientType is entered so that its Id and Value are matched by the
                            // case below.
                            case "Name":
                                ReadToAttribute(bo, IPRA_MAIN.siaRecipientName, reader);
                                break;
                            case "Address":
                                ReadToAttribute(bo, IPRA_MAIN.siaRecipientAddress, reader);
                                break;
                            case "RecipientType":
                                StepInto(bo, reader);
                                break;
                            default:
                                res = false;
                                break;
                        }
                        break;
                    }
                    case "RecipientType":
                    {
                        switch (reader.LocalName)
                        {
                            // After the recipient type number is stored, the OIV with that number
                            // is compared with the OIV of the folder the file came from, which
                            // Prepare set. A different one throws; for example, a file for
                            // recipient 3 dropped into a folder whose OIV is 5 is aborted.
                            case "Id":
                            {
                                ReadToAttribute(bo, IPRA_MAIN.siaRecipientTypeNumber, reader);

                                IPRA_PRG_OIV oiv = (IPRA_PRG_OIV)bo.Apartment.GetInstance("AKUZ.IPRA_PRG_OIV", bo.GetAttribute(IPRA_MAIN.siaRecipientTypeNumber));
                                IPRA_PRG_OIV prgOiv = (IPRA_PRG_OIV)bo.GetAttribute(IPRA_MAIN.sipIpraPrgOiv);
                                if (!BaseObject.Equals(prgOiv, oiv))
                                    throw new Exception(String.Format("Загружаемый файл не относится к ведомству \"{0}\"", prgOiv.DisplayName));
                                break;
                            }
                            case "Value":
                            {
                                ReadToAttribute(bo, IPRA_MAIN.siaRecipientTypeName, reader);
                                break;
                            }
                            default:
                                res = false;
                                break;
                        }
                        break;
                    }
                    case "Representative":
                    {
                        switch (reader.LocalName)
                        {
                            // The representative's fields use RepPatient-prefixed attributes.
                            case "BirthDate":
                                ReadToAttribute(bo, IPRA_MAIN.siaRepPatientBirthDate, reader);
                                break;
                            case "Citizenship":
                                StepInto(bo, reader);
                                break;
                            // Read, not StepInto, keeps Parent at Representative, so the names
                            // become RepPatientLastName and so on.
                            case "FIO":
                                new FioReaderHelper(this).Read(bo, reader);
                                break;
                            // StepInto pushes the document element, so DocReaderHelper prefixes
                            // its fields with that name, for example AuthorityDocSeries.
                            case "AuthorityDoc":
                            case "IdentityDoc":
                                new DocReaderHelper(this).StepInto(bo, reader);
                                break;
                            // The representative's SNILS is stored as plain text on the main
                            // record.
                            case "SNILS":
                                string snils = reader.ReadElementContentAsString();
                                bo.SetAttribute(IPRA_MAIN.siaRepPatientSNILS, snils);
                                break;
                            default:
                                res = false;
                                break;
                        }
                        break;
                    }
                    case "Citizenship":
                    {
                        // Citizenship under this helper is the representative's; the person's
                        // citizenship is read by PersonReaderHelper.
                        if (reader.LocalName == "Id")
                            ReadToAttribute(bo, IPRA_MAIN.sichRepPatientCitizenship, reader);
                        else
                            res = false;
                        break;
                    }
                    case "LifeRestrictions":
                    {
                        string name = reader.LocalName;
                        switch (name)
                        {
                            // A stored 0 is turned into null, so a zero value and a missing
                            // element look the same. For example, <Moving>0</Moving> leaves Moving
                            // null, while <Moving>2</Moving> keeps 2. The cast requires the
                            // attribute to hold an int.
                            case "SelfCare":
                            case "Moving":
                            case "Orientation":
                            case "Communication":
                            case "Learn":
                            case "Work":
                            case "BehaviorControl":
                                ReadToAttribute(bo, reader);
                                if (bo.GetAttribute(new StepString(name)) != null && (int)bo.GetAttribute(new StepString(name)) == 0)
                                    bo.SetAttribute(new StepString(name), null);
                                break;
                            default:
                                res = false;
                                break;
                        }
                        break;
                    }
                    // Each child of a TSR items wrapper becomes a TSR item row through its own
                    // helper.
                    case "TSRItemsFed":
                    case "TSRItemsLocal":
                    case "TSRItemsMaternityCapital":
                        new TsrItemsReaderHelper(this).StepInto(bo, reader);
                        break;
                    case "FizkultSection":
                    {
                        if (reader.LocalName == "EventGroups")
                            StepInto(bo, reader);
                        else
                            res = false;
                        break;
                    }
                    case "EventGroups":
                    {
                        // Each Group becomes a new physical-culture section row read by
                        // GroupReaderHelper.
                        if (reader.LocalName == "Group")
                            new GroupReaderHelper(this, new Path(IPRA_MAIN.sicFizkultSections)).StepInto(bo, reader);
                        else
                            res = false;
                        break;
                    }
                    case "NonRecommLaborKinds":
                    {
                        // The wrapper's own tags are handed back to Read; every other element
                        // under it becomes a labor kind named by its element.
                        if (reader.LocalName == "NonRecommLaborKinds")
                            res = false;
                        else
                            new NonRecomLaborKinds(this).Read(bo, reader);
                        break;
                    }
                    default:
                        res = false;
                        break;
                }
                return res;
            }

            /// <summary>
            /// TypeOfSubmission is stored as a flag: 1 when the text equals the literal below, and
            /// 0 for any other text, including an empty element.
            /// </summary>
            protected override void ReadToAttribute(BaseObject bo, XmlReader reader)
            {
                if (reader.LocalName == "TypeOfSubmission")
                {
                    bo.SetAttribute(IPRA_MAIN.sichTypeOfSubmission, reader.ReadElementContentAsString() == "КОРР" ? 1 : 0);
                    return;
                }
                base.ReadToAttribute(bo, reader);
            }
            #endregion
            #region Вложенные типы

            /// <summary>
            /// Reads LastName, FirstName and SecondName; the attribute name depends on Parent at
            /// the time of the call.
            /// </summary>
            private class FioReaderHelper : BaseReaderHelper
            {
                public FioReaderHelper(BaseReaderHelper helper) : base(helper)
                {
                }

                protected override bool ReadContent(BaseObject bo, XmlReader reader)
                {
                    bool res = true;
                    switch (reader.LocalName)
                    {
                        case "LastName":
                        case "FirstName":
                        case "SecondName":
						{
							ReadToAttribute(bo, reader);
                            break;
						}	
                        default:
                            res = false;
                            break;
                    }
                    return res;
                }

                /// <summary>
                /// Parent FIOHead appends Head (LastNameHead), and Representative prepends
                /// RepPatient (RepPatientLastName). Any other Parent, such as Person when called
                /// through Read, uses the bare name.
                /// </summary>
                protected override void ReadToAttribute(BaseObject bo, XmlReader reader)
				{
					string ps = null;
					string po = null;
					switch (Parent)
					{
						case "FIOHead":
						{
							po = "Head";
							break;
						}
						case "Representative":
                        {
                            ps = "RepPatient";
							break;
                        }
							
					}
					ReadToAttribute(bo, new StepString(string.Format("{0}{1}{2}", ps, reader.LocalName, po)), reader);
				}
            }

			/// <summary>
			/// Reads document fields with a prefix. The prefix is Doc when Parent is Person
			/// (IdentityDoc read through Read); otherwise it is the Parent name, for example
			/// IdentityDocNumber for a representative's document entered with StepInto.
			/// </summary>
			private class DocReaderHelper : BaseReaderHelper
			{
				public DocReaderHelper(BaseReaderHelper helper) : base(helper)
				{
				}

				protected override bool ReadContent(BaseObject bo, XmlReader reader)
				{
					bool res = true;
					switch (reader.LocalName)
					{
						case "Title":
						case "Series":
						case "Number":
						case "Issuer":
                        case "IssueDate":
						{
							ReadToAttribute(bo, reader);
							break;
						}	
						default:
							res = false;
							break;
					}
					return res;
				}

				protected override void ReadToAttribute(BaseObject bo, XmlReader reader)
				{
					string s = "Doc";
					if (Parent != "Person")
						s = Parent;
					ReadToAttribute(bo, new StepString(string.Format("{0}{1}", s, reader.LocalName)), reader);
				}
			}

			/// <summary>
			/// Reads Id and Value into a new dictionary record with a fresh Guid key and links it
			/// under the given path.
			/// </summary>
			private class DicRecordReaderHelper : ParentReaderHelper
			{
				public DicRecordReaderHelper(BaseReaderHelper helper, Path pPath) : base(helper, pPath)
				{
					alwaysNew = true; // Чтобы он не ожидал этот объект из другого потока (ну дополнительно проверил в почтой)
				}

				public override object GetPrimaryKey(XmlDocument doc)
				{
					return Guid.NewGuid();
				}

				public override void Read(BaseObject bo, XmlReader reader)
				{
					base.Read(bo, reader);
				}

				protected override bool ReadContent(BaseObject bo, XmlReader reader)
				{
					bool res = true;
					switch (reader.LocalName)
					{
						case "Id":
						case "Value":
						{
							ReadToAttribute(bo, reader);
							break;
						}
						default:
						{
							res = false;
							break;
						}
					}
					return res;
				}
			}

			/// <summary>
			/// The related record is keyed by the main record's IpraMainID, so each IPRA has one
			/// prognoz result record, which is reused on reload. Each listed child becomes a
			/// dictionary record linked under its element name.
			/// </summary>
			private class PrognozResultReaderHelper : ParentReaderHelper
			{
				string key;
				public PrognozResultReaderHelper(BaseReaderHelper helper) : base(helper, new Path(IPRA_MAIN.sipIpraPrognozResult))
				{
				}

				public override object GetPrimaryKey(XmlDocument doc)
				{
					return key;
				}

				public override void Read(BaseObject bo, XmlReader reader)
				{
					// The key is taken from the IPRA_MAIN passed in before base.Read asks
					// GetPrimaryKey for it.
					key = ((IPRA_MAIN)bo).IpraMainID.Value;
					base.Read(bo, reader);
				}

				protected override bool ReadContent(BaseObject bo, XmlReader reader)
				{
					bool res = true;
					switch (reader.LocalName)
					{
						case "FuncRecovery":
						case "FuncCompensation":

						case "SelfService":
						case "Communicate":
						case "MoveIndependently":
						case "Orientate":
						case "BehaviorControl":
						case "Learning":
						case "Work":
							new DicRecordReaderHelper(this, new Path(new StepString(reader.LocalName))).StepInto(bo, reader);
							break;
						default:
							{
								res = false;
								break;
							}
					}
					return res;
				}
			}

            /// <summary>
            /// Dysfunction degrees form one record keyed by IpraMainID, like the prognoz result;
            /// each listed element is stored under its own name.
            /// </summary>
            private class DysfunctionsDegreesReaderHelper : ParentReaderHelper
            {
                string key;
                public DysfunctionsDegreesReaderHelper(BaseReaderHelper helper) : base(helper, new Path(IPRA_MAIN.sipIpraDysfunctionsDegrees))
                {
                }

                public override object GetPrimaryKey(XmlDocument doc)
                {
                    return key;
                }



                public override void Read(BaseObject bo, XmlReader reader)
                {
                    key = ((IPRA_MAIN)bo).IpraMainID.Value;
                    base.Read(bo, reader);
                }

                protected override bool ReadContent(BaseObject bo, XmlReader reader)
                {
                    bool res = true;
                    switch (reader.LocalName)
                    {
                        case "Vision":
                        case "Breath":
                        case "Hearing":
                        case "Lingual":

                        case "VisionAndHearing":
                        case "BloodCirculation":
                        case "UpperLimbs":
                        case "WheelChair":
                        case "Metabolism":
                        case "BottomLimbs":
                        case "Intellect":
                        case "Digestive":
                        case "Excretory":
                        case "BloodAndImmune":
                        case "Skin":
                        case "PhisicalDysfunction":
                            ReadToAttribute(bo, reader);
                            break;
                        default:
                            {
                                res = false;
                                break;
                            }
                    }
                    return res;
                }
            }

            /// <summary>
            /// Recommended labor conditions form one record keyed by IpraMainID, with four fields
            /// stored under their element names.
            /// </summary>
            private class RecomLaborKindReaderHelper : ParentReaderHelper
			{
                string key;
				public RecomLaborKindReaderHelper(BaseReaderHelper helper) : base(helper, new Path(IPRA_MAIN.sipIpraRecomLaborKind))
				{
				}

				public override object GetPrimaryKey(XmlDocument doc)
				{
					return key;
				}



				public override void Read(BaseObject bo, XmlReader reader)
				{
                    key = ((IPRA_MAIN)bo).IpraMainID.Value;
					base.Read(bo, reader);
				}

				protected override bool ReadContent(BaseObject bo, XmlReader reader)
				{
                    bool res = true;
					switch (reader.LocalName)
					{
						case "NeedsExtraBreaks":
						case "OptimalWorkingConditions":
						case "AnyEnvirButWithDifficulties":
						case "WithAssistanceFromOthers":
                        {
							ReadToAttribute(bo, reader);
							break;
                        }
						default:
                        {
							res = false;
							break;
                        }	
					}
					return res;
				}
			}

			/// <summary>
			/// The bureau record is keyed by its Id from the file when present, otherwise by a new
			/// Guid. ProcessParent then reuses a stored generated-key bureau with the same Number.
			/// </summary>
			private class BuroReaderHelper : ParentReaderHelper
			{
				public BuroReaderHelper(BaseReaderHelper helper) : base(helper, new Path(IPRA_MAIN.sipBURO))
				{
				}

				public override object GetPrimaryKey(XmlDocument doc)
				{
					// Takes the first element named Id at any depth inside the bureau element;
					// missing, empty or non-Guid text falls back to a new Guid.
					XmlNode node = doc.SelectSingleNode("//*[local-name()='Id']");
					if (node != null)
						if (!string.IsNullOrEmpty(node.InnerText))
							if (Guid.TryParse(node.InnerText, out Guid id))
								return id;
					return Guid.NewGuid();
				}

				/// <summary>
				/// For a new bureau whose key was generated, this looks up one stored bureau with a
				/// generated key and the same Number. If one is found, it replaces the read object
				/// and is what gets saved and linked, so files without a bureau Id do not each add
				/// a bureau. IsGeneratedId is cleared only when an Id element is met.
				/// </summary>
				protected override BaseObject ProcessParent(BaseObject parentObject)
				{
					if (parentObject.IsNew && (bool)parentObject.GetAttribute(IPRA_BURO.siaIsGeneratedId))
					{
						var genCrit = new Criterion(IPRA_BURO.siaIsGeneratedId, new ConstOperand(true));
                        var numCrit = new Criterion(IPRA_BURO.siaNumber, new ConstOperand(parentObject.GetAttribute(IPRA_BURO.siaNumber)));
                        var crits = new Criteria() { genCrit, numCrit };
                        var q = new Query("AKUZ.IPRA_BURO", crits) { Top = 1 };
                        return ((IEnumerable<BaseObject>)q.Run()).FirstOrDefault() ?? parentObject;
					}
					return parentObject;
				}

				protected override bool ReadContent(BaseObject bo, XmlReader reader)
				{
					bool res = true;
					switch (Parent)
					{
						case "Buro":
						{
							switch (reader.LocalName)
							{
								// An Id here only marks the key as coming from the file, since
								// GetPrimaryKey already used its value; the reader just steps off
								// the start tag.
								case "Id":
                                    bo.SetAttribute(IPRA_BURO.siaIsGeneratedId, false);
                                    reader.Read();
                                    break;
								case "FullName":
								case "ShortName":
								case "OrgName":
								case "Number":
								{
									ReadToAttribute(bo, reader);
									break;
								}
								case "Specializations":
								{
									StepInto(bo, reader);
									break;
								}
								default:
									res = false;
									break;
							}
							break;
						}
						case "Specializations":
						{
							switch (reader.LocalName)
							{
								case "Specialization":
								{
									StepInto(bo, reader);
									break;
								}
								default:
									res = false;
									break;
							}
							break;
						}
						case "Specialization":
						{
							switch (reader.LocalName)
							{
								case "Id":
								{
									// Specialization ids accumulate as bits: id n sets the bit
									// worth 2^n. For example, ids 0 and 3 give 1 | 8 = 9. The
									// current mask must be non-null for the cast.
									int newVal = reader.ReadElementContentAsInt();
									newVal = (int)Math.Pow(2, newVal);
									newVal |= (int)bo.GetAttribute(IPRA_BURO.sichSpecialization);
									bo.SetAttribute(IPRA_BURO.sichSpecialization, newVal);
									break;
								}
								case "OtherSpecialization":
								{
									ReadToAttribute(bo, reader);
									break;
								}
								default:
									res = false;
									break;
							}
							break;
						}
						default:
							res = false;
							break;
					}
					return res;
				}
			}

			/// <summary>
			/// The person record is keyed by the Guid in the first Id element at any depth of the
			/// Person element. Missing or non-Guid text throws, which aborts the load.
			/// </summary>
			private class PersonReaderHelper : ParentReaderHelper
			{
				public PersonReaderHelper(BaseReaderHelper helper) : base(helper, new Path(IPRA_MAIN.sipIpraPerson))
				{
				}

				public override object GetPrimaryKey(XmlDocument doc)
				{
					return new Guid(doc.SelectSingleNode("//*[local-name()='Id']").InnerText);   
				}

				protected override bool ReadContent(BaseObject bo, XmlReader reader)
				{
					bool res = true;
					switch (Parent)
					{
                        case "Person":
						{
							switch (reader.LocalName)
							{
								case "BirthDate":
                                case "HasNoLivingAddress":
                                case "HasNoRegAddress":
								case "Email":
                                case "FloorOfLiving":
                                case "Qualification":
                                case "PrimaryProfession":
                                case "PrimaryProfessionExperience":
                                case "EmploymentOrientationExists":
                                case "CurrentJob":                                
                                case "NotWorkYears":
                                case "PlaceOfBirth":
                                case "IsRegisteredInEmploymentService":
                                   
								{
                                    ReadToAttribute(bo, reader);
									break;
								}
                                // IsMale is parsed as a boolean into the code attribute.
                                case "IsMale":
                                    bo.SetAttribute(IPRA_PERSON.sichIsMale, reader.ReadElementContentAsBoolean());
                                    break;
                                // Read keeps Parent at Person, so the names are stored without
                                // prefix or suffix.
                                case "FIO":
                                    new FioReaderHelper(this).Read(bo, reader);
                                    break;
                                // Wrapper elements handled by the Age, Citizenship and Phones
                                // cases below.
                                case "Age":
                                case "Citizenship":
                                case "Phones":
                                    StepInto(bo, reader);
									break;
                                // The number is stored on the linked SNILS object. When the person
                                // is saved, Notify swaps in the shared SNILS record for that
                                // number if it was edited.
                                case "SNILS":
                                    var snils = reader.ReadElementContentAsString();
                                    bo.SetAttribute(new Path(IPRA_PERSON.sipSNILS, SNILS.siaSnils), snils);
                                    break;
                                case "LivingAddress":
                                case "RegAddress":
                                    new AddressReaderHelper(this).StepInto(bo, reader);
                                    break;
                                // Read keeps Parent at Person, so DocReaderHelper uses the Doc
                                // prefix.
                                case "IdentityDoc":
                                    new DocReaderHelper(this).Read(bo, reader);
                                    break;
                                default:
                                    res = false;
                                    break;
							}
							break;
						}
						case "Age":
						{
							switch (reader.LocalName)
							{
								case "Years":
								case "Months":
								{
									// The age parts become AgeYears and AgeMonths.
									ReadToAttribute(bo, new StepString(string.Format("Age{0}", reader.LocalName)), reader);
									break;
								}
								default:
									res = false;
									break;
							}
							break;
						}
						case "Citizenship":
						{
							switch (reader.LocalName)
							{
								case "Id":
								{
									ReadToAttribute(bo, IPRA_PERSON.sichCitizenship, reader);
									break;
								}
								default:
									res = false;
									break;
							}
							break;
						}
						case "Phones":
						{
							switch (reader.LocalName)
							{
								case "Phone":
								{
									// Each Phone adds a new phone row with the element text as its
									// number.
									IPRA_PHONES phone = (IPRA_PHONES)((IPRA_PERSON)bo).Phones.AddNewChild();
                                    phone.Number.Value = reader.ReadElementContentAsString();
									break;
								}
								default:
									res = false;
									break;
							}
							break;
						}

                        default:
                            res = false;
                            break;
                    }
					return res;
				}

                /// <summary>
                /// Reads one address into the person. Every attribute gets a suffix from the
                /// address element on top of the path: _Real_Address for LivingAddress and
                /// _Legal_Address for RegAddress.
                /// </summary>
                private class AddressReaderHelper : BaseReaderHelper
                {
                    string End
                    {
                        get
                        {
                            string end = null;
                            switch (Parent)
                            {
                                case "LivingAddress":
                                    end = "_Real_Address";
                                    break;
                                case "RegAddress":
                                    end = "_Legal_Address";
                                    break;
                            }
                            return end;
                        }
                    }

                    public AddressReaderHelper(BaseReaderHelper helper) : base(helper)
                    {
                    }

                    protected override bool ReadContent(BaseObject bo, XmlReader reader)
                    {
                        bool res = true;
                        switch (reader.LocalName)
                        {
                            // Type and Fields are wrappers. Stepping onto their first child
                            // without a push keeps Parent at the address element, so their
                            // children are matched here as well.
                            case "Type":
                            case "Fields":
                                reader.Read();
                                break;
                            // Id becomes, for example, Type_Real_Address; TerritorySubjectName,
                            // PlaceTypeId and PlaceKindId are shortened the same way, for example
                            // PlaceKind_Legal_Address.
                            case "Id":
                                ReadToAttribute(bo, new StepString(String.Format("Type{0}", End)), reader);
                                break;
                            case "Value":
                                ReadToAttribute(bo, reader);
                                break;
                            case "TerritorySubjectName":
                                ReadToAttribute(bo, new StepString(String.Format("TerritorySubject{0}", End)), reader);
                                break;
                            case "PlaceTypeId":
                                ReadToAttribute(bo, new StepString(String.Format("PlaceType{0}", End)), reader);
                                break;
                            case "PlaceKindId":
                                ReadToAttribute(bo, new StepString(String.Format("PlaceKind{0}", End)), reader);
                                break;
                            case "Street":
                            case "Corpus":
                            case "House":
                            case "ZipCode":

                            case "District":
                            case "Building":
                            case "CityDistrict":
                            case "Appartment":
                            case "TerritorytOther":
                            case "PlaceTypeOther":
                                ReadToAttribute(bo, reader);
                                break;
                            default:
                                res = false;
                                break;
                        }
                        return res;
                    }

                    /// <summary>
                    /// For example, Street under RegAddress becomes Street_Legal_Address; with any
                    /// other Parent, End is null and the name has no suffix.
                    /// </summary>
                    protected override void ReadToAttribute(BaseObject bo, XmlReader reader)
					{
						ReadToAttribute(bo, new StepString(string.Format("{0}{1}", reader.LocalName, End)), reader);
					}
				}

            }

            /// <summary>
            /// Each element it is called on becomes a new non-recommended labor kind row named
            /// after the element, with Comment and IsLimitationOfFunctions read into that row.
            /// </summary>
            private class NonRecomLaborKinds : BaseReaderHelper
            {
                public NonRecomLaborKinds(BaseReaderHelper helper) : base(helper)
                {
                }

                public override void Read(BaseObject bo, XmlReader reader)
                {
                    IPRA_NONRECOM_LABOR_KIND nrlk = (IPRA_NONRECOM_LABOR_KIND)((IPRA_MAIN)bo).IpraNonrecomLaborKinds.AddNewChild();
                    nrlk.LaborName.Value = reader.LocalName;
                    base.Read(nrlk, reader);
                }

                protected override bool ReadContent(BaseObject bo, XmlReader reader)
                {
                    bool res = true;
                    switch (reader.LocalName)
                    {
                        case "Comment":
                        case "IsLimitationOfFunctions":
                            {
                                ReadToAttribute(bo, reader);
                                break;
                            }
                        default:
                            {
                                res = false;
                                break;
                            }
                    }
                    return res;
                }
            }

			/// <summary>
			/// Each Read adds a new child to the collection at pathToChild on the object passed in
			/// and reads the group fields into that child.
			/// </summary>
			private class GroupReaderHelper : BaseReaderHelper
            {
				Path pathToChild;
				public GroupReaderHelper(BaseReaderHelper helper, Path childPath) : base(helper)
				{
					pathToChild = childPath;
				}

                public override void Read(BaseObject bo, XmlReader reader)
                {
					BaseObject child = ((ChildList)bo.GetAttribute(pathToChild)).AddNewChild();
					base.Read(child, reader);
				}

				protected override bool ReadContent(BaseObject bo, XmlReader reader)
				{
					bool res = true;
					switch (reader.LocalName)
					{
						case "Need":
						case "PeriodFrom":
						case "PeriodTo":
                            ReadToAttribute(bo, reader);
                            break;
						// The group Id goes to the IdFromFile attribute of IPRA_MED_SECTIONS,
						// whichever collection this helper is filling.
						case "Id":
                        {
							ReadToAttribute(bo, IPRA_MED_SECTIONS.siaIdFromFile, reader);
							break;
                        }
						case "Executor":
						case "PeriodToClass":
						{
							ReadToAttribute(bo, reader);
							break;
						}
						// The group type is saved as a dictionary entry and linked as GroupType.
						case "GroupType":
						{
							new GroupTypeReaderHelper(this).Read(bo, reader);
							break;
						}
						default:
						{
							res = false;
							break;
						}
					}
					return res;
				}
			}
	
            /// <summary>
            /// Reads the whole GroupType element into an event type dictionary entry keyed by its
            /// integer Id, saves it under a named lock, and links it as GroupType on the group.
            /// </summary>
            private class GroupTypeReaderHelper : BaseReaderHelper
			{
				public GroupTypeReaderHelper(BaseReaderHelper helper) : base(helper)
				{
				}

				public override void Read(BaseObject bo, XmlReader reader)
				{
                    string xmlStr = reader.ReadOuterXml(); 
                    var doc = new XmlDocument();
                    doc.LoadXml(xmlStr);         
                    var idNode = doc.SelectSingleNode("//*[local-name()='Id']");
				    // The first Id at any depth is parsed as an int; missing or non-numeric text
				    // throws.
				    IPRA_DIC_REHAB_EVENT_TYPE obj = (IPRA_DIC_REHAB_EVENT_TYPE)BaseObject.GetInstance("AKUZ.IPRA_DIC_REHAB_EVENT_TYPE", Int32.Parse(idNode.InnerText));
					string objLocker = string.Format("{0}:{1}", obj.Description.Name, obj.PrimaryKey);
					WaitLocker.EnterWriteLock(ProcessIpraResulstHolder.dataLocker, objLocker, lockTimeout);
					try
					{
						BaseReaderHelper.QueryIsNewFlag(obj);
                        // A stored entry has its name cleared and then set from Value when Value
                        // is non-empty, so an empty Value leaves a stored entry with no name.
                        if (!obj.IsNew)
                            obj.Name.IsNull = true;
                        var nameNode = doc.SelectSingleNode("//*[local-name()='Value']");
                        if (!String.IsNullOrEmpty(nameNode.InnerText))
                            obj.Name.Value = nameNode.InnerText;
                        
						obj.Save();
					}
					finally
					{
						WaitLocker.ExitWriteLock(ProcessIpraResulstHolder.dataLocker, objLocker);
					}
					bo.SetAttribute(new StepString("GroupType"), obj.GetTheSame());
				}

				protected override bool ReadContent(BaseObject bo, XmlReader reader)
				{
					return false; // Так как использую XmlDocument
				}
			}

			/// <summary>
			/// Reads the medical section into IPRA_MAIN itself, entering nested wrappers with
			/// StepInto on the same helper.
			/// </summary>
			private class MedSectionReaderHelper : BaseReaderHelper
			{
				public MedSectionReaderHelper(BaseReaderHelper helper) : base(helper)
				{
				}

				protected override bool ReadContent(BaseObject bo, XmlReader reader)
				{
					bool res = true;
					switch (Parent)
					{
						case "PrognozResult":
						{
							switch (reader.LocalName)
							{
								case "FuncRecovery":
								case "FuncCompensation":
									StepInto(bo, reader);
									break;
								default:
									res = false;
									break;
							}
							break;
                        }
                        // The Id under FuncRecovery or FuncCompensation is stored under the
                        // wrapper's name; see ReadToAttribute.
                        case "FuncRecovery":
						case "FuncCompensation":
						{
							switch (reader.LocalName)
							{
								case "Id":
									ReadToAttribute(bo, reader);
									break;
								default:
									res = false;
									break;
                            }
                            break;
                        }
                        case "EventGroups":
						{

                            switch(reader.LocalName)
                            {
								case "Group":
                                    // Each group adds a new medical section row to IPRA_MAIN.
                                    new GroupReaderHelper(this, new Path(IPRA_MAIN.sicMedSection)).Read(bo, reader);
									break;
                                default:
                                    res = false;
                                    break;
                            }
                            break;
						}
						case "MedSection":
						{
							switch (reader.LocalName)
							{
								case "EventGroups":
								case "PrognozResult":
								{
									StepInto(bo, reader);
									break;
								}
                                case "SenderMedOrgName":
                                {
                                    ReadToAttribute(bo, reader);
                                    break;
                                }
								default:
								{
									res = false;
									break;
								}
							}
							break;
						}
						default:
						{
							res = false;
							break;
						}
					}
					return res;
				}

                /// <summary>
                /// For example, &lt;FuncRecovery&gt;&lt;Id&gt;2&lt;/Id&gt;&lt;/FuncRecovery&gt;
                /// sets FuncRecovery to the value read; anywhere else the element name is used.
                /// </summary>
                protected override void ReadToAttribute(BaseObject bo, XmlReader reader)
                {
                    string attName;
                    switch (Parent)
                    {
                        case "FuncRecovery":
                        case "FuncCompensation":
                            attName = Parent;
                            break;
                        default:
                            attName = reader.LocalName;
                            break;
                    }
                    ReadToAttribute(bo, new StepString(attName), reader);
                    
                }
            }

            /// <summary>
            /// Professional section reader. Read is inherited from GroupReaderHelper, so every
            /// Read, including each re-entry through StepInto, adds a new child under
            /// sicProfSections of the object it is given. Elements under parents not listed here
            /// fall through to the group-field handling.
            /// </summary>
            private class ProfSectionReaderHelper : GroupReaderHelper
			{
				public ProfSectionReaderHelper(BaseReaderHelper helper) : base(helper, new Path(IPRA_MAIN.sicProfSections))
				{
				}

				protected override bool ReadContent(BaseObject bo, XmlReader reader)
				{
					bool res = true;
					switch (Parent)
					{
						case "ProfSection":
						{
							switch (reader.LocalName)
							{
                                case "EventGroups":
								case "RestrictedWorkConditions":
								case "AllowedWorkConditions":
								case "PrognozResult":
								{
									StepInto(bo, reader);
									break;
								}
                                // Read, not StepInto, so Parent stays ProfSection while the
                                // recommended work row is read.
                                case "RecommendedWorkConditions":
                                {
                                    new WorkConditionReaderHelper(this, new Path(IPRA_PROF_SECTIONS.sicRecommendedWorkConditions)).Read(bo, reader);
                                    break;
                                }
                                case "NeedSocProdAdaptation":
                                case "EmploymentServiceInfoDate":
                                case "NeedSpecialWorkPlaceRecom":
                                case "ContraindicationsForLearning":
                                case "SpecialWorkPlaceRecommendations":
                                case "EmploymentServiceHelpAgree":
                                case "SpecialWorkPlaceRecomForBadVision":
                                case "SpecialWorkPlaceRecomForBadHearing":
                                case "SpecialWorkPlaceRecomForWheelChair":
                                case "SpecialWorkPlaceRecomForBadVisionHearing":
                                case "SpecialWorkPlaceRecomForOtherDeseases":
                                case "NeedSocPsychAdaptation":
                                    {
                                        ReadToAttribute(bo, reader);
                                        break;
                                    }
                                default:
                                {
                                    res = false;
                                    break;
                                }
							}
							break;
						}
						case "RestrictedWorkConditions":
						{
							switch (reader.LocalName)
							{
								// Each WorkCondition adds a facility labor row whose type record
								// is filled from the element.
								case "WorkCondition":
									{
                                        new WorkConditionReaderHelper(this, new Path(IPRA_PROF_SECTIONS.sicFacilityLaborRestrictedConditions)).StepInto(bo, reader);
										break;
									}
								default:
									{
										res = false;
										break;
									}
							}
							break;
						}
						case "AllowedWorkConditions":
						{
							switch (reader.LocalName)
							{
								case "WorkCondition":
									{
                                        new WorkConditionReaderHelper(this, new Path(IPRA_PROF_SECTIONS.sicFacilityLaborAllowedConditions)).StepInto(bo, reader);
										break;
									}
								default:
									{
										res = false;
										break;
									}
							}
							break;
						}

                        case "PrognozResult":
                        {
                            switch (reader.LocalName)
                            {
                                // Each CheckedItem adds a prognoz-result link row that gets a new
                                // dictionary record.
                                case "CheckedItem":
                                    {
										new WorkConditionReaderHelper(this, new Path(IPRA_PROF_SECTIONS.sicDicRecordFacilityPrognozRezults)).StepInto(bo, reader);
                                        break;
                                    }
                                default:
                                    res = false;
                                    break;
                            }
                            break;
                        }    

						default:
						{
							res = base.ReadContent(bo, reader);
							break;
						}
                    }
                    return res;
				}




                /// <summary>
                /// Adds a child at pathToChild and reads into a target chosen by the child's type.
                /// A recommended work row is read directly, and a prognoz-result link gets a new
                /// dictionary record. Any other child gets an IPRA_FACILITIY_TYPE_LABOR object
                /// linked to it, and Name, Class and Item are read into that object.
                /// </summary>
                private class WorkConditionReaderHelper : BaseReaderHelper
                {
                    Path pathToChild;

                    public WorkConditionReaderHelper(BaseReaderHelper helper, Path childPath) : base(helper)
                    {
                        pathToChild = childPath;
                    }

                    public override void Read(BaseObject bo, XmlReader reader)
                    {
                        BaseObject child = ((ChildList)bo.GetAttribute(pathToChild)).AddNewChild();
						if (child is IPRA_RECOMMENDED_WORK)
						{
							base.Read(child, reader);
						}
						else if (child is DIC_RECORD_FACILITY_PROGNOZ_REZULT)
						{
							new DicRecordReaderHelper(this, new Path(DIC_RECORD_OBJECT_LINK.sipIpraDicRecord)).StepInto(child, reader);
						}
                    else
						{
							var _obj = child.Apartment.GetInstance("AKUZ.IPRA_FACILITIY_TYPE_LABOR", true);
							child.SetAttribute(FACILITY_LABOR_OBJECT_LINK.sipIpraFacilitiyTypeLabor, _obj);
							base.Read(_obj, reader);
						}
                    }

						protected override bool ReadContent(BaseObject bo, XmlReader reader)
						{
							bool res = true;
							switch (reader.LocalName)
							{
								case "Name":
								case "Class":
								case "Item":
									ReadToAttribute(bo, reader);
									break;
								default:
									res = false;
									break;
							}
							return res;
						}
					}
                }

			/// <summary>
			/// Reads the psycho-pedagogical section into one section object obtained on the first
			/// Read and set on IPRA_MAIN; nested StepInto calls re-enter Read and keep using it.
			/// </summary>
			private class PsychoPedagogReaderHelper : BaseReaderHelper
			{
                IPRA_PSYCHO_PEDAGOG_SECTIONS sections;
				public PsychoPedagogReaderHelper(BaseReaderHelper helper) : base(helper)
				{
				}

				public override void Read(BaseObject bo, XmlReader reader)
				{
                    if (sections == null)
					{
						sections = (IPRA_PSYCHO_PEDAGOG_SECTIONS)bo.Apartment.GetInstance("AKUZ.IPRA_PSYCHO_PEDAGOG_SECTIONS", true);
						bo.SetAttribute(IPRA_MAIN.silIpraPsychoPedagogSections, sections);	
					}
					base.Read(sections, reader);
				}

				protected override bool ReadContent(BaseObject bo, XmlReader reader)
				{
					bool res = true;
					switch (Parent)
					{
						case "PsychoPedagogSection":
						{
							switch (reader.LocalName)
							{
								case "EventGroups":
								case "PrognozResult":
								{
									StepInto(bo, reader);
									break;
								}
								case "ContraindicationsForLearning":
								{
									ReadToAttribute(bo, reader);
									break;
								}
								default:
									res = false;
									break;
							}
							break;
						}
                         
						
						case "EventGroups":
						{
							switch (reader.LocalName)
							{
								case "Group":
									new GroupReaderHelper(this, new Path(IPRA_PSYCHO_PEDAGOG_SECTIONS.sicIpraPsychoPedagogEvents)).Read(bo, reader);
									break;
								default:
									res = false;
									break;
							}
							break;
						}
                        case "PrognozResult":
                            switch (reader.LocalName)
                            {
                                case "CheckedItem":
                                    // Each CheckedItem adds a dictionary link row that is filled
                                    // by a new dictionary record.
                                    DIC_RECORD_PSYCHO_SECTION psychoSectionDic = (DIC_RECORD_PSYCHO_SECTION)((IPRA_PSYCHO_PEDAGOG_SECTIONS)bo).DicRecordPsychoSections.AddNewChild();
                                    new DicRecordReaderHelper(this, new Path(DIC_RECORD_OBJECT_LINK.sipIpraDicRecord)).StepInto(psychoSectionDic, reader);
									break;
                                default:
                                    res = false;
                                    break;
                            }
                            break;
						default:
							res = false;
							break;
					}
					return res;
				}
			}

			/// <summary>
			/// Same pattern as the psycho-pedagogical reader: one section object set on IPRA_MAIN,
			/// with each Group adding an event row to it.
			/// </summary>
			private class ProEduReaderHelper : BaseReaderHelper
			{
                IPRA_PROEDU_SECTION section;
				public ProEduReaderHelper(BaseReaderHelper helper) : base(helper)
				{
				}

				public override void Read(BaseObject bo, XmlReader reader)
				{
					if (section == null)
					{
						section = (IPRA_PROEDU_SECTION)bo.Apartment.GetInstance("AKUZ.IPRA_PROEDU_SECTION", true);
						bo.SetAttribute(IPRA_MAIN.silIpraProeduSection, section);	
					}
					base.Read(section, reader);
				}
                
				protected override bool ReadContent(BaseObject bo, XmlReader reader)
				{
					bool res = true;
					string parent = Parent;
					switch (parent)
					{
						case "ProEduSection":
						{
							switch (reader.LocalName)
							{
								case "EventGroups":
								{
									StepInto(bo, reader);
									break;
								}
								default:
									res = false;
									break;
							}
							break;
						}
						case "EventGroups":
						{
							switch (reader.LocalName)
							{
								case "Group":
									new GroupReaderHelper(this, new Path(IPRA_PROEDU_SECTION.sicIpraProeduEvents)).Read(bo, reader);
									break;
								default:
									res = false;
									break;
							}
							break;
						}
						default:
							res = false;
							break;
					}
					return res;
				}
			}

			/// <summary>
			/// Like ProfSectionReaderHelper, this inherits GroupReaderHelper's Read, so each Read
			/// adds a child under sicSocSections. Parents not listed here fall through to the group
			/// fields.
			/// </summary>
			private class SocSectionReaderHelper : GroupReaderHelper
			{
				public SocSectionReaderHelper(BaseReaderHelper helper) : base(helper, new Path(IPRA_MAIN.sicSocSections))
				{
				}

				protected override bool ReadContent(BaseObject bo, XmlReader reader)
				{
					bool res = true;
					switch (Parent)
					{
						case "SocSection":
						{
							switch (reader.LocalName)
							{
								case "EventGroups":
                                case "PrognozResult":
								{
									StepInto(bo, reader);
									break;
								}
                                case "HouseFacilitiesRecommendations":
                                case "NeedHouseToolsForOtherDeseases":
                                case "IsSelfServicePossible":
                                case "SocHouseRecommendations":
                                case "NeedHouseToolsForWheelChair":
                                case "NeedHouseToolsForBadHearing":
                                case "NeedHouseToolsForBadVision":
                                    {
                                        ReadToAttribute(bo, reader);
                                        break;
                                    }
								default:
								{
									res = false;
									break;
								}
							}
							break;
						}
                        // Each prognoz element becomes a new dictionary record under its own
                        // social-section link.
                        case "PrognozResult":
						{
							switch (reader.LocalName)
							{
                                case "SelfService":
                                    new DicRecordReaderHelper(this, new Path(IPRA_SOC_SECTIONS.sipSelfService)).StepInto(bo, reader);
                                    break;
                                case "CommonActivitiesRecovery":
                                    new DicRecordReaderHelper(this, new Path(IPRA_SOC_SECTIONS.sipCommonActivitiesRecovery)).StepInto(bo, reader);
                                    break;
                                case "CommonActivitiesCreation":
                                    new DicRecordReaderHelper(this, new Path(IPRA_SOC_SECTIONS.sipCommonActivitiesCreation)).StepInto(bo, reader);
                                    break;
                                case "SocStatus":
                                    new DicRecordReaderHelper(this, new Path(IPRA_SOC_SECTIONS.sipSocStatus)).StepInto(bo, reader);
                                    break;
                                default:
									{
										res = false;
										break;
									}
							}
							break;
						}
						default:
						{
							res = base.ReadContent(bo, reader);
							break;
						}
					}
					return res;
				}
			}

			/// <summary>
			/// Adds a TSR item row to the main record and reads into it; the funding code comes
			/// from the name on top of the path at Read time.
			/// </summary>
			private class TsrItemsReaderHelper : BaseReaderHelper
			{
				public TsrItemsReaderHelper(BaseReaderHelper helper) : base(helper)
				{
				}

				public override void Read(BaseObject bo, XmlReader reader)
				{
					BaseObject rc = ((ChildList)bo.GetAttribute(IPRA_MAIN.sicTSRItems)).AddNewChild();
					int type = 0;
					// The codes are Fed 1, Local 2, MaternityCapital 3, Regional 4 and OwnMoney 5;
					// any other name leaves 0.
					switch (Parent)
					{
						case "TSRItemsFed":
						{
							type = 1;
							break;
						}
						case "TSRItemsLocal":
						{
							type = 2;
							break;
						}
						case "TSRItemsMaternityCapital":
						{
							type = 3;
							break;
						}
						case "TSRItemsRegional":
						{
							type = 4;
							break;
						}
                        case "TSRItemsOwnMoney":
                        {
                            type = 5;
                            break;
                        }
					}
					rc.SetAttribute(IPRA_TSR_ITEMS.sichFunding, type);
					base.Read(rc, reader);
				}

				protected override bool ReadContent(BaseObject bo, XmlReader reader)
				{
					bool res = true;
					switch (reader.LocalName)
					{
						// Each TSR element adds a type row to the item and is read with these same
						// cases into that row, so its Code, Unit and other fields land on the type
						// row.
						case "TSR":
						{
							var trc = ((ChildList)bo.GetAttribute(IPRA_TSR_ITEMS.sicIpraTsrTypes)).AddNewChild();
							base.Read(trc, reader);
							break;
						}
						case "Code":
						case "Description":
						case "Quantity":

						case "Executor":
						case "PeriodTo":
                        case "PeriodFrom":
						case "Comment":
						case "PersonAgreement":
                        {
							ReadToAttribute(bo, reader);
							break;
                        }
                        // The unit becomes a new dictionary record linked under sipUnit.
                        case "Unit":
                        {
                            new DicRecordReaderHelper(this, new Path(IPRA_TSR_TYPE.sipUnit)).StepInto(bo, reader);
                            break;
                        }
						default:
						{
							res = false;
							break;
						}
                    }
					return res;
				}
			}

			private class RequiredHelpReaderHelper : BaseReaderHelper
			{
				public RequiredHelpReaderHelper(BaseReaderHelper helper) : base(helper)
				{
				}

				public override void Read(BaseObject bo, XmlReader reader)
				{
                    // Buffers the element and reads it twice through fresh readers with the same
                    // settings: first from the HelpItems descendant, if there is one, then the
                    // whole element.
                    string xmlStr = reader.ReadOuterXml();
                    using (StringReader strRead = new StringReader(xmlStr))
                    {
                        using (XmlReader read = XmlReader.Create(strRead, reader.Settings))
                        {
                            if (read.ReadToDescendant("HelpItems")) //За помощью взрослого и другая помощь, вынесено, чтобы прогрузить вначале запрос, не находим ID в IPRA_DIC_REHAB_EVENT_TYPE
                                base.Read(bo, read);
                        }
                    }
                    // Second pass over the whole element, on a new reader over the same text.
                    using (StringReader strRead = new StringReader(xmlStr))
                    {
                        using (XmlReader read = XmlReader.Create(strRead, reader.Settings))
                            base.Read(bo, read);
                    }
				}

				protected override bool ReadContent(BaseObject bo, XmlReader reader)
				{
					bool res = true;
					switch (reader.LocalName)
					{
                        case "OtherHelp":
                        {
                            ReadToAttribute(bo, reader);
                            break;
                        }
						case "HelpItem":
						{
							new HelpItemReaderHelper(this).Read(bo, reader);
							break;
						}
						default:
						{
							res = false;
							break;
						}
					}
					return res;


				}

				/// <summary>
				/// Each HelpItem adds a required-help row to IPRA_MAIN. The row is linked to an
				/// event type dictionary entry keyed by the item's integer Id and filled with the
				/// item's Id and Need.
				/// </summary>
				private class HelpItemReaderHelper : BaseReaderHelper
				{
					IPRA_REQUIRED_HELP requiredHelp;
					public HelpItemReaderHelper(BaseReaderHelper helper) : base(helper)
					{
					}

					public override void Read(BaseObject bo, XmlReader reader)
					{
						if (requiredHelp == null)
						{
							IPRA_MAIN ipraMain = (IPRA_MAIN)bo;
							requiredHelp = (IPRA_REQUIRED_HELP)ipraMain.RequiredHelp.AddNewChild();
                            IPRA_DIC_REHAB_EVENT_TYPE obj;
                            // The item is buffered so that it can be read three times: for the Id,
                            // for the Value, and for the row's own fields.
                            string xmlStr = reader.ReadOuterXml();
                            using (StringReader strRead = new StringReader(xmlStr))
                            {
                                using (XmlReader read = XmlReader.Create(strRead, reader.Settings))
                                {
                                    // ReadToDescendant compares qualified names, so Id and Value
                                    // are found only when they are written with the ct prefix.
                                    read.ReadToDescendant("ct:Id");
                                    obj = (IPRA_DIC_REHAB_EVENT_TYPE)BaseObject.GetInstance("AKUZ.IPRA_DIC_REHAB_EVENT_TYPE", read.ReadElementContentAsInt());
                                }
                            }
                            string objLocker = string.Format("{0}:{1}", obj.Description.Name, obj.PrimaryKey);
							WaitLocker.EnterWriteLock(ProcessIpraResulstHolder.dataLocker, objLocker, lockTimeout);
							try
							{
                                BaseReaderHelper.QueryIsNewFlag(obj);
                                // As in GroupTypeReaderHelper, a stored entry's name is cleared
                                // and then replaced by a non-empty Value.
                                if (!obj.IsNew)
								    obj.Name.IsNull = true;
								 using (StringReader strRead = new StringReader(xmlStr))
                                {
                                    using (XmlReader read = XmlReader.Create(strRead, reader.Settings))
                                    {
                                        if (read.ReadToDescendant("ct:Value") && !read.IsEmptyElement)
										    obj.Name.Value = read.ReadElementContentAsString();
									}
								}
								obj.Save();
							}
							finally
							{
								WaitLocker.ExitWriteLock(ProcessIpraResulstHolder.dataLocker, objLocker);
							}
							requiredHelp.HelpItem = obj.GetTheSame(requiredHelp.Apartment);
                            using (StringReader strRead = new StringReader(xmlStr))
                            {
                                using (XmlReader read = XmlReader.Create(strRead, reader.Settings))
									base.Read(requiredHelp, read);
							}
						}
                        else //Нужно для помощи взрослого
                            base.Read(bo, reader);
						
                    }

					protected override bool ReadContent(BaseObject bo, XmlReader reader)
					{
						bool res = true;
						switch (reader.LocalName)
						{
							case "Id":
                            {
								ReadToAttribute(bo, IPRA_REQUIRED_HELP.siaIdFromFile, reader);
								break;
                            }
                            case "Need":
                            {
                                ReadToAttribute(bo, reader);
                                break;
                            }
							default:
							{
								res = false;
								break;
							}
						}
						return res;
					}
				}
			}

			#endregion
		}

		/// <summary>
		/// Scanning loop for one source folder; the folder paths and the holder are fixed at
		/// construction.
		/// </summary>
		class ProcessIpraFilesThread : SafeLoopThread
        {
            private string loadFrom;

            private string loadSucceed;

            private string errors;

            private ProcessIpraResulstHolder _holder;

            public ProcessIpraFilesThread(string loadFrom, string loadSucceed, string errors, ProcessIpraResulstHolder _holder)
                : base("ProcessIpraFilesThread")
            {
                this.loadFrom = loadFrom;
                this.loadSucceed = loadSucceed;
                this.errors = errors;
                this._holder = _holder;
            }

            /// <summary>
            /// Lists the folder and starts a load process for each file not already in the holder,
            /// stopping once the holder's entry count reaches MaxIpraProcesses. For example, with a
            /// limit of 5, 3 files in progress and 10 files present, at most 2 new processes start
            /// in this pass. Errors are logged, and the loop always reschedules after
            /// IpraScanPeriodMinutes.
            /// </summary>
            protected override bool Loop(out TimeSpan timeout)
            {
                try
                {
                    #region
                    // GetFiles returns only the files directly in the folder, as paths joined with
                    // loadFrom; these paths become the cache keys.
                    string[] files = Directory.GetFiles(loadFrom);
                    for (int i = 0; i < files.Length && _holder.Count < Configuration.MaxIpraProcesses(); i++)
                    {
                        string fileName = files[i];
                        Guid processUid;
                        // A file already in the cache still has a process in progress and is
                        // skipped.
                        if (!_holder.TryGetValue(fileName, out processUid))
                        {
                            Process process = new Process(ProcessIpraResulstHolder.LoadIpraResultProcess, fileName);
                            process.IsDebugMode = true;                           
                            process.SetDataValue(ProcessIpraResulstHolder.IpraFromFolderParam, loadFrom);
                            // Registered before RunAsync, so a fast completion callback, which
                            // removes the entry, cannot run before the entry exists, and the next
                            // pass does not start the file again.
                            _holder.addIpraProcess(fileName, process.Guid);
                            process.RunAsync(null, resultFunction, exceptionFunction);
                        }
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine(string.Format("{0}: {1}", ThreadName, ex.ToString()), _holder.CI?.Key.ToString(), LogLevel.Error);
                }
                timeout = TimeSpan.FromMinutes(Configuration.IpraScanPeriodMinutes());
                return true;
            }

            /// <summary>
            /// On success, frees the slot and moves the file into the success folder under its own
            /// name, or as name_&lt;new Guid&gt;.ext when that name is taken; for example, a1.xml
            /// becomes a1_&lt;guid&gt;.xml.
            /// </summary>
            private void resultFunction(Process p, ProcessOutput po)
            {
                try
                {
                    string fileName = (String)p.Object;
                    
                    _holder.removeIpraProcess(fileName);

                    string fileNameS = System.IO.Path.GetFileNameWithoutExtension(fileName);
                    string ext = System.IO.Path.GetExtension(fileName);
                    string moveTo = System.IO.Path.Combine(loadSucceed, String.Format("{0}{1}", fileNameS, ext));

                    if(File.Exists(moveTo))
                    {
                        moveTo = System.IO.Path.Combine(loadSucceed, String.Format("{0}_{2}{1}", fileNameS, ext, Guid.NewGuid()));
                    }
                    File.Move(fileName, moveTo);
                }
                catch (Exception ex)
                {
                    // Errors here go to exceptionFunction, which logs them and moves files only
                    // for a ProcessException.
                    exceptionFunction(ex);
                }
            }

            /// <summary>
            /// Logs every failure. Only a ProcessException identifies the file: it is unregistered,
            /// the full exception text is written to &lt;name&gt;.txt in the errors folder
            /// (replacing an older file of that name), and the file is moved to the errors folder
            /// with the same collision rule as on success. For other exceptions the cache entry
            /// remains, so later scans keep skipping that file.
            /// </summary>
            private void exceptionFunction(Exception ex)
            {
                TraceWrapper.WriteLine(string.Format("ProcessIpraFilesThread: {0}", ex.Message), _holder.CI.Key.ToString(), LogLevel.Error);
                if (ex is ProcessException pe)
                {
                    string fileName = (String)pe.Process.Object;
                    
                    _holder.removeIpraProcess(fileName);

                    string fileNameS = System.IO.Path.GetFileNameWithoutExtension(fileName);
                    string ext = System.IO.Path.GetExtension(fileName);
                    string moveTo = System.IO.Path.Combine(errors, String.Format("{0}{1}", fileNameS, ext));
                    
                    if(File.Exists(moveTo))
                    {
                        moveTo = System.IO.Path.Combine(errors, String.Format("{0}_{2}{1}", fileNameS, ext, Guid.NewGuid()));
                    }
                    File.WriteAllText(
                    System.IO.Path.Combine(errors, String.Format("{0}{1}", fileNameS, ".txt")),
                    ex.ToString());
                    File.Move(fileName, moveTo);
                }
            }
        }

    }
}
