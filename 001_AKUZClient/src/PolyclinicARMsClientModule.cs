/*
 * Turns named workspace processes into workspace windows and maps entity objects to the forms that
 * edit them. InitializeModule reads feature flags from the host's feature table, refills the
 * docked selector panel and loads a visit purpose by query. Prepare handles each workspace name by
 * running a preparation form, building patterns with their action groups and opening an
 * ARMMainForm; it also opens forms for COMMAND_OPEN_FORM and passes CreateRecipeProcess on to
 * RecipeClientModule. Notify's After stage opens forms for a second set of entities, chosen by the
 * Context parameter, and refreshes the selected workspace's patterns on INTERACTIVE_SAVE. Shared
 * state lives in statics: Instance, set in InitializeModule and used by Prepare to hold the
 * current post summary, and the public flags.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.AccessControl;
using PriteTra.Common.UI;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Entities.AccessControl;
using DateTime = System.DateTime;

namespace AKUZ.Client
{
    /// <summary>
    /// Derives from ClientModuleBase and implements ICommandsProvider through DefineCommands. Every
    /// workspace branch of Prepare that builds a window keeps one order: run
    /// ArmPrepareOpenWorkspaceForm, stop if it discarded its data, build the pattern list, set up
    /// ARMMainForm, set or clear Instance.PolyclinicPost, then open the main form.
    /// </summary>
    class PolyclinicARMsClientModule : ClientModuleBase, ICommandsProvider
    {
        /// <summary>
        /// Set to the running module at the start of InitializeModule. Prepare writes
        /// PolyclinicPost through this static rather than through this, so it must be set before
        /// any workspace process is prepared; while it is null, those writes throw
        /// NullReferenceException.
        /// </summary>
        public static PolyclinicARMsClientModule Instance;

        /// <summary>
        /// Summary of the current post returned by the GetCachedPolyclinicPostCondenseInfo process.
        /// Prepare fills it for the district doctor, nurse, dispensary registry and both obstetrics
        /// workspaces, and sets it to null for the specialist, diagnostic, monitoring and day
        /// hospital workspaces. It therefore reflects the last of those workspaces to be opened.
        /// </summary>
        public PolyclinicPostCondenseInfo PolyclinicPost;

        /// <summary>
        /// The new modifier hides the Key inherited from ClientModuleBase. IsLoaded passes this key
        /// to the client module processor.
        /// </summary>
        public new static ComponentKey Key = new ComponentKey("AKUZ", "PolyclinicARMsClientModule");

        /// <summary>
        /// Each of these flags starts false and becomes true only when InitializeModule finds its
        /// feature present. Nothing in this class turns a flag back off.
        /// </summary>
        public static bool RegistryPolyclinicWorkspaceEnable = false;
        public static bool DistrictDoctorPolyclinicWorkspaceEnable = false;
        public static bool NursePolyclinicWorkspaceEnable = false;
        public static bool SpecialistDoctorPolyclinicWorkspaceEnable = false;
        public static bool DiagnosticDoctorPolyclinicWorkspaceEnable = false;
        public static bool KdlDoctorPolyclinicWorkspaceEnable = false;
        public static bool DayHospitalPolyclinicWorkspaceEnable = false;
        public static bool DispensaryRegistryWorkspaceEnable = false;
        public static bool ObstetricsPolyclinicWorkspaceEnable = false;
        public static bool ObstetricsPolyclinicNurseWorkspaceEnable = false;
        public static bool MonitoringWorkspaceEnable = false;
        public static bool NoRequiredVitalParameters = false;
        public static bool EVVEVIKIntegrationEnable = true;
        public static bool UseDefaultExaminationTemplate = true;
        public static bool UseMDIInterface = false;
        public static bool ShowParentCategory = false;

        public static int VisitLocation = 1;
        /// <summary>
        /// Context strings carried in a process's Context parameter. SignRecordsContext,
        /// SetPregnantRecommendation, SetActiveMonitoring and AddMedicalServices select branches in
        /// Notify, and PolyclinicOutcomeNewForm selects a branch in Prepare.
        /// </summary>
        public const string SignRecordsContext = "unsigned_records";
        public const string SetPregnantRecommendation = "set_pregnant_recommendation";
        public const string SetActiveMonitoring = "set_active_monitoring";
        public const string SelectStandartCollection = "select_standart_collection";
        public const string GetPatientAnotherDoctor = "get_patient_another_doctor";
        public const string AddMedicalServices = "add_medical_services";
        public const string PolyclinicOutcomeNewForm = "PolyclinicOutcomeOfInspection";

        /// <summary>
        /// Each workspace name is used three ways: as the process name Prepare compares against, as
        /// a process key in GetProcessKeys, and as a Context value in the COMMAND_OPEN_FORM
        /// switches. Changing one constant changes all three.
        /// </summary>
        public const string RegistryPolyclinicWorkspace = "RegistryPolyclinicWorkspace";
        public const string DistrictDoctorPolyclinicWorkspace = "DistrictDoctorPolyclinicWorkspace";
        public const string NursePolyclinicWorkspace = "NursePolyclinicWorkspace";
        public const string SpecialistDoctorPolyclinicWorkspace = "SpecialistDoctorPolyclinicWorkspace";
        public const string DiagnosticDoctorPolyclinicWorkspace = "DiagnosticDoctorPolyclinicWorkspace";
        public const string KdlDoctorPolyclinicWorkspace = "KdlDoctorPolyclinicWorkspace";
        public const string DayHospitalPolyclinicWorkspace = "DayHospitalPolyclinicWorkspace";
        public const string DispensaryRegistryWorkspace = "DispensaryRegistryWorkspace";
        public const string ObstetricsPolyclinicWorkspace = "ObstetricsPolyclinicWorkspace";
        public const string ObstetricsPolyclinicNurseWorkspace = "ObstetricsPolyclinicNurseWorkspace";
        public const string MonitoringWorkspace = "MonitoringWorkspace";

        /// <summary>
        /// Loaded once per InitializeModule call by a query on siaCode. It holds only the code and
        /// name attributes requested there.
        /// </summary>
        public static AKUZ.Entities.VISIT_PURPOSE VisitPurpose;

        /// <summary>
        /// Pairs each doctor workspace with its nurse workspace in both directions, so a lookup
        /// from either side returns the other. Being private, it is read only by GetNurseContext.
        /// </summary>
        private static Dictionary<string, string> NurseLinkDoctorContexts = new Dictionary<string, string>
        {
            {ObstetricsPolyclinicWorkspace, ObstetricsPolyclinicNurseWorkspace},
            {ObstetricsPolyclinicNurseWorkspace, ObstetricsPolyclinicWorkspace},
            {DistrictDoctorPolyclinicWorkspace, NursePolyclinicWorkspace},
            {NursePolyclinicWorkspace, DistrictDoctorPolyclinicWorkspace}
        };

        public Form archiveForm;

        /// <summary>
        /// Component info for BaseEnumHolder, looked up from the provider after base initialization
        /// has run.
        /// </summary>
        private ComponentInfo _enumHolder;

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);

            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }

        /// <summary>
        /// Asks the client module processor whether a module registered under this class's Key is
        /// loaded.
        /// </summary>
        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Returns true in any of three cases: this module is not loaded, LocalAdminClientModule is
        /// loaded, or the configured region equals 11. Only when all three checks fail does it
        /// return false, and DefineCommands then removes commands. Example: module loaded, no local
        /// admin module and region 5 gives false.
        /// </summary>
        public static bool IsOldFunctionalEnable()
        {
            if (!IsLoaded())
            {
                return true;
            }
            if (LocalAdminClientModule.IsLoaded)
            {
                return true;
            }
            if (LocalConfiguration.LpuSettings.Region == 11)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Each feature only turns its flag on, and never off. EVVEVIKIntegrationEnable and
        /// UseDefaultExaminationTemplate already start true, so their features change nothing.
        /// </summary>
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            // Stored before the feature checks, so Instance is already available when Prepare
            // later writes the post summary through it.
            Instance = this;

            // A feature counts as on when its key is present with a non-null value. Hashtable's
            // indexer returns null for a missing key, and the stored value is never inspected, so
            // a feature stored as a boxed false still turns its flag on.
            if (features["RegistryPolyclinicWorkspaceEnable"] != null)
                RegistryPolyclinicWorkspaceEnable = true;
            if (features["DistrictDoctorPolyclinicWorkspaceEnable"] != null)
                DistrictDoctorPolyclinicWorkspaceEnable = true;
            if (features["NursePolyclinicWorkspaceEnable"] != null)
                NursePolyclinicWorkspaceEnable = true;
            if (features["SpecialistDoctorPolyclinicWorkspaceEnable"] != null)
                SpecialistDoctorPolyclinicWorkspaceEnable = true;
            if (features["DiagnosticDoctorPolyclinicWorkspaceEnable"] != null)
                DiagnosticDoctorPolyclinicWorkspaceEnable = true;
            if (features["KdlDoctorPolyclinicWorkspaceEnable"] != null)
                KdlDoctorPolyclinicWorkspaceEnable = true;
            if (features["DayHospitalPolyclinicWorkspaceEnable"] != null)
                DayHospitalPolyclinicWorkspaceEnable = true;
            if (features["DispensaryRegistryWorkspaceEnable"] != null)
                DispensaryRegistryWorkspaceEnable = true;
            // These three features are looked up by the workspace name constants rather than by a
            // string ending in Enable. The host's feature key for obstetrics, obstetrics nurse and
            // monitoring is therefore the bare workspace name.
            if (features[ObstetricsPolyclinicWorkspace] != null)
                ObstetricsPolyclinicWorkspaceEnable = true;
            if (features[ObstetricsPolyclinicNurseWorkspace] != null)
                ObstetricsPolyclinicNurseWorkspaceEnable = true;
            if (features[MonitoringWorkspace] != null)
                MonitoringWorkspaceEnable = true;
            if (features["NoRequiredVitalParameters"] != null)
                NoRequiredVitalParameters = true;
            if (features["EVVEVIKIntegrationEnable"] != null)
                EVVEVIKIntegrationEnable = true;
            if (features["UseDefaultExaminationTemplate"] != null)
                UseDefaultExaminationTemplate = true;
            if (features["UseMDIInterface"] != null)
                UseMDIInterface = true;
            if (features["ShowParentCategory"] != null)
                ShowParentCategory = true;

            // Walks the main form's docking manager contents looking for a
            // PolyclinicArmSelectorPanel and calls FillPane on it. This happens only after every
            // flag above has been assigned.
            foreach (WinControls.Docking.Content content in VCLib.Client.UserInterface.MainForm.Form._DockingManager.Contents)
            {
                var selectorPanel = content.Control as PolyclinicArmSelectorPanel;
                if (selectorPanel != null)
                {
                    selectorPanel.FillPane();
                    // Only the first matching panel is refilled; the loop ends there, so any later
                    // panel is left as it was.
                    break;
                }
            }
            
            // Builds a query for VISIT_PURPOSE rows whose siaCode equals the constant 3, returning
            // code and name, and keeps only the first returned row. The result replaces any
            // earlier VisitPurpose each time InitializeModule runs.
            Criteria criteria;
            var query = new Query(AKUZ.Entities.VISIT_PURPOSE._Entity);
            criteria = new Criteria();
            criteria.Add(new Criterion(new Path(AKUZ.Entities.VISIT_PURPOSE.siaCode), new ConstOperand(3)));
            query.Condition = criteria;
            query.ReturnAttributes.Add(new Path(AKUZ.Entities.VISIT_PURPOSE.siaCode));
            query.ReturnAttributes.Add(new Path(AKUZ.Entities.VISIT_PURPOSE.siaName));
            VisitPurpose = (AKUZ.Entities.VISIT_PURPOSE)query.Run()[0];
        }

        /// <summary>
        /// Each read builds a new dictionary and a new PolyclinicArmSelectorPanel, so two reads
        /// give two separate panel instances under the same caption key.
        /// </summary>
        public override Dictionary<string, Control> ContentsDict
        {
            get
            {
                return new Dictionary<string, Control>()
                {
                    {"Поликлиника", new PolyclinicArmSelectorPanel()},
                };
            }
        }

        /// <summary>
        /// Extends the base list with the keys this module registers: the recipe process,
        /// COMMAND_OPEN_FORM for a set of entities, COMMAND_CLOSE_FORM for AMBULANCE_EVENT and one
        /// key per workspace name.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> list = base.GetProcessKeys();
            list.Add(new ProcessKey("CreateRecipeProcess"));

            // COMMAND_OPEN_FORM keys are paired with an entity name. For this process name,
            // Prepare picks a form from the Context parameter and from the object's runtime type.
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.CDA_MSE_REFERRAL._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.IMPORTANT_OCCASIONS._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.AMBULANCE_EVENT._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.MEDICAL_EXAMINATION._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.DOCTOR_WARD_EXAMINATION._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.MEDICAL_EXAMINATION_DATA._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.ASSOCIATED_AND_COMPLICATION_DISEASE._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.SMS._Entity));

            // Every entity in this obstetrics group is also listed in GetNotifyKeys. Prepare's
            // COMMAND_OPEN_FORM branch creates no form for these types; Notify maps each of them
            // to its form.
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.CONTRACEPTION_HISTORY._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PREGNANT_TRANSFERRED_DIAGNOSIS._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PREGNANT_TRANSFERRED_OPERATIONS._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.UTERUS_SCAR_INFORMATION_HISTORY._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PREGNANT_OTHER_VACCINATION._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PREVIOUS_PREGNANCIES_INFORMATION._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PREVIOUS_PREGNANCIES_LINK_COMPLICATION._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PREVIOUS_PREGNANICES_NEWBORN_INFORMATION._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PREGNANT_ANTI_RHESUS_IG_HISTORY._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PREGNANT_HOSPITALIZATION_INFO._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.OBSTETRICS_RISKS_ANKETA._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PRENATAL_SCREENING._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.OBSTETRIC_HOSPITAL_STAGE._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.CHILDBIRTH_LINK_COMPLICATION._Entity));

            // These four entities are also notify keys. Their forms come from Notify's shared
            // workspace case, not from Prepare.
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.NURSE_MEDICAL_EXAMINATION._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PREGNANT_DISPANSERISATION_END._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.MONITORED_PREGNANT_RECORDS._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.DIRECTION_BASE._Entity));

            list.Add(new ProcessKey("COMMAND_CLOSE_FORM", AKUZ.Entities.AMBULANCE_EVENT._Entity));

            // Process names compared against process.Name in Prepare. They use the same constants
            // that appear in NurseLinkDoctorContexts and in the Context switches.
            list.Add(new ProcessKey(RegistryPolyclinicWorkspace));
            list.Add(new ProcessKey(DistrictDoctorPolyclinicWorkspace));
            list.Add(new ProcessKey(NursePolyclinicWorkspace));
            list.Add(new ProcessKey(SpecialistDoctorPolyclinicWorkspace));
            list.Add(new ProcessKey(DiagnosticDoctorPolyclinicWorkspace));
            list.Add(new ProcessKey(KdlDoctorPolyclinicWorkspace));
            list.Add(new ProcessKey(DayHospitalPolyclinicWorkspace));
            list.Add(new ProcessKey(DispensaryRegistryWorkspace));
            list.Add(new ProcessKey(ObstetricsPolyclinicWorkspace));
            list.Add(new ProcessKey(ObstetricsPolyclinicNurseWorkspace));
            list.Add(new ProcessKey(MonitoringWorkspace));

            return list;
        }

        /// <summary>
        /// Dispatches purely on process.Name through one if/else chain. A name that matches no
        /// branch is left untouched, including its SendOnServer value, and the registry and KDL
        /// names fall into empty branches.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {

            if (process.Name == RegistryPolyclinicWorkspace)
            {
            }
            else if (process.Name == DistrictDoctorPolyclinicWorkspace)
            {
                // Set before the prepare form runs, so the process stays marked not to be sent to
                // the server even when the user discards the prepare form.
                process.SendOnServer = false;

                // The prepare form is built for this process name, gets this module as its schema
                // component and applies its settings before it is shown. The branch later reads
                // CurrentPost, CurrentDate and ArmData from it.
                ArmPrepareOpenWorkspaceForm armPrepareOpenWorkspaceForm = new ArmPrepareOpenWorkspaceForm(process.Name);
                armPrepareOpenWorkspaceForm.SchemaComponent = this;
                armPrepareOpenWorkspaceForm.SettingsRun();
                // DiscardData is read straight after this call, so what the user does in the
                // prepare form decides whether any workspace is built.
                OpenFormProcess.Run(armPrepareOpenWorkspaceForm, true);

                if (armPrepareOpenWorkspaceForm != null && !armPrepareOpenWorkspaceForm.DiscardData)
                {
                    // Patterns are added in display order. The constructor of ARMMainForm below
                    // also receives a pattern type name, DistrictEventsPattern here, chosen from
                    // among these.
                    List<PatternARM> listARM = new List<PatternARM>();

                    // Each PatternARM takes a caption and a pattern type. Its collection
                    // initializer adds ActionGroupARM groups, and each group holds ActionARM
                    // entries built from action types.
                    PatternARM pattern = new PatternARM("Прием", typeof(AppointmentDispensaryPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(GetPatientNoTicketAction)),
                                    new ActionARM(typeof(DispStatusAction)),
                                    new ActionARM(typeof(GetPatientAnotherDoctorAction)),
                                    new ActionARM(typeof(CallPatientAction)),
                                    new ActionARM(typeof(DeleteEntryPolyclinicAction)),
                                    new ActionARM(typeof(RegistryPoliclinicAction)),
                                    new ActionARM(typeof(OpenAmbulanceCardAction)),
                                    new ActionARM(typeof(ArchiveAction))
                                }
                        };
                    listARM.Add(pattern);

                    // The open events pattern of the district doctor adds SignRecordsAction and
                    // REKRefferalAction and has no patient-calling actions.
                    pattern = new PatternARM("Открытые случаи", typeof(OpenEventsDispensaryPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(CloseEventAction)),
                                    new ActionARM(typeof(DispStatusAction)),
                                    new ActionARM(typeof(SignRecordsAction)),
                                    new ActionARM(typeof(REKRefferalAction)),
                                    new ActionARM(typeof(OpenAmbulanceCardAction)),
                                    new ActionARM(typeof(ArchiveAction))
                                }
                        };
                    listARM.Add(pattern);

                    // Patterns given a name and an updateKey built from the current post's
                    // ResourceID are tied to that post. The district doctor builds the same key
                    // string for the district events, district patients and home calls patterns.
                    pattern = new PatternARM("События на участке", typeof(DistrictEventsPattern), "DistrictEventsPattern", updateKey: armPrepareOpenWorkspaceForm.CurrentPost.ResourceID.Value.ToString())
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(ImportantOccasionNotedAction))
                                }
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Пациенты на участке", typeof(DistrictPatientsPattern), "DistrictPatientsPattern", updateKey: armPrepareOpenWorkspaceForm.CurrentPost.ResourceID.Value.ToString());
                    listARM.Add(pattern);

                    // The reports group is created with no actions. It is shown collapsible, with
                    // an icon loaded from an SVG resource at 26 by 26.
                    pattern = new PatternARM("Проф. медосмотры", typeof(PatientsMonitoringPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(GetPatientInMonitoringAction)),
                                    new ActionARM(typeof(GetPatientDispFromDirectionsAction))
                                },
                            new ActionGroupARM("Отчеты", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Отчет", 26, 26), ActionGroupARM.GroupTemplateStyle.Сollapsible)
                        };
                    listARM.Add(pattern);

                    // Consultation history here has no action groups, unlike the specialist and
                    // obstetrics branches, which give it an archive action.
                    pattern = new PatternARM("История консультаций", typeof(ConsultationsHistoryPattern));
                    listARM.Add(pattern);

                    // Home calls for the district doctor carry print, confirm, cancel and archive
                    // actions and are keyed to the current post.
                    pattern = new PatternARM("Вызовы на дом", typeof(SickCallHomePattern), "SickCallHomePattern", updateKey: armPrepareOpenWorkspaceForm.CurrentPost.ResourceID.Value.ToString())
                        {
                            new ActionGroupARM("Печать")
                                {
                                    new ActionARM(typeof(PrintListOfSickCallsAction))
                                },
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(SickCallConfirmAction)),
                                    new ActionARM(typeof(SickCallCancelAction)),
                                    new ActionARM(typeof(ArchiveAction))
                                }
                        };
                    listARM.Add(pattern);

                    // Medical documentation is named but given an explicit null updateKey, so it
                    // is not tied to the chosen post the way the district patterns are.
                    pattern = new PatternARM("Медицинская документация", typeof(MedicalDocumentationPattern), "MedicalDocumentationPattern", updateKey: null);
                    listARM.Add(pattern);

                    // The arguments are the workspace title, the pattern list, the name of one
                    // pattern type from that list and the process name.
                    var mainform = new ARMMainForm("АРМ \"Участковый врач\"", listARM, typeof(DistrictEventsPattern).Name, process.Name);
                    // ArmData comes from the prepare form and then gets IsTreatingDoctor. That
                    // flag is true for the district doctor, nurse, specialist, dispensary registry
                    // and day hospital workspaces, and false for the diagnostic, both obstetrics
                    // and monitoring workspaces.
                    mainform.ArmData = armPrepareOpenWorkspaceForm.ArmData;
                    mainform.ArmData.Add("IsTreatingDoctor", true);
                    mainform.SchemaComponent = this;
                    // process.Object must hold a boxed System.Drawing.Color. Unboxing null or any
                    // other type throws here, before the main form opens.
                    mainform.NewBackColor = (System.Drawing.Color)process.Object;
                    // The action panel colour is this fixed RGB value in the district, nurse,
                    // dispensary, obstetrics, monitoring and day hospital workspaces. The
                    // specialist and diagnostic workspaces use the system GradientInactiveCaption
                    // colour instead.
                    mainform.ActionBackColor = System.Drawing.Color.FromArgb(233, 224, 182);
                    // Looks up the post summary by the chosen post's primary key, the chosen date
                    // and this workspace name, and stores it on the shared Instance before the
                    // main form opens. The as cast leaves null if the value under that result key
                    // is not a PolyclinicPostCondenseInfo.
                    var p = new Process("GetCachedPolyclinicPostCondenseInfo");
                    p.Object = armPrepareOpenWorkspaceForm.CurrentPost.PrimaryKey;
                    p.SetParameterValue("CurrentDate", armPrepareOpenWorkspaceForm.CurrentDate);
                    p.SetParameterValue("Context", process.Name);
                    Instance.PolyclinicPost = p.Run()["PolyclinicPostCondenseInfo"] as PolyclinicPostCondenseInfo;

                    // The second argument is false here, while it was true when the prepare form
                    // was run. The process name is passed as the last argument.
                    OpenFormProcess.Run(mainform, false, process.Name);
                }
            }
            else if (process.Name == NursePolyclinicWorkspace)
            {
                // Follows the same sequence as the district doctor branch, with a nurse-specific
                // set of actions and titles.
                process.SendOnServer = false;

                ArmPrepareOpenWorkspaceForm armPrepareOpenWorkspaceForm = new ArmPrepareOpenWorkspaceForm(process.Name);
                armPrepareOpenWorkspaceForm.SchemaComponent = this;
                armPrepareOpenWorkspaceForm.SettingsRun();
                OpenFormProcess.Run(armPrepareOpenWorkspaceForm, true);

                if (armPrepareOpenWorkspaceForm != null && !armPrepareOpenWorkspaceForm.DiscardData)
                {
                    List<PatternARM> listARM = new List<PatternARM>();

                    // The nurse reception group adds the SMS alert and patient-not-appointed
                    // actions and has no delete-entry action, unlike the district doctor's
                    // reception.
                    ActionGroupARM actionGroupARM = new ActionGroupARM("Управление")
                        {
                            new ActionARM(typeof(GetPatientNoTicketAction)),
                            new ActionARM(typeof(DispStatusAction)),
                            new ActionARM(typeof(GetPatientAnotherDoctorAction)),
                            new ActionARM(typeof(CallPatientAction)),
                            new ActionARM(typeof(SmsAlertAction)),
                            new ActionARM(typeof(PatientNotAppointmentAction)),
                            new ActionARM(typeof(RegistryPoliclinicAction)),
                            new ActionARM(typeof(OpenAmbulanceCardAction)),
                            new ActionARM(typeof(ArchiveAction))
                        };
                    PatternARM pattern = new PatternARM("Прием", typeof(AppointmentDispensaryPattern))
                        {
                            actionGroupARM
                        };
                    listARM.Add(pattern);

                    // The nurse's open events pattern has no SignRecordsAction, unlike the
                    // district doctor's.
                    pattern = new PatternARM("Открытые случаи", typeof(OpenEventsDispensaryPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(CloseEventAction)),
                                    new ActionARM(typeof(DispStatusAction)),
                                    new ActionARM(typeof(REKRefferalAction)),
                                    new ActionARM(typeof(OpenAmbulanceCardAction)),
                                    new ActionARM(typeof(ArchiveAction))
                                }
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("События на участке", typeof(DistrictEventsPattern), "DistrictEventsPattern", updateKey: armPrepareOpenWorkspaceForm.CurrentPost.ResourceID.Value.ToString())
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(ImportantOccasionNotedAction))
                                }
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Пациенты на участке", typeof(DistrictPatientsPattern), "DistrictPatientsPattern", updateKey: armPrepareOpenWorkspaceForm.CurrentPost.ResourceID.Value.ToString());
                    listARM.Add(pattern);

                    pattern = new PatternARM("Проф. медосмотры", typeof(PatientsMonitoringPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(GetPatientInMonitoringAction)),
                                    new ActionARM(typeof(GetPatientDispFromDirectionsAction))
                                },
                            new ActionGroupARM("Отчеты", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Отчет", 26, 26), ActionGroupARM.GroupTemplateStyle.Сollapsible)
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("История консультаций", typeof(ConsultationsHistoryPattern));
                    listARM.Add(pattern);

                    // Home calls here have no name or updateKey and only print and archive
                    // actions, without the confirm and cancel actions the district doctor gets.
                    pattern = new PatternARM("Вызовы на дом", typeof(SickCallHomePattern))
                        {
                            new ActionGroupARM("Печать")
                                {
                                    new ActionARM(typeof(PrintListOfSickCallsAction))
                                },
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(ArchiveAction))
                                }
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Медицинская документация", typeof(MedicalDocumentationPattern), "MedicalDocumentationPattern", updateKey: null);
                    listARM.Add(pattern);
                    // In this branch the post summary is fetched before the main form is built,
                    // while the other branches fetch it after. Either way it is stored before the
                    // main form opens.
                    var p = new Process("GetCachedPolyclinicPostCondenseInfo");
                    p.Object = armPrepareOpenWorkspaceForm.CurrentPost.PrimaryKey;
                    p.SetParameterValue("CurrentDate", armPrepareOpenWorkspaceForm.CurrentDate);
                    p.SetParameterValue("Context", process.Name);
                    Instance.PolyclinicPost = p.Run()["PolyclinicPostCondenseInfo"] as PolyclinicPostCondenseInfo;
                    var mainform = new ARMMainForm("АРМ \"Медсестра\"", listARM, typeof(DistrictEventsPattern).Name, process.Name);
                    mainform.ArmData = armPrepareOpenWorkspaceForm.ArmData;
                    mainform.ArmData.Add("IsTreatingDoctor", true);
                    mainform.SchemaComponent = this;
                    mainform.NewBackColor = (System.Drawing.Color)process.Object;
                    mainform.ActionBackColor = System.Drawing.Color.FromArgb(233, 224, 182);

                    OpenFormProcess.Run(mainform, false, process.Name);
                }
            }
            else if (process.Name == SpecialistDoctorPolyclinicWorkspace)
            {
                process.SendOnServer = false;

                ArmPrepareOpenWorkspaceForm armPrepareOpenWorkspaceForm = new ArmPrepareOpenWorkspaceForm(process.Name);
                armPrepareOpenWorkspaceForm.SchemaComponent = this;
                armPrepareOpenWorkspaceForm.SettingsRun();
                OpenFormProcess.Run(armPrepareOpenWorkspaceForm, true);

                if (armPrepareOpenWorkspaceForm != null && !armPrepareOpenWorkspaceForm.DiscardData)
                {
                    List<PatternARM> listARM = new List<PatternARM>();

                    // Rehabilitation specialists get a separate pattern set only when
                    // RehabRegistryClientModule is loaded and marks the user as a rehabilitation
                    // specialist. Everyone else gets the reception-based set in the else branch.
                    if (RehabRegistryClientModule.IsLoaded && RehabRegistryClientModule.RehabilitationSpecialist)
                    {
                        // The rehabilitation set has two rehabilitation patterns, consultation
                        // history and medical documentation, and no reception or home call
                        // patterns.
                        var pattern = new PatternARM("Прохождение реабилитации", typeof(RehabilitationUndergoingPattern))
                        {
                            new ActionGroupARM("Управление")
                            {
                                new ActionARM(typeof(OpenRehabCardAction)),
                                new ActionARM(typeof(OpenAmbulanceCardAction)),
                                new ActionARM(typeof(ArchiveAction))
                            }
                        };
                        listARM.Add(pattern);

                        pattern = new PatternARM("Направленные на реабилитацию", typeof(RehabilitationConductingPattern))
                        {
                            new ActionGroupARM("Управление")
                            {
                                new ActionARM(typeof(OpenAmbulanceCardAction)),
                                new ActionARM(typeof(ArchiveAction))
                            }
                        };
                        listARM.Add(pattern);

                        pattern = new PatternARM("История консультаций", typeof(ConsultationsHistoryPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(ArchiveAction))
                                }
                        };
                        listARM.Add(pattern);

                        pattern = new PatternARM("Медицинская документация", typeof(MedicalDocumentationPattern), "MedicalDocumentationPattern", updateKey: null);
                        listARM.Add(pattern);
                    }
                    else
                    {
                        // The regular specialist reception has the same actions as the district
                        // doctor's reception.
                        var pattern = new PatternARM("Прием", typeof(AppointmentDispensaryPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(GetPatientNoTicketAction)),
                                    new ActionARM(typeof(DispStatusAction)),
                                    new ActionARM(typeof(GetPatientAnotherDoctorAction)),
                                    new ActionARM(typeof(CallPatientAction)),
                                    new ActionARM(typeof(DeleteEntryPolyclinicAction)),
                                    new ActionARM(typeof(RegistryPoliclinicAction)),
                                    new ActionARM(typeof(OpenAmbulanceCardAction)),
                                    new ActionARM(typeof(ArchiveAction))
                                }
                        };
                        listARM.Add(pattern);

                        pattern = new PatternARM("Открытые случаи", typeof(OpenEventsDispensaryPattern))
                        {
                            new ActionGroupARM("Управление")
                            {
                                new ActionARM(typeof(CloseEventAction)),
                                new ActionARM(typeof(DispStatusAction)),
                                new ActionARM(typeof(SignRecordsAction)),
                                new ActionARM(typeof(REKRefferalAction)),
                                new ActionARM(typeof(OpenAmbulanceCardAction)),
                                new ActionARM(typeof(ArchiveAction))
                            }
                        };
                        listARM.Add(pattern);

                        pattern = new PatternARM("Проф. медосмотры", typeof(PatientsMonitoringPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(GetPatientInMonitoringAction)),
                                    new ActionARM(typeof(GetPatientDispFromDirectionsAction))
                                },
                            new ActionGroupARM("Отчеты", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Отчет", 26, 26), ActionGroupARM.GroupTemplateStyle.Сollapsible)
                        };
                        listARM.Add(pattern);

                        // Home calls for the specialist are keyed to the chosen post, just as they
                        // are for the district doctor.
                        pattern = new PatternARM("Вызовы на дом", typeof(SickCallHomePattern), "SickCallHomePattern", updateKey: armPrepareOpenWorkspaceForm.CurrentPost.ResourceID.Value.ToString())
                        {
                            new ActionGroupARM("Печать")
                                {
                                    new ActionARM(typeof(PrintListOfSickCallsAction))
                                },
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(SickCallConfirmAction)),
                                    new ActionARM(typeof(SickCallCancelAction)),
                                    new ActionARM(typeof(ArchiveAction))
                                }
                        };
                        listARM.Add(pattern);

                        // The VMPPatientsPattern waiting list is added only when the VMP module is
                        // loaded and the current post's EhrRusFmqd3f8d1m value is not null. The
                        // check uses LocalConfiguration.CurrentPost, not the post chosen in the
                        // prepare form.
                        if (VMP.Client.VmpClientModule.IsLoaded() && LocalConfiguration.CurrentPost.EhrRusFmqd3f8d1m != null)
                        {
                            pattern = new PatternARM("Лист ожидания ВМП", typeof(VMPPatientsPattern));
                            listARM.Add(pattern);
                        }

                        pattern = new PatternARM("История консультаций", typeof(ConsultationsHistoryPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(ArchiveAction))
                                }
                        };
                        listARM.Add(pattern);

                        pattern = new PatternARM("Медицинская документация", typeof(MedicalDocumentationPattern), "MedicalDocumentationPattern", updateKey: null);
                        listARM.Add(pattern);
                    }

                    var mainform = new ARMMainForm("АРМ \"Врач-специалист\"", listARM, typeof(AppointmentDispensaryPattern).Name, process.Name);
                    mainform.ArmData = armPrepareOpenWorkspaceForm.ArmData;
                    mainform.ArmData.Add("IsTreatingDoctor", true);
                    mainform.SchemaComponent = this;
                    mainform.NewBackColor = (System.Drawing.Color)process.Object;
                    mainform.ActionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
                    // Clears the shared post summary, so code reading Instance.PolyclinicPost
                    // after a specialist workspace opens sees null rather than a previous
                    // workspace's post.
                    Instance.PolyclinicPost = null;

                    OpenFormProcess.Run(mainform, false, process.Name);
                }
            }
            else if (process.Name == DiagnosticDoctorPolyclinicWorkspace)
            {
                process.SendOnServer = false;

                ArmPrepareOpenWorkspaceForm armPrepareOpenWorkspaceForm = new ArmPrepareOpenWorkspaceForm(process.Name);
                armPrepareOpenWorkspaceForm.SchemaComponent = this;
                armPrepareOpenWorkspaceForm.SettingsRun();
                OpenFormProcess.Run(armPrepareOpenWorkspaceForm, true);

                if (armPrepareOpenWorkspaceForm != null && !armPrepareOpenWorkspaceForm.DiscardData)
                {
                    List<PatternARM> listARM = new List<PatternARM>();

                    // These three group instances are shared by the schedule and
                    // routed-diagnostics patterns, so adding an action to one of them shows it in
                    // both patterns.
                    ActionGroupARM actionGroupARM = new ActionGroupARM("Действия")
                        {
                            new ActionARM(typeof(RouteToDiagnosticsAction)),
                            new ActionARM(typeof(MakeDiagnosticsAction)),
                            new ActionARM(typeof(MakeProtocolDiagnosticsAction)),
                            new ActionARM(typeof(CancelDiagnosticsAction)),
                            new ActionARM(typeof(AppointmentListAction))
                        };
                    ActionGroupARM actionGroupARMControl = new ActionGroupARM("Управление")
                        {
                            new ActionARM(typeof(ArchiveAction))
                        };
                    ActionGroupARM actionGroupARMData = new ActionGroupARM("Данные")
                        {
                            new ActionARM(typeof(DiseaseHistoryAction))
                        };
                    PatternARM pattern = new PatternARM("Расписание", typeof(DiagnosticsShedulePattern))
                        {
                            actionGroupARM,
                            actionGroupARMControl,
                            actionGroupARMData
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Назначенные исследования", typeof(RoutedDiagnosticsPattern))
                    {
                        actionGroupARM,
                        actionGroupARMControl,
                        actionGroupARMData
                    };
                   
                    listARM.Add(pattern);

                    // The completed and canceled diagnostics patterns build their own groups
                    // instead of reusing the shared ones. Completed adds AddDiagnosticsUslAction
                    // to its actions group, and canceled keeps only routing and the appointment
                    // list there.
                    pattern = new PatternARM("Выполненные исследования", typeof(CompletedDiagnosticsPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(ArchiveAction)),
                                    new ActionARM(typeof(AppointmentListAction))
                                },
                            new ActionGroupARM("Данные")
                                {
                                    new ActionARM(typeof(DiseaseHistoryAction))
                                },
                            new ActionGroupARM("Действия"){ new ActionARM(typeof(RouteToDiagnosticsAction)), new ActionARM(typeof(AddDiagnosticsUslAction))}
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Отмененные исследования", typeof(CanceledDiagnosticsPattern))
                        {
                            new ActionGroupARM("Действия")
                            {
                                new ActionARM(typeof(RouteToDiagnosticsAction)),
                                new ActionARM(typeof(AppointmentListAction))
                            },
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(ArchiveAction))
                                },
                            new ActionGroupARM("Данные")
                                {
                                    new ActionARM(typeof(DiseaseHistoryAction))
                                }
                        };
                    listARM.Add(pattern);

                    // DiagnosticsShedulePattern, the first pattern in the list, is the type name
                    // passed to the main form.
                    var mainform = new ARMMainForm("АРМ \"Врач-диагност\"", listARM, typeof(DiagnosticsShedulePattern).Name, process.Name);
                    mainform.ArmData = armPrepareOpenWorkspaceForm.ArmData;
                    mainform.ArmData.Add("IsTreatingDoctor", false);
                    mainform.SchemaComponent = this;
                    mainform.NewBackColor = (System.Drawing.Color)process.Object;
                    mainform.ActionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
                    // The diagnostic workspace also clears the shared post summary.
                    Instance.PolyclinicPost = null;

                    OpenFormProcess.Run(mainform, false, process.Name);
                }
            }
            else if (process.Name == KdlDoctorPolyclinicWorkspace)
            {
            }
            else if (process.Name == DispensaryRegistryWorkspace)
            {
                process.SendOnServer = false;

                ArmPrepareOpenWorkspaceForm armPrepareOpenWorkspaceForm = new ArmPrepareOpenWorkspaceForm(process.Name);
                armPrepareOpenWorkspaceForm.SchemaComponent = this;
                armPrepareOpenWorkspaceForm.SettingsRun();
                OpenFormProcess.Run(armPrepareOpenWorkspaceForm, true);

                if (armPrepareOpenWorkspaceForm != null && !armPrepareOpenWorkspaceForm.DiscardData)
                {
                    List<PatternARM> listARM = new List<PatternARM>();

                    // The dispensary registry reception has no DispStatusAction, no delete-entry
                    // action and no ambulance card action, and its open events pattern holds only
                    // archive.
                    PatternARM pattern = new PatternARM("Прием", typeof(AppointmentDispensaryPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(GetPatientNoTicketAction)),
                                    new ActionARM(typeof(GetPatientAnotherDoctorAction)),
                                    new ActionARM(typeof(CallPatientAction)),
                                    new ActionARM(typeof(PatientNotAppointmentAction)),
                                    new ActionARM(typeof(RegistryPoliclinicAction)),
                                    new ActionARM(typeof(ArchiveAction))
                                }
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Открытые случаи", typeof(OpenEventsDispensaryPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(ArchiveAction))
                                }
                        };
                    listARM.Add(pattern);

                    // Both groups are shared by all five dispensary patterns below, so an action
                    // added to either group appears in every one of them.
                    ActionGroupARM actionGroupARM = new ActionGroupARM("Основное")
                        {
                            new ActionARM(typeof(PutOnDispensaryRegistryAction)),
                            new ActionARM(typeof(MedExaminationInDispAction)),
                            new ActionARM(typeof(DispStatusAction))
                        };

                    ActionGroupARM actionGroupARMControl = new ActionGroupARM("Управление")
                        {
                            new ActionARM(typeof(DoctorsScheduleAction)),
                            new ActionARM(typeof(ArchiveAction))
                        };
                    pattern = new PatternARM("Состоящие на ДУ", typeof(DispensaryRegistryPattern))
                        {
                            actionGroupARM,
                            actionGroupARMControl
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Поставленные на ДУ в этом году", typeof(PlacedDispRegistryThisYearPattern))
                        {
                            actionGroupARM,
                            actionGroupARMControl
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Снятые с ДУ в этом году", typeof(RemovedDispRegistryThisYearPattern))
                        {
                            actionGroupARM,
                            actionGroupARMControl
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Не явившиеся на ДУ", typeof(NotDispPatientsPattern))
                        {
                            actionGroupARM,
                            actionGroupARMControl
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Состоящие на ДУ по данным стат.талонов", typeof(DispFromStatTalonPattern))
                        {
                            actionGroupARM,
                            actionGroupARMControl
                        };
                    listARM.Add(pattern);

                    // DispensaryRegistryPattern is the type name passed here; this branch fetches
                    // and stores the post summary after building the main form, like the district
                    // doctor branch.
                    var mainform = new ARMMainForm("АРМ \"Диспансерный учет\"", listARM, typeof(DispensaryRegistryPattern).Name, process.Name);
                    mainform.ArmData = armPrepareOpenWorkspaceForm.ArmData;
                    mainform.ArmData.Add("IsTreatingDoctor", true);
                    mainform.SchemaComponent = this;
                    mainform.NewBackColor = (System.Drawing.Color)process.Object;
                    mainform.ActionBackColor = System.Drawing.Color.FromArgb(233, 224, 182);
                    var p = new Process("GetCachedPolyclinicPostCondenseInfo");
                    p.Object = armPrepareOpenWorkspaceForm.CurrentPost.PrimaryKey;
                    p.SetParameterValue("CurrentDate", armPrepareOpenWorkspaceForm.CurrentDate);
                    p.SetParameterValue("Context", process.Name);
                    Instance.PolyclinicPost = p.Run()["PolyclinicPostCondenseInfo"] as PolyclinicPostCondenseInfo;

                    OpenFormProcess.Run(mainform, false, process.Name);
                }
            }
            else if (process.Name == ObstetricsPolyclinicWorkspace)
            {
                // The obstetrics doctor and obstetrics nurse branches build the same pattern
                // captions and action sets. They differ in the district events pattern: only the
                // doctor branch gives it a name and an updateKey from the chosen post.
                process.SendOnServer = false;

                ArmPrepareOpenWorkspaceForm armPrepareOpenWorkspaceForm = new ArmPrepareOpenWorkspaceForm(process.Name);
                armPrepareOpenWorkspaceForm.SchemaComponent = this;
                armPrepareOpenWorkspaceForm.SettingsRun();
                OpenFormProcess.Run(armPrepareOpenWorkspaceForm, true);

                if (armPrepareOpenWorkspaceForm != null && !armPrepareOpenWorkspaceForm.DiscardData)
                {
                    List<PatternARM> listARM = new List<PatternARM>();

                    // Adds CreatePregnantDispanserisationAction in the place where the district
                    // doctor's reception has the ambulance card action.
                    PatternARM pattern = new PatternARM("Прием", typeof(AppointmentDispensaryPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(GetPatientNoTicketAction)),
                                    new ActionARM(typeof(DispStatusAction)),
                                    new ActionARM(typeof(GetPatientAnotherDoctorAction)),
                                    new ActionARM(typeof(CallPatientAction)),
                                    new ActionARM(typeof(DeleteEntryPolyclinicAction)),
                                    new ActionARM(typeof(RegistryPoliclinicAction)),
                                    new ActionARM(typeof(CreatePregnantDispanserisationAction)),
                                    new ActionARM(typeof(ArchiveAction))
                                }
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Открытые случаи", typeof(OpenEventsDispensaryPattern))
                        {
                            new ActionGroupARM("Управление")
                            {
                                new ActionARM(typeof(CloseEventAction)),
                                new ActionARM(typeof(DispStatusAction)),
                                new ActionARM(typeof(REKRefferalAction)),
                                new ActionARM(typeof(CreatePregnantDispanserisationAction)),
                                new ActionARM(typeof(ArchiveAction))
                            }
                        };
                    listARM.Add(pattern);

                    // The obstetrics district events pattern offers the pregnancy card action
                    // instead of the important-occasion action used by the district doctor and
                    // nurse.
                    pattern = new PatternARM("События на участке", typeof(DistrictEventsPattern), "DistrictEventsPattern", updateKey: armPrepareOpenWorkspaceForm.CurrentPost.ResourceID.Value.ToString())
                        {
                            new ActionGroupARM("Управление")
                            {
                                new ActionARM(typeof(PregnancyCardAction))
                            }
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Пациенты на участке", typeof(DistrictPatientsPattern), "DistrictPatientsPattern", updateKey: armPrepareOpenWorkspaceForm.CurrentPost.ResourceID.Value.ToString())
                        {
                            new ActionGroupARM("Управление")
                            {
                                new ActionARM(typeof(CreatePregnantDispanserisationAction)),
                                new ActionARM(typeof(ArchiveAction))
                            }
                        };
                    listARM.Add(pattern);

                    // The pregnant patients and monitored pregnant patients patterns appear only
                    // in the obstetrics and monitoring workspaces.
                    pattern = new PatternARM("Беременные на участке", typeof(PregnantPatientsPattern))
                        {
                            new ActionGroupARM("Управление")
                            {
                                new ActionARM(typeof(CreatePregnantDispanserisationAction)),
                                new ActionARM(typeof(ArchiveAction))
                            }
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Беременные на контроле АДКЦ", typeof(PregnantPatientsMonitoringPattern))
                        {
                            new ActionGroupARM("Управление")
                            {
                                new ActionARM(typeof(ArchiveAction))
                            }
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("История консультаций", typeof(ConsultationsHistoryPattern))
                        {
                            new ActionGroupARM("Управление")
                            {
                                new ActionARM(typeof(ArchiveAction))
                            }
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Проф. медосмотры", typeof(PatientsMonitoringPattern))
                        {
                            new ActionGroupARM("Управление")
                            {
                                new ActionARM(typeof(GetPatientInMonitoringAction)),
                                new ActionARM(typeof(GetPatientDispFromDirectionsAction))
                            },
                            new ActionGroupARM("Отчеты", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Отчет", 26, 26), ActionGroupARM.GroupTemplateStyle.Сollapsible)
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Медицинская документация", typeof(MedicalDocumentationPattern), "MedicalDocumentationPattern", updateKey: null);
                    listARM.Add(pattern);

                    // The start type is DistrictEventsPattern, and IsTreatingDoctor is false for
                    // this workspace.
                    var mainform = new ARMMainForm("АРМ \"Врача в женской консультации\"", listARM, typeof(DistrictEventsPattern).Name, process.Name);
                    mainform.ArmData = armPrepareOpenWorkspaceForm.ArmData;
                    mainform.ArmData.Add("IsTreatingDoctor", false);
                    mainform.SchemaComponent = this;
                    mainform.NewBackColor = (System.Drawing.Color)process.Object;
                    mainform.ActionBackColor = System.Drawing.Color.FromArgb(233, 224, 182);
                    var p = new Process("GetCachedPolyclinicPostCondenseInfo");
                    p.Object = armPrepareOpenWorkspaceForm.CurrentPost.PrimaryKey;
                    p.SetParameterValue("CurrentDate", armPrepareOpenWorkspaceForm.CurrentDate);
                    p.SetParameterValue("Context", process.Name);
                    Instance.PolyclinicPost = p.Run()["PolyclinicPostCondenseInfo"] as PolyclinicPostCondenseInfo;

                    OpenFormProcess.Run(mainform, false, process.Name);
                }
            }
            else if (process.Name == ObstetricsPolyclinicNurseWorkspace)
            {
                process.SendOnServer = false;

                ArmPrepareOpenWorkspaceForm armPrepareOpenWorkspaceForm = new ArmPrepareOpenWorkspaceForm(process.Name);
                armPrepareOpenWorkspaceForm.SchemaComponent = this;
                armPrepareOpenWorkspaceForm.SettingsRun();
                OpenFormProcess.Run(armPrepareOpenWorkspaceForm, true);

                if (armPrepareOpenWorkspaceForm != null && !armPrepareOpenWorkspaceForm.DiscardData)
                {
                    List<PatternARM> listARM = new List<PatternARM>();

                    PatternARM pattern = new PatternARM("Прием", typeof(AppointmentDispensaryPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(GetPatientNoTicketAction)),
                                    new ActionARM(typeof(DispStatusAction)),
                                    new ActionARM(typeof(GetPatientAnotherDoctorAction)),
                                    new ActionARM(typeof(CallPatientAction)),
                                    new ActionARM(typeof(DeleteEntryPolyclinicAction)),
                                    new ActionARM(typeof(RegistryPoliclinicAction)),
                                    new ActionARM(typeof(CreatePregnantDispanserisationAction)),
                                    new ActionARM(typeof(ArchiveAction))
                                }
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Открытые случаи", typeof(OpenEventsDispensaryPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(CloseEventAction)),
                                    new ActionARM(typeof(DispStatusAction)),
                                    new ActionARM(typeof(REKRefferalAction)),
                                    new ActionARM(typeof(CreatePregnantDispanserisationAction)),
                                    new ActionARM(typeof(ArchiveAction))
                                }
                        };
                    listARM.Add(pattern);

                    // Unlike the doctor branch, this district events pattern has no name or
                    // updateKey.
                    pattern = new PatternARM("События на участке", typeof(DistrictEventsPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(PregnancyCardAction))
                                }
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Пациенты на участке", typeof(DistrictPatientsPattern), "DistrictPatientsPattern", updateKey: armPrepareOpenWorkspaceForm.CurrentPost.ResourceID.Value.ToString())
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(CreatePregnantDispanserisationAction)),
                                    new ActionARM(typeof(ArchiveAction))
                                }
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Беременные на участке", typeof(PregnantPatientsPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(CreatePregnantDispanserisationAction)),
                                    new ActionARM(typeof(ArchiveAction))
                                }
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Беременные на контроле АДКЦ", typeof(PregnantPatientsMonitoringPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(ArchiveAction))
                                }
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("История консультаций", typeof(ConsultationsHistoryPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(ArchiveAction))
                                }
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Проф. медосмотры", typeof(PatientsMonitoringPattern))
                        {
                            new ActionGroupARM("Управление")
                            {
                                new ActionARM(typeof(GetPatientInMonitoringAction)),
                                new ActionARM(typeof(GetPatientDispFromDirectionsAction))
                            },
                            new ActionGroupARM("Отчеты", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Отчет", 26, 26), ActionGroupARM.GroupTemplateStyle.Сollapsible)
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Медицинская документация", typeof(MedicalDocumentationPattern), "MedicalDocumentationPattern", updateKey: null);
                    listARM.Add(pattern);

                    // Uses the same title string as the obstetrics doctor workspace. The process
                    // name passed last is the argument that differs.
                    var mainform = new ARMMainForm("АРМ \"Врача в женской консультации\"", listARM, typeof(DistrictEventsPattern).Name, process.Name);
                    mainform.ArmData = armPrepareOpenWorkspaceForm.ArmData;
                    mainform.ArmData.Add("IsTreatingDoctor", false);
                    mainform.SchemaComponent = this;
                    mainform.NewBackColor = (System.Drawing.Color)process.Object;
                    mainform.ActionBackColor = System.Drawing.Color.FromArgb(233, 224, 182);
                    var p = new Process("GetCachedPolyclinicPostCondenseInfo");
                    p.Object = armPrepareOpenWorkspaceForm.CurrentPost.PrimaryKey;
                    p.SetParameterValue("CurrentDate", armPrepareOpenWorkspaceForm.CurrentDate);
                    p.SetParameterValue("Context", process.Name);
                    Instance.PolyclinicPost = p.Run()["PolyclinicPostCondenseInfo"] as PolyclinicPostCondenseInfo;

                    OpenFormProcess.Run(mainform, false, process.Name);
                }
            }
            else if (process.Name == MonitoringWorkspace)
            {
                // The monitoring workspace opens three pregnancy patterns only and clears the
                // shared post summary. Forms that Notify opens with this context are forced
                // read-only.
                process.SendOnServer = false;

                ArmPrepareOpenWorkspaceForm armPrepareOpenWorkspaceForm = new ArmPrepareOpenWorkspaceForm(process.Name);
                armPrepareOpenWorkspaceForm.SchemaComponent = this;
                armPrepareOpenWorkspaceForm.SettingsRun();
                OpenFormProcess.Run(armPrepareOpenWorkspaceForm, true);

                if (armPrepareOpenWorkspaceForm != null && !armPrepareOpenWorkspaceForm.DiscardData)
                {
                    List<PatternARM> listARM = new List<PatternARM>();

                    // Only this pattern offers TakePregnantFromMonitoringAction, and only the
                    // active monitoring pattern below offers SetPregnantOnMonitoringAction.
                    PatternARM pattern = new PatternARM("Беременные на контроле АДКЦ", typeof(PregnantPatientsMonitoringPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(CreatePregnantDispanserisationAction)),
                                    new ActionARM(typeof(TakePregnantFromMonitoringAction)),
                                    new ActionARM(typeof(ArchiveAction))
                                }
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Беременные, находящиеся в стационаре", typeof(PregnantHospitalizedPatientsPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(CreatePregnantDispanserisationAction)),
                                    new ActionARM(typeof(ArchiveAction))
                                }
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Постановка на мониторинг", typeof(PregnantActiveMonitoringPattern))
                        {
                            new ActionGroupARM("Управление")
                                {
                                    new ActionARM(typeof(SetPregnantOnMonitoringAction)),
                                    new ActionARM(typeof(CreatePregnantDispanserisationAction)),
                                    new ActionARM(typeof(ArchiveAction)),
                                    new ActionARM(typeof(OpenAmbulanceCardAction))
                                }
                        };
                    listARM.Add(pattern);

                    // The title and the start type name both refer to the pregnant monitoring
                    // pattern added first.
                    var mainform = new ARMMainForm("АРМ \"Мониторинг беременных\"", listARM, typeof(PregnantPatientsMonitoringPattern).Name, process.Name);
                    mainform.ArmData = armPrepareOpenWorkspaceForm.ArmData;
                    mainform.ArmData.Add("IsTreatingDoctor", false);
                    mainform.SchemaComponent = this;
                    mainform.NewBackColor = (System.Drawing.Color)process.Object;
                    mainform.ActionBackColor = System.Drawing.Color.FromArgb(233, 224, 182);
                    Instance.PolyclinicPost = null;

                    OpenFormProcess.Run(mainform, false, process.Name);
                }
            }
            else if (process.Name == DayHospitalPolyclinicWorkspace)
            {
                process.SendOnServer = false;

                ArmPrepareOpenWorkspaceForm armPrepareOpenWorkspaceForm = new ArmPrepareOpenWorkspaceForm(process.Name);
                armPrepareOpenWorkspaceForm.SchemaComponent = this;
                armPrepareOpenWorkspaceForm.SettingsRun();
                OpenFormProcess.Run(armPrepareOpenWorkspaceForm, true);

                if (armPrepareOpenWorkspaceForm != null && !armPrepareOpenWorkspaceForm.DiscardData)
                {
                    // The three access flags are computed from the chosen division, and from the
                    // chosen date as well for operations. They are written into the prepare form's
                    // ArmData under AllowReanimation, AllowOperationPlan and AllowOperation, and
                    // then decide which actions and patterns are built below.
                    bool accessReanimationPatterns = false;
                    bool accessOperationPlanPatterns = false;
                    bool accessOperationPatterns = false;

                    accessReanimationPatterns = ArmExtension.GetAccessReanimationPatterns(armPrepareOpenWorkspaceForm.CurrentDivision);
                    accessOperationPlanPatterns = ArmExtension.GetAccessOperationPlanPatterns(armPrepareOpenWorkspaceForm.CurrentDivision);
                    accessOperationPatterns = ArmExtension.GetAccessOperationPatterns(armPrepareOpenWorkspaceForm.CurrentDate, armPrepareOpenWorkspaceForm.CurrentDivision);
                    // The indexer sets each ArmData entry, so the prepare form's data already
                    // carries these three keys when it is handed to the main form further down.
                    armPrepareOpenWorkspaceForm.ArmData["AllowReanimation"] = accessReanimationPatterns;
                    armPrepareOpenWorkspaceForm.ArmData["AllowOperationPlan"] = accessOperationPlanPatterns;
                    armPrepareOpenWorkspaceForm.ArmData["AllowOperation"] = accessOperationPatterns;


                    List<PatternARM> listARM = new List<PatternARM>();

                    // The hospitalization, print and management groups are shared by the
                    // in-division and discharge patterns. The collapsible actions group is added
                    // only to the in-division pattern.
                    var actionGroupGospitalCommon = new ActionGroupARM("Госпитализация")
                        {
                            new ActionARM(typeof(TakeNewPatientInDayHospitalAction)),
                            new ActionARM(typeof(SyffilisHospitalisationAction)),
                            new ActionARM(typeof(DopHospitalisationDataAction))
                        };

                    var actionGroupPrint = new ActionGroupARM("Печать")
                    {
                        new ActionARM(typeof(PrintPatientsDocumentsAction))
                    };

                    var actionGroupUpravlenie = new ActionGroupARM("Управление")
                        {
                            new ActionARM(typeof(PrepareEpicrisisAction)),
                            new ActionARM(typeof(SetPlannedDateOutcomeAction)),
                            new ActionARM(typeof(SetCurrentDiagnosisAction)),
                            new ActionARM(typeof(MedicalHistoryAction)),
                            new ActionARM(typeof(StatisticalCardAction)),
                            new ActionARM(typeof(OutcomeOrTransferPatientAction)),
                            new ActionARM(typeof(OptionalHospitalSettingsAction)),
                            new ActionARM(typeof(OpenTemperatureListAction)),
                            new ActionARM(typeof(AppointmentListAction)),
                            new ActionARM(typeof(AllergicAnamesisAction)),
                            new ActionARM(typeof(ExecutionAppointmentAction))
                        };
                   
                    // Collapsible group with an icon from an SVG resource at 26 by 26; it holds
                    // vaccination, referral, sick leave, medical document and
                    // direction-to-another-LPU actions.
                    var ActionGroupActionCommon = new ActionGroupARM("Действия", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Специальные функции", 26, 26), ActionGroupARM.GroupTemplateStyle.Сollapsible) { new ActionARM(typeof(OpenVaccinationAppointmentAction)),
                        new ActionARM(typeof(REKRefferalAction)),
                        new ActionARM(typeof(SickLeaveAction)),
                        new ActionARM(typeof(OpenMedDocAppointmentAction)),
                        new ActionARM(typeof(CreateDirectionToAnotherLPUAction))
                        };
                   
                    // Built step by step because two of its entries are conditional. The same
                    // instance is added to both operation patterns, so both show identical
                    // actions.
                    var actionGroupUpravlenieOperation = new ActionGroupARM("Управление");
                    actionGroupUpravlenieOperation.Add(new ActionARM(typeof(PrepareEpicrisisAction)));
                    actionGroupUpravlenieOperation.Add(new ActionARM(typeof(MedicalHistoryAction)));
                    actionGroupUpravlenieOperation.Add(new ActionARM(typeof(PassToDividsionAction)));
                    // The reanimation transfer action is placed between the division transfer and
                    // the statistical card only when the division allows reanimation.
                    if (accessReanimationPatterns)
                        actionGroupUpravlenieOperation.Add(new ActionARM(typeof(TransferToReanimationAction)));
                    actionGroupUpravlenieOperation.Add(new ActionARM(typeof(StatisticalCardAction)));
                    actionGroupUpravlenieOperation.Add(new ActionARM(typeof(OutcomeOrTransferPatientAction)));

                    // With operation planning allowed, the protocol close, step change, add-event
                    // and dashboard actions are nested as children of ProtocolActivityAction
                    // instead of being added to the group directly. Example: with planning allowed
                    // but operations not allowed, this group is built, but no pattern below
                    // receives it.
                    if (accessOperationPlanPatterns)
                    {
                        ActionARM action = new ActionARM(typeof(ProtocolActivityAction));
                        action.Add(new ActionARM(typeof(ProtocolCloseAction)));
                        action.Add(new ActionARM(typeof(OpenProtocolChangeStepAction)));
                        action.Add(new ActionARM(typeof(OpenProtocolAddEventAction)));
                        action.Add(new ActionARM(typeof(ProtocolOpenDashAction)));
                        actionGroupUpravlenieOperation.Add(action);
                    }


                    PatternARM pattern = new PatternARM("Направления на госпитализацию", typeof(ReferralPatientsPattern))
                        {
                            new ActionGroupARM("Печать")
                                {
                                    new ActionARM(typeof(ViewingReferralAction))
                                }
                        };
                    listARM.Add(pattern);

                    // Patients in the division get all four shared groups, while the discharge
                    // pattern below gets the first three.
                    pattern = new PatternARM("Лежащие в отделении", typeof(PatientsInDivisionPattern))
                    {
                        actionGroupGospitalCommon,
                        actionGroupPrint,
                        actionGroupUpravlenie,
                        ActionGroupActionCommon

                    };
                    listARM.Add(pattern);

                    pattern = new PatternARM("На выписку", typeof(PatientsOutcomePattern))
                        {
                        actionGroupGospitalCommon,
                            actionGroupPrint,
                            actionGroupUpravlenie
                        };
                    listARM.Add(pattern);

                    pattern = new PatternARM("Назначенные услуги", typeof(AppointmentServicesPattern));
                    listARM.Add(pattern);

                    // Both operation patterns are added only when GetAccessOperationPatterns
                    // allowed them for the chosen date and division.
                    if (accessOperationPatterns)
                    {
                        pattern = new PatternARM("Направления на операцию", typeof(RouteToOperationPattern));
                        pattern.Add(actionGroupUpravlenieOperation);
                        listARM.Add(pattern);

                        pattern = new PatternARM("Проведенные операции", typeof(PerformSurgicalOperationsPattern));
                        pattern.Add(actionGroupUpravlenieOperation);
                        listARM.Add(pattern);
                    }

                    // PatientsInDivisionPattern is the type name passed here, and the shared post
                    // summary is cleared.
                    var mainform = new ARMMainForm("АРМ \"Дневной стационар\"", listARM, typeof(PatientsInDivisionPattern).Name, process.Name);
                    mainform.ArmData = armPrepareOpenWorkspaceForm.ArmData;
                    mainform.ArmData.Add("IsTreatingDoctor", true);
                    mainform.SchemaComponent = this;
                    mainform.NewBackColor = (System.Drawing.Color)process.Object;
                    mainform.ActionBackColor = System.Drawing.Color.FromArgb(233, 224, 182);
                    Instance.PolyclinicPost = null;

                    OpenFormProcess.Run(mainform, false, process.Name);
                }
            }

            else if (process.Name == "COMMAND_OPEN_FORM")
            {
                // Opens a form for an entity based on the Context parameter and the object's type.
                // With a null context, or a type not listed for that context, form stays null and
                // nothing is added to the process.
                IForm form = null;
                // A direct cast: a null Object gives a null bo, which fails every type test below,
                // while a non-BaseObject value throws InvalidCastException.
                BaseObject bo = (BaseObject)process.Object;
                string context = process.GetParameter("Context") as string;
                // ForceModal defaults to false when the parameter is missing or is not a bool.
                bool forceModal = (process.GetParameter("ForceModal") as bool?).GetValueOrDefault();
                process.SendOnServer = false;
                if (context != null)
                    switch (context)
                    {
                        // All these contexts share one mapping from entity type to form, including
                        // the literal context for selecting a saved appointment scheme.
                        case ObstetricsPolyclinicWorkspace:
                        case ObstetricsPolyclinicNurseWorkspace:
                        case "Выбор сохраненной схемы назначения":
                        case DistrictDoctorPolyclinicWorkspace:
                        case NursePolyclinicWorkspace:
                        case SpecialistDoctorPolyclinicWorkspace:
                        case DispensaryRegistryWorkspace:
                            // An AMBULANCE_EVENT gets a form only when it is also an
                            // EXAMINATION_BASE. Any other event gets no form, because the else-if
                            // chain is not entered once the AMBULANCE_EVENT test has matched.
                            if (bo is AKUZ.Entities.AMBULANCE_EVENT)
                            {
                                // Both constructor arguments are fixed to false here. Notify's
                                // version of this case passes a rehabilitation flag as the second
                                // argument.
                                if (bo is AKUZ.Entities.EXAMINATION_BASE)
                                    form = new ExaminationEventForm(false, false);
                            }
                            else if (bo is AKUZ.Entities.MEDICAL_EXAMINATION)
                            {
                                // Casts to Guid? and bool? turn a missing value into null. The
                                // post falls back to LocalConfiguration.CurrentPost and the date
                                // to LocalConfiguration.GetDateTime() when they are absent.
                                var divisionId = (System.Guid?)process.GetParameterValue("Division");
                                var movementCardId = (System.Guid?)process.GetParameterValue("MovementCard");
                                bool? externalExamination = (bool?)process.GetParameterValue("externalExamination");
                                POST post = (POST)process.GetParameterValue("CurrentPost");
                                DateTime date = process.GetParameterValue("CurrentDate") == null ? LocalConfiguration.GetDateTime() : (DateTime)process.GetParameterValue("CurrentDate");
                                // MovementCardId is set through the object initializer after the
                                // constructor runs.
                                form = new MainExaminationForm(post ?? LocalConfiguration.CurrentPost, divisionId, externalExamination, date) { MovementCardId = movementCardId };
                            }
                            else if (bo is AKUZ.Entities.MEDICAL_EXAMINATION_DATA)
                            {
                                // Unlike MainExaminationForm, this form takes CurrentPost straight
                                // from the parameter with no fallback, so it stays null when none
                                // was passed.
                                form = new CardLinkDiagnosisPolyclinicForm();
                                ((CardLinkDiagnosisPolyclinicForm)form).CurrentDate = process.GetParameterValue("CurrentDate") == null ? LocalConfiguration.GetDateTime() : (DateTime)process.GetParameterValue("CurrentDate");
                                ((CardLinkDiagnosisPolyclinicForm)form).CurrentPost = (POST)process.GetParameterValue("CurrentPost");
                            }
                            else if (bo is AKUZ.Entities.ASSOCIATED_AND_COMPLICATION_DISEASE)
                            {
                                form = new AssociatedComplicationDiseaseForm();
                                ((AssociatedComplicationDiseaseForm)form).CurrentDate = process.GetParameterValue("CurrentDate") == null ? LocalConfiguration.GetDateTime() : (DateTime)process.GetParameterValue("CurrentDate");
                                ((AssociatedComplicationDiseaseForm)form).CurrentPost = (POST)process.GetParameterValue("CurrentPost");
                            }
                            else if (bo is AKUZ.Entities.OUTCOME_OF_INSPECTION)
                            {
                                // In these contexts every OUTCOME_OF_INSPECTION, whatever its
                                // subtype, gets PolyclinicOutcomeNewForm. Subtype-specific forms
                                // are chosen only in the PolyclinicOutcomeNewForm context below.
                                form = new PolyclinicOutcomeNewForm()
                                {
                                    CurrentDate = process.GetParameterValue("CurrentDate") == null ? LocalConfiguration.GetDateTime() : (DateTime)process.GetParameterValue("CurrentDate")
                                };
                            }
                            else if (bo is AKUZ.Entities.CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT)
                            {
                                // The dispanserisation init comes from a process parameter. A
                                // value of another type makes the cast throw, and a missing one
                                // gives null.
                                form = new ChangeDiagnosisPolyclinicEventForm();
                                ((ChangeDiagnosisPolyclinicEventForm)form).currentDispInit = (AKUZ.Entities.DISPANSERISATION_INIT)process.GetParameterValue("CurrentDispanserisationInit");
                            }
                            else if (bo is AKUZ.Entities.SICK_CALL_CANCEL)
                            {
                                form = new SickCallCancelForm();
                            }
                            else if (bo is AKUZ.Entities.SMS)
                            {
                                // The SMS form receives the context string itself.
                                form = new SMSForm(context);
                            }
                            break;

                        // This label names the string constant. The new PolyclinicOutcomeNewForm()
                        // expressions in this method name the form type with the same spelling,
                        // because a new expression looks up a type.
                        case PolyclinicARMsClientModule.PolyclinicOutcomeNewForm:
                            // Only OUTCOME_OF_INSPECTION objects get a form here, and anything
                            // else leaves form null. Conscript consultation and traumatology
                            // outcomes get their own doctor forms, and any other outcome gets
                            // PolyclinicOutcomeNewForm with the same date fallback as above.
                            var oi = bo as AKUZ.Entities.OUTCOME_OF_INSPECTION;
                            if(oi != null)
                            { 
                                if (oi is AKUZ.Entities.OUTCOME_OF_CONSCRIPT_CONSULTATION) 
                                { 
                                    form = new OutcomeOfConscriptConsultationDoctorForm();
                                } 
                                else if(oi is AKUZ.Entities.OUTCOME_OF_TRAUMATOLOGY) 
                                { 
                                    form = new OutcomeOfTraumatologyDoctorForm();
                                }
                                else 
                                { 
                                    form = new PolyclinicOutcomeNewForm()
                                    {
                                        CurrentDate = process.GetParameterValue("CurrentDate") == null ? LocalConfiguration.GetDateTime() : (DateTime)process.GetParameterValue("CurrentDate")
                                    };
                                }
                            }
                            break;

                        default:
                            break;
                    }
                // Binds the chosen form to the object and to this module, then adds an open-form
                // child process built with the ForceModal value. The form must implement
                // IComponentContainer, otherwise the cast throws.
                if (form != null)
                {
                    ((IForm)form).Data = bo;
                    ((IComponentContainer)form).SchemaComponent = this;
                    process.Add(OpenFormProcess.Create(form, forceModal));
                }
            }
            else if (process.Name == "CreateRecipeProcess")
            {
                // Recipe creation is handed over to RecipeClientModule with the same process and
                // output objects.
                process.SendOnServer = false;
                RecipeClientModule.CreateRecipeProcess(process, processOutput);
            }
        }

        /// <summary>
        /// Keys this module lists for notification. Most are COMMAND_OPEN_FORM per entity, the card
        /// note entities come from CARD_NOTE.CardNoteEntities, and three INTERACTIVE_SAVE keys
        /// drive the pattern refresh in Notify's second block.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> list = base.GetNotifyKeys();
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.AMBULANCE_CARD._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.AMBULANCE_EVENT._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.MEDICAL_EXAMINATION._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION._Entity));
            // One COMMAND_OPEN_FORM key is added per name in CardNoteEntities; an empty collection
            // adds none.
            foreach (string note in AKUZ.Entities.CARD_NOTE.CardNoteEntities)
            {
                list.Add(new ProcessKey("COMMAND_OPEN_FORM", note));
            }

            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.CDA_MSE_REFERRAL._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.EMERGENCY_AMBULANCE._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.IMPORTANT_OCCASIONS._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.ROUTE_TO_DIAGNOSTICS._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PREGNANT_DISPANSERISATION._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.CONTRACEPTION_HISTORY._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PREGNANT_TRANSFERRED_DIAGNOSIS._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PREGNANT_TRANSFERRED_OPERATIONS._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.UTERUS_SCAR_INFORMATION_HISTORY._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PREGNANT_OTHER_VACCINATION._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PREVIOUS_PREGNANCIES_INFORMATION._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PREVIOUS_PREGNANCIES_LINK_COMPLICATION._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PREVIOUS_PREGNANICES_NEWBORN_INFORMATION._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PREGNANT_ANTI_RHESUS_IG_HISTORY._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.DIAGNOSTICS_RESULTS._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.OBSTETRICS_RISKS_ANKETA._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PREGNANT_HOSPITALIZATION_INFO._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.OBSTETRIC_HOSPITAL_STAGE._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PRENATAL_SCREENING._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.CHILDBIRTH_LINK_COMPLICATION._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.ANKETA._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.NURSE_MEDICAL_EXAMINATION._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PREGNANT_DISPANSERISATION_END._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.MONITORED_PREGNANT_RECORDS._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.DIRECTION_BASE._Entity));

            // After an ambulance event, medical examination or nurse examination is saved, Notify
            // refreshes the selected workspace's patterns.
            list.Add(new ProcessKey("INTERACTIVE_SAVE", AKUZ.Entities.AMBULANCE_EVENT._Entity));
            list.Add(new ProcessKey("INTERACTIVE_SAVE", AKUZ.Entities.MEDICAL_EXAMINATION._Entity));
            list.Add(new ProcessKey("INTERACTIVE_SAVE", AKUZ.Entities.NURSE_MEDICAL_EXAMINATION._Entity));
            return list;
        }

        /// <summary>
        /// Acts only at NotifyStage.After, in two independent blocks: the first opens forms for
        /// COMMAND_OPEN_FORM, and the second refreshes doctor patterns for INTERACTIVE_SAVE. Any
        /// other stage does nothing.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.After)
            {
                // The context is captured once here. Later changes to the process's Context
                // parameter inside the switch do not change this local.
                string context = process.GetParameter("Context") as string;
                bool forceModal = (process.GetParameter("ForceModal") as bool?).GetValueOrDefault();
                // The as cast gives null for a missing or non-BaseObject value, which skips the
                // whole block.
                BaseObject bo = process.Object as BaseObject;
                if (bo != null && process.Name == "COMMAND_OPEN_FORM")
                {
                    process.SendOnServer = false;
                    IForm form = null;
                    if (context != null)
                        switch (context)
                        {
                            // The doctorform context only creates a new card note document from a
                            // template. A note that is not new, already has an EMDR document type
                            // or already has a file gets no form.
                            case "doctorform":
                                {
                                    var cardNote = bo as AKUZ.Entities.CARD_NOTE;
                                    if (cardNote != null && cardNote.IsNew && cardNote.EmdrDocType == null && cardNote.CardNoteFile == null)
                                    {
                                        BaseObject.GetObjectDescription("AKUZ.MEDICAL_EXAMINATION");
                                        var templateCriteria = new Criteria();
                                        // The template list is filtered on sipEmdrTemplate
                                        // compared with a BaseObjectOperand for AKUZ.EMDR_TEMPLATE
                                        // built with two null arguments.
                                        templateCriteria.Add(new Criterion(new Path(AKUZ.Entities.CARD_NOTE_TEMPLATE.sipEmdrTemplate), new BaseObjectOperand("AKUZ.EMDR_TEMPLATE", null, null)));
                                        // A single-select modal list of card note templates that
                                        // also fetches the file name, content, description and
                                        // document type, which the code below reads from the
                                        // chosen template.
                                        var listParameters = new StandardListFormParameters();
                                        listParameters.Entity = "AKUZ.CARD_NOTE_TEMPLATE";
                                        listParameters.AutoSelectNewObject = true;
                                        listParameters.MultiSelect = false;
                                        listParameters.Context = context;
                                        listParameters.FetchAttributes = new PathsCollection();
                                        listParameters.FetchAttributes.Add(new Path(VCLib.Entities.FILE.siaName));
                                        listParameters.FetchAttributes.Add(new Path(VCLib.Entities.FILE.siaContent));
                                        listParameters.FetchAttributes.Add(new Path(VCLib.Entities.FILE.siaFileDescription));
                                        listParameters.FetchAttributes.Add(new Path(AKUZ.Entities.CARD_NOTE_TEMPLATE.sichTypeDocument));
                                        listParameters.HiddenFilterLexem = templateCriteria;
                                        var template = OpenListProcess.OpenListModal(listParameters) as AKUZ.Entities.CARD_NOTE_TEMPLATE;
                                        // Cancelling the list leaves template null, so no file is
                                        // created, the note is not changed and no form opens.
                                        if (template != null)
                                        {
                                            // The file object is created in the card note's own
                                            // apartment and linked both ways: the file points to
                                            // the note, and the note points to the file.
                                            var cardNoteFile = (AKUZ.Entities.CARD_NOTE_FILE)cardNote.Apartment.GetInstance("AKUZ.CARD_NOTE_FILE", true);
                                            cardNoteFile.CardNote = cardNote;
                                            cardNoteFile.Name.Value = template.Name.Value;
                                            cardNoteFile.FileDescription.Value = template.FileDescription.Value;
                                            cardNote.CardNoteFile = cardNoteFile;
                                            // The document type is copied from the template.
                                            // EmdrBaseObjectName names the card note entity, and
                                            // EmdrBaseObjectID is the note's MedicalRecordID as a
                                            // string.
                                            cardNote.DocumentType.Value = template.TypeDocument.Value;
                                            cardNote.EmdrBaseObjectName.Value = "AKUZ.CARD_NOTE";
                                            cardNote.EmdrBaseObjectID.Value = cardNote.MedicalRecordID.Value.ToString();
                                            // One clock read feeds all three fields, so posting
                                            // date, record time and record date describe the same
                                            // instant. For example, a reading at 14:35 gives that
                                            // moment for the first two and midnight of the same
                                            // day for RecordDate.
                                            DateTime now = LocalConfiguration.GetDateTime();
                                            cardNote.PostingDate.Value = now;
                                            cardNote.RecordTime.Value = now;
                                            cardNote.RecordDate.Value = now.Date;
                                            cardNote.Post = LocalConfiguration.CurrentPost;
                                            // The current post is cast to RESOURCE to reach its
                                            // Division. A post that is not a RESOURCE makes the
                                            // cast throw.
                                            cardNote.Division = ((AKUZ.Entities.RESOURCE)LocalConfiguration.CurrentPost).Division;
                                            cardNote.Name.Value = template.Name.Value;
                                            cardNote.Descr.Value = cardNote.Description.Description;
                                            // The note is added to its ambulance card's CardNotes
                                            // only when a card is linked.
                                            if (cardNote.AmbulanceCard != null)
                                            {
                                                cardNote.AmbulanceCard.CardNotes.Add(cardNote);
                                            }
                                            // Generates the document from the template content
                                            // with NEED_FETCH and SMART_FETCH set. It takes the
                                            // first report result stored for this process and
                                            // writes its content into the new file before the form
                                            // opens.
                                            var createDocumentProcess = new Process("CREATE_DOCUMENT_FROM_MEMORY", cardNote);
                                            createDocumentProcess.SetParameterValue("TemplateContent", template.Content.Value);
                                            createDocumentProcess.SetParameterValue("TemplateName", template.Name.Value);
                                            createDocumentProcess.SetParameterValue("NEED_FETCH", true);
                                            createDocumentProcess.SetParameterValue("SMART_FETCH", true);
                                            ReportResult reportResult = ((ReportResults)createDocumentProcess.Run()[createDocumentProcess])[0];
                                            cardNoteFile.SetContent(reportResult.Content, null);
                                            // The card note form is created only after the file
                                            // content has been set.
                                            form = new CardNoteForm();
                                        }
                                    }
                                    break;
                                }
                            // These contexts share one mapping from entity to form. In some
                            // branches the two monitoring-related contexts also rewrite the
                            // process Context parameter, and MonitoringWorkspace forces the
                            // resulting form read-only at the end.
                            case MonitoringWorkspace:
                            case ObstetricsPolyclinicNurseWorkspace:
                            case ObstetricsPolyclinicWorkspace:
                            case DistrictDoctorPolyclinicWorkspace:
                            case NursePolyclinicWorkspace:
                            case SpecialistDoctorPolyclinicWorkspace:
                            case DispensaryRegistryWorkspace:
                            case SetActiveMonitoring:
                            case SetPregnantRecommendation:
                                {
                                    if (bo is AKUZ.Entities.AMBULANCE_EVENT)
                                    {
                                        if (bo is AKUZ.Entities.EXAMINATION_BASE)
                                        {
                                            // isRehab counts only when it is a boxed bool. A
                                            // missing or non-bool value leaves it false.
                                            var isRehab = process.GetParameterValue("isRehab");
                                            bool boolRehab = false;
                                            if (isRehab is bool r)
                                                boolRehab = r;
                                            // NoDirection is true exactly when the LPU's default
                                            // event type index equals the index of
                                            // AKUZ.TREATMENT_EVENT.
                                            form = new ExaminationEventForm(false, boolRehab);
                                            ((ExaminationEventForm)form).NoDirection = LocalConfiguration.LpuSettings.DefaultEventType.Value == BaseObject.GetObjectDescription("AKUZ.TREATMENT_EVENT").Index;
                                        }
                                    }
                                    else if (bo is AKUZ.Entities.AMBULANCE_CARD)
                                    {
                                        form = new AmbulanceCardForm();
                                    }
                                    else if (bo is AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION)
                                    {
                                        // With a workspace selected, the inspection opens as a
                                        // doctor diary form. With none selected, it opens in an
                                        // edit or operator form chosen by the type of its event.
                                        AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION ambulanceDoctorInspectionBo = bo as AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION;
                                        if (ambulanceDoctorInspectionBo != null)
                                        {
                                            ARMMainForm arm = ArmExtension.GetSelectedArm();
                                            if (arm != null)
                                            {
                                                // Fetches only if the medical examination link or
                                                // the ambulance event link has not been read yet. It
                                                // then fetches both, plus the path from the event
                                                // through the card and patient to the patient's FIO.
                                                if (!ambulanceDoctorInspectionBo.Fields[AKUZ.Entities.DOCTOR_VISIT.sipMedicalExamination].WasReaded ||
                                                    !ambulanceDoctorInspectionBo.Fields[AKUZ.Entities.VISIT.sipAmbulanceEvent].WasReaded)
                                                {
                                                    // The previous FetchAttributes are saved here and
                                                    // put back after the fetch, so this one-off path
                                                    // list does not stay on the object. bo2 refers to
                                                    // the same object.
                                                    var old = ambulanceDoctorInspectionBo.FetchAttributes;
                                                    AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION bo2 = ambulanceDoctorInspectionBo;
                                                    bo2.FetchAttributes = new PathsCollection
                                                {
                                                    new Path(AKUZ.Entities.DOCTOR_VISIT.sipMedicalExamination),
                                                    new Path(
                                                        new ILexem[]
                                                            {
                                                                AKUZ.Entities.VISIT.sipAmbulanceEvent,
                                                                AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                                                                AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                                                                AKUZ.Entities.PATIENT.siaFIO
                                                            })
                                                };
                                                    ambulanceDoctorInspectionBo.Fetch();
                                                    ambulanceDoctorInspectionBo.FetchAttributes = old;
                                                }
                                                var groupId = (System.Guid?)process.GetParameterValue("Division");
                                                // Date and post come from the selected workspace's
                                                // attributes. The date falls back to the current
                                                // clock, and the post is null if the attribute is
                                                // not a POST.
                                                DateTime currentDate = arm.GetArmAttribute("CurrentDate") == null ? LocalConfiguration.GetDateTime() : (DateTime)arm.GetArmAttribute("CurrentDate");
                                                POST currentPost = arm.GetArmAttribute("CurrentPost") as POST;
                                                // The final argument is true when the inspection has
                                                // no medical examination.
                                                form = ArmExtension.CreateDoctorDiaryForm(ambulanceDoctorInspectionBo, ambulanceDoctorInspectionBo.AmbulanceEvent, context, arm, currentDate, currentPost, null, !(ambulanceDoctorInspectionBo.MedicalExamination != null));
                                                // After the diary form is built, both bo and
                                                // process.Object are switched to the inspection's
                                                // ambulance event, so the form's Data is set to the
                                                // event rather than to the inspection.
                                                bo = ambulanceDoctorInspectionBo.AmbulanceEvent;
                                                process.Object = bo;
                                            }
                                            else
                                            {
                                                // The entry parameter is optional. The as cast
                                                // yields null when it is missing or of another type,
                                                // and that value goes to whichever form is built.
                                                AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION entryToDoctorInspectionBo =
                                               process.GetParameterValue("entry") as AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION;
                                                AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION busambulanceDoctorInspectionBo = (AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION)bo;
                                                // Replaces FetchAttributes with just the ambulance
                                                // event link before fetching. In this path the
                                                // previous fetch list is not put back afterwards.
                                                busambulanceDoctorInspectionBo.FetchAttributes = new PathsCollection(AKUZ.Entities.VISIT.sipAmbulanceEvent);
                                                busambulanceDoctorInspectionBo.Fetch();
                                                // Consultation events, or examination events when
                                                // the default event type is consultation, get
                                                // AmbulanceDoctorInspectionEditForm. Treatment,
                                                // traumatology consultation, emergency call and
                                                // sports events, or examination events when the
                                                // default is treatment, get the operator form.
                                                // Example: an examination event with any other
                                                // default type gets no form.
                                                if (busambulanceDoctorInspectionBo.AmbulanceEvent is AKUZ.Entities.CONSULTATION_EVENT ||
                                                (busambulanceDoctorInspectionBo.AmbulanceEvent is AKUZ.Entities.EXAMINATION_BASE &&
                                                  LocalConfiguration.LpuSettings.DefaultEventType.Value == BaseObject.GetObjectDescription("AKUZ.CONSULTATION_EVENT").Index))
                                                {
                                                    form = new AmbulanceDoctorInspectionEditForm(entryToDoctorInspectionBo);
                                                }
                                                else if (busambulanceDoctorInspectionBo.AmbulanceEvent is AKUZ.Entities.TREATMENT_EVENT ||
                                                    busambulanceDoctorInspectionBo.AmbulanceEvent is AKUZ.Entities.TRAUMATOLOGY_CONSULTATION_EVENT ||
                                                    busambulanceDoctorInspectionBo.AmbulanceEvent is AKUZ.Entities.EMERGENCY_CALL_EVENT ||
                                                    busambulanceDoctorInspectionBo.AmbulanceEvent is AKUZ.Entities.SPORTS_MEDICAL_EVENT ||
                                                    (busambulanceDoctorInspectionBo.AmbulanceEvent is AKUZ.Entities.EXAMINATION_BASE &&
                                                     LocalConfiguration.LpuSettings.DefaultEventType.Value == BaseObject.GetObjectDescription("AKUZ.TREATMENT_EVENT").Index))
                                                {
                                                    form = new AmbulanceInspectionOperatorFormUZ(entryToDoctorInspectionBo);
                                                }
                                            }
                                        }
                                    }
                                    else if (bo is AKUZ.Entities.CDA_MSE_REFERRAL referral)
                                    {
                                        // The referral is prefilled from the context and the
                                        // process before its form is created.
                                        MSEDirectionClientModule.PrefillCdaMseReferral(referral, context, process);
                                        form = new CdaMseReferralForm();
                                    }
                                    else if (bo is AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS)
                                    {
                                        form = new HospitalSummaryEpicrisForm();
                                    }
                                    else if (bo is AKUZ.Entities.EMERGENCY_AMBULANCE)
                                    {
                                        form = new EmergencyAmbulanceForm();
                                    }
                                    else if (bo is AKUZ.Entities.IMPORTANT_OCCASIONS)
                                    {
                                        form = new ImportantOccasionsForm();
                                        // For the recommendation context, the process Context
                                        // parameter is overwritten with CurrentContext when one is
                                        // present. A non-string value makes the cast throw.
                                        if (context == SetPregnantRecommendation)
                                        {
                                            var currentContext = process.GetParameterValue("CurrentContext");
                                            if (currentContext != null)
                                            {
                                                process.SetParameterValue("Context", (string)currentContext);
                                            }
                                        }
                                    }
                                    else if (bo is AKUZ.Entities.PREVIOUS_PREGNANCIES_INFORMATION)
                                    {
                                        form = new AddPreviousPregnanciesInfoForm();
                                    }
                                    else if (bo is AKUZ.Entities.PREVIOUS_PREGNANCIES_LINK_COMPLICATION)
                                    {
                                        form = new AddPreviousPregnanciesComplicationsInfoForm();
                                    }
                                    else if (bo is AKUZ.Entities.PREVIOUS_PREGNANICES_NEWBORN_INFORMATION)
                                    {
                                        form = new AddPreviousPregnanciesNewbornInfoForm();
                                    }
                                    else if (bo is AKUZ.Entities.PREGNANT_ANTI_RHESUS_IG_HISTORY)
                                    {
                                        form = new AddPregnantAntiRhesusIgForm();
                                    }
                                    else if (bo is AKUZ.Entities.CONTRACEPTION_HISTORY)
                                    {
                                        form = new AddContraceptionForm();
                                    }
                                    else if (bo is AKUZ.Entities.PREGNANT_TRANSFERRED_DIAGNOSIS)
                                    {
                                        form = new AddPregnantTransferredDiseaseForm() { CurrentPost = process.GetParameterValue("CurrentPost") as AKUZ.Entities.POST };
                                    }
                                    else if (bo is AKUZ.Entities.PREGNANT_TRANSFERRED_OPERATIONS)
                                    {
                                        form = new AddPregnantTransferredOperationForm();
                                    }
                                    else if (bo is AKUZ.Entities.UTERUS_SCAR_INFORMATION_HISTORY)
                                    {
                                        form = new AddUterusScarsForm();
                                    }
                                    else if (bo is AKUZ.Entities.PREGNANT_OTHER_VACCINATION)
                                    {
                                        form = new AddVaccinationForm();
                                    }
                                    else if (bo is AKUZ.Entities.OBSTETRICS_RISKS_ANKETA)
                                    {
                                        form = new PregnantRiskAnketaForm();
                                    }
                                    else if (bo is AKUZ.Entities.PREGNANT_HOSPITALIZATION_INFO)
                                    {
                                        form = new AddPregnantHospitalizationInfoForm();
                                    }
                                    else if (bo is AKUZ.Entities.OBSTETRIC_HOSPITAL_STAGE)
                                    {
                                        form = new ObstetricHospitalStageForm();
                                    }
                                    else if (bo is AKUZ.Entities.PRENATAL_SCREENING)
                                    {
                                        form = new PrenatalScreeningForm();
                                    }
                                    else if (bo is AKUZ.Entities.CHILDBIRTH_LINK_COMPLICATION)
                                    {
                                        form = new ChildbirthComplicationForm();
                                    }
                                    else if (bo is AKUZ.Entities.PREGNANT_DISPANSERISATION)
                                    {
                                        // Pregnant dispanserisation objects get a form only in the
                                        // two monitoring-related contexts; in the workspace
                                        // contexts form stays null.
                                        if (context == SetPregnantRecommendation || context == SetActiveMonitoring)
                                        {
                                            var currentPost = (POST)process.GetParameterValue("CurrentPost");
                                            // CurrentDate is unboxed with no fallback, so it must
                                            // be present as a DateTime here; a missing value
                                            // throws.
                                            var currentDate = (DateTime)process.GetParameterValue("CurrentDate");
                                            form = new PregnantMonitoringRecommendationForm(currentPost, currentDate);
                                            // As in the IMPORTANT_OCCASIONS branch, the process
                                            // Context parameter is swapped to CurrentContext when
                                            // one is given.
                                            var currentContext = process.GetParameterValue("CurrentContext");
                                            if (currentContext != null)
                                            {
                                                process.SetParameterValue("Context", (string)currentContext);
                                            }
                                        }
                                    }
                                    else if (bo is AKUZ.Entities.ROUTE_TO_DIAGNOSTICS)
                                    {
                                        // DisableSave is copied as a nullable bool. Any non-empty
                                        // CommonSelectorUsage string turns selector usage on,
                                        // whatever its text.
                                        form = new RouteToDiagnosticsForm();
                                        ((RouteToDiagnosticsForm)form).DisableSave = (bool?)process.GetParameterValue("DisableSave");
                                        if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                                        {
                                            ((RouteToDiagnosticsForm)form).CommonSelectorUsage = true;
                                        }
                                    }
                                    else if (bo is AKUZ.Entities.MONITORED_PREGNANT_RECORDS)
                                    {
                                        form = new ActiveMonitoringReasonForm();
                                    }
                                    else if (bo is AKUZ.Entities.ANKETA)
                                    {
                                        // Picks the form by the object's entity name. An ANKETA
                                        // with any other entity name gets no form.
                                        switch (bo.Description.Name)
                                        {
                                            case "AKUZ.ROUTE_MAP":
                                                form = new RouteMapForm();
                                                break;
                                            case "AKUZ.ROUTE_MAP_SPORT":
                                                form = new RouteMapSportForm();
                                                break;
                                            case "AKUZ.ROUTE_MAP_F131U":
                                                form = new RouteMapF131uForm();
                                                break;
                                            case "AKUZ.UNDERAGE_EXAMINATION":
                                                form = new UnderageExaminationForm();
                                                break;
                                            case "AKUZ.ROUTE_MAP_F131U_V2":
                                                form = new RouteMapF131uV2Form();
                                                break;
                                            case "AKUZ.ROUTE_MAP_REABILITATION":
                                                form = new RouteMapReabilitationForm();
                                                break;
                                            case "AKUZ.ROUTE_MAP_REPRODUCTIVE":
                                                form = new RouteMapReproductiveForm();
                                                break;
                                        }
                                    }
                                    else if (bo is AKUZ.Entities.NURSE_MEDICAL_EXAMINATION) { 
                                        form = new NurseExaminationMkbForm();
                                    }
                                    else if (bo is AKUZ.Entities.PREGNANT_DISPANSERISATION_END)
                                    {
                                        form = new PregnantDispanserisationEndReasonForm();
                                    }
                                    else if (bo is AKUZ.Entities.DIAGNOSTICS_RESULTS)
                                    {
                                        AKUZ.Entities.DIAGNOSTICS_RESULTS diagnosticsResultsBo = bo as AKUZ.Entities.DIAGNOSTICS_RESULTS;
                                        // A new result without a posting date gets today's date
                                        // part before the form opens; results that already have a
                                        // date keep it.
                                        if (diagnosticsResultsBo.IsNew && diagnosticsResultsBo.PostingDate.IsNull)
                                            diagnosticsResultsBo.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                                        // Entry, service and research list come from three
                                        // different process stores: a parameter value, a raw
                                        // parameter and a data value. The as casts make each of
                                        // them null when its value is of another type.
                                        AKUZ.Entities.ENTRY_AMBULANCE entryAmbulance = process.GetParameterValue("entry") as AKUZ.Entities.ENTRY_AMBULANCE;
                                        AKUZ.Entities.EVENT_SERVICE service = process.GetParameter("service") as AKUZ.Entities.EVENT_SERVICE;
                                        var researches = process.GetDataValue("services") as List<AKUZ.Entities.RESEARCH>;
                                        // The value returned by DiagnosticsClientModule becomes
                                        // the form; a null return opens nothing.
                                        form = DiagnosticsClientModule.OpenDiagnosticsResults(diagnosticsResultsBo, entryAmbulance, researches, context, this, service);
                                    }
                                    else if (bo is AKUZ.Entities.DIRECTION_BASE)
                                    {
                                        form = new AmbulanceDirectionToHospitalisationForm();
                                    }
                                   // Uses the context captured at the start, so a Context
                                   // parameter swapped inside this case does not change the
                                   // read-only decision. Example: opening an AMBULANCE_CARD from
                                   // MonitoringWorkspace gives a read-only AmbulanceCardForm.
                                   if (context == MonitoringWorkspace && form != null)
                                    {
                                        form.ForceReadOnly = true;
                                    }
                                    break;
                                }
                            // In the unsigned-records context only ambulance events get the form.
                            // CurrentPost comes from the parameter and stays null when it is
                            // absent or not a POST.
                            case SignRecordsContext:
                              {
                                    if (bo is AKUZ.Entities.AMBULANCE_EVENT)
                                    {
                                        form = new UnsignedRecordsForm();
                                        ((UnsignedRecordsForm)form).CurrentPost = process.GetParameterValue("CurrentPost") as AKUZ.Entities.POST;
                                    }
                                    break;
                                }
                            // In the add-services context only medical examinations get a form.
                            case AddMedicalServices:
                                {
                                    if (bo is AKUZ.Entities.MEDICAL_EXAMINATION)
                                    {
                                        form = new AddMedicalServicesForm();
                                    }
                                    break;
                                }
                            default:
                                break;
                        }
                    // Same binding as in Prepare. Data gets bo, which may by now be the ambulance
                    // event put in its place by the doctor-inspection branch.
                    if (form != null)
                    {
                        ((IForm)form).Data = bo;
                        ((IComponentContainer)form).SchemaComponent = this;
                        process.Add(OpenFormProcess.Create(form, forceModal));
                    }
                }
            }

            // A second After block, independent of the first; it runs in the same call when the
            // stage is After.
            if (stage == NotifyStage.After)
            {
                string context = process.GetParameter("Context") as string;
                bool forceModal = (process.GetParameter("ForceModal") as bool?).GetValueOrDefault();

                // Runs only for INTERACTIVE_SAVE on a BaseObject, and only when a workspace is
                // selected, has a context and holds a POST as CurrentPost.
                if (process.Object is BaseObject && process.Name == "INTERACTIVE_SAVE")
                {
                    var arm = ArmExtension.GetSelectedArm();
                    if (arm != null && arm.Context != null)
                    {
                        var post = arm.GetArmAttribute("CurrentPost") as AKUZ.Entities.POST;
                        if (post != null && post != null)
                        {
                            // The refresh is skipped unless CurrentDateTime is a DateTime, and
                            // only its date part is passed. The post's ResourceID goes in as a
                            // string, the same form of key Prepare used as updateKey for the
                            // post-bound patterns.
                            var date = arm.GetArmAttribute("CurrentDateTime");
                            if (date is DateTime)
                            {
                                DateTime current = (DateTime)date;
                                ArmExtension.UpdateDoctorsPatterns(arm.Context, ((AKUZ.Entities.RESOURCE)post).ResourceID.Value.ToString(), current.Date);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// For dispanserisation inits and events, removes the commands named for New and Delete
        /// whenever IsOldFunctionalEnable returns false. Other objects, and the case where the old
        /// functions are enabled, keep the collection unchanged; context and requestType do not
        /// affect the result.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            if (bo is AKUZ.Entities.DISPANSERISATION_INIT || bo is AKUZ.Entities.EVENT_BASE)
            {
                // Example: with this module loaded, no local admin module and a region other than
                // 11, both commands are removed for an EVENT_BASE object.
                if (!IsOldFunctionalEnable())
                {
                    collection.RemoveByName("Новый");
                    collection.RemoveByName("Удалить");
                }
            }
        }


        /// <summary>
        /// Returns the paired workspace name in either direction: DistrictDoctorPolyclinicWorkspace
        /// gives NursePolyclinicWorkspace, and NursePolyclinicWorkspace gives
        /// DistrictDoctorPolyclinicWorkspace. Any other name, such as
        /// SpecialistDoctorPolyclinicWorkspace, gives string.Empty, and a null argument makes
        /// Dictionary.ContainsKey throw ArgumentNullException.
        /// </summary>
        public static string GetNurseContext(string askingContext)
        {
            if (NurseLinkDoctorContexts.ContainsKey(askingContext))
                return NurseLinkDoctorContexts[askingContext];
            else return string.Empty;
        }
    }
}
