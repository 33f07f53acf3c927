/*
 * Extends the storage client module with write-offs of medicaments onto patients and limits
 * storage data to the current LpuMain. InitializeModule reads the feature switches into static
 * flags and may add a write-off list command. The module registers open-form process keys, and
 * Prepare and Notify swap in dedicated forms for some entities. The flags are shared by every
 * instance and are read later by GetPatientAppointmentExecution, so InitializeModule has to run
 * before any query is built. The remaining overrides build OR-criteria that tie storages,
 * contracts, users, posts and materially responsible persons to
 * AKUZ.Entities.LocalConfiguration.LpuMain.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using STOR.Client;
using System.Windows.Forms;
using VCLib.Common;
using PriteTra.Common;
using AKUZ.Entities;
using PriteTra.Client.ClientModules;
using PriteTra.UI.Common;
using VCLib.Entities;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using STOR.Entities;
using PHARM.Entities;
using VCLib.SDProcessing;
using StandardListFormParameters = PriteTra.Common.UI.StandardListFormParameters;

namespace AKUZ.Client
{
    /// <summary>
    /// Every filter built here resolves an issue place to its LpuMain along one of five chains: LPU
    /// directly, branch, division then branch, sentry post then division and branch, and room then
    /// division and branch.
    /// </summary>
    internal class AKUZStorageClientModule : StorageClientModule
    {
        /// <summary>
        /// Value of the "Context" process parameter that makes Notify open
        /// PatientAppointmetExecutionForm instead of deferring to the base module.
        /// </summary>
        public const string WriteOffPatientContext = "WriteOffPatientContext";


        /// <summary>
        /// Feature switches, static and so shared by all instances, filled by InitializeModule. A
        /// switch is on when its key is present in the features table, whatever the value.
        /// </summary>
        public static bool WriteOffDestinationExecutionTime;
        public static bool WriteOffAmbulanceSurgicalOperation;
        public static bool WriteOffDiagnosticsResults;
        public static bool WriteOffHospitalServices;
        public static bool WriteOffVaccination;
        public static bool WriteOffPatient;

        /// <summary>
        /// Checks the key of the base StorageClientModule, so it reports whether the storage module
        /// is loaded, not this subclass specifically.
        /// </summary>
        internal static bool IsLoaded => ClientModulesProcessor.IsModuleLoaded(StorageClientModule.Key);

        public override void InitializeModule(PriteTra.Common.CommandCollection commands, Hashtable features)
        {
            // Presence test only: a key mapped to false or an empty string still counts as
            // enabled, and an absent key turns the flag off.
            WriteOffDestinationExecutionTime = features["WriteOffDestinationExecutionTime"] != null;
            WriteOffAmbulanceSurgicalOperation = features["WriteOffAmbulanceSurgicalOperation"] != null;
            WriteOffDiagnosticsResults = features["WriteOffDiagnosticsResults"] != null;
            WriteOffHospitalServices = features["WriteOffHospitalServices"] != null;
            WriteOffVaccination = features["WriteOffVaccination"] != null;
            WriteOffPatient = features["WriteOffPatient"] != null;
            // Without a current post a message box is shown and no write-off command is added. The
            // flags are still set and base initialization still runs.
            if (AKUZ.Entities.LocalConfiguration.CurrentPost == null)
            {
                MessageBox.Show("У ПОЛЬЗОВАТЕЛЯ НЕТ ВРАЧЕБНОЙ ДОЛЖНОСТИ", "AKUZStorageClientModule");
            }
            else
            {
                // Looks the command collection up by its localized caption. The write-off command
                // is placed in the nested collection taken from it on the next line.
                CommandCollection selectedCommands = commands.GetCollection("Складской учет");
                StandardListFormParameters par = new StandardListFormParameters();
                Criteria hCr = new Criteria();

                CommandCollection cc = selectedCommands.GetCollection("Накладные");

                // WriteOffPatient is left out of this test, so enabling only that switch adds no
                // menu command, although GetPatientAppointmentExecution still uses it.
                if (WriteOffVaccination || WriteOffAmbulanceSurgicalOperation || WriteOffDestinationExecutionTime ||
                    WriteOffDiagnosticsResults || WriteOffHospitalServices)
                {
                    //Списание на пациента
                    par = new StandardListFormParameters();
                    par.Caption = "Списание на пациента";
                    par.Entity = AKUZ.Entities.INVOICE_WRITE_OFF_ON_PATIENT._Entity;
                    par.StyleType = "COLOR_TYPE";
                    // Hidden filter the user cannot remove: only invoices whose storage equals the
                    // runtime parameter CURRENT_STORAGE are listed.
                    hCr = new Criteria();
                    hCr.Add(new Criterion(
                        new Path(STOR.Entities.STORAGE_INVOICE.sipStorage),
                        new ParamHolderParam(new StepString("CURRENT_STORAGE"))));
                    par.HiddenFilterLexem = hCr;
                    // Preferred filter, separate from the hidden one: it preselects invoices whose
                    // date falls in the year of the storage configuration clock.
                    Criteria pCr = new Criteria();
                    pCr.Add(new Criterion(
                        new DatePart(DatePartEnum.Year, STOR.Entities.STORAGE_INVOICE.siaDate),
                        new ConstOperand(STOR.Entities.LocalConfiguration.GetDateTime().Year)));
                    par.PreferedFilterLexem = pCr;
                    par.MultiSelect = true;

                    // The command opens a multi-select list of INVOICE_WRITE_OFF_ON_PATIENT with
                    // the two filters set above.
                    cc.Add(RootCommand.CreateForAction(
                        ProcessCommand.CreateOpenListCommand(par)));
                }
            }
            // Runs whether or not the current post is present, so base commands are always
            // registered after this module's own ones.
            base.InitializeModule(commands, features);
        }

        /// <summary>
        /// Adds open-form keys for the AKUZ entities on top of the base keys. Prepare builds forms
        /// for only seven of them; for the other keys, and any case where it builds no form,
        /// Prepare falls through to the base implementation.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities
                .INVOICE_WRITE_OFF_ON_PATIENT
                ._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities.LPU_ISSUE_PLACE
                ._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities.BRANCH_ISSUE_PLACE
                ._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities.DIVISION_ISSUE_PLACE
                ._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities.SENTRY_ISSUE_PLACE
                ._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities.ROOM_ISSUE_PLACE
                ._Entity));

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities
                .MEDICAL_SERVICE_LINK_MEDICAMENT._Entity));

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities
                .ROUTE_TO_DIAGNOSTICS_SAMPLES._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities.DIAGNOSTICS_RESULTS
                ._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities
                .AMBULANCE_SURGICAL_OPERATION._Entity));

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities.BCG_ACCEPT
                ._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities.MANTU_ACCEPT
                ._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities.INOCULATION_ACCEPT
                ._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities.HOSPITAL_SERVICE
                ._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities
                .WRITE_OFF_ON_PATIENT
                ._Entity));

            return keys;
        }
        /// <summary>
        /// Creates the client-side form for the entity being opened and queues it as a nested
        /// OpenFormProcess. If no form is chosen, the base module prepares the process.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            bool needBase = true;
            if (process.Name == PriteTra.Processes.UI.OpenFormProcess.Name)
            {
                // Assumes the process object is a BaseObject; the direct cast throws
                // InvalidCastException for any other type.
                BaseObject obj = (BaseObject)process.Object;
                IForm form = null;
                string s = obj.Description.Name;
                // The switch is on the entity name from the object's description, so subclasses
                // that report their own entity name do not match these cases.
                switch (s)
                {
                    case AKUZ.Entities.INVOICE_WRITE_OFF_ON_PATIENT._Entity:
                    {
                        AMBULANCE_EVENT Event = process.GetParameterValue("Event") as AMBULANCE_EVENT;
                        // Both parameters are optional. A missing event gives null through the
                        // 'as' cast, and a missing MARK_MESSAGE is mapped to null before the cast
                        // is reached.
                        MARK_MESSAGE mm = process.GetParameterValue("MARK_MESSAGE") != null
                            ? (MARK_MESSAGE) process.GetParameterValue("MARK_MESSAGE")
                            : null;
                        form = new InvoiceWriteOffOnPatientForm(Event, mm, ms);
                        break;
                    }
                    case AKUZ.Entities.MEDICAL_SERVICE_LINK_MEDICAMENT._Entity:
                        form = new MedicalServiceLinkMedicamentForm();
                        break;
                    case AKUZ.Entities.LPU_ISSUE_PLACE._Entity:
                        form = new LpuIssuePlaceForm();
                        break;
                    case AKUZ.Entities.BRANCH_ISSUE_PLACE._Entity:
                        form = new BranchIssuePlaceForm();
                        break;
                    case AKUZ.Entities.DIVISION_ISSUE_PLACE._Entity:
                        form = new DivisionIssuePlaceForm();
                        break;
                    case AKUZ.Entities.SENTRY_ISSUE_PLACE._Entity:
                        form = new SentryIssuePlaceForm();
                        break;
                    case AKUZ.Entities.ROOM_ISSUE_PLACE._Entity:
                        form = new RoomIssuePlaceForm();
                        break;
                }
                // When a form is built, its Data and SchemaComponent are set before the nested
                // process is added, so the form opens bound to this object and module.
                if (form != null)
                {
                    needBase = false;
                    form.Data = obj;
                    form.SchemaComponent = this;
                    process.Add(new VCLib.Common.Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                }
                // Set for every open-form process, including those passed on to base.Prepare, so
                // base logic starts with SendOnServer already false.
                process.SendOnServer = false;
            }
            if (needBase)
                base.Prepare(process, processOutput);
        }
        /// <summary>
        /// Subscribes to notifications for open-form processes of these entities. Notify reacts
        /// only at the After stage and only for the write-off context.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities.DIAGNOSTICS_RESULTS
                ._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities
                .ROUTE_TO_DIAGNOSTICS_SAMPLES._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities
                .AMBULANCE_SURGICAL_OPERATION._Entity));


            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities.BCG_ACCEPT
                ._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities.MANTU_ACCEPT
                ._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities.INOCULATION_ACCEPT
                ._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities.HOSPITAL_SERVICE
                ._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities
                .WRITE_OFF_ON_PATIENT
                ._Entity));

            return keys;
        }
        /// <summary>
        /// After a form-open process completes, opens the patient-appointment execution form if the
        /// write-off context was requested. Every other case goes to the base handler.
        /// </summary>
        public override void Notify(PriteTra.Common.NotifyStage stage, VCLib.Common.Process process,
            VCLib.Common.ProcessOutput processOutput)
        {
            bool needBase = true;
            if (stage == NotifyStage.After && process.Name == PriteTra.Processes.UI.OpenFormProcess.Name)
            {
                // Read with GetParameter and an 'as' cast, so a missing or non-string value gives
                // null and never equals WriteOffPatientContext.
                string context = process.GetParameter("Context") as string;
                if (process.Object is BaseObject)
                {
                    IForm form = null;
                    BaseObject obj = (BaseObject)process.Object;

                    if (context == WriteOffPatientContext)
                    {
                        // MedicamentsPath and PaymentTypePath are optional and may reach the form
                        // as null. ItemsPath, DatePath and PatientPath are cast directly, so a
                        // parameter of another type throws.
                        Path medsPath = process.GetParameterValue("MedicamentsPath") != null
                            ? (Path)process.GetParameterValue("MedicamentsPath")
                            : null;
                        Path itemsPath = (Path)process.GetParameterValue("ItemsPath");
                        Path datePath = (Path)process.GetParameterValue("DatePath");
                        Path patientPath = (Path)process.GetParameterValue("PatientPath");
                        Path paymentTypePath = process.GetParameterValue("PaymentTypePath") as Path;
                        // Falls back to a fixed caption when none is supplied.
                        string caption = process.GetParameterValue("Caption") != null
                            ? (string)process.GetParameterValue("Caption")
                            : "Выполнение назначения на пациента";
                        form = new PatientAppointmetExecutionForm(medsPath, itemsPath, datePath,
                            caption, patientPath, paymentTypePath);
                    }

                    // Unlike Prepare, SendOnServer is cleared only when a form was actually built
                    // here.
                    if (form != null)
                    {
                        needBase = false;
                        form.Data = obj;
                        form.SchemaComponent = this;
                        process.Add(new VCLib.Common.Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                        process.SendOnServer = false;
                    }
                }
            }
            // Reached when the stage is not After, the process is of another kind, the object is
            // not a BaseObject or the context does not match.
            if (needBase)
                base.Notify(stage, process, processOutput);
        }

        /// <summary>
        /// Adds fetch paths from a MEDICAL_SERVICE through its medicament link to the consumables:
        /// amount, goods display name, package type names reached through the unit-price and
        /// write-off product forms, and the package coefficient and its type.
        /// </summary>
        public static void FillPCForWriteOffMS(PathsCollection pc)
        {
            pc.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceLinkMedicament,
                MEDICAL_SERVICE_LINK_MEDICAMENT.sipLpuMain));
            pc.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceLinkMedicament,
                MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless, CONSUMABLES.siaAmount));
            // BILL_OF_GOODS
            pc.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceLinkMedicament,
                MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless,
                CONSUMABLES.sipBillOfGoods, BaseObject.SSDisplayName));
            // PACKAGE_TYPE                 
            pc.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceLinkMedicament,
                MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless, CONSUMABLES.sipBillOfGoods,
                BILL_OF_GOODS.sipcUnitPrice,
                PRODUCT_FORM.sipPackageType, PACKAGE_TYPE.siaName));
            // PACKAGE_TYPE  : упаковка списания
            pc.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceLinkMedicament,
                MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless, CONSUMABLES.sipBillOfGoods,
                BILL_OF_GOODS.sipcWriteOff,
                PRODUCT_FORM.sipPackageType, PACKAGE_TYPE.siaName));

            // package coefficient
            pc.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceLinkMedicament,
                MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless, CONSUMABLES.sipBillOfGoods,
                BILL_OF_GOODS.siaPackageCoefficient));
            // package coefficient type
            pc.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceLinkMedicament,
                MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless, CONSUMABLES.sipBillOfGoods,
                BILL_OF_GOODS.siaPackageCoefficientType));

            // Step.All loads every product form of the goods, besides the two single product forms
            // requested above.
            pc.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceLinkMedicament,
                MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless,
                CONSUMABLES.sipBillOfGoods, BILL_OF_GOODS.sicProductForms, Step.All));
        }

        /// <summary>
        /// Adds fetch paths for a patient drug delivery: the package type name of the remains'
        /// unit-price product form and the automatic write-off flag of the remains' storage.
        /// </summary>
        public static void FillPCForWriteOffPAE(PathsCollection pc)
        {
            // REMAINS
            pc.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipBillOfGoods,
                // BILL_OF_GOODS
                BILL_OF_GOODS.sipcUnitPrice, PRODUCT_FORM.sipPackageType, PACKAGE_TYPE.siaName));
            // STORAGE
            pc.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipStorage, STORAGE.siaAutomaticWritingOff));


            // The state of the storage invoice that the delivery's invoice item belongs to.
            pc.Add(new Path(PATIENT_DRUG_DELIVERY.sipInvoiceItem,
                INVOICE_ITEM.sipStorageInvoice,
                STORAGE_INVOICE.sichState));
        }

        /// <summary>
        /// Adds the LpuMain storage restriction to the caller's criteria as a single nested OR
        /// group.
        /// </summary>
        public override void GetFilterOnIsP(Criteria c, bool StartStorage)
        {
            c.Add(GetCriteriaForMOStorage(StartStorage));
        }

        /// <summary>
        /// Builds an OR of five criteria, one for each issue place subtype, each matching when the
        /// chain from that subtype ends at the configured LpuMain.
        /// </summary>
        public static Criteria GetCriteriaForMOStorage(bool startStorage)
        {
            Criteria c = new Criteria(ConditionType.Or);

            // true: paths start at STORAGE.sipIssuePlace, so the criteria filter storages. false:
            // paths start at the issue place itself, so they filter issue-place rows.
            if (startStorage)
            {
                c.Add(new Criterion(
                    new Path(STORAGE.sipIssuePlace, new StepAs(LPU_ISSUE_PLACE._Entity), LPU_ISSUE_PLACE.sipLpuMain),
                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
                c.Add(new Criterion(
                    new Path(STORAGE.sipIssuePlace, new StepAs(SENTRY_ISSUE_PLACE._Entity), SENTRY_ISSUE_PLACE.sipPost,
                        RESOURCE.sipDivision,
                        DIVISION.sipBranch, BRANCH.sipLpuMain),
                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
                c.Add(new Criterion(
                    new Path(STORAGE.sipIssuePlace, new StepAs(DIVISION_ISSUE_PLACE._Entity),
                        DIVISION_ISSUE_PLACE.sipDivision, DIVISION.sipBranch,
                        BRANCH.sipLpuMain),
                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
                c.Add(new Criterion(
                    new Path(STORAGE.sipIssuePlace, new StepAs(BRANCH_ISSUE_PLACE._Entity),
                        BRANCH_ISSUE_PLACE.sipBranch, BRANCH.sipLpuMain),
                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
                c.Add(new Criterion(
                    new Path(STORAGE.sipIssuePlace, new StepAs(ROOM_ISSUE_PLACE._Entity), ROOM_ISSUE_PLACE.sipRoom,
                        RESOURCE.sipDivision,
                        DIVISION.sipBranch, BRANCH.sipLpuMain),
                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
            }
            else
            {
                // Same five chains with no STORAGE step; StepAs casts the queried row to each
                // issue place subtype in turn.
                c.Add(new Criterion(
                    new Path(new StepAs(LPU_ISSUE_PLACE._Entity), LPU_ISSUE_PLACE.sipLpuMain),
                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
                c.Add(new Criterion(
                    new Path(new StepAs(SENTRY_ISSUE_PLACE._Entity), SENTRY_ISSUE_PLACE.sipPost,
                        RESOURCE.sipDivision, DIVISION.sipBranch,
                        BRANCH.sipLpuMain),
                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
                c.Add(new Criterion(
                    new Path(new StepAs(DIVISION_ISSUE_PLACE._Entity),
                        DIVISION_ISSUE_PLACE.sipDivision,
                        DIVISION.sipBranch, BRANCH.sipLpuMain),
                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
                c.Add(new Criterion(
                    new Path(new StepAs(BRANCH_ISSUE_PLACE._Entity),
                        BRANCH_ISSUE_PLACE.sipBranch, BRANCH.sipLpuMain),
                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
                c.Add(new Criterion(
                    new Path(new StepAs(ROOM_ISSUE_PLACE._Entity), ROOM_ISSUE_PLACE.sipRoom,
                        RESOURCE.sipDivision, DIVISION.sipBranch,
                        BRANCH.sipLpuMain),
                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
            }
            return c;
        }

        /// <summary>
        /// Allows editing only when the storage's issue place resolves to the configured LpuMain.
        /// </summary>
        public override bool CanEditStorage(STORAGE s, BASE_USERS u)
        {
            bool result = true;

            // Replaces any fetch attributes already on the storage with the five chains needed
            // below, then loads them with Fetch.
            s.FetchAttributes = new PathsCollection();
            s.FetchAttributes.Add(new Path(STORAGE.sipIssuePlace, new StepAs(LPU_ISSUE_PLACE._Entity),
                LPU_ISSUE_PLACE.sipLpuMain));
            s.FetchAttributes.Add(new Path(STORAGE.sipIssuePlace, new StepAs(BRANCH_ISSUE_PLACE._Entity),
                BRANCH_ISSUE_PLACE.sipBranch, BRANCH.sipLpuMain));
            s.FetchAttributes.Add(new Path(STORAGE.sipIssuePlace, new StepAs(DIVISION_ISSUE_PLACE._Entity),
                DIVISION_ISSUE_PLACE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
            s.FetchAttributes.Add(new Path(STORAGE.sipIssuePlace, new StepAs(SENTRY_ISSUE_PLACE._Entity),
                SENTRY_ISSUE_PLACE.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
            s.FetchAttributes.Add(new Path(STORAGE.sipIssuePlace, new StepAs(ROOM_ISSUE_PLACE._Entity),
                ROOM_ISSUE_PLACE.sipRoom, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
            s.Fetch();

            // Stays null if the issue place matches none of the five subtypes, so the comparison
            // below is made against null.
            LPU_MAIN lm = null;
            if (s.IssuePlace is LPU_ISSUE_PLACE)
            {
                lm = ((LPU_ISSUE_PLACE) s.IssuePlace).LpuMain;
            }
            else if (s.IssuePlace is BRANCH_ISSUE_PLACE)
            {
                lm = ((BRANCH_ISSUE_PLACE) s.IssuePlace).Branch.LpuMain;
            }
            else if (s.IssuePlace is DIVISION_ISSUE_PLACE)
            {
                lm = ((DIVISION_ISSUE_PLACE) s.IssuePlace).Division.Branch.LpuMain;
            }
            else if (s.IssuePlace is SENTRY_ISSUE_PLACE)
            {
                lm = ((SENTRY_ISSUE_PLACE) s.IssuePlace).Post.Division.Branch.LpuMain;
            }
            else if (s.IssuePlace is ROOM_ISSUE_PLACE)
            {
                lm = ((ROOM_ISSUE_PLACE) s.IssuePlace).Room.Division.Branch.LpuMain;
            }
            // The order of the type tests matters only if one subtype derived from another. Each
            // branch reads the same chain that was fetched above.
            if (!BaseObject.Equals(AKUZ.Entities.LocalConfiguration.LpuMain, lm))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Contract-storage links are matched either by the current storage parameter or by a
        /// storage whose issue place belongs to the configured LpuMain.
        /// </summary>
        public override Criteria GetFilterOnStorageForContract()
        {
            Criteria c = new Criteria(ConditionType.Or);

            // The CURRENT_STORAGE term is added only when a local storage is configured; otherwise
            // only the LpuMain terms apply.
            if (AKUZ.Entities.LocalConfiguration.Storage != null)
            {
                c.Add(new Criterion(new Path(CONTRACT_STORAGE_LINK.sipStorage),
                    new ParamHolderParam(new StepString("CURRENT_STORAGE"))));
            }

            // The remaining five terms repeat the issue place chains of GetCriteriaForMOStorage,
            // prefixed by CONTRACT_STORAGE_LINK.sipStorage.
            c.Add(new Criterion(
                new Path(CONTRACT_STORAGE_LINK.sipStorage, STORAGE.sipIssuePlace,
                    new StepAs(LPU_ISSUE_PLACE._Entity), LPU_ISSUE_PLACE.sipLpuMain),
                new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
            c.Add(new Criterion(
                new Path(CONTRACT_STORAGE_LINK.sipStorage, STORAGE.sipIssuePlace,
                    new StepAs(SENTRY_ISSUE_PLACE._Entity), SENTRY_ISSUE_PLACE.sipPost,
                    RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
            c.Add(new Criterion(
                new Path(CONTRACT_STORAGE_LINK.sipStorage, STORAGE.sipIssuePlace,
                    new StepAs(DIVISION_ISSUE_PLACE._Entity),
                    DIVISION_ISSUE_PLACE.sipDivision, DIVISION.sipBranch,
                    BRANCH.sipLpuMain),
                new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
            c.Add(new Criterion(
                new Path(CONTRACT_STORAGE_LINK.sipStorage, STORAGE.sipIssuePlace,
                    new StepAs(BRANCH_ISSUE_PLACE._Entity),
                    BRANCH_ISSUE_PLACE.sipBranch, BRANCH.sipLpuMain),
                new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
            c.Add(new Criterion(
                new Path(CONTRACT_STORAGE_LINK.sipStorage, STORAGE.sipIssuePlace,
                    new StepAs(ROOM_ISSUE_PLACE._Entity), ROOM_ISSUE_PLACE.sipRoom,
                    RESOURCE.sipDivision, DIVISION.sipBranch,
                    BRANCH.sipLpuMain),
                new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));

            return c;
        }

        /// <summary>
        /// Restricts users to those whose branch belongs to the configured LpuMain, casting the row
        /// to the AKUZ USERS entity.
        /// </summary>
        public override void GetFilterOnUserOrg(Criteria c)
        {
            c.Add(new Criterion(new Path(new StepAs(AKUZ.Entities.USERS._Entity),
                    AKUZ.Entities.USERS.sipBranch,
                    BRANCH.sipLpuMain),
                new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
        }


        /// <summary>
        /// Returns the patient appointment executions that can be written off against invoice si:
        /// rows not yet tied to an invoice item or tied to this invoice, from the current storage
        /// and payment type, and matching at least one enabled activity kind on the invoice day.
        /// </summary>
        public static QueryResult
            GetPatientAppointmentExecution(AMBULANCE_EVENT Event, STORAGE_INVOICE si)
        {
            // Replaces the invoice's fetch attributes with the payment type and date and reloads
            // them. si.Date and si.InvoiceID are read as nullable values below, and .Value throws
            // InvalidOperationException when they are empty.
            si.FetchAttributes = new PathsCollection();
            si.FetchAttributes.Add(STORAGE_INVOICE.sipPaymentType);
            si.FetchAttributes.Add(STORAGE_INVOICE.siaDate);
            si.Fetch();
            Query q = new Query(PATIENT_APPOINTMENT_EXECUTION._Entity);
            Criteria c = new Criteria();
            // A delivery with no invoice item compares equal to a null INVOICE_ITEM operand;
            // OR-ing this with the invoice ID match keeps rows already assigned to this invoice.
            Criteria c1 = new Criteria(ConditionType.Or);
            c1.Add(new Criterion(
                new Path(PATIENT_DRUG_DELIVERY.sipInvoiceItem),
                new BaseObjectOperand(STOR.Entities.INVOICE_ITEM._Entity, null, null)));
            c1.Add(new Criterion(
                new Path(PATIENT_DRUG_DELIVERY.sipInvoiceItem, INVOICE_ITEM.sipStorageInvoice,
                    STORAGE_INVOICE.siaInvoiceID),
                new ConstOperand(si.InvoiceID.Value)));

            c.Add(c1);
            // The remains must lie in the storage of the STOR local configuration, which can
            // differ from the LpuMain used elsewhere in this module.
            c.Add(new Criterion(
                new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipStorage),
                new BaseObjectOperand(STOR.Entities.LocalConfiguration.Storage)));
            // Without a payment type on the invoice, remains of every payment type qualify.
            if (si.PaymentType != null)
                c.Add(new Criterion(
                    new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipPaymentType),
                    new BaseObjectOperand(si.PaymentType)));

            // One AND group per enabled flag, joined by OR. Each group checks the current post and
            // a one-day window [si.Date, si.Date + 1 day). For example, with si.Date at 00:00 the
            // whole calendar day matches; at 10:00 the window runs from 10:00 to 10:00 of the next
            // day.
            Criteria c4 = new Criteria(ConditionType.Or);
            // This flag contributes two alternatives: one through the execution time record, one
            // through the drug barcode element status.
            if (WriteOffDestinationExecutionTime)
            {
                Criteria c5 = new Criteria();
                c5.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipDestinationExecutionTime, DESTINATION_EXECUTION_TIME.sipPost),
                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.CurrentPost)));
                c5.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipDestinationExecutionTime, DESTINATION_EXECUTION_TIME.sipAppointmentExecutionDate, DESTINATION_EXECUTION_DATE.siaDateExecution),
                    new ConstOperand(si.Date.Value), CriterionOperator.GreaterOrEqual));
                c5.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipDestinationExecutionTime, DESTINATION_EXECUTION_TIME.sipAppointmentExecutionDate, DESTINATION_EXECUTION_DATE.siaDateExecution),
                    new ConstOperand(si.Date.Value.AddDays(1)), CriterionOperator.Less));
                // Only execution time records whose ExecutionType choice equals 1 qualify.
                c5.Add(new Criterion(
                 new Path(PATIENT_APPOINTMENT_EXECUTION.sipDestinationExecutionTime, DESTINATION_EXECUTION_TIME.sichExecutionType),
                   new ChoiceOperand(1, "AKUZ.DESTINATION_EXECUTION_TIME", "ExecutionType")));
                c4.Add(c5);

                // Second alternative: the element status post and declare time must match, and the
                // status choice must equal 0.
                Criteria c6 = new Criteria();
                c6.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipDestExecuteDrugBarcode, DEST_EXECUTE_DRUG_BARCODE.sipDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.sipPost),
                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.CurrentPost)));
                c6.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipDestExecuteDrugBarcode, DEST_EXECUTE_DRUG_BARCODE.sipDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.sipDestinationExecuteElement, DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime),
                    new ConstOperand(si.Date.Value), CriterionOperator.GreaterOrEqual));
                c6.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipDestExecuteDrugBarcode, DEST_EXECUTE_DRUG_BARCODE.sipDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.sipDestinationExecuteElement, DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime),
                    new ConstOperand(si.Date.Value.AddDays(1)), CriterionOperator.Less));
                c6.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipDestExecuteDrugBarcode, DEST_EXECUTE_DRUG_BARCODE.sipDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.sichStatus), new ChoiceOperand(0, DEST_EXECUTE_ELEMENT_STATUS._Entity, "Status")));

                c4.Add(c6);
            }
            if (WriteOffAmbulanceSurgicalOperation)
            {
                Criteria c5 = new Criteria();

                // The event narrows the group only when the caller supplies one; with a null
                // Event, records of every event for this post and day qualify.
                if (Event != null)
                {
                    c5.Add(new Criterion(
                        new Path(PATIENT_APPOINTMENT_EXECUTION.sipAmbulanceSurgicalOperation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
                        new BaseObjectOperand(Event)));
                }

                // Records of other posts are excluded even on the same day and event.
                c5.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipAmbulanceSurgicalOperation, MEDICAL_RECORD.sipPost),
                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.CurrentPost)));
                // Operations are dated by OperationDate; the hospital services, diagnostics and
                // vaccination groups below use PostingDate, and patient write-offs use their own
                // Date.
                c5.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipAmbulanceSurgicalOperation, AMBULANCE_SURGICAL_OPERATION.siaOperationDate),
                    new ConstOperand(si.Date.Value), CriterionOperator.GreaterOrEqual));
                c5.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipAmbulanceSurgicalOperation, AMBULANCE_SURGICAL_OPERATION.siaOperationDate),
                    new ConstOperand(si.Date.Value.AddDays(1)), CriterionOperator.Less));
                c4.Add(c5);
            }
            if (WriteOffHospitalServices)
            {
                Criteria c5 = new Criteria();

                if (Event != null)
                {
                    c5.Add(new Criterion(
                        new Path(PATIENT_APPOINTMENT_EXECUTION.sipHospitalService, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent),
                        new BaseObjectOperand(Event)));
                }

                c5.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipHospitalService, MEDICAL_RECORD.sipPost),
                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.CurrentPost)));
                c5.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipHospitalService, AMBULANCE_CARD_RECORD.siaPostingDate),
                    new ConstOperand(si.Date.Value), CriterionOperator.GreaterOrEqual));
                c5.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipHospitalService, AMBULANCE_CARD_RECORD.siaPostingDate),
                    new ConstOperand(si.Date.Value.AddDays(1)), CriterionOperator.Less));
                c4.Add(c5);
            }
            if (WriteOffDiagnosticsResults)
            {
                Criteria c5 = new Criteria();

                if (Event != null)
                {
                    c5.Add(new Criterion(
                        new Path(PATIENT_APPOINTMENT_EXECUTION.sipDiagnosticsResults, AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
                        new BaseObjectOperand(Event)));
                }

                c5.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipDiagnosticsResults, MEDICAL_RECORD.sipPost),
                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.CurrentPost)));
                c5.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipDiagnosticsResults, AMBULANCE_CARD_RECORD.siaPostingDate),
                    new ConstOperand(si.Date.Value), CriterionOperator.GreaterOrEqual));
                c5.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipDiagnosticsResults, AMBULANCE_CARD_RECORD.siaPostingDate),
                    new ConstOperand(si.Date.Value.AddDays(1)), CriterionOperator.Less));
                c4.Add(c5);
            }

            if (WriteOffVaccination)
            {
                Criteria c5 = new Criteria();

                if (Event != null)
                {
                    c5.Add(new Criterion(
                        new Path(PATIENT_APPOINTMENT_EXECUTION.sipVaccinationAccept, AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
                        new BaseObjectOperand(Event)));
                }

                c5.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipVaccinationAccept, MEDICAL_RECORD.sipPost),
                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.CurrentPost)));
                c5.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipVaccinationAccept, AMBULANCE_CARD_RECORD.siaPostingDate),
                    new ConstOperand(si.Date.Value), CriterionOperator.GreaterOrEqual));
                c5.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipVaccinationAccept, AMBULANCE_CARD_RECORD.siaPostingDate),
                    new ConstOperand(si.Date.Value.AddDays(1)), CriterionOperator.Less));
                c4.Add(c5);
            }

            // This group is the only use of WriteOffPatient here; it links to WRITE_OFF_ON_PATIENT
            // rather than to an ambulance card record.
            if (WriteOffPatient)
            {
                Criteria c5 = new Criteria();

                if (Event != null)
                {
                    c5.Add(new Criterion(
                        new Path(PATIENT_APPOINTMENT_EXECUTION.sipWriteOffOnPatient, WRITE_OFF_ON_PATIENT.sipAmbulanceEvent),
                        new BaseObjectOperand(Event)));
                }

                c5.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipWriteOffOnPatient, WRITE_OFF_ON_PATIENT.sipPost),
                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.CurrentPost)));
                c5.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipWriteOffOnPatient, WRITE_OFF_ON_PATIENT.siaDate),
                    new ConstOperand(si.Date.Value), CriterionOperator.GreaterOrEqual));
                c5.Add(new Criterion(
                    new Path(PATIENT_APPOINTMENT_EXECUTION.sipWriteOffOnPatient, WRITE_OFF_ON_PATIENT.siaDate),
                    new ConstOperand(si.Date.Value.AddDays(1)), CriterionOperator.Less));
                c4.Add(c5);
            }
            // The OR group is added as a whole, so it is ANDed with the invoice item, storage and
            // payment type conditions.
            c.Add(c4);

            q.Condition = c;
            // Returns all attributes of the entity, not only those used in the filter.
            q.ReturnAttributes = new PathsCollection(PATIENT_APPOINTMENT_EXECUTION.GetPathsCollection());
            return q.Run();
        }

        /// <summary>
        /// Builds the same five OR-ed LpuMain chains as GetCriteriaForMOStorage(true), in a
        /// different order, which does not change an OR result.
        /// </summary>
        public override Criteria GetStorageFilter(BASE_USERS u)
        {
            Criteria c = new Criteria(ConditionType.Or);
            c.Add(new Criterion(
                new Path(STORAGE.sipIssuePlace, new StepAs(LPU_ISSUE_PLACE._Entity),
                    LPU_ISSUE_PLACE.sipLpuMain),
                new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
            c.Add(new Criterion(
                new Path(STORAGE.sipIssuePlace, new StepAs(BRANCH_ISSUE_PLACE._Entity),
                    BRANCH_ISSUE_PLACE.sipBranch, BRANCH.sipLpuMain),
                new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
            c.Add(new Criterion(
                new Path(STORAGE.sipIssuePlace, new StepAs(DIVISION_ISSUE_PLACE._Entity),
                    DIVISION_ISSUE_PLACE.sipDivision, DIVISION.sipBranch,
                    BRANCH.sipLpuMain),
                new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
            c.Add(new Criterion(
                new Path(STORAGE.sipIssuePlace, new StepAs(SENTRY_ISSUE_PLACE._Entity),
                    SENTRY_ISSUE_PLACE.sipPost, RESOURCE.sipDivision,
                    DIVISION.sipBranch, BRANCH.sipLpuMain),
                new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
            c.Add(new Criterion(
                new Path(STORAGE.sipIssuePlace, new StepAs(ROOM_ISSUE_PLACE._Entity),
                    ROOM_ISSUE_PLACE.sipRoom, RESOURCE.sipDivision, DIVISION.sipBranch,
                    BRANCH.sipLpuMain),
                new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
            return c;
        }
        public override void FillParametrsForRVMessageProcess(STORAGE_INVOICE_FOR_MEDICAL_USE inv, VCLib.Common.Process p)
        {

        }

        /// <summary>
        /// EXISTS subquery over USER_STORAGE_LINK: the outer POST qualifies if a link to stor
        /// exists where either the linked user's post or the storage names it as responsible
        /// person.
        /// </summary>
        public override Criteria GetPostFilter(STORAGE stor)
        {
            Criteria resultCriteria = new Criteria();
            CriterionExists ce = new CriterionExists();
            ce.EntityName = USER_STORAGE_LINK._Entity;
            Criteria c1 = new Criteria();
            c1.Add(new Criterion(new Path(USER_STORAGE_LINK.sipStorage), new BaseObjectOperand(stor)));

            Criteria c2 = new Criteria(ConditionType.Or);
            // OwnerQueryLevel = 1 binds this path to the outer POST row, correlating the subquery
            // with the main query.
            c2.Add(new Criterion(
                new Path(USER_STORAGE_LINK.sipUsers, new StepAs(AKUZ.Entities.USERS._Entity),
                    AKUZ.Entities.USERS.sipPost, AKUZ.Entities.POST.sipResponsiblePerson),
                new Path(STOR.Entities.POST.siaPostID) { OwnerQueryLevel = 1 }));
            // Second alternative: the responsible person stored on the linked storage equals the
            // outer post's ID.
            c2.Add(new Criterion(
                new Path(USER_STORAGE_LINK.sipStorage, STORAGE.sipResponsiblePerson),
                new Path(STOR.Entities.POST.siaPostID) { OwnerQueryLevel = 1 }));

            c1.Add(c2);

            ce.Condition = c1;
            resultCriteria.Add(ce);
            return resultCriteria;
        }

        /// <summary>
        /// EXISTS subquery over AKUZ POST: the outer STOR POST qualifies if some post of the
        /// configured LpuMain has a worker with the same SNILS.
        /// </summary>
        public override Criteria GetMolFilter()
        {
            Criteria resultCriteria = new Criteria();
            CriterionExists ce = new CriterionExists();
            ce.EntityName = AKUZ.Entities.POST._Entity;
            Criteria c2 = new Criteria();
            c2.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
            // Correlates on SNILS instead of ID, so the outer and inner posts can be different
            // rows as long as their worker's SNILS matches.
            c2.Add(new Criterion(new Path(AKUZ.Entities.POST.sipWorker, WORKER.siaSnils),
                new Path(STOR.Entities.POST.siaSnils) { OwnerQueryLevel = 1 }));
            ce.Condition = c2;
            resultCriteria.Add(ce);
            return resultCriteria;
        }
    }
}
