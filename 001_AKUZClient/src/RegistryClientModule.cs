/*
 * Runs the registry workspace on the client: it turns feature switches into registry menu
 * commands, lists the processes and form-opening keys it handles, and chooses which form to open
 * for each process. Prepare handles the named registry processes and some entity forms, and
 * Notify, at its Before stage, picks forms by object type and context string. In both, a chosen
 * form gets the object as Data and this module as SchemaComponent, is added as a child
 * OpenFormProcess, and the server round trip is turned off. A background thread loads the remote
 * LPU list and signals a ManualResetEvent, and the LpuList property waits on that event before
 * reading the cached list. The public static flags are set in InitializeModule, and GetProcessKeys
 * reads ReferralBook, so the referral keys appear only if initialization has already run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Client.UserInterface;
using PriteTra.Client.ClientModules;
using PriteTra.Expression;
using PriteTra.Client.Data;
using PriteTra.Client.IO;
using PriteTra.Client.Language;
using PriteTra.Common.Fields;
using PriteTra.Common.SystemObjectAccess;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common.Help;
using AKUZ.Entities;
using AKUZ.Processes;
using lanrelia.extensions;
using VCLib;
using VCLib.Common;
using VCLib.Client;
using VCLib.Client.Help;
using VCLib.Client.UserInterface;
using VCLib.Expressions;
using VCLib.Extensions;
using VCLib.SDProcessing;
using VCLib.SDProcessing.Types;
using VCLib.WinForms.Controls;
using VCLib.Entities;
using VCLib.Diagnostics.Configuration;
using System.Configuration;

namespace AKUZ.Client
{
    /// <summary>
    /// Client module for the registry. It also implements ICommandsProvider, so DefineCommands can
    /// add a title-page print command to the command lists of ambulance cards.
    /// </summary>
    class RegistryClientModule : ClientModuleBase, ICommandsProvider
    {
        /// <summary>
        /// Set once by the static constructor from application settings, and passed to Utils.Print
        /// by PrintMainPage.
        /// </summary>
        public static bool ReportsPrintMode = false;
        /// <summary>
        /// Each flag from here to ZalnovexPatientFlowService is true only when the features table
        /// passed to InitializeModule has a non-null entry under its key. Until then they stay
        /// false.
        /// </summary>
        public static bool EQueueTalon = false;
        public static bool PrgFindForm = false;
        public static bool MmgFindForm = false;
        public static bool WaitingList = false;
        public static bool DoRegistry2 = false;
        /// <summary>
        /// Filled from the feature key "EntryByCall", not from a key matching the field name. When
        /// true, InitializeModule also sets DoRegistryForm.EntryByCall from the GUI config.
        /// </summary>
        public static bool EntryByCallFeature = false;
        public static bool EntryProhibition = false;
        /// <summary>
        /// Needs both LpuSettings.Region equal to 1 and the "AllowNewReferral" feature, so the
        /// feature alone leaves it false.
        /// </summary>
        public static bool AllowNewReferral = false;
        public static bool ZalnovexPatientFlowService = false;
        /// <summary>
        /// Controls both the two referral journal menu entries and the two referral OpenFormProcess
        /// keys in GetProcessKeys.
        /// </summary>
        public static bool ReferralBook = false;
        public static bool AllowTelemedEntry = false;

        /// <summary>
        /// Default context string. ContextAdapter falls back to it, the list and journal commands
        /// pass it, and the main branches of Notify switch on it.
        /// </summary>
        public const string Context = "registry";
        /// <summary>
        /// Context under which Notify opens RouteRecordForm for route objects, at most once per
        /// head process.
        /// </summary>
        public const string RouteRemoteEntryContext = "route_remote_entry";
        /// <summary>
        /// Identity that IsLoaded looks up in ClientModulesProcessor.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "RegistryClientModule");

        /// <summary>
        /// A missing or unparseable ReportsPrintMode setting leaves the flag false. bool.TryParse
        /// returns false for null, and it accepts "true" or "False" in any letter case.
        /// </summary>
        static RegistryClientModule()
        {
            if (!bool.TryParse(ConfigurationManager.AppSettings["ReportsPrintMode"], out ReportsPrintMode))
            {
                ReportsPrintMode = false;
            }
        }

        /// <summary>
        /// Keeps the PRG and MMG registry contexts unchanged and maps every other value, null
        /// included, to Context. For example, "active_calls" becomes "registry" when Notify builds
        /// the appeals tab of the card form.
        /// </summary>
        public static string ContextAdapter(string context)
        {
            if (context == PRGClientModule.RegistryContext || context == MMGClientModule.RegistryContext)
            {
                return context;
            }
            else
            {
                return RegistryClientModule.Context;
            }
        }

        /// <summary>
        /// Starts unsignalled. Only FillLpuListThread sets it, in a finally block, so waiters are
        /// released even when the load throws. It is reset only by FillLpuList(true).
        /// </summary>
        private static ManualResetEvent fillLpuListEvent = new ManualResetEvent(false);
        /// <summary>
        /// Cached remote LPU list. The background thread writes it, and the LpuList getter writes
        /// it when it retries.
        /// </summary>
        private static VCLib.SDProcessing.DataObject lpuList;
        /// <summary>
        /// Throws unless the registry, doctor or pre-entry module is loaded. It then blocks until a
        /// FillLpuList thread has signalled the event. The wait has no timeout, so it never returns
        /// if FillLpuList was never called. If the background load left the list null, it loads
        /// again on the calling thread, and it throws if that also gives null.
        /// </summary>
        internal static VCLib.SDProcessing.DataObject LpuList
        {
            get
            {
                if (!RegistryClientModule.IsLoaded() && !DoctorClientModule.IsLoaded() && !EntryPreClientModule.IsLoaded())
                {
                    throw new Exception("Модуль регистратуры или модуль врача не загружены");
                }
                // Timeout -1 means wait without limit, and false means the wait does not leave a
                // synchronization context.
                fillLpuListEvent.WaitOne(-1, false);
                if (lpuList == null)
                {
                    // Second attempt, made on the caller's thread, after the background load
                    // failed or returned null. A successful result is cached for later calls.
                    if ((lpuList = RemoteLPUListProcess.Run(false, false)) == null)
                    {
                        throw new Exception("Ошибка загрузки списка удаленных ЛПУ! ");
                    }
                }
                return lpuList;
            }
        }

        /// <summary>
        /// Starts the LPU list load first, so it can run on its own thread while the flags are read
        /// and the menu is built. It then records the feature switches and adds the registry menu
        /// commands, some of them only when their feature is on.
        /// </summary>
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // No reset here. If an earlier load has already signalled the event, readers go on
            // getting the cached list while this new thread runs.
            FillLpuList();
            // Every command added below goes into this one menu collection.
            CommandCollection registryCollection = commands.GetCollectionForMenu("Регистратура");
            EQueueTalon = features["EQueueTalon"] != null;
            PrgFindForm = features["PrgFindForm"] != null;
            MmgFindForm = features["MmgFindForm"] != null;
            WaitingList = features["WaitingList"] != null;
            DoRegistry2 = features["DoRegistry2"] != null;
            EntryByCallFeature = features["EntryByCall"] != null;
            EntryProhibition = features["EntryProhibition"] != null;
            ZalnovexPatientFlowService = features["ZalnovexPatientFlowService"] != null;
            ReferralBook = features["ReferralBook"] != null;
            AllowTelemedEntry = features["AllowTelemedEntry"] != null;
            // DoRegistryForm.EntryByCall is written only when the feature is on, and becomes true
            // only when the GUI config value is exactly "1". Otherwise it keeps whatever value it
            // already had.
            if (EntryByCallFeature)
            {
                // This static also sets the DeletePlace parameter in Notify and the default entry
                // place in DoRegistryForm: 5 when true, 1 when false.
                AKUZ.Client.DoRegistryForm.EntryByCall = MainForm.Form.GetGuiConfig<string>("EntryByCall") == "1";
            }
            AllowNewReferral = LocalConfiguration.LpuSettings.Region == 1 && features["AllowNewReferral"] != null;
            // Runs the named process OpenRegistryFormProcess, which Prepare handles. The last two
            // arguments name the assembly and the embedded icon resource.
            registryCollection.AddToMenu(new ProcessCommand("Поиск карты", "OpenRegistryFormProcess"), "AKUZ.Client", "AKUZ.Client.Resources.ViewChanges.ico");
            registryCollection.AddToMenu(new ProcessCommand("Поиск направлений", "OpenRemoteDirectionFormProcess"));
            // Builds an open-form process for a new LOCAL_DIRECTIONS instance, with Context set as
            // its parameter. Notify then reaches its registry branch and opens LocalDirectionsForm
            // for that entity name.
            Process listProcess = OpenFormProcess.Create((LOCAL_DIRECTIONS)PriteTra.Common.BaseObject.GetInstance("AKUZ.LOCAL_DIRECTIONS", true));
            listProcess.SetParameterValue("Context", Context);
            registryCollection.AddToMenu(new ProcessCommand("Журнал направлений в другие МО", listProcess));

            // List of ambulance cards. The hidden filter keeps only cards whose CardLpu is
            // LocalConfiguration.LpuMain, and multi-select is on. Cards opened from it carry
            // Context, so Notify builds AmbulanceCardForm for them.
            StandardListFormParameters standardListFormParameters = new StandardListFormParameters();
            standardListFormParameters.Caption = "Амбулаторные карты";
            standardListFormParameters.Entity = "AKUZ.AMBULANCE_CARD";
            standardListFormParameters.HiddenFilterLexem = new Criterion(AMBULANCE_CARD.sipCardLpu, new BaseObjectOperand(LocalConfiguration.LpuMain));
            standardListFormParameters.MultiSelect = true;
            standardListFormParameters.Context = Context;
            registryCollection.AddToMenu(ProcessCommand.CreateOpenListCommand(standardListFormParameters));
            // PRG and MMG card searches run their own named processes, which Prepare opens under
            // the PRG or MMG registry context.
            if (PrgFindForm)
            {
                registryCollection.AddToMenu(new ProcessCommand("Поиск карты (Флюорография)", "OpenRegistryPrgFindFormProcess"), "AKUZ.Client", "AKUZ.Client.Resources.ViewChanges.ico");
            }
            if (MmgFindForm)
            {
                registryCollection.AddToMenu(new ProcessCommand("Поиск карты (Маммография)", "OpenRegistryMmgFindFormProcess"), "AKUZ.Client", "AKUZ.Client.Resources.ViewChanges.ico");
            }
            // Runs the process "WaitingListClientModule.Registry". It is handled by the matching
            // case in Prepare, not by WaitingListClientModule.
            if (WaitingList)
            {
                registryCollection.AddToMenu(new ProcessCommand("Запись в лист ожидания", "WaitingListClientModule.Registry"));
            }

            // Two extra journals. The first hides everything except referrals whose receiver MO is
            // LpuMain.
            if (ReferralBook)
            {
                // A new parameters object is built for each list command, rather than editing the
                // one already passed to CreateOpenListCommand.
                standardListFormParameters = new StandardListFormParameters();
                standardListFormParameters.Caption = "Журнал направлений из других МО";
                standardListFormParameters.Entity = "AKUZ.REFERRAL_DATA";
                standardListFormParameters.HiddenFilterLexem = new Criterion(REFERRAL_DATA.sipReceiverMo, new BaseObjectOperand(LocalConfiguration.LpuMain));
                standardListFormParameters.MultiSelect = true;
                standardListFormParameters.Context = Context;
                registryCollection.AddToMenu(ProcessCommand.CreateOpenListCommand(standardListFormParameters));

                standardListFormParameters = new StandardListFormParameters();
                standardListFormParameters.Caption = "Журнал записей в других МО";
                standardListFormParameters.Entity = "AKUZ.REFERRAL_DATA_RECORD";
                // This filter is set as the preferred filter, not the hidden one. It compares
                // against the oid of LpuMain.EhrRusMdr308. The null-conditional operators give a
                // null constant when that reference or its oid is missing, so there is no
                // exception.
                standardListFormParameters.PreferedFilterLexem = new Criterion(REFERRAL_DATA_RECORD.siaMoOid, new ConstOperand(LocalConfiguration.LpuMain.EhrRusMdr308?.oid?.Value));
                standardListFormParameters.MultiSelect = true;
                standardListFormParameters.Context = Context;
                registryCollection.AddToMenu(ProcessCommand.CreateOpenListCommand(standardListFormParameters));
            }
        }

        /// <summary>
        /// Adds OpenFormProcess keys for these entity names to the base list. These are the form
        /// openings this module asks to be notified of. Notify also branches on DeleteEntryProcess.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> result = base.GetNotifyKeys();
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.AMBULANCE_CARD"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.AMBULANCE_EVENT"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.DIRECTION_BASE"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.ENTRY_AMBULANCE"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.LOCAL_DIRECTIONS"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.LOCAL_REMOTE_DIRECTION"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.ROUTE_TO_DIAGNOSTICS"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.ROUTE_TO_DOCTOR_INSPECTION"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.WAITING_LIST"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.WORK_SCHEDULE_ITEM"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.CONSULTANT_LIST"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.REFERRAL_SIMPLE"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.CONSULTANT_LIST_SERVICE"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.CONSULTANT_LIST_COMMISSION"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.PRG_DIAGNOSTICS"));
            return result;
        }

        /// <summary>
        /// Adds to the base list the named processes that Prepare handles, with a null second part,
        /// and the OpenFormProcess keys for entity forms that Prepare can build.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> result = base.GetProcessKeys();
            result.Add(new ProcessKey("OpenRemoteDirectionFormProcess", null));
            result.Add(new ProcessKey("SelectRemoteEntryTicketProcess", null));
            result.Add(new ProcessKey("WaitingListClientModule.Registry", null));
            result.Add(new ProcessKey("OpenDoRegistryForm", null));
            result.Add(new ProcessKey("PrintMainPageProcess", null));
            result.Add(new ProcessKey("OpenRegistryFormProcess", null));
            result.Add(new ProcessKey("OpenRegistryMmgFindFormProcess", null));
            result.Add(new ProcessKey("OpenRegistryPrgFindFormProcess", null));


            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.TICKET")); 
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.CANCEL_HOSPITALIZATION_REFERRAL"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.HOSPITALIZATION_REFERRAL"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.HOSPITALISATION_REFFERAL_LINK_RESEARCH"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.AMBULANCE_CARD"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.AMBULANCE_EVENT"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.DIRECTION_BASE"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.ENTRY_AMBULANCE"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.LOCAL_DIRECTIONS"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.LOCAL_REMOTE_DIRECTION"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.ROUTE_TO_DIAGNOSTICS"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.ROUTE_TO_DOCTOR_INSPECTION"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.WAITING_LIST"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.WORK_SCHEDULE_ITEM"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.CONSULTANT_LIST"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.REFERRAL_SIMPLE"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.MOVEMENT_RESULT_REHAB_LOAD"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.GROUP_BRANCH"));
            // Read at call time, so the REFERRAL_DATA keys are listed only if InitializeModule has
            // already run with the ReferralBook feature on.
            if (ReferralBook)
            {
                result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.REFERRAL_DATA"));
                result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.REFERRAL_DATA_RECORD"));
            }
           
            return result;
        }

        /// <summary>
        /// True when the module registered under Key is loaded. LpuList and other modules check it.
        /// </summary>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Dispatches on the process name. Each handled case does its UI work on the client and
        /// sets SendOnServer to false. Processes with any other name pass through unchanged.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            string processName = process.Name;
            switch (processName)
            {
                // The find form gets the process object as an entry only when it is an ENTRY_PRE
                // or an EPGU_ENTRY, and null otherwise. The paid find form replaces the standard
                // one when the paid services module is loaded and asks for the new registry form.
                case "OpenRegistryFormProcess":
                    {
                        ENTRY_BASE entry = process.Object as ENTRY_BASE;
                        AKUZDataForm openedForm = null;
                        if (PaidServicesClientModule.IsLoaded() && PaidServicesClientModule.UseNewDoRegistryForm)
                            openedForm = new FindPaidAmbulanceCardForm(Context, entry is ENTRY_PRE || entry is EPGU_ENTRY ? entry : null);
                        else
                            openedForm = new FindAmbulanceCardForm2(Context, entry is ENTRY_PRE || entry is EPGU_ENTRY ? entry : null);
                        Process processFormReal = OpenFormProcess.Create(openedForm, true);
                        openedForm.SchemaComponent = this;
                        // The result of a form process is read from its output, keyed by the
                        // process itself. A cancelled or non-BaseObject result gives null.
                        BaseObject objectCardEntry = processFormReal.Run()[processFormReal] as BaseObject;

                        // With the paid form in use, the returned object is dropped, so this
                        // process opens no card form.
                        if (PaidServicesClientModule.IsLoaded() && PaidServicesClientModule.UseNewDoRegistryForm)
                            objectCardEntry = null;

                        // A chosen card is opened in a child process under Context. The "entry"
                        // data value is read back in Notify and passed to AmbulanceCardForm and to
                        // the appeals tab.
                        if (objectCardEntry != null)
                        {
                            process.SetParameterValue("ForceModal", true);
                            Process listProcess = OpenFormProcess.Create(objectCardEntry, true, Context);
                            listProcess.SetDataValue("entry", entry);
                            process.Add(listProcess);
                        }

                        process.SendOnServer = false;
                    }
                    break;
                // Same flow as the card search, under the PRG registry context and with no entry.
                // The card form then receives that context through ContextAdapter.
                case "OpenRegistryPrgFindFormProcess":
                    {
                        Process processFormReal = OpenFormProcess.Create(new FindAmbulanceCardForm2(PRGClientModule.RegistryContext) { SchemaComponent = this }, true);
                        BaseObject objectCardEntry = processFormReal.Run()[processFormReal] as BaseObject;
                        if (objectCardEntry != null)
                        {
                            process.SetParameterValue("ForceModal", true);
                            Process listProcess = OpenFormProcess.Create(objectCardEntry, true, PRGClientModule.RegistryContext);
                            process.Add(listProcess);
                        }
                        process.SendOnServer = false;
                    }
                    break;
                // MMG version of the same flow. Its context is also passed through unchanged by
                // ContextAdapter.
                case "OpenRegistryMmgFindFormProcess":
                    {
                        Process processFormReal = OpenFormProcess.Create(new FindAmbulanceCardForm2(MMGClientModule.RegistryContext) { SchemaComponent = this }, true);
                        BaseObject objectCardEntry = processFormReal.Run()[processFormReal] as BaseObject;
                        if (objectCardEntry != null)
                        {
                            process.SetParameterValue("ForceModal", true);
                            Process listProcess = OpenFormProcess.Create(objectCardEntry, true, MMGClientModule.RegistryContext);
                            process.Add(listProcess);
                        }
                        process.SendOnServer = false;
                    }
                    break;
                case "WaitingListClientModule.Registry":
                    // Each parameter is read with "as", so a missing value or one of the wrong
                    // type reaches WaitingListFindCardForm as null.
                    OpenFormProcess.Run(new WaitingListFindCardForm(
                        process.GetParameterValue("lpu") as LPU_MAIN,
                        process.GetParameterValue("branch") as BRANCH,
                        process.GetParameterValue("spec") as SPECIALITY,
                        process.GetParameterValue("res") as RESOURCE) { SchemaComponent = this },
                        true
                        );
                    process.SendOnServer = false;
                    break;
                // Searches remote directions. When one is chosen, it opens the card found by the
                // form, or a new card and patient filled from the direction. It passes the
                // direction as "rd" so the card form can use it.
                case "OpenRemoteDirectionFormProcess":
                    {
                        var form = new FindRemoteDirectionForm();
                        form.SchemaComponent = this;
                        Process processFormRemote = OpenFormProcess.Create(form, true);
                        REMOTE_DIRECTION newRemoteDirection = processFormRemote.Run()[processFormRemote] as REMOTE_DIRECTION;
                        if (newRemoteDirection != null)
                        {
                            AMBULANCE_CARD objectCard = form.Card;
                            if (objectCard == null)
                            {
                                // The patient is created in the card's Apartment, so the card and
                                // the patient share one object context.
                                objectCard = (AMBULANCE_CARD)PriteTra.Common.BaseObject.GetInstance("AKUZ.AMBULANCE_CARD", true);
                                PATIENT objectPatient = (PATIENT)objectCard.Apartment.GetInstance("AKUZ.PATIENT", true);
                                if (newRemoteDirection.PatientAddress != null)
                                {
                                    // The legal address is set equal to the real address, and only
                                    // when the direction carries an address.
                                    objectPatient.AddressReal = newRemoteDirection.PatientAddress;
                                    objectPatient.AddressLegal = objectPatient.AddressReal;
                                }
                                objectPatient.SocialStatus = newRemoteDirection.SocialStatus;
                                // A job row is added only when the direction has a workplace.
                                // Otherwise the patient's job list is left empty.
                                if (!newRemoteDirection.WorkPlace.IsEmpty)
                                {
                                    PATIENT_JOB p_job = (PATIENT_JOB)objectPatient.PatientJobs.AddNewChild();
                                    p_job.WorkPlace.Value = newRemoteDirection.WorkPlace.Value;
                                }
                                objectPatient.LastName.Value = newRemoteDirection.LastName.Value;
                                objectPatient.FirstName.Value = newRemoteDirection.FirstName.Value;
                                objectPatient.FatherName.Value = newRemoteDirection.FatherName.Value;
                                objectPatient.Birthday.Value = newRemoteDirection.Birthday.Value;
                                objectPatient.DocType = newRemoteDirection.DocType;
                                objectPatient.DocNumber.Value = newRemoteDirection.DocNumber.Value;
                                objectPatient.DocSeries.Value = newRemoteDirection.DocSeries.Value;
                                objectPatient.Sex = newRemoteDirection.Sex;
                                string errmsg;
                                // A failed name check only shows a warning. The patient is still
                                // created and linked to the card.
                                if (!FindAmbulanceCardForm2.CheckPatientFIO(objectPatient, out errmsg))
                                {
                                    MessageBox.Show(errmsg, "Создание нового пациента", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                objectPatient.AmbulanceCards.Add(objectCard);
                            }
                            // The "rd" parameter is read in Notify. A non-null value adds it to
                            // the appeals tab and calls EnablePatientFIO on the card form.
                            processFormRemote = OpenFormProcess.Create(objectCard, true, Context);
                            processFormRemote.SetParameterValue("rd", newRemoteDirection);
                            processFormRemote.Run();
                        }

                        process.SendOnServer = false;
                        break;
                    }

                // Expects the data value "branch" to hold a three-string tuple and "specs" to hold
                // a list of speciality services. On OK it outputs one LOCAL_REMOTE_ENTRY under
                // "remoteEntries" and the doctor's name and SNILS under "ResultObject". On cancel
                // it outputs nothing.
                case "SelectRemoteEntryTicketProcess":
                    {
                        VCLib.SDProcessing.Types.Tuple<string, string, string> selectedBranch = (VCLib.SDProcessing.Types.Tuple<string, string, string>)process.GetDataValue("branch");
                        List<AKUZ.Entities.RegistryData.SpecialityMedService> specializations = (List<AKUZ.Entities.RegistryData.SpecialityMedService>)process.GetDataValue("specs");

                        SelectRemoteEntryTicketForm form = new SelectRemoteEntryTicketForm((REMOTE_ENTRY)process.Object, selectedBranch, specializations);
                        if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            LOCAL_REMOTE_ENTRY localRemoteEntry = (LOCAL_REMOTE_ENTRY)PriteTra.Common.BaseObject.GetInstance("AKUZ.LOCAL_REMOTE_ENTRY", true);
                            localRemoteEntry.ServiceCode.Value = form.ResultObject.Item3.Code;
                            localRemoteEntry.SpecServiceName.Value = form.ResultObject.Item3.Name;
                            processOutput["remoteEntries"] = new BaseObject[] { localRemoteEntry };

                            // The first ';'-separated part of the ticket note becomes RegType when
                            // it parses as an integer. For example, "2;x" sets RegType to 2. An
                            // empty note splits into one empty string, which fails to parse, so
                            // RegType is left unset.
                            string[] note = form.ResultObject.Item1.GetString("note", true).Split(';');
                            string lrn = note.Length == 0 ? string.Empty : note[0];
                            int regType;
                            if (Int32.TryParse(lrn, out regType))
                                localRemoteEntry.RegType.Value = regType;
                            localRemoteEntry.TicketID.Value = form.ResultObject.Item1.GetGuid("id");

                            // Index 0 holds the doctor name and index 1 the SNILS, both taken from
                            // the tuple's second item.
                            processOutput["ResultObject"] = 
                                new string[] { 
                                    form.ResultObject.Item2.GetString("doctorName"),
                                    form.ResultObject.Item2.GetString("doctorSnils")
                                };
                        }
                        process.SendOnServer = false;

                    }
                    break;
                case "OpenDoRegistryForm":
                    // Passes this module as the schema component for the form that DoRegistryForm
                    // opens.
                    DoRegistryForm(process, this);
                    break;
                // For a PATIENT, fetches its ambulance card path and its cards with their CardLpu,
                // then prints the card at sipAmbulanceCard. An AMBULANCE_CARD is printed directly.
                // Any other object prints nothing, though the server call is still turned off.
                case "PrintMainPageProcess":
                    process.SendOnServer = false;
                    if (process.Object is PATIENT)
                    {
                        PATIENT obj = (PATIENT)process.Object;
                        obj.FetchAttributes = new PathsCollection(PATIENT.sipAmbulanceCard);
                        obj.FetchAttributes.Add(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu);
                        obj.Fetch();
                        PrintMainPage(obj.GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD);
                    }
                    else if (process.Object is AMBULANCE_CARD)
                        PrintMainPage(process.Object as AMBULANCE_CARD);
                    break;
                // Picks a form by object type, then by description name and context. When no case
                // gives a form, this method leaves the process alone, apart from the cases that
                // only turn off the server call.
                case PriteTra.Processes.UI.OpenFormProcess.Name:
                    {
                        IForm form = null;
                        string context = process.GetParameter("Context") as string;
                        BaseObject objectBo = (BaseObject)process.Object;
                        if (objectBo is TICKET)
                        {
                            var modeObject = process.GetParameterValue("Mode");
                            // The Mode parameter defaults to -1 when absent. The second argument
                            // is true only for TELECONSULTATION_TICKET objects.
                            form = new TicketForm(modeObject == null ? -1 : (int)modeObject, objectBo is TELECONSULTATION_TICKET);
                        }
                        else
                        {
                            switch (objectBo.Description.Name)
                            {
                                // The context checks run in order, and the first match wins. A
                                // non-empty context that matches none of them leaves form null, so
                                // nothing is opened here.
                                case "AKUZ.HOSPITALIZATION_REFERRAL":

                                    if (context == "FastHospitalisation")
                                    {
                                        form = new FastHospitalisationCreaterNextForm();
                                        break;
                                    }
                                    if (context == "RefferalFormMini")
                                    {
                                        form = new RefferalPlanViewMiniForm();
                                        break;
                                    }
                                    if (context == "HospitalRefferalNew" || context == "DivisionHeaderWorkSpace" || context == "HospitalRefferalNewIncoming" || context == "HospitalRefferalEditOld" || context == "HospitalRefferalNewRehab" || context == "HospitalRefferalNewRehabFilter")
                                    {
                                        form = new HospitalizationRefferalNewForm(process.GetDataValue("isFast") != null ? (bool)process.GetDataValue("isFast") : false);
                                        break;
                                    }
                                    // Applies only to a null or empty context. A new referral has
                                    // FillPhone called before its form opens.
                                    if (string.IsNullOrEmpty(context))
                                    {
                                        form = new HospitalizationReferalFormUZ();
                                        if (objectBo.IsNew)
                                        {
                                            ((HOSPITALIZATION_REFERRAL)objectBo).FillPhone();
                                        }

                                    }

                                    break;
                                case "AKUZ.HOSPITALISATION_REFFERAL_LINK_RESEARCH":
                                    form = new HospitalisationRefferalResearchForm();
                                    break;
                                
                                case "AKUZ.CANCEL_HOSPITALIZATION_REFERRAL":
                                    form = new CancelHospitalizationReferralForm();
                                    break;
                                // No form is built for these three. Only the server round trip is
                                // turned off. Under the registry context, Notify chooses forms for
                                // CONSULTANT_LIST and REFERRAL_SIMPLE.
                                case "AKUZ.ENTRY_PRE":
                                case "AKUZ.CONSULTANT_LIST":
                                case "AKUZ.REFERRAL_SIMPLE":
                                    process.SendOnServer = false;
                                    break;
                                case "AKUZ.REFERRAL_DATA":
                                    form = new ReferralDataForm();
                                    break;
                                case "AKUZ.REFERRAL_DATA_RECORD":
                                    process.SendOnServer = false;
                                    break;
                                case "AKUZ.MOVEMENT_RESULT_REHAB_LOAD":
                                    form = new MovementResultRehabLoadForm();
                                    break;

                                case "AKUZ.GROUP_BRANCH":
                                    form = new GroupBranchForm();
                                    break;
                            }
                        }

                        // Shared tail. The chosen form gets the object and this module, and opens
                        // in a child OpenFormProcess handled on the client.
                        if (form != null)
                        {
                            form.Data = objectBo;
                            form.SchemaComponent = this;
                            process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                            process.SendOnServer = false;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Acts only at the Before stage, and only for OpenFormProcess and DeleteEntryProcess. It
        /// can add a form process or stop the process before it goes further.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.Before)
            {
                switch (process.Name)
                {
                    case PriteTra.Processes.UI.OpenFormProcess.Name:
                        {
                            string context = process.GetParameter("Context") as string;
                            // A process object that is not a BaseObject is ignored.
                            if (process.Object is BaseObject)
                            {
                                IForm form = null;
                                BaseObject objectBo = (BaseObject)process.Object;
                                // Ambulance cards under the registry, active-calls, PRG or MMG
                                // contexts open the tabbed card form. The telemedicine context
                                // opens the telemedicine entry form. Other contexts leave form
                                // null.
                                if (objectBo is AMBULANCE_CARD)
                                {
                                    switch (context)
                                    {
                                        case RegistryClientModule.Context:
                                        case "active_calls":
                                        case PRGClientModule.RegistryContext:
                                        case MMGClientModule.RegistryContext:
                                            // Only a new card is completed here: a missing number
                                            // is generated, and a missing patient is created and
                                            // linked both ways.
                                            if (objectBo.IsNew)
                                            {
                                                AMBULANCE_CARD card = (AMBULANCE_CARD)objectBo;
                                                if (card.Number.IsNull)
                                                {
                                                    // Generates the number from the LPU's name and
                                                    // display formats, the current configured date and
                                                    // the card's LPU code. A new card therefore needs
                                                    // CardLpu set before it is opened.
                                                    card.Number.Value = GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD", LocalConfiguration.LpuSettings.CardNumberNameFormat.Value, LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value, LocalConfiguration.GetDateTime(), card.CardLpu.Code.Value);
                                                }
                                                if (card.Patient == null)
                                                {
                                                    card.Patient = (PATIENT)card.Apartment.GetInstance("AKUZ.PATIENT", true);
                                                    card.Patient.AmbulanceCards.Add(card);
                                                }
                                            }
                                            process.SetParameterValue("ForceModal", true);
                                            // Set by Prepare at OpenRegistryFormProcess. It is
                                            // null when the card was opened another way.
                                            ENTRY_BASE entry = (ENTRY_BASE)process.GetDataValue("entry");
                                            AmbulanceCardForm ambulanceCardForm = new AmbulanceCardForm(entry);
                                            REMOTE_DIRECTION rd = process.GetParameter("rd") as REMOTE_DIRECTION;
                                            // The appeals tab gets the adapted context, so
                                            // "active_calls" and the plain registry context both
                                            // reach it as Context.
                                            ambulanceCardForm.AddTab("Обращения пациента", new RegistryAmbulanceCardForm(ContextAdapter(context), rd, entry));
                                            if (PaidServicesClientModule.IsLoaded())
                                            {
                                                // The paid services tab is added whenever that
                                                // module is loaded, and always gets Context,
                                                // whatever the incoming context.
                                                ambulanceCardForm.AddTab("Платные услуги", new PaidRegistryAmbulanceCardForm(Context, rd, entry));
                                            }
                                            if(rd != null)
                                            {
                                                ambulanceCardForm.EnablePatientFIO();
                                            }
                                            form = ambulanceCardForm;
                                            break;
                                        case "telemedicine_entry_registry":
                                            // The patient path is fetched first, so the
                                            // telemedicine form finds the patient already loaded.
                                            objectBo.FetchAttributes = new PathsCollection(new Path(AMBULANCE_CARD.sipPatient));
                                            objectBo.Fetch();
                                            form = new TelemedicineEntryForm();
                                            break;
                                    }
                                }
                                else if (objectBo is ROUTE_TO_DIAGNOSTICS)
                                {
                                    switch (context)
                                    {
                                        case RouteRemoteEntryContext:
                                            // A marker on the head process allows only one
                                            // RouteRecordForm per head process. Later route
                                            // objects under the same head get no form from this
                                            // branch. The same key is used for
                                            // ROUTE_TO_DOCTOR_INSPECTION below.
                                            if (process.GetHeadProcess().GetDataValue("RouteRecord") == null)
                                            {
                                                form = new RouteRecordForm();
                                                process.GetHeadProcess().SetDataValue("RouteRecord", "RouteRecord");
                                            }
                                            break;
                                        case RegistryClientModule.Context:
                                        case PRGClientModule.RegistryContext:
                                        case MMGClientModule.RegistryContext:
                                            form = new RouteToDiagnosticsForm();
                                            ((RouteToDiagnosticsForm)form).DisableSave = (bool?)process.GetParameterValue("DisableSave");
                                            // Any non-empty CommonSelectorUsage string turns the
                                            // option on, whatever the string says.
                                            if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                                            {
                                                ((RouteToDiagnosticsForm)form).CommonSelectorUsage = true;
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    // For all other objects, the context comes first and then the
                                    // entity name or type.
                                    switch (context)
                                    {
                                        case Context:
                                            switch (objectBo.Description.Name)
                                            {
                                                case "AKUZ.DIRECTION_BASE":
                                                    form = new AmbulanceDirectionToHospitalisationForm();
                                                    break;
                                                case "AKUZ.LOCAL_DIRECTIONS":
                                                    form = new LocalDirectionsForm();
                                                    break;
                                                case "AKUZ.LOCAL_REMOTE_DIRECTION":
                                                    // A new direction gets the creation form with the
                                                    // optional "postLink" POST. An existing one gets the
                                                    // view form.
                                                    if (objectBo.IsNew)
                                                        form = new LocalRemoteDirectionNewForm(process.GetParameter("postLink") as POST);
                                                    else
                                                        form = new LocalRemoteDirectionForm();
                                                    break;
                                                case "AKUZ.REFERRAL_SIMPLE":
                                                    form = new ReferralSimpleForm(null);
                                                    break;
                                                case "AKUZ.CONSULTANT_LIST":
                                                    form = new ConsultantListForm(null);
                                                    break;
                                                case "AKUZ.CONSULTANT_LIST_SERVICE":
                                                    form = new ConsultantListServiceInputForm();
                                                    break;
                                                case "AKUZ.CONSULTANT_LIST_COMMISSION":
                                                    form = new ConsultantListCommissionAddForm();
                                                    break;
                                                case "AKUZ.WORK_SCHEDULE_ITEM":
                                                    // Reads the data value "Entry" with a capital E,
                                                    // which is a different key from the "entry" used for
                                                    // ambulance cards.
                                                    form = new TicketSelectionForm(process.GetDataValue("Entry") as ENTRY_BASE);
                                                    break;
                                                case "AKUZ.ROUTE_TO_DOCTOR_INSPECTION":
                                                    form = new RouteToDoctorInspectionForm();
                                                    if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                                                    {
                                                        ((RouteToDoctorInspectionForm)form).CommonSelectorUsage = true;
                                                    }
                                                    break;
                                                // Handles ENTRY_AMBULANCE and AMBULANCE_EVENT
                                                // objects whose names have no case of their own.
                                                // "AKUZ.LPU_MAIN" is an optional LPU passed to the
                                                // entry forms.
                                                default:
                                                    LPU_MAIN lpu = process.GetDataValue("AKUZ.LPU_MAIN") as LPU_MAIN;
                                                    if (objectBo is ENTRY_AMBULANCE)
                                                    {
                                                        // A new ENTRY_TO_DOCTOR_INSPECTION_RE opens the
                                                        // re-entry form. Any other new ENTRY_AMBULANCE
                                                        // leaves the switch with no form, so this module
                                                        // adds nothing for it.
                                                        if (objectBo.IsNew && (objectBo is ENTRY_TO_DOCTOR_INSPECTION_RE))
                                                            form = new EntryToDoctorInspectionReForm(lpu);
                                                        else
                                                        {
                                                            if (objectBo.IsNew)
                                                                break;
                                                            form = new EntryAmbulanceForm(lpu);
                                                        }
                                                    }
                                                    else if (objectBo is AMBULANCE_EVENT)
                                                    {
                                                        switch (objectBo.Description.Name)
                                                        {
                                                            case "AKUZ.CONSCRIPT_CONSULTATION_EVENT":
                                                                form = new ConscriptEventDORDERELForm();
                                                                break;
                                                            case "AKUZ.TRAUMATOLOGY_CONSULTATION_EVENT":
                                                                form = new TraumatologyConsultationEventForm();
                                                                break;
                                                            case "AKUZ.EMERGENCY_EVENT":
                                                                form = new MedicalCardForm(
                                                                    (POST)process.GetParameterValue("Post"),
                                                                    (DIVISION)process.GetParameterValue("Division"));
                                                                break;
                                                            case "AKUZ.TREATMENT_EVENT":
                                                                form = new EventDORDERELForm(true);
                                                                break;
                                                            case "AKUZ.MMG_EVENT":
                                                                form = new MmgEventForm();
                                                                break;
                                                            case "AKUZ.PRG_EVENT":
                                                                form = new PrgEventForm();
                                                                break;
                                                            case "AKUZ.MOTHERHOOD_EVENT":
                                                                form = new MotherhoodEventForm();
                                                                break;
                                                            case "AKUZ.EMERGENCY_CALL_EVENT":
                                                                form = new EmergencyCallEventForm();
                                                                break;
                                                            default:
                                                                // Event types without a case of their own fall back
                                                                // to their base type: examination events get
                                                                // ExaminationEventForm, consultation events get
                                                                // EventDORDERELForm, and others get no form.
                                                                if (objectBo is EXAMINATION_BASE)
                                                                    form = new ExaminationEventForm(false, false)
                                                                        {
                                                                            NoDirection =
                                                                                LocalConfiguration.LpuSettings
                                                                                    .DefaultEventType.Value ==
                                                                                PriteTra.Common.BaseObject.GetObjectDescription(
                                                                                    "AKUZ.TREATMENT_EVENT").Index
                                                                        };
                                                                else if (objectBo is CONSULTATION_EVENT)
                                                                {
                                                                    form = new EventDORDERELForm();
                                                                }
                                                                break;
                                                        }
                                                        // Runs after the form choice, even when no form was
                                                        // found, so every new ambulance event here gets
                                                        // today's date with the time cut off.
                                                        AMBULANCE_EVENT ambulanceEvent = (AMBULANCE_EVENT) objectBo;
                                                        if (ambulanceEvent.IsNew)
                                                            ambulanceEvent.EventDate.Value =
                                                                LocalConfiguration.GetDateTime().Date;
                                                    }
                                                    break;
                                            }
                                            break;
                                        // Three separate checks, not an else-if chain. An object
                                        // that matches more than one type gets the form of the
                                        // last check it passes.
                                        case PRGClientModule.RegistryContext:
                                            if (objectBo is ENTRY_TO_MEDSERVICE && objectBo.IsNew)
                                                form = new EntryAmbulanceForm(null);
                                            if (objectBo is PRG_DIAGNOSTICS)
                                                form = new PrgDiagnosticsForm2();
                                            if (objectBo is DIRECTION_BASE)
                                                form = new AmbulanceDirectionToHospitalisationForm();
                                            break;
                                        case MMGClientModule.RegistryContext:
                                            if (objectBo is ENTRY_TO_MEDSERVICE && objectBo.IsNew)
                                                form = new EntryAmbulanceForm(null);
                                            break;
                                        // A waiting list is handled here only while
                                        // WaitingListClientModule reports itself not loaded. A new
                                        // one is first set up by NewWaitingListInit using this
                                        // process.
                                        case WaitingListClientModule.Context:
                                            if (!WaitingListClientModule.IsLoaded && objectBo is WAITING_LIST)
                                            {
                                                if (objectBo.IsNew)
                                                    WaitingListClientModule.NewWaitingListInit((WAITING_LIST)objectBo, process);
                                                form = new WaitingListForm();
                                            }
                                            break;
                                        case "waiting_list_rentry":
                                            if (objectBo is WAITING_LIST && !WaitingListClientModule.IsLoaded)
                                            {
                                                form = new WaitingListForm();
                                            }
                                            break;
                                        // Uses the same head-process marker as the
                                        // ROUTE_TO_DIAGNOSTICS branch, so both route types
                                        // together open at most one RouteRecordForm per head
                                        // process.
                                        case RouteRemoteEntryContext:
                                            if (objectBo is ROUTE_TO_DOCTOR_INSPECTION)
                                            {
                                                if (process.GetHeadProcess().GetDataValue("RouteRecord") == null)
                                                {
                                                    form = new RouteRecordForm();
                                                    process.GetHeadProcess().SetDataValue("RouteRecord", "RouteRecord");
                                                }
                                            }
                                            break;
                                    }
                                }
                                // Same tail as in Prepare. Attaching the form as a child and
                                // turning off the server call makes the framework open this
                                // module's form.
                                if (form != null)
                                {
                                    form.Data = objectBo;
                                    form.SchemaComponent = this;
                                    process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                                    process.SendOnServer = false;
                                }
                            }
                            break;
                        }
                    // The head process parameter records that a reason was given, so within one
                    // head process the reason dialog appears only for the first delete. The
                    // DeletePlace and reason parameters are set on that first process.
                    case "DeleteEntryProcess":
                        if (process.GetHeadProcess().GetParameterValue("DeleteEntryProcess") == null)
                        {
                            // This link type cannot be deleted, and the message points the user to
                            // cancelling the call. The marker is not set, so the next delete under
                            // the same head asks again.
                            if (process.Object is SICK_CALL_ACCEPT_LINK)
                            {
                                MessageBox.Show("Удаление данной записи невозможно! Воспользуйтесь отменой вызова.", "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                process.StopProcessing = true;
                                break;
                            }
                            DeleteReasonForm deleteReasonForm = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry);
                            if (deleteReasonForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                process.GetHeadProcess().SetParameterValue("DeleteEntryProcess", "DeleteEntryProcess");
                                // Uses the same rule as the default entry place in DoRegistryForm:
                                // 5 when EntryByCall is set, otherwise 1.
                                process.SetParameterValue("DeletePlace", AKUZ.Client.DoRegistryForm.EntryByCall ? 5 : 1);
                                process.SetParameterValue("DeleteReason", deleteReasonForm.ReasonTextBox.Text);
                                //Добавить тип причины отмены записи
                                process.SetParameterValue("TypeDeleteReason", deleteReasonForm.TypeDeleteReason);
                            }
                            else
                                process.StopProcessing = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Prints the card's GetTheSame object with the "MainPage" report. The ReportsPrintMode
        /// setting is passed to Utils.Print.
        /// </summary>
        public static void PrintMainPage(AMBULANCE_CARD data)
        {
            Utils.Print(data.GetTheSame(), "MainPage", ReportsPrintMode, true);                
        }

        /// <summary>
        /// Reads the registry parameters from the process data and picks a form. Re-entries and
        /// type-1 teleconsultations get the re-entry form, and a waiting list gets DoRegistryForm2.
        /// Otherwise it uses the paid form, the new OMS form or the classic DoRegistryForm. The
        /// chosen form then opens modally in a child process.
        /// </summary>
        internal static void DoRegistryForm(Process process, VCLib.ISchemaComponent schemaComponent)
        {
            ENTRY_BASE entBase = (ENTRY_BASE)process.Object;

            LPU_MAIN lpu = process.GetDataValue("AKUZ.LPU_MAIN") as LPU_MAIN;
            BRANCH branch = process.GetDataValue("AKUZ.BRANCH") as BRANCH;
            string spec = (string)process.GetDataValue("AKUZ.SPECIALITY");
            string ms = (string)process.GetDataValue("AKUZ.MEDICAL_SERVICE");
            WAITING_LIST wlObj = (WAITING_LIST)process.GetDataValue("AKUZ.WAITING_LIST");
            // An absent DeleteTicket value counts as false. A present one must be a bool.
            bool deleteTicket = process.GetDataValue("DeleteTicket") != null ? (bool)process.GetDataValue("DeleteTicket") : false;
            RegistryData[] resItems = process.GetDataValue("AKUZ.RESOURCE") as RegistryData[];
            string context = process.GetParameter("Context") as string;

            // TypeEntry is fetched before the check below, which reads TypeEntry.Value.
            if (entBase is ENTRY_TO_TELECONSULTATION)
            {
                entBase.FetchAttributes.Add(new Path(new StepAs("AKUZ.ENTRY_TO_TELECONSULTATION"), ENTRY_TO_TELECONSULTATION.sichTypeEntry));
                entBase.Fetch();
            }

            BaseForm form;

            // && binds tighter than ||, so the test is: a re-entry, or a teleconsultation whose
            // TypeEntry is 1.
            if (entBase is ENTRY_TO_DOCTOR_INSPECTION_RE || entBase is ENTRY_TO_TELECONSULTATION && ((ENTRY_TO_TELECONSULTATION)entBase).TypeEntry.Value == 1)
            {
                var DoctorReForm = new EntryToDoctorInspectionReForm(null);
                DoctorReForm.Data = entBase;
                form = DoctorReForm;
            }
            else if (wlObj != null)
            {
                form = new DoRegistryForm2(entBase, wlObj);
                form.Data = entBase;
            }
            else
            {
                BaseForm doRegistryForm = null;
                REGISTRY registry = null;

                // The paid form ignores the lpu argument and uses LpuMain, with the process branch
                // or, failing that, the configured branch.
                if (PaidServicesClientModule.IsLoaded() && PaidServicesClientModule.UseNewDoRegistryForm)
                {
                    if (branch == null)
                        branch = LocalConfiguration.Branch;
                    doRegistryForm = new MainPaidRegistryForm2(LocalConfiguration.LpuMain, branch.BranchCode.Value, spec, ms, resItems, entBase);
                }
                else
                {
                    // Each of these is read with "as", so a missing or mistyped value is null
                    // rather than an exception.
                    int? channel = process.GetDataValue("Channel") as int?;
                    var isTeleconsultation = process.GetDataValue("isTeleconsultation") as bool?;
                    var newInterface = process.GetDataValue("NewInterface") as bool?;
                    var entryPlace = process.GetDataValue("EntryPlace") as int?;
                    // With no EntryPlace given, the default is 5 when EntryByCall is set,
                    // otherwise 1.
                    if (entryPlace == null)
                        entryPlace = AKUZ.Client.DoRegistryForm.EntryByCall ? 5 : 1; //Прием по звонку

                    // The new OMS form is used only when NewInterface is exactly true. Null or
                    // false falls through to the classic form.
                    if (newInterface != null && newInterface == true)
                    {
                        if (branch == null)
                            branch = LocalConfiguration.Branch;
                        doRegistryForm = new MainOMSRegistryForm2(entryPlace.Value, LocalConfiguration.LpuMain, branch.BranchCode.Value, spec, ms, resItems, entBase);
                        ((MainOMSRegistryForm2)doRegistryForm).isTeleconsultation = isTeleconsultation;
                    }
                    else
                    {
                        doRegistryForm = new DoRegistryForm(entBase, lpu, branch, spec, ms, resItems, channel, isTeleconsultation, entryPlace, deleteTicket);

                        // A registry is fetched only on the classic path, and only when the form's
                        // RegistryData has a non-empty LpuCode. The paid and new-interface paths
                        // leave registry null.
                        var res = ((DoRegistryForm)doRegistryForm).RegistryData;
                        if (res != null && !string.IsNullOrEmpty(res.LpuCode))
                        {
                            //если пробросить регистрацию, то передавать это в форму регистрации, как рег. выбранное пользователем
                            registry = GetRegistryProcess.Run(res);
                        }
                      
                    }
                    
                    // Local remote entries are moved into the fetched registry only when a
                    // registry exists. Each one is cut from its old Registry and
                    // LocalRemoteDirection before it is added.
                    List<LOCAL_REMOTE_ENTRY> localRemoteEntries = process.GetDataValue("LocalRemoteEntries") as List<LOCAL_REMOTE_ENTRY>;
                    if (localRemoteEntries != null && registry != null)
                        foreach (var localRemoteEntry in localRemoteEntries)
                        {
                            localRemoteEntry.Registry = null;
                            localRemoteEntry.LocalRemoteDirection = null;
                            registry.LocalRemoteEntrys.Add(localRemoteEntry);
                        }
                }
                // A fetched registry replaces the form's data, and a null context leaves the
                // form's own context unchanged.
                if (registry != null)
                    doRegistryForm.Data = registry;
                if (context != null)
                    doRegistryForm.Context = context;

                form = doRegistryForm;
            }

            // The outer process is forced modal, and the form opens through a child
            // OpenFormProcess with no server round trip.
            if (form != null)
            {
                form.SchemaComponent = schemaComponent;
                Process commandProcess = new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form);
                process.SetParameterValue("ForceModal", true);
                process.Add(commandProcess);
                process.SendOnServer = false;
            }
        }
            
        #region ICommandsProvider Members

        /// <summary>
        /// Adds the title-page print command only for ambulance cards. The name check stops a
        /// second copy when the same collection is filled again. The context and request type are
        /// not used.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            if (bo is AMBULANCE_CARD && !collection.ContainsName("Печать титульного листа"))
                collection.AddToAll(ProcessCommand.CreateForObject("Печать титульного листа", "PrintMainPageProcess"), "VCLib.Client", "VCLib.Client.Resources.Print.ico");
        }

        #endregion

#region FillLpuList

        /// <summary>
        /// Each call starts a new background thread, which does not keep the application alive.
        /// With resetEvent true, LpuList readers block again until this load finishes. Without it,
        /// they keep reading the cached list in the meantime.
        /// </summary>
        static internal void FillLpuList(bool resetEvent = false)
        {
            if (resetEvent)
                fillLpuListEvent.Reset();
            Thread thread = new Thread(new ThreadStart(FillLpuListThread)) { IsBackground = true, Name = "FillLpuListThread" };
            thread.Start();
        }

        /// <summary>
        /// On an exception the error is written to the trace and lpuList keeps its previous value,
        /// which is null on a first load, so the LpuList getter retries. The finally block releases
        /// waiters in every case.
        /// </summary>
        static private void FillLpuListThread()
        {
            try
            {
                lpuList = RemoteLPUListProcess.Run(false, false);
            }
            catch (Exception e)
            {
                TraceWrapper.WriteLine(e.ToString());
            }
            finally
            {
                fillLpuListEvent.Set();
            }
        }

#endregion
    }
}
