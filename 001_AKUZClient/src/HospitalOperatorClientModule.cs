/*
 * Builds the hospital operator's client workplace: it adds hospital-statistics menu commands and a
 * discharge list, and names the processes it handles and the ones it watches. Prepare runs the
 * named processes on the client. Most cases open a form, and several reopen their form in a loop
 * until it returns no record. Notify runs after COMMAND_OPEN_FORM and attaches an edit form that
 * depends on the business object's type and the "Context" parameter. Both paths clear SendOnServer
 * on every process they take over. Two static helpers are also here: one fills a newborn history
 * record from the child's registration and the mother's data, and one picks a discharge-result
 * form by context.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Common;
using PriteTra.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Client module with no explicit access modifier, so it is internal to its assembly. The
    /// framework calls its overrides: InitializeModule to build menus, GetProcessKeys and
    /// GetNotifyKeys to register interest, and Prepare and Notify while processes run.
    /// </summary>
    class
        HospitalOperatorClientModule
        : ClientModuleBase
    {
        #region [Константы]
        /// <summary>
        /// Component key under which this module is registered. IsLoaded and other modules use it
        /// to check whether the hospital operator module is present.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "HospitalOperatorClientModule");
        /// <summary>
        /// Context string this module passes to the forms it creates. Notify compares the "Context"
        /// process parameter against it, so most of its branches only fire for processes started
        /// from this workplace.
        /// </summary>
        public const string Context = "HospitalOperator";

        /// <summary>
        /// Process name shared by the "Печать списков" menu command, the key list in GetProcessKeys
        /// and the Prepare switch. Keeping it in one constant keeps those three places in step.
        /// </summary>
        private const string PrintDocuments = "PrintDocuments";
        #endregion

        #region [Инициализация компонента]
        /// <summary>
        /// Runs once when the module is loaded. It adds eight process commands under the data-entry
        /// submenu and one list command under the statistics collection. The commands hold only
        /// process names; the work happens later in Prepare when a command is run.
        /// </summary>
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // GetCollectionForMenu is chained, so the statistics-in-hospital submenu is nested
            // under the data-entry menu.
            CommandCollection rootRio = commands.GetCollectionForMenu("Ввод данных");
            CommandCollection ioHosp = rootRio.GetCollectionForMenu("Статистика в стационаре");
            // The second argument of each ProcessCommand is the process name that Prepare switches
            // on. Renaming a string here without changing the matching case and key leaves the
            // menu item with no handler in this module.
            ioHosp.AddToMenu(new ProcessCommand("Открытие/Закрытие дня по МО", "MovenmentsLpuControlForm"));
            ioHosp.AddToMenu(new ProcessCommand("Учет перемещений больных по отделениям", "MovementsDivisionOperator"));
            ioHosp.AddToMenu(new ProcessCommand("Ввод выписок", "FindPatientMovenmentsProcess"));
            ioHosp.AddToMenu(new ProcessCommand("Ввод медицинских услуг", "SurgicalOperationInputProcess"));
            ioHosp.AddToMenu(new ProcessCommand("Ввод листов нетрудоспособности", "MedicalCertificateInputProcess"));
            ioHosp.AddToMenu(new ProcessCommand("Услуги ангио- и коронарографии в стационаре", "InputAngioDiagnosticsHosp"));
            ioHosp.AddToMenu(new ProcessCommand("Печать списков", PrintDocuments));
            ioHosp.AddToMenu(new ProcessCommand("Корректировка профиля койки", "StructureBedEditProcess"));

            // The discharge list goes into the "Статистика" collection itself rather than into the
            // data-entry submenu built above.
            CommandCollection root = commands.GetCollection("Статистика");
            // Describes a standard list of MOVEMENT_RESULT records, built through
            // ProcessCommand.CreateOpenListCommand below.
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Caption = "Выписки из стационара";
            parameters.Entity = AKUZ.Entities.MOVEMENT_RESULT._Entity;
            // Hidden filter that the list always applies. It keeps only results whose division,
            // then branch, then main LPU equals the locally configured LpuMain, and whose DatOut
            // is on or after 1 January of the year before the local date. For example, if the
            // local date falls in year Y, the cutoff is 1 January of Y-1, so a little over one to
            // two years of discharges are visible.
            parameters.HiddenFilterLexem = new Criteria()
                .Add(new Criterion(
                    new Path(
                        AKUZ.Entities.MOVEMENT_RESULT.sipDivision,
                        AKUZ.Entities.DIVISION.sipBranch,
                        AKUZ.Entities.BRANCH.sipLpuMain),
                    new BaseObjectOperand(
                        AKUZ.Entities.LocalConfiguration.LpuMain)))
                .Add(new Criterion(
                    AKUZ.Entities.MOVEMENT_RESULT.siaDatOut,
                    new ConstOperand(new DateTime(AKUZ.Entities.LocalConfiguration.GetDateTime().Date.Year - 1, 1, 1)), CriterionOperator.GreaterOrEqual));
            // Preferred filter on DatOut, with its value held by a parameter named "CURRENT_DATE".
            // This is separate from the hidden filter above.
            parameters.PreferedFilterLexem = new Criterion(AKUZ.Entities.MOVEMENT_RESULT.siaDatOut,
                new ParamHolderParam(
                    new StepString("CURRENT_DATE")));
            // Allows several discharge records to be selected at once in the list.
            parameters.MultiSelect = true;

            // Wraps the open-list process command as a root command so it can be added straight
            // into the collection.
            root.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parameters)));
        }

        /// <summary>
        /// Reports whether this module is loaded, by asking ClientModulesProcessor about the static
        /// Key. Other modules can branch on it.
        /// </summary>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Extends the base key list with every process this module answers in Prepare. Keys with a
        /// null entity match by name only. COMMAND_OPEN_FORM keys are paired with an entity name,
        /// so they match only for that entity type.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            // Every name that Prepare switches on appears in this block, including
            // EnterValueSevenVersion2, EnterAddonSevenVersion2 and CalcAllMovementsLpuModule,
            // which have no menu command above. A new Prepare case should get a key here as well.
            keys.Add(new ProcessKey("StructureBedEditProcess", null));
            keys.Add(new ProcessKey("EnterAddonSevenVersion2", null));
            keys.Add(new ProcessKey(PrintDocuments, null));
            keys.Add(new ProcessKey("EnterValueSevenVersion2", null));
            keys.Add(new ProcessKey("MovenmentsLpuControlForm", null));
            keys.Add(new ProcessKey("MovementsDivisionOperator", null));
            keys.Add(new ProcessKey("FindPatientMovenmentsProcess", null));
            keys.Add(new ProcessKey("SurgicalOperationInputProcess", null));
            keys.Add(new ProcessKey("MedicalCertificateInputProcess", null));
            keys.Add(new ProcessKey("InputAngioDiagnosticsHosp", null));
            keys.Add(new ProcessKey("CalcAllMovementsLpuModule", null));
            // COMMAND_OPEN_FORM is registered for each entity below. In Prepare, formCl stays null
            // for any entity that has no case in the inner switch, so no form process is added for
            // it.
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.AMBULANCE_EVENT._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.ABORT_OPERATION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.SURGICAL_OPERATION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PARTICIPATED_OPERATION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.AFTERREFFECT_OPERATION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.MOVEMENTS_DIVISION._Entity)); 
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.MOVEMENTS_CARD._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.MOVEMENTS_SEVEN._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.MOVEMENTS_LPU._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.DAY_IN_REANIMATION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.DAY_IN_REANIM_SYNDROME_COLLECTION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.MOVEMENT_RESULT._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.ADD_HOSPITAL_SERVICE._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.SERVICE_WAIVERS_INFORMATION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.ONKO_SERVICE._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.LEK_PR._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.TEMPERATURE_LIST_NEW._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.ACCOMPANYING_DISEASES._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.CONSCRIPT_RESULT._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.ANGIO_DIAGNOSTICS._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.MOVEMENT_RESULT_VMP_SERVICE_LINK._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.MOVEMENT._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.NEWBORN_DEVELOPMENT_HISTORY._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.APGAR_ASSESSMENT_OF_NEWBORN._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.DELIVERY_AND_POSTPARTUM_PERIOD._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.ROUTE_TO_DIAGNOSTICS._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.ADD_CLARIFY_QUESTIONS._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.TELEMED_DOC._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.BIRTH_CERTIFICATE_NEW._Entity));
            // The list is built on top of the base keys, so keys the base class registers are
            // kept.
            return keys;
        }
        #endregion

        #region [Обработка процесса]
        /// <summary>
        /// Handles processes claimed in GetProcessKeys, on the client. Each case clears
        /// SendOnServer. It then either shows a form directly, runs a child process itself, or adds
        /// a child process to the given process for the framework to run. Names without a case fall
        /// through and leave the process untouched.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            string name = process.Name;

            // Switches on the process name only. The entity paired with COMMAND_OPEN_FORM is
            // checked later, inside that case, through the business object's description name.
            switch (name)
            {
                case PrintDocuments:

                    // Shows the print form modelessly with Show and returns at once. Nothing from
                    // the form is attached to the process.
                    process.SendOnServer = false;

                    FormPrintDocument printDocumentForm = new FormPrintDocument();
                    printDocumentForm.Show();

                    break;
                
                case "EnterValueSevenVersion2":

                    process.SendOnServer = false;

                    // Creates a new MOVEMENTS_DIVISION instance and adds an open-form child
                    // process for it, so the framework shows an edit form for a fresh record.
                    MOVEMENTS_DIVISION mv = (MOVEMENTS_DIVISION)BaseObject.GetInstance(AKUZ.Entities.MOVEMENTS_DIVISION._Entity, true);
                    process.Add(OpenFormProcess.Create(mv, true));

                    break;
                case "StructureBedEditProcess":
                    process.SendOnServer = false;
                    // Bed-profile editing is allowed only when the administration module is
                    // loaded. Otherwise the user gets a blocking message box and nothing runs.
                    if (AdministrationClientModule.IsLoaded())
                    {
                        AMBULANCE_CARD l;
                        // Reopens the editor as long as each run returns an AMBULANCE_CARD, so the
                        // operator can edit card after card. A null result, or a result of another
                        // type (which the as-cast turns into null), ends the loop.
                        do
                        {
                            Process p = OpenFormProcess.Create(new PatientStructureBedEditorForm(Context) { SchemaComponent = this }, true);
                            // Run returns the results keyed by process, and the entry for p is the
                            // form's result.
                            l = p.Run()[p] as AMBULANCE_CARD;
                        }
                        while (l != null);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Данный функционал заблокирован для Вас, обратитесь к администратору системы.", "Внимание!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                    break;

                // Service procedure guarded by two Yes/No prompts. Answering No to either one
                // returns from Prepare before the CalcAllMovementsLpu process is created.
                case "CalcAllMovementsLpuModule":
                    process.SendOnServer = false;
                    if (System.Windows.Forms.MessageBox.Show("Служебная процедура!!!! если знаете для чего нажимайте Ок", "ВНИМАНИЕ", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                    if (System.Windows.Forms.MessageBox.Show("Вы точно хорошо подумали?", "ВНИМАНИЕ", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                    // A new process named CalcAllMovementsLpu is run synchronously here rather
                    // than added to the incoming process. Prepare waits until it finishes.
                    Process proc = new Process("CalcAllMovementsLpu");
                    proc.Run();
                    break;

                case "EnterAddonSevenVersion2":

                    process.SendOnServer = false;

                    // Same pattern as EnterValueSevenVersion2, but for a new MOVEMENTS_SEVEN
                    // record.
                    MOVEMENTS_SEVEN sev = (MOVEMENTS_SEVEN)BaseObject.GetInstance(AKUZ.Entities.MOVEMENTS_SEVEN._Entity, true);
                    process.Add(OpenFormProcess.Create(sev, true));

                    break;
                case "FindPatientMovenmentsProcess":
                    process.SendOnServer = false;
                    AMBULANCE_CARD x;
                    // Discharge search loop: the search form is reopened with this module's
                    // Context after each returned AMBULANCE_CARD and stops on a null or non-card
                    // result.
                    do
                    {
                        Process p = OpenFormProcess.Create(new FindPatientMovenmentsForm(Context) { SchemaComponent = this }, true);
                        x = p.Run()[p] as AMBULANCE_CARD;
                    }
                    while (x != null);
                    break;

                case "MovementsDivisionOperator":
                    process.SendOnServer = false;
                    MOVEMENTS_DIVISION p1;
                    do
                    {
                        // Division movement loop: unlike the other loops, it keeps going while the
                        // form returns a MOVEMENTS_DIVISION, and the form takes no context
                        // argument.
                        Process p = OpenFormProcess.Create(new MovementsDivisionOperatorForm() { SchemaComponent = this }, true);
                        p1 = p.Run()[p] as MOVEMENTS_DIVISION;
                    }
                    while (p1 != null);
                    break;

                case "SurgicalOperationInputProcess":
                    process.SendOnServer = false;
                    AMBULANCE_CARD surgeryCard;
                    do
                    {
                        // Both constructor arguments get this module's Context. The loop continues
                        // while the form returns an AMBULANCE_CARD.
                        Process p = OpenFormProcess.Create(new AddHospitalRecordsOperationForm(
                            Context,Context) { SchemaComponent = this }, true);
                        surgeryCard = p.Run()[p] as AMBULANCE_CARD;
                    }
                    while (surgeryCard != null);
                    break;

                case "MedicalCertificateInputProcess":
                    process.SendOnServer = false;
                    AMBULANCE_CARD certificateCard;
                    do
                    {
                        // Sick-leave certificate entry follows the same loop pattern, with Context
                        // passed twice, and stops when the form returns no AMBULANCE_CARD.
                        Process p = OpenFormProcess.Create(new AddHospitalMedicalCertificateForm(
                            Context, Context) { SchemaComponent = this }, true);
                        certificateCard = p.Run()[p] as AMBULANCE_CARD;
                    }
                    while (certificateCard != null);
                    break;

                case "MovenmentsLpuControlForm":
                    process.SendOnServer = false;

                    // The day-control wizard is not run here. It is added as a child process, with
                    // the extra arguments "RemoveCommandCollection", this module and null passed
                    // to OpenFormProcess.Create.
                    MovementControlWizardForm wizardForm = new MovementControlWizardForm();
                    wizardForm.SchemaComponent = this;
                    process.Add(OpenFormProcess.Create(wizardForm, true, "RemoveCommandCollection", this, null));

                    break;

                case "InputAngioDiagnosticsHosp":
                    process.SendOnServer = false;
                    AMBULANCE_CARD angioCard;
                    do
                    {
                        // Angio entry passes the literal "angio" for both arguments instead of
                        // Context, and repeats while an AMBULANCE_CARD comes back.
                        Process p = OpenFormProcess.Create(new EventXRayDiagnosticsInHospitalForm("angio","angio") { SchemaComponent = this },true);
                        angioCard = p.Run()[p] as AMBULANCE_CARD;
                    }
                    while (angioCard != null);
                    break;
                
                // Generic open-form request. The concrete form class is chosen from the business
                // object's entity name and, for some entities, from the "Context" parameter.
                case "COMMAND_OPEN_FORM":
                    process.SendOnServer = false;

                    IForm formCl = null;

                    #region[Открытя формы]
                    // The as-cast gives null when the parameter is missing or not a string.
                    // OpenMovementResultForm and the MOVEMENTS_DIVISION check both accept null.
                    var context = process.GetParameter("Context") as string;

                    // Hard cast: process.Object must be a BaseObject here, otherwise an
                    // InvalidCastException is thrown before any form is chosen.
                    BaseObject busObj = (BaseObject)process.Object;
                    switch (busObj.Description.Name)
                    {
                        case AKUZ.Entities.ADD_CLARIFY_QUESTIONS._Entity:
                            formCl = new AddClarifyQuestionsForm();
                            break;
                        case AKUZ.Entities.DELIVERY_AND_POSTPARTUM_PERIOD._Entity:
                            formCl = new DeliveryAndPostpartumPeriodForm();
                            break;
                        case AKUZ.Entities.NEWBORN_DEVELOPMENT_HISTORY._Entity:
                            formCl = new NewbornDevelopmentHistoryForm();
                            break;
                        case AKUZ.Entities.APGAR_ASSESSMENT_OF_NEWBORN._Entity:
                            formCl = new ApgarAssessmentOfNewbornForm();
                            break;
                        case AKUZ.Entities.AFTERREFFECT_OPERATION._Entity:
                            formCl = new AffterOperationEffectForm();
                            break;
                        case AKUZ.Entities.PARTICIPATED_OPERATION._Entity:
                            formCl = new ParticipatedOperationForm();
                            break;
                        case AKUZ.Entities.ABORT_OPERATION._Entity:
                            formCl = new AbortMovenmentForm();
                            break;
                        case AKUZ.Entities.ACCOMPANYING_DISEASES._Entity:
                            formCl = new AccompanyDiseasesForm();
                            break;
                        case AKUZ.Entities.MOVEMENTS_CARD._Entity:
                            formCl = new MovementsCardForm();
                            break;
                        case AKUZ.Entities.DAY_IN_REANIMATION._Entity:
                            formCl = new DayInReanimationForm();
                            break;
                        // Discharge results delegate the choice to OpenMovementResultForm, which
                        // can also return null. In that case nothing is opened.
                        case AKUZ.Entities.MOVEMENT_RESULT._Entity:
                            formCl = OpenMovementResultForm(context);
                            break;
                        case AKUZ.Entities.CONSCRIPT_RESULT._Entity:
                            formCl = new ConcriptHospitalEventResultForm();
                            break;
                        case AKUZ.Entities.MOVEMENTS_DIVISION._Entity:
                            {
                                // Division movement records get a form only in the "SuperOperator"
                                // or "ReadOnly" contexts. Any other context, including null,
                                // leaves formCl null.
                                if (context == "SuperOperator" || context == "ReadOnly")
                                {
                                    formCl = new MovementsDivisionFormNew();
                                }
                            }
                            break;
                        // MOVEMENTS_LPU records open the same wizard that the
                        // MovenmentsLpuControlForm menu command uses.
                        case AKUZ.Entities.MOVEMENTS_LPU._Entity: //форма открытие смены ТФ
                            formCl = new MovementControlWizardForm();
                            break;
                        case AKUZ.Entities.TEMPERATURE_LIST_NEW._Entity: // Температурный лист
                            formCl = new TemperatureListForm();
                            break;
                        case AKUZ.Entities.SERVICE_WAIVERS_INFORMATION._Entity://Информированные добровольные согласия и отказы
                            formCl = new ServiceWaiversInformationForm();
                            break;
                        case AKUZ.Entities.ONKO_SERVICE._Entity: //Обследования онкобольных
                            formCl = new OnkoServiceForm();
                            break;
                        case AKUZ.Entities.LEK_PR._Entity: //Медикаментозные назначения
                            formCl = new LekPrForm();
                            break;
                        case AKUZ.Entities.MOVEMENT_RESULT_VMP_SERVICE_LINK._Entity: // ТФ Движение больного - результат движения больного - какие услуги по ВМП
                            formCl = new MovementResultVmpServiceLinkForm();
                            // For a new VMP service link, DateVmp is set to the locally configured
                            // current date-time before the form is bound, so the form starts with
                            // a filled date. Existing records keep their stored date.
                            if (busObj.IsNew)
                                (busObj as AKUZ.Entities.MOVEMENT_RESULT_VMP_SERVICE_LINK).DateVmp.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
                            break;
                        case AKUZ.Entities.TELEMED_DOC._Entity://Документы телемедицинских консультаций
                            formCl = new TelemedDocForm();
                            break;
                    }
                    // Only a chosen form is bound. Its Data is the business object and its
                    // SchemaComponent is this module. It is then added as a new COMMAND_OPEN_FORM
                    // child process that carries the form.
                    if (formCl != null)
                    {
                        formCl.Data = busObj;
                        formCl.SchemaComponent = this;
                        process.Add(new Process("COMMAND_OPEN_FORM", formCl));

                    }

                    #endregion
                    break;
            }
        }

        #endregion

        #region [Обработка процесса]
        /// <summary>
        /// Lists the processes this module observes without owning them. For these, the framework
        /// calls Notify instead of Prepare. All added keys are COMMAND_OPEN_FORM paired with an
        /// entity.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();

            // MOVEMENTS_SEVEN, MOVEMENT, ROUTE_TO_DIAGNOSTICS, ROUTE_TO_DOCTOR_INSPECTION,
            // ADD_HOSPITAL_SERVICE, SURGICAL_OPERATION and ANGIO_DIAGNOSTICS are also in
            // GetProcessKeys. Prepare's inner switch has no case for any of them, so their forms
            // are built in Notify.
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.MOVEMENTS_SEVEN._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.MOVEMENT._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.ROUTE_TO_DIAGNOSTICS._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.AMBULANCE_CARD._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.ADD_HOSPITAL_SERVICE._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.SURGICAL_OPERATION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.ANGIO_DIAGNOSTICS._Entity));

            return keys;
        }

        /// <summary>
        /// Reacts only after a COMMAND_OPEN_FORM process has run. An if/else-if chain picks one
        /// form from the object's runtime type and the "Context" parameter. The first matching
        /// branch wins, and at most one form is added.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // Any stage other than After, or any other process name, is ignored.
            if (stage != NotifyStage.After ||
                process.Name != "COMMAND_OPEN_FORM")
            {
                return;
            }

            // As in Prepare, a missing or non-string parameter gives null. A null context never
            // equals Context, so every branch that requires Context is skipped.
            string context = process.GetParameter("Context") as string;

            // Non-BaseObject payloads, including null, are ignored before SendOnServer is touched.
            if (!(process.Object is BaseObject))
            {
                return;
            }

            // SendOnServer is cleared for every COMMAND_OPEN_FORM that reaches here with a
            // BaseObject, even when no branch below picks a form.
            process.SendOnServer = false;

            IForm form = null;

            BaseObject busObj = (BaseObject)process.Object;
            // The branches are checked in order. The MOVEMENT, AMBULANCE_CARD, route,
            // ADD_HOSPITAL_SERVICE, SURGICAL_OPERATION and ANGIO_DIAGNOSTICS branches require this
            // module's Context. The MOVEMENTS_SEVEN and CHILD_REGISTRATION branches instead
            // exclude one specific context.
            if (context == Context &&
                busObj is MOVEMENT)
            {
                FindPatientMovenmentsForm fpf = new FindPatientMovenmentsForm(Context);
                form = fpf;
            }
            else if (context == Context &&
                busObj is AMBULANCE_CARD)
            {
                // A new card is completed before its form opens. Existing cards are shown as they
                // are.
                if (busObj.IsNew)
                {
                    AMBULANCE_CARD dam = (AMBULANCE_CARD)busObj;
                    // A number is generated only when none is set. It uses the LPU's name pattern
                    // and display format, with the current local date-time and the card LPU's code
                    // as arguments, and "AKUZ.AMBULANCE_CARD" names the sequence. The card must
                    // already have a CardLpu, because its Code is read here.
                    if (dam.Number.IsNull)
                    {
                        string pattern = LocalConfiguration.LpuSettings.CardNumberNameFormat.Value;
                        string displayFormat = LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value;
                        dam.Number.Value = GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD", pattern, displayFormat,
                            new object[] { LocalConfiguration.GetDateTime(), dam.CardLpu.Code.Value });
                    }
                    // A card without a patient gets a new PATIENT created in the card's own
                    // apartment. The card is then added to that patient's AmbulanceCards, so both
                    // sides of the link point at each other.
                    if (dam.Patient == null)
                    {
                        dam.Patient = (PATIENT)dam.Apartment.GetInstance(PATIENT._Entity, true);
                        dam.Patient.AmbulanceCards.Add(dam);
                    }
                }
                AmbulanceCardForm ambulanceCardForm = new AmbulanceCardForm();
                form = ambulanceCardForm;
            }
            else if (context == Context &&
                busObj is ROUTE_TO_DOCTOR_INSPECTION)
            {
                // Формирование формы "Направление к врачу-специалисту"
                RouteToDoctorInspectionForm formDocInspection = new RouteToDoctorInspectionForm();
                // CommonSelectorUsage is switched on by any non-empty string parameter. A missing
                // or empty parameter leaves the form's default. The value must be a string or null
                // for the cast to succeed.
                if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                {
                    formDocInspection.CommonSelectorUsage = true;
                }
                
                form = formDocInspection;
            }
            else if (context == Context &&
                busObj is ROUTE_TO_DIAGNOSTICS)
            {
                // Формирование формы "Направление на диагностические исследования"
                RouteToDiagnosticsForm formDocInspection = new RouteToDiagnosticsForm();
                // DisableSave is copied as a nullable bool, so a missing parameter passes null to
                // the form.
                formDocInspection.DisableSave = (bool?)process.GetParameterValue("DisableSave");
                if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                {
                    formDocInspection.CommonSelectorUsage = true;
                }
                
                form = formDocInspection;
            }
            else if (busObj is MOVEMENTS_SEVEN &&
                context != "BedsOnRepair")
            {
                // The profiles collection is the only fetch attribute requested before the seven
                // form opens. Fetch(false) loads it into this instance. Context "BedsOnRepair"
                // skips this branch.
                MOVEMENTS_SEVEN seven = (MOVEMENTS_SEVEN)busObj;
                PathsCollection sevenFetchPath = new PathsCollection();
                sevenFetchPath.Add(MOVEMENTS_SEVEN.sicMovementsSevenProfiles);
                seven.FetchAttributes = sevenFetchPath;
                seven.Fetch(false);
                form = new MovementsSevenNewForm();
            }
            else if (busObj is CHILD_REGISTRATION &&
                context != "EditAdmissionContext")
            {
                // Child registrations get this form only when the hospital ARMS module is not
                // loaded and the context is not "EditAdmissionContext". Otherwise form stays null
                // and nothing opens from here.
                if (!HospitalARMSClientModule.IsLoaded())
                {
                    form = new ChildRegistrationForm();
                }
            }
            else if (context == Context &&
                busObj is ADD_HOSPITAL_SERVICE)
            {
                // Additional hospital services get a form with no further setup.
                form = new AdditionalHospitalServicesForm();
            }
            else if (context == Context &&
                busObj is SURGICAL_OPERATION)
            {
                // The post, the division card and the date are read from the process data. The
                // as-casts yield null for missing or wrong-typed values.
                POST post = process.GetDataValue("CurrentPost") as POST;
                MOVEMENTS_DIVISION_CARD card = process.GetDataValue("CurrentCard") as MOVEMENTS_DIVISION_CARD;
                DateTime? currentDate = process.GetDataValue("CurrentDate") as DateTime?;
                // The constructors that take arguments are used only when all three values are
                // present. If any one is missing, the parameterless form is used instead.
                if (post != null && card != null && currentDate.HasValue)
                {
                    //форма операции

                    if (DoctorClientModule.HideOldDesignControls)
                    {
                        // DoctorClientModule.HideOldDesignControls chooses between the new and the
                        // old surgical operation form in both branches.
                        form = new SurgicalOperationFormNew(card, post, currentDate.Value);
                    }
                    else
                    {
                        form = new SurgicalOperationForm(card, post, currentDate.Value);
                    }
                }
                else
                {
                    if (DoctorClientModule.HideOldDesignControls)
                    {
                        form = new SurgicalOperationFormNew();
                    }
                    else
                    {
                        form = new SurgicalOperationForm();
                    }
                }
            }
            else if (context == Context && busObj is ANGIO_DIAGNOSTICS)
            {
                // The research, its research type and that type's entity name are added to the
                // fetch attributes and loaded, so the type check below reads fetched data.
                ANGIO_DIAGNOSTICS service = (ANGIO_DIAGNOSTICS)busObj;
                service
                    .FetchAttributes.Add(new Path(AKUZ.Entities.DIAGNOSTICS_RESULTS.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.sipResearchType, VCLib.Entities.ENTITIES.siaEntName));
                service.Fetch(false);

                // The service is cast to DIAGNOSTICS_RESULTS to reach Research. If the research
                // type's FullName is the ANGIO_DIAGNOSTICS entity name, the diagnostics-result
                // form is used. A missing research or type falls through to the X-ray form.
                if (((AKUZ.Entities.DIAGNOSTICS_RESULTS)service).Research != null
                    && ((AKUZ.Entities.DIAGNOSTICS_RESULTS)service).Research.ResearchType != null
                    && ((AKUZ.Entities.DIAGNOSTICS_RESULTS)service).Research.ResearchType.FullName == AKUZ.Entities.ANGIO_DIAGNOSTICS._Entity)
                {
                    // New services take their entry from the "entry" parameter. Saved ones take it
                    // from DiagnosticsClientModule.GetEntry, which replaces any passed value.
                    ENTRY_AMBULANCE targetEntry = process.GetParameterValue("entry") as ENTRY_AMBULANCE;
                    if (!service.IsNew)
                    {
                        targetEntry = DiagnosticsClientModule.GetEntry(service);
                    }
                    // DiagnosticsResultForm receives the chosen entry, which may be null if the
                    // parameter was missing or not an ENTRY_AMBULANCE.
                    form = new DiagnosticsResultForm(targetEntry);
                }
                else
                {
                    //форма рентген-исследований
                    form = new XRayDiagnosticsForm(
                        process.GetDataValue("services") as List<RESEARCH>);
                }

            }

            // The chosen form is bound to the object and to this module. Unlike Prepare, it is
            // added through OpenFormProcess.Create with the second argument true.
            if (form != null)
            {
                form.Data = busObj;
                form.SchemaComponent = this;
                process.Add(OpenFormProcess.Create(form, true));
            }
        }
        #endregion

        #region [Вспомогательные методы]
        /// <summary>
        /// Copies the child's registration data and the mother's data into a newborn development
        /// history record. First it fetches every needed attribute in one Fetch(false), then it
        /// copies the values. Preconditions: ndh must be an AMBULANCE_CARD_RECORD whose Movement is
        /// a CHILD_REGISTRATION. The mother's movement, its emergency event, the ambulance card and
        /// the patient must all exist, because they are dereferenced without checks.
        /// </summary>
        public static void FillingNewbornDevelopmentHistory(NEWBORN_DEVELOPMENT_HISTORY ndh)
        {
            // _ndh is the same object as ndh, so FetchAttributes set through it applies to the
            // ndh.Fetch call below.
            NEWBORN_DEVELOPMENT_HISTORY _ndh = ndh;
            // Every path starts at the record's Movement, seen as CHILD_REGISTRATION through
            // StepAs. The first group reaches the child's own attributes: measurements, birth date
            // and time, chamber, bed, sex, number, birth state and full-term state.
            PathsCollection fetchPath = new PathsCollection();
            fetchPath.Add(new Path(
                            AMBULANCE_CARD_RECORD.sipMovement,
                            new StepAs(CHILD_REGISTRATION._Entity),
                            CHILD_REGISTRATION.siaWeight));
            fetchPath.Add(new Path(
                           AMBULANCE_CARD_RECORD.sipMovement,
                           new StepAs(CHILD_REGISTRATION._Entity),
                           CHILD_REGISTRATION.siaHeight));
            fetchPath.Add(new Path(
                           AMBULANCE_CARD_RECORD.sipMovement,
                           new StepAs(CHILD_REGISTRATION._Entity),
                           CHILD_REGISTRATION.siaHeaCircumference));
            fetchPath.Add(new Path(
                           AMBULANCE_CARD_RECORD.sipMovement,
                           new StepAs(CHILD_REGISTRATION._Entity),
                           CHILD_REGISTRATION.siaChestCircumference));
            fetchPath.Add(new Path(
                           AMBULANCE_CARD_RECORD.sipMovement,
                           new StepAs(CHILD_REGISTRATION._Entity),
                           CHILD_REGISTRATION.siaDataBurn));
            fetchPath.Add(new Path(
                           AMBULANCE_CARD_RECORD.sipMovement,
                           new StepAs(CHILD_REGISTRATION._Entity),
                           CHILD_REGISTRATION.siaTimeBurn));
            fetchPath.Add(new Path(
                           AMBULANCE_CARD_RECORD.sipMovement,
                           new StepAs(CHILD_REGISTRATION._Entity),
                           MOVEMENT.siaChamber));
            fetchPath.Add(new Path(
                           AMBULANCE_CARD_RECORD.sipMovement,
                           new StepAs(CHILD_REGISTRATION._Entity),
                           MOVEMENT.siaBed));
            fetchPath.Add(new Path(
                           AMBULANCE_CARD_RECORD.sipMovement,
                           new StepAs(CHILD_REGISTRATION._Entity),
                           CHILD_REGISTRATION.sipSex));
            fetchPath.Add(new Path(
                           AMBULANCE_CARD_RECORD.sipMovement,
                           new StepAs(CHILD_REGISTRATION._Entity),
                           CHILD_REGISTRATION.sichChildNumber));
            fetchPath.Add(new Path(
                           AMBULANCE_CARD_RECORD.sipMovement,
                           new StepAs(CHILD_REGISTRATION._Entity),
                           CHILD_REGISTRATION.sichBurnState));
            fetchPath.Add(new Path(
                           AMBULANCE_CARD_RECORD.sipMovement,
                           new StepAs(CHILD_REGISTRATION._Entity),
                           CHILD_REGISTRATION.sichFullTermState));
            // From here the paths go through MedicalcardRegistration, which is the mother's
            // movement, to her bed, chamber and emergency-event attributes.
            fetchPath.Add(new Path(
                           AMBULANCE_CARD_RECORD.sipMovement,
                           new StepAs(CHILD_REGISTRATION._Entity),
                           CHILD_REGISTRATION.sipMedicalcardRegistration,
                           MOVEMENT.siaBed));
            fetchPath.Add(new Path(
                           AMBULANCE_CARD_RECORD.sipMovement,
                           new StepAs(CHILD_REGISTRATION._Entity),
                           CHILD_REGISTRATION.sipMedicalcardRegistration,
                           MOVEMENT.siaChamber));
            fetchPath.Add(new Path(
                           AMBULANCE_CARD_RECORD.sipMovement,
                           new StepAs(CHILD_REGISTRATION._Entity),
                           CHILD_REGISTRATION.sipMedicalcardRegistration,
                           MOVEMENT.sipEmergencyEvent,
                           EVENT_BASE.sichEducation));
            fetchPath.Add(new Path(
                           AMBULANCE_CARD_RECORD.sipMovement,
                           new StepAs(CHILD_REGISTRATION._Entity),
                           CHILD_REGISTRATION.sipMedicalcardRegistration,
                           MOVEMENT.sipEmergencyEvent,
                           EVENT_BASE.sichMaritalstatus));
            // These paths reach the mother as a patient, through the emergency event's ambulance
            // card. They load her names, birthday, blood group, rhesus factor and legal address.
            fetchPath.Add(new Path(
                           AMBULANCE_CARD_RECORD.sipMovement,
                           new StepAs(CHILD_REGISTRATION._Entity),
                           CHILD_REGISTRATION.sipMedicalcardRegistration,
                           MOVEMENT.sipEmergencyEvent,
                           EVENT_BASE.sipAmbulanceCard,
                           AMBULANCE_CARD.sipPatient,
                           PATIENT.siaLastName));
            fetchPath.Add(new Path(
                           AMBULANCE_CARD_RECORD.sipMovement,
                           new StepAs(CHILD_REGISTRATION._Entity),
                           CHILD_REGISTRATION.sipMedicalcardRegistration,
                           MOVEMENT.sipEmergencyEvent,
                           EVENT_BASE.sipAmbulanceCard,
                           AMBULANCE_CARD.sipPatient,
                           PATIENT.siaFirstName));
            fetchPath.Add(new Path(
                           AMBULANCE_CARD_RECORD.sipMovement,
                           new StepAs(CHILD_REGISTRATION._Entity),
                           CHILD_REGISTRATION.sipMedicalcardRegistration,
                           MOVEMENT.sipEmergencyEvent,
                           EVENT_BASE.sipAmbulanceCard,
                           AMBULANCE_CARD.sipPatient,
                           PATIENT.siaFatherName));
            fetchPath.Add(new Path(
                           AMBULANCE_CARD_RECORD.sipMovement,
                           new StepAs(CHILD_REGISTRATION._Entity),
                           CHILD_REGISTRATION.sipMedicalcardRegistration,
                           MOVEMENT.sipEmergencyEvent,
                           EVENT_BASE.sipAmbulanceCard,
                           AMBULANCE_CARD.sipPatient,
                           PATIENT.siaBirthday));
            fetchPath.Add(new Path(
                           AMBULANCE_CARD_RECORD.sipMovement,
                           new StepAs(CHILD_REGISTRATION._Entity),
                           CHILD_REGISTRATION.sipMedicalcardRegistration,
                           MOVEMENT.sipEmergencyEvent,
                           EVENT_BASE.sipAmbulanceCard,
                           AMBULANCE_CARD.sipPatient,
                           PATIENT.sipBloodGroup));
            fetchPath.Add(new Path(
                           AMBULANCE_CARD_RECORD.sipMovement,
                           new StepAs(CHILD_REGISTRATION._Entity),
                           CHILD_REGISTRATION.sipMedicalcardRegistration,
                           MOVEMENT.sipEmergencyEvent,
                           EVENT_BASE.sipAmbulanceCard,
                           AMBULANCE_CARD.sipPatient,
                           PATIENT.sipRhesus_factor));
            fetchPath.Add(new Path(
                          AMBULANCE_CARD_RECORD.sipMovement,
                          new StepAs(CHILD_REGISTRATION._Entity),
                          CHILD_REGISTRATION.sipMedicalcardRegistration,
                          MOVEMENT.sipEmergencyEvent,
                          EVENT_BASE.sipAmbulanceCard,
                          AMBULANCE_CARD.sipPatient,
                          PATIENT.sipAddressLegal,
                          PATIENT_ADDRESS.siaAddress));
            // Hospitalisation preparation data gives the blood group, rhesus factor and
            // nationality. These are preferred over the patient's own values when filling the
            // record.
            fetchPath.Add(new Path(
                          AMBULANCE_CARD_RECORD.sipMovement,
                          new StepAs(CHILD_REGISTRATION._Entity),
                          CHILD_REGISTRATION.sipMedicalcardRegistration,
                          MOVEMENT.sipEmergencyEvent,
                          EMERGENCY_EVENT.silPrepareDataHospitalisation,
                          PREPARE_DATA_HOSPITALISATION.sipBloodGroup));
            fetchPath.Add(new Path(
                          AMBULANCE_CARD_RECORD.sipMovement,
                          new StepAs(CHILD_REGISTRATION._Entity),
                          CHILD_REGISTRATION.sipMedicalcardRegistration,
                          MOVEMENT.sipEmergencyEvent,
                          EMERGENCY_EVENT.silPrepareDataHospitalisation,
                          PREPARE_DATA_HOSPITALISATION.sipBloodGroup));
            fetchPath.Add(new Path(
                          AMBULANCE_CARD_RECORD.sipMovement,
                          new StepAs(CHILD_REGISTRATION._Entity),
                          CHILD_REGISTRATION.sipMedicalcardRegistration,
                          MOVEMENT.sipEmergencyEvent,
                          EMERGENCY_EVENT.silPrepareDataHospitalisation,
                          PREPARE_DATA_HOSPITALISATION.sipRhesus_factor));
            fetchPath.Add(new Path(
                          AMBULANCE_CARD_RECORD.sipMovement,
                          new StepAs(CHILD_REGISTRATION._Entity),
                          CHILD_REGISTRATION.sipMedicalcardRegistration,
                          MOVEMENT.sipEmergencyEvent,
                          EMERGENCY_EVENT.silPrepareDataHospitalisation,
                          PREPARE_DATA_HOSPITALISATION.siaNationality));
            // Obstetric service attributes: exchange card, the LPU where the pregnancy was
            // observed, year, pregnancy number and birth number.
            fetchPath.Add(new Path(
                          AMBULANCE_CARD_RECORD.sipMovement,
                          new StepAs(CHILD_REGISTRATION._Entity),
                          CHILD_REGISTRATION.sipMedicalcardRegistration,
                          MOVEMENT.sipEmergencyEvent,
                          EMERGENCY_EVENT.silObstetricsServices,
                          OBSTETRICS_SERVICES.siaObmennayKarta));
            fetchPath.Add(new Path(
                          AMBULANCE_CARD_RECORD.sipMovement,
                          new StepAs(CHILD_REGISTRATION._Entity),
                          CHILD_REGISTRATION.sipMedicalcardRegistration,
                          MOVEMENT.sipEmergencyEvent,
                          EMERGENCY_EVENT.silObstetricsServices,
                          OBSTETRICS_SERVICES.sipPregnantLpu));
            fetchPath.Add(new Path(
                          AMBULANCE_CARD_RECORD.sipMovement,
                          new StepAs(CHILD_REGISTRATION._Entity),
                          CHILD_REGISTRATION.sipMedicalcardRegistration,
                          MOVEMENT.sipEmergencyEvent,
                          EMERGENCY_EVENT.silObstetricsServices,
                          OBSTETRICS_SERVICES.siaYear));
            fetchPath.Add(new Path(
                          AMBULANCE_CARD_RECORD.sipMovement,
                          new StepAs(CHILD_REGISTRATION._Entity),
                          CHILD_REGISTRATION.sipMedicalcardRegistration,
                          MOVEMENT.sipEmergencyEvent,
                          EMERGENCY_EVENT.silObstetricsServices,
                          OBSTETRICS_SERVICES.siaPregnancyOrdinalNumber));
            fetchPath.Add(new Path(
                          AMBULANCE_CARD_RECORD.sipMovement,
                          new StepAs(CHILD_REGISTRATION._Entity),
                          CHILD_REGISTRATION.sipMedicalcardRegistration,
                          MOVEMENT.sipEmergencyEvent,
                          EMERGENCY_EVENT.silObstetricsServices,
                          OBSTETRICS_SERVICES.siaRodNumber));
            // The mother's hospital records are viewed as DELIVERY_AND_POSTPARTUM_PERIOD to load
            // the labour stage and amniotic data copied at the end.
            fetchPath.Add(new Path(
                          AMBULANCE_CARD_RECORD.sipMovement,
                          new StepAs(CHILD_REGISTRATION._Entity),
                          CHILD_REGISTRATION.sipMedicalcardRegistration,
                          MOVEMENT.sicHospitalRecords,
                          new StepAs(DELIVERY_AND_POSTPARTUM_PERIOD._Entity),
                          DELIVERY_AND_POSTPARTUM_PERIOD.siaFirstStage));
            fetchPath.Add(new Path(
                        AMBULANCE_CARD_RECORD.sipMovement,
                        new StepAs(CHILD_REGISTRATION._Entity),
                        CHILD_REGISTRATION.sipMedicalcardRegistration,
                        MOVEMENT.sicHospitalRecords,
                        new StepAs(DELIVERY_AND_POSTPARTUM_PERIOD._Entity),
                        DELIVERY_AND_POSTPARTUM_PERIOD.siaSecondStage));
            fetchPath.Add(new Path(
                        AMBULANCE_CARD_RECORD.sipMovement,
                        new StepAs(CHILD_REGISTRATION._Entity),
                        CHILD_REGISTRATION.sipMedicalcardRegistration,
                        MOVEMENT.sicHospitalRecords,
                        new StepAs(DELIVERY_AND_POSTPARTUM_PERIOD._Entity),
                        DELIVERY_AND_POSTPARTUM_PERIOD.siaChildbirthCourseFeatures));
            fetchPath.Add(new Path(
                        AMBULANCE_CARD_RECORD.sipMovement,
                        new StepAs(CHILD_REGISTRATION._Entity),
                        CHILD_REGISTRATION.sipMedicalcardRegistration,
                        MOVEMENT.sicHospitalRecords,
                        new StepAs(DELIVERY_AND_POSTPARTUM_PERIOD._Entity),
                        DELIVERY_AND_POSTPARTUM_PERIOD.siaAnhydrousInterval));
            fetchPath.Add(new Path(
                        AMBULANCE_CARD_RECORD.sipMovement,
                        new StepAs(CHILD_REGISTRATION._Entity),
                        CHILD_REGISTRATION.sipMedicalcardRegistration,
                        MOVEMENT.sicHospitalRecords,
                        new StepAs(DELIVERY_AND_POSTPARTUM_PERIOD._Entity),
                        DELIVERY_AND_POSTPARTUM_PERIOD.siaAmnioticFluidCharacterization));
            _ndh.FetchAttributes = fetchPath;
            // One fetch loads the whole path set into the object graph. The reads below rely on it
            // rather than loading each step separately.
            ndh.Fetch(false);

            // Cast chain: the record is viewed as AMBULANCE_CARD_RECORD to reach Movement, which
            // must be a CHILD_REGISTRATION, otherwise an InvalidCastException is thrown.
            CHILD_REGISTRATION cr = (CHILD_REGISTRATION)((AMBULANCE_CARD_RECORD)ndh).Movement;
            // Weight, birth date and time, sex, full-term state, child number and the mother's
            // names and birthday are copied unconditionally. The other fields are copied only when
            // the source is set, so values already in ndh survive empty sources.
            ndh.Weight.Value = cr.Weight.Value;
            if(!cr.Height.IsNull)
                ndh.Height.Value = cr.Height.Value;
            if (!cr.HeaCircumference.IsNull)
                ndh.HeaCircumference.Value = cr.HeaCircumference.Value;
            if (!cr.ChestCircumference.IsNull)
                ndh.ChestCircumference.Value = cr.ChestCircumference.Value;
            ndh.DateBurn.Value = cr.DataBurn.Value;
            ndh.TimeBurn.Value = cr.TimeBurn.Value;
            if (!cr.Chamber.IsNull)
                ndh.Chamber.Value = cr.Chamber.Value;
            if (!cr.Bed.IsNull)
                ndh.Bed.Value = cr.Bed.Value;
            ndh.Sex = cr.Sex;
            if (!cr.BurnState.IsNull)
                ndh.BurnState.Value = cr.BurnState.Value;
            ndh.FullTermState.Value = cr.FullTermState.Value;

            // MedicalcardRegistration is the movement from which all of the mother's data below is
            // read.
            var movement = cr.MedicalcardRegistration;
            if (!movement.Bed.IsNull)
                ndh.MotherBed.Value = movement.Bed.Value;
            if (!movement.Chamber.IsNull)
                ndh.MotherChamber.Value = movement.Chamber.Value;

            if (!movement.EmergencyEvent.Education.IsNull)
                ndh.Education.Value = movement.EmergencyEvent.Education.Value;
            if (!movement.EmergencyEvent.Maritalstatus.IsNull)
                ndh.Maritalstatus.Value = movement.EmergencyEvent.Maritalstatus.Value;

            ndh.MotherBirthdate.Value =
                movement.EmergencyEvent.AmbulanceCard.Patient.Birthday.Value;
            ndh.MotherLastName.Value =
                movement.EmergencyEvent.AmbulanceCard.Patient.LastName.Value;
            ndh.MotherFirstName.Value =
                movement.EmergencyEvent.AmbulanceCard.Patient.FirstName.Value;
            ndh.MotherFatherName.Value =
                movement.EmergencyEvent.AmbulanceCard.Patient.FatherName.Value;
            ndh.ChildNumber.Value = cr.ChildNumber.Value;

            // The address is read through GetAttribute with the fetched address path. It is
            // applied only when both the legal address and its text are present.
            if (movement.EmergencyEvent.AmbulanceCard.Patient.AddressLegal != null)
			{
				string address =
					(string) movement.EmergencyEvent.AmbulanceCard.Patient.AddressLegal.GetAttribute(
						new Path(PATIENT_ADDRESS.siaAddress));
				if (address != null)
				{
					ndh.Address.Value = 
						address;
				}
			}
            // Preparation data is optional. When it is present, each of its three values is copied
            // only if set.
            if (movement.EmergencyEvent.PrepareDataHospitalisation != null)
            {
                if (movement.EmergencyEvent.PrepareDataHospitalisation.BloodGroup != null)
                    ndh.MotherBloodGroup = movement.EmergencyEvent.PrepareDataHospitalisation.BloodGroup;
                if (movement.EmergencyEvent.PrepareDataHospitalisation.Rhesus_factor != null)
                    ndh.MotherRhesus_factor = movement.EmergencyEvent.PrepareDataHospitalisation.Rhesus_factor;
                if (!movement.EmergencyEvent.PrepareDataHospitalisation.Nationality.IsNull)
                    ndh.Nationality.Value = movement.EmergencyEvent.PrepareDataHospitalisation.Nationality.Value;
            }
            // The patient's blood group and rhesus factor are fallbacks. They are used only when
            // ndh still has no value after the preparation data step. For example, if the
            // preparation data has no blood group but the patient has one, the patient's value is
            // used.
            if (ndh.MotherBloodGroup == null 
                && movement.EmergencyEvent.AmbulanceCard.Patient.BloodGroup != null)
                ndh.MotherBloodGroup = movement.EmergencyEvent.AmbulanceCard.Patient.BloodGroup;
            if (ndh.MotherRhesus_factor == null
                && movement.EmergencyEvent.AmbulanceCard.Patient.Rhesus_factor != null)
                ndh.MotherRhesus_factor = movement.EmergencyEvent.AmbulanceCard.Patient.Rhesus_factor;

            // Obstetric data is optional. The exchange-card number maps to PregnancyCardNumber,
            // PregnantLpu to WomenConsultation, and RodNumber to ChildbirthNumber.
            if (movement.EmergencyEvent.ObstetricsServices != null)
            {
                if (!movement.EmergencyEvent.ObstetricsServices.ObmennayKarta.IsNull)
                    ndh.PregnancyCardNumber.Value = movement.EmergencyEvent.ObstetricsServices.ObmennayKarta.Value;
                if (!movement.EmergencyEvent.ObstetricsServices.Year.IsNull)
                    ndh.Year.Value = movement.EmergencyEvent.ObstetricsServices.Year.Value;
                if (movement.EmergencyEvent.ObstetricsServices.PregnantLpu != null)
                    ndh.WomenConsultation = movement.EmergencyEvent.ObstetricsServices.PregnantLpu;
                if (!movement.EmergencyEvent.ObstetricsServices.PregnancyOrdinalNumber.IsNull)
                    ndh.PregnancyNumber.Value = 
                        movement.EmergencyEvent.ObstetricsServices.PregnancyOrdinalNumber.Value;
                if (!movement.EmergencyEvent.ObstetricsServices.RodNumber.IsNull)
                    ndh.ChildbirthNumber.Value = movement.EmergencyEvent.ObstetricsServices.RodNumber.Value;
            }

            DELIVERY_AND_POSTPARTUM_PERIOD dpp = null;
            // Only the first delivery record found in the mother's hospital records is used. Any
            // later ones are ignored, and with none the delivery fields are left untouched.
            foreach (HOSPITAL_RECORD hr in movement.HospitalRecords)
            {
                if (hr is DELIVERY_AND_POSTPARTUM_PERIOD)
                {
                    dpp = (DELIVERY_AND_POSTPARTUM_PERIOD)hr;
                    break;
                }
            }
            // Each delivery attribute is copied only when it is set.
            if (dpp != null)
            {
                if (!dpp.FirstStage.IsNull)
                    ndh.FirstStage.Value = dpp.FirstStage.Value;
                if (!dpp.SecondStage.IsNull)
                    ndh.SecondStage.Value = dpp.SecondStage.Value;
                if (!dpp.ChildbirthCourseFeatures.IsNull)
                    ndh.ChildbirthCourseFeatures.Value = dpp.ChildbirthCourseFeatures.Value;
                if (!dpp.AnhydrousInterval.IsNull)
                    ndh.AnhydrousInterval.Value = dpp.AnhydrousInterval.Value;
                if (!dpp.AmnioticFluidCharacterization.IsNull)
                    ndh.AmnioticFluidCharacterization.Value = dpp.AmnioticFluidCharacterization.Value;
            }
        }

        /// <summary>
        /// Chooses the discharge-result form from a context string, checking in order. Prefixes
        /// KSLP, LS82, LS116 and LS92 come first. Contexts that are null, empty or lack
        /// "fasthospital" go next, then the exact value "fasthospital". For example, "LS116x" gives
        /// the LS116 form, and "myfasthospital" matches nothing and returns null.
        /// </summary>
        public static IForm OpenMovementResultForm(string context)
        {
            IForm formCl = null;
                                // The prefix checks are case-sensitive StartsWith calls, guarded
                                // against null.
                                if (context != null &&context.StartsWith("KSLP"))
                                {
                                    formCl = new MovementResultKslpForm();
                                }
                                else if (context != null &&context.StartsWith("LS82"))
                                {
                                    formCl = new MovementResultLs82Form();
                                }
                                else if (context != null && context.StartsWith("LS116"))
                                {
                                    formCl = new MovementResultLs116Form();
                                }
                                else if (context != null && context.StartsWith("LS92"))
                                {
                                    formCl = new MovementResultLs92Form();
                                }
            else if (string.IsNullOrEmpty(context) || !context.Contains("fasthospital"))
            {
                // In the general branch, "AdditionalSigns" and "Council" pick their own forms, and
                // every other value, including null, gets a standard result form.
                if (context == "AdditionalSigns")
                {
                    formCl = new AdditionalSignsForm();
                }
                else if (context == "Council")
                {
                    formCl = new OutcomeCounsilsForm();
                }
                else
                {
                    // Version 2 of the result form is used only when the hospital ARMS module is
                    // loaded and its UseMovementResultFormV2 setting is on.
                    if (HospitalARMSClientModule.IsLoaded() && HospitalARMSClientModule.UseMovementResultFormV2)
                    {
                        formCl = new MovementResultFormV2();
                    }
                    else
                    {
                        formCl = new MovementResultForm();
                    }
                    
                    // Context is passed to the standard form only for "AmbulanceServicesContext";
                    // other contexts leave the form's Context unset.
                    if (context == "AmbulanceServicesContext")
                    {
                        formCl.Context = context;
                    }
                }
            }
            else if (context == "fasthospital")
            {
                // Only the exact string "fasthospital" reaches this form. Other strings containing
                // it skip both branches and leave formCl null.
                formCl = new FastMovementResultForm();
            }
            // Callers must handle a null result. In Prepare, null means no form process is added.
            return formCl;
        }
        #endregion
    }
}
