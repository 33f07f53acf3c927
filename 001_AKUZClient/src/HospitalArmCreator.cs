/*
 * Builds workstation main forms. Each builder fills a list of PatternARM tabs with ActionGroupARM
 * groups of ActionARM entries named by action type. It then wraps that list in an ARMMainForm with
 * a title, a pattern type name, the armData dictionary and two background colors. OpenArm runs a
 * preparation form and, unless that form reports DiscardData, hands the form's ArmData to a
 * builder through the CreateForm delegate and runs the result. Tabs and actions are switched by
 * static module flags, by ArmExtension access checks for the division, and in some builders by a
 * bed-structure query. Several builders need CurrentDate, CurrentDivision or CurrentPost already
 * in armData.
 */
using System;
using System.Collections.Generic;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.Args;
using PriteTra.Processes.UI;
using VCLib;
using VCLib.Common;
using VCLib.Expressions;

using AKUZ.Entities;
using STOR.Entities;
using OBSC.Entities;
using PHARM.Entities;
using VMP.Entities;
using VMP.Client;
using EHR.Entities;
using FIAS.Entities;
using PriteTra.Entities;
using SELSARIA.Entities;
using AKUZ.Client.DataForms.Operation_Block.ARM.Actions;
using System.Drawing;

namespace AKUZ.Client
{
    /// <summary>
    /// Every member is static and no field exists, so the builders share nothing between calls
    /// except the armData dictionary passed in and the static module flags they read. Each call
    /// creates its own groups, tabs and form.
    /// </summary>
    internal class HospitalArmCreator
    {
        /// <summary>
        /// Every workspace builder in this class matches this signature, so any of them can be
        /// passed as a method group to OpenArm. The builder receives the dictionary the preparation
        /// form collected and returns the form to run.
        /// </summary>
        public delegate ARMMainForm CreateForm(ISchemaComponent schemaComponent, Process process, Dictionary<string, object> armData);

        #region Создание Автоматизированных рабочих мест

        /// <summary>
        /// Opens a workspace in two steps. The preparation form runs first and collects armData;
        /// only then is the builder given in arm invoked with that data. Nothing else is built when
        /// the preparation step is discarded.
        /// </summary>
        internal static void OpenArm(ISchemaComponent schemaComponent, Process process, CreateForm arm)
        {
            // The preparation form gets the process name, the same name later passed to the
            // workspace form constructor and to the second Run call.
            ArmPrepareOpenWorkspaceForm form = new ArmPrepareOpenWorkspaceForm(process.Name);
            form.SchemaComponent = schemaComponent;
            // SchemaComponent is assigned before SettingsRun is called, so SettingsRun runs with
            // it already set; swapping these two lines would call SettingsRun before the
            // assignment.
            form.SettingsRun();

            // Runs the preparation form. DiscardData and ArmData are read right after this call
            // returns, so the code depends on the form's result being in place by then.
            OpenFormProcess.Run(form, true);

            // The workspace is built only when DiscardData is false. When the user discards, the
            // builder is never invoked and no workspace form is created.
            if (form != null && !form.DiscardData)
            {
                // The builder runs here and not earlier, so the module flags and ArmExtension
                // checks inside it are evaluated against the data just collected. The built form
                // is then run with the process name as the third argument.
                OpenFormProcess.Run(arm.Invoke(schemaComponent, process, form.ArmData), false, process.Name);
            }
        }

        /// <summary>
        /// Single-tab workspace: one patient search tab carrying a print group and a management
        /// group, whose content depends on HospitalARMSClientModule.EnableEditEventRecords. It
        /// reads no key of armData and adds no IsTreatingDoctor entry.
        /// </summary>
        internal static ARMMainForm AdministratorWorkSpace(ISchemaComponent schemaComponent, Process process, Dictionary<string, object> armData)
        {
            List<PatternARM> patternsControl = new List<PatternARM>();

            PatternARM pattern = null;

            // The flag is tested four times, interleaving optional actions with fixed ones so
            // their relative order is kept. With EnableEditEventRecords false the group holds 7
            // actions (statistical card, remove error event, close event, find archive, archive,
            // merge patient, add service); with it true the four gated ones join, for 11.
            var actionsGroup = new ActionGroupARM("Управление");
            if (HospitalARMSClientModule.EnableEditEventRecords)
                actionsGroup.Add(new ActionARM(typeof(AddReanimationAction)));
            actionsGroup.Add(new ActionARM(typeof(StatisticalCardAction)));
            actionsGroup.Add(new ActionARM(typeof(RemoveErrorEventAction)));
            actionsGroup.Add(new ActionARM(typeof(CloseEventAction)));
            if (HospitalARMSClientModule.EnableEditEventRecords)
                actionsGroup.Add(new ActionARM(typeof(ExaminationEditAction)));
            actionsGroup.Add(new ActionARM(typeof(FindArchiveAction)));
            actionsGroup.Add(new ActionARM(typeof(ArchiveAction)));
            actionsGroup.Add(new ActionARM(typeof(MergePatientAction)));
            if (HospitalARMSClientModule.EnableEditEventRecords)
                actionsGroup.Add(new ActionARM(typeof(AOMovementDivisionCardAction)));
            actionsGroup.Add(new ActionARM(typeof(AddServiceAction)));
            if (HospitalARMSClientModule.EnableEditEventRecords)
                actionsGroup.Add(new ActionARM(typeof(ChildRemoveAction)));

            // The print group is created after the pattern but added to it before the management
            // group, so print comes first in the tab's group list.
            pattern = new PatternARM("Найти пациента", typeof(PatientsInMoPattern));
                var actionsGroup2 = new ActionGroupARM("Печать");
                actionsGroup2.Add(new ActionARM(typeof(PrintSevenFormNewAction)));                
            pattern.Add(actionsGroup2);
            pattern.Add(actionsGroup);
            patternsControl.Add(pattern);
            // The title, the tab list and the pattern type name go through the constructor;
            // armData, the schema component and the two colors are set by the object initializer
            // right after construction.
            return new ARMMainForm("АРМ \"Администратор МИС\"", patternsControl, typeof(PatientsInMoPattern).Name, process.Name)
            {
                ArmData = armData,
                SchemaComponent = schemaComponent,
                NewBackColor = (Color)process.Object,
                ActionBackColor = Color.FromArgb(93, 146, 220)  
            };
        }

        /// <summary>
        /// Two tabs, patients routed to surgery and operations planned for today, with
        /// near-identical management groups. Only the first tab's group includes the
        /// anesthesiologic care card action. No access flags or armData keys are read.
        /// </summary>
        internal static ARMMainForm AnesthetistWorkSpace(ISchemaComponent schemaComponent, Process process, Dictionary<string, object> armData)
        {
            List<PatternARM> patternsControl = new List<PatternARM>();
            PatternARM pattern = null;

            pattern = new PatternARM("Назначенные на операцию", typeof(RouteToOperationPattern));

           
            ActionGroupARM actionsGroup = new ActionGroupARM("Управление");
            actionsGroup.Add(new ActionARM(typeof(TemperatureListAction)));
            actionsGroup.Add(new ActionARM(typeof(DelayOperationAction)));
            actionsGroup.Add(new ActionARM(typeof(MedicalHistoryAction)));
            actionsGroup.Add(new ActionARM(typeof(OpenDoctorDiaryAction)));
            actionsGroup.Add(new ActionARM(typeof(OpenAnesthesiologicCareCardAction)));

            // A protocol action that carries four child actions added through ActionARM.Add; here
            // the children are in the order open dash, add event, change step, close.
            var actionProtocol = new ActionARM(typeof(ProtocolActivityAction));
            actionProtocol.Add(new ActionARM(typeof(ProtocolOpenDashAction)));
            actionProtocol.Add(new ActionARM(typeof(OpenProtocolAddEventAction)));
            actionProtocol.Add(new ActionARM(typeof(OpenProtocolChangeStepAction)));
            actionProtocol.Add(new ActionARM(typeof(ProtocolCloseAction)));
            actionsGroup.Add(actionProtocol);

            pattern.Add(actionsGroup);
            patternsControl.Add(pattern);
            
            // The second tab builds its own groups instead of reusing actionsGroup because its
            // content differs: the anesthesiologic care card action is left out.
            pattern = new PatternARM("Операции в плане на сегодня", typeof(PlannedOperationTodayPattern));
            
            ActionGroupARM actionsGroup2 = new ActionGroupARM("Управление");
            actionsGroup2.Add(new ActionARM(typeof(TemperatureListAction)));
            actionsGroup2.Add(new ActionARM(typeof(DelayOperationAction)));
            actionsGroup2.Add(new ActionARM(typeof(MedicalHistoryAction)));
            actionsGroup2.Add(new ActionARM(typeof(OpenDoctorDiaryAction)));

            // A separate protocol container with the same four children in the same order as the
            // first tab's.
            var actionProtocol2 = new ActionARM(typeof(ProtocolActivityAction));
            actionProtocol2.Add(new ActionARM(typeof(ProtocolOpenDashAction)));
            actionProtocol2.Add(new ActionARM(typeof(OpenProtocolAddEventAction)));
            actionProtocol2.Add(new ActionARM(typeof(OpenProtocolChangeStepAction)));
            actionProtocol2.Add(new ActionARM(typeof(ProtocolCloseAction)));
            actionsGroup2.Add(actionProtocol2);
            pattern.Add(actionsGroup2);
            patternsControl.Add(pattern);

            // Type.Name yields the short type name without namespace; the name passed here matches
            // the first tab's pattern type.
            ARMMainForm arm = new ARMMainForm("АРМ \"Врач анестезиолог\"", patternsControl, typeof(RouteToOperationPattern).Name, process.Name);
            arm.ArmData = armData;
            arm.SchemaComponent = schemaComponent;
            // The flag goes in with Add, not the indexer, after ArmData is assigned. If ArmData
            // holds a Dictionary that already has this key, Add throws ArgumentException instead
            // of overwriting.
            arm.ArmData.Add("IsTreatingDoctor", false);
            arm.NewBackColor = (Color)process.Object;
            arm.ActionBackColor = Color.FromArgb(152, 179, 209);         

            return arm;
        }

        /// <summary>
        /// Consultant workspace with three tabs: consultations in divisions, consultations in the
        /// admission department, and medical documentation. It reads armData["CurrentPost"] twice,
        /// so that key must exist and hold a RESOURCE whose Division, Branch and LpuMain are set.
        /// </summary>
        internal static ARMMainForm ConsultantWorkSpace(ISchemaComponent schemaComponent, Process process, Dictionary<string, object> armData)
        {
            List<PatternARM> patterns = new List<PatternARM>();
            PatternARM pattern = null;

            // The barcode group is built unconditionally but attached only when UseBraceletScanner
            // is true. The same instance goes to both consultation tabs, as does the print group.
            var findPatientByBarcodeActionGroup = new ActionGroupARM("Штрихкод", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.LineOnlyIcon);
            findPatientByBarcodeActionGroup.Add(new ActionARM(typeof(FindPatientByBarcodeAction)));


            var actionsGroupPrint = new ActionGroupARM("Печать");
            actionsGroupPrint.Add(new ActionARM(typeof(PrintPatientsDocumentsAction)));

            var actionsGroup = new ActionGroupARM("Управление");
            actionsGroup.Add(new ActionARM(typeof(SetCurrentDiagnosisAction)));
            actionsGroup.Add(new ActionARM(typeof(MedicalHistoryAction)));
            actionsGroup.Add(new ActionARM(typeof(StatisticalCardAction)));

            // The last two constructor arguments are a fixed string and the LPU id of the current
            // post's main LPU as text. A missing CurrentPost key makes the dictionary indexer
            // throw KeyNotFoundException before any form exists.
            pattern = new PatternARM("Консультации в отделениях", typeof(RouteInDivisionPattern), "RouteInDivisionPattern", ((RESOURCE)armData["CurrentPost"]).Division.Branch.LpuMain.LpuID.Value.ToString());
            if (HospitalARMSClientModule.UseBraceletScanner)
                pattern.Add(findPatientByBarcodeActionGroup);
            pattern.Add(actionsGroupPrint);
            pattern.Add(actionsGroup);

            // The rehabilitation group is created and attached only to the first tab, and only
            // when RehabRegistryClientModule.IsLoaded is true.
            if (RehabRegistryClientModule.IsLoaded)
            {
                var actionsGroupRehabRegistry = new ActionGroupARM("Реабилитация");
                // The braces after this declaration are a plain statement block; they only scope
                // the child Add call and change nothing at run time.
                ActionARM rehRegistry = new ActionARM(typeof(RehabilitationAction));
                {
                    rehRegistry.Add(new ActionARM(typeof(OpenRehabilitationCardAction)));

                }
                actionsGroupRehabRegistry.Add(rehRegistry);
                pattern.Add(actionsGroupRehabRegistry);
            }

            patterns.Add(pattern);

            // The second tab receives the barcode group when the scanner is on and the print
            // group, but no management group.
            pattern = new PatternARM("Консультации в приемном покое", typeof(RouteInPdoPattern), "RouteInPdoPattern", ((RESOURCE)armData["CurrentPost"]).Division.Branch.LpuMain.LpuID.Value.ToString());
            if (HospitalARMSClientModule.UseBraceletScanner)
                pattern.Add(findPatientByBarcodeActionGroup); 
            pattern.Add(actionsGroupPrint);
            patterns.Add(pattern);

            // The documentation tab is added unconditionally. Its creation group uses the
            // collapsible style, unlike the default-style groups above.
            pattern = new PatternARM("Медицинская документация", typeof(MedicalDocumentationPattern));

            var actionsGroupCreateDocuments = new ActionGroupARM("Создание документов", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.Сollapsible);
            actionsGroupCreateDocuments.Add(new ActionARM(typeof(CnCreateFromAcAction)));
            actionsGroupCreateDocuments.Add(new ActionARM(typeof(CnCreateFromObjBaseAction)));
            pattern.Add(actionsGroupCreateDocuments);

            patterns.Add(pattern);

            ARMMainForm arm = new ARMMainForm("АРМ \"Врач консультант\"", patterns, typeof(RouteInDivisionPattern).Name, process.Name);
            arm.ArmData = armData;
            arm.SchemaComponent = schemaComponent;
            arm.ArmData.Add("IsTreatingDoctor", false);
            arm.NewBackColor = (Color)process.Object;
            arm.ActionBackColor = Color.FromArgb(233, 224, 182);

            return arm;
        }

        /// <summary>
        /// Diagnostician workspace with six tabs, all added unconditionally: schedule, referrals
        /// from other organisations, assigned, completed and cancelled examinations, and medical
        /// documentation. Each examination tab gets its own groups even where contents match. The
        /// builder reads no key of armData.
        /// </summary>
        internal static ARMMainForm DiagnostiskWorkSpace(ISchemaComponent schemaComponent, Process process, Dictionary<string, object> armData)
        {
            List<PatternARM> patterns = new List<PatternARM>();
            PatternARM pattern = null;

            //Первая вкладка. Расписание
            pattern = new PatternARM("Расписание", typeof(DiagnosticsShedulePattern));

            // Five actions for the schedule tab. Compared with the assigned-examinations tab, it
            // lacks the X-ray action and the barcode fast search.
            var actionsGroupAppointment = new ActionGroupARM("Действия");
            actionsGroupAppointment.Add(new ActionARM(typeof(RouteToDiagnosticsAction)));
            actionsGroupAppointment.Add(new ActionARM(typeof(MakeDiagnosticsAction)));
            actionsGroupAppointment.Add(new ActionARM(typeof(MakeProtocolDiagnosticsAction)));
            actionsGroupAppointment.Add(new ActionARM(typeof(CancelDiagnosticsAction)));
            actionsGroupAppointment.Add(new ActionARM(typeof(AppointmentListAction)));

            var actionsGroupManage = new ActionGroupARM("Управление");
            actionsGroupManage.Add(new ActionARM(typeof(ArchiveAction)));

            var actionsGroupData = new ActionGroupARM("Данные");
            actionsGroupData.Add(new ActionARM(typeof(DiseaseHistoryAction)));

            pattern.Add(actionsGroupAppointment);
            pattern.Add(actionsGroupManage);
            pattern.Add(actionsGroupData);

            patterns.Add(pattern);
            //Конец первой вкладки

            //Вторая вкладка. Направления из других МО
            pattern = new PatternARM("Направления из других МО", typeof(RoutedDiagnosticsAnotherMOPattern));

            // This tab is added with no action groups.
            patterns.Add(pattern);
            //Конец второй вкладки

            //Третья вкладка. Назначенные исследования
            pattern = new PatternARM("Назначенные исследования", typeof(RoutedDiagnosticsPattern));

            // Here the barcode group is created only inside the flag check, so with the scanner
            // off neither the group nor its action exists.
            if (HospitalARMSClientModule.UseBraceletScanner)
            {
                var actionsGroup0 = new ActionGroupARM("Штрихкод", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.LineOnlyIcon);
                actionsGroup0.Add(new ActionARM(typeof(FindPatientByBarcodeAction)));
                pattern.Add(actionsGroup0);
            }

            // Same actions as the schedule tab plus XRayMakeAction between the protocol and cancel
            // actions. When the scanner is on, BarcodePatientFastSearchAction is appended at the
            // end.
            var actionsGroupAppointment2 = new ActionGroupARM("Действия");
            actionsGroupAppointment2.Add(new ActionARM(typeof(RouteToDiagnosticsAction)));
            actionsGroupAppointment2.Add(new ActionARM(typeof(MakeDiagnosticsAction)));
            actionsGroupAppointment2.Add(new ActionARM(typeof(MakeProtocolDiagnosticsAction)));
            actionsGroupAppointment2.Add(new ActionARM(typeof(XRayMakeAction)));
            actionsGroupAppointment2.Add(new ActionARM(typeof(CancelDiagnosticsAction)));
            actionsGroupAppointment2.Add(new ActionARM(typeof(AppointmentListAction)));
            if (HospitalARMSClientModule.UseBraceletScanner)
                actionsGroupAppointment2.Add(new ActionARM(typeof(BarcodePatientFastSearchAction)));

            var actionsGroupManage2 = new ActionGroupARM("Управление");
            actionsGroupManage2.Add(new ActionARM(typeof(ArchiveAction)));

            var actionsGroupData2 = new ActionGroupARM("Данные");
            actionsGroupData2.Add(new ActionARM(typeof(DiseaseHistoryAction)));

            pattern.Add(actionsGroupAppointment2);
            pattern.Add(actionsGroupManage2);
            pattern.Add(actionsGroupData2);

            patterns.Add(pattern);
            //Конец третьей вкладки

            //Четвертая вкладка. Выполненные исследования
            pattern = new PatternARM("Выполненные исследования", typeof(CompletedDiagnosticsPattern));

            // Completed examinations allow a new routing, a correction route and the appointment
            // list, but no make or cancel actions.
            var actionsGroupActions = new ActionGroupARM("Действия");
            actionsGroupActions.Add(new ActionARM(typeof(RouteToDiagnosticsAction)));
            actionsGroupActions.Add(new ActionARM(typeof(AddCorrectionRouteAction)));
            actionsGroupActions.Add(new ActionARM(typeof(AppointmentListAction)));

            var actionsGroupManage4 = new ActionGroupARM("Управление");
            actionsGroupManage4.Add(new ActionARM(typeof(ArchiveAction)));

            var actionsGroupData4 = new ActionGroupARM("Данные");
            actionsGroupData4.Add(new ActionARM(typeof(DiseaseHistoryAction)));
            // AddDiagnosticsUslAction appears only in this tab's data group within this builder.
            actionsGroupData4.Add(new ActionARM(typeof(AddDiagnosticsUslAction)));

            pattern.Add(actionsGroupActions);
            pattern.Add(actionsGroupManage4);
            pattern.Add(actionsGroupData4);

            patterns.Add(pattern);
            //Конец четвертой вкладки

            //Пятая вкладка. Отмененные исследования
            pattern = new PatternARM("Отмененные исследования", typeof(CanceledDiagnosticsPattern));

            // Cancelled examinations keep only the routing and appointment list actions.
            var actionsGroupActions5 = new ActionGroupARM("Действия");
            actionsGroupActions5.Add(new ActionARM(typeof(RouteToDiagnosticsAction)));
            actionsGroupActions5.Add(new ActionARM(typeof(AppointmentListAction)));

            var actionsGroupManage5 = new ActionGroupARM("Управление");
            actionsGroupManage5.Add(new ActionARM(typeof(ArchiveAction)));

            var actionsGroupData5 = new ActionGroupARM("Данные");
            actionsGroupData5.Add(new ActionARM(typeof(DiseaseHistoryAction)));

            pattern.Add(actionsGroupActions5);
            pattern.Add(actionsGroupManage5);
            pattern.Add(actionsGroupData5);

            patterns.Add(pattern);
            //Конец пятой вкладки

            pattern = new PatternARM("Медицинская документация", typeof(MedicalDocumentationPattern));

            // The same two document-creation actions as in the other builders' documentation tabs,
            // with no custom images.
            var actionsGroupCreateDocuments = new ActionGroupARM("Создание документов", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.Сollapsible);
            actionsGroupCreateDocuments.Add(new ActionARM(typeof(CnCreateFromAcAction)));
            actionsGroupCreateDocuments.Add(new ActionARM(typeof(CnCreateFromObjBaseAction)));
            pattern.Add(actionsGroupCreateDocuments);

            patterns.Add(pattern);

            // The pattern type name given to the form is the schedule tab's, the first tab added.
            ARMMainForm arm = new ARMMainForm("АРМ \"Врач диагност\"", patterns, typeof(DiagnosticsShedulePattern).Name, process.Name);
            arm.ArmData = armData;
            arm.SchemaComponent = schemaComponent;
            arm.ArmData.Add("IsTreatingDoctor", false);
            arm.NewBackColor = (Color)process.Object;
            // The three-argument Color.FromArgb gives an opaque color, like the colors used by
            // the other workspaces.
            arm.ActionBackColor = Color.FromArgb(215, 228, 242);

            return arm;
        }

        /// <summary>
        /// Attending doctor workspace. It reads CurrentDate and CurrentDivision, computes three
        /// access flags and builds three to eight tabs: in-division, discharge, up to four
        /// operation tabs, newborns and documentation. It is the only builder here that adds
        /// IsTreatingDoctor as true.
        /// </summary>
        internal static ARMMainForm DivisionDoctorWorkSpace(ISchemaComponent schemaComponent, Process process, Dictionary<string, object> armData)
        {
            // Unboxing: the value must be a boxed DateTime. A null value or another type throws,
            // and a missing key throws KeyNotFoundException.
            var date = ((DateTime)armData["CurrentDate"]);
            // A reference cast, so a null value comes through as null; the division != null check
            // further down relies on that.
            var division = ((DIVISION)armData["CurrentDivision"]);

            // The results are written with the indexer, which adds or overwrites, so these lines
            // do not fail if the keys already exist. The flags then travel inside armData into the
            // form.
            armData["AllowReanimation"] = ArmExtension.GetAccessReanimationPatterns(division);
            armData["AllowOperationPlan"] = ArmExtension.GetAccessOperationPlanPatterns(division);
            armData["AllowOperation"] = ArmExtension.GetAccessOperationPatterns(date, division);

            // The rest of the method tests these local copies; armData keeps the same values for
            // the form.
            var allowReanimation = (bool)armData["AllowReanimation"];
            var allowOperationPlan = (bool)armData["AllowOperationPlan"];
            var allowOperation = (bool)armData["AllowOperation"];

            List<PatternARM> patternsControl = new List<PatternARM>();
            PatternARM pattern = null;
            
            // This basic group is used only by the in-division tab. The discharge tab builds its
            // own version without SetCurrentDiagnosisAction.
            var sharedActionGroup = new ActionGroupARM("Основное");
            sharedActionGroup.Add(new ActionARM(typeof(SetCurrentDiagnosisAction)));
            sharedActionGroup.Add(new ActionARM(typeof(PrintPatientsDocumentsAction)));
            sharedActionGroup.Add(new ActionARM(typeof(PrepareEpicrisisAction)));
            sharedActionGroup.Add(new ActionARM(typeof(OutcomeOrTransferPatientAction)));
            sharedActionGroup.Add(new ActionARM(typeof(StatisticalCardAction)));

            // Collapsible dropdown for the in-division tab. The gated entries keep a fixed order:
            // reanimation transfer, vaccination, then REK and med doc, anesthesiologic card, fast
            // search, rehabilitation referral. Example: with allowReanimation and allowOperation
            // true and the scanner and modules off, it holds 8 actions.
            var sharedActionDropDown = new ActionGroupARM("Действия", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Специальные функции", 26, 26), AKUZ.Client.ActionGroupARM.GroupTemplateStyle.Сollapsible);
            sharedActionDropDown.Add(new ActionARM(typeof(SetPlannedDateOutcomeAction)));
            sharedActionDropDown.Add(new ActionARM(typeof(MedicalCertificatesAction)));
            sharedActionDropDown.Add(new ActionARM(typeof(PassToDividsionAction)));
            sharedActionDropDown.Add(new ActionARM(typeof(CreateDirectionToAnotherLPUAction)));
            if (allowReanimation)
                sharedActionDropDown.Add(new ActionARM(typeof(TransferToReanimationAction)));
            if (VaccinationClientModule.IsLoaded())
                sharedActionDropDown.Add(new ActionARM(typeof(OpenVaccinationAppointmentAction)));                
            
            sharedActionDropDown.Add(new ActionARM(typeof(REKRefferalAction)));
            sharedActionDropDown.Add(new ActionARM(typeof(OpenMedDocAppointmentAction)));
            if (allowOperation)
                sharedActionDropDown.Add(new ActionARM(typeof(OpenAnesthesiologicCareCardAction)));

            if (HospitalARMSClientModule.UseBraceletScanner)
                sharedActionDropDown.Add(new ActionARM(typeof(BarcodePatientFastSearchAction)));

            if (RehabRegistryClientModule.IsLoaded)
                sharedActionDropDown.Add(new ActionARM(typeof(RehabilitationRefferalAction)));            

    
            // Icon-line group holding four plain actions, then a pregnancy container, then two
            // report actions, in that order.
            var actionsGroup = new ActionGroupARM("Дополнительно", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.LineOnlyIcon);
            actionsGroup.Add(new ActionARM(typeof(PreferentialRecipesAction)));
            actionsGroup.Add(new ActionARM(typeof(DivisionArxiveAction)));
            actionsGroup.Add(new ActionARM(typeof(MedicalHistoryAction)));
            actionsGroup.Add(new ActionARM(typeof(AllergicAnamesisAction)));

            // A titled ActionARM with an image used as a container. Its three children are added
            // through Add, and the container itself joins the group like any other action.
            var actionDropDownpregnancy = new ActionARM("Беременность", ArmExtension.GetImageFromSvg("Resources.OperationBlock.PregnancyDropdown", 26, 26));
            actionDropDownpregnancy.Add(new ActionARM(typeof(PregnancyCardAction)));
            actionDropDownpregnancy.Add(new ActionARM(typeof(OpenHospitalStageAction)));
            actionDropDownpregnancy.Add(new ActionARM(typeof(CreateAndOpenPartogramAction)));
            actionsGroup.Add(actionDropDownpregnancy);

            actionsGroup.Add(new ActionARM(typeof(ReportsSelectedObjectAction)));
            actionsGroup.Add(new ActionARM(typeof(ReportsEmergenceEventAction)));

            // This management group is used only by the operation tabs, which exist only when
            // allowOperation is true; it is still built when allowOperation is false.
            var dutyActionsGroup = new ActionGroupARM("Управление");
            dutyActionsGroup.Add(new ActionARM(typeof(PrepareEpicrisisAction)));
            dutyActionsGroup.Add(new ActionARM(typeof(MedicalHistoryAction)));
            dutyActionsGroup.Add(new ActionARM(typeof(PassToDividsionAction)));
            if (allowReanimation)
                dutyActionsGroup.Add(new ActionARM(typeof(TransferToReanimationAction)));
            dutyActionsGroup.Add(new ActionARM(typeof(StatisticalCardAction)));
            dutyActionsGroup.Add(new ActionARM(typeof(OutcomeOrTransferPatientAction)));

            // The protocol container is added only when operation planning is allowed. Its
            // children are in the order close, change step, add event, open dash, the reverse of
            // the anesthetist workspace.
            if (allowOperationPlan)
            {
                var actionProtocol = new ActionARM(typeof(ProtocolActivityAction));
                actionProtocol.Add(new ActionARM(typeof(ProtocolCloseAction)));
                actionProtocol.Add(new ActionARM(typeof(OpenProtocolChangeStepAction)));
                actionProtocol.Add(new ActionARM(typeof(OpenProtocolAddEventAction)));
                actionProtocol.Add(new ActionARM(typeof(ProtocolOpenDashAction)));
                dutyActionsGroup.Add(actionProtocol);
            }
           
            // The rehabilitation, newborn and barcode groups are built up front and attached to
            // the in-division tab later, each under its own condition.
            ActionGroupARM dutyActionsGroup2 = new ActionGroupARM("Реабилитация");
            ActionGroupARM dutyActionsGroup3 = new ActionGroupARM("Новорожденные", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Специальные функции", 26, 26), AKUZ.Client.ActionGroupARM.GroupTemplateStyle.Сollapsible);
            ActionGroupARM dutyActionsGroup4 = new ActionGroupARM("Штрихкод", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.LineOnlyIcon);          
            ActionARM rehRegistry = new ActionARM(typeof(RehabilitationAction));
            {                
                rehRegistry.Add(new ActionARM(typeof(OpenRehabilitationCardAction)));

            }
            dutyActionsGroup2.Add(rehRegistry);
            dutyActionsGroup3.Add(new ActionARM(typeof(AddNewbornPassportAction)));
            dutyActionsGroup3.Add(new ActionARM(typeof(AddBirthCertificateAction)));
            dutyActionsGroup3.Add(new ActionARM(typeof(AddPerinatalDeathCertificateAction)));
            dutyActionsGroup4.Add(new ActionARM(typeof(FindPatientByBarcodeAction)));

            //Первая вкладка. Лежащие в отделении
            pattern = new PatternARM("Лежащие в отделении", typeof(PatientsInDivisionPattern));
            // With the scanner on, the barcode group is added first, so it precedes the basic
            // group in the tab.
            if (HospitalARMSClientModule.UseBraceletScanner)
                pattern.Add(dutyActionsGroup4);           
            pattern.Add(sharedActionGroup);
            pattern.Add(sharedActionDropDown);
            pattern.Add(actionsGroup);
            // The rehabilitation group is attached only when the rehabilitation module is loaded.
            if(RehabRegistryClientModule.IsLoaded)       
                pattern.Add(dutyActionsGroup2);
           

            // With no current division the query is skipped and the newborn group is not attached.
            if (division != null)
            {
                // Looks up links between the current division and bed structures; the newborn
                // group is attached only if at least one matching link exists.
                Query query = new Query("AKUZ.DIVISION_LINK_STRUCTURE_BED");
                Criteria criteria = new Criteria();
                // First condition: the link's division equals the current division object.
                criteria.Add(new Criterion(DIVISION_LINK_STRUCTURE_BED.sipDivision, new BaseObjectOperand((BaseObject)division, null)));
                // criteria1 uses ConditionType.Or, so a link qualifies when the value reached by
                // sipStructureBed, sipV020StructureBed and siaIDK_PR equals any of the four
                // constants. criteria1 is then nested into criteria next to the division
                // condition.
                Criteria criteria1 = new Criteria(ConditionType.Or);
                criteria1.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.sipV020StructureBed, V020_STRUCTURE_BED.siaIDK_PR), new ConstOperand(40)));
                criteria1.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.sipV020StructureBed, V020_STRUCTURE_BED.siaIDK_PR), new ConstOperand(13)));
                criteria1.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.sipV020StructureBed, V020_STRUCTURE_BED.siaIDK_PR), new ConstOperand(39)));
                criteria1.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.sipV020StructureBed, V020_STRUCTURE_BED.siaIDK_PR), new ConstOperand(11)));
                criteria.Add(criteria1);
                query.Condition = criteria;
                // Top is set to 1; the result is used only through Count > 0.
                query.Top = 1;
                // Any returned row attaches the newborn group; zero rows leave the tab without it.
                if (query.Run().Count > 0)
                {
                    pattern.Add(dutyActionsGroup3);
                }
            }
            patternsControl.Add(pattern);
            //Конец первой вкладки

            //Вторая вкладка. На выписку
            pattern = new PatternARM("На выписку", typeof(PatientsOutcomePattern));
            // The discharge tab has its own basic group (print, epicrisis, outcome or transfer,
            // statistical card), without the current diagnosis action.
            var sharedActionGroup2 = new ActionGroupARM("Основное");
            sharedActionGroup2.Add(new ActionARM(typeof(PrintPatientsDocumentsAction)));
            sharedActionGroup2.Add(new ActionARM(typeof(PrepareEpicrisisAction)));
            sharedActionGroup2.Add(new ActionARM(typeof(OutcomeOrTransferPatientAction)));
            sharedActionGroup2.Add(new ActionARM(typeof(StatisticalCardAction)));

            pattern.Add(sharedActionGroup2);

            // Discharge dropdown: certificates, division transfer, direction to another LPU, the
            // palliative registry when that module is loaded, and REK. It has no reanimation or
            // vaccination entries.
            var sharedActionDropDown2 = new ActionGroupARM("Действия", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Специальные функции", 26, 26), AKUZ.Client.ActionGroupARM.GroupTemplateStyle.Сollapsible);
            sharedActionDropDown2.Add(new ActionARM(typeof(MedicalCertificatesAction)));
            sharedActionDropDown2.Add(new ActionARM(typeof(PassToDividsionAction)));
            sharedActionDropDown2.Add(new ActionARM(typeof(CreateDirectionToAnotherLPUAction)));
            if (PalliativeClientModule.IsLoaded())
                sharedActionDropDown2.Add(new ActionARM(typeof(IncludePalliativeRegistryAction)));
            sharedActionDropDown2.Add(new ActionARM(typeof(REKRefferalAction)));
            pattern.Add(sharedActionDropDown2);

            var actionsGroup2 = new ActionGroupARM("Дополнительно", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.LineOnlyIcon);
            actionsGroup2.Add(new ActionARM(typeof(PreferentialRecipesAction)));
            actionsGroup2.Add(new ActionARM(typeof(MedicalHistoryAction)));

            pattern.Add(actionsGroup2);
             patternsControl.Add(pattern);
            //Конец второй вкладки

            // Операции
            if (allowOperation)
            {
                //Третья вкладка. Направления на операцию
                pattern = new PatternARM("Направления на операцию", typeof(RouteToOperationPattern));
                // Each operation tab in this block receives the same dutyActionsGroup instance
                // built above.
                pattern.Add(dutyActionsGroup);
                patternsControl.Add(pattern);
                //Конец третьей вкладки

                if (allowOperationPlan)
                {
                    //Четвертая вкладка. Операции в плане на сегодня
                    pattern = new PatternARM("Операции в плане на сегодня", typeof(PlannedOperationTodayPattern));
                    // The planned-today tab needs both flags. Example: allowOperation true and
                    // allowOperationPlan false gives routes, performed and cancelled. Both true
                    // adds planned-today between routes and performed. allowOperation false gives
                    // none of these tabs, whatever the plan flag.
                    pattern.Add(dutyActionsGroup);
                    patternsControl.Add(pattern);
                    //Конец четвертой вкладки
                }

                //Пятая вкладка. Проведенные операции
                pattern = new PatternARM("Проведенные операции", typeof(PerformSurgicalOperationsPattern));
                pattern.Add(dutyActionsGroup);
                patternsControl.Add(pattern);
                //Конец пятой вкладки

                //Вкладка. Отмененные операции
                pattern = new PatternARM("Отмененные операции", typeof(OperationCancelPattern));
                // The cancelled operations tab has no action groups.
                patternsControl.Add(pattern);
                //Конец вкладки
            }
            //конец операци

            //Шестая вкладка. Новорожденные
            if (MotherhoodClientModule.IsLoaded())
            {
                // The newborn tab appears only when MotherhoodClientModule.IsLoaded() returns
                // true.
                pattern = new PatternARM("Новорожденные", typeof(NewbornInfoPattern));
                var actionsGroup4 = new ActionGroupARM("Управление");
                actionsGroup4.Add(new ActionARM(typeof(NewbornRegistrationAction)));

                // ANDs a fixed mask with the LPU preferences; the hospitalization action is added
                // only when none of the mask's bits are set. With Value 0 the AND gives 0 and the
                // action is added. Three other builders repeat the same test.
                if ((LocalConfiguration.LpuSettings.Preferences.Value & 2097152) == 0)
                {
                    actionsGroup4.Add(new ActionARM(typeof(NewbornHospitalizationAction)));
                }
                pattern.Add(actionsGroup4);
                var actionsGroup5 = new ActionGroupARM("Действия", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Специальные функции", 26, 26), AKUZ.Client.ActionGroupARM.GroupTemplateStyle.Сollapsible);
                actionsGroup5.Add(new ActionARM(typeof(AddNewbornPassportAction)));
                actionsGroup5.Add(new ActionARM(typeof(AddBirthCertificateAction)));
                actionsGroup5.Add(new ActionARM(typeof(AddPerinatalDeathCertificateAction)));
                pattern.Add(actionsGroup5);

                patternsControl.Add(pattern);
            }
            //Конец шестой вкладки

            //Седьмая вкладка. Медицинская документация
            pattern = new PatternARM("Медицинская документация", typeof(MedicalDocumentationPattern));

            // The documentation tab is always the last one added.
            var actionsGroupCreateDocuments = new ActionGroupARM("Создание документов", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.Сollapsible);
            actionsGroupCreateDocuments.Add(new ActionARM(typeof(CnCreateFromAcAction)));
            actionsGroupCreateDocuments.Add(new ActionARM(typeof(CnCreateFromObjBaseAction)));
            pattern.Add(actionsGroupCreateDocuments);

            patternsControl.Add(pattern);
            //Конец седьмой вкладки

            ARMMainForm arm = new ARMMainForm("АРМ \"Лечащий врач отделения\"", patternsControl, typeof(PatientsInDivisionPattern).Name, process.Name);
            arm.ArmData = armData;
            arm.SchemaComponent = schemaComponent;
            // No other builder here adds IsTreatingDoctor as true; the builders that add it set
            // false.
            arm.ArmData.Add("IsTreatingDoctor", true);
            arm.NewBackColor = (Color)process.Object;
            arm.ActionBackColor = Color.FromArgb(233, 224, 182);

            return arm;
        }

        /// <summary>
        /// Division head workspace, the largest builder. Its tabs are planned incoming, unchecked
        /// referrals, in-division and discharge, then operation and planning tabs when allowed,
        /// newborns, the VMP waiting list and documentation. Many groups are built up front and
        /// several are passed to more than one tab.
        /// </summary>
        internal static ARMMainForm DivisionHeaderWorkSpace(ISchemaComponent schemaComponent, Process process, Dictionary<string, object> armData)
        {
            var date = ((DateTime)armData["CurrentDate"]);
            var division = ((DIVISION)armData["CurrentDivision"]);

            armData["AllowReanimation"] = ArmExtension.GetAccessReanimationPatterns(division);
            armData["AllowOperationPlan"] = ArmExtension.GetAccessOperationPlanPatterns(division);
            armData["AllowOperation"] = ArmExtension.GetAccessOperationPatterns(date, division);

            var allowReanimation = (bool)armData["AllowReanimation"];
            var allowOperationPlan = (bool)armData["AllowOperationPlan"];
            var allowOperation = (bool)armData["AllowOperation"];

            List<PatternARM> patternsControl = new List<PatternARM>();
            PatternARM pattern = null;
                  
            // This basic group is given to both the in-division and the discharge tabs.
            var sharedActionGroup = new ActionGroupARM("Основное");
            sharedActionGroup.Add(new ActionARM(typeof(SetCurrentDiagnosisAction)));
            sharedActionGroup.Add(new ActionARM(typeof(PrintPatientsDocumentsAction)));
            sharedActionGroup.Add(new ActionARM(typeof(PrepareEpicrisisAction)));
            sharedActionGroup.Add(new ActionARM(typeof(OutcomeOrTransferPatientAction)));
            sharedActionGroup.Add(new ActionARM(typeof(StatisticalCardAction)));

            // In-division dropdown. Compared with the attending doctor's, it adds
            // SetTreatmentDoctorAction after the reanimation transfer and ends with three
            // pregnancy actions.
            var sharedActionDropDown = new ActionGroupARM("Действия", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Специальные функции", 26, 26), AKUZ.Client.ActionGroupARM.GroupTemplateStyle.Сollapsible);
            sharedActionDropDown.Add(new ActionARM(typeof(SetPlannedDateOutcomeAction)));
            sharedActionDropDown.Add(new ActionARM(typeof(MedicalCertificatesAction)));
            sharedActionDropDown.Add(new ActionARM(typeof(PassToDividsionAction)));
            sharedActionDropDown.Add(new ActionARM(typeof(CreateDirectionToAnotherLPUAction)));
            if (allowReanimation)
                sharedActionDropDown.Add(new ActionARM(typeof(TransferToReanimationAction)));
            sharedActionDropDown.Add(new ActionARM(typeof(SetTreatmentDoctorAction)));
            if (VaccinationClientModule.IsLoaded())
                sharedActionDropDown.Add(new ActionARM(typeof(OpenVaccinationAppointmentAction)));

            sharedActionDropDown.Add(new ActionARM(typeof(REKRefferalAction)));
            sharedActionDropDown.Add(new ActionARM(typeof(OpenMedDocAppointmentAction)));
            if (allowOperation)
                sharedActionDropDown.Add(new ActionARM(typeof(OpenAnesthesiologicCareCardAction)));

            
            if (RehabRegistryClientModule.IsLoaded)
                sharedActionDropDown.Add(new ActionARM(typeof(RehabilitationRefferalAction)));

            if (HospitalARMSClientModule.UseBraceletScanner)
                sharedActionDropDown.Add(new ActionARM(typeof(BarcodePatientFastSearchAction)));

            // Here the pregnancy actions are plain entries of the dropdown, not children of a
            // container action as in the attending doctor workspace.
            sharedActionDropDown.Add(new ActionARM(typeof(PregnancyCardAction)));
            sharedActionDropDown.Add(new ActionARM(typeof(OpenHospitalStageAction)));
            sharedActionDropDown.Add(new ActionARM(typeof(CreateAndOpenPartogramAction)));

            // A second dropdown of the same title, used only by the discharge tab. It carries the
            // palliative action when that module is loaded and has no vaccination, med doc or
            // pregnancy entries.
            var actionGroup = new ActionGroupARM("Действия", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Специальные функции", 26, 26), AKUZ.Client.ActionGroupARM.GroupTemplateStyle.Сollapsible);
            actionGroup.Add(new ActionARM(typeof(SetPlannedDateOutcomeAction)));
            actionGroup.Add(new ActionARM(typeof(MedicalCertificatesAction)));
            actionGroup.Add(new ActionARM(typeof(PassToDividsionAction)));
            actionGroup.Add(new ActionARM(typeof(CreateDirectionToAnotherLPUAction)));
            if (PalliativeClientModule.IsLoaded())
                actionGroup.Add(new ActionARM(typeof(IncludePalliativeRegistryAction)));
            if (allowReanimation)
                actionGroup.Add(new ActionARM(typeof(TransferToReanimationAction)));
            actionGroup.Add(new ActionARM(typeof(SetTreatmentDoctorAction)));
            actionGroup.Add(new ActionARM(typeof(REKRefferalAction)));

            // Management dropdown given to both the in-division and the discharge tabs. The print
            // operation plan action is added only with allowOperationPlan, ahead of the reports
            // entry.
            var actionGroup2 = new ActionGroupARM("Управление", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Специальные функции", 26, 26), AKUZ.Client.ActionGroupARM.GroupTemplateStyle.Сollapsible);
            actionGroup2.Add(new ActionARM(typeof(SettingsDivisionAction)));

            if (allowOperationPlan)
            {
                actionGroup2.Add(new ActionARM(typeof(PrintOperationPlanAction)));
            }
            
            // Reports container action with a single child, nested inside actionGroup2.
            var actionDropDownReports = new ActionARM("Отчеты", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Отчет", 26, 26));
            actionDropDownReports.Add(new ActionARM(typeof(DiagnosisChangeEventAction)));
            actionGroup2.Add(actionDropDownReports);
            

            // The same group object goes to the in-division and the discharge tabs.
            var actionGroupAdditional = new ActionGroupARM("Дополнительно", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.LineOnlyIcon);
            actionGroupAdditional.Add(new ActionARM(typeof(PreferentialRecipesAction)));
            actionGroupAdditional.Add(new ActionARM(typeof(DivisionArxiveAction)));
            actionGroupAdditional.Add(new ActionARM(typeof(MedicalHistoryAction)));
            

            var actionGroupFindPatientByBarcode = new ActionGroupARM("Штрихкод", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.LineOnlyIcon);
            actionGroupFindPatientByBarcode.Add(new ActionARM(typeof(FindPatientByBarcodeAction)));
            

            //Ввкладка реабилитации
            var actionsGroupRehabRegistry = new ActionGroupARM("Реабилитация");
            // This rehabilitation container carries three dictionary actions plus the card action.
            // The braces are a plain block, so the group Add inside them runs unconditionally.
            ActionARM rehRegistry = new ActionARM(typeof(RehabilitationAction));
            {
                rehRegistry.Add(new ActionARM(typeof(RehabilitationAddTargetDictionaryAction)));
                rehRegistry.Add(new ActionARM(typeof(RehabilitationAddTaskDictionaryAction)));
                rehRegistry.Add(new ActionARM(typeof(RehabilitationTechnologyDictionaryAction)));
                rehRegistry.Add(new ActionARM(typeof(OpenRehabilitationCardAction)));
                actionsGroupRehabRegistry.Add(rehRegistry);

            }

            // The newborn group is attached to the in-division tab only if the bed-structure query
            // below returns a row.
            var actionGroupNewborn = new ActionGroupARM("Новорожденные", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Специальные функции", 26, 26), AKUZ.Client.ActionGroupARM.GroupTemplateStyle.Сollapsible);
            actionGroupNewborn.Add(new ActionARM(typeof(AddNewbornPassportAction)));
            actionGroupNewborn.Add(new ActionARM(typeof(AddBirthCertificateAction)));
            actionGroupNewborn.Add(new ActionARM(typeof(AddPerinatalDeathCertificateAction)));

            // Archive-only group shared by the first two tabs.
            var actionsGroup1 = new ActionGroupARM("Основное");
            actionsGroup1.Add(new ActionARM(typeof(ArchiveAction)));

            // Management group for the operation tabs. When allowOperationPlan is true, the
            // protocol container becomes its first entry.
            var actionsGroup2 = new ActionGroupARM("Управление");

            if (allowOperationPlan)
            {
                var actionProtocol = new ActionARM(typeof(ProtocolActivityAction));
                actionProtocol.Add(new ActionARM(typeof(ProtocolCloseAction)));
                actionProtocol.Add(new ActionARM(typeof(OpenProtocolChangeStepAction)));
                actionProtocol.Add(new ActionARM(typeof(OpenProtocolAddEventAction)));
                actionProtocol.Add(new ActionARM(typeof(ProtocolOpenDashAction)));
                actionsGroup2.Add(actionProtocol);
            }

            actionsGroup2.Add(new ActionARM(typeof(DivisionArxiveAction)));
            actionsGroup2.Add(new ActionARM(typeof(PrepareEpicrisisAction)));
            actionsGroup2.Add(new ActionARM(typeof(SetPlannedDateOutcomeAction)));
            actionsGroup2.Add(new ActionARM(typeof(SetTreatmentDoctorAction)));
            actionsGroup2.Add(new ActionARM(typeof(SetCurrentDiagnosisAction)));
            actionsGroup2.Add(new ActionARM(typeof(MedicalHistoryAction)));

            // A container of three further actions nested inside actionsGroup2.
            var actsGroup = new ActionARM("Дополнительные действия", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Специальные функции", 26, 26));
            actsGroup.Add(new ActionARM(typeof(MedicalCertificatesAction)));
            actsGroup.Add(new ActionARM(typeof(PassToDividsionAction)));
            actsGroup.Add(new ActionARM(typeof(CreateDirectionToAnotherLPUAction)));                
            actionsGroup2.Add(actsGroup);

            if (allowReanimation)
                actionsGroup2.Add(new ActionARM(typeof(TransferToReanimationAction)));

            actionsGroup2.Add(new ActionARM(typeof(StatisticalCardAction)));
            actionsGroup2.Add(new ActionARM(typeof(OutcomeOrTransferPatientAction)));
            actionsGroup2.Add(new ActionARM(typeof(SettingsDivisionAction)));

            // Print group for the operation tabs. With allowOperationPlan true, the operation plan
            // print comes before the patient documents print.
            ActionGroupARM actionGroup4 = new ActionGroupARM("Печать");
            if (allowOperationPlan)
            {
                actionGroup4.Add(new ActionARM(typeof(PrintOperationPlanAction)));
            }
            actionGroup4.Add(new ActionARM(typeof(PrintPatientsDocumentsAction)));

            // Unlike actionDropDownReports, this is a collapsible group rather than a container
            // action, and it goes straight onto the operation tabs.
            var actionDropDownReports2 = new ActionGroupARM("Отчеты", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Отчет", 26, 26), AKUZ.Client.ActionGroupARM.GroupTemplateStyle.Сollapsible);
            actionDropDownReports2.Add(new ActionARM(typeof(DiagnosisChangeEventAction)));


            // First tab added; its pattern type is also the one named in the form constructor.
            pattern = new PatternARM("Планово-поступающие пациенты", typeof(PlannedIncomingPatientsPattern));
            pattern.Add(actionsGroup1);
            if (allowOperationPlan)
            {
                // Each of the first two tabs builds its own print group under the same condition
                // instead of sharing one.
                var actionGroup5 = new ActionGroupARM("Печать");
                actionGroup5.Add(new ActionARM(typeof(PrintOperationPlanAction)));
                pattern.Add(actionGroup5);
            }
            var actionGroup6 = new ActionGroupARM("Управление");
            actionGroup6.Add(new ActionARM(typeof(SettingsDivisionAction))); 
            pattern.Add(actionGroup6);
            
            patternsControl.Add(pattern);

            // Unchecked referrals tab: archive group, an optional print group, management with
            // settings and pregnancy card, and an icon line.
            pattern = new PatternARM("Необработанные направления", typeof(IncomingRoutesUnCheckedPattern));
            pattern.Add(actionsGroup1);
            if (allowOperationPlan)
            {
                var actionGroup7 = new ActionGroupARM("Печать");
                actionGroup7.Add(new ActionARM(typeof(PrintOperationPlanAction)));                
                pattern.Add(actionGroup7);
            }

           

            var actionGroup11 = new ActionGroupARM("Управление");
            actionGroup11.Add(new ActionARM(typeof(SettingsDivisionAction)));
            actionGroup11.Add(new ActionARM(typeof(PregnancyCardAction)));
            pattern.Add(actionGroup11);          

            // Icon-line group with an empty title holding one action.
            var actionGroup12 = new ActionGroupARM("", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.LineOnlyIcon); 
            actionGroup12.Add(new ActionARM(typeof(SetDistrictDoctorInfoAction)));
            pattern.Add(actionGroup12);

            patternsControl.Add(pattern);

            //Вкладка. Лежащие в отделении
            pattern = new PatternARM("Лежащие в отделении", typeof(PatientsInDivisionPattern));
            // With the scanner on, the in-division tab gets the barcode group first, then the
            // basic, dropdown, management and additional groups.
            if (HospitalARMSClientModule.UseBraceletScanner)
                pattern.Add(actionGroupFindPatientByBarcode);
            pattern.Add(sharedActionGroup);
            pattern.Add(sharedActionDropDown);
            pattern.Add(actionGroup2);
            pattern.Add(actionGroupAdditional);


            

            // CurrentDivision was already read with the indexer at the top, so the key is present
            // by here. The value is passed as `current as DIVISION`, which yields null for a null
            // value.
            if (armData.TryGetValue("CurrentDivision", out object current))
            {
                Query query = new Query("AKUZ.DIVISION_LINK_STRUCTURE_BED");
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(DIVISION_LINK_STRUCTURE_BED.sipDivision, new BaseObjectOperand(current as DIVISION, null)));
                Criteria criteria1 = new Criteria(ConditionType.Or);
                criteria1.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.sipV020StructureBed, V020_STRUCTURE_BED.siaIDK_PR), new ConstOperand(40)));
                criteria1.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.sipV020StructureBed, V020_STRUCTURE_BED.siaIDK_PR), new ConstOperand(13)));
                criteria1.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.sipV020StructureBed, V020_STRUCTURE_BED.siaIDK_PR), new ConstOperand(39)));
                criteria1.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.sipV020StructureBed, V020_STRUCTURE_BED.siaIDK_PR), new ConstOperand(11)));
                criteria.Add(criteria1);
                query.Condition = criteria;
                // Unlike the attending doctor workspace, Top is not set here; only Count > 0 is
                // used.
                if (query.Run().Count > 0)
                {
                    pattern.Add(actionGroupNewborn);
                }


            }

            // When both are attached, the rehabilitation group comes after the newborn group.
            if (RehabRegistryClientModule.IsLoaded)        
              pattern.Add(actionsGroupRehabRegistry);          

            patternsControl.Add(pattern);
            //конец вкладки

            pattern = new PatternARM("На выписку", typeof(PatientsOutcomePattern));
            // The discharge tab shares sharedActionGroup, actionGroup2 and actionGroupAdditional
            // with the in-division tab, but uses actionGroup as its dropdown.
            pattern.Add(sharedActionGroup);
            pattern.Add(actionGroup);
            pattern.Add(actionGroup2);
            pattern.Add(actionGroupAdditional);
            patternsControl.Add(pattern);

            // Operation tabs only with allowOperation. Routes, optional planned-today, performed
            // and cancelled all receive actionGroup4 and actionDropDownReports2.
            if (allowOperation) {  
                pattern = new PatternARM("Направления на операцию", typeof(RouteToOperationPattern));
                pattern.Add(actionsGroup2);
                pattern.Add(actionGroup4);
                pattern.Add(actionDropDownReports2);
                patternsControl.Add(pattern);

                if (allowOperationPlan)
                {
                    pattern = new PatternARM("Операции в плане на сегодня", typeof(PlannedOperationTodayPattern));
                    pattern.Add(actionsGroup2);
                    pattern.Add(actionGroup4);
                    pattern.Add(actionDropDownReports2);
                    patternsControl.Add(pattern);
                }
                pattern = new PatternARM("Проведенные операции", typeof(PerformSurgicalOperationsPattern));
                pattern.Add(actionsGroup2);
                pattern.Add(actionGroup4);
                pattern.Add(actionDropDownReports2);
                patternsControl.Add(pattern);

                //Вкладка. Отмененные операции
                pattern = new PatternARM("Отмененные операции", typeof(OperationCancelPattern));
                // Cancelled operations get their own management group that repeats actionsGroup2's
                // entries, except the protocol container, which is never added here.
                var actionGroup3 = new ActionGroupARM("Управление");

                actionGroup3.Add(new ActionARM(typeof(DivisionArxiveAction)));
                actionGroup3.Add(new ActionARM(typeof(PrepareEpicrisisAction)));
                actionGroup3.Add(new ActionARM(typeof(SetPlannedDateOutcomeAction)));
                actionGroup3.Add(new ActionARM(typeof(SetTreatmentDoctorAction)));
                actionGroup3.Add(new ActionARM(typeof(SetCurrentDiagnosisAction)));
                actionGroup3.Add(new ActionARM(typeof(MedicalHistoryAction)));

                var actsGroup2 = new ActionARM("Дополнительные действия", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Специальные функции", 26, 26));
                actsGroup2.Add(new ActionARM(typeof(MedicalCertificatesAction)));
                actsGroup2.Add(new ActionARM(typeof(PassToDividsionAction)));
                actsGroup2.Add(new ActionARM(typeof(CreateDirectionToAnotherLPUAction)));
                actionGroup3.Add(actsGroup2);

                if (allowReanimation)
                    actionGroup3.Add(new ActionARM(typeof(TransferToReanimationAction)));

                actionGroup3.Add(new ActionARM(typeof(StatisticalCardAction)));
                actionGroup3.Add(new ActionARM(typeof(OutcomeOrTransferPatientAction)));
                actionGroup3.Add(new ActionARM(typeof(SettingsDivisionAction)));

                pattern.Add(actionGroup3);
                pattern.Add(actionGroup4);
                pattern.Add(actionDropDownReports2);
                patternsControl.Add(pattern);
                // The planning tab needs both flags and is added after the cancelled operations
                // tab.
                if (allowOperationPlan)
                {
                    pattern = new PatternARM("Планирование", typeof(DivisionPlanningPattern));
                    var actionGroup5 = new ActionGroupARM("Управление");
                    actionGroup5.Add(new ActionARM(typeof(SettingsDivisionAction)));
                    pattern.Add(actionGroup5);
                    var actionGroup10 = new ActionGroupARM("Печать");
                    actionGroup10.Add(new ActionARM(typeof(PrintOperationPlanAction)));
                    pattern.Add(actionGroup10);
                    patternsControl.Add(pattern);
                }
            }

            //Вкладка новорожденные
            if (MotherhoodClientModule.IsLoaded())
            {
                // Same newborn tab as the attending doctor's, gated on the motherhood module and
                // the same preference mask.
                pattern = new PatternARM("Новорожденные", typeof(NewbornInfoPattern));
                var actionsGroup4 = new ActionGroupARM("Управление");
                actionsGroup4.Add(new ActionARM(typeof(NewbornRegistrationAction)));

                if ((LocalConfiguration.LpuSettings.Preferences.Value & 2097152) == 0)
                {
                    actionsGroup4.Add(new ActionARM(typeof(NewbornHospitalizationAction)));
                }
                pattern.Add(actionsGroup4);
                var actionsGroup5 = new ActionGroupARM("Действия", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Специальные функции", 26, 26), AKUZ.Client.ActionGroupARM.GroupTemplateStyle.Сollapsible);
                actionsGroup5.Add(new ActionARM(typeof(AddNewbornPassportAction)));
                actionsGroup5.Add(new ActionARM(typeof(AddBirthCertificateAction)));
                actionsGroup5.Add(new ActionARM(typeof(AddPerinatalDeathCertificateAction)));
                pattern.Add(actionsGroup5);

                patternsControl.Add(pattern);
            }
            //конец вкладки

            //Вкладка. Лист ожидания ВМП
            if (VmpClientModule.IsLoaded() && LocalConfiguration.CurrentPost.EhrRusFmqd3f8d1m != null)
            {
                // Added only when the VMP module is loaded and the current post's EhrRusFmqd3f8d1m
                // is not null; the tab has no action groups.
                pattern = new PatternARM("Лист Ожидания ВМП", typeof(VMPPatientsPattern));
                patternsControl.Add(pattern);
            }

            //Последняя вкладка. Медицинская документация
            pattern = new PatternARM("Медицинская документация", typeof(MedicalDocumentationPattern));

            // The documentation tab is added last regardless of flags.
            var actionsGroupCreateDocuments1 = new ActionGroupARM("Создание документов", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.Сollapsible);
            actionsGroupCreateDocuments1.Add(new ActionARM(typeof(CnCreateFromAcAction)));
            actionsGroupCreateDocuments1.Add(new ActionARM(typeof(CnCreateFromObjBaseAction)));
            pattern.Add(actionsGroupCreateDocuments1);

            patternsControl.Add(pattern);

            ARMMainForm arm = new ARMMainForm("АРМ \"Заведующий отделением\"", patternsControl, typeof(PlannedIncomingPatientsPattern).Name, process.Name);
            arm.ArmData = armData;
            arm.SchemaComponent = schemaComponent;
            arm.ArmData.Add("IsTreatingDoctor", false);
            arm.NewBackColor = (Color)process.Object;
            arm.ActionBackColor = Color.FromArgb(239, 204, 156);

            return arm;
        }

        /// <summary>
        /// Head nurse workspace: incoming, in-division, reanimation and discharge tabs, plus up to
        /// three operation tabs. AllowReanimation is computed and stored in armData, but this
        /// method does not read it.
        /// </summary>
        internal static ARMMainForm DivisionNurseHeaderWorkSpace(ISchemaComponent schemaComponent, Process process, Dictionary<string, object> armData)
        {
            var date = ((DateTime)armData["CurrentDate"]);
            var division = ((DIVISION)armData["CurrentDivision"]);

            armData["AllowReanimation"] = ArmExtension.GetAccessReanimationPatterns(division);
            armData["AllowOperationPlan"] = ArmExtension.GetAccessOperationPlanPatterns(division);
            armData["AllowOperation"] = ArmExtension.GetAccessOperationPatterns(date, division);

            var allowOperationPlan = (bool)armData["AllowOperationPlan"];
            var allowOperation = (bool)armData["AllowOperation"];

            List<PatternARM> patternsControl = new List<PatternARM>();
            PatternARM pattern = null;


            // Icon-line management group shared by the in-division and discharge tabs; fast search
            // is appended only with the scanner on.
            var sharedActionGroup2 = new ActionGroupARM("Управление", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.LineOnlyIcon);            
            sharedActionGroup2.Add(new ActionARM(typeof(MedicalCertificatesAction)));
            sharedActionGroup2.Add(new ActionARM(typeof(OutcomeOrTransferPatientAction)));
            sharedActionGroup2.Add(new ActionARM(typeof(DivisionArxiveAction)));
            sharedActionGroup2.Add(new ActionARM(typeof(AppointmentListAction)));
            sharedActionGroup2.Add(new ActionARM(typeof(PassToDividsionAction)));
            sharedActionGroup2.Add(new ActionARM(typeof(MedicalHistoryAction)));            
            sharedActionGroup2.Add(new ActionARM(typeof(StatisticalCardAction)));
            if (HospitalARMSClientModule.UseBraceletScanner)
                sharedActionGroup2.Add(new ActionARM (typeof(BarcodePatientFastSearchAction)));

            // One print group reused by three to six tabs. The band print is last and appears only
            // when HospitalWardClientModule.PrintBand is true.
            var printActionGroup = new ActionGroupARM("Печать");
            printActionGroup.Add(new ActionARM(typeof(PrintPatientsDocumentsAction)));
            printActionGroup.Add(new ActionARM(typeof(PrintSevenFormNewAction)));
            if (HospitalWardClientModule.PrintBand)
                printActionGroup.Add(new ActionARM(typeof(PrintHospitalBandAction)));
                      

            // Without allowOperationPlan this group gets no actions, but it is still added to the
            // operation tabs.
            var actionGroup = new ActionGroupARM("Управление");
            if (allowOperationPlan)
            {
                ActionARM actionProtocol = new ActionARM(typeof(ProtocolActivityAction));
                actionProtocol.Add(new ActionARM(typeof(OpenProtocolChangeStepAction)));
                actionProtocol.Add(new ActionARM(typeof(OpenProtocolAddEventAction)));
                actionProtocol.Add(new ActionARM(typeof(ProtocolOpenDashAction)));
                actionGroup.Add(actionProtocol);
                actionGroup.Add(new ActionARM(typeof(AppointmentListAction)));
            }

            var actionGroupFindPatientByBarcode = new ActionGroupARM("Штрихкод", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.LineOnlyIcon);
            actionGroupFindPatientByBarcode.Add(new ActionARM(typeof(FindPatientByBarcodeAction)));


            // Added before the in-division tab in the list. The extra arguments are a fixed string
            // and the current post's division id, so CurrentPost must be present with a Division.
            pattern = new PatternARM("Поступающие пациенты", typeof(IncomingPatientInDivisionPattern), "IncomingPatientInDivisionPanel", ((RESOURCE)armData["CurrentPost"]).Division.DivisionID.Value.ToString());
            //Вторая вкладка. Поступающие пациенты

            var controlGroup = new ActionGroupARM("Управление");
            // The incoming tab gets the take-into-division action and no barcode group in this
            // workspace.
            controlGroup.Add(new ActionARM(typeof(TakePatientInDivisionAction)));
            pattern.Add(controlGroup);

            var printGroup = new ActionGroupARM("Печать");
            // Tab-specific print group holding only the seven form print.
            printGroup.Add(new ActionARM(typeof(PrintSevenFormNewAction)));            
            pattern.Add(printGroup);

            patternsControl.Add(pattern);
            //Конец второй вкладки


            //Первая вкладка. Лежащие в отделении
            pattern = new PatternARM("Лежащие в отделении", typeof(PatientsInDivisionPattern));

            // The barcode group comes first when the scanner is on.
            if (HospitalARMSClientModule.UseBraceletScanner)
                pattern.Add(actionGroupFindPatientByBarcode);

            pattern.Add(sharedActionGroup2);
            pattern.Add(printActionGroup);

            patternsControl.Add(pattern);
            //Конец первой вкладки



            //Третья вкладка. Находится в реанимации
            pattern = new PatternARM("Находятся в реанимации", typeof(PatientsInReanimationOfDivisionPattern));

            // The reanimation tab carries only the shared print group.
            pattern.Add(printActionGroup);

            patternsControl.Add(pattern);
            //Конец третьей вкладки

            //Четвертая вкладка. На выписку
            pattern = new PatternARM("На выписку", typeof(PatientsOutcomePattern));
            pattern.Add(sharedActionGroup2);
            pattern.Add(printActionGroup);
            patternsControl.Add(pattern);
            //Конец четвертой вкладки

            if (allowOperation)
            {
                //Пятая вкладка. Направления на операцию
                pattern = new PatternARM("Направления на операцию", typeof(RouteToOperationPattern));
                // Each operation tab gets the shared print group, then actionGroup.
                pattern.Add(printActionGroup);
                pattern.Add(actionGroup);
                patternsControl.Add(pattern);
                //Конец пятой вкладки

                if (allowOperationPlan)
                {
                    //Шестая вкладка. Операции в плане на сегодня
                    pattern = new PatternARM("Операции в плане на сегодня", typeof(PlannedOperationTodayPattern));
                    pattern.Add(printActionGroup);
                    pattern.Add(actionGroup);
                    patternsControl.Add(pattern);
                    //Конец шестой вкладки
                }

                //Седьмая вкладка. Проведенные операции
                pattern = new PatternARM("Проведенные операции", typeof(PerformSurgicalOperationsPattern));
                pattern.Add(printActionGroup);
                pattern.Add(actionGroup);
                patternsControl.Add(pattern);
                //Конец седьмой вкладки
            }      

            // The pattern type named here is the in-division tab's, which is second in the list.
            ARMMainForm arm = new ARMMainForm("АРМ \"Старшая медсестра отделения\"", patternsControl, typeof(PatientsInDivisionPattern).Name, process.Name);
            arm.ArmData = armData;
            arm.SchemaComponent = schemaComponent;
            arm.ArmData.Add("IsTreatingDoctor", false);
            arm.NewBackColor = (Color)process.Object;
            arm.ActionBackColor = Color.FromArgb(207, 196, 217);

            return arm;
        }

        /// <summary>
        /// Ward nurse workspace. It follows the head nurse layout, adds an assigned-services tab
        /// and an optional newborn tab, and can attach a newborn group to the in-division tab.
        /// </summary>
        internal static ARMMainForm DivisionNurseWorkSpace(ISchemaComponent schemaComponent, Process process, Dictionary<string, object> armData)
        {
            var date = ((DateTime)armData["CurrentDate"]);
            var division = ((DIVISION)armData["CurrentDivision"]);

            armData["AllowReanimation"] = ArmExtension.GetAccessReanimationPatterns(division);
            armData["AllowOperationPlan"] = ArmExtension.GetAccessOperationPlanPatterns(division);
            armData["AllowOperation"] = ArmExtension.GetAccessOperationPatterns(date, division);

            var allowOperationPlan = (bool)armData["AllowOperationPlan"];
            var allowOperation = (bool)armData["AllowOperation"];

            List<PatternARM> patternsControl = new List<PatternARM>();
            PatternARM pattern = null;


            // Icon-line nursing actions; the same instance goes to the in-division and discharge
            // tabs.
            var sharedActionGroup2 = new ActionGroupARM("Управление", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.LineOnlyIcon);
            sharedActionGroup2.Add(new ActionARM(typeof(OpenTemperatureListAction)));
            sharedActionGroup2.Add(new ActionARM(typeof(CreateMemoRecordAction)));
            sharedActionGroup2.Add(new ActionARM(typeof(AppointmentListAction)));
            sharedActionGroup2.Add(new ActionARM(typeof(ExecutionAppointmentAction)));
            if (HospitalARMSClientModule.UseBraceletScanner)
                sharedActionGroup2.Add(new ActionARM (typeof(BarcodePatientFastSearchAction)));


            var printActionGroup = new ActionGroupARM("Печать");
            printActionGroup.Add(new ActionARM(typeof(PrintPatientsDocumentsAction)));
            // The unbraced if covers only the next statement despite its indentation, so the seven
            // form print is always added. The band print, when present, comes before it, unlike
            // the head nurse order.
            if (HospitalWardClientModule.PrintBand)
            printActionGroup.Add(new ActionARM(typeof(PrintHospitalBandAction)));
            printActionGroup.Add(new ActionARM(typeof(PrintSevenFormNewAction)));


            // With allowOperationPlan true, this holds protocol registration, the protocol
            // container and the appointment list. Otherwise it stays empty, yet it is still added
            // to the operation tabs.
            var actionGroup = new ActionGroupARM("Управление");
            if (allowOperationPlan)
            {
                actionGroup.Add(new ActionARM(typeof(RegistrationEventByProtocolAction)));
                var actionProtocol = new ActionARM(typeof(ProtocolActivityAction));
                actionProtocol.Add(new ActionARM(typeof(OpenProtocolChangeStepAction)));
                actionProtocol.Add(new ActionARM(typeof(OpenProtocolAddEventAction)));
                actionProtocol.Add(new ActionARM(typeof(ProtocolOpenDashAction)));
                actionGroup.Add(actionProtocol);
                actionGroup.Add(new ActionARM(typeof(AppointmentListAction)));
            }

            var actionGroupFindPatientByBarcode = new ActionGroupARM("Штрихкод", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.LineOnlyIcon);
            actionGroupFindPatientByBarcode.Add(new ActionARM(typeof(FindPatientByBarcodeAction)));

            // A collection initializer calls the group's Add once per element, giving the same
            // three entries as explicit Add calls.
            var actionGroupNewborn = new ActionGroupARM("Новорожденные", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Специальные функции", 26, 26), AKUZ.Client.ActionGroupARM.GroupTemplateStyle.Сollapsible)
            {
                new ActionARM(typeof(AddNewbornPassportAction)),
                new ActionARM(typeof(AddBirthCertificateAction)),
                new ActionARM(typeof(AddPerinatalDeathCertificateAction))
            };

            pattern = new PatternARM("Поступающие пациенты", typeof(IncomingPatientInDivisionPattern), "IncomingPatientInDivisionPanel", ((RESOURCE)armData["CurrentPost"]).Division.DivisionID.Value.ToString());
            //Вторая вкладка. Поступающие пациенты
            if (HospitalARMSClientModule.UseBraceletScanner)
                pattern.Add(actionGroupFindPatientByBarcode);

            // Unlike the head nurse workspace, the incoming tab here can receive the barcode group
            // before its management group.
            var controlGroup = new ActionGroupARM("Управление");
            controlGroup.Add(new ActionARM(typeof(TakePatientInDivisionAction)));
            pattern.Add(controlGroup);

            var printGroup = new ActionGroupARM("Печать");
            printGroup.Add(new ActionARM(typeof(PrintSevenFormNewAction)));
            pattern.Add(printGroup);

            patternsControl.Add(pattern);
            //Конец второй вкладки


            //Первая вкладка. Лежащие в отделении
            pattern = new PatternARM("Лежащие в отделении", typeof(PatientsInDivisionPattern));

            if (HospitalARMSClientModule.UseBraceletScanner)
                pattern.Add(actionGroupFindPatientByBarcode);

            pattern.Add(sharedActionGroup2);
            pattern.Add(printActionGroup);

            // The same bed-structure query as in the head workspace; any row attaches the newborn
            // group.
            if (armData.TryGetValue("CurrentDivision", out object current))
            {
                Query query = new Query("AKUZ.DIVISION_LINK_STRUCTURE_BED");
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(DIVISION_LINK_STRUCTURE_BED.sipDivision, new BaseObjectOperand(current as DIVISION, null)));
                Criteria criteria1 = new Criteria(ConditionType.Or);
                criteria1.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.sipV020StructureBed, V020_STRUCTURE_BED.siaIDK_PR), new ConstOperand(40)));
                criteria1.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.sipV020StructureBed, V020_STRUCTURE_BED.siaIDK_PR), new ConstOperand(13)));
                criteria1.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.sipV020StructureBed, V020_STRUCTURE_BED.siaIDK_PR), new ConstOperand(39)));
                criteria1.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.sipV020StructureBed, V020_STRUCTURE_BED.siaIDK_PR), new ConstOperand(11)));
                criteria.Add(criteria1);
                query.Condition = criteria;
                if (query.Run().Count > 0)
                {
                    pattern.Add(actionGroupNewborn);
                }


            }
            patternsControl.Add(pattern);
            //Конец первой вкладки



            //Третья вкладка. Находится в реанимации
            pattern = new PatternARM("Находятся в реанимации", typeof(PatientsInReanimationOfDivisionPattern));

            // The reanimation tab carries only the shared print group.
            pattern.Add(printActionGroup);

            patternsControl.Add(pattern);
            //Конец третьей вкладки

            //Четвертая вкладка. На выписку
            pattern = new PatternARM("На выписку", typeof(PatientsOutcomePattern));
            pattern.Add(sharedActionGroup2);
            pattern.Add(printActionGroup);
            patternsControl.Add(pattern);
            //Конец четвертой вкладки

            if (allowOperation)
            {
                //Пятая вкладка. Направления на операцию
                pattern = new PatternARM("Направления на операцию", typeof(RouteToOperationPattern));
                // Operation tabs here get only actionGroup, with no print group.
                pattern.Add(actionGroup);
                patternsControl.Add(pattern);
                //Конец пятой вкладки

                if (allowOperationPlan)
                {
                    //Шестая вкладка. Операции в плане на сегодня
                    pattern = new PatternARM("Операции в плане на сегодня", typeof(PlannedOperationTodayPattern));
                    pattern.Add(actionGroup);
                    patternsControl.Add(pattern);
                    //Конец шестой вкладки
                }

                //Седьмая вкладка. Проведенные операции
                pattern = new PatternARM("Проведенные операции", typeof(PerformSurgicalOperationsPattern));
                pattern.Add(actionGroup);
                patternsControl.Add(pattern);
                //Конец седьмой вкладки
            }
            //Вкладка назначенные исследования
            pattern = new PatternARM("Назначенные услуги", typeof(AppointmentServicesPattern));

            // The assigned services tab is always added, with no action groups.
            patternsControl.Add(pattern);
            //Конец вкладки            

            //Вкладка новорожденные
            if (MotherhoodClientModule.IsLoaded())
            {
                pattern = new PatternARM("Новорожденные", typeof(NewbornInfoPattern));
                var actionsGroup4 = new ActionGroupARM("Управление");
                actionsGroup4.Add(new ActionARM(typeof(NewbornRegistrationAction)));

                if ((LocalConfiguration.LpuSettings.Preferences.Value & 2097152) == 0)
                {
                    actionsGroup4.Add(new ActionARM(typeof(NewbornHospitalizationAction)));
                }
                pattern.Add(actionsGroup4);
                var actionsGroup5 = new ActionGroupARM("Действия", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Специальные функции", 26, 26), AKUZ.Client.ActionGroupARM.GroupTemplateStyle.Сollapsible);
                actionsGroup5.Add(new ActionARM(typeof(AddNewbornPassportAction)));
                actionsGroup5.Add(new ActionARM(typeof(AddBirthCertificateAction)));
                actionsGroup5.Add(new ActionARM(typeof(AddPerinatalDeathCertificateAction)));

                // Within this builder, the band print is also offered in the newborn dropdown when
                // PrintBand is true.
                if (HospitalWardClientModule.PrintBand)
                    actionsGroup5.Add(new ActionARM(typeof(PrintHospitalBandAction)));

                pattern.Add(actionsGroup5);

                patternsControl.Add(pattern);
            }
            //Конец вкладки

            ARMMainForm arm = new ARMMainForm("АРМ \"Сестринский пост\"", patternsControl, typeof(PatientsInDivisionPattern).Name, process.Name);
            // IsTreatingDoctor is added right after ArmData is assigned; the order relative to
            // SchemaComponent does not matter.
            arm.ArmData = armData;
            arm.ArmData.Add("IsTreatingDoctor", false);
            arm.SchemaComponent = schemaComponent;
            arm.NewBackColor = (Color)process.Object;
            arm.ActionBackColor = Color.FromArgb(205, 220, 222);

            return arm;
        }

        /// <summary>
        /// Reanimation doctor workspace with one tab. It reads no armData keys and adds no
        /// IsTreatingDoctor entry.
        /// </summary>
        internal static ARMMainForm DoctorReanimationWorkSpace(ISchemaComponent schemaComponent, Process process, Dictionary<string, object> armData)
        {           
            List<PatternARM> patternsControl = new List<PatternARM>();
            PatternARM pattern = null;

            pattern = new PatternARM("Пациенты в реанимации", typeof(PatientsInReanimationPattern));            

            if (HospitalARMSClientModule.UseBraceletScanner)
            {
                var actionBarsGroup = new ActionGroupARM("Штрихкод", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.LineOnlyIcon);
                actionBarsGroup.Add(new ActionARM(typeof(FindPatientByBarcodeAction)));
                pattern.Add(actionBarsGroup);
            }

            var actionGroup = new ActionGroupARM("Печать");
            actionGroup.Add(new ActionARM(typeof(PrintPatientsDocumentsAction)));
            pattern.Add(actionGroup);


            var actionGroup2 = new ActionGroupARM("Действия");
            actionGroup2.Add(new ActionARM(typeof(PrepareEpicrisisAction)));
            actionGroup2.Add(new ActionARM(typeof(TransferFromReanimationAction)));
            actionGroup2.Add(new ActionARM(typeof(AppointmentListAction)));
            actionGroup2.Add(new ActionARM(typeof(OpenTemperatureListAction)));
            actionGroup2.Add(new ActionARM(typeof(StatisticalCardAction)));
            pattern.Add(actionGroup2);

            // This group's title is a single space and its style is icon line; it holds only the
            // division archive action.
            var actionGroup3 = new ActionGroupARM(" ", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.LineOnlyIcon);
            actionGroup3.Add(new ActionARM(typeof(DivisionArxiveAction)));
            pattern.Add(actionGroup3);
            patternsControl.Add(pattern);

            ARMMainForm arm = new ARMMainForm("АРМ \"Врач реаниматолог\"", patternsControl, typeof(PatientsInReanimationPattern).Name, process.Name);
            arm.ArmData = armData;
            arm.SchemaComponent = schemaComponent;
            arm.NewBackColor = (Color)process.Object;
            arm.ActionBackColor = Color.FromArgb(93, 146, 220);

            return arm;
        }

        /// <summary>
        /// Duty doctor workspace. It stores all three flags but reads only reanimation and
        /// operation access. Its operation tabs are added regardless of allowOperation, which only
        /// gates the anesthesiologic card action.
        /// </summary>
        internal static ARMMainForm DutyDoctorWorkSpace(ISchemaComponent schemaComponent, Process process, Dictionary<string, object> armData)
        {
            var date = ((DateTime)armData["CurrentDate"]);
            var division = ((DIVISION)armData["CurrentDivision"]);
            
            armData["AllowReanimation"] = ArmExtension.GetAccessReanimationPatterns(division);
            armData["AllowOperationPlan"] = ArmExtension.GetAccessOperationPlanPatterns(division);
            armData["AllowOperation"] = ArmExtension.GetAccessOperationPatterns(date, division);
                              
            var allowReanimation = (bool)armData["AllowReanimation"];
            var allowOperation = (bool)armData["AllowOperation"];

            List<PatternARM> patternsControl = new List<PatternARM>();
            PatternARM pattern = null;
            // Basic group shared by in-division, discharge and the three operation tabs.
            var sharedActionGroup = new ActionGroupARM("Управление");
            sharedActionGroup.Add(new ActionARM(typeof(SetCurrentDiagnosisAction)));
            sharedActionGroup.Add(new ActionARM(typeof(PrintPatientsDocumentsAction)));
            sharedActionGroup.Add(new ActionARM(typeof(PrepareEpicrisisAction)));
            sharedActionGroup.Add(new ActionARM(typeof(OutcomeOrTransferPatientAction)));
            sharedActionGroup.Add(new ActionARM(typeof(StatisticalCardAction)));

            // Dropdown with the same gating as the attending doctor's, minus the certificates
            // action and with the three pregnancy actions appended directly.
            var sharedActionDropDown = new ActionGroupARM("Действия", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Специальные функции", 26, 26), AKUZ.Client.ActionGroupARM.GroupTemplateStyle.Сollapsible);
            sharedActionDropDown.Add(new ActionARM(typeof(SetPlannedDateOutcomeAction)));
            sharedActionDropDown.Add(new ActionARM(typeof(PassToDividsionAction)));
            sharedActionDropDown.Add(new ActionARM(typeof(CreateDirectionToAnotherLPUAction)));
            if (allowReanimation)
                sharedActionDropDown.Add(new ActionARM(typeof(TransferToReanimationAction)));
            if(VaccinationClientModule.IsLoaded())
                sharedActionDropDown.Add(new ActionARM(typeof(OpenVaccinationAppointmentAction)));

            sharedActionDropDown.Add(new ActionARM(typeof(REKRefferalAction)));
            sharedActionDropDown.Add(new ActionARM(typeof(OpenMedDocAppointmentAction)));
            if (allowOperation)
                sharedActionDropDown.Add(new ActionARM(typeof(OpenAnesthesiologicCareCardAction)));

            if (HospitalARMSClientModule.UseBraceletScanner)
                sharedActionDropDown.Add(new ActionARM(typeof(BarcodePatientFastSearchAction)));

            if (RehabRegistryClientModule.IsLoaded)
                sharedActionDropDown.Add(new ActionARM(typeof(RehabilitationRefferalAction)));

            sharedActionDropDown.Add(new ActionARM(typeof(PregnancyCardAction)));
            sharedActionDropDown.Add(new ActionARM(typeof(OpenHospitalStageAction)));
            sharedActionDropDown.Add(new ActionARM(typeof(CreateAndOpenPartogramAction)));

            // Icon-line group shared by the same five tabs as the basic group.
            var actionsGroup = new ActionGroupARM("Дополнительно", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.LineOnlyIcon);
            actionsGroup.Add(new ActionARM(typeof(DivisionArxiveAction)));
            actionsGroup.Add(new ActionARM(typeof(MedicalHistoryAction)));
            actionsGroup.Add(new ActionARM(typeof(AllergicAnamesisAction)));


            // The rehabilitation group is always built but attached only when the module is
            // loaded.
            var actionsGroupRehabRegistry = new ActionGroupARM("Реабилитация");
            ActionARM rehRegistry = new ActionARM(typeof(RehabilitationAction));
            {
                rehRegistry.Add(new ActionARM(typeof(OpenRehabilitationCardAction)));
            }
            actionsGroupRehabRegistry.Add(rehRegistry);


            // Barcode group added to the in-division tab only with the scanner on.
            var actionFineder = new ActionGroupARM("Штрихкод", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.LineOnlyIcon);
            actionFineder.Add(new ActionARM(typeof(FindPatientByBarcodeAction)));

            //Первая вкладка. Лежащие в отделении
            pattern = new PatternARM("Лежащие в отделении", typeof(PatientsInDivisionPattern));

            if (HospitalARMSClientModule.UseBraceletScanner)
                pattern.Add(actionFineder);
            
            pattern.Add(sharedActionGroup);
            pattern.Add(sharedActionDropDown);
            pattern.Add(actionsGroup);

            if (RehabRegistryClientModule.IsLoaded)
                pattern.Add(actionsGroupRehabRegistry);

            patternsControl.Add(pattern);
            //Конец первой вкладки

            // Вторая вкладка. Находится в реанимации
            pattern = new PatternARM("Находятся в реанимации", typeof(PatientsInReanimationOfDivisionPattern));
            // The reanimation tab gets memo record and appointment execution, then a separate
            // print group.
            var actionGroup = new ActionGroupARM("Управление");
            actionGroup.Add(new ActionARM(typeof(CreateMemoRecordAction)));
            actionGroup.Add(new ActionARM(typeof(ExecutionAppointmentAction)));            
            pattern.Add(actionGroup);
            var actionGroup2 = new ActionGroupARM("Печать");
            actionGroup2.Add(new ActionARM(typeof(PrintPatientsDocumentsAction)));
            pattern.Add(actionGroup2);           
            patternsControl.Add(pattern);

            //Конец второй вкладки


            //Третья вкладка. На выписку
            pattern = new PatternARM("На выписку", typeof(PatientsOutcomePattern));
            pattern.Add(sharedActionGroup);
            pattern.Add(sharedActionDropDown);
            pattern.Add(actionsGroup);
            patternsControl.Add(pattern);
            //Конец  третьей вкладки

            //Четвертая вкладка. Направления
            pattern = new PatternARM("Направления на операцию", typeof(RouteToOperationPattern));
            // Routes, planned-today and performed operations each reuse the in-division tab's
            // basic, dropdown and additional groups.
            pattern.Add(sharedActionGroup);
            pattern.Add(sharedActionDropDown);
            pattern.Add(actionsGroup);
            patternsControl.Add(pattern);
            //Конец четвертой вкладки

            //Пятая вкладка. Операции в плане на сегодня
            pattern = new PatternARM("Операции в плане на сегодня", typeof(PlannedOperationTodayPattern));
            pattern.Add(sharedActionGroup);
            pattern.Add(sharedActionDropDown);
            pattern.Add(actionsGroup);
            patternsControl.Add(pattern);
            //Конец пятой вкладки

            //Шестая вкладка. Проведенные операции
            pattern = new PatternARM("Проведенные операции", typeof(PerformSurgicalOperationsPattern));
            pattern.Add(sharedActionGroup);
            pattern.Add(sharedActionDropDown);
            pattern.Add(actionsGroup);
            patternsControl.Add(pattern);
            //Конец шестой вкладки

            //Вкладка. Новорожденные
            if (MotherhoodClientModule.IsLoaded())
            {
                // Same newborn tab and preference mask test as in the division builders.
                pattern = new PatternARM("Новорожденные", typeof(NewbornInfoPattern));
                var actionsGroup4 = new ActionGroupARM("Управление");
                actionsGroup4.Add(new ActionARM(typeof(NewbornRegistrationAction)));

                if ((LocalConfiguration.LpuSettings.Preferences.Value & 2097152) == 0)
                {
                    actionsGroup4.Add(new ActionARM(typeof(NewbornHospitalizationAction)));
                }
                pattern.Add(actionsGroup4);
                var actionsGroup5 = new ActionGroupARM("Действия", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Специальные функции", 26, 26), AKUZ.Client.ActionGroupARM.GroupTemplateStyle.Сollapsible);
                actionsGroup5.Add(new ActionARM(typeof(AddNewbornPassportAction)));
                actionsGroup5.Add(new ActionARM(typeof(AddBirthCertificateAction)));
                actionsGroup5.Add(new ActionARM(typeof(AddPerinatalDeathCertificateAction)));
                pattern.Add(actionsGroup5);

                patternsControl.Add(pattern);
            }
            //Конец вкладки

            //Последняя вкладка. Медицинская документация
            pattern = new PatternARM("Медицинская документация", typeof(MedicalDocumentationPattern));

            var actionsGroupCreateDocuments = new ActionGroupARM("Создание документов", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.Сollapsible);
            actionsGroupCreateDocuments.Add(new ActionARM(typeof(CnCreateFromAcAction)));
            actionsGroupCreateDocuments.Add(new ActionARM(typeof(CnCreateFromObjBaseAction)));
            pattern.Add(actionsGroupCreateDocuments);

            patternsControl.Add(pattern);
            
            // The pattern type named here is the in-division tab's, the first added.
            ARMMainForm arm = new ARMMainForm("АРМ \"Дежурный врач\"", patternsControl, typeof(PatientsInDivisionPattern).Name, process.Name);
            arm.ArmData = armData;
            arm.SchemaComponent = schemaComponent;
            arm.ArmData.Add("IsTreatingDoctor", false);
            arm.NewBackColor = (Color)process.Object;
            arm.ActionBackColor = Color.Gainsboro;

            return arm;
        }

        /// <summary>
        /// Two-tab workspace that reads no armData keys. Both tabs offer the consilium referral and
        /// archive actions; only the first offers cancel.
        /// </summary>
        internal static ARMMainForm MokWorkSpace(ISchemaComponent schemaComponent, Process process, Dictionary<string, object> armData)
        {
            List<PatternARM> patternsControl = new List<PatternARM>();
            PatternARM pattern = null;

            pattern = new PatternARM("Направления", typeof(HospitalisationRefferaConsiliumlPattern));
            var actionsGroup = new ActionGroupARM("Основное");
            actionsGroup.Add(new ActionARM(typeof(AddRefferalConsiliumAction)));
            actionsGroup.Add(new ActionARM(typeof(CancelRefferalAction)));
            actionsGroup.Add(new ActionARM(typeof(ArchiveAction)));
            pattern.Add(actionsGroup);
            patternsControl.Add(pattern);

            // The second tab repeats the first tab's basic group without the cancel action.
            pattern = new PatternARM("Реабилитационный регистр", typeof(RehabRegistryPattern));
            var actionsGroup2 = new ActionGroupARM("Основное");
            actionsGroup2.Add(new ActionARM(typeof(AddRefferalConsiliumAction)));            
            actionsGroup2.Add(new ActionARM(typeof(ArchiveAction)));
            pattern.Add(actionsGroup2);
            patternsControl.Add(pattern);

            ARMMainForm arm = new ARMMainForm("АРМ \"МОК\"", patternsControl, typeof(HospitalisationRefferaConsiliumlPattern).Name, process.Name);
            arm.ArmData = armData;
            arm.SchemaComponent = schemaComponent;
            arm.NewBackColor = (Color)process.Object;
            arm.ActionBackColor = Color.LightSteelBlue;

            return arm;
        }

        /// <summary>
        /// Reanimation nurse workspace with one tab and no scanner group; it adds no
        /// IsTreatingDoctor entry.
        /// </summary>
        internal static ARMMainForm NurseReanumationWorkSpace(ISchemaComponent schemaComponent, Process process, Dictionary<string, object> armData)
        {
            List<PatternARM> patternsControl = new List<PatternARM>();
            PatternARM pattern = null;

            pattern = new PatternARM("Пациенты в реанимации", typeof(PatientsInReanimationPattern));
            var actionGroup3 = new ActionGroupARM("Печать");
            actionGroup3.Add(new ActionARM(typeof(PrintPatientsDocumentsAction)));
            pattern.Add(actionGroup3);


            var actionGroup2 = new ActionGroupARM("Действия");
            actionGroup2.Add(new ActionARM(typeof(TransferFromReanimationAction)));
            actionGroup2.Add(new ActionARM(typeof(AppointmentListAction)));
            actionGroup2.Add(new ActionARM(typeof(ExecutionAppointmentAction)));
            actionGroup2.Add(new ActionARM(typeof(OpenTemperatureListAction)));
            pattern.Add(actionGroup2);
            patternsControl.Add(pattern);

            ARMMainForm arm = new ARMMainForm("АРМ \"Сестринский пост реанимации\"", patternsControl, typeof(PatientsInReanimationPattern).Name, process.Name);
            arm.ArmData = armData;
            arm.SchemaComponent = schemaComponent;
            arm.NewBackColor = (Color)process.Object;
            arm.ActionBackColor = Color.FromArgb(93, 146, 220);

            return arm;
        }

        /// <summary>
        /// Physiotherapy workspace with four tabs. It reads CurrentPost for the first tab's key,
        /// and the pattern type given to the form belongs to the second tab.
        /// </summary>
        internal static ARMMainForm PhysiotherapistWorkSpace(ISchemaComponent schemaComponent, Process process, Dictionary<string, object> armData)
        {
            List<PatternARM> patternsControl = new List<PatternARM>();
            PatternARM pattern = null;

            var findPatientByBarcodeActionGroup = new ActionGroupARM("Штрихкод", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.LineOnlyIcon);
            findPatientByBarcodeActionGroup.Add(new ActionARM(typeof(FindPatientByBarcodeAction)));


            var actionGroup = new ActionGroupARM("Управление");
            actionGroup.Add(new ActionARM(typeof(OpenPhysicalTherapyReferralAction)));

            //Первая вкладка. Назначенные консультации
            var actionGroupPrintDayPlan = new ActionGroupARM("Печать");
            // Day plan print group for places and devices, shared by the third and fourth tabs.
            actionGroupPrintDayPlan.Add(new ActionARM(typeof(PrintDayPlanPlacesAction)));
            actionGroupPrintDayPlan.Add(new ActionARM(typeof(PrintDayPlanDeviceAction)));

            // A second group titled the same as the day plan group but holding only the patient
            // documents print; it goes to the first two tabs.
            var actionsGroupPrint = new ActionGroupARM("Печать");
            actionsGroupPrint.Add(new ActionARM(typeof(PrintPatientsDocumentsAction)));

            // The extra arguments are a fixed string and the current post's main LPU id, so
            // CurrentPost must exist with Division, Branch and LpuMain set.
            pattern = new PatternARM("Назначенные консультации", typeof(RouteInDivisionPattern), "RouteInDivisionPattern", ((RESOURCE)armData["CurrentPost"]).Division.Branch.LpuMain.LpuID.Value.ToString());
            
            if (HospitalARMSClientModule.UseBraceletScanner)
                pattern.Add(findPatientByBarcodeActionGroup);

            pattern.Add(actionsGroupPrint);
            // The management group with the therapy referral action is attached only to the first
            // tab.
            pattern.Add(actionGroup);

            patternsControl.Add(pattern);
            //Конец первой вкладки

            //Вторая вкладка. Направленные на ФТО
            pattern = new PatternARM("Направленные на ФТО", typeof(PhysicalTherapyReferralPattern));

            pattern.Add(actionsGroupPrint);

            patternsControl.Add(pattern);
            //Конец второй вкладки

            //Третья вкладка. Использование аппаратов
            pattern = new PatternARM("Использование аппаратов", typeof(PhysicalTherapyDevicesPattern))
            {
                actionGroupPrintDayPlan
            };

            // The collection initializer adds actionGroupPrintDayPlan through the pattern's Add;
            // the fourth tab receives the same instance.
            patternsControl.Add(pattern);
            //Конец третьей вкладки

            //Четвертая вкладка. Назначенные услуги
            pattern = new PatternARM("Назначенные услуги", typeof(PhysicalTherapyServicePattern))
            {
                actionGroupPrintDayPlan
            };

            patternsControl.Add(pattern);
            //Конец четвертой вкладки

            ARMMainForm arm = new ARMMainForm("АРМ \"ФТО\"", patternsControl, typeof(PhysicalTherapyReferralPattern).Name, process.Name);
            arm.ArmData = armData;
            arm.SchemaComponent = schemaComponent;
            arm.ArmData.Add("IsTreatingDoctor", false);
            arm.NewBackColor = (Color)process.Object;
            arm.ActionBackColor = Color.FromArgb(233, 224, 182);

            return arm;
        }

        /// <summary>
        /// Admission workspace with five fixed tabs, plus a notifications tab when
        /// SSMPNotificationsClientModule is loaded and an LPU code can be resolved.
        /// </summary>
        internal static ARMMainForm ReceptionWorkSpace(ISchemaComponent schemaComponent, Process process, Dictionary<string, object> armData)
        {
            List<PatternARM> patternsControl = new List<PatternARM>();
            PatternARM pattern = null;

            //Первая вкладка. Обратившиеся
            var handlingActionGroup = new ActionGroupARM("Основное");
            // Handling group used only by the unchecked referrals tab.
            handlingActionGroup.Add(new ActionARM(typeof(ArchiveAction)));
            handlingActionGroup.Add(new ActionARM(typeof(CancelRefferalAction)));
            handlingActionGroup.Add(new ActionARM(typeof(RefferalCallInfoAction)));
            handlingActionGroup.Add(new ActionARM(typeof(PregnancyCardAction)));

            // Icon-line group with an empty title, paired with the handling group.
            var handlingActionDropDown = new ActionGroupARM("", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.LineOnlyIcon);
            handlingActionDropDown.Add(new ActionARM(typeof(SetDistrictDoctorInfoAction)));

            // One take-patient group shared by the incoming, referral and hospitalized tabs.
            var takePatientActionGroup = new ActionGroupARM("Основное");
            takePatientActionGroup.Add(new ActionARM(typeof(TakeNewPatientAction)));

            // One print group shared by the incoming, hospitalized and refusals tabs.
            var printActionGroup = new ActionGroupARM("Печать");
            printActionGroup.Add(new ActionARM(typeof(PrintingPrimaryDocumentationAction)));
            printActionGroup.Add(new ActionARM(typeof(PrinIncomingPatientsAction)));

            var actionGroupFindPatientByBarcode = new ActionGroupARM("Штрихкод", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.LineOnlyIcon);
            actionGroupFindPatientByBarcode.Add(new ActionARM(typeof(FindPatientByBarcodeAction)));


            // With the scanner on, the barcode group precedes the take-patient group.
            pattern = new PatternARM("Обратившиеся", typeof(IncomingPatientPattern));
            if (HospitalARMSClientModule.UseBraceletScanner)
                pattern.Add(actionGroupFindPatientByBarcode);
            
            pattern.Add(takePatientActionGroup);
            pattern.Add(printActionGroup);
            
            // Icon-line management group; CalledPatientAction sits between the error removal and
            // archive actions only when the indicator panel module is loaded.
            var section2 = new ActionGroupARM("Управление", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.LineOnlyIcon);
            section2.Add(new ActionARM(typeof(HospitalizationChannelEditingAction)));
            section2.Add(new ActionARM(typeof(RemoveErrorEventAction)));
            if (IndicatorPanelClientModule.IsLoaded())
                section2.Add(new ActionARM(typeof(CalledPatientAction)));
            section2.Add(new ActionARM(typeof(DivisionArxiveAction)));
            section2.Add(new ActionARM(typeof(ArchiveAction)));
            section2.Add(new ActionARM(typeof(AllergicAnamesisAction)));
            section2.Add(new ActionARM(typeof(AddDiagnostickResultAction)));

            pattern.Add(section2);

            // Collapsible dropdown for the incoming tab; the band print appears with PrintBand,
            // before the fast emergency hospitalization action.
            var actionGroup = new ActionGroupARM("Действия", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Специальные функции", 26, 26), AKUZ.Client.ActionGroupARM.GroupTemplateStyle.Сollapsible);
            actionGroup.Add(new ActionARM(typeof(CreateDirectionToAnotherLPUAction)));
            actionGroup.Add(new ActionARM(typeof(RouteToAnotherPdoAction)));
            actionGroup.Add(new ActionARM(typeof(PregnancyCardAction)));
            actionGroup.Add(new ActionARM(typeof(OpenHospitalStageAction)));
            actionGroup.Add(new ActionARM(typeof(CreateAndOpenPartogramAction)));
            if (HospitalWardClientModule.PrintBand)
                actionGroup.Add(new ActionARM(typeof(PrintHospitalBandAction)));
            actionGroup.Add(new ActionARM(typeof(FastEmergencyHospitalizationAction)));
            pattern.Add(actionGroup);
            patternsControl.Add(pattern);

            //Вторая вкладка. Направления на госпитализацию
            pattern = new PatternARM("Направления на госпитализацию", typeof(ReferralPatientsPattern));
            
            // The referral tab starts with the shared take-patient group.
            pattern.Add(takePatientActionGroup);

            // Referral management: hospitalize without examination, archive, cancel referral and
            // call info.
            var actionGroup2 = new ActionGroupARM("Управление");
            actionGroup2.Add(new ActionARM(typeof(HospitalizeWithoutExaminationAction)));
            actionGroup2.Add(new ActionARM(typeof(ArchiveAction)));
            actionGroup2.Add(new ActionARM(typeof(CancelRefferalAction)));
            actionGroup2.Add(new ActionARM(typeof(RefferalCallInfoAction)));
            pattern.Add(actionGroup2);

            var actionGroup3 = new ActionGroupARM("Печать");
            // This tab's print group holds only the referral viewing action.
            actionGroup3.Add(new ActionARM(typeof(ViewingReferralAction)));
            
            pattern.Add(actionGroup3);

            patternsControl.Add(pattern);
            //Конец второй вкладки

            //Третья вкладка. Необработанные направления
            pattern = new PatternARM("Необработанные направления", typeof(IncomingRoutesUnCheckedPattern));
            // The unchecked referrals tab gets the handling group and the empty-title icon line,
            // but no take-patient group.
            pattern.Add(handlingActionGroup);
            pattern.Add(handlingActionDropDown);
            patternsControl.Add(pattern);
            //Конец третьей вкладки

            //Четвертая вкладка. Поступившие
            pattern = new PatternARM("Поступившие", typeof(HospitalisationPatientPattern));
            
            // The hospitalized tab has the shared take-patient group, its own management group and
            // the shared print group.
            pattern.Add(takePatientActionGroup);

            var actionGroup4 = new ActionGroupARM("Управление");
            actionGroup4.Add(new ActionARM(typeof(DivisionArxiveAction)));
            actionGroup4.Add(new ActionARM(typeof(ArchiveAction)));

            if (IndicatorPanelClientModule.IsLoaded())
                actionGroup4.Add(new ActionARM(typeof(CalledPatientAction)));

            pattern.Add(actionGroup4);
            pattern.Add(printActionGroup);

            patternsControl.Add(pattern);
            //Конец четвертой вкладки

            //Пятая вкладка. Отказы в госпитализации
            pattern = new PatternARM("Отказы в госпитализации", typeof(TakeOverHospitalisationPattern));

            // The refusals tab has archive actions and the shared print group, without
            // take-patient.
            var actionGroup5 = new ActionGroupARM("Управление");
            actionGroup5.Add(new ActionARM(typeof(DivisionArxiveAction)));
            actionGroup5.Add(new ActionARM(typeof(ArchiveAction)));

            pattern.Add(actionGroup5);
            pattern.Add(printActionGroup);
            patternsControl.Add(pattern);
            //Конец пятой вкладки

            if (SSMPNotificationsClientModule.IsLoaded)
            {
                // Stays null unless one of the branches below sets it; null means the
                // notifications tab is not added.
                string LpuCode = null;
                // Region 1 takes the oid of EhrRusMdr308, other regions take TFomsCode. Example:
                // Region 1 with EhrRusMdr308 null leaves LpuCode null, because the else-if is not
                // tried, so no tab is added.
                if (LocalConfiguration.LpuSettings.Region == 1 && LocalConfiguration.LpuMain.EhrRusMdr308 != null && !LocalConfiguration.LpuMain.EhrRusMdr308.oid.IsNull)
                    LpuCode = LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value;
                else if (LocalConfiguration.LpuSettings.Region != 1 && !LocalConfiguration.LpuMain.TFomsCode.IsNull)
                    LpuCode = LocalConfiguration.LpuMain.TFomsCode.Value;
                if (LpuCode != null)
                {
                    // The resolved code is passed as the last constructor argument beside a fixed
                    // string.
                    pattern = new PatternARM("Уведомления ССМП", typeof(SMMPatientPattern), "SMMPatientPanel", LpuCode);
                    var actionGroup7 = new ActionGroupARM("Основное");
                    actionGroup7.Add(new ActionARM(typeof(TakeNewPatientAction)));
                    actionGroup7.Add(new ActionARM(typeof(OpenSSMPNotificationAction)));
                    pattern.Add(actionGroup7);
                    patternsControl.Add(pattern);
                }
            }


            // The pattern type named here is the incoming tab's, the first added.
            ARMMainForm arm = new ARMMainForm("АРМ \"ПДО\"", patternsControl, typeof(IncomingPatientPattern).Name, process.Name);
            arm.ArmData = armData;
            arm.SchemaComponent = schemaComponent;
            arm.NewBackColor = (Color)process.Object;
            arm.ActionBackColor = Color.PaleGoldenrod;

            return arm;
        }

        /// <summary>
        /// Single-tab workspace with pass, certificate and print groups; it reads no armData keys.
        /// </summary>
        internal static ARMMainForm TableOfInquinieWorkSpace(ISchemaComponent schemaComponent, Process process, Dictionary<string, object> armData)
        {
            List<PatternARM> patternsControl = new List<PatternARM>();
            PatternARM pattern = null;

            pattern = new PatternARM("Активные пропуска", typeof(ActiveMedPassedPattern));
            var actionsGroup = new ActionGroupARM("Пропуски");
            actionsGroup.Add(new ActionARM(typeof(IssueMedPassAction)));
            actionsGroup.Add(new ActionARM(typeof(CloseMedPassAction)));
            actionsGroup.Add(new ActionARM(typeof(PrintMedPassAction)));
            pattern.Add(actionsGroup);

            var actionsGroup2 = new ActionGroupARM("Справки");
            actionsGroup2.Add(new ActionARM(typeof(IssuingDigitalСertificateAction)));
            pattern.Add(actionsGroup2);

            var actionsGroup3 = new ActionGroupARM("Печать");
            actionsGroup3.Add(new ActionARM(typeof(PrintSevenFormNewAction)));
            
            pattern.Add(actionsGroup3);
            patternsControl.Add(pattern);       


            ARMMainForm arm = new ARMMainForm("АРМ \"Стол справок\"", patternsControl, typeof(ActiveMedPassedPattern).Name, process.Name);
            arm.ArmData = armData;
            arm.SchemaComponent = schemaComponent;
            arm.NewBackColor = (Color)process.Object;
            arm.ActionBackColor = Color.LightSteelBlue;

            return arm;
        }
        
        /// <summary>
        /// Policlinic workspace shared by two process names. The tabs are the same for both; only
        /// the form title depends on process.Name.
        /// </summary>
        internal static ARMMainForm ConsultativePolyclinicWorkSpace(ISchemaComponent schemaComponent, Process process, Dictionary<string, object> armData)
        {
            List<PatternARM> patternsControl = new List<PatternARM>();
            PatternARM pattern = null;

            //Первая вкладка. Прием
            pattern = new PatternARM("Прием", typeof(AppointmentDispensaryPattern));
            
            var actionGroup = new ActionGroupARM("Управление");
            actionGroup.Add(new ActionARM(typeof(GetPatientNoTicketAction)));
            actionGroup.Add(new ActionARM(typeof(ArchiveAction)));
            actionGroup.Add(new ActionARM(typeof(GetPatientAnotherDoctorAction)));
            // In the reception tab CallPatientAction is gated on the indicator panel module, while
            // the observation tab below adds it unconditionally.
            if (IndicatorPanelClientModule.IsLoaded())
                actionGroup.Add(new ActionARM(typeof(CallPatientAction)));
            actionGroup.Add(new ActionARM(typeof(PatientNotAppointmentAction)));
            actionGroup.Add(new ActionARM(typeof(RegistryPoliclinicAction)));
            pattern.Add(actionGroup);
            patternsControl.Add(pattern);
            //Конец первой вкладки

            //Вторая вкладка. Открытые случаи
            pattern = new PatternARM("Открытые случаи", typeof(OpenEventsDispensaryPattern));

            var actionGroup1 = new ActionGroupARM("Управление");
            actionGroup1.Add(new ActionARM(typeof(ArchiveAction)));
            pattern.Add(actionGroup1);
            patternsControl.Add(pattern);
            //Конец второй вкладки

            //Третья вкладка. Динамическое наблюдение
            pattern = new PatternARM("Динамическое наблюдение", typeof(DynamicObservationPoliclinicPattern));

            var actionGroup3 = new ActionGroupARM("Управление");
            actionGroup3.Add(new ActionARM(typeof(ArchiveAction)));
            // Added here without checking IndicatorPanelClientModule.
            actionGroup3.Add(new ActionARM(typeof(CallPatientAction)));
            pattern.Add(actionGroup3);

            patternsControl.Add(pattern);
            //Конец третьей вкладки

            //Лист ожидания
            if (VmpClientModule.IsLoaded() && LocalConfiguration.CurrentPost.EhrRusFmqd3f8d1m != null)
            {
                // Added only when the VMP module is loaded and the current post's EhrRusFmqd3f8d1m
                // is not null.
                pattern = new PatternARM("Лист Ожидания ВМП", typeof(VMPPatientsPattern));

                patternsControl.Add(pattern);
            }

            //Четвертая вкладка. Медицинская документация
            pattern = new PatternARM("Медицинская документация", typeof(MedicalDocumentationPattern));

            var actionsGroupCreateDocuments = new ActionGroupARM("Создание документов", null, AKUZ.Client.ActionGroupARM.GroupTemplateStyle.Сollapsible);
            // Uses the three-argument ActionARM constructor with null as the second argument and
            // an image, unlike the other builders' documentation tabs.
            actionsGroupCreateDocuments.Add(new ActionARM(typeof(CnCreateFromAcAction), null, ArmExtension.GetImageFromSvg("Resources.OperationBlock.createCardnote", 26, 26)));
            actionsGroupCreateDocuments.Add(new ActionARM(typeof(CnCreateFromObjBaseAction), null, ArmExtension.GetImageFromSvg("Resources.OperationBlock.createCardnote", 26, 26)));
            pattern.Add(actionsGroupCreateDocuments);

            patternsControl.Add(pattern);
            //Конец четвертой вкладки

            ARMMainForm arm = null;

            // String == is an ordinal, case-sensitive comparison against the literal as written;
            // any other name, null included, takes the else branch.
            if (process.Name == "СonsultativPoliclinicWorkSpace")
            {
                arm = new ARMMainForm("АРМ \"Врач консультативной поликлиники\"", patternsControl, typeof(AppointmentDispensaryPattern).Name, process.Name);
                arm.ArmData = armData;
                arm.SchemaComponent = schemaComponent;
                arm.ArmData.Add("IsTreatingDoctor", false);
                arm.NewBackColor = (Color)process.Object;
                arm.ActionBackColor = Color.PowderBlue;
            }
            else
            {
                // Differs from the first branch only in the title; the pattern type, data and
                // colors are the same.
                arm = new ARMMainForm("АРМ \"Медсестра консультативной поликлиники\"", patternsControl, typeof(AppointmentDispensaryPattern).Name, process.Name);
                arm.ArmData = armData;
                arm.SchemaComponent = schemaComponent;
                arm.ArmData.Add("IsTreatingDoctor", false);
                arm.NewBackColor = (Color)process.Object;
                arm.ActionBackColor = Color.PowderBlue;
            }

            // Both branches assign arm, so a form is always returned.
            return arm;
        }

        #endregion
    }
}
