/*
 * Builds the client side of remote patient monitoring for one institution: menu entries, a toolbar
 * button, list commands and the forms that open monitoring records. InitializeModule reads role
 * flags from the features table into static fields, then adds admin subscription commands and the
 * lists under "Диагностика" → "Дистанционный мониторинг". Each list is filtered to the main
 * institution from the local configuration. GetProcessKeys and GetNotifyKeys declare the process
 * names this module answers. Notify then picks a form class by entity name, and Prepare runs the
 * patient-search loop. DefineCommands reads the static role flags, so it only adds commands once
 * InitializeModule has set them.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Client.ClientModules;
using PriteTra.Processes.UI;
using VCLib;
using VMP.Entities;
using AKUZ.Entities;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VMP.Client;

namespace AKUZ.Client
{
    /// <summary>
    /// Acts both as a client module (menus, process handling) and as a command provider for
    /// monitoring program lists opened in its own context.
    /// </summary>
    class DiagnosticianClientModule : ClientModuleBase, ICommandsProvider
    {
        /// <summary>
        /// Module identity, made from the "PELVETEC" component and the class name, and passed to
        /// ClientModulesProcessor by IsLoaded.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("PELVETEC", "DiagnosticianClientModule");

        /// <summary>
        /// Asks ClientModulesProcessor whether the module registered under Key is loaded; nothing
        /// here depends on an instance existing.
        /// </summary>
        public static bool IsLoaded
        {
            get { return ClientModulesProcessor.IsModuleLoaded(Key); }
        }

        /// <summary>
        /// Role flags shared by the whole process. InitializeModule only ever sets them to true and
        /// never clears them, so once a feature has been seen its flag stays true. Several roles
        /// can be true at the same time, and each menu block checks its own combination.
        /// </summary>
        public static bool DoctorMode = false;
        public static bool DiagnosticianMode = false;
        public static bool AdminMode = false;
        public static bool NurseMode = false;

        /// <summary>
        /// Context string given to every list this module opens. DefineCommands compares against
        /// it, so a list opened with another context gets none of this module's commands.
        /// </summary>
        public const string Context = "diagnostician";


        internal static System.Diagnostics.BooleanSwitch MonitoringProgramBooleanSwitch = PriteTra.Common.BooleanSwitchHolder.Create("MonitoringProgramChart", "Тест графика для ПМП");


        /// <summary>
        /// Reads the role features, then builds menus in a fixed order: admin service items first,
        /// then program lists by role, then admin-only device and template lists. Lists added to
        /// the same collection appear in the order they are added here.
        /// </summary>
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // A feature counts as on whenever its key maps to any non-null value; the value itself
            // is ignored, and a missing key yields null from the Hashtable.
            if (features["DoctorMode"] != null)
                DoctorMode = true;
            if (features["DiagnosticianMode"] != null)
                DiagnosticianMode = true;
            if (features["AdminMode"] != null)
                AdminMode = true;
            if (features["NurseMode"] != null)
                NurseMode = true;


            //Для администраторов
            CommandCollection adminCommands = commands.GetCollectionForMenu("Модуль Администратора/Сервис");
            string username;
            // The "ПМП" service submenu exists only when the institution settings define
            // "ppmp.username" and the user is an admin. The username read here is shown in both
            // subscription captions.
            if (LocalConfiguration.LpuSettings.GetSettingsParameter("ppmp.username", out username))
            {
                if (AdminMode)
                {
                    RootCommand cmdPpmp = new RootCommand("ПМП");
                    adminCommands.AddToMenu(cmdPpmp);
                    // Rebinding adminCommands makes the subscription commands below go into the
                    // new "ПМП" submenu instead of the service menu itself.
                    adminCommands = cmdPpmp.Commands;

                    string ignoreObservation;
                    // The observation subscription command is offered only while the setting
                    // "ppmp.subscription_observation" is absent. Its value is never read, so the
                    // setting merely being present hides the command.
                    if (!LocalConfiguration.LpuSettings.GetSettingsParameter("ppmp.subscription_observation", out ignoreObservation))
                    {
                        // Both subscription commands run the same "MonitoringSubscribe" process
                        // and differ only in the "type" parameter: "observation" here, "task"
                        // below.
                        Process pCreateNS = new Process("MonitoringSubscribe");
                        pCreateNS.SetParameterValue("type", "observation");
                        adminCommands.AddToMenu(new ProcessCommand("Создать подписку на измерения для " + username, pCreateNS));
                    }

                    string ignoreTasks;
                    if (!LocalConfiguration.LpuSettings.GetSettingsParameter("ppmp.subscription_task", out ignoreTasks))
                    {
                        Process pCreateNP = new Process("MonitoringSubscribe");
                        pCreateNP.SetParameterValue("type", "task");
                        adminCommands.AddToMenu(new ProcessCommand("Создать подписку на завершение программ для " + username, pCreateNP));
                    }
                }
            }


            //Меню Диагностика => Дистанционный мониторинг
            CommandCollection monitoringProgramsCommands = commands.GetCollectionForMenu("Диагностика").GetCollection("Дистанционный мониторинг");
            // The first list reuses this instance. Every later list creates a fresh one, so no
            // caption or filter leaks from one list into the next.
            StandardListFormParameters parameters = new StandardListFormParameters();

            // Only doctors and nurses get the toolbar search button and the two lists of status-0
            // programs, split by device link.
            if (DoctorMode || NurseMode)
            {
                // The toolbar button runs MonitoringProgramFindCardFormOpenProcess, which Prepare
                // handles by looping the search form.
                commands.GetCollection("ТулбарДляДокторов").AddToToolBar(new ProcessCommand("Программа мониторинга", "MonitoringProgramFindCardFormOpenProcess"),
                    "PELVETEC.Client", "PELVETEC.Client.Resources.monitoring_program.ico", CommandDisplayStyle.ImageAndText);

                //PatientMonitoringProgram: Назначенная программа мониторинга
                parameters.Caption = "Назначенные программы мониторинга";
                parameters.Entity = PATIENT_MONITORING_PROGRAM._Entity;
                parameters.Context = Context;
                parameters.MultiSelect = true;
                // The base filter keeps programs whose ambulance card belongs to the main
                // institution and whose status equals choice 0 of the "ProgramStatus" list.
                Criteria colCriteria6 = new Criteria();
                colCriteria6.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                colCriteria6.Add(new Criterion(new Path(PATIENT_MONITORING_PROGRAM.sichProgramStatus), new ChoiceOperand(0, PATIENT_MONITORING_PROGRAM._Entity, "ProgramStatus")));

                // The child-exists criterion tests the program's device links. A link matches when
                // its personal medical device compares to a null PERSONAL_MEDICAL_DEVICE operand.
                CriterionChildExists pmpdExists = new CriterionChildExists();
                pmpdExists.Path = new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks);
                pmpdExists.EntityName = PATIENT_MONITORING_PROGRAM_DEVICE_LINK._Entity;
                pmpdExists.Condition = new Criterion(new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPersonalMedicalDevice), new BaseObjectOperand(PERSONAL_MEDICAL_DEVICE._Entity, null));
                colCriteria6.Add(pmpdExists);

                // The criteria go into the list parameters as the hidden filter, and the open-list
                // command built from them is wrapped in a root command under "Дистанционный
                // мониторинг".
                parameters.HiddenFilterLexem = colCriteria6;
                RootCommand monitoringProgramCommand = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parameters));
                monitoringProgramsCommands.Add(monitoringProgramCommand);


                //PatientMonitoringProgram: Неактивные программы мониторинга
                parameters = new StandardListFormParameters();
                // The inactive list repeats the institution and status-0 criteria but negates the
                // device-link test. Together with the list above it splits the same status-0
                // programs into two groups that do not overlap.
                parameters.Caption = "Неактивные программы мониторинга";
                parameters.Entity = PATIENT_MONITORING_PROGRAM._Entity;
                parameters.Context = Context;
                parameters.MultiSelect = true;
                colCriteria6 = new Criteria();
                colCriteria6.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                colCriteria6.Add(new Criterion(new Path(PATIENT_MONITORING_PROGRAM.sichProgramStatus), new ChoiceOperand(0, PATIENT_MONITORING_PROGRAM._Entity, "ProgramStatus")));

                pmpdExists = new CriterionChildExists();
                // Not turns the test into "no such device link exists", which is the complement of
                // the first list's condition.
                pmpdExists.Not = true;
                pmpdExists.Path = new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks);
                pmpdExists.EntityName = PATIENT_MONITORING_PROGRAM_DEVICE_LINK._Entity;
                pmpdExists.Condition = new Criterion(new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPersonalMedicalDevice), new BaseObjectOperand(PERSONAL_MEDICAL_DEVICE._Entity, null));
                colCriteria6.Add(pmpdExists);

                parameters.HiddenFilterLexem = colCriteria6;
                monitoringProgramCommand = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parameters));
                monitoringProgramsCommands.Add(monitoringProgramCommand);
            }


            //PatientMonitoringProgram. Список активных программ мониторинга.
            if (DoctorMode || DiagnosticianMode || NurseMode)
            {
                parameters = new StandardListFormParameters();
                // Any of the three clinical roles sees this list, which keeps the institution's
                // programs whose status field equals the constant 1.
                parameters.Caption = "Активные программы мониторинга";
                parameters.Entity = PATIENT_MONITORING_PROGRAM._Entity;
                parameters.Context = Context;
                parameters.MultiSelect = true;
                Criteria colCriteria = new Criteria();
                colCriteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                // Unlike the two lists above, the status here is compared to a plain constant
                // rather than a choice operand.
                colCriteria.Add(new Criterion(new Path(PATIENT_MONITORING_PROGRAM.sichProgramStatus), new ConstOperand(1)));               
                parameters.HiddenFilterLexem = colCriteria;
                RootCommand monitoringProgramCommand = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parameters));
                monitoringProgramsCommands.Add(monitoringProgramCommand);
            }
            //Завершенные программы мониторинга
            if (DoctorMode || DiagnosticianMode)
            {
                parameters = new StandardListFormParameters();
                // Only doctors and diagnosticians see completed programs (status constant 2) and
                // the notifications entry added below.
                parameters.Caption = "Завершенные программы мониторинга";
                parameters.Entity = PATIENT_MONITORING_PROGRAM._Entity;
                parameters.Context = Context;
                parameters.MultiSelect = true;
                Criteria colCriteria = new Criteria();
                colCriteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                colCriteria.Add(new Criterion(new Path(PATIENT_MONITORING_PROGRAM.sichProgramStatus), new ConstOperand(2)));
                parameters.HiddenFilterLexem = colCriteria;
                RootCommand monitoringProgramCommand = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parameters));
                monitoringProgramsCommands.Add(monitoringProgramCommand);

                // The notifications list object is obtained once, during initialization, and the
                // same instance is opened through OpenFormProcess each time the command runs.
                var nl = MONITORING_PROGRAM_NOTIFICATIONS_LIST.GetInstance(true, null);
                monitoringProgramsCommands.Add(new ProcessCommand("Уведомления", OpenFormProcess.Create(nl)));
            }


            //Администраторские функции
            if (AdminMode)
            {
                //Диагностика => Дистанционный мониторинг => Приборы мониторинга
                parameters = new StandardListFormParameters();
                // Admin device list: personal medical devices whose own main institution equals
                // the configured one.
                parameters.Caption = "Устройства ПМП";
                parameters.Entity = PERSONAL_MEDICAL_DEVICE._Entity;
                parameters.Context = Context;
                parameters.MultiSelect = true;
                parameters.HiddenFilterLexem = new Criterion(new Path(PERSONAL_MEDICAL_DEVICE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));
                RootCommand pmdCommand = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parameters));
                monitoringProgramsCommands.Add(pmdCommand);

                //Диагностика => Дистанционный мониторинг => Шаблоны программ дистанционного мониторинга
                CommandCollection templatesCommands = monitoringProgramsCommands.GetCollection("Шаблоны программ дистанционного мониторинга");
                //Активные
                parameters = new StandardListFormParameters();
                // Active templates are those with no end date or an end date on or after today.
                // For example, a template ending today still shows here and moves to "Архив" from
                // the next day.
                parameters.Caption = "Активные";
                parameters.Entity = PATIENT_MONITORING_PROGRAM_TEMPLATE._Entity;
                parameters.Context = Context;
                parameters.MultiSelect = true;
                Criteria colCriteriaPmpt = new Criteria();
                // The Or group is added to the outer criteria as a single item, so either the null
                // branch or the date branch satisfies it alongside the institution condition.
                Criteria colCriteriaPmptSubquery = new Criteria(ConditionType.Or);
                colCriteriaPmptSubquery.Add(new Criterion(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.siaEndDate), new ConstOperand(null)));
                // .Date drops the time of day, so the comparison works per calendar day, whatever
                // time the menu is built.
                colCriteriaPmptSubquery.Add(new Criterion(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.siaEndDate), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));

                colCriteriaPmpt.Add(colCriteriaPmptSubquery);
                colCriteriaPmpt.Add(new Criterion(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));

                parameters.HiddenFilterLexem = colCriteriaPmpt;
                RootCommand commandPmptActive = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parameters));
                templatesCommands.Add(commandPmptActive);

                //Архивные
                parameters = new StandardListFormParameters();
                parameters.Caption = "Архив";
                parameters.Entity = PATIENT_MONITORING_PROGRAM_TEMPLATE._Entity;
                parameters.Context = Context;
                parameters.MultiSelect = true;
                colCriteriaPmpt = new Criteria();

                // The archive keeps only templates whose end date is strictly before today, with
                // no null-end-date branch. The date is taken once, when the menu is built, not
                // each time the list is opened.
                colCriteriaPmpt.Add(new Criterion(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.siaEndDate), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.Less));
                colCriteriaPmpt.Add(new Criterion(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));

                parameters.HiddenFilterLexem = colCriteriaPmpt;
                RootCommand commandPmptHistory = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parameters));
                templatesCommands.Add(commandPmptHistory);
            }
        }

        #region Диспетчеризация

        /// <summary>
        /// Starts from the base keys and adds one COMMAND_OPEN_FORM key per monitoring entity name,
        /// plus the search process, which has no entity.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();

            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_MONITORING_PROGRAM"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PERSONAL_MEDICAL_DEVICE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MONITORING_PROGRAM_DOCTOR_CONCLUSION"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_DEVICE_MANUFACTURER"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PERSONAL_MEDICAL_DEVICE_MODEL"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PERSONAL_GLUCOMETR_MEASURING"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PERSONAL_TONOMETR_MEASURING"));
            keys.Add(new ProcessKey("MonitoringProgramFindCardFormOpenProcess", null));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PERSONAL_GLUCOMETR"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PERSONAL_TONOMETR"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_MONITORING_PROGRAM_TEMPLATE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CANCEL_MONITORING_PROGRAM"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MONITORING_DIARY"));

            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MONITORING_PROGRAM_NOTIFICATIONS_LIST"));
            
            return keys;
        }

        /// <summary>
        /// Handles the two process names registered above. Both are marked as not sent to the
        /// server.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "COMMAND_OPEN_FORM":
                    BaseObject bo = (BaseObject)process.Object;
                    IForm form = null;
                    
                    if (form != null)
                    {
                        form.Data = bo;
                        form.SchemaComponent = this;
                        process.Add(new Process("COMMAND_OPEN_FORM", form));
                    }

                    // SendOnServer is cleared for every COMMAND_OPEN_FORM passing through Prepare,
                    // whatever its object.
                    process.SendOnServer = false;
                    break;
                // Repeats the patient search. Each pass opens a new MonitoringProgramFindCardForm
                // and runs it, then reads this process's result from the output. The loop
                // continues while the result is a PATIENT_MONITORING_PROGRAM, and ends as soon as
                // the form returns nothing or something of another type.
                case "MonitoringProgramFindCardFormOpenProcess":
                    process.SendOnServer = false;

                    PATIENT_MONITORING_PROGRAM pp;
                    do
                    {
                        MonitoringProgramFindCardForm programForm = new MonitoringProgramFindCardForm();
                        programForm.SchemaComponent = this;

                        var formProcess = OpenFormProcess.Create(programForm, true);

                        ProcessOutput output = formProcess.Run();
                        // The as-cast turns a missing or differently typed result into null, which
                        // ends the loop.
                        pp = output[formProcess] as PATIENT_MONITORING_PROGRAM;
                    }
                    while (pp != null);
                    break;
            }
        }

        /// <summary>
        /// Lists the same COMMAND_OPEN_FORM entity keys as GetProcessKeys, without the search
        /// process, which is only handled in Prepare.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();

            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_MONITORING_PROGRAM"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PERSONAL_MEDICAL_DEVICE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MONITORING_PROGRAM_DOCTOR_CONCLUSION"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_DEVICE_MANUFACTURER"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PERSONAL_MEDICAL_DEVICE_MODEL"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PERSONAL_GLUCOMETR_MEASURING"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PERSONAL_TONOMETR_MEASURING"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PERSONAL_GLUCOMETR"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PERSONAL_TONOMETR"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_MONITORING_PROGRAM_TEMPLATE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CANCEL_MONITORING_PROGRAM"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MONITORING_DIARY"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MONITORING_PROGRAM_NOTIFICATIONS_LIST"));

            return keys;
        }

        /// <summary>
        /// Acts only at the After stage. Entity names with no case below leave form null, so
        /// nothing extra is added for them.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.After)
            {
                switch (process.Name)
                {
                    case "COMMAND_OPEN_FORM":
                        // Context comes from the process parameters. It is null when absent or not
                        // a string, and it only changes the form chosen for glucometers and
                        // tonometers.
                        string context = process.GetParameter("Context") as string;
                        BaseObject bo = process.Object as BaseObject;

                        if (bo != null)
                        {
                            // Only requests carrying a BaseObject are kept off the server here;
                            // other COMMAND_OPEN_FORM requests are left untouched.
                            process.SendOnServer = false;

                            IForm form = null;

                            switch (bo.Description.Name)
                            {
                                #region Расположение форм
                                
                                case "AKUZ.PATIENT_MONITORING_PROGRAM":
                                    form = new PatientMonitoringProgramForm();

                                    // A new program with an empty contact phone gets one copied
                                    // from the patient's phone numbers. Existing programs and ones
                                    // that already have a phone are not touched.
                                    if (bo.IsNew)
                                    {
                                        PATIENT_MONITORING_PROGRAM pmp = bo as PATIENT_MONITORING_PROGRAM;
                                        if (pmp != null && pmp.ContactPhone.IsNull)
                                        {
                                            // FetchAttributes is replaced with just the phone type
                                            // and number paths through card → patient → phone
                                            // numbers. Fetch(false) then loads them before the
                                            // loop reads them.
                                            pmp.FetchAttributes = new PathsCollection();
                                            pmp.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType));
                                            pmp.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber));
                                            pmp.Fetch(false);
                                            foreach (PHONE_NUMBER phonenumber in pmp.AmbulanceCard.Patient.PhoneNumbers)
                                            {
                                                // The first phone whose type value is 3 wins, and
                                                // the break stops the search. If none has that type,
                                                // ContactPhone stays null.
                                                if (phonenumber.PhoneType.Value == 3)
                                                {
                                                    pmp.ContactPhone.Value = phonenumber.Number.Value;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                case "AKUZ.MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION":
                                    form = new MonitoringProgramDiagnosticianConclusionForm();
                                    break;
                                case "AKUZ.CANCEL_MONITORING_PROGRAM":
                                    form = new CancelMonitoringProgramForm();
                                    break;
                                case "AKUZ.MONITORING_PROGRAM_DOCTOR_CONCLUSION":
                                    form = new MonitoringProgramDoctorConclusionForm();
                                    break;
                                case "AKUZ.MEDICAL_DEVICE_MANUFACTURER":
                                    form = new MedicalDeviceManufacturerForm2();
                                    break;
                                case "AKUZ.PERSONAL_MEDICAL_DEVICE_MODEL":
                                    form = new PersonalMedicalDeviceModelForm();
                                    break;
                                case "AKUZ.PERSONAL_MEDICAL_DEVICE":
                                    form = new PersonalMedicalDeviceForm();
                                    break;
                                case "AKUZ.PERSONAL_GLUCOMETR_MEASURING":
                                    form = new PersonalGlucometrMeasuringForm();
                                    break;
                                case "AKUZ.PERSONAL_TONOMETR_MEASURING":
                                    form = new PersonalTonometrMeasuringForm();
                                    break;
                                case "AKUZ.PERSONAL_GLUCOMETR":
                                    // In "TestMeasurementCtx" glucometers and tonometers both open
                                    // the shared test measurement form instead of their own form.
                                    if (context == "TestMeasurementCtx")
                                        form = new TestPersonalDeviceMeasurementForm();                                    
                                    else
                                        form = new PersonalGlucometrForm();
                                    break;
                                case "AKUZ.PERSONAL_TONOMETR":
                                    if (context == "TestMeasurementCtx")
                                        form = new TestPersonalDeviceMeasurementForm();
                                    else
                                        form = new PersonalTonometrForm();
                                    break;
                                case "AKUZ.MONITORING_DIARY":
                                    form = new MonitoringDiaryForm();
                                    break;
                                case "AKUZ.MONITORING_PROGRAM_NOTIFICATIONS_LIST":
                                    form = new MonitoringProgramNotificationsListForm();
                                    break;
                                case "AKUZ.PATIENT_MONITORING_PROGRAM_TEMPLATE":
                                    form = new PatientMonitoringProgramTemplateForm();
                                    break;
                                #endregion

                                case "AKUZ.PERSONAL_GLUCOMETR_TEMPLATE":
                                    form = new PersonalGlucometrTemplateForm();
                                    break;
                                case  "AKUZ.PERSONAL_TONOMETR_TEMPLATE":
                                    form = new PersonalTonometrTemplateForm();
                                    break;
                            }

                            // The chosen form gets the object and this module as its schema
                            // component, and is opened through a nested COMMAND_OPEN_FORM process
                            // added to the current one.
                            if (form != null)
                            {
                                form.Data = bo;
                                form.SchemaComponent = this;
                                process.Add(new Process("COMMAND_OPEN_FORM", form));
                            }

                            break;
                        }
                        break;
                }
            }
        }

        #endregion

        /// <summary>
        /// Adds commands only for a PATIENT_MONITORING_PROGRAM shown in this module's context, and
        /// only when one of the three clinical roles is on. Other objects or contexts get nothing
        /// from here.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
            if (bo is PATIENT_MONITORING_PROGRAM && context == Context)
            {
                if (DoctorMode || NurseMode || DiagnosticianMode)
		        {
                    // The "Поиск пациента" command, which runs the same search process as the
                    // toolbar button, is added only when the default command is requested.
                    if (requestType == CommandsRequestType.DefaultCommand)
                    {
                       collection.AddToAll(ProcessCommand.CreateForEntity("Поиск пациента",
                        new Process("MonitoringProgramFindCardFormOpenProcess")), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico", CommandDisplayStyle.ImageAndText);
                    }

                    VCLibDataObject.CreateStandardCommands(collection, bo, context, requestType);

                    // Runs after the standard commands are built, so the command named
                    // BaseObject.NewObjectCommandName is removed from the finished set, whichever
                    // request type was asked for.
                    collection.RemoveByName(BaseObject.NewObjectCommandName);
                }            
            }
        }
    }
}
