/*
 * Connects the CDA_MSE_REFERRAL document family to the client. It agrees to load only when the
 * server reports MSEReferralIntegrationHolder as running. Once loaded, it adds a filtered referral
 * list and a search command, and caches three reference dictionaries in static fields. Prepare
 * handles the keys from GetProcessKeys: it maps each referral sub-entity to its edit form and
 * keeps those processes on the client. Notify handles the keys from GetNotifyKeys after open-form
 * requests for cards, events, EMDR messages and referrals, calling PrefillCdaMseReferral before a
 * referral form opens. DefineCommands trims the commands offered on these objects, with several
 * choices depending on whether SupervisorClientModule is loaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Common.Holders;
using PriteTra.Description;
using PriteTra.DataProvider;
using PriteTra.UI.Common;

using VCLib.Common;
using VCLib.Common.Caching;
using VCLib.Common.Diagnostics;
using VCLib.Common.Logging;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using VCLib.Common.UI;
using VCLib.Common.Serializing;
using VCLib.Client;
using VCLib.Common.Holders.Params;

using EHR.Entities;
using EHR.Entities.Processes;
using EHR.Client;

using AKUZ.Entities;
using PELVETEC.Common;
using AKUZ.Common;
using PELVETEC.UI.Client;


namespace AKUZ.Client
{
    /// <summary>
    /// Implements ILoadableClientModule through CanLoad and ICommandsProvider through
    /// DefineCommands. The rest of its behavior comes from the ClientModuleBase hooks it overrides:
    /// Initialize, InitializeModule, the two key lists, Prepare and Notify.
    /// </summary>
    internal class MSEDirectionClientModule : ClientModuleBase, ICommandsProvider, ILoadableClientModule, IClientModule
    {
        public const string MSEDirectionTemplate = "MSEDirectionTemplate";
        /// <summary>
        /// Context string that DefineCommands checks. When a medical examination or diagnostic
        /// result is shown with this context, its command list is emptied.
        /// </summary>
        public const string CdaMseReferralContext = "CdaMseReferralContext";
        /// <summary>
        /// Context tag that goes to the referral list and to the card search form. Notify also
        /// compares against it: the AMBULANCE_CARD and EMDR_MESSAGE branches act only when the open
        /// request carries exactly this value.
        /// </summary>
        public const string ContextCDA = "CDA";

        /// <summary>
        /// Identity of this module in the module processor. IsLoaded queries by this key, so
        /// changing it changes what IsLoaded reports.
        /// </summary>
        public static ComponentKey Key = new VCLib.Common.ComponentKey("PELVETEC", "MSEDirectionClientModule");
        /// <summary>
        /// Static reference dictionaries, shared by all instances and visible across the assembly.
        /// They start as empty dictionaries, and InitializeModule replaces the first three with
        /// process results on every run. Code that reads them before that sees empty maps. This
        /// class assigns only VitalParamTypes, Citizenship and LocationTypes.
        /// </summary>
        public static Dictionary<int, EHR_RUS_672CB5S1Q8> VitalParamTypes = new Dictionary<int, EHR_RUS_672CB5S1Q8>();
        public static Dictionary<int, EHR_RUS_CTZ557> Citizenship = new Dictionary<int, EHR_RUS_CTZ557>();
        public static Dictionary<int, EHR_RUS_6NN7A2B4RT> LocationTypes = new Dictionary<int, EHR_RUS_6NN7A2B4RT>();
        public static Dictionary<int, EHR_RUS_S0JLHGTLBJ> MeasurementUnits = new Dictionary<int, EHR_RUS_S0JLHGTLBJ>();

        /// <summary>
        /// Component info for ParametersHolder, looked up once in Initialize. Notify uses it to get
        /// the current user when it decides whether an existing event may open without admin or
        /// supervisor rights.
        /// </summary>
        private VCLib.Common.ComponentInfo _parametersHolder;

        public override void Initialize(VCLib.Common.ComponentInfo info)
        {
            // Base initialization runs first, then the holder lookup through info.Provider. The
            // field must be set before Notify reaches the event creator check, or that check has
            // nothing to compare with.
            base.Initialize(info);
            _parametersHolder = info.Provider.GetComponentInfo(ParametersHolder.Key);
        }

        /// <summary>
        /// Asks the client module processor on every read whether Key is loaded; nothing is cached
        /// here.
        /// </summary>
        internal static bool IsLoaded
        {
            get { return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key); }
        }

        public bool CanLoad()
        {
            // Runs GetServerHolderState for the holder named by the
            // PELVETEC/MSEReferralIntegrationHolder component key. The state comes back in the
            // output indexed by this same process object and is cast to ExecutionState.
            Process process = new Process("GetServerHolderState");
            process.SetParameterValue("HolderName", new ComponentKey("PELVETEC", "MSEReferralIntegrationHolder"));
            ProcessOutput result = process.Run();
            // The module loads only if the server reports the referral integration holder as
            // Running. In any other state, the reason is logged and loading is refused.
            if ((ExecutionState)result[process] != ExecutionState.Running)
            {
                TraceWrapper.WriteLine("Не удалось загрузить MSEDirectionClientModule, так как не запущен MSEReferralIntegrationHolder", "MSEDirectionClientModule", LogLevel.Error);
                return false;
            }
            return true;
        }

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // The list command goes into the statistics collection. The data-entry menu gets a
            // referral submenu, created or found through GetCollectionForMenu, for the search
            // command below.
            var statisticsCommands = commands.GetCollection("Статистика");
            var dataEnteringGroupCommand = commands.GetCollectionForMenu("Ввод данных");
            var msecDataEntering = dataEnteringGroupCommand.GetCollectionForMenu("Направление на МСЭ");
            StandardListFormParameters listParams;
            RootCommand rootCommand;

            listParams = new StandardListFormParameters();
            listParams.Caption = "Направления на МСЭ (CDA)";
            listParams.Context = ContextCDA;
            listParams.Entity = CDA_MSE_REFERRAL._Entity;
            // First criterion keeps only referrals whose card note belongs to an ambulance card of
            // LocalConfiguration.LpuMain. It follows the path card note, then ambulance card, then
            // card LPU.
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu),
                new BaseObjectOperand(LocalConfiguration.LpuMain, null)));

            // Keeps referrals whose commission start date is on or after 1 January of the previous
            // year. In year Y the bound is 1 January of Y - 1, so the list covers between twelve
            // and nearly twenty-four months depending on today's date.
            criteria.Add(new Criterion(CDA_MSE_REFERRAL.siaComissionStartDate, new ConstOperand(new DateTime(LocalConfiguration.GetDateTime().Date.Year -1, 1, 1)), CriterionOperator.GreaterOrEqual));

            // Without the supervisor module, the LPU and year criteria become the hidden filter,
            // and the preferred filter narrows the list further to the start of last month. With
            // the supervisor module, the same criteria are set only as the preferred filter.
            if (!SupervisorClientModule.IsLoaded)
            {
                listParams.HiddenFilterLexem = criteria;
                // Goes back one month and then snaps to day 1, so any day in month M gives the
                // first day of M - 1. In January, AddMonths rolls back to December of the previous
                // year, and the year changes with it.
                DateTime dt = LocalConfiguration.GetDateTime().AddMonths(-1);
                DateTime firstDayDt = new DateTime(dt.Year, dt.Month, 1);
                listParams.PreferedFilterLexem = new Criterion(new Path(CDA_MSE_REFERRAL.siaComissionStartDate), new ConstOperand(firstDayDt), CriterionOperator.GreaterOrEqual);
            }
            else
            {
                listParams.PreferedFilterLexem = criteria;
            }
            // Only one referral can be selected. The open-list command is wrapped in a root
            // command and added to the statistics collection built above.
            listParams.MultiSelect = false;
            rootCommand = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
            statisticsCommands.Add(rootCommand);

            // The menu item and the toolbar button below both use the process name
            // FindMSEReferralCDA, so both reach the same case in Prepare. The icon is loaded from
            // the PELVETEC.Client assembly resources.
            msecDataEntering.AddToMenu(new ProcessCommand("Направление на МСЭ", "FindMSEReferralCDA"), "PELVETEC.Client", @"PELVETEC.Client.Resources.handicap.ico");
            commands.GetCollection("ТулбарДляДокторов").AddToToolBar(new ProcessCommand("Направление на МСЭ", "FindMSEReferralCDA"), "PELVETEC.Client", @"PELVETEC.Client.Resources.handicap.ico", CommandDisplayStyle.Image);

            // Reassigns the static dictionaries each time the module initializes; the
            // vital-parameter call receives null as its argument.
            VitalParamTypes = AKUZ.Processes.CdaMseReferralGetVitalParamTypesProcess.Run(null);
            Citizenship = AKUZ.Processes.CdaMseReferralGetCitizenshipProcess.Run();
            LocationTypes = AKUZ.Processes.CdaMseReferralGetLocationTypesProcess.Run();
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            // Extends the base list with the keys whose processes reach Prepare. A key built with
            // an entity applies only to processes on that entity. A new referral sub-entity needs
            // both a key here and a case in Prepare's inner switch before its form opens.
            List<ProcessKey> pKeys = base.GetProcessKeys();
            pKeys.Add(new ProcessKey("FindMSEReferral"));
            // AMBULANCE_CARD and AMBULANCE_EVENT have keys here but no case in Prepare's inner
            // switch. For them Prepare only keeps the process on the client, and Notify chooses
            // the form.
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_CARD._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_EVENT._Entity));
            // The send process is bound to CDA_MSE_REFERRAL. Prepare depends on this when it casts
            // process.Object to that type.
            pKeys.Add(new ProcessKey("MseReferralSendRemdProcess", CDA_MSE_REFERRAL._Entity));
            pKeys.Add(new ProcessKey("FindMSEReferralCDA"));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_SCOPORG_REPR_ORG._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_SOCANAM_DISABILITY._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_DGN_DIAGNOSIS._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_SECTION_DGN._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_SECTION_SCOPORG._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_SECTION_SCORES._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_SECTION_SOCANAM._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_SECTION_VITALPARAM._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_PATIENT_CONTACT._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_GUARDIAN._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_GUARDIAN_CONTACT._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_SECTION_STATECUR._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_SECTION_WORK._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_WORK_CURRENTJOB._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_REGIME_REGIME._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_SECTION_REGIME._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_SECTION_EDU._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_SECTION_PROC._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_PROC_RESCONS._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_PROC_RESINSTR._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_PROC_RESLAB._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_RESLAB_INDICATOR._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_DISABILITY_RATE._Entity));
            // EMDR_MESSAGE has no case in Prepare's switch. Notify supplies its form when the
            // request carries the CDA context.
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", EMDR_MESSAGE._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_CONDITION_ASSESSMENT._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_SOURCE_PAYMENT._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_REGIME_DRUG._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_SECTION_LINKDOCS._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_LINKDOCS_DOC._Entity));
            pKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL_SECTION_CONSENT._Entity));
            return pKeys;
        }

        /// <summary>
        /// Switches on the process name. Each handled branch sets SendOnServer to false so the
        /// process runs on the client. Forms open by adding a child process to the incoming one,
        /// not by being shown directly. Names not matched here leave the process untouched.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            BaseObject bo;
            IForm form = null;
            String context;
            switch (process.Name)
            {
                case "MseReferralSendRemdProcess":
                    process.SendOnServer = false;
                    // Owner is optional. When it is absent or is not a PELVETECDataForm,
                    // parentForm is null and is passed to the open-form call that way.
                    PELVETECDataForm parentForm = process.GetParameterValue("Owner") as PELVETECDataForm;
                    // The send form is built for the EMDR document type of the referral's card
                    // note. process.Object must be a CDA_MSE_REFERRAL with a card note; otherwise
                    // the cast or the CardNote access throws before any form is added.
                    SendCDADocumentForm f = new SendCDADocumentForm(((CDA_MSE_REFERRAL)process.Object).CardNote.EmdrDocType);
                    f.Data = (BaseObject)process.Object;
                    f.SchemaComponent = this;
                    process.Add(PriteTra.Processes.UI.OpenFormProcess.Create(f, true, null, parentForm, null));
                    break;
                case "FindMSEReferralCDA":
                    process.SendOnServer = false;
                    
                    // Shows the search form again after every pick. Each pass builds a fresh
                    // FindMseReferralCardForm in the CDA context and runs it. The returned card
                    // only decides whether the loop continues. A result of any other type also
                    // ends the loop, because the as-cast yields null.
                    while (true)
                    {
                        Process process1 = PriteTra.Processes.UI.OpenFormProcess.Create(new FindMseReferralCardForm(MSEDirectionClientModule.ContextCDA) { SchemaComponent = this }, true);
                        AMBULANCE_CARD card = process1.Run()[process1] as AMBULANCE_CARD;
                        if (card == null) // Форма была закрыта без выбора
                        {
                            break;
                        }
                    }
                    break;

                case "COMMAND_OPEN_FORM":
                    // Context is null when the parameter is absent or not a string; it is handed
                    // on unchanged to the chosen form.
                    context = process.GetParameter("Context") as String;
                    // process.Object must be a BaseObject, because bo.Description.Name is read
                    // without a null check. Entity names with no case here, such as card, event,
                    // message and referral, leave form null. For those, only SendOnServer changes,
                    // and Notify picks the form later.
                    bo = process.Object as BaseObject;
                    switch (bo.Description.Name)
                    {
                        case CDA_MSE_REFERRAL_SCOPORG_REPR_ORG._Entity:
                            form = new CdaMseReferralScoporgReprOrgForm();
                            break;

                        case CDA_MSE_REFERRAL_SOCANAM_DISABILITY._Entity:
                            form = new CdaMseReferralSocanamDisabilityForm();
                            break;

                        case CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB._Entity:
                            form = new CdaMseReferralSocanamTempDisabForm();
                            break;

                        case CDA_MSE_REFERRAL_DGN_DIAGNOSIS._Entity:
                            form = new CdaMseReferralDgnDiagnosisForm();
                            break;

                        case CDA_MSE_REFERRAL_SECTION_SOCANAM._Entity:
                            form = new CdaMseReferralSectionSocanamForm();
                            ((CDA_MSE_REFERRAL_SECTION_SOCANAM)bo).Validation.Value = null;
                            break;

                        case CDA_MSE_REFERRAL_SECTION_DGN._Entity:
                            form = new CdaMseReferralSectionDgnForm();
                            break;

                        case CDA_MSE_REFERRAL_SECTION_SCOPORG._Entity:
                            form = new CdaMseReferralSectionScoporgForm();
                            break;

                        case CDA_MSE_REFERRAL_SECTION_SCORES._Entity:
                            form = new CdaMseReferralSectionScoresForm();
                            break;

                        case CDA_MSE_REFERRAL_SECTION_VITALPARAM._Entity:
                            form = new CdaMseReferralSectionVitalparamForm();
                            break;

                        case CDA_MSE_REFERRAL_PATIENT_CONTACT._Entity:
                            form = new CdaMseReferralPatientContactForm();
                            break;

                        case CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC._Entity:
                            form = new CdaMseReferralPatientIdentityDocForm();
                            break;

                        case CDA_MSE_REFERRAL_GUARDIAN._Entity:
                            form = new CdaMseReferralGuardianForm();
                            break;

                        case CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC._Entity:
                            form = new CdaMseReferralGuardianAuthorityDocForm();
                            break;

                        case CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC._Entity:
                            form = new CdaMseReferralGuardianIdentityDocForm();
                            break;

                        case CDA_MSE_REFERRAL_GUARDIAN_CONTACT._Entity:
                            form = new CdaMseReferralGuardianContactForm();
                            break;

                        case CDA_MSE_REFERRAL_SECTION_STATECUR._Entity:
                            form = new CdaMseReferralSectionStatecurForm();
                            break;

                        case CDA_MSE_REFERRAL_SECTION_WORK._Entity:
                            form = new CdaMseReferralSectionWorkForm();
                            break;
                        case CDA_MSE_REFERRAL_WORK_CURRENTJOB._Entity:
                            form = new CdaMseReferralWorkCurrentjobForm();
                            break;

                        case CDA_MSE_REFERRAL_REGIME_REGIME._Entity:
                            form = new CdaMseReferralRegimeRegimeForm();
                            break;
                        case CDA_MSE_REFERRAL_SECTION_REGIME._Entity:
                            form = new CdaMseReferralSectionRegimeForm();
                            break;

                        case CDA_MSE_REFERRAL_SECTION_EDU._Entity:
                            form = new CdaMseReferralSectionEduForm();
                            break;

                        case CDA_MSE_REFERRAL_SECTION_PROC._Entity:
                            form = new CdaMseReferralSectionProcForm();
                            break;
                        case CDA_MSE_REFERRAL_PROC_RESCONS._Entity:
                            form = new CdaMseReferralProcResconsForm();
                            break;
                        case CDA_MSE_REFERRAL_PROC_RESINSTR._Entity:
                            form = new CdaMseReferralProcResinstrForm();
                            break;
                        case CDA_MSE_REFERRAL_PROC_RESLAB._Entity:
                            form = new CdaMseReferralProcReslabForm();
                            break;
                        case CDA_MSE_REFERRAL_RESLAB_INDICATOR._Entity:
                            form = new CdaMseReferralReslabIndicatorForm();
                            break;

                        case CDA_MSE_REFERRAL_DISABILITY_RATE._Entity:
                            form = new CdaMseReferralDisabilityRateForm();
                            break;

                        case CDA_MSE_REFERRAL_CONDITION_ASSESSMENT._Entity:
                            form = new CdaMseReferralConditionAssessmentForm();
                            // The condition assessment form is read-only unless
                            // SupervisorClientModule is loaded. This matches DefineCommands, which
                            // creates standard commands for this entity only under the supervisor
                            // module.
                            form.ForceReadOnly = !SupervisorClientModule.IsLoaded;
                            break;

                        case CDA_MSE_REFERRAL_SOURCE_PAYMENT._Entity:
                            form = new CdaMseReferralSourcePaymentForm();
                            break;

                        case CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT._Entity:
                            form = new CdaMseReferralSourcePaymentContactForm();
                            break;

                        case CDA_MSE_REFERRAL_REGIME_DRUG._Entity:
                            form = new CdaMseReferralRegimeDrugForm();
                            break;

                        case CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE._Entity:
                            form = new CdaMseReferralSectionOutspecmedcareForm();
                            break;

                        case CDA_MSE_REFERRAL_SECTION_LINKDOCS._Entity:
                            form = new CdaMseReferralSectionLinkdocsForm();
                            break;

                        case CDA_MSE_REFERRAL_LINKDOCS_DOC._Entity:
                            form = new CdaMseReferralLinkdocsDocForm();
                            break;
                        case CDA_MSE_REFERRAL_SECTION_CONSENT._Entity:
                            form = new CdaMseReferralSectionConsentForm();
                            break;

                    }

                    if (form != null)
                    {
                        // The chosen form gets the object, this module as schema component and the
                        // request's context. ForceModal is set on the outer process before the
                        // child COMMAND_OPEN_FORM that carries the form is added.
                        form.Data = bo;
                        form.SchemaComponent = this;
                        form.Context = context;
                        process.SetParameterValue("ForceModal", true);
                        process.Add(new Process("COMMAND_OPEN_FORM", form));
                    }
                    // Placed after the switch so the process stays on the client even when no form
                    // was chosen for the entity.
                    process.SendOnServer = false;
                    break;
            }
        }

        public override List<ProcessKey> GetNotifyKeys()
        {
            // Keys for which Notify is called. All four are COMMAND_OPEN_FORM for the entities
            // whose forms Notify picks; the referral sub-entities are handled in Prepare alone.
            List<ProcessKey> notifyKeys = base.GetNotifyKeys();
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_EVENT._Entity));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_CARD._Entity));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", EMDR_MESSAGE._Entity));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", CDA_MSE_REFERRAL._Entity));
            return notifyKeys;
        }

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // Acts only after an open-form request whose object is a BaseObject. Such a request is
            // then kept on the client even if no form is chosen. The object type together with the
            // Context parameter decides the form, and when nothing matches, no child process is
            // added.
            if (stage == NotifyStage.After && process.Name == "COMMAND_OPEN_FORM")
            {
                String context = process.GetParameter("Context") as String;
                if (process.Object is BaseObject)
                {
                    process.SendOnServer = false;
                    IForm form = null;
                    var bo = (BaseObject)process.Object;
                    if (bo is AMBULANCE_CARD && context == ContextCDA)
                    {
                        // A new card in the CDA context is completed before its form opens. A
                        // missing number is generated from the LPU settings' name and display
                        // formats, the current time and the card LPU code. A missing patient is
                        // created in the card's apartment.
                        if (bo.IsNew)
                        {
                            AMBULANCE_CARD ac = (AMBULANCE_CARD)bo;
                            if (ac.Number.IsNull)
                            {
                                ac.Number.Value = GEN_NUMBERS.GenerateFormatNumber(AMBULANCE_CARD._Entity, LocalConfiguration.LpuSettings.CardNumberNameFormat.Value, LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value, LocalConfiguration.GetDateTime(), ac.CardLpu.Code.Value);
                            }
                            if (ac.Patient == null)
                            {
                                ac.Patient = (PATIENT)ac.Apartment.GetInstance(PATIENT._Entity, true);
                                // Adding the card to the new patient's card list links the patient
                                // back to the card, matching the ac.Patient assignment just above.
                                ac.Patient.AmbulanceCards.Add(ac);
                            }
                        }
                        form = new AmbulanceCardForm();
                    }
                    else if (bo is AMBULANCE_EVENT)
                    {
                        var e = (AMBULANCE_EVENT)bo;
                        // The event form opens only in the MSE_event_form context, and even there
                        // conscript consultation and emergency events are excluded.
                        if (context == "MSE_event_form" && !(e is CONSCRIPT_CONSULTATION_EVENT) && !(e is EMERGENCY_EVENT))
                        {
                            // New events open with the true constructor flag, and so does any
                            // event when the local-admin or supervisor module is loaded. Other
                            // events fetch only their creator user and open with the default
                            // constructor, and only when the creator equals the current user. An
                            // existing event created by someone else gets no form from this
                            // module.
                            if (e.IsNew || LocalAdminClientModule.IsLoaded || SupervisorClientModule.IsLoaded)
                            {
                                form = new EventDORDERELForm(true);
                            }
                            else
                            {
                                e.FetchAttributes = new PathsCollection(EVENT_BASE.sipCreatorUser);
                                e.Fetch(false);
                                if (e.CreatorUser.EqualsTo(_parametersHolder.Get<ParametersHolder>().GetCurrentUser()))
                                {
                                    form = new EventDORDERELForm();
                                }
                            }
                        }
                    }
                    else if (bo is EMDR_MESSAGE && context == ContextCDA)
                    {
                        // EMDR messages get their form here only in the CDA context; in any other
                        // context no form is chosen for them.
                        form = new EmdrMessageForm();
                    }
                    else if (bo is CDA_MSE_REFERRAL && context != "DistrictDoctorPolyclinicWorkspace" && context != "NursePolyclinicWorkspace" && context != "SpecialistDoctorPolyclinicWorkspace")
                    {
                        // Prefill runs before the form is built. An exception it throws for a
                        // missing document type or template leaves Notify, and no form is added.
                        // Its early returns after the SNILS or document warnings still let the
                        // form open with whatever was filled so far.
                        PrefillCdaMseReferral((CDA_MSE_REFERRAL)bo, context, process);
                        form = new CdaMseReferralForm();
                    }
                    
                    if (form != null)
                    {
                        // Unlike the Prepare branch, this branch does not set form.Context; the
                        // form receives the object and schema component only.
                        form.Data = bo;
                        form.SchemaComponent = this;
                        process.SetParameterValue("ForceModal", true);
                        process.Add(new Process("COMMAND_OPEN_FORM", form));
                    }
                }
            }
        }

        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // Adjusts the commands offered for an object, and leaves object types not listed
            // unchanged. For referrals, the New command is always removed, and Delete is removed
            // unless the supervisor module is loaded.
            if (bo is CDA_MSE_REFERRAL)
            {
                collection.RemoveByName("Новый");
                if (!SupervisorClientModule.IsLoaded)
                {
                    collection.RemoveByName("Удалить");
                }
            }
            else if (bo is EMDR_MESSAGE)
            {
                // Adds the default open-form command for EMDR messages to every target in the
                // collection, with the properties icon from the VCLib.Client resources.
                collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, "COMMAND_OPEN_FORM", ProcessCommandPurpose.Other), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
            }
            else if (bo is CDA_MSE_REFERRAL_CONDITION_ASSESSMENT)
            {
                // Standard commands are created for a condition assessment only under the
                // supervisor module. Otherwise the collection is left exactly as it arrived.
                if (SupervisorClientModule.IsLoaded)
                {
                    VCLibDataObject.CreateStandardCommands(collection, bo, context, requestType);
                }
            }
            else if (bo is MEDICAL_EXAMINATION && context == CdaMseReferralContext)
            {
                // Inside a referral's context, medical examinations get no commands at all, and
                // the same holds for diagnostic results below.
                collection.Clear();
            }
            else if (bo is DIAGNOSTICS_RESULTS && context == CdaMseReferralContext)
            {
                collection.Clear();
            }
        }

        /// <summary>
        /// Prepares a referral for editing in two stages. Any referral without a card note gets
        /// one, built from the EMDR document type and the first template, with one EMDR message per
        /// target system. After that, only a new referral is filled from the ambulance card's
        /// patient. An existing referral returns once the note step is done.
        /// </summary>
        public static void PrefillCdaMseReferral(CDA_MSE_REFERRAL cmr, String context, Process process)
        {
            // Fetches only the card-note link, so the check below reads the stored reference.
            cmr.FetchAttributes = new PathsCollection() { CDA_MSE_REFERRAL.sipCardNote };
            cmr.Fetch(false);

            // A note is created when the link field has no value or resolves to null. In both
            // cases the note is a new instance in the referral's apartment that points back to the
            // referral.
            if (!cmr.CardNoteField.HasValue || cmr.CardNote == null)
            {
                // создание заметки с шаблоном
                cmr.CardNote = CN_CDA_MSE_REFERRAL.GetInstance(true, cmr.Apartment);
                cmr.CardNote.CdaDocument = cmr;

                // The document type is looked up by the index of CDA_MSE_REFERRAL's object
                // description. If none exists, the exception comes before any template is
                // requested, and the new note stays attached to the referral.
                cmr.CardNote.EmdrDocType = EMDRIntegrationProcess.GetEmdrDocType(ObjectDescriptionHelper.CurrentSet.GetObjectDescription(CDA_MSE_REFERRAL._Entity).Index, false);
                if (cmr.CardNote.EmdrDocType == null)
                {
                    throw new Exception("Не создан тип документа для данного документа!");
                }

                // Requests the templates on the client for this entity index, document type and
                // context, with alwaysAdd set. An empty list throws; otherwise the first template
                // in the list is used.
                Process p = new Process("GetEMDRTemplatesProcess");
                p.SetParameterValue("ConvertionFromEntity", new List<Int32>() { ObjectDescriptionHelper.CurrentSet.GetObjectDescription(CDA_MSE_REFERRAL._Entity).Index });
                p.SetParameterValue("alwaysAdd", true);
                p.SetParameterValue("EmdrDocType", cmr.CardNote.EmdrDocType);
                p.SetParameterValue("context", context);
                p.SendOnServer = false;

                List<EMDR_TEMPLATE> templates = p.Run()[p] as List<EMDR_TEMPLATE>;
                if (templates.Count == 0)
                {
                    throw new Exception("Не найден шаблон документа!");
                }
                // AmbulanceCard comes from the incoming process parameter. It is null when that
                // parameter is absent or holds another type.
                cmr.CardNote.AmbulanceCard = process.GetParameterValue("AmbulanceCard") as AMBULANCE_CARD;
                cmr.CardNote.EmdrTemplate = templates[0];
                cmr.CardNote.DocumentType.Value = (Int32)DocumentType.EMDR;
                // Delivery targets and profiles are copied from the document type onto the note,
                // and the document type is marked as EMDR.
                cmr.CardNote.WhereToSend.Value = cmr.CardNote.EmdrDocType.WhereToSend.Value;
                cmr.CardNote.VimisProfiles.Value = cmr.CardNote.EmdrDocType.VimisProfiles.Value;

                cmr.CardNote.RecordDate.Value = LocalConfiguration.GetDateTime();
                cmr.CardNote.Division = LocalConfiguration.CurrentPost.Division;
                cmr.CardNote.Post = LocalConfiguration.CurrentPost;
                cmr.CardNote.Name.Value = cmr.DataName;
                cmr.CardNote.Descr.Value = cmr.Description.Description;
                // The note refers back to the referral through the referral's primary key as a
                // string. Record and posting dates both take the current local time.
                cmr.CardNote.EmdrBaseObjectID.Value = cmr.PrimaryKeyAsString;
                cmr.CardNote.PostingDate.Value = LocalConfiguration.GetDateTime();

                // Creates one EMDR message per system id returned by GetWhereToSend. Each message
                // gets a new GUID, the current time and the not-registered state. Only for system
                // id 2 are the note's profiles also copied onto the message.
                foreach (int systemId in cmr.CardNote.GetWhereToSend())
                {
                    EMDR_MESSAGE message = cmr.CardNote.EmdrMessages.AddNewChild() as EMDR_MESSAGE;
                    message.MessageID.Value = Guid.NewGuid().ToString();
                    message.CreatedDate.Value = LocalConfiguration.GetDateTime();
                    message.RegistrationState.Value = (int)EMDRRegistrationStatus.NOT_REGISTERED;
                    message.WhereToSend.Value = systemId;
                    if (systemId == 2)
                    {
                        message.VimisProfiles.Value = cmr.CardNote.VimisProfiles.Value;
                    }
                }
            }
            if (cmr.IsNew)
            {
                // The fetch paths run from the referral through the card note and ambulance card
                // to the patient. They cover identity, sex, phones, documents, both addresses,
                // jobs, parents, policy and insurer data, so the reads below work from this single
                // fetch.
                PathsCollection resultAttributes = new PathsCollection();
                if (cmr.IsNew)
                {
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueDate));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueOrg));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueOrgNumber));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAOGUID));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouseGUID));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAOGUID));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaHouseGUID));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientJobs));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaFirstName));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaLastName));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaFatherName));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaBirthday));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaSnils));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaCurrentRepresentative));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaMobilePhone));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.sipDocType, ENUMS.siaCode));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocSeries));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocNumber));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocIssueDate));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocIssueOrg));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipEhrRusO00015, EHR_RUS_O00015.siaA1));

                    // Insurer data is fetched by two routes: through the policy's insurance
                    // company and directly from the policy. These match the fallbacks used later
                    // for the address and the company code.
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, OMS_POLICY.sichPolicyForm));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaSerial));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaIssueDate));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaValidThrough));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, ORGANIZATION.silAddress, ADDRESS.sipAddrobj));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sipInsurer, INSURER.sipEhrRusMdn366, EHR_RUS_MDN366.siaCodeEHR));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sipInsurer, INSURER.sipEhrRusMdn366, EHR_RUS_MDN366.siaNameEHR));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sipInsurer, INSURER.sipEhrRusMdn366, EHR_RUS_MDN366.siaPHONE));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sipInsurer, INSURER.siaAddress));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, OMS_POLICY.sipInsurer, INSURER.sipEhrRusMdn366, EHR_RUS_MDN366.siaCodeEHR));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, OMS_POLICY.sipInsurer, INSURER.sipEhrRusMdn366, EHR_RUS_MDN366.siaNameEHR));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, OMS_POLICY.sipInsurer, INSURER.sipEhrRusMdn366, EHR_RUS_MDN366.siaPHONE));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, OMS_POLICY.sipInsurer, INSURER.siaAddress));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, CARD_NOTE.siaDeleted));
                }
                else
                {
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, CARD_NOTE.silCardNoteDeleted));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, CARD_NOTE.siaDeleted));
                    resultAttributes.Add(new Path(CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard));
                }
                cmr.FetchAttributes = resultAttributes;
                cmr.Fetch(false);

                // A missing SNILS stops filling with a warning. This covers both an empty value
                // and a value padded with spaces. The note and messages created above stay
                // attached to the referral.
                if(cmr.CardNote.AmbulanceCard.Patient.SNILS.Snils.IsEmpty || cmr.CardNote.AmbulanceCard.Patient.SNILS.Snils.Value == "              ")
                {
                    System.Windows.Forms.MessageBox.Show("В амбулаторной карте пациента отстутствует СНИЛС", "Направление на МСЭ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }
                // Filling also stops when the identity document number is empty. Both checks run
                // before any patient data is copied onto the referral.
                if (cmr.CardNote.AmbulanceCard.Patient.DocNumber.IsEmpty)
                {
                    System.Windows.Forms.MessageBox.Show("В амбулаторной карте пациента отстутствует номер документа удостоверяющего личность.", "Направление на МСЭ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }

                // CardNumber receives the ambulance card's primary key as a string, not the card's
                // own Number attribute.
                cmr.CardNumber.Value = cmr.CardNote.AmbulanceCard.PrimaryKeyAsString;
                // Gender is found by matching the patient's sex code to the IdEHR column of
                // EHR_RUS_C51007, taking at most one row. With no match, the referral's gender
                // code stays unset.
                Query q = new Query(EHR_RUS_C51007._Entity, new Criterion(EHR_RUS_C51007.siaIdEHR, new ConstOperand(cmr.CardNote.AmbulanceCard.Patient.Sex.Code.Value)));
                q.Top = 1;
                var r = q.Run();
                if(r.Count > 0)
                {
                    cmr.AdministrativeGenderCode = (EHR_RUS_C51007)r[0];
                }

                cmr.BirthTime.Value = cmr.CardNote.AmbulanceCard.Patient.Birthday.Value;

                // The whole payment-source block is skipped when the patient has no OMS policy.
                OMS_POLICY policy = (OMS_POLICY)cmr.CardNote.AmbulanceCard.Patient.GetAttribute(PATIENT.sipOmsPolicy);
                if (policy != null)
                {
                    // источник финансирования
                    CDA_MSE_REFERRAL_SOURCE_PAYMENT sp = CDA_MSE_REFERRAL_SOURCE_PAYMENT.GetInstance(true, cmr.Apartment);

                    // Each GetEhr result is used only when it is an object of the expected type.
                    // The payment and identity types are looked up with key 1; the policy type is
                    // looked up with the policy form value and set on both the referral and the
                    // payment source.
                    EHR_RUS_8BBD9QIEL9 entityEhr15 = EHR.Entities.GetEhrProcess.GetEhr(CDA_MSE_REFERRAL_SOURCE_PAYMENT._Entity, "EhrRus8bbd9qiel9", 1, null) as EHR_RUS_8BBD9QIEL9;
                    if (entityEhr15 != null)
                    {
                        sp.EhrRus8bbd9qiel9 = entityEhr15;
                    }

                    EHR_RUS_TLNRCVOJ09 entityEhrIdentity = EHR.Entities.GetEhrProcess.GetEhr(CDA_MSE_REFERRAL_SOURCE_PAYMENT._Entity, "IdentityDocType", 1, null) as EHR_RUS_TLNRCVOJ09;
                    if (entityEhrIdentity != null)
                    {
                        sp.IdentityDocType = entityEhrIdentity;
                    }

                    EHR_RUS_BOL18HMUNF entityEhrInsurancePolicy = EHR.Entities.GetEhrProcess.GetEhr(CDA_MSE_REFERRAL._Entity, "InsurancePolicyType", policy.PolicyForm.Value, null) as EHR_RUS_BOL18HMUNF;
                    if (entityEhrInsurancePolicy != null)
                    {
                        cmr.InsurancePolicyType = entityEhrInsurancePolicy;
                        sp.InsurancePolicyType = entityEhrInsurancePolicy;
                    }

                    // The policy number goes to both the referral and the payment source. The
                    // series is copied to both only when it is not empty.
                    cmr.PolicyNumber.Value = policy.Number.Value;
                    sp.Number.Value = policy.Number.Value;

                    if (!policy.Serial.IsEmpty)
                    {
                        cmr.PolicySeries.Value = policy.Serial.Value;
                        sp.Series.Value = policy.Serial.Value;
                    }
                    sp.BeginDate.Value = policy.IssueDate.Value;
                    // The end date is copied only when ValidThrough is set and the policy form is
                    // not 2.
                    if (!policy.ValidThrough.IsNull && policy.PolicyForm.Value != 2)
                    {
                        sp.EndDate.Value = policy.ValidThrough.Value;
                    }
                    // The address prefers the insurance company's structured address, filled into
                    // a new ORG_ADDRESS. Failing that, the insurer's address text is used as a
                    // free string. With neither, OrgAddress stays unset.
                    if (policy.InsuranceCompany != null && policy.InsuranceCompany.Address != null)
                    {
                        sp.OrgAddress = ORG_ADDRESS.GetInstance(true, sp.Apartment);
                        sp.OrgAddress.FillFromAddress(policy.InsuranceCompany.Address);
                    }
                    else if (policy.Insurer != null && !policy.Insurer.Address.IsNull)
                    {
                        sp.OrgAddress = ORG_ADDRESS.GetInstance(true, sp.Apartment);
                        sp.OrgAddress.FreeAddressString.Value = policy.Insurer.Address.Value;
                    }

                    // Takes the insurance company's insurer when there is one, and otherwise the
                    // policy's own insurer. A company whose Insurer is null also falls back to the
                    // policy's insurer.
                    var ic = policy.InsuranceCompany?.Insurer ?? policy.Insurer;
                    if (ic != null && ic.EhrRusMdn366 != null)
                    {                       
                        sp.EhrRusMdn366 = ic.EhrRusMdn366;
                        sp.InsuranceCompanyID.Value = ic.EhrRusMdn366.CodeEHR.Value;
                        sp.InsuranceCompanyName.Value = ic.EhrRusMdn366.NameEHR.Value;
                        if (!ic.EhrRusMdn366.PHONE.IsEmpty)
                        {
                            // The PHONE text is split on commas, and each part becomes one contact
                            // with spaces removed. For example, "12 34, 56 78" yields "1234" and
                            // "5678".
                            foreach(string phoneNumber in ic.EhrRusMdn366.PHONE.Value.Split(','))
                            {
                                ((CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT)sp.CdaMseReferralSourcePaymentContacts.AddNewChild()).Contact.Value =
                                    phoneNumber.Replace(" ", String.Empty);
                            }
                        }
                    }

                    cmr.CdaMseReferralSourcePayment = sp;
                }

                foreach (PHONE_NUMBER number in cmr.CardNote.AmbulanceCard.Patient.PhoneNumbers)
                {
                    // Only non-empty numbers of phone types _2 and _1 become patient contacts,
                    // mapped to contact types 0 and 1 respectively. Numbers of any other type are
                    // skipped.
                    if (!number.Number.IsEmpty && (number.PhoneType.Value == PHONE_NUMBER._PhoneType._2 || number.PhoneType.Value == PHONE_NUMBER._PhoneType._1))
                    {
                        CDA_MSE_REFERRAL_PATIENT_CONTACT c = (CDA_MSE_REFERRAL_PATIENT_CONTACT)cmr.CdaMseReferralPatientContacts.AddNewChild();
                        c.ContactValue.Value = number.Number.Value;
                        switch (number.PhoneType.Value)
                        {
                            case PHONE_NUMBER._PhoneType._2:
                                c.ContactType.Value = 0;
                                break;
                            case PHONE_NUMBER._PhoneType._1:
                                c.ContactType.Value = 1;
                                break;
                        }
                    }
                }

                PATIENT patient = cmr.CardNote.AmbulanceCard.Patient;
                // The patient's document type is mapped through GetDocTypeEhrProcess. An identity
                // document is added only when the mapping and its EhrRusNn5meatu5t exist and both
                // the number and the issue date are set.
                EHR_TYPE_MATCHING_DUL ehrDocTypePatient = EHR.Entities.Processes.GetDocTypeEhrProcess.Run(patient.DocType.EnumID.Value, true);

                if (ehrDocTypePatient != null && ehrDocTypePatient.EhrRusNn5meatu5t != null && !patient.DocNumber.IsNull && !patient.DocIssueDate.IsNull)
                {
                    CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC pid = (CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC)cmr.Apartment.GetInstance(CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC._Entity, true);
                    pid.Number.Value = patient.DocNumber.Value;
                    if (!patient.DocSeries.IsEmpty)
                    {
                        // The series is stored with spaces removed. The issuing organization's
                        // name and code are copied only when present.
                        pid.Series.Value = patient.DocSeries.Value.Replace(" ", String.Empty);
                    }
                    pid.IssueDate.Value = patient.DocIssueDate.Value;
                    if (!patient.DocIssueOrg.IsEmpty)
                    {
                        pid.IssueOrgName.Value = patient.DocIssueOrg.Value;
                    }
                    if (!patient.DocIssueOrgNumber.IsEmpty)
                    {
                        pid.IssueOrgCode.Value = patient.DocIssueOrgNumber.Value;
                    }
                    pid.IdentityCardTypeId = ehrDocTypePatient.EhrRusNn5meatu5t;
                    cmr.CdaMseReferralPatientIdentityDoc = pid;
                }

                // The providing organization is always the main LPU from local configuration.
                cmr.ProviderOrganization = LocalConfiguration.LpuMain;

                // The job query runs only when the patient's loaded job list is not empty. It
                // reloads that patient's jobs whose end date is null or not before now, with only
                // the attributes used below.
                if (cmr.CardNote.AmbulanceCard.Patient.PatientJobs.Count > 0)
                {
                    Criteria critStep1 = new Criteria();
                    critStep1.Add(new Criterion(new Path(PATIENT_JOB.sipPatient), new BaseObjectOperand(cmr.CardNote.AmbulanceCard.Patient, null)));

                    Criteria critStep2 = new Criteria(ConditionType.Or);
                    critStep2.Add(new Criterion(new Path(PATIENT_JOB.siaEndDate), new ConstOperand(null)));
                    critStep2.Add(new Criterion(new Path(PATIENT_JOB.siaEndDate), new ConstOperand(LocalConfiguration.GetDateTime()), PriteTra.Expression.CriterionOperator.GreaterOrEqual));

                    critStep1.Add(critStep2);
                    Query qPatientJobs = new Query(PATIENT_JOB._Entity, critStep1);
                    qPatientJobs.ReturnAttributes = new PathsCollection();
                    qPatientJobs.ReturnAttributes.Add(PATIENT_JOB.siaEndDate);
                    qPatientJobs.ReturnAttributes.Add(PATIENT_JOB.siaWorkPlace);
                    qPatientJobs.ReturnAttributes.Add(PATIENT_JOB.siaAddress);
                    qPatientJobs.ReturnAttributes.Add(PATIENT_JOB.siaOccupation);
                    qPatientJobs.ReturnAttributes.Add(PATIENT_JOB.sichDivisionType);
                    qPatientJobs.ReturnAttributes.Add(PATIENT_JOB.siaDivision);
                    qPatientJobs.ReturnAttributes.Add(PATIENT_JOB.sichJobType);
                    qPatientJobs.ReturnAttributes.Add(PATIENT_JOB.sichWorkCondition);
                    qPatientJobs.ReturnAttributes.Add(new Path(PATIENT_JOB.sipWorkplaceDict, WORKPLACE.silAddressLink));

                    QueryResult rPatientJobs = qPatientJobs.Run();
                    bool hasWork = false;
                    bool hasEdu = false;
                    DateTime currentDate = LocalConfiguration.GetDateTime();

                    // At most one work entry and one education entry are taken: the first running
                    // job of type 0 and the first of type 1. hasWork and hasEdu then skip later
                    // rows of the same type. The loop re-checks the end date with a strict
                    // comparison against its own time reading, so a job ending exactly at that
                    // moment is skipped even though the query returned it.
                    foreach (PATIENT_JOB pj in rPatientJobs)
                    {
                        if (pj.JobType.Value == 0 && !hasWork)
                        {
                            if (pj.EndDate.IsNull || pj.EndDate.Value > currentDate)
                            {
                                // An existing work section is reused and overwritten rather than
                                // replaced; the education section below follows the same rule.
                                if (cmr.CdaMseReferralSectionWork == null)
                                {
                                    cmr.CdaMseReferralSectionWork = CDA_MSE_REFERRAL_SECTION_WORK.GetInstance(true, cmr.Apartment);
                                }
                                CDA_MSE_REFERRAL_SECTION_WORK w = cmr.CdaMseReferralSectionWork;
                                w.MainProfession.Value = pj.Occupation.Value;
                                if (pj.WorkplaceDict?.AddressLink != null)
                                {
                                    w.OrgAddress = ORG_ADDRESS.GetInstance(true, w.Apartment);
                                    w.OrgAddress.FillFromAddress(pj.WorkplaceDict.AddressLink);
                                }
                                // Work conditions are stored as the display string of the
                                // dictionary attribute, not as its code.
                                w.WorkConditions.Value = pj.GetAttributeAsString(PATIENT_JOB.sichWorkCondition);
                                w.WorkName.Value = pj.WorkPlace.Value;
                                hasWork = true;
                            }
                        }
                        if (pj.JobType.Value == 1 && !hasEdu)
                        {
                            if (pj.EndDate.IsNull || pj.EndDate.Value > currentDate)
                            {
                                if (cmr.CdaMseReferralSectionEdu == null)
                                {
                                    cmr.CdaMseReferralSectionEdu = CDA_MSE_REFERRAL_SECTION_EDU.GetInstance(true, cmr.Apartment);
                                }
                                CDA_MSE_REFERRAL_SECTION_EDU e = cmr.CdaMseReferralSectionEdu;
                                if (pj.WorkplaceDict?.AddressLink != null)
                                {
                                    e.OrgAddress = ORG_ADDRESS.GetInstance(true, e.Apartment);
                                    e.OrgAddress.FillFromAddress(pj.WorkplaceDict.AddressLink);
                                }
                                e.Address.Value = pj.Address.Value;
                                // The course comes from the job's Division field; the organization
                                // and profession come from WorkPlace and Occupation.
                                e.Course.Value = pj.Division.Value;
                                e.Organization.Value = pj.WorkPlace.Value;
                                e.Profession.Value = pj.Occupation.Value;
                                hasEdu = true;
                            }
                        }
                    }

                }

                // Only the first parent marked as current representative becomes the guardian, and
                // the break ends the search there. If no parent is marked, the referral gets no
                // guardian.
                foreach (PATIENT_PARENTS pp in cmr.CardNote.AmbulanceCard.Patient.PatientParents)
                {
                    if (pp.CurrentRepresentative.Value)
                    {
                        CDA_MSE_REFERRAL_GUARDIAN g = (CDA_MSE_REFERRAL_GUARDIAN)cmr.Apartment.GetInstance(CDA_MSE_REFERRAL_GUARDIAN._Entity, true);

                        if (!pp.MobilePhone.IsEmpty)
                        {
                            CDA_MSE_REFERRAL_GUARDIAN_CONTACT mobilecontact = (CDA_MSE_REFERRAL_GUARDIAN_CONTACT)g.CdaMseReferralGuardianContacts.AddNewChild();
                            // The mobile phone is stored with spaces removed, as contact type 0.
                            mobilecontact.ContactValue.Value = pp.MobilePhone.Value.Replace(" ", String.Empty);
                            mobilecontact.ContactType.Value = 0;
                        }
                        
                        g.PersonLastName.Value = pp.LastName.Value;
                        g.PersonFirstName.Value = pp.FirstName.Value;
                        if (!pp.FatherName.IsEmpty)
                        {
                            g.PersonFatherName.Value = pp.FatherName.Value;
                        }
                        if (!pp.Birthday.IsNull)
                        {
                            g.PersonBirthday.Value = pp.Birthday.Value;
                        }
                        g.PersonSNILS.Value = pp.Snils.Value;
                        EHR_TYPE_MATCHING_DUL ehrDocType = EHR.Entities.Processes.GetDocTypeEhrProcess.Run(pp.DocType.EnumID.Value, true);
                        // Follows the same document rule as for the patient, but the series is
                        // copied as it is and no issuing organization code is set.
                        if (ehrDocType != null && ehrDocType.EhrRusNn5meatu5t != null && !pp.DocNumber.IsNull && !pp.DocIssueDate.IsNull)
                        {
                            CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC pgid = CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC.GetInstance(true, g.Apartment);
                            pgid.IdentityCardTypeId = ehrDocType.EhrRusNn5meatu5t;
                            pgid.Number.Value = pp.DocNumber.Value;
                            pgid.Series.Value = pp.DocSeries.Value;
                            pgid.IssueDate.Value = pp.DocIssueDate.Value;
                            if (!pp.DocIssueOrg.IsEmpty)
                            {
                                pgid.IssueOrgName.Value = pp.DocIssueOrg.Value;
                            }
                            g.CdaMseReferralGuardianIdentityDoc = pgid;
                        }

                        cmr.CdaMseReferralGuardian = g;
                        break;
                    }
                }

                // Runs for every new referral, including one whose note already existed before
                // this call, so that note also gets the current post.
                cmr.CardNote.Post = LocalConfiguration.CurrentPost;

                // The commission start keeps the current time, while the record date keeps only
                // the date part.
                cmr.ComissionStartDate.Value = LocalConfiguration.GetDateTime();

                cmr.RecordDate.Value = LocalConfiguration.GetDateTime().Date;

                // SNILS, names and both address objects are assigned from the patient fetched
                // above.
                cmr.SNILS.Value = cmr.CardNote.AmbulanceCard.Patient.SNILS.Snils.Value;
                cmr.LastName.Value = cmr.CardNote.AmbulanceCard.Patient.LastName.Value;
                cmr.FirstName.Value = cmr.CardNote.AmbulanceCard.Patient.FirstName.Value;
                cmr.FatherName.Value = cmr.CardNote.AmbulanceCard.Patient.FatherName.Value;
                cmr.LegalAddress = cmr.CardNote.AmbulanceCard.Patient.AddressLegal;
                cmr.RealAddress = cmr.CardNote.AmbulanceCard.Patient.AddressReal;

                // A new treatment event, with event and close dates both set to today, becomes the
                // referral's event base.
                TREATMENT_EVENT s = (TREATMENT_EVENT)cmr.Apartment.GetInstance(TREATMENT_EVENT._Entity, true);
                s.CloseDate.Value = LocalConfiguration.GetDateTime().Date;
                s.EventDate.Value = LocalConfiguration.GetDateTime().Date;
                cmr.EventBase = s;
            }
        }
    }
}
