/*
 * Builds the administrator's menus and opens local forms, dialogs and file transfers for named
 * processes, and reshapes object context menus. Initialize resolves three sibling components that
 * later steps dereference, so it has to run before InitializeModule and before the processes that
 * use them. GetProcessKeys and GetNotifyKeys list the process names and entity-bound open-form
 * keys, and Prepare and Notify switch on those same names and entities. Most branches set
 * SendOnServer to false so the work stays on the client; Export263decree and ImportDrugRequest
 * instead put data into process.Object for the server, and PostExecute saves the Export263decree
 * result. Whether a form is read-only or a command is offered often depends on two things: whether
 * the supervisor or local administrator module is loaded, and whether the object belongs to the
 * local LpuMain or Branch.
 */
namespace AKUZ.Client
{
    using AKUZ.Client.CustomControls;
    using AKUZ.Client.DataForms.Administration;
    using AKUZ.Client.VisualControls;
    using AKUZ.Common;
    using AKUZ.Entities;
    using AKUZ.MessageObjects;
    using AKUZ.Processes;
    using EHR.Entities;
    using PriteTra;
    using PriteTra.Client.ClientModules;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Common.UI;
    using PriteTra.Entities;
    using PriteTra.Expression;
    using PriteTra.Processes.LowLevel;
    using PriteTra.Processes.UI;
    using PriteTra.UI.Common;
    using StandardListForm = PriteTra.UI.StandardListForm;
    using DataType = PriteTra.Description.DataType;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using VCLib.Client;
    using VCLib.Common;
    using VCLib.Entities;
    using VCLib.Extensions.BaseObject;
    using VCLib.Processes;
    using BaseEnumHolder = PriteTra.Entities.BaseEnumHolder;
    using Path = PriteTra.Expression.Path;
    using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
    using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;
    using File = System.IO.File;

    /// <summary>
    /// Implements ICommandsProvider so that DefineCommands can edit object context menus alongside
    /// the hooks inherited from ClientModuleBase. Its own instance state is the three component
    /// handles filled in Initialize. The static flag and the static key are shared by every
    /// instance.
    /// </summary>
    internal class AdministrationClientModule : ClientModuleBase, ICommandsProvider
    {
        #region Readonly & Static Fields

        /// <summary>
        /// Identifies this module by component and name. IsLoaded asks the module processor about
        /// exactly this key, so changing either string changes what counts as this module being
        /// loaded.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "AdministrationClientModule");
        /// <summary>
        /// Static flag that InitializeModule raises when the ChangePatientRegistration feature key
        /// is present. Nothing in this class resets it. It decides whether the menu entry for
        /// creating registrations by criterion is added.
        /// </summary>
        public static bool СhangePatientRegistration;
        
        #endregion
        #region Constants

        /// <summary>
        /// Context string set on the worker list and passed to the forms opened by NewWorker and
        /// NewPost. DefineCommands compares it for FRMR_person objects, where it swaps the standard
        /// commands for a "NewWorker" command. Changing the value has to keep all of these uses in
        /// step.
        /// </summary>
        public const string Context = "admin";

        #endregion
        #region Fields

        /// <summary>
        /// Enum holder component, used by NewWorker to turn the person's gender value into the
        /// worker's Sex enumeration entry.
        /// </summary>
        private ComponentInfo _enumHolder;

        /// <summary>
        /// State passport module, to which the StatePassportList process is handed over whole.
        /// </summary>
        private ComponentInfo _statePassportClientModule;
        /// <summary>
        /// Supervisor module handle. InitializeModule calls its FillLpuList, so the handle must be
        /// resolved before the menus are built. The static SupervisorClientModule.IsLoaded checks
        /// elsewhere in this class do not go through this handle.
        /// </summary>
        private ComponentInfo _supervisorClientModule;

        #endregion
        #region Public Methods

        /// <summary>
        /// Runs the base initialization, then resolves the three component infos through the same
        /// provider. They are held as ComponentInfo and unwrapped with Get&lt;T&gt;() only at the
        /// point of use.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key);
            _statePassportClientModule = info.Provider.GetComponentInfo(StatePassportClientModule.Key);
            _supervisorClientModule = info.Provider.GetComponentInfo(SupervisorClientModule.Key);
        }

        /// <summary>
        /// Инициализация клиентского модуля
        /// </summary>
        /// <param name="commands"></param>
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            //если есть такая фича
            if (features["ChangePatientRegistration"] != null)
            {
                // Only the presence of the key in the feature table matters; the value stored
                // under it is never read.
                СhangePatientRegistration = true;
            }

            // Service submenu of the administrator module. Most service entries below go here, and
            // the variable is later reassigned to other collections.
            var mainAdd = commands.GetCollectionForMenu("Модуль Администратора/Сервис");
            // Bare process name. Prepare's EditNextNumber case opens NextNumberEditForm modally
            // and keeps the process on the client.
            mainAdd.AddToMenu(new ProcessCommand("Изменение порядка генерации номера ИБ",
                                                           "EditNextNumber", ProcessCommandPurpose.Other));

            // List-create process for the AKUZ.CLOSING_MONTHS entity. Items of this entity open in
            // ClosingMonthsForm through Prepare's open-form branch.
            mainAdd.AddToMenu(new ProcessCommand(
                "Закрытие месяца",
                ListCreateProcess.Create("AKUZ.CLOSING_MONTHS", true)));

            // Export263decree takes two steps. Prepare prompts for a date and sends the answers to
            // the server, and PostExecute writes the returned archive to a file the user picks.
            mainAdd.AddToMenu(new ProcessCommand(
                "Выгрузка данных по приказу №189",
                "Export263decree"));

            var paidAdd = commands.GetCollectionForMenu("Платные услуги");

            // The price-list entry needs the dictionaries module. Without that module, the
            // paid-services collection is still requested but receives no entry from here.
            if (DictionariesClientModule.IsLoaded())
            {
                paidAdd.AddToMenu(new ProcessCommand(
                    "Настройка прайс-листа платных медицинских услуг",
                    "PriceWorkProcess"));
            }

            #region Планирование иммунопрофилактики

            // Vaccination planning needs the local administrator module. DefineCommands adds the
            // matching patient toolbar commands under the same condition, so the menu entry and
            // the toolbar appear together.
            if (LocalAdminClientModule.IsLoaded)
            {                
                mainAdd.AddToMenu(new ProcessCommand("Планирование иммунопрофилактики",
                    "RunVaccinationsScheduler"));
            }
            #endregion

            // Region is compared with the literal 8. Only on that match is the dbf attachment
            // exchange offered; its process opens ExchangeAttachmentsForm on the client.
            if (LocalConfiguration.LpuSettings.Region == 8)
            {
                mainAdd.AddToMenu(new ProcessCommand(
                    "Обмен данными по прикрепленному населению в формате dbf",
                    "OpenExchangeAttachmentsForm"));
            }

            // Reads the static flag set at the top of this same call, so the feature check has to
            // stay before this point. The process itself is handled by
            // SupervisorClientModule.CreateRegsByFilter.
            if (СhangePatientRegistration)
            {
                mainAdd.AddToMenu(new ProcessCommand(
                    "Создать прикрепления по критерию",
                    "CreateRegistrationsByFilter"));
            }
            
            // Each list entry is described by a StandardListFormParameters object: caption,
            // entity, selection mode, and optionally a context string and a hidden filter. A fresh
            // instance is created for each entry before it is configured.
            var reqForm = new StandardListFormParameters();
            reqForm.Caption = "Настройка особых медикаментов";
            reqForm.Entity = AKUZ.Entities.SPECIAL_DRUG._Entity;
            reqForm.MultiSelect = false;

            // List of special drugs. Prepare opens SpecialDrugForm for its items.
            mainAdd.AddToMenu(ProcessCommand.CreateOpenListCommand(reqForm));

            reqForm = new StandardListFormParameters();
            reqForm.Caption = "Формирование файла индикаторов";
            reqForm.Entity = AKUZ.Entities.INDICATOR_FILE._Entity;
            reqForm.MultiSelect = false;

            // Items of this list open in IndicatorFileForm, and their nested INDICATOR_FILE_ITEM
            // objects open in IndicatorFileItemForm.
            mainAdd.AddToMenu(ProcessCommand.CreateOpenListCommand(reqForm));

            // From here on, mainAdd points at the administration collection. It is fetched with
            // GetCollection rather than GetCollectionForMenu.
            mainAdd = commands.GetCollection("Модуль Администратора/Администрирование");
            reqForm = new StandardListFormParameters();
            reqForm.Caption = "Процессы планирования иммунопрофилактики";
            reqForm.Entity = AKUZ.Entities.VACCINATION_SCHEDULING_PROCESS_STATE._Entity;
            reqForm.MultiSelect = false;
            // The list command is wrapped with RootCommand.CreateForAction and added with Add.
            // Every list entry in the rest of the method uses this same pattern.
            var reqFormCommand2 = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(reqForm));
            mainAdd.Add(reqFormCommand2);

            // Paid-care audit submenu nested under administration. Its single entry opens
            // PaidWorkAuditForm on the client.
            var aud = mainAdd.GetCollection("Аудит оказания платной медицинской помощи");
            aud.AddToMenu(new ProcessCommand(
                "Анализ выручки",
                "AuditPaidService"));

            // Hands the command tree and the local LpuMain to the supervisor module. This
            // dereferences the handle set in Initialize, which is why Initialize has to run first.
            _supervisorClientModule.Get<SupervisorClientModule>()
                .FillLpuList(commands, LocalConfiguration.LpuMain);

            #region Паспорт МО

            // Clinic passport section: the worker list in multi-select with the admin context,
            // quality questionnaires, the certificate journal, operation blocks and examination
            // commissions.
            mainAdd = commands.GetCollection("Паспорт МО");

            reqForm = new StandardListFormParameters();
            reqForm.Caption = "Сотрудники";
            reqForm.Entity = AKUZ.Entities.WORKER._Entity;
            // The same Context string is what DefineCommands compares for FRMR_person objects, and
            // what NewWorker and NewPost pass to their forms.
            reqForm.Context = Context;
            reqForm.MultiSelect = true;
            reqFormCommand2 = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(reqForm));
            mainAdd.Add(reqFormCommand2);

            reqForm = new StandardListFormParameters();
            reqForm.Caption = "Анкеты качества лечения в МО";
            reqForm.Entity = AKUZ.Entities.SAMPLE_LIST_QUALITY._Entity;
            reqForm.MultiSelect = false;
            reqFormCommand2 = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(reqForm));
            mainAdd.Add(reqFormCommand2);

            reqForm = new StandardListFormParameters();
            reqForm.Caption = "Журнал выдачи справок";
            // Journal items open modally in ExaminationJournalForm, and DefineCommands removes New
            // and Delete for them. Entries can be opened from this list but not created or deleted
            // there.
            reqForm.Entity = AKUZ.Entities.EXAMINATION_JOURNAL._Entity;
            reqForm.MultiSelect = false;
            reqFormCommand2 = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(reqForm));
            mainAdd.Add(reqFormCommand2);
            
            reqForm = new StandardListFormParameters();
            reqForm.Caption = "Операционный блок";
            reqForm.Entity = AKUZ.Entities.OPERATION_BLOCK._Entity;
            reqForm.MultiSelect = true;
            // Prepare's OPERATION_BLOCK case does not read context; it opens DicOperationBlockForm
            // whatever this value is.
            reqForm.Context = "OperationBlockDictionary";

            // Hidden filter that keeps only operation blocks whose branch belongs to the local
            // LpuMain. The path goes from the block to its branch and on to that branch's LpuMain,
            // which is compared with the configured main organization.
            var opBlockCrt = new Criteria();
            opBlockCrt.Add(
                new Criterion(
                    new Path(OPERATION_BLOCK.sipBranch, BRANCH.sipLpuMain),
                    new BaseObjectOperand(LocalConfiguration.LpuMain)));

            reqForm.HiddenFilterLexem = opBlockCrt;

            mainAdd.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(reqForm)));

            reqForm = new StandardListFormParameters();
            reqForm.Caption = "Состав врачебных комиссий";
            reqForm.Entity = AKUZ.Entities.EXAMINATION_COMISSION._Entity;
            reqForm.MultiSelect = true;

            // The same branch-to-LpuMain restriction, applied to examination commissions.
            var opBlockCrt2 = new Criteria();
            opBlockCrt2.Add(
                new Criterion(
                    new Path(EXAMINATION_COMISSION.sipBranch, BRANCH.sipLpuMain),
                    new BaseObjectOperand(LocalConfiguration.LpuMain)));

            reqForm.HiddenFilterLexem = opBlockCrt2;

            mainAdd.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(reqForm)));

            #endregion

            #region Справочники

            // Dictionaries section. From here to the patient-log settings, entries go either into
            // this collection or into the medical-services submenu below.
            mainAdd = commands.GetCollectionForMenu("Справочники");

            reqForm = new StandardListFormParameters();
            reqForm.Caption = "Медицинские услуги МО";
            reqForm.Entity = AKUZ.Entities.MEDICAL_SERVICE._Entity;
            reqForm.MultiSelect = true;
            // Under LpuServices, Notify opens ResearchForm for the service subtypes and also
            // AgeGroupForm and CostCategoryForm, stamping new objects with the local LpuMain.
            // Prepare opens PaidServiceCostForm and ServiceLinkIndicatorsForm only under this
            // context.
            reqForm.Context = "LpuServices";

            var crLpu = new Criteria();
            // Compares the performer reference directly, without a path, unlike the branch-based
            // filters in the passport section.
            crLpu.Add(new Criterion(AKUZ.Entities.MEDICAL_SERVICE.sipPerformerLpu,
                                    new BaseObjectOperand(LocalConfiguration.LpuMain)));

            //отфильтруем только свои
            reqForm.HiddenFilterLexem = crLpu;

            reqFormCommand2 = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(reqForm));
            mainAdd.Add(reqFormCommand2);

            // Submenu looked up by the same caption as the services entry. Age groups, cost
            // categories and risk indicators go there, each filtered by its own LpuMain reference.
            var mcCmd = mainAdd.GetCollection("Медицинские услуги МО");

            reqForm = new StandardListFormParameters();
            reqForm.Caption = "Возрастные группы МО";
            reqForm.Entity = AKUZ.Entities.AGE_GROUP._Entity;
            reqForm.MultiSelect = true;
            reqForm.Context = "LpuServices";

            crLpu = new Criteria();
            crLpu.Add(new Criterion(AKUZ.Entities.AGE_GROUP.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
            reqForm.HiddenFilterLexem = crLpu;

            mcCmd.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(reqForm)));

            reqForm = new StandardListFormParameters();
            reqForm.Caption = "Ценовые категории МО";
            reqForm.Entity = AKUZ.Entities.COST_CATEGORY._Entity;
            reqForm.MultiSelect = true;
            reqForm.Context = "LpuServices";
            

            crLpu = new Criteria();
            crLpu.Add(new Criterion(AKUZ.Entities.COST_CATEGORY.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
            reqForm.HiddenFilterLexem = crLpu;

            mcCmd.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(reqForm)));

            reqForm = new StandardListFormParameters();
            // Research indicators open in DicResearchIndicatorForm through Prepare. Their links to
            // services open in ServiceLinkIndicatorsForm, but only under this LpuServices context.
            reqForm.Caption = "Индикаторы оценки риска";
            reqForm.Entity = AKUZ.Entities.RESEARCH_INDICATOR._Entity;
            reqForm.MultiSelect = true;
            reqForm.Context = "LpuServices";
            

            crLpu = new Criteria();
            crLpu.Add(
                new Criterion(AKUZ.Entities.RESEARCH_INDICATOR.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
            reqForm.HiddenFilterLexem = crLpu;

            mcCmd.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(reqForm)));

            reqForm = new StandardListFormParameters();
            reqForm.Caption = "Настройки логирования важных медицинских событий";
            reqForm.Entity = AKUZ.Entities.PATIENT_LOG_SETTINGS._Entity;
            reqForm.MultiSelect = false;
            // Patient-log settings go back into the dictionaries collection, not the services
            // submenu. Prepare opens PatientLogSettingsForm for them modally.
            mainAdd.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(reqForm)));
            #endregion

            // Commission submenu of outpatient care, looked up by path. Only the journal
            // configuration entry is added there.
            var rekCmd = commands.GetCollection("Амбулаторный прием").GetCollection("Врачебная комиссия");

            reqForm = new StandardListFormParameters();
            reqForm.Caption = "Настройка журнала 035у-02";
            reqForm.Entity = AKUZ.Entities.REK_JOURNAL_CONFIGURATION._Entity;
            reqForm.MultiSelect = true;

            crLpu = new Criteria();
            crLpu.Add(new Criterion(AKUZ.Entities.REK_JOURNAL_CONFIGURATION.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
            // Restricts journal configurations to the local LpuMain. RekJournalEditorForm opens
            // for their items.
            reqForm.HiddenFilterLexem = crLpu;

            rekCmd.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(reqForm)));

            // mainAdd still holds the dictionaries collection from above. Risk indicators, custom
            // appointment validations and dispensary diagnosis groups therefore appear there, not
            // under the commission submenu.
            reqForm = new StandardListFormParameters();
            reqForm.Caption = "Индикаторы больного";
            reqForm.Entity = AKUZ.Entities.RISK_HOSPITAL_INDICATOR._Entity;
            reqForm.MultiSelect = true;
            // Prepare's RISK_HOSPITAL_INDICATOR case does not read this context; it opens
            // RiskHospitalIndicatorForm modally whatever the context is.
            reqForm.Context = "RiskIndocator";
            mainAdd.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(reqForm)));

            reqForm = new StandardListFormParameters();
            reqForm.Caption = "Справочник кастомных валидаций назначений";
            reqForm.Entity = AKUZ.Entities.APPOINTMENT_VALIDATION_DICTIONARY._Entity;
            reqForm.MultiSelect = true;
            reqForm.Context = "ValidationAppointmentDictionary";
            mainAdd.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(reqForm)));

            reqForm = new StandardListFormParameters();
            reqForm.Caption = "Группы диагнозов Д-наблюдения";
            reqForm.Entity = AKUZ.Entities.DISP_MKB_GROUP._Entity;
            reqForm.MultiSelect = false;
            reqFormCommand2 = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(reqForm));
            mainAdd.Add(reqFormCommand2);

            #region Шаблоны

            // Templates collection under administration, looked up by its full path. It holds the
            // list of web user search filters.
            var blankCol = commands.GetCollection("Модуль Администратора/Администрирование/Шаблоны");

            reqForm = new StandardListFormParameters();
            reqForm.Caption = "Фильтры пользователей";
            reqForm.Entity = USER_SEARCHES_WEB._Entity;
            reqForm.MultiSelect = false;
            blankCol.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(reqForm)));

            #endregion
        }

        /// <summary>
        /// Asks the module processor whether a module with Key is loaded. Being static, it lets
        /// other modules test for this one without a component handle.
        /// </summary>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Extends the base list with two kinds of key. Bare names cover custom processes. The
        /// open-form process name paired with an entity covers each entity whose form this module
        /// may choose. The bare names match the custom cases in Prepare's switch.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, APPOINTMENT_VALIDATION_DICTIONARY._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, OPERATION_BLOCK._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, OPERATION_ROOM._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, OPERATION_TEAM_LINK_POST._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, RESEARCH_INDICATOR._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, MEDICAL_SERVICE_LINK_INDICATOR._Entity));
            // Custom process names without an entity; each one matches a case in Prepare.
            keys.Add(new ProcessKey("NewDrugRequest"));
            keys.Add(new ProcessKey("EditNextNumber"));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities.CLOSING_MONTHS._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, STATE._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, STATE_POST._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, STATE_PHARMACY._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, STATE_ADDRESS._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, STATE_ADDRESS_HOUSE._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, LPU_MAIN._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, BRANCH._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AMOUNT_BED._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, DIVISION_CHAMBER._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, DIVISION_TYPE._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, VISIT_PLACE._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, DIVISION._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, VISITS_PLAN._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, WORKER._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, POST._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, POST_SIGN_ROLE._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ROOM._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, RESOURCE_SERVICE._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FINANCE_REWARD._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, LPU_SETTINGS._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, DIVISION_LINK_STRUCTURE_BED._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, STRUCTURE_BED._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, RELEASED_RECIPE._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, REMOTE_ROLE._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, INDICATOR_FILE._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, DIRECTORY_OF_ALLERGENS._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, INDICATOR_FILE_ITEM._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, DIRECTORY_OF_MASSAGE._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, DIRECTORY_OF_LFK._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, INSURER._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, OMS_CONTRACT._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, DMS_CONTRACT._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ORG_CONTRACT._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FSS_CONTRACT._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, DMS_PROGRAM._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, CONTRACT_TEMPLATE._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, CONTRACT_TEMPLATE_FILE._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, SAMPLE_LIST_QUALITY._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, SAMPLE_LIST_QUESTION._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, CARD_NOTE_TEMPLATE._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, POINT_EXCHANGE_CLINICALDOCUMENT._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, EAT_TABLE_FEATURE._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, MEDICAL_CERTIFICATE_FEATURE._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, MEDICAL_CERTIFICATE_PRIVATE_MKB._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ONK_LEXEM_FEATURE._Entity));
            // A few entities are given by their full-name string instead of an _Entity constant.
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.RESOURCE_GROUP"));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.SPECIAL_DRUG_PAHRMACY"));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, DEFAULT_EXCHANGE_POINT._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, VACCINATION_SCHEDULING_PROCESS_STATE._Entity));

            // ImportDrugRequest gets no menu entry or command from this class. When it runs,
            // Prepare reads a chosen archive into process.Object for the server.
            keys.Add(new ProcessKey("ImportDrugRequest"));
            // Prepare's form switch has no case for FREE_BEDS_INFORMATION. The form comes from
            // Notify, which also lists this key.
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FREE_BEDS_INFORMATION._Entity));

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, EXAMINATION_COMISSION._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, COMISSION_LINK_POST._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, EXAMINATION_JOURNAL._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, REK_JOURNAL_CONFIGURATION._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, LPU_LICENSE._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, LPU_GROUP._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PAID_SERVICE_COST._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, OPERATION_ROOM_LINK_DIVISION._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, OPERATION_DIVISION_LINK_RESEARCH._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, OPERATION_ROOM_WORKTIME._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, MEDICAL_SERVICE_LINK_INDICATOR._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, WARRANTY_PROGRAM_MO_FILTER._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.WARRANTY_PROGRAM_GROUP_FILTER"));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.DISP_MKB_GROUP"));
            //Новые формы для лоб
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, MEDICAL_SERVICE._Entity));
            // AGE_GROUP and COST_CATEGORY have no case in Prepare's form switch. Their forms come
            // from Notify under the LpuServices context.
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AGE_GROUP._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, COST_CATEGORY._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, DIVISION_SERVICE._Entity));
            //вакцинация
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, VACCINATION_LINK_VAC_LIBRARY._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, RESOURCE_VISIT_PLAN._Entity));

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, MEDICAL_SERVICE_POINT_EXCHANGE_LINK._Entity));

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, MILK_RECIPE_FEATURE._Entity));

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ADDING_EQUIPMENT._Entity));

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, DICOM_STORAGE._Entity));

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, CERTIFICATE._Entity));

            // Custom processes handled in Prepare, several of them reached from menus built in
            // InitializeModule or from commands added in DefineCommands.
            keys.Add(new ProcessKey("Export263decree"));
            keys.Add(new ProcessKey("OpenExchangeAttachmentsForm"));

            keys.Add(new ProcessKey("RunVaccinationsScheduler"));
            keys.Add(new ProcessKey("SelectVaccinationTypesToSchedule"));
            keys.Add(new ProcessKey("RemoveScheduledVaccinationsCommand"));
            keys.Add(new ProcessKey("CreateRegistrationsByFilter"));
            keys.Add(new ProcessKey("StatePassportList"));
            keys.Add(new ProcessKey("PriceWorkProcess"));
            keys.Add(new ProcessKey("AuditPaidService"));
            // Bound to DISPANSARY_OBSERVATION_EXCHANGE. DefineCommands creates this process with
            // the selected exchange object as its Object.
            keys.Add(new ProcessKey(
                "NewRequestExchangeDisp",
                DISPANSARY_OBSERVATION_EXCHANGE._Entity));

            //Расписание
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, SPECIAL_DATE_OPERATION_ROOM._Entity));

            // NewWorker and NewPost are keyed to FRMR_person. DefineCommands offers NewWorker in
            // the admin context and NewPost in the frmr context.
            keys.Add(new ProcessKey(
                "NewWorker",
                FRMR_person._Entity));

            keys.Add(new ProcessKey(
                "NewPost",
                FRMR_person._Entity));

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, RISK_HOSPITAL_INDICATOR._Entity));

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PATIENT_LOG_SETTINGS._Entity));

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PATIENT_LOG_ADD_PARAMETER._Entity));

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities.USER_SEARCHES_WEB._Entity));

            return keys;
        }

        /// <summary>
        /// Client-side dispatcher on the process name. Each case either builds local forms or
        /// dialogs and keeps the process off the server, or fills process.Object for the server.
        /// Cases that end without setting SendOnServer leave it as it was on entry, as the
        /// delegated CreateRegistrationsByFilter case does.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "EditNextNumber":
                    // The editor receives this module as SchemaComponent, as do the forms opened
                    // further down.
                    var frm = new NextNumberEditForm
                                  {
                                      SchemaComponent = this
                                  };

                    // Added as a modal child open-form process, and the outer process stays on the
                    // client.
                    process.Add(OpenFormProcess.Create(frm, true));
                    process.SendOnServer = false;
                    break;
                case "AuditPaidService":
                    process.SendOnServer = false;
                    var paidWorkAuditForm = new PaidWorkAuditForm();
                    process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, paidWorkAuditForm));
                    break;
                case "StatePassportList":
                    process.SendOnServer = false;
                    // The state passport module receives this process unchanged.
                    _statePassportClientModule.Get<StatePassportClientModule>()
                        .StatePassportList(process);
                    break;
                case "PriceWorkProcess":
                    process.SendOnServer = false;
                    var paidAdminForm = new ServiceCostAdministrationForm();
                    process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, paidAdminForm));
                    break;
                case "Export263decree":
                    // A single date prompt, keyed by its caption. The same caption string is used
                    // below to read the answer back from the result dictionary.
                    var userQueries = new List<UserQueryOperand>
                                          {
                                              new UserQueryOperand(
                                                  DataType.DateTime,
                                                  "Укажите дату")
                                          };

                    // Shows the prompt. A null result counts as a cancelled prompt.
                    Dictionary<string, ILexem> res = UserQueryOperand.ResolveUserQueryOperands(userQueries);

                    // Stops locally in three cases: the prompt is cancelled, fewer answers come
                    // back than were asked, or the date evaluates to null. In each case nothing
                    // goes to the server and PostExecute has nothing to save.
                    if (res == null
                        || userQueries.Count != res.Count
                        || res["Укажите дату"].Evaluate() == null)
                    {
                        process.SendOnServer = false;
                        return;
                    }

                    // The whole answer dictionary is the server's input. PostExecute then expects
                    // a FileZip as this process's output.
                    process.Object = res;
                    break;
                case "OpenExchangeAttachmentsForm":
                    process.SendOnServer = false;
                    var exAttForm = new ExchangeAttachmentsForm();
                    process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, exAttForm));
                    break;
                case "RunVaccinationsScheduler":
                    process.SendOnServer = false;
                    
                    //Открываем список, по которому надо планировать вакцинации
                    StandardListForm patientList = new StandardListForm();
                    patientList.SchemaComponent = this;
                    patientList.ListParams = new StandardListFormParameters(PATIENT._Entity);
                    // The list parameters carry the list form itself as CustomObject. The
                    // scheduling and removal commands later read it back from there to get the
                    // user's current filter.
                    patientList.ListParams.CustomObject = patientList;
                    // Opened non-modally and run at once as its own process rather than added to
                    // the current one, which was marked local above.
                    OpenFormProcess.Create(patientList, false).Run();
                    break;
                case "SelectVaccinationTypesToSchedule":
                    process.SendOnServer = false;
                    // The list-form parameters arrive as a process parameter. To count, they must
                    // belong to the list opened by RunVaccinationsScheduler, recognized by
                    // CustomObject holding a StandardListForm.
                    var listForParams = process.GetParameterValue(StandardListFormParameters.ListFormParametersParamName)
                                        as StandardListFormParameters;
                    // Covers both a missing parameter and a command started from a patient list
                    // opened some other way.
                    if (listForParams == null || !(listForParams.CustomObject is StandardListForm))
                    {
                        MessageBox.Show("Пожалуйста откройте список через меню Сервис/Планирование иммунопрофилактики",
                                        "Запланировать вакцинации");
                        return;
                    }
                    // Modal type-selection form. Its Data is read after Run returns, and a null
                    // Data skips scheduling altogether.
                    var form = new SelectVaccinationTypesToScheduleForm();
                    form.SchemaComponent = this;
                    OpenFormProcess.Create(form, true).Run();

                    if (form.Data != null)
                    {                        
                        //Сохраняем процесс, который состоялся
                        var schedulingProcess = (VACCINATION_SCHEDULING_PROCESS_STATE)
                                     BaseObject.GetInstance(VACCINATION_SCHEDULING_PROCESS_STATE._Entity, true);
                        // The current user is mapped into the record's apartment through
                        // GetTheSame before being assigned.
                        schedulingProcess.CreatorUser = LocalConfiguration.CurrentUser.GetTheSame(schedulingProcess.Apartment);
                        schedulingProcess.StartDateTime.Value = LocalConfiguration.GetDateTime();
                        Lexem filter = ((StandardListForm)listForParams.CustomObject).GetCurrentFilter();
                        schedulingProcess.Filter.Value = filter != null ? filter.Xml : string.Empty;
                        schedulingProcess.HasCardInCurrentLpu.Value = form.HasCardInCurrentLpu;
                        // Data is cast directly, so the selection form has to return a
                        // List<VACCINE_TYPE> here.
                        List<VACCINE_TYPE> scheduleTypeList = (List<VACCINE_TYPE>)form.Data;
                        // With an empty selection the record is never saved and no scheduling
                        // starts.
                        if (scheduleTypeList.Count > 0)
                        {
                            // Type names are stored one per line. For example, types A and B give
                            // "A", newline, "B", newline, because AppendLine ends every entry with
                            // a newline.
                            var typeListString = new StringBuilder();
                            foreach (VACCINE_TYPE type in scheduleTypeList)
                            {
                                typeListString.AppendLine(type.Name.Value);
                            }
                            schedulingProcess.VaccineTypes.Value = typeListString.ToString();
                            // Saved before the background run starts, and the saved record is
                            // passed into it.
                            schedulingProcess.Save();

                            // Schedules in the background with the same filter, card flag and
                            // types. It passes the main form and the client exception handler
                            // along.
                            ScheduleVaccinationsProcess.RunAsync("ScheduleVaccinations", schedulingProcess,
                                filter, form.HasCardInCurrentLpu, scheduleTypeList, true,
                                VCLib.Client.UserInterface.MainForm.Form, null, PriteTra.Client.ExceptionHandler.Catch);
                        }
                    }
                    break;
                case "RemoveScheduledVaccinationsCommand":
                    process.SendOnServer = false;

                    var listForRemParams = process.GetParameterValue(StandardListFormParameters.ListFormParametersParamName)
                                        as StandardListFormParameters;
                    // Same check as for scheduling: removal needs the list opened through the
                    // vaccination planning menu.
                    if (listForRemParams == null || !(listForRemParams.CustomObject is StandardListForm))
                    {
                        MessageBox.Show("Пожалуйста откройте список через меню Сервис/Планирование иммунопрофилактики",
                                        "Удалить запланированные вакцинации");
                        return;
                    }

                    // Removal runs in the background with only the list's current filter. No state
                    // record is created for it.
                    ScheduleVaccinationsProcess.RunAsync("RemoveScheduledVaccinations",
                                                         ((StandardListForm)listForRemParams.CustomObject).GetCurrentFilter(),
                                                         null, true,
                                                         VCLib.Client.UserInterface.MainForm.Form,
                                                         null, PriteTra.Client.ExceptionHandler.Catch);
                    break;
                case "ImportDrugRequest":
                    // Single-file dialog limited to .7Z archives.
                    var fileDialog = new OpenFileDialog();
                    fileDialog.Multiselect = false;
                    fileDialog.Title = "Выберите архив заявочного листа";
                    fileDialog.Filter = "Архив заявочного листа (*.7Z)|*.7Z";
                    // The archive's bytes become process.Object and SendOnServer is left as it
                    // was, so the data can go on to the server. Cancelling the dialog keeps the
                    // process local.
                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        process.Object = File.ReadAllBytes(fileDialog.FileName);
                    }
                    else
                    {
                        process.SendOnServer = false;
                    }
                    break;
                case PriteTra.Processes.UI.OpenFormProcess.Name:
                    // Context and ForceModal parameters steer the choice of form. A missing
                    // ForceModal reads as false.
                    string context = process.GetParameter("Context") as string;
                    bool forceModal = (process.GetParameter("ForceModal") as bool?).GetValueOrDefault();

                    // The object is cast without a check, so this branch needs a BaseObject in
                    // process.Object.
                    var bo = (BaseObject)process.Object;

                    // Stays null for entities without a case and for cases that decline under
                    // their context. In that case no form is added, but the process is still kept
                    // local.
                    IForm form2 = null;

                    switch (bo.Description.Name)
                    {
                        // Always modal. For a saved object outside supervisor mode, the division's
                        // branch LpuMain is fetched, and the form becomes read-only when there is
                        // no division or it belongs to another main organization. DefineCommands
                        // applies the same test to remove Delete.
                        case RISK_HOSPITAL_INDICATOR._Entity:
                            form2 = new RiskHospitalIndicatorForm();
                            forceModal = true; //Делаем открытие модального окна всегда, без проверок
                            if (!bo.IsNew && !SupervisorClientModule.IsLoaded)
                            {
                                ((RISK_HOSPITAL_INDICATOR)bo).FetchAttributes.Add(
                                   new Path(RISK_HOSPITAL_INDICATOR.sipDivision,
                                            DIVISION.sipBranch, BRANCH.sipLpuMain));
                                ((RISK_HOSPITAL_INDICATOR)bo).Fetch(false);

                                //Редактирование объекта возможно только с того ЛПУ, к которому он привязан
                                if (((RISK_HOSPITAL_INDICATOR)bo).Division == null ||
                                    !RISK_HOSPITAL_INDICATOR.Equals(((RISK_HOSPITAL_INDICATOR)bo).Division.Branch.LpuMain, LocalConfiguration.LpuMain))
                                {
                                    ((RiskHospitalIndicatorForm)form2).ForceReadOnly = true;
                                }
                            }
                            break;
                        case PATIENT_LOG_SETTINGS._Entity:
                            form2 = new PatientLogSettingsForm();
                            forceModal = true;
                            break;
                        case PATIENT_LOG_ADD_PARAMETER._Entity:
                            form2 = new PatientLogAddParameterForm();
                            forceModal = true;
                            break;
                        case AKUZ.Entities.LPU_LICENSE._Entity:
                            // A new license is pre-filled with the local LpuMain before the form
                            // sees it. Existing licenses keep their own.
                            if (bo.IsNew)
                            {
                                ((AKUZ.Entities.LPU_LICENSE)bo).LpuMain = LocalConfiguration.LpuMain;
                            }

                            form2 = new LicenseForm();
                            break;
                        case REK_JOURNAL_CONFIGURATION._Entity:
                            form2 = new RekJournalEditorForm();
                            break;
                        case PAID_SERVICE_COST._Entity:
                            // Paid service costs get a form only in the LpuServices context;
                            // anywhere else nothing opens here.
                            if (context != "LpuServices")
                            {
                                break;
                            }
                            form2 = new PaidServiceCostForm();
                            break;
                        case OPERATION_BLOCK._Entity:
                            form2 = new DicOperationBlockForm();
                            break;
                        case APPOINTMENT_VALIDATION_DICTIONARY._Entity:
                            form2 = new AppointmentValidationDictionaryForm();
                            break;
                        case DIRECTORY_OF_ALLERGENS._Entity:
                            form2 = new AllergenInputForm();
                            break;
                        case OPERATION_ROOM._Entity:
                            form2 = new DicOperationRoomForm();
                            break;
                        case VACCINATION_LINK_VAC_LIBRARY._Entity:
                            form2 = new VaccinationLinkVacLibraryForm();
                            break;
                        case OPERATION_TEAM_LINK_POST._Entity:
                            form2 = new DicOperationPostForm();
                            break;
                        case OPERATION_ROOM_LINK_DIVISION._Entity:
                            form2 = new DicOperationDivisionForm();
                            break;
                        case OPERATION_ROOM_WORKTIME._Entity:
                            form2 = new OperationRoomWorktimeForm();
                            break;
                        case OPERATION_DIVISION_LINK_RESEARCH._Entity:
                            form2 = new DicOperationServiceForm();
                            break;
                        case RESEARCH_INDICATOR._Entity:
                            form2 = new DicResearchIndicatorForm();
                            break;
                        case SPECIAL_DATE_OPERATION_ROOM._Entity:
                            form2 = new SpecialDateOperationRoomForm();
                            break;
                        case SAMPLE_LIST_QUALITY._Entity:
                            form2 = new SampleListQualityForm();
                            break;
                        case SAMPLE_LIST_QUESTION._Entity:
                            // The SampleQuestionLexem context opens the lexem editor. Any other
                            // context, null included, opens the question form.
                            if (context == "SampleQuestionLexem")
                            {
                                form2 = new SampleQuestionLexem();
                            }
                            else
                            {
                                form2 = new SampleQuestionForm();
                            }
                            break;
                        case MEDICAL_SERVICE_LINK_INDICATOR._Entity:
                            if (context != "LpuServices")
                            {
                                break;
                            }
                            form2 = new ServiceLinkIndicatorsForm();
                            break;
                        case CLOSING_MONTHS._Entity:
                            form2 = new ClosingMonthsForm();
                            break;
                        case STATE._Entity:
                            // Under filter_editor, a STATE object opens in a filter editor over
                            // patients, bound to its siaOldCriteria attribute. Otherwise StateForm
                            // opens.
                            if (context == "filter_editor")
                            {
                                form2 = new PriteTra.UI.FilterEditor.FilterEditorForm(PATIENT._Entity, new Path(STATE.siaOldCriteria));
                            }
                            else
                            {
                                form2 = new StateForm();
                            }
                            break;
                        case STATE_POST._Entity:
                            form2 = new StatePostForm();
                            break;
                        case STATE_PHARMACY._Entity:
                            form2 = new StatePharmacyForm();
                            break;
                        case STATE_ADDRESS._Entity:
                            form2 = new StateAddressForm();
                            break;
                        case STATE_ADDRESS_HOUSE._Entity:
                            form2 = new StateAddressHouseForm();
                            break;
                        case DIRECTORY_OF_LFK._Entity:
                            form2 = new LfkInputForm();
                            break;
                        case DIRECTORY_OF_MASSAGE._Entity:
                            form2 = new MassageInputForm();
                            break;
                        case "AKUZ.WARRANTY_PROGRAM_GROUP_FILTER":
                            // Warranty group filters open only under filter_editor, and only when
                            // the process data names a target entity as a string. The filter
                            // editor then works on that entity and writes into siaLexem.
                            if (context != "filter_editor")
                            {
                                break;
                            }

                            string entity = process.GetDataValue("Entity") as string;

                            if (entity == null)
                            {
                                break;
                            }

                            form2 = new PriteTra.UI.FilterEditor.FilterEditorForm(entity, new Path(AKUZ.Entities.WARRANTY_PROGRAM_GROUP_FILTER.siaLexem));
                            break;
                        case WARRANTY_PROGRAM_MO_FILTER._Entity:
                            form2 = new WarrantyProgramMoFilterForm();
                            break;
                        case LPU_MAIN._Entity:
                            // LpuHolidays opens the holidays form. Otherwise LpuMainForm opens; it
                            // is editable in supervisor mode and, outside it, only for the local
                            // LpuMain. A non-supervisor client opening another organization
                            // therefore gets a read-only form.
                            if (context == "LpuHolidays")
                            {
                                form2 = new WorkerHolidaysForm2();
                                break;
                            }

                            form2 = new LpuMainForm();
                            ((LpuMainForm) form2).ForceReadOnly = SupervisorClientModule.IsLoaded ? 
                                false :
                                !bo.EqualsTo(LocalConfiguration.LpuMain);
                            break;
                        case DEFAULT_EXCHANGE_POINT._Entity:
                            form2 = new DefaultExchangePointForm();
                            break;
                        case VACCINATION_SCHEDULING_PROCESS_STATE._Entity:
                            form2 = new VaccinationSchedulingProcessStateForm();
                            break;
                        case BRANCH._Entity:
                            // Editable in supervisor mode or when new. Otherwise, with the local
                            // administrator module, the branch's LpuMain is fetched and compared
                            // with the local LpuMain. Without that module, the branch itself has
                            // to equal the local Branch.
                            form2 = new BranchForm();

                                if (SupervisorClientModule.IsLoaded || bo.IsNew)
                                {
                                    ((BranchForm)form2).ForceReadOnly = false;
                                }
                                else
                                {
                                    var branch = (BRANCH) bo;
                                    if (LocalAdminClientModule.IsLoaded)
                                    {
                                        branch.FetchAttributes = new PathsCollection(BRANCH.sipLpuMain);
                                        branch.Fetch(false);
                                        ((BranchForm)form2).ForceReadOnly = !branch.LpuMain.EqualsTo(LocalConfiguration.LpuMain);
                                    }
                                    else
                                    {
                                        ((BranchForm)form2).ForceReadOnly = !bo.EqualsTo(LocalConfiguration.Branch);
                                    }
                                }
                           
                            break;
                        case VISIT_PLACE._Entity:
                            form2 = new VisitPlaceForm();
                            // Worked out from context and supervisor mode only, before any fetch.
                            // It is true under BranchFormContext or whenever the supervisor module
                            // is absent; for example, supervisor loaded with the admin context
                            // gives false.
                            var allowBranchEdit = context == "BranchFormContext" || !SupervisorClientModule.IsLoaded;
                            if (SupervisorClientModule.IsLoaded || bo.IsNew)
                            {
                                ((VisitPlaceForm)form2).ForceReadOnly = false;
                            }
                            else
                            {
                                var visitPlace = (VISIT_PLACE) bo;
                                // The branch and its LpuMain are fetched in every non-supervisor,
                                // non-new case, even when only the branch itself is compared
                                // below.
                                visitPlace.FetchAttributes = new PathsCollection(new Path(VISIT_PLACE.sipBranch, BRANCH.sipLpuMain));
                                visitPlace.Fetch(false);
                                if (LocalAdminClientModule.IsLoaded)
                                {
                                    ((VisitPlaceForm)form2).ForceReadOnly =
                                        !visitPlace.Branch.LpuMain.EqualsTo(LocalConfiguration.LpuMain);
                                }
                                else
                                {
                                    ((VisitPlaceForm)form2).ForceReadOnly = !visitPlace.Branch.EqualsTo(LocalConfiguration.Branch);
                                }
                            }
                            ((VisitPlaceForm)form2).SetBranchReadOnly(allowBranchEdit);
                            break;
                        case DIVISION._Entity:
                            form2 = new DivisionForm();
                            // Follows the branch rule: editable in supervisor mode or when new.
                            // Otherwise the comparison is by LpuMain with the local administrator
                            // module (after fetching the division's branch LpuMain), or by Branch
                            // without it.
                            if (SupervisorClientModule.IsLoaded || bo.IsNew)
                            {
                                ((DivisionForm)form2).ForceReadOnly = false;
                            }
                            else
                            {
                                var division = (DIVISION) bo;
                                if (LocalAdminClientModule.IsLoaded)
                                {
                                    division.FetchAttributes = new PathsCollection(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain));
                                    division.Fetch(false);
                                    ((DivisionForm)form2).ForceReadOnly = !division.Branch.LpuMain.EqualsTo(LocalConfiguration.LpuMain);
                                }
                                else
                                {
                                    ((DivisionForm)form2).ForceReadOnly = !division.Branch.EqualsTo(LocalConfiguration.Branch);
                                }
                            }
                            break;
                        case DIVISION_LINK_STRUCTURE_BED._Entity:
                            form2 = new DivisionLinkStructureBedForm();
                            break;
                        case DIVISION_SERVICE._Entity:
                            form2 = new DivisionServiceForm();
                            break;
                        case STRUCTURE_BED._Entity:
                            form2 = new StructureBedForm();
                            break;
                        case AMOUNT_BED._Entity:
                            form2 = new AmountBedForm();
                            break;
                        case VISITS_PLAN._Entity:
                            form2 = new VisitsPlanForm();
                            break;
                        case WORKER._Entity:
                            // Only the "simple" context opens the short worker form. The admin
                            // context and every other value open the full WorkerForm.
                            if (context == "simple")
                            {
                                form2 = new WorkerSimpleForm();
                            }
                            else
                            {
                                form2 = new WorkerForm();
                            }
                            break;
                        case OMS_CONTRACT._Entity:
                            form2 = new OMSContractForm();
                            break;
                        case DMS_CONTRACT._Entity:
                            // Printing contract files opens no form here.
                            if (context == "print_contract_files")
                            {
                                break;
                            }
                            form2 = new DMSContractForm();
                            break;
                        case ORG_CONTRACT._Entity:
                            form2 = new OrganizationContractForm();
                            break;
                        case FSS_CONTRACT._Entity:
                            form2 = new FssContractForm();
                            break;
                        case DMS_PROGRAM._Entity:
                            form2 = new DMSProgramForm();
                            break;
                        case ROOM._Entity:
                        case POST._Entity:
                            // The quota context opens nothing for rooms or posts. Otherwise the
                            // registry manager module chooses the form for both through its out
                            // parameter.
                            if (context == "quota")
                            {
                                break;
                            }
                            RegistryManagerClientModule.PreparePostForm(bo, out form2);
                            break;
                        case RESOURCE_SERVICE._Entity:
                            form2 = new ResourceServiceForm();
                            break;
                        case FINANCE_REWARD._Entity:
                            form2 = new FinanceRewardForm();
                            break;
                        case SPECIAL_DRUG._Entity:
                            form2 = new SpecialDrugForm();
                            break;
                        case SPECIAL_DRUG_PAHRMACY.key:
                            form2 = new SpecialDrugPharmacyForm();
                            break;
                        case INDICATOR_FILE._Entity:
                            form2 = new IndicatorFileForm();
                            break;
                        case INDICATOR_FILE_ITEM._Entity:
                            form2 = new IndicatorFileItemForm();
                            break;
                        case INSURER._Entity:
                            form2 = new InsurerForm();
                            break;
                        case RELEASED_RECIPE._Entity:
                            // Released recipes open in the generic AutoDataForm.
                            form2 = new AutoDataForm();
                            form2.ForceReadOnly = true;//Шаблонная форма
                            break;
                        case DIVISION_CHAMBER._Entity:
                            form2 = new DivisionChamberForm();
                            break;
                        case DIVISION_TYPE._Entity:
                            form2 = new DivisionTypeForm();
                            break;
                        case CONTRACT_TEMPLATE._Entity:
                            form2 = new ContractTemplateForm();
                            break;
                        case CONTRACT_TEMPLATE_FILE._Entity:
                            form2 = new ContractTemplateFileForm();
                            break;
                        case CARD_NOTE_TEMPLATE._Entity:
                            form2 = new CardNoteTemplateForm();
                            break;
                        case POINT_EXCHANGE_CLINICALDOCUMENT._Entity:
                            form2 = new PointExchangeClinicaldocumentForm();
                            break;
                        case MEDICAL_SERVICE_POINT_EXCHANGE_LINK._Entity:
                            form2 = new MedicalServicePointExchangeLinkForm();
                            break;
                        case EXAMINATION_PATIENT._Entity:
                            form2 = new ExaminationPatientForm();
                            break;
                        case EAT_TABLE_FEATURE._Entity:
                            // Generic form with two attributes hidden by name. The same two are
                            // hidden for MILK_RECIPE_FEATURE below.
                            form2 = new AutoDataForm();
                            ((AutoDataForm)form2).HideAttr("ClientModuleFeature");
                            ((AutoDataForm)form2).HideAttr("RoleClientModules");
                            break;
                        case MEDICAL_CERTIFICATE_FEATURE._Entity:
                            form2 = new MedicalCertificateFeatureForm();
                            break;
                        case MEDICAL_CERTIFICATE_PRIVATE_MKB._Entity:
                            form2 = new MedicalCertificatePrivateMkbForm();
                            break;
                        case ONK_LEXEM_FEATURE._Entity:
                            form2 = new OnkLexemFeatureForm();
                            break;
                        case RESOURCE_GROUP._Entity:
                            form2 = new ResourceGroupForm();
                            break;
                        case EXAMINATION_COMISSION._Entity:
                            form2 = new ExaminationComissionForm();
                            break;
                        case COMISSION_LINK_POST._Entity:
                            form2 = new ComissionLinkPostForm();
                            break;
                        case EXAMINATION_JOURNAL._Entity:
                            form2 = new ExaminationJournalForm();
                            // Journal entries always open modally, whatever ForceModal was on
                            // entry.
                            forceModal = true;
                            break;
                        case RESOURCE_VISIT_PLAN._Entity:
                            form2 = new ResourceVisitPlanForm();
                            // Resource visit plans also open modally regardless of the ForceModal
                            // parameter.
                            forceModal = true;
                            break;
                        case LPU_GROUP._Entity:
                            form2 = new LpuGroupForm();
                            break;
                        case DISP_MKB_GROUP._Entity:
                            form2 = new DispMkbGroupForm();
                            break;
                        case MILK_RECIPE_FEATURE._Entity:
                            form2 = new AutoDataForm();
                            ((AutoDataForm)form2).HideAttr("ClientModuleFeature");
                            ((AutoDataForm)form2).HideAttr("RoleClientModules");
                            break;
                        case VMP_SERVICE._Entity:
                        case MEDICAL_SERVICE._Entity:
                        case DENTIST_SERVICE._Entity:
                        case VACCINE_SERVICE._Entity:
                        case OPERATIONS._Entity:
                        case RESEARCH._Entity:
                        case PROCEDURE._Entity:
                            // Service entities open here only when there is no context, as a
                            // read-only ResearchForm. With any context, LpuServices included, this
                            // switch chooses no form and Notify decides instead.
                            if (!string.IsNullOrEmpty(context))
                            {
                                break;
                            }
                            form2 = new ResearchForm();
                            form2.ForceReadOnly = true;
                            break;
                        case ADDING_EQUIPMENT._Entity:
                            form2 = new AddingEquipmentForm();
                            break;
                        case DICOM_STORAGE._Entity:
                            form2 = new DicomStorageForm();
                            break;
                        case CERTIFICATE._Entity:
                            form2 = new CertificateForm();
                            break;
                        case USER_SEARCHES_WEB._Entity:
                            form2 = new UserSearchesWebForm();
                            break;
                    }

                    // Every chosen form gets the object and this module as SchemaComponent. It is
                    // then added as a child open-form process with the modality worked out above.
                    if (form2 != null)
                    {
                        form2.Data = bo;
                        form2.SchemaComponent = this;
                        process.Add(OpenFormProcess.Create(form2, forceModal));
                    }

                    // Set whether or not a form was chosen, so an entity with no form here opens
                    // nothing through this path.
                    process.SendOnServer = false;
                    break;

                case "NewDrugRequest":
                    
                    // The outer process stays local. The upload goes through the separate
                    // NewDrugRequestOnServer process run below.
                    process.SendOnServer = false;

                    var openFileDialog = new OpenFileDialog();
                    openFileDialog.Multiselect = false;
                    openFileDialog.Title = "Укажите файл заявки";
                    openFileDialog.Filter = "Файл заявочного листа (*.xml)|*.xml";

                    if (openFileDialog.ShowDialog() != DialogResult.OK)
                    {
                        break;
                    }

                    // Three-way prompt with Cancel as the default button. Yes spreads the request
                    // over the months, No puts it all into the first month, and Cancel stops.
                    DialogResult result =
                        MessageBox.Show(
                            String.Join(Environment.NewLine, new[]{
                                "ВНИМАНИЕ!",
                                "Выберите:",
                                "ДА - для загрузки заявки с распределением по месяцам;",
                                "НЕТ - загрузка с распределением на первый месяц;",
                                "ОТМЕНА - для отмены загрузки."}),
                            "Загрузка заявки",
                            MessageBoxButtons.YesNoCancel,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button3);

                     if (result == DialogResult.Cancel)
                    {
                        break;
                    }

                    // The file bytes are the inner process's object, with the bare file name,
                    // without its folder, as a parameter.
                    var proc = new Process("NewDrugRequestOnServer", File.ReadAllBytes(openFileDialog.FileName));
                    proc.SetParameterValue("file_name", System.IO.Path.GetFileName(openFileDialog.FileName));
                    proc.SetParameterValue("mode", result == DialogResult.Yes ? 0 : 1); // 0 - распределять по всем месяцам 1 - все в первый месяц.

                    // Runs synchronously. The output is then read by the keys ExitCode and
                    // ResultList.
                    ProcessOutput drResult = proc.Run();

                    object exitCode = drResult["ExitCode"];

                    //Получение результатов формирования заявки или тексты "Ошибок исключения".
                    var resultList = drResult["ResultList"] as List<object[]>;

                    // If either result is missing, no result form is shown and this code shows no
                    // message.
                    if (exitCode == null || resultList == null)
                    {
                        break;
                    }

                    // ExitCode is unboxed straight to int, so the server has to return an int
                    // under that key.
                    var resForm = new DrugRequestResult((int) exitCode, resultList);
                    process.Add(new Process(
                                    PriteTra.Processes.UI.OpenFormProcess.Name,
                                    resForm));
                    break;
                case "CreateRegistrationsByFilter":
                    // Handed to the supervisor module with this process unchanged. SendOnServer is
                    // not set here.
                    SupervisorClientModule.CreateRegsByFilter(process);
                    break;
                case "NewRequestExchangeDisp":
                    process.SendOnServer = false;
                    // The repeat-request command passes the exchange object as Object. Any other
                    // object is ignored.
                    DISPANSARY_OBSERVATION_EXCHANGE exchangeDispObj = process.Object as DISPANSARY_OBSERVATION_EXCHANGE;
                    if (exchangeDispObj == null)
                    {
                        break;
                    }

                    // From the client side, the repeat request amounts to this: set SendState to
                    // 0, clear the stored JSON response, and save.
                    exchangeDispObj.SendState.Value = 0;
                    exchangeDispObj.JsonResponse.Value = null;
                    exchangeDispObj.Save();
                    break;
                case "NewWorker":
                    process.SendOnServer = false;
                    FRMR_person frmrPerson = process.Object as FRMR_person;
                    if (frmrPerson == null)
                    {
                        break;
                    }

                    // Replaces any previous fetch list with the attributes copied into a worker,
                    // plus the linked worker.
                    frmrPerson.FetchAttributes = new PathsCollection();
                    frmrPerson.FetchAttributes.Add(FRMR_person.siasnils);
                    frmrPerson.FetchAttributes.Add(FRMR_person.sialastName);
                    frmrPerson.FetchAttributes.Add(FRMR_person.siafirstName);
                    frmrPerson.FetchAttributes.Add(FRMR_person.siapatronymic);
                    frmrPerson.FetchAttributes.Add(FRMR_person.siabirthDate);
                    frmrPerson.FetchAttributes.Add(FRMR_person.sichgender);
                    frmrPerson.FetchAttributes.Add(FRMR_person.siainn);
                    frmrPerson.FetchAttributes.Add(FRMR_person.sipWorker);
                    frmrPerson.Fetch(false);
                    // A linked worker opens as it is. Otherwise a new worker, not saved here, is
                    // filled from the person's name, SNILS, birth date, gender and INN.
                    var worker = frmrPerson.GetAttribute(FRMR_person.sipWorker) as WORKER;
                    if (worker == null)
                    {
                        worker = (WORKER) WORKER.GetInstance(WORKER._Entity, true);
                        worker.Snils.Value = frmrPerson.snils.Value;
                        worker.LastName.Value = frmrPerson.lastName.Value;
                        worker.FirstName.Value = frmrPerson.firstName.Value;
                        worker.FatherName.Value = frmrPerson.patronymic.Value;
                        worker.Birthday.Value = frmrPerson.birthDate.Value;
                        // The gender value is looked up in the enum holder's Sex enumeration,
                        // within the worker's apartment.
                        worker.Sex = _enumHolder.Get<EnumHolder>()[
                            "Sex",
                            frmrPerson.gender.Value,
                            worker.Apartment];
                        worker.Inn.Value = frmrPerson.inn.Value;
                    }
                    // Opened modally with the admin context.
                    process.Add(OpenFormProcess.Create(worker, true, Context));
                    break;
                case "NewPost":
                    process.SendOnServer = false;
                    frmrPerson = process.Object as FRMR_person;
                    if (frmrPerson != null)
                    {
                        // Fetches the person's worker and post, plus the federal code, begin date
                        // and end date of every card, and the spec and begin date of every
                        // education qualification.
                        frmrPerson.FetchAttributes = new PathsCollection();
                        frmrPerson.FetchAttributes.Add(FRMR_person.siasnils);
                        frmrPerson.FetchAttributes.Add(FRMR_person.sipWorker);
                        frmrPerson.FetchAttributes.Add(FRMR_person.sipPost);
                        frmrPerson.FetchAttributes.Add(new Path(
                                                           FRMR_person.sicFrmrPersonCards,
                                                           FRMR_person_card.sippost,
                                                           EHR_RUS_UK23AMLFL7.siafederal_code));
                        frmrPerson.FetchAttributes.Add(new Path(
                                                           FRMR_person.sicFrmrPersonCards,
                                                           FRMR_person_card.siabeginDate));
                        frmrPerson.FetchAttributes.Add(new Path(
                                                           FRMR_person.sicFrmrPersonCards,
                                                           FRMR_person_card.siaendDate));
                        frmrPerson.FetchAttributes.Add(new Path(
                                                           FRMR_person.sicFrmrPersonEducationQualifications,
                                                           FRMR_person_education_qualification.sipspec));
                        frmrPerson.FetchAttributes.Add(new Path(
                                                           FRMR_person.sicFrmrPersonEducationQualifications,
                                                           FRMR_person_education_qualification.siabeginDate));
                        frmrPerson.Fetch(false);
                        // A post needs an existing worker. Without one, the user is warned and
                        // nothing opens.
                        worker = frmrPerson.GetAttribute(FRMR_person.sipWorker) as WORKER;
                        if (worker == null)
                        {
                            MessageBox.Show(
                                "Для данного медицинского работника не указан Сотрудник.",
                                "Новая должность",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            break;
                        }
                        // Today's local-configuration date, with the time cut off, is the cut-off
                        // for the card and qualification checks.
                        DateTime now = LocalConfiguration.GetDateTime().Date;
                        // A linked post opens unchanged. Only a missing post is built from the
                        // person's cards and qualifications.
                        var post = frmrPerson.GetAttribute(FRMR_person.sipPost) as POST;
                        if (post == null)
                        {
                            post = (POST) POST.GetInstance(POST._Entity, true);
                            post.Worker = worker;
                            object postRsl = null;
                            DateTime? postFrmrDateBegin = null;
                            DateTime? postFrmrDateEnd = null;
                            foreach (FRMR_person_card card in frmrPerson.FrmrPersonCards)
                            {
                                // Skips cards not in force today: no begin date, a begin date
                                // after today, or an end date before today. A card ending today
                                // still counts.
                                if (card.beginDate.IsNull
                                    || card.beginDate.Value > now
                                    || !card.endDate.IsNull && card.endDate.Value < now)
                                {
                                    continue;
                                }
                                // Reads the federal code of each in-force card's post. When
                                // several cards are in force, the code and begin date kept are
                                // those of the last one iterated.
                                postRsl = card.GetAttribute(
                                    new Path(
                                        FRMR_person_card.sippost,
                                        EHR_RUS_UK23AMLFL7.siafederal_code));
                                postFrmrDateBegin = card.beginDate.Value;
                                if (!card.endDate.IsNull)
                                {
                                    postFrmrDateEnd = card.endDate.Value;
                                }
                            }
                            // Without an in-force card, the post gets no EhrRus7pjsam6gjm
                            // reference and no dates.
                            if (postRsl != null)
                            {
                                // The reference is the EHR_RUS_7PJSAM6GJM object whose siaIdEHR
                                // equals the card's federal code.
                                post.EhrRus7pjsam6gjm = VCLibDataObject.GetObject(
                                    EHR_RUS_7PJSAM6GJM._Entity,
                                    new Criterion(
                                        EHR_RUS_7PJSAM6GJM.siaIdEHR,
                                        new ConstOperand(postRsl))) as EHR_RUS_7PJSAM6GJM;
                                post.DateBegin.Value = postFrmrDateBegin.Value;
                                if (postFrmrDateEnd != null)
                                {
                                    post.DateEnd.Value = postFrmrDateEnd.Value;
                                }
                            }

                            // Picks the spec of the qualification with the latest begin date not
                            // after today. For example, begin dates D1 < D2 before today and D3
                            // after today select D2, since D2 replaces D1 and D3 is skipped. A
                            // qualification without a spec does not move specDate forward.
                            DateTime specDate = DateTime.MinValue;
                            foreach (FRMR_person_education_qualification qual in frmrPerson.FrmrPersonEducationQualifications)
                            {
                                if (qual.beginDate.IsNull
                                    || qual.beginDate.Value > now
                                    || qual.beginDate.Value <= specDate)
                                {
                                    continue;
                                }
                                var spec = qual.GetAttribute(FRMR_person_education_qualification.sipspec) as EHR_RUS_LS9R0Q4VR4;
                                if (spec == null)
                                {
                                    continue;
                                }
                                post.EhrRusLS9R0Q4VR4 = spec;
                                specDate = qual.beginDate.Value;
                            }
                        }
                        // Opened modally with the admin context, whether the post was linked or
                        // built just now.
                        process.Add(OpenFormProcess.Create(post, true, Context));
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs after processing and handles only Export263decree. The output for this process is
        /// cast to FileZip and offered for saving under its own name; cancelling the dialog
        /// discards it.
        /// </summary>
        public override void PostExecute(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "Export263decree":
                    var fileZip = (FileZip) processOutput[process];
                    var fileDialog = new SaveFileDialog();
                    fileDialog.FileName = fileZip.Name;
                    fileDialog.Title = "Сохранение пакета";
                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        File.WriteAllBytes(fileDialog.FileName, fileZip.GetContent());
                    }
                    break;
            }
        }

        /// <summary>
        /// Определение команд контекстного меню объекта
        /// </summary>
        /// <param name="collection"></param>
        /// <param name="bo"></param>
        /// <param name="context"></param>
        /// <param name="requestType"></param>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // Outside supervisor mode, bed structures cannot be created from their list.
            if (bo is STRUCTURE_BED && !SupervisorClientModule.IsLoaded)
            {
                collection.RemoveByName("Новый");
            }

            // Existing risk indicators get the standard commands first. Outside supervisor mode
            // they then lose Delete when they have no division or belong to another main
            // organization, matching the read-only rule in Prepare.
            if (bo is RISK_HOSPITAL_INDICATOR && !bo.IsNew)
            {
                VCLibDataObject.CreateStandardCommands(collection, bo, context, requestType);

                if (!SupervisorClientModule.IsLoaded)
                {
                    var riskIndicator = (RISK_HOSPITAL_INDICATOR)bo;
                    riskIndicator.FetchAttributes.Add(
                        new Path(RISK_HOSPITAL_INDICATOR.sipDivision,
                            DIVISION.sipBranch, BRANCH.sipLpuMain));
                    riskIndicator.Fetch(false);

                    //Редактирование объекта возможно только с того ЛПУ, к которому он привязан
                    if (riskIndicator.Division == null ||
                        !RISK_HOSPITAL_INDICATOR.Equals(
                            riskIndicator.Division.Branch.LpuMain,
                            LocalConfiguration.LpuMain))
                    {
                        collection.RemoveByName("Удалить");
                    }
                }               
            }

            // LPU_MAIN gets the standard commands only when there is no context. A DIVISION
            // instead gets an extra open-form command, added through AddToAll with the properties
            // icon.
            if (bo is LPU_MAIN && context == null)
            {
                VCLibDataObject.CreateStandardCommands(collection, bo, context, requestType);
            }
            else if (bo is DIVISION)
            {
                collection.AddToAll(
                    ProcessCommand.CreateForObjectDefault(
                        BaseObject.OpenFormCommandName,
                        PriteTra.Processes.UI.OpenFormProcess.Name,
                        ProcessCommandPurpose.Other),
            "VCLib.Client",
                    "VCLib.Client.DbControls.Icons.Properties.ico");
            }

            // The drug request list context gets the upload command that starts the NewDrugRequest
            // flow in Prepare.
            if (context == "DrugRequestForm")
            {
                collection.AddToMenu(ProcessCommand.CreateForEntity("Загрузить новую заявку", "NewDrugRequest"));
            }

            // Patient lists get the scheduling and removal toolbar buttons only with the local
            // administrator module, the same condition as the planning menu entry.
            if (bo is PATIENT && LocalAdminClientModule.IsLoaded)
            {
                collection.AddToToolBar(ProcessCommand.CreateForEntity("Запланировать вакцинации", "SelectVaccinationTypesToSchedule"), "AKUZ.Client", "AKUZ.Client.Resources.schedule.ico", CommandDisplayStyle.ImageAndText);
                collection.AddToToolBar(ProcessCommand.CreateForEntity("Удалить запланированные вакцинации", "RemoveScheduledVaccinationsCommand"), "AKUZ.Client", "AKUZ.Client.Resources.unschedule.ico", CommandDisplayStyle.ImageAndText);
            }

            // Visit places can be created in supervisor mode or from the branch form context, the
            // same split as allowBranchEdit in Prepare.
            if (bo is VISIT_PLACE && !SupervisorClientModule.IsLoaded && context != "BranchFormContext")
            {
                collection.RemoveByName("Новый");
            }

            // Journal entries cannot be created or deleted from their list.
            if (bo is EXAMINATION_JOURNAL)
            {
                collection.RemoveByName("Новый");
                collection.RemoveByName("Удалить");
            }

            // Exchange records lose New and Delete and gain a repeat-request command whose process
            // carries the selected object.
            if (bo is DISPANSARY_OBSERVATION_EXCHANGE)
            {
                collection.RemoveByName("Новый");
                collection.RemoveByName("Удалить");

                collection.AddToAll(
                    ProcessCommand.CreateForObjectDefault(
                        "Повторный запрос обмена",
                        new Process("NewRequestExchangeDisp", bo),
                        ProcessCommandPurpose.Other),
            "AKUZ.Client",
                    "AKUZ.Client.Resources.Edit2.ico");
            }

            // Examination commissions get the standard object commands.
            if (bo is EXAMINATION_COMISSION)
            {
                VCLibDataObject.CreateStandardCommands(collection, bo, context, requestType);
            }

            // In the admin context, a FRMR_person's standard commands are swapped for "NewWorker".
            // In the frmr context, "NewPost" is added next to them.
            if (bo is FRMR_person)
            {
                if (context == Context)
                {
                    collection.RemoveByName("Новый");
                    collection.RemoveByName("Свойства");
                    collection.RemoveByName("Удалить");
                    collection.AddToMenu(ProcessCommand.CreateForObject("Новый сотрудник", "NewWorker"));
                }
                else if (context == "frmr")
                {
                    collection.AddToMenu(ProcessCommand.CreateForObject("Новая должность", "NewPost"));
                }
            }
            // Without context, services lose New and Delete and the method returns. Under
            // LpuServices, the service subtypes receive the standard commands, while the base
            // MEDICAL_SERVICE entity gets none from here.
            if (bo is MEDICAL_SERVICE)
            {
                if (string.IsNullOrEmpty(context))
                {
                    collection.RemoveByName(BaseObject.NewObjectCommandName);
                    collection.RemoveByName(BaseObject.DeleteObjectCommandName);
                    return;
                }

                if (string.Compare(context, "LpuServices") == 0)
                {
                    switch (bo.Description.Name)
                    {
                        case MEDICAL_SERVICE._Entity:
                            break;
                        default:
                            VCLibDataObject.CreateStandardCommands(collection, bo, context, requestType);
                            break;
                    }
                }
            }
        }

        //Регистрация формы, от которой приходит команда открыть форму для просмотра объекта
        public override List<ProcessKey> GetNotifyKeys()
        {
            // Adds open-form keys for seven entities plus the generic create process, which Notify
            // intercepts for LPU_MAIN_TAGS.
            List<ProcessKey> keys = base.GetNotifyKeys();
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FREE_BEDS_INFORMATION._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, LPU_SETTINGS._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, MEDICAL_SERVICE._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AGE_GROUP._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, COST_CATEGORY._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, POST_SIGN_ROLE._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PATIENT_LOG_SETTINGS._Entity));
            keys.Add(new ProcessKey(VCLib.Entities.VCLibDataObject.CreateProcessName));
            return keys;
        }

        /// <summary>
        /// Has two paths. After an open-form process it may add a form for the entities listed in
        /// GetNotifyKeys. Before the generic create process for LPU_MAIN_TAGS, it replaces single
        /// creation with a bulk tag prompt.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            //Открытие формы медицинской услуги МО
            if (stage == NotifyStage.After && process.Name == PriteTra.Processes.UI.OpenFormProcess.Name)
            {
                var context = process.GetParameter("Context") as string;
                // Any BaseObject makes the process local here, even when no form is chosen below.
                if (process.Object is BaseObject)
                {
                    process.SendOnServer = false;
                    IForm form = null;
                    var bo = (BaseObject)process.Object;
                    // Only the six listed service subtypes open here, and only under LpuServices.
                    // A new one is first given the local LpuMain as performer.
                    if (bo is MEDICAL_SERVICE)
                    {
                        switch (bo.Description.Name)
                        {
                            case "AKUZ.PROCEDURE":
                            case "AKUZ.OPERATIONS":
                            case "AKUZ.DENTIST_SERVICE":
                            case "AKUZ.VMP_SERVICE":
                            case "AKUZ.RESEARCH":
                            case "AKUZ.VACCINE_SERVICE":
                                if (!string.IsNullOrEmpty(context)
                                    && context == "LpuServices")
                                {
                                    if (bo.IsNew)
                                    {
                                        ((MEDICAL_SERVICE)bo).PerformerLpu = LocalConfiguration.LpuMain;
                                    }

                                    form = new ResearchForm();
                                }
                                break;
                        }
                    }
                    else
                    {
                        switch (bo.Description.Name)
                        {
                            case AGE_GROUP._Entity:

                                // Age groups open only under LpuServices, and a new one is stamped
                                // with the local LpuMain before the form sees it.
                                if (!string.IsNullOrEmpty(context)
                                    && string.Compare(context, "LpuServices") == 0)
                                {
                                    if (bo.IsNew)
                                    {
                                        ((AGE_GROUP)bo).LpuMain = LocalConfiguration.LpuMain;
                                    }

                                    form = new AgeGroupForm();
                                }
                                break;

                            case COST_CATEGORY._Entity:

                                // Cost categories follow the same LpuServices rule and LpuMain
                                // stamping as age groups.
                                if (!string.IsNullOrEmpty(context)
                                    && string.Compare(context, "LpuServices") == 0)
                                {
                                    if (bo.IsNew)
                                    {
                                        ((COST_CATEGORY)bo).LpuMain = LocalConfiguration.LpuMain;
                                    }

                                    form = new CostCategoryForm();
                                }
                                break;
                            case FREE_BEDS_INFORMATION._Entity:
                                // The FreeBeds context opens nothing here. Any other context, none
                                // included, opens FreeBedsInformationForm.
                                if (context != "FreeBeds")
                                {
                                    form = new FreeBedsInformationForm();
                                }
                                break;
                            case LPU_SETTINGS._Entity:
                                // Only the DloSeries context gets a form for LPU_SETTINGS.
                                if (context == "DloSeries")
                                {
                                    form = new DloSeriesForm();
                                }
                                break;
                            case POST_SIGN_ROLE._Entity:
                                // Both branches open PostSignRoleForm. The admin post-sign-role
                                // context also sets ForceModal to true on the process.
                                if (context == "admin_post_sign_role_context")
                                {
                                    process.SetParameterValue("ForceModal", true);
                                    form = new PostSignRoleForm();
                                    break;
                                }

                                form = new PostSignRoleForm();
                                break;
                        }
                    }
                    // The chosen form is added as a child open-form process built from the name
                    // and form only, with no modality argument.
                    if (form != null)
                    {
                        form.Data = bo;
                        form.SchemaComponent = this;
                        process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                    }
                }
            }
            else if (stage == NotifyStage.Before && process.Name == VCLib.Entities.VCLibDataObject.CreateProcessName && Equals(process.Object, LPU_MAIN_TAGS._Entity))
            {
                // Runs before the generic create process when its object is the LPU_MAIN_TAGS
                // entity name, and sets StopProcessing on it. The tags are then created here.
                process.StopProcessing = true;

                var tagNameOperand = new UserQueryOperand(DataType.String, "Наименование тэга");

                // Reference prompt over LPU_MAIN that accepts several organizations at once.
                var lpuListOperand = new UserQueryOperand(DataType.Reference, "Организации"){Entity=LPU_MAIN._Entity, isMultiValue = true};

                //Создаем список тегов
                if (UserQueryOperand.ResolveUserQueryOperands(new LexemList(tagNameOperand, lpuListOperand)))
                {
                    // One new apartment holds every new tag and the organizations they point to.
                    var localApartment = new Apartment();

                    // Получаем значения операндов
                    var tagName = tagNameOperand.Evaluate() as string;

                    //Если указано имя тега
                    if (tagName != null && !String.IsNullOrEmpty(tagName))
                    {
                        // Selected organizations arrive as a LexemList of ConstOperand. An empty
                        // or missing selection creates nothing, just like a blank tag name.
                        var lpuSource = lpuListOperand.Value as LexemList;
                        if (lpuSource != null && lpuSource.Count > 0)
                        {
                            // A single blank process collects one insert per organization and runs
                            // once. For example, one tag name with three organizations gives three
                            // LPU_MAIN_TAGS inserts in one run.
                            Process tagListProc = VCLib.Processes.BlankProcess.Create();

                            foreach (ConstOperand lpu in lpuSource)
                            {
                                var tag = LPU_MAIN_TAGS.GetInstance(true, localApartment);
                                tag.LpuMain = localApartment.GetInstance(LPU_MAIN._Entity, lpu.Obj) as LPU_MAIN;
                                tag.TagName.Value = tagName;

                                tagListProc.Add(KernelInsertProcess.Create(tag));
                            }
                            tagListProc.Run();
                        }
                    }
                }
            }
        }

        #endregion
        
        #region Methods

        /// <summary>
        /// Returns criteria holding one EXISTS over REGISTRATION, tied to the patient of the
        /// enclosing query through OwnerQueryLevel 1. The registration must belong to the local
        /// LpuMain, be in Message status, and be the one picked by a top-1 subquery on the same
        /// patient.
        /// </summary>
        internal static Criteria RegsCreateCriteria()
        {
            var resCrit = new Criteria();

            var creExists = new CriterionExists
                                {
                                    EntityName = REGISTRATION._Entity
                                };
            var existsCrit = new Criteria();
            existsCrit.Add(
                new Criterion(
                    new Path(REGISTRATION.sipPatient, PATIENT.siaPatientID),
                    new Path(PATIENT.siaPatientID)
                        {
                            OwnerQueryLevel = 1,
                        }));
            // The LpuMain operand is built from the entity name and the local LpuID value rather
            // than from the configured object itself.
            existsCrit.Add(
                new Criterion(
                    new Path(REGISTRATION.sipLpuMain),
                    new BaseObjectOperand(LPU_MAIN._Entity, LocalConfiguration.LpuMain.LpuID.Value, null)));
            existsCrit.Add(
                new Criterion(
                    new Path(REGISTRATION.sichStatus),
                    new ChoiceOperand((int) Registration_Status.Message, REGISTRATION._Entity, REGISTRATION.chStatus)));

            // Scalar subquery that returns one registration ID. Top = 1 together with the date
            // ordering decides which registration that is.
            var registrationID =
                new QueryValue
                    {
                        Top = 1,
                        EntityName = REGISTRATION._Entity,
                        Value = new Path(REGISTRATION.siaRegistrationID)
                    };

            // Ordering by registration date, with the true flag, decides which single row Top = 1
            // returns.
            registrationID.AddLexemToOrderBy(new Path(REGISTRATION.siaRegistrationDate), true);

            var condition = new Criteria();
            // OwnerQueryLevel 2 reaches past the EXISTS to the outer patient, because this
            // subquery sits one level deeper.
            condition.Add(
                new Criterion(
                    new Path(REGISTRATION.sipPatient, PATIENT.siaPatientID),
                    new Path(PATIENT.siaPatientID)
                        {
                            OwnerQueryLevel = 2,
                        }));
            // The client clock's DateTime.Now is the cut-off, fixed at the moment the criteria is
            // built.
            condition.Add(
                new Criterion(new Path(REGISTRATION.siaRegistrationDate), new ConstOperand(DateTime.Now),
                              CriterionOperator.Less));

            // Or-group. The cancellation link either matches the bare REGISTRATION_CANCEL operand
            // or passes the Draft-status criterion built with the true flag.
            var cregcancel = new Criteria(ConditionType.Or);
            cregcancel.Add(
                new Criterion(
                    new Path(REGISTRATION.silRegistrationCancel),
                    new BaseObjectOperand(REGISTRATION_CANCEL._Entity)));
            cregcancel.Add(
                new Criterion(
                    new Path(
                        REGISTRATION.silRegistrationCancel,
                        REGISTRATION_CANCEL.sichStatus),
                    new ChoiceOperand((int) Registration_Cancel_Status.Draft, REGISTRATION_CANCEL._Entity, REGISTRATION_CANCEL.chStatus),
                    true));

            condition.Add(cregcancel);
            // Excludes registrations whose attachment status is Current.
            condition.Add(
                new Criterion(
                    new Path(REGISTRATION.sichAttachmentStatus),
                    new ChoiceOperand(
                        (int) AttachmentStatus.Current,
                        REGISTRATION._Entity,
                        REGISTRATION.chAttachmentStatus),
                    CriterionOperator.NotEqual));
            // Excludes the Temporal and Total profiles.
            condition.Add(
                new Criterion(
                    new Path(REGISTRATION.sichProfile),
                    new LexemList(
                        new ChoiceOperand((int) Registration_Profile.Temporal, REGISTRATION._Entity, REGISTRATION.chProfile),
                        new ChoiceOperand((int) Registration_Profile.Total, REGISTRATION._Entity, REGISTRATION.chProfile)),
                    CriterionOperator.NotIn));
            registrationID.Condition = condition;
            // Ties the two levels together: the registration tested by EXISTS must be the one the
            // subquery selects.
            existsCrit.Add(
                new Criterion(
                    new Path(REGISTRATION.siaRegistrationID),
                    registrationID));

            creExists.Condition = existsCrit;
            // The returned criteria holds nothing but this EXISTS.
            resCrit.Add(creExists);
            return resCrit;
        }

        #endregion
    }
}
