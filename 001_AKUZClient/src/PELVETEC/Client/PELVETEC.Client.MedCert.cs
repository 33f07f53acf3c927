/*
 * Adds medical-certificate entry and printing to the client: it reads feature switches once, adds
 * menu commands, and picks the form to open for certificate-related objects. InitializeModule
 * stores the switches and an optional expression for the clinic name in static fields, which the
 * rest of the class and other code read later. Prepare handles the entry process and form opening
 * before the server step, and Notify runs after it to evaluate the clinic name on interactive save
 * and to open card and event forms. Initialize must run before Notify, because Notify reads the
 * enum holder that Initialize stores.
 */
using SELSARIA.Client;
using EHR.Client;
using EHR.Client.Controls;
using EHR.Client.Controls.Updateable;
using PriteTra;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Translation;
using PriteTra.UI.Common;
using PriteTra.UI.WinControls;
using PriteTra.UI.WinControls.Binding;
using PriteTra.UI.WinControls.DataControls;
using PriteTra.UI.WinControls.OrgStructure;
using PHARM.Client;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using VCLib.Client.Controls.Containers;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Crypto.XmlDsign;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls;
using VMP.Client;
using Recipe.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Client module that registers its processes through GetProcessKeys and GetNotifyKeys; the
    /// host then calls Prepare or Notify for matching process names and entity types.
    /// </summary>
    class MedCertPrintClientModule : VCLib.Client.ClientModuleBase
    {
        /// <summary>
        /// Identity that IsLoaded passes to the module processor to ask whether this module is
        /// active.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("PELVETEC", "MedCertPrintClientModule");
        /// <summary>
        /// Context string passed with open-form requests; Prepare and Notify compare against it to
        /// choose the print-oriented forms, and the menu lists below pass it when they open.
        /// </summary>
        public const string MedCertPrintCtx = "MedicalCertificatePrintCtx";
        public const string SetEventCtx = "SetEventCtx";
        /// <summary>
        /// When an AKUZ.MEDICAL_CERTIFICATE is opened with this context, Prepare uses
        /// MedicalCertificateCardLpuForm instead of MedicalCertificateForm.
        /// </summary>
        public const string CardLpuFormCtx = "CardLpuFormCtx";
        /// <summary>
        /// Name of the command group that holds the three printing lists, used only when
        /// AddFolderForPrintingMedCert is on.
        /// </summary>
        private const string MedCertTree = "Печать листов нетрудоспособности";

        /// <summary>
        /// These flags are static, so every instance and any other code reads the values from the
        /// latest InitializeModule call; until then they are false.
        /// </summary>
        internal static bool MedCertDocName;
        internal static bool UnusedProlongationsStrikedOut;
        internal static bool ShowFoldersAndCommands;
        internal static bool HideBlankBackground;
        internal static bool DuplicateVKPost;
        internal static bool AddFolderForPrintingMedCert;
        /// <summary>
        /// Parsed expression that computes the clinic name for a certificate; it stays null when
        /// the feature is absent, has an empty value, cannot be parsed or cannot be evaluated.
        /// </summary>
        internal static ILexem MedCertLpuName = null;

        /// <summary>
        /// Component info for the enum holder, kept so Notify can look up the purpose of a new
        /// event.
        /// </summary>
        private ComponentInfo _enumHolder;
        public override void Initialize(ComponentInfo info)
        {
            // The base initialization runs first; the enum holder is then looked up through the
            // provider of the same info.
            base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }

        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(MedCertPrintClientModule.Key);
        }
        /// <summary>
        /// Each flag depends only on whether its key is present in the features table, not on the
        /// value stored under it.
        /// </summary>
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            UnusedProlongationsStrikedOut = features.ContainsKey("UnusedProlongationsStrikedOut");
            ShowFoldersAndCommands = features.ContainsKey("ShowFoldersAndCommands");
            MedCertDocName = features.ContainsKey("MedCertBlankDocName");
            HideBlankBackground = features.ContainsKey("HideBlankBackground");
            DuplicateVKPost = features.ContainsKey("DuplicateVKPost");
            AddFolderForPrintingMedCert = features.Contains("AddFolderForPrintingMedCert");

            // This feature is the only one whose value is used: it is an entity whose lexem
            // attribute holds serialized expression XML.
            if (features["MedCertBlankLpuName"] != null)
            {
                AKUZ.Entities.MEDICAL_CERTIFICATE_FEATURE feature = (AKUZ.Entities.MEDICAL_CERTIFICATE_FEATURE)features["MedCertBlankLpuName"];
                // The fetch list is replaced so that only the lexem attribute is loaded before it
                // is read.
                feature.FetchAttributes = new PathsCollection();
                feature.FetchAttributes.Add(AKUZ.Entities.MEDICAL_CERTIFICATE_FEATURE.siaLpuNameLexem);
                feature.Fetch(false);
                if (!feature.LpuNameLexem.IsEmpty)
                {
                    try
                    {
                        // If the string cannot be deserialized, or the result cannot be cast to
                        // ILexem, the catch logs the error and MedCertLpuName keeps its previous
                        // value.
                        ILexem lexem = (ILexem)XmlHRSerializer.ReadString(feature.LpuNameLexem.Value);
                        // An expression that cannot be evaluated is dropped silently, with no log
                        // entry.
                        if (lexem.CanEvaluate)
                            MedCertLpuName = lexem;
                    }
                    catch (Exception ex)
                    {
                        TraceWrapper.WriteLine(String.Format("Ошибка при попытке разбора лексемы вычисления наименования МО: {0}", ex), ToString(), LogLevel.Error);
                    }
                }
            }

            // Without ShowFoldersAndCommands neither the entry command nor the printing lists are
            // added, even if AddFolderForPrintingMedCert is set.
            if (ShowFoldersAndCommands)
            {
                CommandCollection cmd = commands.GetCollection("Ввод данных");
                // Runs the InputMedicalCertificateForm process, which Prepare handles on the
                // client.
                cmd.AddToMenu(new ProcessCommand("Ввод листов нетрудоспособности", "InputMedicalCertificateForm"));

                if (AddFolderForPrintingMedCert)
                {
                    cmd = commands.GetCollection(MedCertTree);
                    // The same parameters variable is reused for three list commands; a new object
                    // is created before each one so that each command keeps its own settings.
                    StandardListFormParameters p = null;
                    p = new StandardListFormParameters();
                    p.Caption = "Ненапечатанные";
                    p.Entity = "AKUZ.MEDICAL_CERTIFICATE";
                    p.Context = MedCertPrintClientModule.MedCertPrintCtx;
                    p.MultiSelect = false;
                    p.StyleType = "COLOR_TYPE";
                    // Unprinted list: certificates that have no form-corruption child whose form
                    // type is 0, which is the form type the Printed list shows.
                    Criteria command_crit = new Criteria();
                    CriterionChildExists c = new CriterionChildExists("AKUZ.MEDICAL_CERTIFICATE_FORMS_CORRUPTION", (AKUZ.Entities.MEDICAL_CERTIFICATE.sicMedicalCertificateFormsCorruptions),
                                                                  new Criterion(AKUZ.Entities.MEDICAL_CERTIFICATE_FORMS_CORRUPTION.sichFormType, new ConstOperand(0)));
                    // Not inverts the existence test, so a certificate qualifies only while no
                    // such child exists.
                    c.Not = true;
                    // Limits the list to certificates whose post belongs, through division and
                    // branch, to the current user's main clinic. The clinic object is captured
                    // once, when the menu is built.
                    command_crit.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision
                                                                                                , AKUZ.Entities.DIVISION.sipBranch
                                                                                                , AKUZ.Entities.BRANCH.sipLpuMain), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.CurrentUser.Branch.LpuMain)));
                    command_crit.Add(c);
                    p.HiddenFilterLexem = command_crit;
                    cmd.AddToMenu(ProcessCommand.CreateOpenListCommand(p));
                    p = new StandardListFormParameters();
                    p.Caption = "Испорченные";
                    p.Entity = "AKUZ.MEDICAL_CERTIFICATE_FORMS_CORRUPTION";
                    p.Context = MedCertPrintClientModule.MedCertPrintCtx;
                    p.MultiSelect = false;
                    p.StyleType = "COLOR_TYPE";
                    // Spoiled list: corruption records with form type 1 for certificates from the
                    // current user's main clinic.
                    command_crit = new Criteria();
                    command_crit.Add(new Criterion(AKUZ.Entities.MEDICAL_CERTIFICATE_FORMS_CORRUPTION.sichFormType, 
                                                   new ConstOperand(1)));
                    // The path starts at the record's certificate and then follows the same post,
                    // division, branch and main-clinic chain as the Unprinted list.
                    command_crit.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_CERTIFICATE_FORMS_CORRUPTION.sipMedicalCertificate, 
                                                    AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, 
                                                    AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain), 
                                                   new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.CurrentUser.Branch.LpuMain)));
                    p.HiddenFilterLexem = command_crit;
                    cmd.AddToMenu(ProcessCommand.CreateOpenListCommand(p));
                    p = new StandardListFormParameters();
                    p.Entity = "AKUZ.MEDICAL_CERTIFICATE_FORMS_CORRUPTION";
                    p.Caption = "Напечатанные";
                    p.Context = MedCertPrintClientModule.MedCertPrintCtx;
                    // Unlike the other two lists, this one sets SaveListState to false and leaves
                    // MultiSelect at its default.
                    p.SaveListState = false;
                    p.StyleType = "COLOR_TYPE";
                    // Printed list: corruption records with form type 0, scoped to the clinic in
                    // the same way.
                    command_crit = new Criteria();
                    command_crit.Add(new Criterion(AKUZ.Entities.MEDICAL_CERTIFICATE_FORMS_CORRUPTION.sichFormType, 
                                                   new ConstOperand(0)));
                    command_crit.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_CERTIFICATE_FORMS_CORRUPTION.sipMedicalCertificate, 
                                                        AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, 
                                                        AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain),
                                                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.CurrentUser.Branch.LpuMain)));
                    p.HiddenFilterLexem = command_crit;
                    cmd.AddToMenu(ProcessCommand.CreateOpenListCommand(p));
                }
            }
        }

        /// <summary>
        /// The host routes these process and entity pairs to Prepare. AMBULANCE_CARD and
        /// AMBULANCE_EVENT have no case there and get their forms in Notify.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("InputMedicalCertificateForm", null));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_EVENT"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_CERTIFICATE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_CERTIFICATE_MSE_INFO"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_CERTIFICATE_PROLONGATION"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_CERTIFICATE_FORMS_CORRUPTION"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_EVENT"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HOSPITALISATION"));
            return keys;
        }

        /// <summary>
        /// Runs before the server step; each branch that opens a form sets SendOnServer to false,
        /// so the work stays on the client.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "InputMedicalCertificateForm":
                    process.SendOnServer = false;
                    AKUZ.Entities.AMBULANCE_CARD card;
                    // Opens the card edit form again and again until it returns something that is
                    // not an ambulance card, for example null when the user closes it without a
                    // card, so that several cards can be entered in one run.
                    do
                    {
                        Process p1 = OpenFormProcess.Create(new AmbulanceCardEditForm(MedCertPrintClientModule.MedCertPrintCtx, MedCertPrintClientModule.MedCertPrintCtx) { SchemaComponent = this }, true);
                        card = p1.Run()[p1] as AKUZ.Entities.AMBULANCE_CARD;
                    }
                    while (card != null);
                    return;
                case "COMMAND_OPEN_FORM":
                    // Context is null when the parameter is missing or is not a string, and then
                    // matches no named context below.
                    string context = process.GetParameter("Context") as string;
                    BaseObject form_object = (BaseObject)process.Object;
                    IForm form = null;
                    switch (form_object.DataName)
                    {
                        case "AKUZ.MEDICAL_CERTIFICATE":
                            if (context == MedCertPrintClientModule.CardLpuFormCtx)
                                form = new MedicalCertificateCardLpuForm();
                            else
                                form = new MedicalCertificateForm();
                            break;
                        case "AKUZ.MEDICAL_CERTIFICATE_MSE_INFO":
                            form = new MedicalCertificateMseInfoForm();
                            break;
                        case "AKUZ.MEDICAL_CERTIFICATE_PROLONGATION":
                            // A new prolongation gets its doctor's post and name fields filled
                            // before the form opens; see PrepareMedicalCertificateProlongation.
                            MedCertPrintClientModule.PrepareMedicalCertificateProlongation((AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION)form_object);
                            form = new MedicalCertificateProlongationForm();
                            break;
                        case "AKUZ.MEDICAL_CERTIFICATE_FORMS_CORRUPTION":
                            // In the print context a corruption record opens the certificate form
                            // on its parent certificate. In any other context no form is chosen
                            // here, and the process is left untouched.
                            if (context == MedCertPrintClientModule.MedCertPrintCtx)
                            {
                                form = new MedicalCertificateForm();
                                AKUZ.Entities.MEDICAL_CERTIFICATE_FORMS_CORRUPTION corr = (AKUZ.Entities.MEDICAL_CERTIFICATE_FORMS_CORRUPTION)form_object;
                                // The certificate link is fetched first, so that form_object can
                                // be replaced with the certificate before it is bound to the form.
                                corr.FetchAttributes.Add(AKUZ.Entities.MEDICAL_CERTIFICATE_FORMS_CORRUPTION.sipMedicalCertificate);
                                corr.Fetch();
                                form_object = corr.MedicalCertificate;
                            }
                            break;
                        case "AKUZ.HOSPITALISATION":
                            form = new HospitalizationFormUZ();
                            break;
                    }
                    // Only when a form was chosen is a child open-form process added and server
                    // sending turned off; unknown entity types pass through unchanged.
                    if (form != null)
                    {
                        form.Data = form_object;
                        form.SchemaComponent = this;
                        new Process("COMMAND_OPEN_FORM", form);
                        process.Add(new Process("COMMAND_OPEN_FORM", form));
                        process.SendOnServer = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// These pairs are routed to Notify, which runs after the base processing of each process.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_EVENT"));
            keys.Add(new ProcessKey("INTERACTIVE_SAVE", "AKUZ.MEDICAL_CERTIFICATE"));
            return keys;
        }
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // Only the After stage is handled; calls for other stages do nothing.
            if (stage == NotifyStage.After)
            {
                switch (process.Name)
                {
                    // After an interactive certificate save, the clinic name is evaluated and
                    // stored on the process as the CardLpu parameter; without a configured
                    // expression the parameter is not set.
                    case "INTERACTIVE_SAVE":
                        AKUZ.Entities.MEDICAL_CERTIFICATE certificate = (AKUZ.Entities.MEDICAL_CERTIFICATE)process.Object;
                        string lpuName = null;
                        if (MedCertPrintClientModule.MedCertLpuName != null)
                        {
                            // The attributes the expression needs are fetched first, so that
                            // Str.Evaluate can read them from the loaded certificate.
                            certificate.FetchAttributes = LexemProcessor.GetRequiredAttributes(MedCertPrintClientModule.MedCertLpuName, null);
                            certificate.Fetch(false);
                            lpuName = Str.Evaluate(certificate, null, MedCertPrintClientModule.MedCertLpuName, null, null);
                            process.SetParameterValue("CardLpu", lpuName);
                        }
                        break;
                    case "COMMAND_OPEN_FORM":
                        // Set before any branch, so every open-form notice for a card or event
                        // stays on the client, even when no form is chosen.
                        process.SendOnServer = false;
                        string context = process.GetParameter("Context") as string;
                        IForm form = null;
                        BaseObject obj = (BaseObject)process.Object;
                        // A card opened in the print context is completed before AmbulanceCardForm
                        // is bound to it.
                        if (obj is AKUZ.Entities.AMBULANCE_CARD && context == MedCertPrintClientModule.MedCertPrintCtx)
                        {
                            if (obj.IsNew)
                            {
                                AKUZ.Entities.AMBULANCE_CARD card = (AKUZ.Entities.AMBULANCE_CARD)obj;
                                // A number is generated only when the new card has none. It uses
                                // the clinic settings' name and display formats, the current time
                                // and the code of the card's clinic.
                                if (card.Number.IsNull)
                                    // инициализация номера
                                    card.Number.Value = AKUZ.Entities.GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD", AKUZ.Entities.LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                                                                    AKUZ.Entities.LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value, AKUZ.Entities.LocalConfiguration.GetDateTime(), card.CardLpu.Code.Value);
                                // A new card without a patient gets a fresh patient from the same
                                // apartment, and the card is added to that patient's card list so
                                // the link holds in both directions.
                                if (card.Patient == null)
                                {
                                    card.Patient = (AKUZ.Entities.PATIENT)card.Apartment.GetInstance("AKUZ.PATIENT", true);
                                    card.Patient.AmbulanceCards.Add(card);
                                }
                            }
                            form = new AmbulanceCardForm();
                        }
                        else if (obj is AKUZ.Entities.AMBULANCE_EVENT && context == "new")
                        {
                            // An event opened with context "new" gets today's date, with no time
                            // part, and its purpose is taken from the enum holder's
                            // DirectionPerpose entries using key 7.
                            form = new EventDORDERELForm(true);
                            ((AKUZ.Entities.AMBULANCE_EVENT)obj).EventDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
                            ((AKUZ.Entities.AMBULANCE_EVENT)obj).EventPerpose = ((BaseEnumHolder)_enumHolder.Get<AKUZ.Entities.EnumHolder>())["DirectionPerpose",
                                                                                   7, obj.Apartment];
                        }
                        else if (obj is AKUZ.Entities.AMBULANCE_EVENT && context == MedCertPrintClientModule.MedCertPrintCtx)
                        {
                            if (obj.IsNew)
                            {
                                // A new event is first run through the open-form process with
                                // context "new", which comes back into the branch above. If the
                                // result is not a BaseObject, for example because the user
                                // cancelled, the break skips opening the certificate entry form.
                                PathsCollection eventRequired = process.GetParameter("UIProcessParameters.RequiredAttributes") as PathsCollection;
                                if (!(OpenFormProcess.Run(obj, true, "new", eventRequired) is BaseObject))
                                    break;
                            }
                            // The certificate entry form is bound to the event only when the event
                            // already existed or was completed just above.
                            form = new InputMedicalCertificateForm();
                        }
                        if (form != null)
                        {
                            form.Data = obj;
                            form.SchemaComponent = this;
                            process.Add(new Process("COMMAND_OPEN_FORM", form));
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Fills the doctor fields of a new prolongation from a post; prolongations that already
        /// exist are not changed.
        /// </summary>
        public static void PrepareMedicalCertificateProlongation(AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION prolongation)
        {
            if (prolongation.IsNew)
            {
                // The FSS object mask and the prolongation list of the parent certificate are
                // fetched, so the bit test and the count below read loaded values.
                prolongation.FetchAttributes = new PathsCollection
                {
                    new Path(AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.sipMedicalCertificate,
                             AKUZ.Entities.MEDICAL_CERTIFICATE.sichObjectsFromFss),
                    new Path(AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.sipMedicalCertificate,
                             AKUZ.Entities.MEDICAL_CERTIFICATE.sicMedicalCertificateProlongations)
                };
                prolongation.Fetch(false);
                // The mask bit is 2 raised to the prolongation's signature-object value. For
                // example, a value of 3 gives mask 8; with ObjectsFromFss equal to 10 (binary
                // 1010), 10 & 8 = 8, so the method returns and leaves the prolongation unchanged.
                if ((prolongation.MedicalCertificate.ObjectsFromFss.Value 
                    & (int)Math.Pow(2, (int)prolongation.GetAttribute(
                                                        AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.sichSignatureObject)))  != 0)
                    return;
                // With exactly one prolongation, the post is the certificate's own post, read
                // through its medical-record base type; otherwise it is the current user's post.
                AKUZ.Entities.POST post = null;
                // В создаваемом ЛН только одно продление, устанавливаем должность
                if (prolongation.MedicalCertificate.MedicalCertificateProlongations.Count == 1)
                    post = ((AKUZ.Entities.MEDICAL_RECORD)prolongation.MedicalCertificate).Post;
                // иначе, должность текущего пользователя
                else
                    post = AKUZ.Entities.LocalConfiguration.CurrentPost;
                // If no post is found, the name and speciality fields stay as they were.
                if (post != null)
                {
                    prolongation.Post = post;
                    // The worker's FIO, the speciality's short name and the speciality's FSS name
                    // are fetched through the new post before they are copied.
                    prolongation.FetchAttributes = new PathsCollection
                    {
                        new Path(AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.sipPost,
                                 AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFIO),
                        new Path(AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.sipPost,
                                 AKUZ.Entities.RESOURCE.sipSpeciality, AKUZ.Entities.SPECIALITY.siaShortName),
                        new Path(AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.sipPost,
                                 AKUZ.Entities.RESOURCE.sipSpeciality, AKUZ.Entities.SPECIALITY.siaNameForFSS)
                    };
                    prolongation.Fetch(false);
                    // The name is upper-cased with dots removed, so "Ivanov I.I." becomes "IVANOV
                    // II". A null name, short name or FSS name stays null.
                    prolongation.PostFIO.Value = prolongation.Post.Worker.FIO.Value?.ToUpper().Replace(".", String.Empty);
                    // The short name is upper-cased and trimmed. It keeps its dots, unlike the FIO
                    // above.
                    prolongation.PostSpeciality.Value = prolongation.Post.Speciality.ShortName.Value?.ToUpper().Trim();
                    // The treating-doctor role comes from the speciality's FSS name, upper-cased
                    // and trimmed.
                    prolongation.TreatDoctorRole.Value = prolongation.Post.Speciality.NameForFSS.Value?.ToUpper().Trim();
                }
            }
        }
    }
}
