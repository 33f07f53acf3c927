/*
 * Sets up the client side of a KVD laboratory module. It adds a patient-search menu command and a
 * tree of list views (patients, analyses, institutions, migration-centre events), and declares
 * which processes it handles and which it is notified about. Prepare handles the two
 * patient-search processes and doctor records. Notify runs after COMMAND_OPEN_FORM and picks a
 * form from the entity name and the process's Context parameter, which it compares against the
 * same context constants the list commands are given. For a migration-centre event it first finds,
 * asks the user to choose or creates the matching KVD patient, then opens that patient's form.
 * CanLoad allows loading only when two reference dictionaries hold their marker rows, and
 * DefineCommands removes New and Delete from the migration-centre list.
 */
namespace AKUZ.Client
{
    using System;
    using System.Collections.Generic;
    using VCLib.Client;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.UI.Common;
    using AKUZ.Entities;
    using PriteTra.Processes.UI;
    using PriteTra.Common.UI;
    using VCLib.Common;
    using VCLib.Common.UI;
    using PriteTra.UI;
    using PriteTra.UI.Entities;
    using PriteTra.Expression;
    using VCLib;
    using VCLib.Client.ClientModules;
    using PriteTra.Client.SRVServices;
    using VCLib.Entities.Scheme;
    using PriteTra.Common.Fields;
    using VCLib.Diagnostics.Configuration;
    using ENUMS = VCLib.Entities.ENUMS;

    /// <summary>
    /// CanLoad and DefineCommands implement the two interfaces; InitializeModule, GetNotifyKeys,
    /// GetProcessKeys, Prepare and Notify override ClientModuleBase members.
    /// </summary>
    internal class KvdLabModule : ClientModuleBase, ILoadableClientModule, ICommandsProvider
    {
        /// <summary>
        /// Name of the shared menu that gets the patient-search command; KVDTree names the command
        /// collection that holds the list views.
        /// </summary>
        private const string KVDMenu = "КВД";
        private const string KVDTree = "КВД лаборатория";
        /// <summary>
        /// Identity passed to ClientModulesProcessor by IsLoaded; the second file's module uses the
        /// same first part with its own name.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("PELVETEC", "KvdLabModule");

        /// <summary>
        /// Both search processes open KvdPatientForm with this name as its first argument, so the
        /// form receives the same value whichever search process started it.
        /// </summary>
        private const string FindKvdPatientProcessName = "FindKvdPatientProcess";
        public const string FindKvdPatientROProcessName = "FindKvdPatientROProcess";
        
        /// <summary>
        /// Context values given to the list commands below or compared in Notify; a list opened
        /// with one of them makes Notify choose the form tied to that value.
        /// </summary>
        public const string KvdLpuListCtx = "LAB_MODULE_KVD_LPU_LIST_CTX";
        public const string LabModulePatientCtx = "KVD_LAB_MODULE_PATIENT_CTX";
        public const string KvdAnalysisAllCtx = "KVD_ANALYSIS_ALL_CTX";
        public const string KvdAnalysisOpenFormCtx = "KVD_ANALYSIS_OPEN_FORM_CTX";
        public const string KvdLabAnalysisOpenFormCtx = "KVD_LAB_ANALYSIS_OPEN_FORM_CTX";

        

        /// <summary>
        /// Reports whether the module processor has this module's Key among its loaded modules.
        /// </summary>
        public static bool IsLoaded
        {
            get
            {
                return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
            }
        }

        /// <summary>
        /// Adds the search command to the menu, then four list commands to the tree in this order:
        /// patients, analyses, institutions, migration centre.
        /// </summary>
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            CommandCollection menu = commands.GetCollectionForMenu(KVDMenu);

            // Adds the command only when the menu has none with that caption, so the menu never
            // holds two search entries with the same name.
            if (menu.GetCommand("Поиск пациента") == null)
            {
                menu.AddToMenu(new ProcessCommand("Поиск пациента", FindKvdPatientProcessName));
            }

            CommandCollection kvdLabTree = commands.GetCollection(KVDTree);

            // Пациенты
            StandardListFormParameters patientListParams = new StandardListFormParameters();
            patientListParams.Caption = "Пациенты";
            patientListParams.Entity = KVD_PATIENT._Entity;
            // Shows only patients whose UnitedKvdPatient link is null; Notify treats a patient
            // with that link set as replaced by the linked record.
            patientListParams.HiddenFilterLexem = new Criterion(new Path(KVD_PATIENT.sipUnitedKvdPatient), new ConstOperand(null));
            patientListParams.Context = LabModulePatientCtx;
            patientListParams.MultiSelect = true;
            kvdLabTree.AddToMenu(ProcessCommand.CreateOpenListCommand(patientListParams));


            // Анализы
            StandardListFormParameters analysisListParams = new StandardListFormParameters();
            analysisListParams.Caption = "Анализы";
            analysisListParams.Entity = KVD_ANALYSIS._Entity;
            analysisListParams.Context = KvdAnalysisAllCtx;
            analysisListParams.MultiSelect = true;
            kvdLabTree.AddToMenu(ProcessCommand.CreateOpenListCommand(analysisListParams));

            StandardListFormParameters kvdLpuListParams = new StandardListFormParameters();
            kvdLpuListParams.Entity = KVD_LPU._Entity;
            kvdLpuListParams.Caption = "Учреждения";
            kvdLpuListParams.Context = KvdLpuListCtx;
            // The institution list keeps its list state, while the migration-centre list below
            // does not.
            kvdLpuListParams.SaveListState = true;
            kvdLabTree.AddToMenu(ProcessCommand.CreateOpenListCommand(kvdLpuListParams));

            // Миграционный центр
            StandardListFormParameters migrantListParams = new StandardListFormParameters();
            migrantListParams.Entity = AMBULANCE_EVENT._Entity;
            migrantListParams.Caption = "Миграционный центр";
            migrantListParams.Context = "mc_lab";
            migrantListParams.SaveListState = false;
            // Restricts events through event → ambulance card → card's LPU to that LPU's code, as
            // a hidden filter.
            migrantListParams.HiddenFilterLexem = new Criterion(
                new Path(
                    EVENT_BASE.sipAmbulanceCard,
                    AMBULANCE_CARD.sipCardLpu,
                    LPU_MAIN.siaCode),
                new ConstOperand("6588"));//6588 - миграционный центр

            Criteria criteria = new Criteria();
            // Keeps only events that have at least one EVENT_SERVICE child, reached through the
            // event's service collection, that matches the condition below.
            CriterionChildExists criterion = new CriterionChildExists();
            criterion.EntityName = EVENT_SERVICE._Entity;
            criterion.Path = new Path(AMBULANCE_EVENT.sicEventServices);

            // Or-combined, so a service with either of the two medical-service codes is enough for
            // its event to match.
            Criteria condition = new Criteria(ConditionType.Or);
            condition.Add(
                new Criterion(new Path(EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode),
                new ConstOperand("B04.008.02.2")));

            condition.Add(
                new Criterion(new Path(EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode),
                new ConstOperand("B04.008.02.1")));

            criterion.Condition = condition;
            criteria.Add(criterion);
            // Set as the preferred filter, apart from the hidden LPU filter set above.
            migrantListParams.PreferedFilterLexem = criteria;
            kvdLabTree.AddToMenu(ProcessCommand.CreateOpenListCommand(migrantListParams));
        }

        /// <summary>
        /// Subscribes to COMMAND_OPEN_FORM for seven entities on top of the base keys. Notify opens
        /// forms for five of them; KVD_DOCTOR has no case there and is opened in Prepare, and for
        /// any matching record Notify still turns off SendOnServer.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", PATIENT_ADDRESS._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_DOCTOR._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_PATIENT._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_ANALYSIS._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_LAB_ANALYSIS._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_EVENT._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_LPU._Entity));

            return keys;
        }

        /// <summary>
        /// Same COMMAND_OPEN_FORM keys as GetNotifyKeys, plus the three named search processes that
        /// Prepare handles.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey(FindKvdPatientProcessName));
            keys.Add(new ProcessKey("KVDAmbulanceCardSearchProcess"));
            keys.Add(new ProcessKey(FindKvdPatientROProcessName));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", PATIENT_ADDRESS._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_DOCTOR._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_PATIENT._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_ANALYSIS._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_LAB_ANALYSIS._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_EVENT._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_LPU._Entity));
            return keys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            var bo = (BaseObject)process.Object;
            switch (process.Name)
            {
                case "KVDAmbulanceCardSearchProcess":
                    KvdNotifyModule.ProcessKVDAmbulanceSearch(this, process, processOutput);
                    break;
                case FindKvdPatientROProcessName:
                    // Keeps the process on the client; its result is filled in here rather than by
                    // the server.
                    process.SendOnServer = false;
                    // Run opens the form with the modal flag set and returns the chosen object;
                    // the `as` cast gives null for a cancelled form or a non-patient result, and
                    // then nothing is written to processOutput.
                    KVD_PATIENT selectedPatient =
                            OpenFormProcess.Run(
                            new KvdPatientForm(FindKvdPatientProcessName) { SchemaComponent = this },
                            true,
                            FindKvdPatientROProcessName) as KVD_PATIENT;
                    if (selectedPatient != null)
                    {
                        processOutput[process] = selectedPatient;
                    }
                    break;
                case FindKvdPatientProcessName:
                    {
                        process.SendOnServer = false;
                        // Unlike the read-only variant, this only adds an open-form step to the
                        // process and returns no selected patient.
                        process.Add(OpenFormProcess.Create(
                            new KvdPatientForm(FindKvdPatientProcessName) { SchemaComponent = this },
                            true));
                    }
                    break;
                case "COMMAND_OPEN_FORM":
                    {
                        var context = process.GetParameter("Context");
                        IForm form = null;
                        // Only doctor records get a form here; other entities of COMMAND_OPEN_FORM
                        // are left to Notify.
                        if (bo.DataName == KVD_DOCTOR._Entity)
                        {
                            form = new DictionaryBaseForm();
                        }

                        if (form != null)
                        {
                            form.Data = bo;
                            form.SchemaComponent = this;
                            if (form is BaseDataForm)
                            {
                                ((BaseDataForm)form).ValidationContext.Context = "KvdValidationContext";
                            }
                            process.Add(OpenFormProcess.Create(form, true));
                            process.SendOnServer = false;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Acts only after the process has run and only on COMMAND_OPEN_FORM with a BaseObject;
        /// chooses a form and modal flag, lets the migration-centre block replace them, then
        /// attaches the form.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.After)
            {
                string ctx = process.GetParameter("Context") as string;
                // Read as a string, so any string value, whatever its text, makes the address form
                // below use its other title; a missing or non-string value gives null.
                var skipStreet = process.GetParameterValue("skip_street") as string;
                var bo = process.Object as BaseObject;

                if (bo != null && process.Name == "COMMAND_OPEN_FORM")
                {
                    process.SendOnServer = false;
                    IForm openForm = null;
                    bool isModal = false;

                    // Cases compare DataName; the patient and address cases use literal entity
                    // names, the rest use the _Entity constants.
                    switch (bo.DataName)
                    {
                        case "AKUZ.KVD_PATIENT":
                            {
                                // Both contexts open the same patient form with
                                // LabModulePatientCtx, modally.
                                if (ctx == LabModulePatientCtx || ctx == "UniteObjects")
                                {
                                    openForm = new KvdPatientForm(LabModulePatientCtx);
                                    isModal = true;
                                }
                            }
                            break;
                        case KVD_ANALYSIS._Entity:
                            switch (ctx)
                            {
                                case KvdAnalysisAllCtx:
                                    {
                                        // открытие из списка анализов
                                        if (!bo.IsNew)
                                        {
                                            var analyisisObj = (KVD_ANALYSIS)bo;
                                            analyisisObj.FetchAttributes = new PathsCollection(KVD_ANALYSIS.sipKvdPatient);
                                            analyisisObj.Fetch(false);
                                            openForm = new KvdPatientForm(KvdAnalysisAllCtx, analyisisObj);
                                            openForm.Data = analyisisObj.KvdPatient;
                                            openForm.SchemaComponent = this;
                                            isModal = true;
                                        }
                                        else
                                        {
                                            //Нельзя добавлять анализ без пациента из списка анализов
                                            process.SendOnServer = false;
                                        }
                                        break;
                                    }
                                // These contexts open the analysis form non-modally; any other
                                // context opens nothing.
                                case "mc_lab":
                                case KvdAnalysisOpenFormCtx:
                                    openForm = new KvdAnalysisForm();
                                    break;
                            }
                            break;
                        case KVD_LAB_ANALYSIS._Entity:
                            if (ctx == KvdLabAnalysisOpenFormCtx)
                            {
                                openForm = new KvdLabAnalysisForm();
                            }
                            break;
                        case KVD_LPU._Entity:
                            if (ctx == KvdLpuListCtx)
                            {
                                openForm = new KvdLpuForm();
                                // Modal only while the institution is new; an existing one opens
                                // non-modally.
                                isModal = bo.IsNew;
                            }
                            break;
                        case "AKUZ.PATIENT_ADDRESS":
                            if (ctx == "KvdLabAddressEditContext")
                            {
                                var titleNew = skipStreet != null;
                                
                                    openForm = new PatientAddressForm(titleNew);
                            }
                            break;
                    }
                    // Runs after the switch and can override its choice: the form opened is the
                    // patient form, and bo becomes the found or created patient.
                    if (bo is AMBULANCE_EVENT && ctx == "mc_lab")
                    {
                        var migrant = (AMBULANCE_EVENT)bo;
                        // Loads the patient's name, birthday, both addresses and sex code through
                        // the ambulance card in one Fetch, so the reads of
                        // migrant.AmbulanceCard.Patient below use fetched values.
                        migrant.FetchAttributes = new PathsCollection();
                        migrant.FetchAttributes.Add(new Path(
                            AMBULANCE_EVENT.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.siaLastName));
                        migrant.FetchAttributes.Add(new Path(
                            AMBULANCE_EVENT.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.siaFirstName));
                        migrant.FetchAttributes.Add(new Path(
                            AMBULANCE_EVENT.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.siaFatherName));
                        migrant.FetchAttributes.Add(new Path(
                            AMBULANCE_EVENT.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.siaBirthday));
                        migrant.FetchAttributes.Add(new Path(
                            AMBULANCE_EVENT.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.sipAddressReal));
                        migrant.FetchAttributes.Add(new Path(
                            AMBULANCE_EVENT.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.sipAddressLegal));
                        migrant.FetchAttributes.Add(new Path(
                            AMBULANCE_EVENT.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.sipSex,
                            ENUMS.siaCode));
                        migrant.Fetch(false);

                        // Name parts are matched only when present. For example, a migrant with no
                        // father name gives last name, first name and birthday.
                        var patientCriteria = new Criteria();
                        if (!migrant.AmbulanceCard.Patient.LastName.IsNull)
                        {
                            patientCriteria.Add(
                                new Criterion(KVD_PATIENT.siaLastName, new ConstOperand(migrant.AmbulanceCard.Patient.LastName.Value)));
                        }
                        if (!migrant.AmbulanceCard.Patient.FirstName.IsNull)
                        {
                            patientCriteria.Add(
                                new Criterion(KVD_PATIENT.siaFirstName, new ConstOperand(migrant.AmbulanceCard.Patient.FirstName.Value)));
                        }
                        if (!migrant.AmbulanceCard.Patient.FatherName.IsNull)
                        {
                            patientCriteria.Add(
                                new Criterion(KVD_PATIENT.siaFatherName, new ConstOperand(migrant.AmbulanceCard.Patient.FatherName.Value)));
                        }
                        // Birthday is always added, with no null check, unlike the name parts.
                        patientCriteria.Add(
                            new Criterion(KVD_PATIENT.siaBirthday, new ConstOperand(migrant.AmbulanceCard.Patient.Birthday.Value)));

                        //checking exist such KVD_PATIENT
                        var patientExistQuery = new Query(KVD_PATIENT._Entity, patientCriteria);
                        patientExistQuery.ReturnAttributes.Add(KVD_PATIENT.sipUnitedKvdPatient);
                        // Two rows are enough to tell none, exactly one and several apart; the
                        // list below queries again without this cap.
                        patientExistQuery.Top = 2;
                        var res = patientExistQuery.Run();
                        KVD_PATIENT kvdPatient = null;
                        // No match creates a new, unsaved patient, copies the migrant's data into
                        // it and leaves the united link empty.
                        if (res.Count == 0)
                        {
                            kvdPatient =
                                (KVD_PATIENT)BaseObject.GetInstance(KVD_PATIENT._Entity, true);
                            kvdPatient.LastName.Value = migrant.AmbulanceCard.Patient.LastName.Value;
                            kvdPatient.FirstName.Value = migrant.AmbulanceCard.Patient.FirstName.Value;
                            if (!migrant.AmbulanceCard.Patient.FatherName.IsNull)
                            {
                                kvdPatient.FatherName.Value = migrant.AmbulanceCard.Patient.FatherName.Value;
                            }
                            kvdPatient.Birthday.Value = migrant.AmbulanceCard.Patient.Birthday.Value;
                            kvdPatient.AddressLegal = migrant.AmbulanceCard.Patient.AddressLegal;
                            kvdPatient.AddressReal = migrant.AmbulanceCard.Patient.AddressReal;
                            if (migrant.AmbulanceCard.Patient.Sex != null)
                            {
                                kvdPatient.Sex = migrant.AmbulanceCard.Patient.Sex;
                            }
                            kvdPatient.UnitedKvdPatient = null;
                            kvdPatient.SickCategory.Value = 8;
                        }
                        else if (res.Count == 1)
                        {
                            kvdPatient = (KVD_PATIENT)res[0];
                        }
                        else
                        {
                            // Several matches open a modal single-select list limited to the same
                            // condition and to patients not linked to a united record.
                            var prms = new StandardListFormParameters();
                            prms.Entity = KVD_PATIENT._Entity;
                            prms.Context = "KVD_NOTIFY_MODULE_PATIENT_CTX";
                            prms.FetchAttributes = patientExistQuery.ReturnAttributes;
                            var morePatientCriteria = new Criteria();
                            morePatientCriteria.Add(
                                new Criterion(
                                    new Path(KVD_PATIENT.sipUnitedKvdPatient),
                                    new ConstOperand(null)));
                            morePatientCriteria.Add(patientExistQuery.Condition);
                            prms.HiddenFilterLexem = morePatientCriteria;
                            prms.MultiSelect = false;
                            prms.SaveListState = false;
                            // A cancelled list gives null, and then no patient form is opened.
                            kvdPatient = OpenListProcess.OpenListModal(prms) as KVD_PATIENT;

                        }

                        if (kvdPatient != null)
                        {
                            // A matched patient that is linked to a united record is replaced by
                            // that record, so the form edits the current one.
                            if (kvdPatient.UnitedKvdPatient != null)
                            {
                                kvdPatient = kvdPatient.UnitedKvdPatient;
                            }
                            // The patient form gets the migrant event, while bo, and so Data
                            // below, becomes the patient.
                            openForm = new KvdPatientForm(LabModulePatientCtx, migrant);
                            isModal = true;
                            bo = kvdPatient;
                        }
                    }

                    if (openForm != null)
                    {
                        // Forms that already have Data set, such as the analysis-list case, keep
                        // it.
                        if (openForm.Data == null)
                        {
                            openForm.Data = bo;
                            openForm.SchemaComponent = this;
                            if (openForm is BaseDataForm)
                            {
                                ((BaseDataForm)openForm).ValidationContext.Context = "KvdValidationContext";
                            }
                        }
                        // Opens modally only where a case set isModal; the analysis and address
                        // forms open non-modally.
                        process.Add(OpenFormProcess.Create(openForm, isModal));
                    }
                }
            }
        }

        

        /// <summary>
        /// Checks that each reference dictionary has a known marker row (one query each, Top 1); if
        /// either is missing it logs a warning and refuses loading.
        /// </summary>
        public bool CanLoad()
        {
            var etQuery = new Query(KVD_REASON._Entity,
                new Criterion(KVD_REASON.siaName, new ConstOperand("На вызове")));
            etQuery.Top = 1;
            var et = etQuery.Run();
            if (et.Count == 0)
            {
                TraceWrapper.WriteLine("Модуль лаборатория КВД:Справочник причин анализов не загружен.", "KvdLabModule", VCLib.Common.Logging.LogLevel.Warning);
                return false;
            }
            var etQuery1 = new Query(KVD_ANALYSIS_RESULT._Entity,
                new Criterion(KVD_ANALYSIS_RESULT.siaName, new ConstOperand("-")));
            etQuery1.Top = 1;
            var et1 = etQuery1.Run();
            if (et1.Count == 0)
            {
                TraceWrapper.WriteLine("Модуль лаборатория КВД: Справочник результатов анализов не загружен.", "KvdLabModule", VCLib.Common.Logging.LogLevel.Warning);
                return false;
            }
            return true;
        }


        /// <summary>
        /// For migration-centre events, only menu and toolbar requests lose the New and Delete
        /// commands; other request types and contexts are left unchanged.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
            if (bo is AMBULANCE_EVENT && context == "mc_lab")
            {
                if (requestType == PriteTra.CommandsRequestType.Menu || requestType == PriteTra.CommandsRequestType.ToolBar)
                {
                    collection.RemoveByName("Новый");
                    collection.RemoveByName("Удалить");
                }
            }
        }
    }
}
