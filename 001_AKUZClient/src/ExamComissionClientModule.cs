/*
 * Client module for examination requests. At start-up it builds menu and reference commands, and
 * it declares which process names and entity pairs it serves. It turns those processes into
 * client-side list, form and print processes instead of server calls. Prepare handles the
 * status-filtered request lists, printing, copying, creating group or individual requests, and
 * most entity forms. The three entities that Prepare opens no form for (requests, individual
 * valuations, ambulance events) are opened in Notify after the open-form process has run. The
 * Context constant ties the lists Prepare opens to the forms Notify picks and to the commands
 * DefineCommands adds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Acts both as a client module (menu set-up and process handling) and as a command provider
	/// for object menus through DefineCommands.
	/// </summary>
	class ExamComissionClientModule : VCLib.Client.ClientModuleBase, ICommandsProvider
	{
		/// <summary>
		/// Process name for creating an individual request. GetProcessKeys, Prepare and
		/// DefineCommands all use it through this constant, so changing its value changes all three
		/// together.
		/// </summary>
		internal const string NewPreliminaryExaminationRequest = "NewPreliminaryExaminationRequest";
		internal const string NewPeriodicalExaminationRequest = "NewPeriodicalExaminationRequest";
        /// <summary>
        /// List context set by the "NewRequest" list. Notify accepts it as one of the contexts that
        /// open the main request forms, and DefineCommands inserts the two creation commands only
        /// when the menu is built with this context.
        /// </summary>
        public const string Context = "ExamComissionDoctorModule";
		public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
		{
            // GetCollectionForMenu is chained, so the commands land in a nested submenu ("Заявки"
            // inside "Платные услуги"). The second argument of each ProcessCommand is a process
            // name that GetProcessKeys registers and Prepare handles; for example "NewRequest"
            // opens the status-0 list.
            CommandCollection collection = commands.GetCollectionForMenu("Платные услуги").GetCollectionForMenu("Заявки");
            collection.AddToMenu(new ProcessCommand("Новые заявки", "NewRequest"));
            collection.AddToMenu(new ProcessCommand("Заявки с утвержденными группами", "GroupCompleteRequest"));
            collection.AddToMenu(new ProcessCommand("Оплаченные заявки", "CompleteRequest"));
            collection.AddToMenu(new ProcessCommand("Отменные заявки", "CancelRequest"));
            collection.AddToMenu(new ProcessCommand("Заявки имеющие заключение комиссии", "CompleteRequestWithExam"));
            collection.AddToMenu(new ProcessCommand("Все заявки", "AllExaminationRequest"));

            // The reference list of custom examination kinds is added only when the administration
            // client module is loaded; otherwise the "Справочники" collection is left untouched.
            if (AdministrationClientModule.IsLoaded())
            {
                CommandCollection references = commands.GetCollection("Справочники");
                StandardListFormParameters parameters = new StandardListFormParameters();
                parameters.Caption = "Виды медицинских комиссий";
                parameters.Entity = EXAMINATION_CUSTOM._Entity;
                parameters.MultiSelect = false;
                parameters.Context = "Creator";

                // The hidden filter limits the list to custom examination kinds whose LpuMain
                // equals LocalConfiguration.LpuMain. Unlike the request lists below, rows with an
                // empty LpuMain are not included.
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(new Path(EXAMINATION_CUSTOM.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                parameters.HiddenFilterLexem = criteria;

                references.Add(ProcessCommand.CreateOpenListCommand(parameters));
            }
		}

        /// <summary>
        /// Reports whether this module is loaded by looking up the static Key in
        /// ClientModulesProcessor.
        /// </summary>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);

        }
        /// <summary>
        /// Appends to the base list the (process name, entity) pairs this module serves.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> moduleKeys = base.GetProcessKeys();

            // Each COMMAND_OPEN_FORM pair here has a matching case either in Prepare's entity
            // switch or, for EXAMINATION_REQUEST, INDIVIDUAL_VALUATION and AMBULANCE_EVENT, in
            // Notify. An entity added here without such a case gets no form.
            moduleKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.EXAMINATION_REQUEST._Entity));
            moduleKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.INDIVIDUAL_VALUATION._Entity));
            moduleKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.GROUP_VALUATION._Entity));
            moduleKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.INDIVIDUAL_JOB._Entity));
            moduleKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.CALC_LINK_WORK_FACTOR._Entity));
            moduleKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.CALC_LINK_MEDICAL_SERVICE._Entity));
            moduleKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.EXAM_RESULT_LINK_MKB._Entity));
            moduleKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.IND_EXAM_RESULT_LINKER._Entity));
            moduleKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.EXAM_REQUEST_RESULT._Entity));
            moduleKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.EXAM_RESULT_LINK_RECOMENDATION._Entity));
            moduleKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.IND_EXAM_RESULT_LINK_RECOMENDATION._Entity));
            moduleKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.EXAMINATION_CUSTOM._Entity));
            moduleKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.EXAMINATION_FILE._Entity));
            moduleKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.VALUATION_FILE._Entity));
            moduleKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.INDIVIDUAL_SERVICE_EXECUTE._Entity));
            moduleKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.REQUEST_ADD_PRINT_ELEMENT._Entity));
            moduleKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.AMBULANCE_EVENT._Entity));

			// Copy and print are tied to the request entity because Prepare casts process.Object
			// to EXAMINATION_REQUEST for both.
			moduleKeys.Add(new ProcessKey("CopyExaminationRequest",AKUZ.Entities.EXAMINATION_REQUEST._Entity));
            moduleKeys.Add(new ProcessKey("PrintExaminationRequest", AKUZ.Entities.EXAMINATION_REQUEST._Entity));
            // Entries with a null entity are the processes not bound to an object: the two
            // creation processes and the six list processes named by the menu commands in
            // InitializeModule.
            moduleKeys.Add(new ProcessKey(NewPreliminaryExaminationRequest, null));
            moduleKeys.Add(new ProcessKey(NewPeriodicalExaminationRequest, null));
            moduleKeys.Add(new ProcessKey("NewRequest", null));
            moduleKeys.Add(new ProcessKey("GroupCompleteRequest", null));
            moduleKeys.Add(new ProcessKey("CompleteRequest", null));
            moduleKeys.Add(new ProcessKey("CancelRequest", null));
            moduleKeys.Add(new ProcessKey("CompleteRequestWithExam", null));
            moduleKeys.Add(new ProcessKey("AllExaminationRequest", null));
			return moduleKeys;
		}

        /// <summary>
        /// Static, so a single value is shared by every instance of the module.
        /// </summary>
        public static EXAMINATION_TYPE ExaminationType = null;
        public static EXAMINATION_COMISSION Comission = null;
        public static COST_CATEGORY CostCategory = null;
        /// <summary>
        /// Component key that IsLoaded passes to ClientModulesProcessor.
        /// </summary>
        public static VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("AKUZ", "ExamComissionClientModule");
		/// <summary>
		/// Dispatches on process.Name. Every handled case sets SendOnServer to false and then
		/// either queues a client process (list or form) or, for copying, saves the copy itself.
		/// Names with no case fall through untouched.
		/// </summary>
		public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
		{
            switch (process.Name)
            {
                // The five status lists share one filter shape: And(CalculationStatus = n,
                // Or(LpuMain = local LPU, LpuMain is null)). The values are NewRequest 0,
                // GroupCompleteRequest 1, CompleteRequest 2, CancelRequest 3 and
                // CompleteRequestWithExam 4. For example, a request with status 0 and no LpuMain
                // appears under NewRequest, while a status-0 request of another LPU does not.
                case "NewRequest":
                    {
                        process.SendOnServer = false;
                        StandardListFormParameters parameters = new StandardListFormParameters();
                        parameters.Caption = "Открытые заявки";
                        parameters.Entity = AKUZ.Entities.EXAMINATION_REQUEST._Entity;
                        Criteria hiddenCriteria = new Criteria(ConditionType.And);
                        Criterion criterion = new Criterion(new Path(EXAMINATION_REQUEST.sichCalculationStatus), new ConstOperand(0));
                        hiddenCriteria.Add(criterion);
                        // The nested Or keeps requests of the local LPU and requests with no LPU.
                        // It is added as one item of the outer And, so the status test and the LPU
                        // test must both hold.
                        Criteria newCriteria = new Criteria(ConditionType.Or);
                        Criterion LPUCriterion = new Criterion(new Path(EXAMINATION_REQUEST.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));
                        Criterion LPUNullCriterion = new Criterion(new Path(EXAMINATION_REQUEST.sipLpuMain), new ConstOperand(null));

                        newCriteria.Add(LPUCriterion);
                        newCriteria.Add(LPUNullCriterion);

                        hiddenCriteria.Add(newCriteria);
                        parameters.HiddenFilterLexem = hiddenCriteria;
                        parameters.MultiSelect = false;
                        // Only this list passes the module Context; the other lists pass
                        // "NewAddNo". Notify accepts both for opening request forms, but only the
                        // module Context makes DefineCommands insert the new-request commands.
                        parameters.Context = ExamComissionClientModule.Context;

                        process.Add(OpenListProcess.Create(parameters));
                        break;
                    }
                    case "GroupCompleteRequest":
                    {
                        process.SendOnServer = false;
                        StandardListFormParameters parameters = new StandardListFormParameters();
                        parameters.Caption = "Заявки с утвержденными группами";
                        parameters.Entity = AKUZ.Entities.EXAMINATION_REQUEST._Entity;
                        Criteria hiddenCriteria = new Criteria(ConditionType.And);
                        Criterion criterion = new Criterion(new Path(EXAMINATION_REQUEST.sichCalculationStatus), new ConstOperand(1));
                        hiddenCriteria.Add(criterion);

                        Criteria newCriteria = new Criteria(ConditionType.Or);
                        Criterion LPUCriterion = new Criterion(new Path(EXAMINATION_REQUEST.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));
                        Criterion LPUNullCriterion = new Criterion(new Path(EXAMINATION_REQUEST.sipLpuMain), new ConstOperand(null));

                        newCriteria.Add(LPUCriterion);
                        newCriteria.Add(LPUNullCriterion);

                        hiddenCriteria.Add(newCriteria);
                        parameters.HiddenFilterLexem = hiddenCriteria;
                        parameters.MultiSelect = false;
                        parameters.Context = "NewAddNo";

                        process.Add(OpenListProcess.Create(parameters));
                        break;
                    }
                    case "CompleteRequest":
                    {
                        process.SendOnServer = false;
                        StandardListFormParameters parameters = new StandardListFormParameters();
                        parameters.Caption = "Утвержденные на исполнение заявки";
                        parameters.Entity = AKUZ.Entities.EXAMINATION_REQUEST._Entity;
                        Criteria hiddenCriteria = new Criteria(ConditionType.And);
                        // Status 2 here and status 4 in CompleteRequestWithExam are the two values
                        // for which Notify opens result-entry forms instead of the main request
                        // form.
                        Criterion criterion = new Criterion(new Path(EXAMINATION_REQUEST.sichCalculationStatus), new ConstOperand(2));
                        hiddenCriteria.Add(criterion);

                        Criteria newCriteria = new Criteria(ConditionType.Or);
                        Criterion LPUCriterion = new Criterion(new Path(EXAMINATION_REQUEST.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));
                        Criterion LPUNullCriterion = new Criterion(new Path(EXAMINATION_REQUEST.sipLpuMain), new ConstOperand(null));

                        newCriteria.Add(LPUCriterion);
                        newCriteria.Add(LPUNullCriterion);

                        hiddenCriteria.Add(newCriteria);
                        parameters.HiddenFilterLexem = hiddenCriteria;
                        parameters.MultiSelect = false;
                        parameters.Context = "NewAddNo";

                        process.Add(OpenListProcess.Create(parameters));
                        break;
                    }
                    case "CancelRequest":
                    {
                        process.SendOnServer = false;
                        StandardListFormParameters parameters = new StandardListFormParameters();
                        parameters.Caption = "Отмененные заявки";
                        parameters.Entity = AKUZ.Entities.EXAMINATION_REQUEST._Entity;
                        Criteria hiddenCriteria = new Criteria(ConditionType.And);
                        Criterion criterion = new Criterion(new Path(EXAMINATION_REQUEST.sichCalculationStatus), new ConstOperand(3));
                        hiddenCriteria.Add(criterion);

                        Criteria newCriteria = new Criteria(ConditionType.Or);
                        Criterion LPUCriterion = new Criterion(new Path(EXAMINATION_REQUEST.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));
                        Criterion LPUNullCriterion = new Criterion(new Path(EXAMINATION_REQUEST.sipLpuMain), new ConstOperand(null));

                        newCriteria.Add(LPUCriterion);
                        newCriteria.Add(LPUNullCriterion);

                        hiddenCriteria.Add(newCriteria);
                        parameters.HiddenFilterLexem = hiddenCriteria;
                        parameters.MultiSelect = false;
                        parameters.Context = "NewAddNo";

                        process.Add(OpenListProcess.Create(parameters));
                        break;
                    }
                    case "CompleteRequestWithExam":
                    {
                        process.SendOnServer = false;
                        StandardListFormParameters parameters = new StandardListFormParameters();
                        parameters.Caption = "Заявки имеющие заключение комиссии";
                        parameters.Entity = AKUZ.Entities.EXAMINATION_REQUEST._Entity;
                        Criteria hiddenCriteria = new Criteria(ConditionType.And);
                        Criterion criterion = new Criterion(new Path(EXAMINATION_REQUEST.sichCalculationStatus), new ConstOperand(4));
                        hiddenCriteria.Add(criterion);

                        Criteria newCriteria = new Criteria(ConditionType.Or);
                        Criterion LPUCriterion = new Criterion(new Path(EXAMINATION_REQUEST.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));
                        Criterion LPUNullCriterion = new Criterion(new Path(EXAMINATION_REQUEST.sipLpuMain), new ConstOperand(null));

                        newCriteria.Add(LPUCriterion);
                        newCriteria.Add(LPUNullCriterion);

                        hiddenCriteria.Add(newCriteria);
                        parameters.HiddenFilterLexem = hiddenCriteria;
                        parameters.MultiSelect = false;
                        parameters.Context = "NewAddNo";

                        process.Add(OpenListProcess.Create(parameters));
                        break;
                    }
                    case "AllExaminationRequest":
                    {
                        process.SendOnServer = false;
                        StandardListFormParameters parameters = new StandardListFormParameters();
                        parameters.Caption = "Все заявки";
                        parameters.Entity = AKUZ.Entities.EXAMINATION_REQUEST._Entity;

                        // The all-requests list has no status criterion. Its hidden filter is just
                        // the Or over LPU: requests of the local LPU or with no LPU, in any
                        // status.
                        Criteria hiddenCriteria = new Criteria(ConditionType.Or);
                        Criterion criterion = new Criterion(new Path(EXAMINATION_REQUEST.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));
                        Criterion LPUNullCriterion = new Criterion(new Path(EXAMINATION_REQUEST.sipLpuMain), new ConstOperand(null));

                        hiddenCriteria.Add(criterion);
                        hiddenCriteria.Add(LPUNullCriterion);
                        parameters.HiddenFilterLexem = hiddenCriteria;
                        parameters.MultiSelect = false;
                        parameters.Context = "NewAddNo";

                        process.Add(OpenListProcess.Create(parameters));
                        break;
                    }

                // Copying runs in its own method, which saves the copy and opens no form.
                case "CopyExaminationRequest":	
		            CopyExaminationRequest(process, processOutput);
                    break;
                case "PrintExaminationRequest":
                {
                    process.SendOnServer = false;
                    EXAMINATION_REQUEST er = (EXAMINATION_REQUEST)process.Object;
                    // Queues every path the print form reads, so that one Fetch loads the whole
                    // request tree. This covers request display names, contract and workplace;
                    // each person in every group valuation with services, specialities, sex and
                    // job; and each work factor's custom examination data, including file name,
                    // content and description.
                    er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sichCalculationStatus));
                    er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sichExaminationType));
                    er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sipOrgContract, BaseObject.SSDisplayName));
                    er.FetchAttributes.Add(new Path(BaseObject.SSDisplayName));
                    er.FetchAttributes.Add(new Path(
                        EXAMINATION_REQUEST.sicGroupValuations,
                        GROUP_VALUATION.sicIndividualValuations,
                        INDIVIDUAL_VALUATION.sicCalculateMedicalServiceList,
                        CALC_LINK_MEDICAL_SERVICE.sipMedicalService,
                        MEDICAL_SERVICE.siaCode));
                    er.FetchAttributes.Add(new Path(
                        EXAMINATION_REQUEST.sicGroupValuations,
                        GROUP_VALUATION.sicIndividualValuations,
                        INDIVIDUAL_VALUATION.sicCalculateMedicalServiceList,
                        CALC_LINK_MEDICAL_SERVICE.sipMedicalService,
                        MEDICAL_SERVICE.siaName));
                    er.FetchAttributes.Add(new Path(
                        EXAMINATION_REQUEST.sicGroupValuations,
                        GROUP_VALUATION.sicIndividualValuations,
                        INDIVIDUAL_VALUATION.sicCalculateMedicalServiceList,
                        CALC_LINK_MEDICAL_SERVICE.sipMedicalService,
                        MEDICAL_SERVICE.sicMidicalServiceSpecialitys,
                        MIDICAL_SERVICE_SPECIALITY.sipSpeciality,
                        SPECIALITY.siaName));
                    er.FetchAttributes.Add(new Path(
                        EXAMINATION_REQUEST.sicGroupValuations,
                        GROUP_VALUATION.sicIndividualValuations,
                        INDIVIDUAL_VALUATION.sipSex,
                        VCLib.Entities.ENUMS.siaName));
                    er.FetchAttributes.Add(new Path(
                        EXAMINATION_REQUEST.sicGroupValuations,
                        GROUP_VALUATION.sicIndividualValuations,
                        INDIVIDUAL_VALUATION.siaFIO));
                    er.FetchAttributes.Add(new Path(
                        EXAMINATION_REQUEST.sicGroupValuations,
                        GROUP_VALUATION.sicIndividualValuations,
                        INDIVIDUAL_VALUATION.siaBirthDate));
                    er.FetchAttributes.Add(new Path(
                        EXAMINATION_REQUEST.sicGroupValuations,
                        GROUP_VALUATION.sicIndividualValuations,
                        INDIVIDUAL_VALUATION.silIndividualJob,
                        BaseObject.SSDisplayName));
                    er.FetchAttributes.Add(new Path(
                        EXAMINATION_REQUEST.silExamRequestResult,
                        EXAM_REQUEST_RESULT.sipOccupationDoctorPost));
                    er.FetchAttributes.Add(new Path(
                        EXAMINATION_REQUEST.sipWorkplace,
                        BaseObject.SSDisplayName));
                    er.FetchAttributes.Add(new Path(
                        EXAMINATION_REQUEST.sichCalculationStatus));
                    er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sipOrgContract, BaseObject.SSDisplayName));
                    er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sipContract, BaseObject.SSDisplayName));

                    er.FetchAttributes.Add(new Path(
                        EXAMINATION_REQUEST.sicGroupValuations,
                        AKUZ.Entities.GROUP_VALUATION.sicIndividualValuations,
                        AKUZ.Entities.INDIVIDUAL_VALUATION.silIndividualJob,
                        BaseObject.SSDisplayName
                        ));


                    er.FetchAttributes.Add(new Path(
                        EXAMINATION_REQUEST.sicGroupValuations,
                        GROUP_VALUATION.sicCalcLinkWorkFactors,
                        CALC_LINK_WORK_FACTOR.siaCustomIsNeed
                        ));

                    er.FetchAttributes.Add(new Path(
                        EXAMINATION_REQUEST.sicGroupValuations,
                        GROUP_VALUATION.sicCalcLinkWorkFactors,
                        CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
                        new StepAs(EXAMINATION_CUSTOM._Entity),
                        EXAMINATION_CUSTOM.silExaminationFile
                        ));
                    er.FetchAttributes.Add(new Path(
                        EXAMINATION_REQUEST.sicGroupValuations,
                        GROUP_VALUATION.sicCalcLinkWorkFactors,
                        CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
                        new StepAs(EXAMINATION_CUSTOM._Entity),
                        EXAMINATION_CUSTOM.siaNeedToRegistered
                        ));
                    er.FetchAttributes.Add(new Path(
                      EXAMINATION_REQUEST.sicGroupValuations,
                      GROUP_VALUATION.sicCalcLinkWorkFactors,
                      CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
                      new StepAs(EXAMINATION_CUSTOM._Entity),
                      EXAMINATION_CUSTOM.siaNeedNumber
                      ));
                    er.FetchAttributes.Add(new Path(
                      EXAMINATION_REQUEST.sicGroupValuations,
                      GROUP_VALUATION.sicCalcLinkWorkFactors,
                      CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
                      new StepAs(EXAMINATION_CUSTOM._Entity),
                      EXAMINATION_CUSTOM.siaNumberBegin
                      ));
                    er.FetchAttributes.Add(new Path(
                        EXAMINATION_REQUEST.sicGroupValuations,
                        GROUP_VALUATION.sicCalcLinkWorkFactors,
                        CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
                        new StepAs(EXAMINATION_CUSTOM._Entity),
                        EXAMINATION_CUSTOM.siaNumberEnd
                        ));
                    er.FetchAttributes.Add(new Path(
                        EXAMINATION_REQUEST.sicGroupValuations,
                        GROUP_VALUATION.sicCalcLinkWorkFactors,
                        CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
                        new StepAs(EXAMINATION_CUSTOM._Entity),
                        EXAMINATION_CUSTOM.siaSeria
                        ));
                    er.FetchAttributes.Add(new Path(
                        EXAMINATION_REQUEST.sicGroupValuations,
                        GROUP_VALUATION.sicCalcLinkWorkFactors,
                        CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
                        new StepAs(EXAMINATION_CUSTOM._Entity),
                        EXAMINATION_CUSTOM.siaWebServiceName
                        ));
                    er.FetchAttributes.Add(new Path(
                        EXAMINATION_REQUEST.sicGroupValuations,
                        GROUP_VALUATION.sicCalcLinkWorkFactors,
                        CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
                        new StepAs(EXAMINATION_CUSTOM._Entity),
                        EXAMINATION_CUSTOM.silExaminationFile,
                        VCLib.Entities.FILE.siaName
                        ));
                    er.FetchAttributes.Add(new Path(
                        EXAMINATION_REQUEST.sicGroupValuations,
                        GROUP_VALUATION.sicCalcLinkWorkFactors,
                        CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
                        new StepAs(EXAMINATION_CUSTOM._Entity),
                        EXAMINATION_CUSTOM.silExaminationFile,
                        VCLib.Entities.FILE.siaContent
                        ));
                    er.FetchAttributes.Add(new Path(
                        EXAMINATION_REQUEST.sicGroupValuations,
                        GROUP_VALUATION.sicCalcLinkWorkFactors,
                        CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
                        new StepAs(EXAMINATION_CUSTOM._Entity),
                        EXAMINATION_CUSTOM.silExaminationFile,
                        VCLib.Entities.FILE.siaFileDescription
                        ));
                    // Fetch is called only after all the paths above have been queued on
                    // FetchAttributes.
                    er.Fetch(true);

                    PrintViolationForm form = new PrintViolationForm();
                    form.DataObject = er;
                    form.SchemaComponent = this;

                    // The layout name depends on the type: Group gives "PrintState_Group", and any
                    // other value gives "PrintState_Individual". Notify recognises the same names
                    // as contexts that open a PrintViolationForm.
                    string xformPath = string.Empty;
                    if (er.ExaminationType.Value == (int)ExaminationTypes.Group)
                    {
                        xformPath = "PrintState_Group";
                    }
                    else
                    {
                        xformPath = "PrintState_Individual";
                    }

                    process.Add(OpenFormProcess.Create(form, true, xformPath));
                }
                break;

                // Both creation cases build a new request the same way and differ only in
                // ExaminationType and Description. CreateDate holds today's date with the time
                // part cut off by .Date. The name is "Калькуляция.Создана: " followed by that date
                // in the current culture's short format.
                case NewPeriodicalExaminationRequest:
                {
                    process.SendOnServer = false;
                    EXAMINATION_REQUEST er = (EXAMINATION_REQUEST)BaseObject.GetInstance(EXAMINATION_REQUEST._Entity, true);
                    er.CreateDate.Value = LocalConfiguration.GetDateTime().Date;
                    er.Users = LocalConfiguration.CurrentUser;
                    er.Name.Value = "Калькуляция.Создана: " + er.CreateDate.Value.ToShortDateString();
                    er.ExaminationType.Value = (int)ExaminationTypes.Group;
                    er.Description.Value = "Заявка на проведение группового осмотра";
                    process.Add(OpenFormProcess.Create(er, true));
                }
                break;
                case NewPreliminaryExaminationRequest:
                {
                    process.SendOnServer = false;
                    EXAMINATION_REQUEST er = (EXAMINATION_REQUEST)BaseObject.GetInstance(EXAMINATION_REQUEST._Entity, true);
                    er.CreateDate.Value = LocalConfiguration.GetDateTime().Date;
                    er.Users = LocalConfiguration.CurrentUser;
                    er.Name.Value = "Калькуляция.Создана: " + er.CreateDate.Value.ToShortDateString();
                    er.ExaminationType.Value = (int)ExaminationTypes.Individual;
                    er.Description.Value = "Заявка на проведение индивидуального осмотра";
                    process.Add(OpenFormProcess.Create(er, true));
                }
                break;

                // Opens a form chosen by the object's entity name. ForceModal comes from the
                // process parameters and is false when the parameter is absent or not a bool; most
                // entity cases then force it to true. Entity names with no case leave form null,
                // so only SendOnServer changes. EXAMINATION_REQUEST, INDIVIDUAL_VALUATION and
                // AMBULANCE_EVENT fall into that gap here and are opened by Notify instead.
                case "COMMAND_OPEN_FORM":
                {
                    BaseObject bo = (BaseObject)process.Object;
                    IForm form = null;
                    bool forceModal = (process.GetParameter("ForceModal") as bool?) ?? false;
                    string context = process.GetParameter("Context") as string;
                    switch (bo.Description.Name)
                    {
                        // The service-execution form also receives an optional MedServiceFilter
                        // criterion from the process parameters; it is null when the parameter is
                        // absent or not a Criterion.
                        case AKUZ.Entities.INDIVIDUAL_SERVICE_EXECUTE._Entity:
                            form = new AddIndividualServiceExecuteForm();
                            ((AddIndividualServiceExecuteForm)form).MedserviceFilter = process.GetParameter("MedServiceFilter") as Criterion;
                            break;

                        case AKUZ.Entities.EXAMINATION_FILE._Entity:
                        // Examination files and valuation files share the same file form.
                        form = new AddFileForm();
                        break;
                        case AKUZ.Entities.VALUATION_FILE._Entity:
                        form = new AddFileForm();
                        break;
                        case AKUZ.Entities.EXAMINATION_CUSTOM._Entity:
                        form = new ExaminationCustomForm();
                        forceModal = true;
                        break;

                        case AKUZ.Entities.REQUEST_ADD_PRINT_ELEMENT._Entity:
                        form = new RequestAddPrintElementForm();
                        forceModal = true;
                        break;

                        case AKUZ.Entities.INDIVIDUAL_JOB._Entity:
                        form = new IndividualJobsForm();
                        break;

                        // GROUP_VALUATION forms are chosen by the Context string, and for two of
                        // them its last character sets editability. "EditGroupFactors0" gives an
                        // editable GroupValuationForm, while "EditGroupFactors2" gives a read-only
                        // one. For IndividualData contexts the last character must be "0" or "1"
                        // to stay editable, so "IndividualData1" is editable and "IndividualData3"
                        // is read-only. An unmatched context leaves form null, so nothing opens
                        // even though forceModal is set.
                        case AKUZ.Entities.GROUP_VALUATION._Entity:
                        context = process.GetParameter("Context") as string;
                        if (context.Contains("EditGroupFactors"))
                        {
                            form = new GroupValuationForm();
                            if (context.Substring(context.Length - 1) != "0")
                            {
                                form.ForceReadOnly = true;
                            }
                        }
                        else if (context == "EditGroupServices")
                        {
                            // EditGroupServices is matched exactly, while the other two names are
                            // matched with Contains so that they can carry the trailing digit.
                            form = new EditGroupServicesForm();
                            ((AKUZDataForm)form).FetchMode = FetchMode.Default;
                        }
                        else if (context.Contains("IndividualData"))
                        {
                            form = new IndividualValuationForm();
                            string etype = context.Substring(context.Length - 1);
                            if (etype != "0" && etype != "1")
                            {
                                form.ForceReadOnly = true;
                            }
                        }
                        else if (context == "OneAdd")
                        {
                            form = new IndividualValuationForm();
                        }
                        forceModal = true;
                        break;
                        case AKUZ.Entities.CALC_LINK_WORK_FACTOR._Entity:
                        form = new BadFactorSelectorForm();
                        forceModal = true;
                        break;

                        case AKUZ.Entities.EXAM_RESULT_LINK_RECOMENDATION._Entity:
                        case AKUZ.Entities.IND_EXAM_RESULT_LINK_RECOMENDATION._Entity:
                        form = new RecomendationSelectorForm();
                        forceModal = true;
                        break;

                        case AKUZ.Entities.EXAM_REQUEST_RESULT._Entity:
                        context = process.GetParameter("Context") as string;
                        // The additional-data link is fetched first so that the null test below
                        // sees the stored value. "DirectorInfo" opens the director form; any other
                        // context opens the workers list.
                        EXAM_REQUEST_RESULT err = (EXAM_REQUEST_RESULT)bo;
                        err.FetchAttributes.Add(new Path(EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination));
                        err.Fetch(false);
                        if (context == "DirectorInfo")
                        {
                            if (err.AdddataPeriodicalExamination == null)
                            {
                                ADDDATA_PERIODICAL_EXAMINATION aderr =
                                            (ADDDATA_PERIODICAL_EXAMINATION)err.Apartment.GetInstance(ADDDATA_PERIODICAL_EXAMINATION._Entity, true);
                                // Сделан для того что бы в конце не было ошибкок сохранения ведь может быть что ничего не было заполнено 
                                err.AdddataPeriodicalExamination = aderr;
                            }
                            form = new DirectorInfoForm();
                        }
                        else
                        {
                            form = new WorkersListViewForm();
                            ((AKUZDataForm)form).FetchMode = FetchMode.Default;
                        }
                        forceModal = true;
                        break;


                        case AKUZ.Entities.CALC_LINK_MEDICAL_SERVICE._Entity:
                        form = new CalcLinkMedServiceAddForm();
                        forceModal = true;
                        break;
                        case AKUZ.Entities.IND_EXAM_RESULT_LINKER._Entity:
                        form = new IndividualLinkerResultForm();
                        forceModal = true;
                        break;

                        case AKUZ.Entities.EXAM_RESULT_LINK_MKB._Entity:
                        form = new OutcomeMkbResultForm();
                        forceModal = true;
                        break;

                    }
                    // Data and SchemaComponent are set here for whichever form a case picked, and
                    // the form is then opened modal or not according to forceModal.
                    if (form != null)
                    {
                        form.Data = bo;
                        form.SchemaComponent = this;
                        
                        process.Add(OpenFormProcess.Create(form, forceModal));
                    }
                    // Runs whether or not a form was found.
                    process.SendOnServer = false;
                }
                break;

            }
		}

        /// <summary>
        /// Asks for after-stage notification of open-form processes on exactly the three entities
        /// that Prepare's entity switch leaves without a form.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> notifyKeys = base.GetNotifyKeys();

            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.EXAMINATION_REQUEST._Entity));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.INDIVIDUAL_VALUATION._Entity));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.AMBULANCE_EVENT._Entity));
            return notifyKeys;
        }

        /// <summary>
        /// Acts only on the After stage of COMMAND_OPEN_FORM when the object is a BaseObject. Each
        /// entity block may pick a form and forceModal, and the shared tail at the end opens
        /// whatever form was picked.
        /// </summary>
        public override void Notify(NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (stage == NotifyStage.After
                && process.Name == "COMMAND_OPEN_FORM")
            {
                String context = (process.GetParameter("Context") as String);
                if (process.Object is BaseObject)
                {
                    process.SendOnServer = false;
                    IForm form = null;
                    bool forceModal = (process.GetParameter("ForceModal") as bool?) ?? false;
                    BaseObject bo = (BaseObject)process.Object;
                    // An ambulance event gets the examination view only for the exact context
                    // "ExamComissionRegistryModule_ExaminationView"; any other context opens
                    // nothing for it.
                    if (!String.IsNullOrEmpty(context)
                        && context == ("ExamComissionRegistryModule" + "_ExaminationView")
                        && bo is AMBULANCE_EVENT)
                    {
                        form = new ExaminationViewForm(null);
                    }


                    if (bo is INDIVIDUAL_VALUATION)
                    {
                        // The test is true when the context is null or empty, or when it is
                        // anything other than "ExamComissionRegistryModule", so only that exact
                        // context skips the form. For example, both null and "NewAddNo" open
                        // IndividualValuationForm. forceModal becomes true either way.
                        if (!String.IsNullOrEmpty(context) == false
                            || context.Equals("ExamComissionRegistryModule") == false)
                        {
                            // A new valuation gets a default social status: the first
                            // SOCIAL_STATUS whose name matches the Like pattern "Работающий(%",
                            // which is that literal prefix followed by the % wildcard. With Top =
                            // 1 there is at most one row; when none matches, SocialStatus is left
                            // as it was.
                            if (bo.IsNew)
                            {
                                Query query = new Query(SOCIAL_STATUS._Entity);
                                Criteria hiddenCriteria = new Criteria();
                                Criterion criterion = new Criterion(new Path(SOCIAL_STATUS.siaName),
                                    new ConstOperand("Работающий(%"),
                                    CriterionOperator.Like);
                                hiddenCriteria.Add(criterion);
                                query.Top = 1;
                                query.Condition = hiddenCriteria;
                                QueryResult result = query.Run();
                                if (result.Count == 1)
                                {
                                    ((INDIVIDUAL_VALUATION)bo).SocialStatus = (SOCIAL_STATUS)result[0];
                                }
                            }
                            form = new IndividualValuationForm();
                        }
                        forceModal = true;
                    }

                    if (bo is EXAMINATION_REQUEST)
                    {
                        // Request forms are chosen here only for an empty context, "NewAddNo" or
                        // the module Context, which covers the request lists of this module. Any
                        // other context goes to the else branch, which handles print and editing
                        // contexts.
                        if (string.IsNullOrEmpty(context) || context == "NewAddNo" || Context.Equals(context) == true)
                        {
                            EXAMINATION_REQUEST er = (EXAMINATION_REQUEST)bo;
                            // A fresh collection discards any paths queued on the object earlier,
                            // so this fetch queues only the type, the result link and the status
                            // that the switch below reads.
                            er.FetchAttributes = new PathsCollection();
                            er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sichExaminationType));
                            er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.silExamRequestResult));
                            er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sichCalculationStatus));
                            er.Fetch(false);
                            switch (er.ExaminationType.Value)
                            {
                                //Групповой осмотр
                                case (int)ExaminationTypes.Group:
                                    // A new group request is stamped with the local LPU and opened
                                    // in the main editing form.
                                    if (er.IsNew == true)
                                    {
                                        ((EXAMINATION_REQUEST)bo).LpuMain = LocalConfiguration.LpuMain;
                                        form = new ERPeriodicalMainForm();
                                        ((AKUZDataForm)form).FetchMode = FetchMode.Default;
                                    }
                                    else
                                    {

                                        // Statuses 2 and 4 open result entry, and other statuses
                                        // reopen the main form. Before result entry, a missing
                                        // EXAM_REQUEST_RESULT is created in the request's
                                        // apartment, dated today, given the current post, and
                                        // given an empty additional-data object.
                                        if (er.CalculationStatus.Value == 2 || er.CalculationStatus.Value == 4)
                                        {
                                            if (er.ExamRequestResult == null)
                                            {
                                                AKUZ.Entities.EXAM_REQUEST_RESULT err = (AKUZ.Entities.EXAM_REQUEST_RESULT)er.Apartment.GetInstance(AKUZ.Entities.EXAM_REQUEST_RESULT._Entity, true);
                                                ((AKUZ.Entities.EXAMINATION_REQUEST)bo).ExamRequestResult = err;
                                                err.CreateDate.Value = LocalConfiguration.GetDateTime().Date;
                                                err.OccupationDoctorPost = LocalConfiguration.CurrentPost;
                                                AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION agderr =
                                                    (AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION)er.Apartment.GetInstance(AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION._Entity, true);
                                                // Сделан для того что бы в конце не было ошибкок сохранения ведь может быть что ничего не было заполнено 
                                                err.AdddataPeriodicalExamination = agderr;
                                            }

                                            // A "Patient" parameter narrows entry to that one
                                            // person's periodical result form; without it, the
                                            // whole request's result form opens.
                                            INDIVIDUAL_VALUATION ievaluation = (INDIVIDUAL_VALUATION)process.GetParameterValue("Patient");
                                            if (ievaluation != null)
                                            {
                                                form = new IVPeriodicalInputResultForm(er, ievaluation);
                                            }
                                            else
                                            {
                                                form = new RequestResultInputForm();
                                                ((AKUZDataForm)form).FetchMode = FetchMode.Default;
                                            }
                                        }
                                        else
                                        {
                                            form = new ERPeriodicalMainForm();
                                            ((AKUZDataForm)form).FetchMode = FetchMode.Default;
                                        }
                                    }
                                    break;
                                // Индивидуальный осмотр
                                case (int)ExaminationTypes.Individual:
                                    // The individual branch queues the valuations, their names and
                                    // the additional attributes of each person's result, then
                                    // fetches again, because the result entry below reads them.
                                    er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations));
                                    er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.siaFIO));
                                    er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.silIndividualExamResult, INDIVIDUAL_EXAM_RESULT.sicExaminationAddAttributes));
                                    er.Fetch(false);
                                    if (er.IsNew == true)
                                    {
                                        ((EXAMINATION_REQUEST)bo).LpuMain = LocalConfiguration.LpuMain;
                                        form = new ERPreliminaryMainForm();
                                    }
                                    else
                                    {
                                        if (er.CalculationStatus.Value == 2 || er.CalculationStatus.Value == 4)
                                        {
                                            VCLib.Client.AutoDataForm AddForm = null;
                                            List<VCLib.Client.AutoDataForm> aformList = new List<VCLib.Client.AutoDataForm>();
                                            // For statuses 2 and 4 the person comes from the
                                            // "Patient" parameter; when that is absent, it is the
                                            // first person of the first group valuation.
                                            INDIVIDUAL_VALUATION ievaluation = (INDIVIDUAL_VALUATION)process.GetParameterValue("Patient");
                                            if (ievaluation == null)
                                            {
                                                ievaluation = ((GROUP_VALUATION)er.GroupValuations[0]).IndividualValuations[0];
                                            }
                                            
                                            // A person without a result gets a new
                                            // INDIVIDUAL_EXAM_RESULT dated today with the current
                                            // post. It must be attached before GetnerateAddEntity
                                            // runs, because that method appends to this result's
                                            // ExaminationAddAttributes.
                                            if (ievaluation.IndividualExamResult == null)
                                            {
                                                INDIVIDUAL_EXAM_RESULT ierr = (INDIVIDUAL_EXAM_RESULT)ievaluation.Apartment
                                                   .GetInstance(INDIVIDUAL_EXAM_RESULT._Entity, true);
                                                ierr.CreateDate.Value = LocalConfiguration.GetDateTime().Date;
                                                ierr.Post = LocalConfiguration.CurrentPost;
                                                ievaluation.IndividualExamResult = ierr;
                                                GetnerateAddEntity(ievaluation);
                                            }

                                            // Builds one AutoDataForm per additional attribute,
                                            // bound to the person and pointed at attribute i
                                            // viewed as its own entity (ean.DataName). With two
                                            // attributes, the inner forms use StepIndex 0 and 1.
                                            // Each inner form hides the IndividualExamResult
                                            // attribute.
                                            if (ievaluation.IndividualExamResult.ExaminationAddAttributes.Count !=0)
                                            {
                                                for (int i = 0; i < ievaluation.IndividualExamResult.ExaminationAddAttributes.Count; i++)
                                                {
                                                    var ean = ievaluation.IndividualExamResult.ExaminationAddAttributes[i];
                                                    AddForm = new VCLib.Client.AutoDataForm();
                                                    AddForm.Data = ievaluation;
                                                    AddForm.SchemaComponent = this;
                                                    AddForm.HideAttr("IndividualExamResult");
                                                    AddForm.Dock = DockStyle.Fill;
                                                    AddForm.SetDataPath(new Path(
                                                        INDIVIDUAL_VALUATION.silIndividualExamResult,
                                                        INDIVIDUAL_EXAM_RESULT.sicExaminationAddAttributes,
                                                        new StepIndex(i),
                                                        new StepAs(ean.DataName)));
                                                    aformList.Add(AddForm);

                                                }
                                            }
                                            // The request-level result is created only if it is
                                            // missing; in this branch it is given no
                                            // additional-data object.
                                            if (er.ExamRequestResult == null)
                                            {
                                                AKUZ.Entities.EXAM_REQUEST_RESULT err = (AKUZ.Entities.EXAM_REQUEST_RESULT)er.Apartment.GetInstance(AKUZ.Entities.EXAM_REQUEST_RESULT._Entity, true);
                                                ((AKUZ.Entities.EXAMINATION_REQUEST)bo).ExamRequestResult = err;
                                                err.CreateDate.Value = LocalConfiguration.GetDateTime().Date;
                                                err.OccupationDoctorPost = LocalConfiguration.CurrentPost;
                                            }
                                            IVPreliminaryInputResultForm resultForm = new IVPreliminaryInputResultForm(er, ievaluation);
                                            resultForm.SchemaComponent = this;
                                            if (aformList.Count > 0)
                                            {
                                                (resultForm).InnerForms = aformList;
                                            }
                                            // The result form is opened here directly and modally.
                                            // form stays null, so the shared tail at the end opens
                                            // nothing more for this path.
                                            process.Add(OpenFormProcess.Create(resultForm, true));
                                        }
                                        else
                                        {
                                            // Statuses other than 2 and 4 reopen the main
                                            // individual request form.
                                            form = new ERPreliminaryMainForm();
                                        }
                                    }
                                    break;

                            }
                        }
                        else
                        {
                            // The print contexts match the layout names passed by Prepare's print
                            // case, plus "PrintState_Group_Preliminary". "EditServices" and
                            // "PrintWorkerSelector" open their own forms, and any other context
                            // opens no form.
                            if (String.Equals(context, "PrintState_Individual")
                                || String.Equals(context, "PrintState_Group")
                                || String.Equals(context, "PrintState_Group_Preliminary"))
                            {
                                form = new PrintViolationForm();
                                ((AKUZDataForm)form).FetchMode = FetchMode.Default;
                            }

                            else if (context == "EditServices")
                            {
                                form = new EditServicesForm();
                                ((AKUZDataForm)form).FetchMode = FetchMode.Default;
                            }
                            else if (String.Equals(context, "PrintWorkerSelector"))
                            {
                                form = new PrintWorkerSelectorForm();
                                ((AKUZDataForm)form).FetchMode = FetchMode.Default;
                            }

                        }
                        forceModal = true;
                    }
                    if (form != null)
                    {
                        // A form that already received its data through its constructor keeps it.
                        // Data and SchemaComponent are assigned here only when Data is still null.
                        if (form.Data == null)
                        {
                            form.Data = bo;
                            form.SchemaComponent = this;
                        }
                        process.Add(OpenFormProcess.Create(form, forceModal));
                    }
                }
            }
        }

        /// <summary>
        /// Changes menus only for request objects. For a request it removes the standard "Новый"
        /// command and adds a print command bound to the object.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
			if (bo is EXAMINATION_REQUEST)
			{
                collection.RemoveByName("Новый");
                collection.AddToMenu(ProcessCommand.CreateForObject("Печать документации", "PrintExaminationRequest"));
                // With the module Context, the two creation commands are inserted at positions 0
                // and 1, so the group command comes first and the individual command second at the
                // top of the menu. Lists opened with "NewAddNo" get only the print command.
                if (context == Context)
                {
                    if (!String.IsNullOrEmpty(context) && String.Equals("NewAddNo", context))
                    {
                        context = string.Empty;
                    }
                    else
                    {
                        collection.InsertIntoMenu(0, ProcessCommand.CreateForEntity("Новая заявка на групповой осмотр", NewPeriodicalExaminationRequest));
                        collection.InsertIntoMenu(1, ProcessCommand.CreateForEntity("Новая заявка на индивидуальный осмотр", NewPreliminaryExaminationRequest));
                    }
                }
			}
		}
        /// <summary>
        /// Copies the request along the chosen paths into a new Apartment, appends " (копия от " +
        /// today's short date + ")" to the name and saves the copy. It opens no form, and it does
        /// nothing further when Run returns null.
        /// </summary>
        private void CopyExaminationRequest(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            process.SendOnServer = false;
            EXAMINATION_REQUEST SourceBo = (EXAMINATION_REQUEST)process.Object;
            Apartment apart = new Apartment();
            PathsCollection paths = new PathsCollection();
            // The paths list what the copy takes. These are the request's own attributes and,
            // through Step.All, the group valuations with their services, work factors, people and
            // the people's jobs, plus each person's patient link.
            paths.Add(new Path(EXAMINATION_REQUEST.sipWorkplace));
            paths.Add(new Path(EXAMINATION_REQUEST.siaName));
            paths.Add(new Path(EXAMINATION_REQUEST.siaDescription));
            paths.Add(new Path(EXAMINATION_REQUEST.siaCreateDate));
            paths.Add(new Path(EXAMINATION_REQUEST.sipUsers));
            paths.Add(new Path(EXAMINATION_REQUEST.sichExaminationType));
            paths.Add(new Path(EXAMINATION_REQUEST.sichCalculationStatus));

            paths.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicCalcLinkMedicalServices, Step.All));
            paths.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicCalcLinkWorkFactors, Step.All));
            paths.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, Step.All));
            paths.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, Step.All));
            paths.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.silIndividualJob, Step.All));
            paths.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sipPatient));
            // Run receives the source, the paths, the target apartment, 0, the source's DataIndex
            // and true. SourceBo is reassigned to Run's result, so the rename and Save below apply
            // to that returned object.
            SourceBo = (EXAMINATION_REQUEST)AKUZ.Processes.CloneBaseObjectProcess.Run(SourceBo, paths, apart, 0, SourceBo.DataIndex, true);
            if (SourceBo != null)
            {
                string tempName = SourceBo.Name.Value;
                string toadd = " (копия от " + LocalConfiguration.GetDateTime().Date.ToShortDateString() + ")";
                SourceBo.Name.Value = tempName + toadd;
                SourceBo.Save();
            }

            
        }

        /// <summary>
        /// Creates one empty additional-attribute object per custom examination factor of the
        /// person's group, and expects ivaluation.IndividualExamResult to be set. It fetches the
        /// chain group valuation, work factors, base factor as EXAMINATION_CUSTOM, entity id. For
        /// each link with such a factor, it resolves the id to an object description and appends a
        /// new instance of that entity in the valuation's apartment. With three links of which two
        /// are custom, two objects are appended. Existing attributes are kept, so a second call
        /// appends more.
        /// </summary>
        internal static void GetnerateAddEntity(INDIVIDUAL_VALUATION ivaluation)
        {
            ivaluation.FetchAttributes.Add(new Path(
                INDIVIDUAL_VALUATION.sipGroupValuation,
                GROUP_VALUATION.sicCalcLinkWorkFactors,
                CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
                new StepAs(EXAMINATION_CUSTOM._Entity),
                EXAMINATION_CUSTOM.sipEntities,
                VCLib.Entities.ENTITIES.siaEntityID));
            ivaluation.Fetch(false);

            foreach (CALC_LINK_WORK_FACTOR link in ivaluation.GroupValuation.CalcLinkWorkFactors)
            {
                EXAMINATION_CUSTOM bofer = link.BaseExaminationWorkFactor as EXAMINATION_CUSTOM;


                // Links whose base factor is not an EXAMINATION_CUSTOM get null from the as cast
                // and add nothing.
                if ( bofer != null)
                {
                    var definition = BaseObject.GetObjectDescription(bofer.Entities.EntityID.Value);
                        
                    BaseObject ob = ivaluation.Apartment.GetInstance(definition.Name, true);
                    ivaluation.IndividualExamResult.ExaminationAddAttributes.Add(ob);
                }
            }
        }
        }
}
