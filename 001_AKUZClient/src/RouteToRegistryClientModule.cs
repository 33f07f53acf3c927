/*
 * Registers the client side of the patient registers: it turns feature flags into menu and toolbar
 * commands, opens edit forms for register entities, and builds and validates benefit directions.
 * InitializeModule runs first and fills the static flags, which Prepare, Notify and ValidateRoute
 * later read, so their behaviour depends on the features found at start-up. DefineCommands adds an
 * exclusion command to ambulance cards. That command's process is handled in Prepare, which builds
 * a direction with change type 3 and passes it through ValidateRoute before opening or saving it.
 * Notify intercepts COMMAND_OPEN_FORM before it runs and swaps in a client-side form chosen by
 * entity name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using VCLib.Common;
using PriteTra.Common.UI;
using PriteTra.Common;
using PriteTra.Common.Holders;
using VCLib.Client;
using VCLib.Client.Forms;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Reporting;
using AKUZ.Entities;
using AKUZ.Common.Reports;
using VCLib.UI;
using PriteTra.UI.Common;
using VCLib.Extensions.BaseObject;
using AKUZ.Client.Actions;
using System.Globalization;
using AKUZ.Client.FlatForms;
using PriteTra.Common.Fields;
using System.Diagnostics;
using AKUZ.Client.FlatForms.Sprav;
using AKUZ.Common;
using Recipe.Common.Parser;
using VMP.Client;
using VMP.Client.HandManager;


namespace AKUZ.Client
{
    /// <summary>
    /// Client module that also supplies commands for objects through DefineCommands; its flags are
    /// static, so every caller in the client sees the values set by the last InitializeModule call.
    /// </summary>
    public class RouteToRegistryClientModule : ClientModuleBase, PriteTra.ICommandsProvider
    {
        /// <summary>
        /// Context strings compared with the context passed to Notify and DefineCommands; the same
        /// value must be set on the list or command that opens the object, or the matching branch
        /// is skipped.
        /// </summary>
        public const string BskContext = "BskContext";
        public const string RegionalDeceasedPeople = "RegionalDeceasedPeople";
        public const string CreateNewCardDirection = "CreateNewCardDirection";

        /// <summary>
        /// Process name handled in Prepare for adding a regional register direction from a BENEFITS
        /// object; it is also registered in GetProcessKeys, without which Prepare would not receive
        /// it.
        /// </summary>
        private const string PatientClientSideProcess = "PatientClientSideProcessName";

        /// <summary>
        /// A SNILS made only of spaces counts as absent in ValidateRoute, the same as null or
        /// empty.
        /// </summary>
        private const string EmptySnilsId = "              ";

        /// <summary>
        /// Key that IsLoaded passes to the module processor to ask whether this module is loaded.
        /// </summary>
        public static ComponentKey Key = new VCLib.Common.ComponentKey("AKUZ", "RouteToRegistryClientModule");

        /// <summary>
        /// Context given to the positions list opened from the MO passport menu.
        /// </summary>
        public const string Context = "route_to_registry";

        #region Флаги регистров
        /// <summary>
        /// Флаг присутствия в ЛПУ какого либо регистра
        /// </summary>
        public static bool registryFeature = false;
        /// <summary>
        /// Флаг подключения к БСК гспиталз
        /// </summary>
        public static bool BskHospital = false;
        /// <summary>
        /// Флаг подключения к БСК поликлинике
        /// </summary>
        public static bool BskAmbulance = false;
        /// <summary>
        /// Флаг подключения модуля обработки льгот с направлениями и карточками пациентов
        /// </summary>
        public static bool RegionalRegister = false;
        /// <summary>
        /// Флаг доступа к ремозме региструальных льгот БСК 
        /// </summary>
        public static bool BskRegister = false;
        /// <summary>
        /// Флаг доступа к регистру паллиативных больных
        /// </summary>
        public static bool PalliativeRegister = false;
        /// <summary>
        /// Флаг проверки валидации СНИЛС пациента по амбулаторной карте
        /// </summary>
        public static bool RegionalBenefitSnilsValidation = false;
        /// <summary>
        /// Флаг для формирования регистра для ФР ЛЛО
        /// </summary>
        public static bool Frllo = false;

        /// <summary>
        /// Set from the MilkBenefitsDirection feature in InitializeModule, like the other flags.
        /// </summary>
        public static bool milkBenefitsDirection = false;
        /// <summary>
        /// Флаг для формирования справок "Ввн"
        /// </summary>
        public static bool pelrivioRegister = false;

        #endregion

        #region Интеграция с порталом Portavita
        /// <summary>
        /// Флаг обмена с порталом Portavita
        /// </summary>
        public static bool UsePortavita = false;
        /// <summary>
        /// Логин портала Portavita
        /// </summary>
        public static string PortavitaUsername;
        /// <summary>
        /// Пароль портала Portavita
        /// </summary>
        public static string PortavitaPassword;
        #endregion

        /// <summary>
        /// Инициализация модуля
        /// </summary>
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // Each flag is true when its key is present in the features table; the stored value is
            // never read, so a key mapped to false or 0 still turns the flag on.
            registryFeature = features["RegistryFeature"] != null;
            BskHospital = features["BskHospital"] != null;
            BskAmbulance = features["BskAmbulance"] != null;
            RegionalRegister = features["RegionalRegister"] != null;
            BskRegister = features["BskRegister"] != null;
            PalliativeRegister = features["PalliativeRegister"] != null;
            RegionalBenefitSnilsValidation = features["RegionalBenefitSnilsValidation"] != null;
            Frllo = features["Frllo"] != null;
            milkBenefitsDirection = features["MilkBenefitsDirection"] != null;
            UsePortavita = features["UsePortavita"] != null;
            pelrivioRegister = features["PelrivioRegister"] != null;
            
            // The positions list is added here only when the administration module is not loaded.
            if (registryFeature)
            {
                // Skipping this block when AdministrationClientModule is loaded keeps the
                // "Должности" list from being added by both modules.
                if (!AdministrationClientModule.IsLoaded())
                {
                    // Looks up the command collection for the current MO by its name inside the
                    // "Паспорт МО" collection, so the list appears under the MO that
                    // LocalConfiguration.LpuMain names.
                    CommandCollection administration = commands.GetCollection("Паспорт МО").GetCollection(LocalConfiguration.LpuMain.Name.Value); //Команды паспорта ЛПУ
                    StandardListFormParameters prms = new StandardListFormParameters();
                    prms.Caption = "Должности";
                    // Fixed filter: only posts whose resource belongs to a division in a branch of
                    // the current MO.
                    prms.HiddenFilterLexem = new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain, null));
                    Criteria cs = new Criteria();
                    // Preferred filter for positions active on the current step date: DateBegin on
                    // or before that date, and DateEnd either compared to an empty constant or on
                    // or after the date; cs is an AND of the start test and the OR group cf.
                    cs.Add(new Criterion(RESOURCE.siaDateBegin, new ParamHolderParam(ParametersHolder.StepCurrentDate), CriterionOperator.LessOrEqual));
                    Criteria cf = new Criteria(ConditionType.Or);
                    cf.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand()));
                    cf.Add(new Criterion(RESOURCE.siaDateEnd, new ParamHolderParam(ParametersHolder.StepCurrentDate), CriterionOperator.GreaterOrEqual));
                    cs.Add(cf);
                    prms.PreferedFilterLexem = cs;
                    prms.Entity = "AKUZ.POST";
                    prms.Context = Context;
                    administration.AddToMenu(ProcessCommand.CreateOpenListCommand(prms));
                }
            }

            // Both BSK flags together count as a setup error: a message is shown and the method
            // returns, so no BSK commands are added, while the positions list above may already
            // have been added.
            if (BskAmbulance && BskHospital) { MessageBox.Show("Ошибка настройки модуля для работы с БСК регистром!"); return; }

            // The BSK list and toolbar buttons exist only when exactly one of the two BSK flags is
            // on.
            if (BskAmbulance || BskHospital)
            {
                CommandCollection admCol = commands.GetCollection("Статистика");
                StandardListFormParameters bskPrms = new StandardListFormParameters();
                bskPrms.Caption = "Регистр БСК";
                bskPrms.Entity = AMBULANCE_CARD._Entity;
                bskPrms.Context = BskContext;
                bskPrms.MultiSelect = true;

                // Base filter for the BSK list: ambulance cards whose card MO is the current MO;
                // one child-exists condition is added below.
                Criteria i = new Criteria();
                i.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));

                // For the clinic, a card qualifies when its patient has a BSK register record
                // whose LpuMainTo or LpuMain is the current MO.
                if (BskAmbulance)
                {
                    CriterionChildExists inner = new CriterionChildExists();
                    inner.Path = new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicBskRegisterRecordss);
                    inner.EntityName = BSK_REGISTER_RECORDS._Entity;
                    Criteria cond = new Criteria(ConditionType.Or);
                    cond.Add(new Criterion(new Path(BSK_REGISTER_RECORDS.sipLpuMainTo), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                    cond.Add(new Criterion(new Path(BSK_REGISTER_RECORDS.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                    inner.Condition = cond;
                    i.Add(inner);
                }
                else if (BskHospital)
                {
                    // For the hospital, only the record's LpuMain is compared, so records that
                    // name the current MO only in LpuMainTo do not match.
                    CriterionChildExists inner = new CriterionChildExists();
                    inner.Path = new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicBskRegisterRecordss);
                    inner.EntityName = BSK_REGISTER_RECORDS._Entity;
                    inner.Condition = new Criterion(new Path(BSK_REGISTER_RECORDS.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));
                    i.Add(inner);
                }

                // The filter is set as the hidden filter and the list is added to "Статистика";
                // its BskContext makes Notify open BSKPatientForm for cards picked from it.
                bskPrms.HiddenFilterLexem = i;
                admCol.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(bskPrms)));

                // The hospital button goes to the admission toolbar and the clinic button to the
                // doctors' toolbar; both start BskPatientlFindForm, which Prepare handles.
                if (BskHospital)
                {
                    CommandCollection emergencyCol = commands.GetCollection("Приемный покой");

                    emergencyCol.AddToToolBar(new ProcessCommand("Регистр БСК", "BskPatientlFindForm"), "AKUZ.Client", "AKUZ.Client.Resources.CallInfo.ico", CommandDisplayStyle.ImageAndText);
                }

                if (BskAmbulance)
                {
                    CommandCollection doctorsCol = commands.GetCollection("ТулбарДляДокторов");
                    doctorsCol.AddToToolBar(new ProcessCommand("Регистр БСК", "BskPatientlFindForm"), "AKUZ.Client", "AKUZ.Client.Resources.CallInfo.ico", CommandDisplayStyle.ImageAndText);
                }
            }
        }

        /// <summary>
        /// Returns whether the module with Key is loaded in the client.
        /// </summary>
        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Ключи процессов
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            // Extends the base keys with the processes this module handles in Prepare; a process
            // missing here would not reach Prepare.
            List<ProcessKey> pkl = base.GetProcessKeys();

            pkl.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.BSK_REGISTER_RECORDS"));
            pkl.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.BSK_REGISTER_CHRONIC_HEART_FAILURE"));
            pkl.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));
            // The search process has no entity, so it is keyed by name with a null entity.
            pkl.Add(new ProcessKey("BskPatientlFindForm", null));
            // Ties PatientClientSideProcess to BENEFITS objects, which Prepare casts
            // process.Object to.
            pkl.Add(new ProcessKey(PatientClientSideProcess, "AKUZ.BENEFITS"));
            pkl.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_BENEFITS_DIRECTION"));
            pkl.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_BENEFITS_DIRECTION_DATA"));
            pkl.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_BENEFITS_DIRECTION_DRUGS"));
            pkl.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DLO_ACCESSED_POSTS"));
            pkl.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DLO_ACCESSED_POSTS_DIRECTION"));
            pkl.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.BSK_MEDICAMENTS"));
            // Used by the exclusion command built in DefineCommands for ambulance cards.
            pkl.Add(new ProcessKey("ExceptionFromRegionalRegisterProcess", "AKUZ.AMBULANCE_CARD"));
            return pkl;
        }

        /// <summary>
        /// Ключи уведомлений
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            // Keys for which Notify is called; they are the COMMAND_OPEN_FORM entries from
            // GetProcessKeys, without the three named client processes, which are handled only in
            // Prepare.
            List<ProcessKey> pkl = base.GetNotifyKeys();

            pkl.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.BSK_REGISTER_RECORDS"));
            pkl.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.BSK_REGISTER_CHRONIC_HEART_FAILURE"));
            pkl.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));
            pkl.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_BENEFITS_DIRECTION"));
            pkl.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_BENEFITS_DIRECTION_DATA"));
            pkl.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_BENEFITS_DIRECTION_DRUGS"));
            pkl.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DLO_ACCESSED_POSTS"));
            pkl.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DLO_ACCESSED_POSTS_DIRECTION"));
            pkl.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.BSK_MEDICAMENTS"));
            return pkl;
        }

        /// <summary>
        /// Runs the client-side processes by name; any other process name falls through the switch
        /// untouched.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "BskPatientlFindForm":
                {
                    // Keeps the search process on the client; it only opens a form.
                    process.SendOnServer = false;

                    // The second constructor argument is true for the hospital and false for the
                    // clinic; if neither flag is on, nothing is added and the process opens no
                    // form.
                    if (BskHospital)
                        process.Add(OpenFormProcess.Create(new BSKPatientForm(BskContext, true, true) { SchemaComponent = this }, true));
                    else if (BskAmbulance)
                        process.Add(OpenFormProcess.Create(new BSKPatientForm(BskContext, false, true) { SchemaComponent = this }, true));
                    break;
                }
                #region PatientClientSideProcessName
                case PatientClientSideProcess:
                {
                    // Runs only when the process object is a BENEFITS; any other object ends the
                    // case without a prompt.
                    BENEFITS benefit = process.Object as BENEFITS;

                    if (benefit != null)
                    {
                        // If the user does not answer Yes, the case ends with nothing created.
                        if (MessageBox.Show("Добавить направление на включение в региональный регистр по льготе \"Ребенок первых трех лет жизни\"?", "Льгота ", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != System.Windows.Forms.DialogResult.Yes) { break; }

                        // A non-empty SnilsValidation text means the caller found a SNILS problem
                        // in the ambulance card; it blocks creation only while
                        // RegionalBenefitSnilsValidation is on.
                        string snilsvalidation = process.GetParameterValue("SnilsValidation") as string;

                        // With the flag on, the text is shown and the method returns before any
                        // direction object is created.
                        if (RegionalBenefitSnilsValidation && !string.IsNullOrEmpty(snilsvalidation))
                        {
                            MessageBox.Show("В амбулаторной карте пациента в возрасте старше двух месяцев:\n" + snilsvalidation
                                + "\nНаправление на льготу не будет добавлено!", "Льгота ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // Becomes false only in the branch with no usable previous direction,
                        // which skips adding the data row and saving.
                        bool flag = true;

                        PATIENT patient = (PATIENT)process.GetParameterValue("Patient");

                        REGIONAL_BENEFITS_DIRECTION pbd = (REGIONAL_BENEFITS_DIRECTION)BaseObject.GetInstance("AKUZ.REGIONAL_BENEFITS_DIRECTION");

                        pbd.Patient = patient.GetTheSame(pbd.Apartment);

                        // The last earlier direction of the same entity type decides the change
                        // type of the new one.
                        PATIENT_BENEFITS_DIRECTION prevDir = PATIENT_BENEFITS_DIRECTION.GetLast(patient, pbd.Description.Name, true);

                        // With no earlier direction, or when the last one has change type 3 (the
                        // value the exclusion process writes), the new direction gets change type
                        // 1 and no PAC_ID.
                        if (prevDir == null || prevDir.ChangeType.Value == 3)
                        {
                            pbd.ChangeType.Value = 1;
                            pbd.InitializeFromPatient(true);

                            // When validation fails, ValidateRoute has already shown its messages
                            // and the case ends with nothing saved.
                            if (!ValidateRoute(pbd, true)) { break; };
                        }
                        else if (prevDir != null &&  prevDir.ChangeType.Value != 3 && (prevDir.PAC_ID.IsNull != true))
                        {
                            // Otherwise, when the last direction is active and has a PAC_ID, the
                            // new one gets change type 2 and the same PAC_ID, so it refers to the
                            // same register entry.
                            pbd.ChangeType.Value = 2;
                            pbd.PAC_ID.Value = prevDir.PAC_ID.Value;
                            pbd.InitializeFromPatient(true);

                            if (!ValidateRoute(pbd, true)) { break; };
                        }
                        else
                        {
                            // Reached when the last direction is active but has no PAC_ID; the
                            // user is told to add the direction by hand.
                            flag = false;
                            MessageBox.Show("Автоматическое создание не возможно! Добавьте направление вручную!", "Создание направления!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        // One data row links the chosen benefit to the direction; it is created in
                        // the direction's Apartment and added to its collection before the single
                        // Save call.
                        if (flag == true)
                        {
                            REGIONAL_BENEFITS_DIRECTION_DATA bdd = (REGIONAL_BENEFITS_DIRECTION_DATA)pbd.Apartment.GetInstance("AKUZ.REGIONAL_BENEFITS_DIRECTION_DATA");
                            pbd.PatientBenefitsDirectionDatas.Add(bdd);
                            bdd.Benefits = benefit;
                            bdd.BenefitViews.Value = REGIONAL_BENEFITS_DIRECTION_DATA._BenefitViews._1; //федеральная
                            bdd.ChangeType.Value = 1;

                            // Save is called on the direction only; the data row is not saved on
                            // its own here.
                            pbd.Save();
                        }

                    }
                    break;
                }
                #endregion
                case "ExceptionFromRegionalRegisterProcess":
                {
                    // Runs on the client; for each card it shows prompts and may save or open a
                    // direction.
                    process.SendOnServer = false;

                    AMBULANCE_CARD card = (AMBULANCE_CARD)process.Object;
                    string objType = (string)process.GetParameterValue("ObjectType");
                    // ObjectType names the direction entity to create, and OpenForm chooses
                    // between opening it for editing and saving it at once; the DefineCommands
                    // command sets them to the regional direction and false.
                    bool openForm = (bool)process.GetParameterValue("OpenForm");

                    // FirstMessage is kept on the head process so that, when several cards run
                    // under one head process, the confirmation is asked only once; without a head
                    // process the prompt is shown every time.
                    bool firstmess = true;
                    if ((process.GetHeadProcess() != null) && (process.GetHeadProcess().GetParameterValue("FirstMessage") is bool))
                        firstmess = (bool)process.GetHeadProcess().GetParameterValue("FirstMessage");
                       
                    // Replaces the card's fetch list so one Fetch loads the patient fields the
                    // direction needs plus the EnterDate, ChangeType and PAC_ID of the patient's
                    // directions, which are read next.
                    card.FetchAttributes = new PathsCollection();
                    card.FetchAttributes.GetCollection(AMBULANCE_CARD.sipPatient).Add(PATIENT_BENEFITS_DIRECTION.GetPCFromPatient());
                    card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitsDirections, PATIENT_BENEFITS_DIRECTION.siaEnterDate));
                    card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitsDirections, PATIENT_BENEFITS_DIRECTION.sichChangeType));
                    card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitsDirections, PATIENT_BENEFITS_DIRECTION.siaPAC_ID));
                    card.Fetch(false);

                    PATIENT_BENEFITS_DIRECTION pbd, prevDir;

                    pbd = (PATIENT_BENEFITS_DIRECTION)BaseObject.GetInstance(objType);
                    // GetLast gets false here, while the add case passes true; the previous
                    // direction must be active and have a PAC_ID to exclude it.
                    prevDir = PATIENT_BENEFITS_DIRECTION.GetLast(card.Patient, objType, false);
                    // Only an active direction (change type not 3) with a PAC_ID can be excluded;
                    // otherwise the else branch shows a message titled with the patient's name and
                    // birth date.
                    if ((prevDir != null) && (prevDir.ChangeType.Value != 3) && !prevDir.PAC_ID.IsNull)
                    {
                        // With firstmess false the question is skipped and the exclusion goes
                        // ahead as if Yes had been answered.
                        if ((firstmess == false) || (MessageBox.Show("Вы уверены, что хотите исключить пациента и все его льготы из регистра?", "Исключение", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes))
                        {
                            // After the first Yes, the head process flag is cleared so later cards
                            // in the same run skip the prompt.
                            if ((firstmess == true) && (process.GetHeadProcess() != null))
                                process.GetHeadProcess().SetParameterValue("FirstMessage", false);

                            // The exclusion direction gets the previous PAC_ID and change type 3,
                            // and is filled from the patient without fetching, because the card
                            // fetch above already loaded those fields.
                            pbd.Patient = card.Patient.GetTheSame(PATIENT_BENEFITS_DIRECTION.GetPCFromPatient(), pbd.Apartment);
                            pbd.PAC_ID.Value = prevDir.PAC_ID.Value;
                            pbd.ChangeType.Value = 3;
                            pbd.InitializeFromPatient(false);

                            // ValidateRoute is called with fetch false so it checks the values
                            // just copied from the patient without reloading them.
                            if (ValidateRoute(pbd, false))
                            {
                                // With OpenForm true the user finishes the direction in its form;
                                // otherwise it is saved at once, and a regional direction gets
                                // ExcludeReason 1.
                                if (openForm == true)
                                    OpenFormProcess.Run(pbd, true);
                                else
                                {
                                    if (pbd is REGIONAL_BENEFITS_DIRECTION)
                                        ((REGIONAL_BENEFITS_DIRECTION)pbd).ExcludeReason.Value = 1;
                                    pbd.Save();
                                }
                            }
                        }
                    }
                    else
                        MessageBox.Show("Неверный статус предыдущего направления или не указан идентификатор льготника в регистре!", card.Patient.FirstName.Value + " " + card.Patient.LastName.Value + " " + card.Patient.FatherName.Value + ", " + card.Patient.Birthday.Value.ToShortDateString(), MessageBoxButtons.OK, MessageBoxIcon.Information);

                    break;
                }
            }
        }

        /// <summary>
        /// Acts only before COMMAND_OPEN_FORM runs: it replaces the server open with a client form
        /// chosen by the entity name of the object.
        /// </summary>
        public override void Notify(PriteTra.Common.NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (stage == NotifyStage.Before /*до выполнения*/)
            {

                if (process.Name == "COMMAND_OPEN_FORM")
                {
                    string context = process.GetParameter("Context") as string;
                    // Any BaseObject sets SendOnServer to false, even when no case below picks a
                    // form, so such an open goes neither to the server nor to a form.
                    if (process.Object is PriteTra.Common.BaseObject)
                    {
                        process.SendOnServer = false;
                        IForm form = null;

                        BaseObject entityObject = (BaseObject)process.Object;
                        switch (entityObject.Description.Name)
                        {
                            // A BSK register record is stamped with the current time as its last
                            // edit before the form opens; the form's change type is Add unless the
                            // caller passed ChangeType.
                            case BSK_REGISTER_RECORDS._Entity:
                                (entityObject as BSK_REGISTER_RECORDS).LastEditDateTime.Value = LocalConfiguration.GetDateTime();
                                BSK_REGISTER_RECORDS.ChangeType changeType = BSK_REGISTER_RECORDS.ChangeType.Add;
                                if(process.GetParameterValue("ChangeType") != null)
                                    changeType = (BSK_REGISTER_RECORDS.ChangeType)process.GetParameterValue("ChangeType");
                                form = new BskRegisterRecordsForm(changeType);
                                break;
                            case "AKUZ.BSK_REGISTER_CHRONIC_HEART_FAILURE":
                                form = new BskRegisterComplicationLinkForm();
                                break;
                            case AMBULANCE_CARD._Entity:
                                AMBULANCE_CARD card = (AMBULANCE_CARD)entityObject;
                                // An ambulance card gets a form only in BskContext or
                                // CreateNewCardDirection; in any other context form stays null and
                                // nothing opens.
                                if (context == BskContext)
                                {
                                    if (RouteToRegistryClientModule.BskHospital)
                                        form = new BSKPatientForm(BskContext, true, false);
                                    else if (RouteToRegistryClientModule.BskAmbulance)
                                        form = new BSKPatientForm(BskContext, false, false);
                                }
                                else if (context == CreateNewCardDirection)
                                {
                                    // A new card in CreateNewCardDirection gets a generated number
                                    // when it has none, built from the MO settings' formats, the
                                    // current time and the card MO's code.
                                    if (entityObject.IsNew)
                                    {
                                        if (card.Number.IsNull)
                                            card.Number.Value = GEN_NUMBERS.GenerateFormatNumber(AMBULANCE_CARD._Entity, LocalConfiguration.LpuSettings.CardNumberNameFormat.Value, LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value, LocalConfiguration.GetDateTime(), card.CardLpu.Code.Value);
                                        // A new card with no patient gets a new PATIENT in the
                                        // card's Apartment, and the card is added to that
                                        // patient's AmbulanceCards so both sides of the link are
                                        // set.
                                        if (card.Patient == null)
                                        {
                                            card.Patient = (PATIENT)card.Apartment.GetInstance(PATIENT._Entity);
                                            card.Patient.AmbulanceCards.Add(card);
                                        }
                                    }
                                    form = new AmbulanceCardForm();
                                }
                                break;
                            // These four direction types share one form; the pelrivio direction
                            // has its own form.
                            case REGIONAL_BENEFITS_DIRECTION._Entity:
                            case PALLIATIVE_BENEFITS_DIRECTION._Entity:
                            case BSK_BENEFITS_DIRECTION._Entity:
                            case MILK_BENEFITS_DIRECTION._Entity:
                                PatientBenefitsDirectionForm pform = new PatientBenefitsDirectionForm();
                                form = pform;
                                break;
                            case PELRIVIO_BENEFITS_DIRECTION._Entity:
                                PELRIVIOBenefitsDirectionForm PELRIVIOPbd = new PELRIVIOBenefitsDirectionForm();
                                form = PELRIVIOPbd;
                                break;
                            case REGIONAL_BENEFITS_DIRECTION_DATA._Entity:
                                RegionalBenefitsDirectionDataForm rbdf = new RegionalBenefitsDirectionDataForm();
                                form = rbdf;
                                break;
                            case PALLIATIVE_BENEFITS_DIRECTION_DATA._Entity:
                            case PELRIVIO_BENEFITS_DIRECTION_DATA._Entity:
                            case MILK_BENEFITS_DIRECTION_DATA._Entity:
                                PatientDirectionDataForm pddf = new PatientDirectionDataForm();
                                form = pddf;
                                break;
                            case BSK_BENEFITS_DIRECTION_DATA._Entity:
                                BskDirectionDataForm bskDform = new BskDirectionDataForm();
                                form = bskDform;
                                break;
                            // The drugs form opens only when LpuSettings.Region is 3; in other
                            // regions form stays null and no form opens.
                            case PATIENT_BENEFITS_DIRECTION_DRUGS._Entity:
                                if(LocalConfiguration.LpuSettings.Region == 3)
                                    form = new PatientBenefitsDirectionDrugsForm();
                                break;
                            // The accessed-posts form is read-only unless LpuSettings.Region is 2.
                            case DLO_ACCESSED_POSTS._Entity:
                                DloAccessedPostsForm dapf = new DloAccessedPostsForm();
                                if (LocalConfiguration.LpuSettings.Region != 2)
                                    dapf.ForceReadOnly = true;
                                form = dapf;
                                break;
                            case DLO_ACCESSED_POSTS_DIRECTION._Entity:
                                form = new DloAccessedPostsDirectionForm();
                                break;
                            case Entities.BSK_MEDICAMENTS._Entity:
                                form = new BskMedicamentsForm();
                                break;
                        }
                        // Every chosen form gets the object and this module as SchemaComponent,
                        // and is opened by a child OpenFormProcess in place of the server open.
                        if (form != null)
                        {
                            // The "Form_ReadOnly" context forces read-only on top of any per-form
                            // setting.
                            if (context == "Form_ReadOnly")
                                form.ForceReadOnly = true;
                            form.Data = entityObject;
                            form.SchemaComponent = this;
                            process.Add(OpenFormProcess.Create(form, true));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adjusts the command list for an object; only ambulance cards are handled, and only in
        /// two contexts.
        /// </summary>
        public void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
            if (requestType == PriteTra.CommandsRequestType.All || bo != null)
            {
                switch (bo.Description.Name)
                {
                    case AMBULANCE_CARD._Entity:
                        {
                            AMBULANCE_CARD card = (AMBULANCE_CARD)bo;
                            // In the BSK list, the "Новый" and "Удалить" commands are removed by
                            // name, so cards cannot be created or deleted there.
                            if (context == BskContext)
                            {
                                collection.RemoveByName("Новый");
                                collection.RemoveByName("Удалить");
                            }
                            else if (context == RegionalDeceasedPeople)
                            {
                                // In RegionalDeceasedPeople, a menu command runs the exclusion
                                // process for this card with a regional direction and OpenForm
                                // false, so Prepare saves the exclusion without opening a form.
                                VCLib.Common.Process process = new VCLib.Common.Process("ExceptionFromRegionalRegisterProcess", card);
                                process.SetParameterValue("ObjectType", REGIONAL_BENEFITS_DIRECTION._Entity);
                                process.SetParameterValue("OpenForm", false);
                                collection.AddToMenu(ProcessCommand.CreateForObject("Создание направления на исключение льготника из регистра", process));
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Checks a direction before it is saved or opened and returns false after showing all
        /// problems in one warning; with Frllo off nothing is checked and it returns true.
        /// </summary>
        public static bool ValidateRoute(PATIENT_BENEFITS_DIRECTION pbd, bool fetch = true)
        {
            // All checks append to one builder, so the user sees every problem at once rather than
            // only the first.
            bool flag = true;
            StringBuilder mess = new StringBuilder();

            // Every rule below applies only when the FR LLO register is on.
            if (Frllo == true)
            {
                // With fetch true, the identity, document, address and citizenship fields are
                // reloaded in one Fetch; the exclusion path passes false to keep values just
                // copied from the patient.
                if (fetch)
                {
                    pbd.FetchAttributes = new PathsCollection();

                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.siaBirthday));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.siaEnp));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.sipSNILS, SNILS.siaSnilsID));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.siaDocNumber));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.sipDocType));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.siaDocIssueDate));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.siaLegalFiasAddress));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.siaLegalFiasHome));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.siaLegalCity));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.siaLegalCityPrefix));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.siaLegalStreet));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.siaLegalStreetPrefix));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.siaLegalHouse));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.siaLegalLiveStartDate));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.siaRealFiasAddress));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.siaRealFiasHome));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.siaRealCity));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.siaRealCityPrefix));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.siaRealStreet));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.siaRealStreetPrefix));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.siaRealHouse));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.siaRealLiveStartDate));
                    pbd.FetchAttributes.Add(new Path(PATIENT_BENEFITS_DIRECTION.sipCitizenShip));

                    pbd.Fetch(false);
                }

// Проверка даты рождения
                if (!pbd.Birthday.IsNull)
                {
                    // Birthday is compared with today's date at midnight: a date up to one day
                    // ahead is accepted, and dates before 01.01.1900 are rejected; for a current
                    // date of 10 March, 11 March passes and 12 March fails.
                    DateTime today = LocalConfiguration.GetDateTime();
                    today = today.Date;
                    // The lower bound is parsed with the invariant culture so the fixed
                    // "dd.MM.yyyy" pattern reads the same under any regional settings.
                    if (pbd.Birthday.Value > today.AddDays(1)|| pbd.Birthday.Value < DateTime.ParseExact("01.01.1900", "dd.MM.yyyy", CultureInfo.InvariantCulture))
                    {
                        mess.AppendLine("Не правильно указана дата рождения!");
                    }
                }
// Проверка СНИЛС/
                if (string.IsNullOrEmpty(pbd.Enp.Value) && string.IsNullOrEmpty(pbd.DocNumber.Value))
                {
                    // SNILS is required only when both ENP and document number are empty; a SNILS
                    // made only of spaces counts as missing.
                    if (pbd.SNILS == null ||  pbd.SNILS.SnilsID.Value == EmptySnilsId || string.IsNullOrEmpty(pbd.SNILS.SnilsID.Value))
                    {
                        mess.AppendLine("СНИЛС обязательное поле!");
                    }
                }
// Проверка ЕП
                if (pbd.SNILS == null || pbd.SNILS.SnilsID.Value == EmptySnilsId || string.IsNullOrEmpty(pbd.SNILS.SnilsID.Value) )
                {
                    // This ENP rule fires in the same case as the SNILS rule, so a direction with
                    // no SNILS, ENP or document number gets both messages.
                    if (string.IsNullOrEmpty(pbd.DocNumber.Value) && string.IsNullOrEmpty(pbd.Enp.Value))
                    {
                        mess.AppendLine("Полис единого образца обязательное поле!");
                    }
                }
// Проверка документов
                if (pbd.SNILS == null || pbd.SNILS.SnilsID.Value == EmptySnilsId || string.IsNullOrEmpty(pbd.SNILS.SnilsID.Value))
                {
                    // With no SNILS and no ENP, the document number, document type and issue date
                    // are each required, with a separate message for each; for example, a document
                    // number alone still yields the type and date messages.
                    if (string.IsNullOrEmpty(pbd.Enp.Value))
                    {
                        if (string.IsNullOrEmpty(pbd.DocNumber.Value))
                        {
                            mess.AppendLine("Номер документа обязательное поле!");
                        }
                        if (pbd.DocType == null)
                        {
                            mess.AppendLine("Тип документа обязательное поле!");
                        }
                        if (pbd.DocIssueDate.IsNull)
                        {
                            mess.AppendLine("Дата выдачи документа обязательное поле!");
                        }
                    }
                }

// Адрес по прописке
                if (!(string.IsNullOrEmpty(pbd.LegalFiasAddress.Value) && string.IsNullOrEmpty(pbd.LegalFiasHome.Value) && string.IsNullOrEmpty(pbd.LegalCity.Value)))
                {
                    //фиас адрес пуст
                    if (pbd.LegalFiasAddress.IsNull)
                    {
                        //неполный неидентифицированный адрес
                        if (pbd.LegalCity.IsNull || pbd.LegalStreet.IsNull || pbd.LegalCityPrefix.IsNull || pbd.LegalStreetPrefix.IsNull)
                        {
                            // The legal address is checked only when one of FIAS address, FIAS
                            // home or city is filled; without a FIAS address, city, street and
                            // both prefixes are all required.
                            mess.AppendLine("Некорректно заполнен адрес пациента(по прописке)!");
                        }
                        else if (pbd.LegalFiasHome.IsNull && pbd.LegalHouse.IsNull)
                        {
                            // A complete text address still needs either a FIAS home or a house
                            // number.
                            mess.AppendLine("Некорректно заполнен адрес пациента(по прописке)!");
                        }
                    }
                    else
                    {
                        // With a FIAS address set, the text parts are not required, but a FIAS
                        // home or a house number still is.
                        if (pbd.LegalFiasHome.IsNull && pbd.LegalHouse.IsNull)
                        {
                            // The same message is used for each address problem, so the user is
                            // not told which part failed.
                            mess.AppendLine("Некорректно заполнен адрес пациента(по прописке)!");
                        }
                    }
                    

                    // Any started legal address needs a start date of living there, whatever the
                    // outcome of the checks above.
                    if (pbd.LegalLiveStartDate.IsNull)
                    {
                        mess.AppendLine("Дата начала периода доступности гражданина по адресу(по прописке) обязательное поле!");
                    }

                }

// Адрес фактический
                if (false == (string.IsNullOrEmpty(pbd.RealFiasAddress.Value) && string.IsNullOrEmpty(pbd.RealFiasHome.Value) && string.IsNullOrEmpty(pbd.RealCity.Value)))
                {
                    //фиас адрес пуст
                    if (pbd.RealFiasAddress.IsNull)
                    {
                        //неполный неидентифицированный адрес
                        if (pbd.RealCity.IsNull || pbd.RealStreet.IsNull || pbd.RealCityPrefix.IsNull || pbd.RealStreetPrefix.IsNull)
                        {
                            // The actual address follows the same rules as the legal one: checked
                            // only when partly filled, and needing the full text address or a FIAS
                            // address, plus a home or house.
                            mess.AppendLine("Некорректно заполнен адрес пациента(фактический)!");
                        }
                        else if (pbd.RealFiasHome.IsNull && pbd.RealHouse.IsNull)
                        {
                            // A text address with city, street and prefixes but with neither FIAS
                            // home nor house fails here.
                            mess.AppendLine("Некорректно заполнен адрес пациента(фактический)!");
                        }
                    }
                    else
                    {
                        // With a FIAS actual address, only the home or house test applies.
                        if (pbd.RealFiasHome.IsNull && pbd.RealHouse.IsNull)
                        {
                            mess.AppendLine("Некорректно заполнен адрес пациента(фактический)!");
                        }
                    }

                    // As for the legal address, a started actual address needs its start date.
                    if (pbd.RealLiveStartDate.IsNull)
                    {
                        mess.AppendLine("Дата начала периода доступности гражданина по адресу(фактический) обязательное поле!");
                    }

                }
// Гражданство
                if (pbd.CitizenShip == null)
                {
                    // Citizenship is required whenever FR LLO is on, whatever the other fields
                    // hold.
                    mess.AppendLine("Гражданство обязательное поле!");
                }
            }

            // Any collected text marks the direction invalid; the messages appear in one
            // "Валидация" warning and the caller stops without saving.
            if (!string.IsNullOrEmpty(mess.ToString()))
            {
                flag = false;
                MessageBox.Show(mess.ToString(), "Валидация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // True only when no rule added a message, including every case with Frllo off.
            return flag;
        }


    }

}
