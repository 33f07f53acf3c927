/*
 * Client-side module for death certificates. During initialisation it builds print-list menus for
 * perinatal and ordinary medical death certificates, an autopsy protocol list, a statistics list
 * and data-entry commands, and it turns the host's feature keys into static flags. Prepare runs
 * the three data-entry processes locally by opening search forms. After the platform handles an
 * open-form command, Notify picks the editing form from the object's entity name and the process
 * "Context" parameter. The static Create/Open helpers and CreateDeathInfo fill a new document from
 * the patient's cloned ambulance card or child registration, then open it modally.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.Reporting;
using PriteTra.Common.Reporting.HtmlReport;
using PriteTra.Common.UI;
using PriteTra.Crypto;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Expression.Serialization;
using PriteTra.Oids.CertificateOfDeath.Schema;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Handlers;
using PriteTra.XmlNodes;
using VCLib;
using VCLib.Common;
using VCLib.Common.MedicalDocs;
using VCLib.DocumentWord.Creation;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using VCLib.Client;
using VCLib.Entities;
using PriteTra.Common.UI.Fields;
using AKUZ.Entities;
using VCLib.Extensions;
using Newtonsoft.Json;
using AKUZ.Common;
using VCLib.Diagnostics.Configuration;
using PriteTra.Client;

namespace AKUZ.Client
{
    /// <summary>
    /// Registered client module; Initialize must run before CreateOrOpenDc, because that method
    /// reads _enumHolder.
    /// </summary>
    class MedicalCertificateOfDeathClientModule : ClientModuleBase
    {
        /// <summary>
        /// Value passed as the "Context" parameter of every list and form this module opens; Notify
        /// reacts only to open-form commands whose context matches it.
        /// </summary>
        public const string Context = "MedicalCertDeath";
        /// <summary>
        /// Set in InitializeModule: true only when LocalConfiguration gives a non-empty
        /// DeathCauseAutoDetectToolPath.
        /// </summary>
        public static bool UsingDeathCauseAutoDetectTool = false;
        /// <summary>
        /// This and the flags below default to false and become true only when InitializeModule
        /// finds the feature key with the same name in the features table; each is static, so the
        /// last module initialised decides its value for the whole process.
        /// </summary>
        public static bool PerinatalDeathCertificate = false;
        public static bool UnknownPatientsDeathCertificate = false;
        public static bool PreviewPrint = false;
        public static bool AutomaticCreateDeathInfo = false;
        public static bool PrintQuestion = false;
        public static bool CancelReject = false;
        public static bool YearUniqueness = false;
        /// <summary>
        /// Read from the feature key "MoRegistrationRequestFromTfoms", whose text differs from the
        /// field name.
        /// </summary>
        public static bool MoRegistrationMoRequestTfoms = false;
        /// <summary>
        /// Passed to DEATH_INFO.CreateFromMDC when CreateDeathInfo prefills death data from an
        /// existing certificate.
        /// </summary>
        public static bool CauseOfDeathFromCertificateOccurence = false;

        /// <summary>
        /// Identity used by IsLoaded to ask ClientModulesProcessor whether this module is loaded.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "MedicalCertificateOfDeathClientModule");

        /// <summary>
        /// Caption of the top-level command folder for printing death certificates.
        /// </summary>
        private const string DthCertTree = "Печать свидетельств о смерти";

        /// <summary>
        /// Component info for BaseEnumHolder, set in Initialize; CreateOrOpenDc reads the Filiation
        /// enumeration from it to find the mother among the patient's parents.
        /// </summary>
        private ComponentInfo _enumHolder;

        /// <summary>
        /// Builds the menu tree and reads the feature flags; the data-entry menu items added here
        /// start the processes that Prepare handles, by name.
        /// </summary>
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // Both certificate sub-folders and the autopsy protocol list sit under the print
            // folder.
            CommandCollection cc = commands.GetCollection(DthCertTree);

            // The variable names are crossed: deathCertCC is the perinatal folder and gets the
            // perinatal entity, while perCertCC is the ordinary folder and gets the ordinary
            // entity.
            CommandCollection deathCertCC = cc.GetCollection("Медицинское свидетельство о перинатальной смерти");
            CommandCollection perCertCC = cc.GetCollection("Медицинское свидетельство о смерти");

            createDeathFolderPrint(deathCertCC, "AKUZ.PERINATAL_DEATH_CERTIFICATE");
            createDeathFolderPrint(perCertCC, "AKUZ.DEATH_CERTIFICATE");

            // Autopsy protocol list, restricted by a hidden filter to protocols of the configured
            // main LPU; the user cannot remove that filter.
            StandardListFormParameters findParams = new StandardListFormParameters();
            findParams.Caption = "Протоколы вскрытия";
            findParams.Context = Context;
            findParams.Entity = "AKUZ.AUTOPSY_PROTOCOL";
            findParams.HiddenFilterLexem = new Criterion(new Path(AKUZ.Entities.AUTOPSY_PROTOCOL.sipLpuMain),
                new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain));
            findParams.MultiSelect = false;

            // CreateOpenListCommand is wrapped in a root command so it appears as a folder entry
            // beside the two certificate folders.
            cc.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(findParams)));

            // Data entry menu, "Ввод данных", with its death sub-menu; the plain certificate item
            // is always added, the other two depend on feature flags read below.
            var createCommands = commands.GetCollectionForMenu("Ввод данных");
            var deathOccCommands = createCommands.GetCollectionForMenu("Ввод данных по смерти");

            deathOccCommands.AddToMenu(
                new ProcessCommand("Свидетельство о смерти", "DeathForm"));

            // The feature flags must be read before the two conditional menu items that test them.
            PerinatalDeathCertificate = features.ContainsKey("PerinatalDeathCertificate");
            UnknownPatientsDeathCertificate = features.ContainsKey("UnknownPatientsDeathCertificate");
            PreviewPrint = features.ContainsKey("PreviewPrint");
            AutomaticCreateDeathInfo = features.ContainsKey("AutomaticCreateDeathInfo");
            PrintQuestion = features.ContainsKey("PrintQuestion");
            CancelReject = features.ContainsKey("CancelReject");
            YearUniqueness = features.ContainsKey("YearUniqueness");
            MoRegistrationMoRequestTfoms = features.ContainsKey("MoRegistrationRequestFromTfoms");
            CauseOfDeathFromCertificateOccurence = features.ContainsKey("CauseOfDeathFromCertificateOccurence");

            // The process names given here must match the case labels in Prepare and the keys in
            // GetProcessKeys, or the menu item does nothing.
            if (PerinatalDeathCertificate)
            {
                deathOccCommands.AddToMenu(new ProcessCommand(
                    "Свидетельство о перинатальной смерти", "PerinatalDeathCertificateForm"));
            }

            if (UnknownPatientsDeathCertificate)
            {
                deathOccCommands.AddToMenu(new ProcessCommand("Свидетельство о смерти для неизвестных пациентов", "UnknownPatientsDeathCertificateForm"));
            }

            // Depends only on local configuration, not on the features table.
            UsingDeathCauseAutoDetectTool = !string.IsNullOrEmpty(LocalConfiguration.DeathCauseAutoDetectToolPath);

            // Statistics list of medical death certificates, with two hidden filters: certificates
            // whose post belongs, via division and branch, to the configured main LPU, and a
            // creation date on or after 1 January of the previous year.
            CommandCollection statCC = commands.GetCollection("Статистика");
            findParams = new StandardListFormParameters();
            findParams.Caption = "Медицинские свидетельства о смерти";
            findParams.Context = Context;
            findParams.Entity = "AKUZ.MEDICAL_DEATH_CERTIFICATE";

            Criteria forced = new Criteria();
            forced.Add(new Criterion(
                new Path(AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain),
                    new BaseObjectOperand(LocalConfiguration.LpuMain)));
            // The year comes from LocalConfiguration.GetDateTime rather than the machine clock; if
            // the current year is Y, certificates from 1 January of Y-1 onward pass.
            forced.Add(new Criterion(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.siaCreateDate,
                    new ConstOperand(
                        new DateTime(LocalConfiguration.GetDateTime().Year - 1, 01, 01)),
                    CriterionOperator.GreaterOrEqual));
            
            // Hidden filters cannot be changed by the user; the preferred filter below is only an
            // initial filter the user may edit.
            findParams.HiddenFilterLexem = forced;

            // Builds the first day of the previous month. In March this gives 1 February; in
            // January, AddMonths(-1) moves into December of the year before, so the list starts on
            // 1 December of the previous year.
            DateTime dt = LocalConfiguration.GetDateTime().AddMonths(-1);
            DateTime minDate = new DateTime(dt.Year, dt.Month, 1);
            findParams.PreferedFilterLexem = new Criterion(new Path(AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.siaCreateDate), new ConstOperand(minDate), CriterionOperator.GreaterOrEqual);

            findParams.MultiSelect = false;

            // Added as a root command inside the Statistics collection.
            statCC.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(findParams)));
        }

        /// <summary>
        /// Open-form commands for these five entities go through Notify, which replaces them with
        /// the module's own forms.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();

            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_DEATH_CERTIFICATE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DEATH_OCCURENCE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PERINATAL_DEATH_OCCURENCE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AUTOPSY_PROTOCOL"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));
            return keys;
        }

        /// <summary>
        /// The module handles its three data-entry processes, which Prepare runs, plus the same
        /// five open-form keys it listens to in GetNotifyKeys.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();

            keys.Add(new ProcessKey("DeathForm", null));
            keys.Add(new ProcessKey("PerinatalDeathCertificateForm", null));
            keys.Add(new ProcessKey("UnknownPatientsDeathCertificateForm", null));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_DEATH_CERTIFICATE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DEATH_OCCURENCE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PERINATAL_DEATH_OCCURENCE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AUTOPSY_PROTOCOL"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));

            return keys;
        }

        /// <summary>
        /// Base initialisation runs first so that info is set up before the enum holder is looked
        /// up.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }

        /// <summary>
        /// Fills one certificate folder with lists for the given entity: "Напечатанные" (printed)
        /// with one sub-list per evidence type, and "Ненапечатанные" (not printed). Each printed
        /// filter is restricted to print records made by users of the current user's branch. The
        /// branch is read once, when the menu is built.
        /// </summary>
        private static void createDeathFolderPrint(CommandCollection cc, string entity)
        {
            StandardListFormParameters findParams = new StandardListFormParameters();
            findParams.Caption = "Напечатанные";
            findParams.Entity = entity;
            findParams.Context = Context;
            findParams.MultiSelect = false;

            // Printed means at least one child PRINT_DEATH_CERTIFICATE_FORM exists whose user
            // belongs to the current user's branch.
            Criteria hiddenlexem = new Criteria();
            CriterionChildExists exists = new CriterionChildExists();
            exists.Path = new Path(MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms);
            exists.EntityName = "AKUZ.PRINT_DEATH_CERTIFICATE_FORM";
            exists.Condition = new Criterion(
                new Path(PRINT_DEATH_CERTIFICATE_FORM.sipUsers, USERS.sipBranch),
                new BaseObjectOperand(LocalConfiguration.CurrentUser.Branch));
            // The Criteria collection holds several lexems; the printed folder's collection has
            // only this existence check.
            hiddenlexem.Add(exists);
            findParams.HiddenFilterLexem = hiddenlexem;

            cc.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(findParams)));

            // Reads the EvidenceType choice list from the print-form entity description; each
            // key/value pair becomes one sub-list, captioned with the value text.
            var choices = BaseObject.GetAttributeDescription("AKUZ.PRINT_DEATH_CERTIFICATE_FORM",
                new Path(PRINT_DEATH_CERTIFICATE_FORM.sichEvidenceType)) as IChoiceAttributeDescription;
            // Reset is called before the first MoveNext so that enumeration starts at the first
            // pair.
            IEnumerator<KeyValuePair<int, string>> enumerator = choices.Pairs;
            enumerator.Reset();

            while (enumerator.MoveNext())
            {
                findParams = new StandardListFormParameters();
                findParams.Caption = enumerator.Current.Value;
                findParams.Entity = entity;
                findParams.Context = Context;
                findParams.MultiSelect = false;

                // Each sub-list joins two separate existence checks, one on evidence type and one
                // on branch, so a certificate passes when some print form has that type and some
                // print form, not necessarily the same one, belongs to the branch.
                hiddenlexem = new Criteria();
                exists = new CriterionChildExists();
                exists.Path = new Path(MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms);
                exists.EntityName = "AKUZ.PRINT_DEATH_CERTIFICATE_FORM";
                exists.Condition = new Criterion(
                    new Path(PRINT_DEATH_CERTIFICATE_FORM.sichEvidenceType),
                    new ChoiceOperand(enumerator.Current.Key, "AKUZ.PRINT_DEATH_CERTIFICATE_FORM", "EvidenceType"));
                hiddenlexem.Add(exists);

                CriterionChildExists exists1 = new CriterionChildExists();
                exists1.Path = new Path(MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms);
                exists1.EntityName = "AKUZ.PRINT_DEATH_CERTIFICATE_FORM";
                exists1.Condition = new Criterion(
                    new Path(PRINT_DEATH_CERTIFICATE_FORM.sipUsers, USERS.sipBranch),
                    new BaseObjectOperand(LocalConfiguration.CurrentUser.Branch));
                hiddenlexem.Add(exists1);

                findParams.HiddenFilterLexem = hiddenlexem;

                // GetCollection("Напечатанные") returns the folder created above, so the sub-lists
                // nest under the printed list instead of appearing beside it.
                cc.GetCollection("Напечатанные").AddToMenu(ProcessCommand.CreateOpenListCommand(findParams));
            }

            // Not printed: no print form child exists at all, and the certificate's own user
            // belongs to the current branch.
            findParams = new StandardListFormParameters();
            findParams.Caption = "Ненапечатанные";
            findParams.Entity = entity;
            findParams.Context = Context;
            findParams.MultiSelect = false;

            hiddenlexem = new Criteria();
            exists = new CriterionChildExists();
            // Not inverts the existence check, so only certificates with zero print forms pass.
            exists.Not = true;
            exists.Path = new Path(MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms);
            exists.EntityName = "AKUZ.PRINT_DEATH_CERTIFICATE_FORM";
            hiddenlexem.Add(exists);

            // Here the branch is taken from the certificate's own user, because no print-form user
            // is left to test.
            hiddenlexem.Add(
                new Criterion(
                    new Path(MEDICAL_DEATH_CERTIFICATE.sipUsers, USERS.sipBranch),
                    new BaseObjectOperand(LocalConfiguration.CurrentUser.Branch)));

            findParams.HiddenFilterLexem = hiddenlexem;
            cc.AddToMenu(ProcessCommand.CreateOpenListCommand(findParams));
        }

        /// <summary>
        /// Lets other code check for this module through the shared Key before it calls the static
        /// helpers or reads the static flags.
        /// </summary>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Handles the three data-entry processes entirely on the client: each sets SendOnServer to
        /// false and runs a search form in this module's context. Other process names fall through
        /// unchanged.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            process.GetParameter("Context");

            // Case labels match the process names added to the menu in InitializeModule.
            switch (process.Name)
            {
                case "DeathForm":
                    process.SendOnServer = false;
                    // The search form gets this module as SchemaComponent and is opened modally;
                    // Run returns when the form closes.
                    Process p = OpenFormProcess.Create(new DeathFoundForm() { SchemaComponent = this }, true, Context);
                    var result = p.Run()[p];
                    return;
                // Only reachable from the menu when the PerinatalDeathCertificate feature is on.
                case "PerinatalDeathCertificateForm":
                    process.SendOnServer = false;
                    OpenFormProcess.Create(new PerinatalDeathFoundForm() { SchemaComponent = this }, true, Context).Run();
                    return;
                // Unknown-patient certificates start from the autopsy protocol search form.
                case "UnknownPatientsDeathCertificateForm":
                    process.SendOnServer = false;
                    OpenFormProcess.Create(new AutopsyProtocolFindForm() { SchemaComponent = this }, true, Context).Run();
                    return;
            }
        }

        /// <summary>
        /// After the platform has processed an open-form command for a business object, chooses
        /// this module's editor and queues a nested COMMAND_OPEN_FORM process carrying that form.
        /// When no form matches, the process is left as it is.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.After)
            {
                // SendOnServer is cleared only for open-form commands on business objects; all
                // other notifications are ignored.
                if (process.Name == "COMMAND_OPEN_FORM" && process.Object is BaseObject)
                {
                    process.SendOnServer = false;
                    IForm form = null;
                    BaseObject obj = process.Object as BaseObject;
                    string context = process.GetParameter("Context") as string;
                    // Inside this module's own context the form is chosen by the object's entity
                    // name; an entity without a case leaves form null.
                    if (context == Context)
                    {
                        switch (obj.Description.Name)
                        {
                            case "AKUZ.DEATH_CERTIFICATE":
                                form = new DeathCertificateForm();
                                break;
                            case "AKUZ.AMBULANCE_CARD":
                                // This test sits inside the branch where context equals
                                // "MedicalCertDeath", so it does not filter anything at this
                                // point.
                                if (context != "Integration")
                                    form = new AmbulanceCardForm();
                                break;
                            case "AKUZ.DEATH_OCCURENCE":
                                form = new DeathOccurenceForm();
                                break;
                            case "AKUZ.PERINATAL_DEATH_CERTIFICATE":
                                form = new PerinatalDeathCertificateForm();
                                break;
                            case "AKUZ.PERINATAL_DEATH_OCCURENCE":
                                form = new PerinatalDeathOccurenceForm();
                                break;
                            case "AKUZ.AUTOPSY_PROTOCOL":
                                form = new AutopsyProtocolForm();
                                break;
                        }
                    }
                    else if (context == "deathDocumentRecipient")
                    {
                        // The recipient and patient-document contexts open their form for any
                        // entity type.
                        form = new DeathDocumentRecipientForm();
                    }
                    else if (context == "PatientDocument")
                    {
                        form = new DeathPatientDocumentForm();
                    }
                    // The form gets the object as data and this module as schema component before
                    // the nested process is added, so the form is fully set up when it opens.
                    if (form != null)
                    {
                        form.Data = obj;
                        form.SchemaComponent = this;
                        process.Add(new Process("COMMAND_OPEN_FORM", form));
                    }
                }
            }
        }

        /// <summary>
        /// Returns the perinatal certificate of a child registration, opening the existing one or
        /// creating and prefilling a new one from the child's birth data and the mother's patient
        /// record, then runs its form modally. The as cast returns null when the run result is not
        /// a PERINATAL_DEATH_CERTIFICATE.
        /// </summary>
        public static PERINATAL_DEATH_CERTIFICATE CreateOrOpenPerinatalDc(CHILD_REGISTRATION crBase)
        {
            // All changes, including the new certificate link and the fetches, are made on the
            // object returned by Clone, not on crBase.
            CHILD_REGISTRATION cr = (CHILD_REGISTRATION)crBase.Clone();
            PERINATAL_DEATH_CERTIFICATE perDc = null;

            // For an existing certificate GetTheSame is called in that certificate's own
            // Apartment, and nothing is prefilled.
            if (cr.PerinatalDeathCertificate != null)
                perDc = cr.PerinatalDeathCertificate.GetTheSame(cr.PerinatalDeathCertificate.Apartment);
            else
            {
                // The new certificate is created in the clone's Apartment and linked to the clone
                // before the fetch, so it is tied to the same object graph.
                perDc = (PERINATAL_DEATH_CERTIFICATE)cr.Apartment.GetInstance("AKUZ.PERINATAL_DEATH_CERTIFICATE", true);

                cr.PerinatalDeathCertificate = perDc;

                // Fetch paths cover the mother, reached through movement, emergency event,
                // ambulance card and patient, and the child's own birth fields; the prefill code
                // below reads only these paths.
                cr.FetchAttributes = new PathsCollection(
                    new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                cr.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                cr.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                cr.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                cr.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
                cr.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber));
                cr.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaSerial));
                cr.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType));
                cr.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber));
                cr.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries));
                cr.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueOrg));
                cr.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueDate));
                cr.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueOrgNumber));
                cr.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, Step.All));

                cr.FetchAttributes.Add(new Path(CHILD_REGISTRATION.siaWeight));
                cr.FetchAttributes.Add(new Path(CHILD_REGISTRATION.siaHeight));
                cr.FetchAttributes.Add(new Path(CHILD_REGISTRATION.siaDataBurn));
                cr.FetchAttributes.Add(new Path(CHILD_REGISTRATION.siaTimeBurn));
                cr.FetchAttributes.Add(new Path(CHILD_REGISTRATION.sipSex));
                cr.FetchAttributes.Add(new Path(CHILD_REGISTRATION.sichChildNumber));
                cr.FetchAttributes.Add(new Path(CHILD_REGISTRATION.sichMultipleBorn));

                // One fetch loads every listed path before any value is read.
                cr.Fetch(false);

                // Combines the birth date of DataBurn with the time of day of TimeBurn; BirthYear
                // is then taken from that combined value.
                perDc.Birthday.Value = cr.DataBurn.Date.Add(cr.TimeBurn.Value.TimeOfDay);
                perDc.BirthYear.Value = perDc.Birthday.Value.Year;
                perDc.Sex = cr.Sex;

                // Builds a separate address object and copies into it each attribute that is not a
                // primary key and is mapped to a stored database column, matched by name from the
                // mother's legal address; keys and unstored attributes stay at their new-instance
                // values.
                PATIENT_ADDRESS address = (PATIENT_ADDRESS)BaseObject.GetInstance("AKUZ.PATIENT_ADDRESS", true);
                foreach (IAttributeDescription attrib in address.Description.Attributes.Values)
                {
                    if (!attrib.IsPrimaryKey && attrib.IsMappedToDB && attrib.MappingInfo.IsStored)
                    {
                        StepString step = new StepString(attrib.Name);
                        address.SetAttribute(step, cr.EmergencyEvent.AmbulanceCard.Patient.AddressLegal.GetAttribute(step));
                    }
                }
                perDc.Address = address;

                // MultipleBorn is checked for null and zero first: 1 sets DeliveryType to 1, 2
                // sets it to 0, and any other value leaves DeliveryType unset.
                if (!cr.MultipleBorn.IsNull && cr.MultipleBorn.Value != 0)
                {
                    if (cr.MultipleBorn.Value == 1)
                        perDc.DeliveryType.Value = 1;
                    else if (cr.MultipleBorn.Value == 2)
                        perDc.DeliveryType.Value = 0;
                }
                // Death place is a new address holding only the city, when one is set, and the
                // location of the copied address.
                perDc.DeathPlace = (PATIENT_ADDRESS)BaseObject.GetInstance("AKUZ.PATIENT_ADDRESS", true);
                if (perDc.Address.City != null)
                    perDc.DeathPlace.City = perDc.Address.City;

                perDc.DeathPlace.Location.Value = perDc.Address.Location.Value;

                // Weight and child number are copied without a null check, height only when
                // present.
                perDc.WeightAtBirth.Value = cr.Weight.Value;

                if (!cr.Height.IsNull)
                    perDc.ChildLength.Value = cr.Height.Value;

                perDc.FetusSerialNumber.Value = cr.ChildNumber.Value;

                // First name, last name and birthday are copied as they are; the patronymic only
                // when it is not null.
                perDc.MomsFirstName.Value = cr.EmergencyEvent.AmbulanceCard.Patient.FirstName.Value;
                perDc.MomsLastName.Value = cr.EmergencyEvent.AmbulanceCard.Patient.LastName.Value;
                if (!cr.EmergencyEvent.AmbulanceCard.Patient.FatherName.IsNull)
                    perDc.MomsFatherName.Value = cr.EmergencyEvent.AmbulanceCard.Patient.FatherName.Value;
                perDc.MomsBirthday.Value = cr.EmergencyEvent.AmbulanceCard.Patient.Birthday.Value;

                // An OMS policy with a number becomes "serial number" when the serial is not
                // empty, for example serial "AB" and number "123" give "AB 123", otherwise just
                // the number.
                OMS_POLICY omsPolicy = cr.EmergencyEvent.AmbulanceCard.Patient.GetAttribute(PATIENT.sipOmsPolicy) as OMS_POLICY;
                if (omsPolicy != null && !omsPolicy.Number.IsNull)
                {
                    if (!omsPolicy.Serial.IsEmpty)
                        perDc.MomsPolicy.Value = omsPolicy.Serial.Value + " " + omsPolicy.Number.Value;
                    else
                        perDc.MomsPolicy.Value = omsPolicy.Number.Value;
                }

                // Each of the mother's SNILS and document fields is copied only when present, so
                // missing data leaves the certificate field unset.
                if (cr.EmergencyEvent.AmbulanceCard.Patient.SNILS != null)
                    perDc.MomsSnils.Value = cr.EmergencyEvent.AmbulanceCard.Patient.SNILS.Snils.Value;

                if (cr.EmergencyEvent.AmbulanceCard.Patient.DocType != null)
                    perDc.MomsDocType = cr.EmergencyEvent.AmbulanceCard.Patient.DocType;
                if (!cr.EmergencyEvent.AmbulanceCard.Patient.DocNumber.IsEmpty)
                    perDc.MomsDocNumber.Value = cr.EmergencyEvent.AmbulanceCard.Patient.DocNumber.Value;
                if (!cr.EmergencyEvent.AmbulanceCard.Patient.DocSeries.IsEmpty)
                    perDc.MomsDocSeries.Value = cr.EmergencyEvent.AmbulanceCard.Patient.DocSeries.Value;
                if (!cr.EmergencyEvent.AmbulanceCard.Patient.DocIssueOrg.IsEmpty)
                    perDc.MomsDocIssueOrg.Value = cr.EmergencyEvent.AmbulanceCard.Patient.DocIssueOrg.Value;
                if (!cr.EmergencyEvent.AmbulanceCard.Patient.DocIssueDate.IsNull)
                    perDc.MomsDocIssueDate.Value = cr.EmergencyEvent.AmbulanceCard.Patient.DocIssueDate.Value;
                if (!cr.EmergencyEvent.AmbulanceCard.Patient.DocIssueOrgNumber.IsEmpty)
                    perDc.MomsDocIssueOrgNumber.Value = cr.EmergencyEvent.AmbulanceCard.Patient.DocIssueOrgNumber.Value;
            }
            // The form runs modally in this module's context; the created certificate is only
            // attached to the clone.
            return OpenFormProcess.Run(perDc, true, Context) as PERINATAL_DEATH_CERTIFICATE;
        }

        /// <summary>
        /// Opens the death certificate of an ambulance card, or first creates one and prefills it
        /// from the patient, asking whether it should be perinatal when the birthday is recent.
        /// Mother data is added for very young patients. Returns null when the user cancels that
        /// question.
        /// </summary>
        public DEATH_CERTIFICATE CreateOrOpenDc(AMBULANCE_CARD ambBase)
        {
            // The new certificate and both fetches work on the object returned by Clone, not on
            // ambBase.
            AMBULANCE_CARD ac = (AMBULANCE_CARD)ambBase.Clone();

            if (ac.DeathCertificate == null)
            {
                // Age is measured against LocalConfiguration.GetDateTime; TimeSpan.Days counts
                // whole days only, so a patient born 7 days and 20 hours ago gives 7 and still
                // gets the question.
                TimeSpan time = LocalConfiguration.GetDateTime() - ac.Patient.Birthday.Value;

                bool perinatal = false;
                if (time.Days <= 7)
                {
                    var res = MessageBox.Show(string.Format("Дата рождения пациента {0}\n" +
                                            "Создать свидетельство о перинатальной смерти?\n" +
                                            "Да - о перинатальной, Нет - обычное свидетельство",
                                                  ac.Patient.Birthday.Value.ToShortDateString()),
                                                  "Свидетельство о смерти", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    // Cancel returns before any certificate is created or linked.
                    if (res == DialogResult.Cancel)
                    {
                        return null;
                    }
                    // Yes gives a perinatal certificate, No an ordinary one; older patients skip
                    // the question and get an ordinary certificate.
                    perinatal = (res == DialogResult.Yes);
                }

                // Typed as the common base, so the shared fields below can be filled for both
                // kinds.
                MEDICAL_DEATH_CERTIFICATE MDcert = null;
                if (perinatal)
                {
                    MDcert = (PERINATAL_DEATH_CERTIFICATE)ac.Apartment.GetInstance("AKUZ.PERINATAL_DEATH_CERTIFICATE", true);
                }
                else
                {
                    MDcert = (DEATH_CERTIFICATE)ac.Apartment.GetInstance("AKUZ.DEATH_CERTIFICATE", true);
                }

                // Both directions of the link are set before the fetch.
                ac.DeathCertificate = MDcert;
                MDcert.AmbulanceCard = ac;

                // First fetch: the deceased's identity, policy, documents and the whole legal
                // address.
                ac.FetchAttributes = new PathsCollection(
                    new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSex));
                ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
                ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm));
                ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaNumber));
                ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaSerial));
                ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipDocType));
                ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries));
                ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber));
                ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueDate));
                ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueOrg));
                ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueOrgNumber));
                ac.FetchAttributes.Add(
                    new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, Step.All));

                ac.Fetch(false);

                MDcert.FirstName.Value = ac.Patient.FirstName.Value;
                MDcert.LastName.Value = ac.Patient.LastName.Value;
                if (!ac.Patient.FatherName.IsNull)
                    MDcert.FatherName.Value = ac.Patient.FatherName.Value;
                MDcert.Birthday.Value = ac.Patient.Birthday.Value;
                MDcert.BirthYear.Value = ac.Patient.Birthday.Value.Year;
                MDcert.Sex = ac.Patient.Sex;
                // The null-conditional leaves SNILS null when the patient has none.
                MDcert.SNILS.Value = ac.Patient.SNILS?.Snils.Value;

                // Same address copy as in CreateOrOpenPerinatalDc (non-key, mapped, stored
                // attributes by name), but the new instance is taken from the certificate's
                // Apartment.
                PATIENT_ADDRESS address =
                    (PATIENT_ADDRESS)MDcert.Apartment.GetInstance("AKUZ.PATIENT_ADDRESS", true);

                foreach (IAttributeDescription attrib in address.Description.Attributes.Values)
                {
                    if (!attrib.IsPrimaryKey && attrib.IsMappedToDB && attrib.MappingInfo.IsStored)
                    {
                        StepString step = new StepString(attrib.Name);
                        address.SetAttribute(step, ac.Patient.AddressLegal.GetAttribute(step));
                    }
                }
                MDcert.Address = address;

                // Death place starts as a new address holding only the city and location of the
                // legal address, each copied only when set.
                MDcert.DeathPlace = (PATIENT_ADDRESS)MDcert.Apartment.GetInstance(
                        "AKUZ.PATIENT_ADDRESS", true);

                if (ac.Patient.AddressLegal.City != null)
                    MDcert.DeathPlace.City = ac.Patient.AddressLegal.City;
                if (!ac.Patient.AddressLegal.Location.IsNull)
                    MDcert.DeathPlace.Location.Value = ac.Patient.AddressLegal.Location.Value;

                // Policy and document data of the deceased are filled only on ordinary
                // certificates. PolicyForm 1 gives "serial number", for example "AB 123", any
                // other form gives the number alone.
                if (MDcert is DEATH_CERTIFICATE)
                {
                    OMS_POLICY polimom = ac.Patient.GetAttribute(PATIENT.sipPolicyOMS) as OMS_POLICY;
                    if (polimom != null)
                    {
                        if (polimom.PolicyForm.Value == 1)
                            MDcert.Policy.Value = $"{polimom.Serial.Value} {polimom.Number.Value}";
                        else MDcert.Policy.Value = polimom.Number.Value;
                    }
                    // Document fields are copied as they are; only the issue date is guarded
                    // against null.
                    MDcert.DocType = ac.Patient.DocType;
                    MDcert.DocSeries.Value = ac.Patient.DocSeries.Value;
                    MDcert.DocNumber.Value = ac.Patient.DocNumber.Value;
                    if (!ac.Patient.DocIssueDate.IsNull)
                        MDcert.DocIssueDate.Value = ac.Patient.DocIssueDate.Value;
                    MDcert.DocIssueOrg.Value = ac.Patient.DocIssueOrg.Value;
                    MDcert.DocIssueOrgNumber.Value = ac.Patient.DocIssueOrgNumber.Value;
                }

                // The newborn block runs only when VCLib.SDProcessing.U.GetDateTimeDiff returns a
                // value below 1 for the birth date and today's date, both taken at date precision.
                if (VCLib.SDProcessing.U.GetDateTimeDiff(DatePartEnum.Day, ac.Patient.Birthday.Date,
                    LocalConfiguration.GetDateTime().Date) < 1)
                {
                    // A new PathsCollection replaces the first fetch list, so the second fetch
                    // loads only the birth fields and the parents' records, including each
                    // parent's own patient record.
                    ac.FetchAttributes = new PathsCollection(
                        new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPlaceOfBirth));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaWeightAtBirth));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaChildNumber));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPregnantAge));

                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaFirstName));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaLastName));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaFatherName));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.sipFiliation));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaBirthday));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.sipDocType));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocSeries));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocNumber));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocIssueDate));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocIssueOrg));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaSnils));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaNumber));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaSerial));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.sipPatient, PATIENT.sipDocType));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.sipPatient, PATIENT.siaDocSeries));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.sipPatient, PATIENT.siaDocNumber));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.sipPatient, PATIENT.siaDocIssueDate));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.sipPatient, PATIENT.siaDocIssueOrg));
                    ac.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.sipPatient, PATIENT.siaDocIssueOrgNumber));

                    ac.Fetch(false);

                    // PlaceOfBirth is set only on the ordinary certificate, which is why the cast
                    // to DEATH_CERTIFICATE is behind the perinatal check.
                    if (!perinatal && !ac.Patient.PlaceOfBirth.IsNull)
                        ((DEATH_CERTIFICATE)MDcert).PlaceOfBirth.Value = ac.Patient.PlaceOfBirth.Value;
                    if (!ac.Patient.WeightAtBirth.IsNull)
                        MDcert.WeightAtBirth.Value = ac.Patient.WeightAtBirth.Value;
                    if (!ac.Patient.ChildNumber.IsNull)
                        MDcert.ChildNumber.Value = ac.Patient.ChildNumber.Value;

                    // The mother is the first parent whose Filiation equals the enum holder's
                    // Filiation entry for 1; if none matches, no mother data is filled.
                    PATIENT_PARENTS mom = null;
                    foreach (PATIENT_PARENTS parent in ac.Patient.PatientParents)
                    {
                        if (parent.Filiation.EqualsTo(
                            _enumHolder.Get<AKUZ.Entities.EnumHolder>()["Filiation", 1, null]))
                        {
                            mom = parent;
                            break;
                        }
                    }

                    if (mom != null)
                    {
                        MDcert.MomsFirstName.Value = mom.FirstName.Value;
                        MDcert.MomsLastName.Value = mom.LastName.Value;
                        if (!mom.FatherName.IsNull)
                            MDcert.MomsFatherName.Value = mom.FatherName.Value;
                        if (!mom.Birthday.IsNull)
                            MDcert.MomsBirthday.Value = mom.Birthday.Value;

                        // When the mother has her own patient record, its policy and documents
                        // overwrite the Policy and Doc fields that the deceased's data set
                        // earlier; without one, the parent record's documents are used, and
                        // DocIssueOrgNumber is not set in that case.
                        if (mom.Patient != null)
                        {
                            OMS_POLICY polimom = mom.Patient.GetAttribute(PATIENT.sipPolicyOMS) as OMS_POLICY;
                            if (polimom != null)
                            {
                                if (polimom.PolicyForm.Value == 1)
                                    MDcert.Policy.Value = $"{polimom.Serial.Value} {polimom.Number.Value}";
                                else MDcert.Policy.Value = polimom.Number.Value;
                            }

                            MDcert.DocType = mom.Patient.DocType;
                            MDcert.DocSeries.Value = mom.Patient.DocSeries.Value;
                            MDcert.DocNumber.Value = mom.Patient.DocNumber.Value;
                            if (!mom.Patient.DocIssueDate.IsNull)
                                MDcert.DocIssueDate.Value = mom.Patient.DocIssueDate.Value;
                            MDcert.DocIssueOrg.Value = mom.Patient.DocIssueOrg.Value;
                            MDcert.DocIssueOrgNumber.Value = mom.Patient.DocIssueOrgNumber.Value;
                        }
                        else
                        {
                            MDcert.DocType = mom.DocType;
                            MDcert.DocSeries.Value = mom.DocSeries.Value;
                            MDcert.DocNumber.Value = mom.DocNumber.Value;
                            if (!mom.DocIssueDate.IsNull)
                                MDcert.DocIssueDate.Value = mom.DocIssueDate.Value;
                            MDcert.DocIssueOrg.Value = mom.DocIssueOrg.Value;
                        }

                        // The Moms* document fields always come from the parent record, whichever
                        // branch ran above.
                        MDcert.MomsDocType = mom.DocType;
                        MDcert.MomsDocSeries.Value = mom.DocSeries.Value;
                        MDcert.MomsDocNumber.Value = mom.DocNumber.Value;
                        if (!mom.DocIssueDate.IsNull)
                            MDcert.MomsDocIssueDate.Value = mom.DocIssueDate.Value;
                        MDcert.MomsDocIssueOrg.Value = mom.DocIssueOrg.Value;
                    }
                }
            }

            // Opens the linked certificate, new or existing; the as cast returns null when the
            // result is not a DEATH_CERTIFICATE.
            return OpenFormProcess.Run(ac.DeathCertificate, true, Context) as DEATH_CERTIFICATE;
        }

        /// <summary>
        /// Edits the death info of an ambulance card in a modal form owned by the given form. Only
        /// a confirmed result is written back to ac, by attaching a new object or merging into the
        /// existing one, and the form is then marked dirty.
        /// </summary>
        public static void CreateDeathInfo(AMBULANCE_CARD ac, AKUZDataForm form)
        {
            DEATH_INFO deathInfo = null;
            // A new DEATH_INFO is built on a clone of the card, and only the death certificate
            // link is fetched, enough to decide on prefilling.
            if (ac.DeathInfo == null)
            {
                deathInfo = (DEATH_INFO)BaseObject.GetInstance("AKUZ.DEATH_INFO", true);
                deathInfo.AmbulanceCard = (AMBULANCE_CARD)ac.Clone();
                deathInfo.FetchAttributes = new PathsCollection(
                    new Path(DEATH_INFO.sipAmbulanceCard, AMBULANCE_CARD.silDeathCertificate));
                deathInfo.Fetch(false);

                // Prefilling happens only when the card has a certificate and the user answers OK;
                // otherwise the form opens empty.
                if (deathInfo.AmbulanceCard.DeathCertificate != null &&
                    MessageBox.Show(form,
                    "На текущего пациента заведено медицинское свидетельство о смерти. Предзаполнить текущую форму?",
                    "Данные о смерти.", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    DEATH_INFO.CreateFromMDC(
                        deathInfo.AmbulanceCard.DeathCertificate, deathInfo,
                        CauseOfDeathFromCertificateOccurence);
                }
            }
            else
            {
                // An existing death info is edited through its clone, so a cancelled form leaves
                // ac.DeathInfo unchanged.
                deathInfo = (DEATH_INFO)ac.DeathInfo.Clone();
            }

            // The form runs in the caller's context, not in "MedicalCertDeath", with the calling
            // form as its owner.
            deathInfo = OpenFormProcess.Run(deathInfo, true, form.Context, form) as DEATH_INFO;
            if (deathInfo != null)
            {
                // A first death info is attached directly; an existing one takes all values from
                // the edited clone through MergeFrom with Overwrite.
                if (ac.DeathInfo == null)
                {
                    ac.DeathInfo = deathInfo;
                }
                else
                {
                    ac.DeathInfo.MergeFrom(deathInfo, MergeOverwriteMode.Overwrite);
                }
                // Marks the host form dirty only after the change has reached ac.
                form.SetDirty();
            }
        }
    }
}
