/*
 * Sets up the oncology part of the client and opens its forms. InitializeModule turns the features
 * hashtable into static role flags, then builds a Statistics → Oncology menu of list commands.
 * Each list's hidden filter comes from the getCriteria overloads, which limit rows to the local
 * main LPU's patients unless the user is a dispatcher. Open-form requests for oncology entities
 * reach Prepare or Notify, which pick a concrete form, make it modal and force it read-only by
 * role. The static helpers create a movement card from a route with a malignancy flag, split an
 * STNM string, and build an entity-ID filter.
 */
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Entities;

namespace AKUZ.Client
{
/// <summary>
/// Serves as a client module for the framework and also as an ICommandsProvider, so DefineCommands
/// can edit per-object command lists. The role flags and MedServiceLexem are static, so they are
/// shared across instances and read by the static helpers below. They hold whatever the last
/// InitializeModule call set.
/// </summary>
internal class OncologyClientModule : ClientModuleBase, ICommandsProvider
{
    #region Fields

    // Ключ компонента
    public static ComponentKey Key = new ComponentKey("AKUZ", "OnkologyClientModule");

    // Контекст
    public const string Context = "ONKO";

    // Шаблон для первичного выявления. 
    public const string NotificationTemplate = "FirstPatientDiagnosisNotificationTemplate";

    // Шаблон для выписки наблюдения. 
    public const string ExtractTemplate = "MedicalCardExtractTemplate";

    // Шаблон для запущенного протокола. 
    public const string NeglectedProtocolTemplate = "NeglectedProtocolTemplate";

    // Шаблон для направления на патологоанатомическое исследование. 
    public const string RouteToExaminationTemplate = "RouteToAnatomicalExaminationTemplate";

    // Шаблон для регистровой карты - талона. 
    public const string RegistryCardTalonTemplate = "RegistryCardTalonTemplate";

    // Шаблон для протокола ПАИ. 
    public const string ExaminationProtocolTemplate = "AnatomicalExaminationProtocolTemplate";

    // Шаблон для анкеты. 
    public const string RegistryCardTemplate = "RegistryCardTemplate";

    // Шаблон для маршрутной карты. 
    public const string CallTemplate = "OnkCallTemplate";

    // Шаблон для Тревожной Выписки
    public const string AlarmNotifyTemplate = "OnkAlarmNotifyTemplate";

    // Шаблон для Аналитической карточки
    public const string AnalitikCardTemplate = "OnkAnalitikCardTemplate";

    // Шаблон для направления на цитологический профосмотр
    public const string CytologyProfRouteTemplate = "CytologyProfRouteTemplate";

    // Шаблон для направления на цитологическое исследование
    public const string CytologyRouteTemplate = "CytologyRouteTemplate";

    // Шаблон для протокола цитологического профосмотра
    public const string CytologyProfProtocolTemplate = "CytologyProfProtocolTemplate";

    // Шаблон для протокола цитологического исследования
    public const string CytologyProtocolTemplate = "CytologyProtocolTemplate";

    // Признак, что текущий пользователь, является врачом
    static internal bool IsDoctor = false;

    // Признак, что текущий пользователь, является лаборантом
    static internal bool IsLabroary = false;

    // Признак, что текущий пользователь, является диспетчером
    static internal bool IsDispatcher = false;
    /// <summary>
    /// Set in InitializeModule when the AutoMovementCard feature key is present. When true,
    /// CreateOnkMovementCardFromRoute creates the card without asking the user.
    /// </summary>
    static internal bool AutoMovementCard = false;
    /// <summary>
    /// Set in InitializeModule from the presence of the EnableOnkEditing feature key, in the same
    /// way as the other flags.
    /// </summary>
    static internal bool EnableOnkEditing = false;

    // Лексема и метод вычисления наименования учреждения, ответственного
    // за заполнение реквизитов "дата заполнения" и "ФИО сотрудника". 
    static internal ILexem MedServiceLexem = null;

    #endregion

    #region Methods
    // Переопределяем метод для инициализации модуля
    // commands - Ссылка на командный интерфейс текущего модуля (совпадает со ссылкой на основное меню).
    public override void InitializeModule(CommandCollection commands, Hashtable features)
    {
        // Only the presence of each key matters: any non-null value sets the flag to true. Only
        // the Labroary entry has its value read as well.
        IsDoctor = (features[string.Concat("Doctor")] != null) ? true : false;
        IsDispatcher = (features[string.Concat("Dispatcher")] != null) ? true : false;
        AutoMovementCard = (features[string.Concat("AutoMovementCard")] != null) ? true : false;
        EnableOnkEditing = (features[string.Concat("EnableOnkEditing")] != null) ? true : false;
        // The Labroary entry's value is expected to be an ONK_LEXEM_FEATURE; the cast throws if it
        // is some other type.
        if (features[string.Concat("Labroary")] != null)
        {
            IsLabroary = true;
            ONK_LEXEM_FEATURE _lexemFeature = (ONK_LEXEM_FEATURE)features[string.Concat("Labroary")];
            // FetchAttributes is replaced with a fresh collection holding only the lexem path, so
            // Fetch(false) loads just that attribute.
            _lexemFeature.FetchAttributes = new PathsCollection();
            _lexemFeature.FetchAttributes.Add(ONK_LEXEM_FEATURE.siaLexem);
            _lexemFeature.Fetch(false);
            // With an empty lexem nothing is parsed, and MedServiceLexem keeps its earlier value,
            // which is null on first load.
            if (!_lexemFeature.Lexem.IsEmpty)
            {
                try
                {
                    // The stored text is XML that XmlHRSerializer turns back into an ILexem. A
                    // wrong type or malformed XML throws and is caught below.
                    ILexem l = (ILexem)XmlHRSerializer.ReadString(_lexemFeature.Lexem.Value);
                    // The lexem is stored only if it can be evaluated, so code that reads
                    // MedServiceLexem sees either null or an evaluable lexem.
                    if (l.CanEvaluate)
                    {
                        OncologyClientModule.MedServiceLexem = l;
                    }
                }
                catch (Exception ex)
                {
                    // A parse failure is only logged at Error level. Module start-up continues,
                    // and the menus below are still built.
                    TraceWrapper.WriteLine(String.Format("Ошибка при попытке разбора лексемы вычисления наименования МО: {0}", ex), this.ToString(), LogLevel.Error);
                }
            }
        }

        // Every list command below goes under Statistics → Oncology. GetCollectionForMenu is used
        // for the submenu levels, and GetCollection for the top level.
        CommandCollection statistics = commands.GetCollection("Статистика");
        CommandCollection statistics1 = statistics.GetCollectionForMenu("Онкология");

        // Holds the Histology and Cytology lists; statistics1 itself holds the movement card,
        // notification and registry lists.
        CommandCollection routToDiag = statistics1.GetCollectionForMenu("Диагностика");

        //Гистология - Протоколы патологоанатомических исследований и вскрытий
        StandardListFormParameters p = new StandardListFormParameters();
        // Each list follows one pattern: a StandardListFormParameters with caption, entity, the
        // ONKO context and single selection. Its hidden filter comes from getCriteria, and it is
        // wrapped in a RootCommand that opens the list.
        p.Caption = "Гистология";
        p.Entity = "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL";
        p.Context = Context;
        p.MultiSelect = false;
        // With no extra condition, the filter holds only the LPU/patient restriction that
        // getCriteria adds for non-dispatchers.
        p.HiddenFilterLexem = getCriteria("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL");
        RootCommand rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
        routToDiag.Add(rc);

        // Looked up by the caption of the command just added, and then filled with three
        // state-filtered lists.
        CommandCollection gist = routToDiag.GetCollection("Гистология");

        p = new StandardListFormParameters();
        p.Caption = "Необработанные направления";
        p.Entity = "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL";
        p.Context = Context;
        p.MultiSelect = false;
        // The three histology sub-lists differ only in the constant compared with
        // sichExaminationState: 0, 1 and 2. Each is combined with the same LPU restriction.
        p.HiddenFilterLexem = getCriteria(new Criterion(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sichExaminationState), new ConstOperand(0)), "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL");
        rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
        gist.Add(rc);

        p = new StandardListFormParameters();
        p.Caption = "Включенные в работу";
        p.Entity = "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL";
        p.Context = Context;
        p.MultiSelect = false;
        p.HiddenFilterLexem = getCriteria(new Criterion(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sichExaminationState), new ConstOperand(1)), "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL");
        rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
        gist.Add(rc);

        p = new StandardListFormParameters();
        p.Caption = "Завершенные исследования";
        p.Entity = "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL";
        p.Context = Context;
        p.MultiSelect = false;
        // Only this list sets AutoSelectNewObject and a preview form, so a selected row is shown
        // in OnkAnatomicalExaminationProtocolViewForm.
        p.AutoSelectNewObject = true;
        p.PreviewForm = typeof(OnkAnatomicalExaminationProtocolViewForm);
        p.HiddenFilterLexem = getCriteria(new Criterion(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sichExaminationState), new ConstOperand(2)), "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL");
        rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
        gist.Add(rc);

        //Цитология - Протоколы цитологических исследований
        p = new StandardListFormParameters();
        // Lists the shared ONK_CYTOLOGY_ROUTE_BASE entity, so the rows can come from any derived
        // cytology route type.
        p.Caption = "Цитология";
        p.Entity = "AKUZ.ONK_CYTOLOGY_ROUTE_BASE";
        p.Context = Context;
        p.MultiSelect = false;
        p.HiddenFilterLexem = getCriteria("AKUZ.ONK_CYTOLOGY_ROUTE_BASE");
        rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
        routToDiag.Add(rc);

        CommandCollection tsit = routToDiag.GetCollection("Цитология");

        p = new StandardListFormParameters();
        p.Caption = "Необработанные направления";
        p.Entity = "AKUZ.ONK_CYTOLOGY_ROUTE_BASE";
        p.Context = Context;
        p.MultiSelect = false;
        // Matches rows whose silOnkCytologyResult equals a null constant. The entity name passed
        // to getCriteria decides which LPU/patient exists-condition is added.
        p.HiddenFilterLexem = getCriteria(new Criterion(new Path(ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult), new ConstOperand(null)), "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL");
        rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
        tsit.Add(rc);

        p = new StandardListFormParameters();
        p.Caption = "Завершенные исследования";
        p.Entity = "AKUZ.ONK_CYTOLOGY_ROUTE_BASE";
        p.Context = Context;
        p.MultiSelect = false;
        // The same condition as the list before, differing only by the extra true argument to
        // Criterion. The open/closed movement card lists use the same pair.
        p.HiddenFilterLexem = getCriteria(new Criterion(new Path(ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult), new ConstOperand(null), true), "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL");
        rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
        tsit.Add(rc);

        //Маршрутные карты Онко
        p = new StandardListFormParameters();
        // Goes straight under Oncology. Its submenu holds open, closed and unprocessed cards.
        p.Caption = "Маршрутные карты";
        p.Entity = "AKUZ.ONK_MOVEMENT_CARD";
        p.Context = Context;
        p.MultiSelect = false;
        p.HiddenFilterLexem = getCriteria("AKUZ.ONK_MOVEMENT_CARD");
        rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
        statistics1.Add(rc);

        CommandCollection statOnk = statistics1.GetCollection("Маршрутные карты");

        p = new StandardListFormParameters();
        p.Caption = "Открытые";
        p.Entity = "AKUZ.ONK_MOVEMENT_CARD";
        p.Context = Context;
        p.MultiSelect = false;
        // Open cards are those whose siaDateEnd equals null. The closed list that follows repeats
        // this with the extra true argument.
        p.HiddenFilterLexem = getCriteria(new Criterion(new Path(ONK_MOVEMENT_CARD.siaDateEnd), new ConstOperand(null)), "AKUZ.ONK_MOVEMENT_CARD");
        rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
        statOnk.Add(rc);

        p = new StandardListFormParameters();
        p.Caption = "Закрытые";
        p.Entity = "AKUZ.ONK_MOVEMENT_CARD";
        p.Context = Context;
        p.MultiSelect = false;
        p.HiddenFilterLexem = getCriteria(new Criterion(new Path(ONK_MOVEMENT_CARD.siaDateEnd), new ConstOperand(null), true), "AKUZ.ONK_MOVEMENT_CARD");
        rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
        statOnk.Add(rc);

        // A menu-only level for lists of cards that still need handling; one list is defined in
        // it.
        CommandCollection nedk = statOnk.GetCollectionForMenu("Необработанные");

        //при направлении
        Criteria c = new Criteria();
        // Two conditions: OnkPatientStage equal to choice value 0 of the OnkPatientStage choice
        // list of ONK_MOVEMENT_CARD, and a date comparison.
        c.Add(new Criterion(new Path(ONK_MOVEMENT_CARD.sichOnkPatientStage), new ChoiceOperand(0, "AKUZ.ONK_MOVEMENT_CARD", "OnkPatientStage")));
        // The left side is CheckInDate shifted by 5 days with DateAdd. Greater compares it with
        // the CURRENT_DATE parameter, which is resolved when the query runs. For a card checked in
        // on the 10th, the left side is the 15th.
        c.Add(new Criterion(new DateAdd(VCLib.SDProcessing.DatePartEnum.Day, new ConstOperand(5), new Path(ONK_MOVEMENT_CARD.siaCheckInDate)),
                           new ParamHolderParam(new StepString("CURRENT_DATE")),
                           CriterionOperator.Greater));

        p = new StandardListFormParameters();
        p.Caption = "при направлении";
        p.Entity = "AKUZ.ONK_MOVEMENT_CARD";
        p.Context = Context;
        p.MultiSelect = false;
        // The ready-made Criteria c is passed straight in, so both conditions sit at the same
        // level as the LPU condition that getCriteria adds.
        p.HiddenFilterLexem = getCriteria(c, "AKUZ.ONK_MOVEMENT_CARD");
        rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
        nedk.Add(rc);


        //Извещения
        if (IsDoctor)
        {
            //Извещения Онко
            p = new StandardListFormParameters();
            // Notifications and the registry are added only when the Doctor feature is present;
            // other users don't get these menu items.
            p.Caption = "Извещения";
            p.Entity = "AKUZ.ONK_FIRST_PATIENT_DIAG_NOTIFICATION";
            p.Context = Context;
            p.MultiSelect = false;
            p.HiddenFilterLexem = getCriteria("AKUZ.ONK_FIRST_PATIENT_DIAG_NOTIFICATION");
            rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
            statistics1.Add(rc);

            // Its two sub-lists split notifications by the NameEHR text of the tumor detection
            // condition.
            CommandCollection statOnkNotAnw = statistics1.GetCollection("Извещения");

            p = new StandardListFormParameters();
            p.Caption = "Посмертные";
            p.Entity = "AKUZ.ONK_FIRST_PATIENT_DIAG_NOTIFICATION";
            p.Context = Context;
            p.MultiSelect = false;
            // Like with a trailing % matches names that start with "посмертно"; the path reaches
            // through the NK0430 reference.
            p.HiddenFilterLexem = getCriteria(new Criterion(
                    new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipTumorDetectionCondition, EHR_RUS_NK0430.siaNameEHR),
                    new ConstOperand("посмертно%"),
                    CriterionOperator.Like), "AKUZ.ONK_FIRST_PATIENT_DIAG_NOTIFICATION");

            rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
            statOnkNotAnw.Add(rc);

            p = new StandardListFormParameters();
            p.Caption = "Прижизненные";
            p.Entity = "AKUZ.ONK_FIRST_PATIENT_DIAG_NOTIFICATION";
            p.Context = Context;
            p.MultiSelect = false;
            // An Or group of two alternatives. The first is the negated Like (extra true
            // argument). The second compares the detection-condition reference with a
            // BaseObjectOperand built with null values, so notifications without that reference
            // can match.
            Criteria hfl3 = new Criteria(ConditionType.Or);
            hfl3.Add(new Criterion(new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipTumorDetectionCondition, EHR_RUS_NK0430.siaNameEHR),
                       new ConstOperand("посмертно%"),
                       CriterionOperator.Like, true));
            hfl3.Add(new Criterion(new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipTumorDetectionCondition),
                       new BaseObjectOperand("EHR.EHR_RUS_NK0430", null, null)));
            p.HiddenFilterLexem = getCriteria(hfl3, "AKUZ.ONK_FIRST_PATIENT_DIAG_NOTIFICATION");

            rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
            statOnkNotAnw.Add(rc);

            //Регистр Онко
            p = new StandardListFormParameters();
            p.Caption = "Онко регистр";
            p.Entity = "AKUZ.ONK_REGISTRY";
            p.Context = Context;
            p.MultiSelect = false;
            // A child-exists test on the OnkMovementCards collection, with ONK_MOVEMENT_CARD as
            // the child entity.
            CriterionChildExists cce3 = new CriterionChildExists();
            cce3.Path = new Path(ONK_REGISTRY.sicOnkMovementCards);
            cce3.EntityName = "AKUZ.ONK_MOVEMENT_CARD";
            // The Lexem overload wraps cce3 in a new Criteria before the registry's LPU/patient
            // exists-condition is added.
            p.HiddenFilterLexem = getCriteria(cce3, "AKUZ.ONK_REGISTRY");

            rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
            statistics1.Add(rc);
        }
    }
    /// <summary>
    /// Adds to the base list the open-form keys that Notify handles: ambulance cards, both route
    /// kinds, and anatomical examination protocols with their results. These are the five types
    /// Notify's switch covers.
    /// </summary>
    public override List<ProcessKey> GetNotifyKeys()
    {
        List<ProcessKey> keys = base.GetNotifyKeys();

        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TO_DIAGNOSTICS"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TO_DOCTOR_INSPECTION"));

        // анатомо-патологическая лаборатория
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT"));
        return keys;
    }

    /// <summary>
    /// Adds to the base list open-form keys for every entity that Prepare's switch names. It also
    /// adds ambulance card, routes, examination protocol and its result, which Prepare has no case
    /// for.
    /// </summary>
    public override List<ProcessKey> GetProcessKeys()
    {
        List<ProcessKey> keys = base.GetProcessKeys();

        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_CHEMOTHERAPY"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_CYTOLOGY_ROUTE"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_CYTOLOGY_PROF_ROUTE"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_CYTOLOGY_PROF_RESULT"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_CYTOLOGY_RESULT"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_DIAGNOSIS"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_FIRST_PATIENT_DIAG_NOTIFICATION"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_HORMONIMMUNTHERAPIE"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_MEDICAL_CARD_EXTRACT"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_NEGLECTED_PROTOCOL"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_RADIATION_THERAPY"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_REGISTRY_CARD"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_REGISTRY_CARD_TALON"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_MOVEMENT_CARD"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_SURGICAL_OPERATION"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_TREATMENT"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_REGISTRY"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_ANATOM_EXAM_PROT_MED_SERV_LINK"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_DOCTOR_VISIT_STAGES"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_PATIENT_YEAR_CONDITION"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_BIOPCY_MATERIAL_MARKER"));

        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TO_DIAGNOSTICS"));
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TO_DOCTOR_INSPECTION"));

        // анатомо-патологическая лаборатория
        keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT"));

        return keys;
    }

    /// <summary>
    /// Asks ClientModulesProcessor whether a module with this Key is loaded.
    /// CreateOnkMovementCardFromRoute checks this before doing anything.
    /// </summary>
    public static bool IsLoaded()
    {
        return ClientModulesProcessor.IsModuleLoaded(Key);
    }

    /// <summary>
    /// Replaces the generic open-form request with one carrying a specific oncology form. The form
    /// is chosen by the object's entity description name.
    /// </summary>
    public override void Prepare(Process process, ProcessOutput processOutput)
    {
        // Any other process name passes through untouched, with SendOnServer left as it was.
        if (process.Name == "COMMAND_OPEN_FORM")
        {
            String context = process.GetParameter("Context") as string;
            // The object is cast straight to BaseObject, unlike Notify, which checks the type
            // first.
            BaseObject bo = (BaseObject)process.Object;
            Boolean isNeededProtocol = false;
            IForm form = null;

            // Most cases only create the form. Cases that set isNeededProtocol are the ones a lab
            // user may edit, through the read-only test below.
            switch (bo.Description.Name)
            {
                case "AKUZ.ONK_CHEMOTHERAPY":
                    form = new OnkChemotherapyForm();
                    break;
                case "AKUZ.ONK_DIAGNOSIS":
                    form = new OnkDiagnosisForm();
                    break;
                case "AKUZ.ONK_FIRST_PATIENT_DIAG_NOTIFICATION":
                    form = new OnkFirstPatientDiagNotificationForm();
                    break;
                case "AKUZ.ONK_HORMONIMMUNTHERAPIE":
                    form = new OnkHormonimmuntherapieForm();
                    break;
                case "AKUZ.ONK_MEDICAL_CARD_EXTRACT":
                    form = new OnkMedicalCardExtractForm();
                    break;
                case "AKUZ.ONK_NEGLECTED_PROTOCOL":
                    form = new OnkNeglectedProtocolForm();
                    break;
                case "AKUZ.ONK_RADIATION_THERAPY":
                    form = new OnkRadiationTherapyForm();
                    break;
                case "AKUZ.ONK_REGISTRY_CARD":
                    form = new OnkRegistryCardForm();
                    break;
                case "AKUZ.ONK_REGISTRY_CARD_TALON":
                    form = new OnkRegistryCardTalonForm();
                    break;
                case "AKUZ.ONK_SURGICAL_OPERATION":
                    form = new OnkSurgicalOperationForm();
                    break;
                case "AKUZ.ONK_TREATMENT":
                    form = new OnkTreatmentForm();
                    break;
                case "AKUZ.ONK_MOVEMENT_CARD":
                    // The movement card is shown in two ways. The view_more context opens a list
                    // view over a collection, using PathToCollection and Name from the process
                    // data. Any other context opens the card form.
                    if (context == "view_more")
                    {
                        Path path = process.GetDataValue("PathToCollection") as Path;
                        String name = process.GetDataValue("Name") as String;
                        form = new OnkListViewForm(path, name);
                    }
                    else
                        form = new OnkMovementCardForm();
                    break;
                case "AKUZ.ONK_ANATOM_EXAM_PROT_MED_SERV_LINK":
                    form = new OnkAnatomExamProtMedServLinkForm();
                    isNeededProtocol = true;
                    break;
                case "AKUZ.ONK_DOCTOR_VISIT_STAGES":
                    form = new OnkDoctorVisitStagesForm();
                    break;
                case "AKUZ.ONK_PATIENT_YEAR_CONDITION":
                    form = new OnkPatientYearConditionForm();
                    break;
                case "AKUZ.ONK_BIOPCY_MATERIAL_MARKER":
                    form = new OnkBiopcyMaterialMarkerForm();
                    isNeededProtocol = true;
                    break;
                case "AKUZ.ONK_REGISTRY":
                    form = new OnkRegistrForm();
                    break;
                case "AKUZ.ONK_CYTOLOGY_ROUTE":
                    form = new OnkCytologyRouteForm();
                    // Any non-empty CommonSelectorUsage parameter value switches the form's
                    // selector mode on; null or an empty string leaves it off.
                    if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                        ((OnkCytologyRouteForm)form).CommonSelectorUsage = true;
                    isNeededProtocol = true;
                    break;
                case "AKUZ.ONK_CYTOLOGY_PROF_ROUTE":
                    form = new OnkCytologyProfRouteForm();
                    isNeededProtocol = true;
                    break;
                case "AKUZ.ONK_CYTOLOGY_PROF_RESULT":
                    form = new OnkCytologyProfResultForm();
                    isNeededProtocol = true;
                    break;
                case "AKUZ.ONK_CYTOLOGY_RESULT":
                    form = new OnkCytologyResultForm();
                    isNeededProtocol = true;
                    break;
            }

            // An entity with no case leaves form null. Then no child process is added, but
            // SendOnServer is still cleared below.
            if (form != null)
            {
                form.Data = bo;
                form.SchemaComponent = this;
                form.Context = context;
                // Every form opened here is modal; the flag goes on the process as a parameter,
                // not on the form.
                process.SetParameterValue("ForceModal", true);
                // Read-only unless the user is a doctor, or is a lab user opening a form with
                // isNeededProtocol set. A lab user opening ONK_CYTOLOGY_RESULT gets false on both
                // sides, so the form is editable. The same user opening ONK_CHEMOTHERAPY gets true
                // on the right, so it is read-only. A user with neither role always gets
                // read-only.
                if ((!IsDoctor && !IsLabroary) || (!IsDoctor && !isNeededProtocol))
                {
                    form.ForceReadOnly = true;
                    process.SetParameterValue("ForceReadOnly", true);
                }
                // The chosen form travels as a new COMMAND_OPEN_FORM child process carrying the
                // form instead of the entity.
                process.Add(new Process("COMMAND_OPEN_FORM", form));
            }
            // The request is kept on the client whether or not a form was found.
            process.SendOnServer = false;
        }
    }

    /// <summary>
    /// Works like Prepare, but runs in the Before stage of open-form requests for ambulance cards,
    /// routes and anatomical protocols. These may come from elsewhere, so the first three types are
    /// taken only in the ONKO context.
    /// </summary>
    public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
    {
        if (stage == NotifyStage.Before)
        {

            if (process.Name == "COMMAND_OPEN_FORM")
            {
                String context = process.GetParameter("Context") as string;
                // Unlike Prepare, non-BaseObject payloads are skipped. SendOnServer is cleared
                // only for BaseObjects.
                if (process.Object is BaseObject)
                {
                    process.SendOnServer = false;
                    IForm form = null;
                    Boolean isNeededProtocol = false;
                    BaseObject bo = (BaseObject)process.Object;
                    // A type-pattern switch: the ambulance card case also binds ambCard for direct
                    // field access.
                    switch (bo)
                    {
                        case AKUZ.Entities.AMBULANCE_CARD ambCard:
                            // Outside the ONKO context, form stays null and nothing is added, so
                            // other handlers can open the card their own way.
                            if (context == Context)
                            {
                                // Only new cards get defaults; existing cards open as they are.
                                if (bo.IsNew)
                                {
                                    // форматный номер карты всегда присутствует в качестве поля, но может быть Null
                                    // проверяем значение ЭК через интерфейс ObjectField_
                                    if (ambCard.Number is ObjectField_ ambNumber && ambNumber.IsNull)
                                    {
                                        // The number is built by GEN_NUMBERS from the LPU's name
                                        // and display format settings, the current configuration
                                        // time and the card LPU's code. Existing non-null numbers
                                        // are never overwritten.
                                        ambCard.Number.Value = GEN_NUMBERS.GenerateFormatNumber(
                                            "AKUZ.AMBULANCE_CARD",
                                            LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                                            LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
                                            LocalConfiguration.GetDateTime(),
                                            ambCard.CardLpu.Code.Value);
                                    }

                                    // A new card without a patient gets a newly created PATIENT
                                    // from the same Apartment. The card is added to the patient's
                                    // AmbulanceCards, so both sides of the link are set before the
                                    // form opens.
                                    if (ambCard.Patient == null)
                                    {
                                        ambCard.Patient = (PATIENT)ambCard.Apartment.GetInstance("AKUZ.PATIENT", true);
                                        ambCard.Patient.AmbulanceCards.Add(ambCard);
                                    }
                                }
                                form = new AmbulanceCardForm();
                            }
                            break;
                        case AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION _:
                            if (context == Context)
                            {
                                form = new RouteToDoctorInspectionForm();
                                // Both route forms always get the ForceReadOnly process parameter,
                                // whatever the user's role. The role test below can only add to
                                // it.
                                process.SetParameterValue("ForceReadOnly", true);
                                if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                                    ((RouteToDoctorInspectionForm)form).CommonSelectorUsage = true;
                            }
                            break;
                        case AKUZ.Entities.ROUTE_TO_DIAGNOSTICS _:
                            if (context == Context)
                            {
                                form = new RouteToDiagnosticsForm();
                                ((RouteToDiagnosticsForm)form).DisableSave = (bool?)process.GetParameterValue("DisableSave");
                                process.SetParameterValue("ForceReadOnly", true);
                                if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                                    ((RouteToDiagnosticsForm)form).CommonSelectorUsage = true;
                            }
                            break;
                        case AKUZ.Entities.ONK_ANATOMICAL_EXAMINATION_PROTOCOL _:
                            form = new OnkAnatomicalExaminationProtocolForm();
                            // Examination protocols open in any context; only view_more makes them
                            // read-only up front.
                            if (context == "view_more")
                                process.SetParameterValue("ForceReadOnly", true);
                            if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                                ((OnkAnatomicalExaminationProtocolForm)form).CommonSelectorUsage = true;
                            // Both protocol types are marked as editable for lab users, so the
                            // role test below leaves them writable for labs as well as doctors.
                            isNeededProtocol = true;
                            break;

                        case AKUZ.Entities.ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT _:
                            form = new OnkAnatomicalExaminationProtocolResultForm();
                            if (context == "view_more")
                                process.SetParameterValue("ForceReadOnly", true);
                            isNeededProtocol = true;
                            break;
                    }

                    if (form != null)
                    {
                        form.Data = bo;
                        form.SchemaComponent = this;
                        form.Context = context;
                        process.SetParameterValue("ForceModal", true);
                        // The same role rule as in Prepare: read-only unless doctor, or lab user
                        // on a form with isNeededProtocol set.
                        if ((!IsDoctor && !IsLabroary) || (!IsDoctor && !isNeededProtocol))
                        {
                            form.ForceReadOnly = true;
                            process.SetParameterValue("ForceReadOnly", true);
                        }
                        process.Add(new Process("COMMAND_OPEN_FORM", form));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Removes the New and Delete commands from the command list of the four entity types listed.
    /// Other entities keep their commands.
    /// </summary>
    public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {
        switch (bo.Description.Name)
        {
            case "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL":
            case "AKUZ.ONK_MOVEMENT_CARD":
            case "AKUZ.ONK_REGISTRY":
            case "AKUZ.ONK_FIRST_PATIENT_DIAG_NOTIFICATION":
                // Удаляем нафиг всевозможные Новые и Удалить т.к.
                // порядок обработки (хранить данные в своей таблице или пользовательской настройке) неизвестен.
                collection.RemoveByName("Новый");
                collection.RemoveByName("Удалить");
                break;
        }
    }

    /// <summary>
    /// A plain entity name gives an empty Criteria. For non-dispatchers, the LPU condition becomes
    /// its only content.
    /// </summary>
    private Criteria getCriteria(String ent)
    {
        Criteria c = new Criteria();
        return getCriteria(c, ent);
    }

    /// <summary>
    /// Wraps a single lexem in a new Criteria, so the extra conditions are added next to it rather
    /// than inside it.
    /// </summary>
    private Criteria getCriteria(Lexem cr, String ent)
    {
        Criteria c = new Criteria();
        c.Add(cr);
        return getCriteria(c, ent);
    }

    /// <summary>
    /// Adds to c, in place, an exists-subquery over AMBULANCE_CARD for the given entity. An
    /// ambulance card must exist that belongs to LocalConfiguration.LpuMain and whose patient
    /// matches the listed row's patient. It returns the same c.
    /// </summary>
    private Criteria getCriteria(Criteria c, String ent)
    {
        // Dispatchers get c back unchanged, so they see rows from every LPU.
        if (!IsDispatcher)
        {
            switch (ent)
            {
                case "AKUZ.ONK_FIRST_PATIENT_DIAG_NOTIFICATION":
                    {
                        // Notifications reach their patient through movement card, registry and
                        // patient.
                        CriterionExists ce = new CriterionExists();
                        ce.EntityName = "AKUZ.AMBULANCE_CARD";

                        Criteria innerCrit = new Criteria();
                        innerCrit.Add(new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD.sipCardLpu),
                                                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));

                        // The right-hand path starts from a field of the listed entity and carries
                        // OwnerQueryLevel 1. This is why it can name fields that AMBULANCE_CARD
                        // doesn't have.
                        Criterion innerPatientCrit = new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD.sipPatient),
                            new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipOnkMovementCard,
                                ONK_MOVEMENT_CARD.sipOnkRegistry,
                                ONK_REGISTRY.sipPatient)
                            {
                                OwnerQueryLevel = 1
                            });
                        innerCrit.Add(innerPatientCrit);

                        ce.Condition = innerCrit;
                        c.Add(ce);
                        break;
                    }
                case "AKUZ.ONK_MOVEMENT_CARD":
                    {
                        // Movement cards reach the patient one step shorter: registry, then
                        // patient.
                        CriterionExists ce = new CriterionExists();
                        ce.EntityName = "AKUZ.AMBULANCE_CARD";

                        Criteria innerCrit = new Criteria();
                        innerCrit.Add(new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD.sipCardLpu),
                                                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));

                        Criterion innerPatientCrit = new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD.sipPatient),
                            new Path(ONK_MOVEMENT_CARD.sipOnkRegistry,
                                ONK_REGISTRY.sipPatient)
                            {
                                OwnerQueryLevel = 1
                            });

                        innerCrit.Add(innerPatientCrit);

                        ce.Condition = innerCrit;
                        c.Add(ce);
                        break;
                    }
                // Cytology routes may match in either of two ways, so the patient test is an Or
                // group inside the And-ed inner criteria.
                case "AKUZ.ONK_CYTOLOGY_ROUTE_BASE":
                    {
                        CriterionExists ce = new CriterionExists();
                        ce.EntityName = "AKUZ.AMBULANCE_CARD";

                        Criteria innerCrit = new Criteria();
                        innerCrit.Add(new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD.sipCardLpu),
                                                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));

                        // First way: movement card, registry, patient. Second way: the
                        // RouteToDiagnostics link of ADD_PARAMS_BASE, then event, ambulance card,
                        // patient.
                        Criteria innerPatientCrit = new Criteria(ConditionType.Or);
                        innerPatientCrit.Add(new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD.sipPatient),
                            new Path(ONK_CYTOLOGY_ROUTE_BASE.sipOnkMovementCard,
                                ONK_MOVEMENT_CARD.sipOnkRegistry,
                                ONK_REGISTRY.sipPatient)
                            {
                                OwnerQueryLevel = 1
                            }));
                        innerPatientCrit.Add(new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD.sipPatient),
                                new Path(ADD_PARAMS_BASE.sipRouteToDiagnostics,
                                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                    EVENT_BASE.sipAmbulanceCard,
                                    AMBULANCE_CARD.sipPatient)
                        {
                            OwnerQueryLevel = 1
                        }));
                        innerCrit.Add(innerPatientCrit);

                        ce.Condition = innerCrit;
                        c.Add(ce);
                        break;
                    }
                // Built the same way as the cytology case, with the first path starting from the
                // protocol's own movement card.
                case "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL":
                    {
                        CriterionExists ce = new CriterionExists();
                        ce.EntityName = "AKUZ.AMBULANCE_CARD";

                        Criteria innerCrit = new Criteria();
                        innerCrit.Add(new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD.sipCardLpu),
                                                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));

                        Criteria innerPatientCrit = new Criteria(ConditionType.Or);
                        innerPatientCrit.Add(new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD.sipPatient),
                            new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipOnkMovementCard,
                                ONK_MOVEMENT_CARD.sipOnkRegistry,
                                ONK_REGISTRY.sipPatient)
                            {
                                OwnerQueryLevel = 1
                            }));
                        innerPatientCrit.Add(new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD.sipPatient),
                                new Path(ADD_PARAMS_BASE.sipRouteToDiagnostics,
                                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                    EVENT_BASE.sipAmbulanceCard,
                                    AMBULANCE_CARD.sipPatient)
                        {
                            OwnerQueryLevel = 1
                        }));
                        innerCrit.Add(innerPatientCrit);

                        ce.Condition = innerCrit;
                        c.Add(ce);
                        break;
                    }
                // Registries hold the patient directly, so the path has a single step.
                case "AKUZ.ONK_REGISTRY":
                    {
                        CriterionExists ce = new CriterionExists();
                        ce.EntityName = "AKUZ.AMBULANCE_CARD";

                        Criteria innerCrit = new Criteria();
                        innerCrit.Add(new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD.sipCardLpu),
                                                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));

                        Criterion innerPatientCrit = new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD.sipPatient),
                            new Path(ONK_REGISTRY.sipPatient)
                            {
                                OwnerQueryLevel = 1
                            });

                        innerCrit.Add(innerPatientCrit);

                        ce.Condition = innerCrit;
                        c.Add(ce);
                        break;
                    }
            }
        }
        // Other entity names get no extra condition; c comes back as it came in.
        return c;
    }

    /// <summary>
    /// Creates an oncology movement card from a route record when the route says malignancy is
    /// suspected. It returns null if the module isn't loaded, there is no RouteToOnk, DS_ONK is
    /// false, or the user answers No.
    /// </summary>
    public static ONK_MOVEMENT_CARD CreateOnkMovementCardFromRoute(ROUTE_RECORD route)
    {
        // The && order matters: RouteToOnk is checked for null before DS_ONK.Value is read.
        if (IsLoaded() && route.RouteToOnk != null && route.RouteToOnk.DS_ONK.Value)
        {
            // Because of ||, the Yes/No dialog is shown only when AutoMovementCard is false.
            if (AutoMovementCard || MessageBox.Show("Направление содержит подозрение на ЗНО, создать маршрутную карту для данного заболевания?",
                "Подозрение на ЗНО",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Replaces any earlier fetch list. All the paths below, through event, card and
                // patient, are loaded by the single Fetch(false) call.
                route.FetchAttributes = new PathsCollection();
                route.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                            EVENT_BASE.sipAmbulanceCard,
                                            AMBULANCE_CARD.sipPatient,
                                            PATIENT.silOnkRegistry,
                                            ONK_REGISTRY.sicOnkMovementCards,
                                            ONK_MOVEMENT_CARD.siaCloseReason));

                route.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                        EVENT_BASE.sipAmbulanceCard,
                                        AMBULANCE_CARD.sipPatient,
                                        PATIENT.siaFirstName));

                route.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                            EVENT_BASE.sipAmbulanceCard,
                                            AMBULANCE_CARD.sipPatient,
                                            PATIENT.siaLastName));

                route.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                            EVENT_BASE.sipAmbulanceCard,
                                            AMBULANCE_CARD.sipPatient,
                                            PATIENT.siaFatherName));

                route.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                            EVENT_BASE.sipAmbulanceCard,
                                            AMBULANCE_CARD.sipPatient,
                                            PATIENT.siaBirthday));
                route.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                            EVENT_BASE.sipAmbulanceCard,
                                            AMBULANCE_CARD.sipPatient,
                                            PATIENT.sipSex,
                                            ENUMS.siaCode));

                route.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                            EVENT_BASE.sipAmbulanceCard,
                                            AMBULANCE_CARD.sipPatient,
                                            PATIENT.sipSNILS,
                                            SNILS.siaSnils));

                // Route-level fields used for the new card: performer LPU, date, MKB code and
                // diagnosis text.
                route.FetchAttributes.Add(new Path(ROUTE_RECORD.sipPerformerLpu));
                route.FetchAttributes.Add(new Path(PRESCRIPTION_RECORD.siaRouteDate));
                route.FetchAttributes.Add(new Path(PRESCRIPTION_RECORD.siaMkb));
                route.FetchAttributes.Add(new Path(PRESCRIPTION_RECORD.siaDiagnosis));

                // The two LPU paths back the choice of LPUFrom below: routing division first, the
                // post's division otherwise.
                route.FetchAttributes.Add(new Path(PRESCRIPTION_RECORD.sipRoutingDivision,
                                            DIVISION.sipBranch,
                                            BRANCH.sipLpuMain));

                route.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));

                route.Fetch(false);

                // A patient without an oncology registry gets a new ONK_REGISTRY from the
                // patient's Apartment. This comes before AddNewChild, which needs the registry's
                // collection.
                if (route.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry == null)
                {
                    route.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry = (ONK_REGISTRY)route.AmbulanceEvent.AmbulanceCard.Patient.Apartment.GetInstance("AKUZ.ONK_REGISTRY", true);
                }
                // The card is created as a child of the registry's OnkMovementCards, so it belongs
                // to that collection from the start.
                ONK_MOVEMENT_CARD omc = (ONK_MOVEMENT_CARD)route.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry.OnkMovementCards.AddNewChild();
                if (route != null)
                {
                    // The new card starts at stage 0, the same stage value the "при направлении"
                    // list filters on.
                    omc.OnkPatientStage.Value = 0;
                    omc.LPUTo = route.PerformerLpu;
                    // LPUFrom comes from the routing division's branch when there is one, else
                    // from the branch of the post's division.
                    if (route.RoutingDivision != null)
                        omc.LPUFrom = route.RoutingDivision.Branch.LpuMain;
                    else
                        omc.LPUFrom = route.Post.Division.Branch.LpuMain;
                    // The route's date, MKB and diagnosis are copied into RouteDate, DistrustMKB
                    // and DistrustDiag; the route post is kept as RoutePost.
                    omc.RouteDate.Value = route.RouteDate.Value;
                    omc.DistrustMKB.Value = route.Mkb.Value;
                    omc.DistrustDiag.Value = route.Diagnosis.Value;
                    omc.RoutePost = route.Post;
                }

                // Patient data and the registry link are filled by CreateOnkMovementCard from the
                // route's AmbulanceEvent.
                return CreateOnkMovementCard(omc, route.AmbulanceEvent);
            }
        }
        return null;
    }

    /// <summary>
    /// Fills an existing movement card from the patient of an ambulance event and returns the same
    /// object. It is used after CreateOnkMovementCardFromRoute has set the route fields.
    /// </summary>
    public static ONK_MOVEMENT_CARD CreateOnkMovementCard(ONK_MOVEMENT_CARD omc, AMBULANCE_EVENT ae)
    {
        // A fresh fetch list on the event loads the registry link and patient identity fields in
        // one Fetch(false).
        ae.FetchAttributes = new PathsCollection();
        ae.FetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard,
                                    AMBULANCE_CARD.sipPatient,
                                    PATIENT.silOnkRegistry));

        ae.FetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard,
                                    AMBULANCE_CARD.sipPatient,
                                    PATIENT.siaFirstName));

        ae.FetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard,
                                    AMBULANCE_CARD.sipPatient,
                                    PATIENT.siaLastName));

        ae.FetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard,
                                    AMBULANCE_CARD.sipPatient,
                                    PATIENT.siaFatherName));

        ae.FetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard,
                                    AMBULANCE_CARD.sipPatient,
                                    PATIENT.siaBirthday));

        ae.FetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard,
                                    AMBULANCE_CARD.sipPatient,
                                    PATIENT.sipSex,
                                    ENUMS.siaCode));

        ae.FetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard,
                                    AMBULANCE_CARD.sipPatient,
                                    PATIENT.sipSNILS,
                                    SNILS.siaSnils));

        ae.Fetch(false);

        // Links the card to the patient's current registry. If the patient has no registry, this
        // is null.
        omc.OnkRegistry = ae.AmbulanceCard.Patient.OnkRegistry;

        omc.FirstName.Value = ae.AmbulanceCard.Patient.FirstName.Value;
        omc.LastName.Value = ae.AmbulanceCard.Patient.LastName.Value;
        omc.FatherName.Value = ae.AmbulanceCard.Patient.FatherName.Value;
        omc.BirthDay.Value = ae.AmbulanceCard.Patient.Birthday.Value;
        omc.Sex.Value = ae.AmbulanceCard.Patient.Sex.Code.Value;
        omc.SNILS.Value = ae.AmbulanceCard.Patient.SNILS.Snils.Value;
        // CheckInDate is the configuration's current time cut to the date, so every card made on
        // one day has the same check-in value.
        omc.CheckInDate.Value = LocalConfiguration.GetDateTime().Date;

        // Если пользователь - врач, заполняем ДС о назначении лечения.
        // При диспансерном учете - сам Бог велел.
        // При специализированной - кассолом врача при заведении для дальнейшего лечения.
        // Фельдшера назначающего терапию - скорее не стоит - вряд ли знают ЭЛЕМЕНТЫ.
        if (IsDoctor)
        {
            omc.DiseaseStage.Value = 1;   //"лечение назначено"
        }
        return omc;
    }

    /// <summary>
    /// Splits a staging string into four parts: stage, T, N and M. Each part runs from its letter
    /// to the next marker letter or to the end, and a missing part becomes "Нет". Tracing
    /// "IIT2N1M0": T is at 2, so the stage part is "II"; N is at 4, so T is "T2"; M is at 6, so N
    /// is "N1"; M is "M0". A null argument throws at the first IndexOf.
    /// </summary>
    public static String[] GetSTNM(String stnm)
    {
        String[] res = new string[4];
        // Only the first T, N and M in the string are used; IndexOf returns -1 when a letter is
        // absent.
        int tind = stnm.IndexOf('T');
        //если первый из этих 4-х элементов присутствует
        if (stnm.IndexOf('I') == 0 || stnm.IndexOf('0') == 0)
        {
            // The stage part ends at the first of T, N or M found after index 0, or at the
            // string's end. For "I" it ends at length 1.
            int c = tind > 0 ? tind : stnm.IndexOf('N') > 0 ? stnm.IndexOf('N') : stnm.IndexOf('M') > 0 ? stnm.IndexOf('M') : stnm.Length;
            res[0] = stnm.Substring(0, c);
        }
        else
            res[0] = "Нет";
        if (tind >= 0)
        {
            // The T part's length runs to N, or to M when N isn't found after index 0, or to the
            // end. For "T1N0M0" it runs from 0 to 2, giving "T1".
            int c = stnm.IndexOf('N') > 0 ? stnm.IndexOf('N') - tind : stnm.IndexOf('M') > 0 ? stnm.IndexOf('M') - tind : stnm.Length - tind;
            res[1] = stnm.Substring(tind, c);
        }
        else
            res[1] = "Нет";
        if (stnm.IndexOf('N') >= 0)
        {
            // The N part's length reaches M or the end. For "N1" alone, M is -1, so the length is
            // 2 - 0 = 2.
            int c = stnm.IndexOf('M') > 0 ? stnm.IndexOf('M') - stnm.IndexOf('N') : stnm.Length - stnm.IndexOf('N');
            res[2] = stnm.Substring(stnm.IndexOf('N'), c);
        }
        else
            res[2] = "Нет";
        if (stnm.IndexOf('M') >= 0)
        {
            // The M part always runs to the end of the string, so anything after M stays in it.
            int c = stnm.Length - stnm.IndexOf('M');
            res[3] = stnm.Substring(stnm.IndexOf('M'), c);
        }
        else
            res[3] = "Нет";
        return res;
    }

    /// <summary>
    /// An In condition on ENTITIES.EntityID that matches the description indexes of three entities:
    /// the anatomical examination protocol and the two cytology route types. Each get builds a new
    /// Criterion.
    /// </summary>
    public static Criterion ParamEntitiesCondition
    {
        get
        {
            // Indexes are looked up by entity name each time through
            // BaseObject.GetObjectDescription, and wrapped as constants.
            LexemList ll = new LexemList();
            ll.Add(new ConstOperand(BaseObject.GetObjectDescription("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL").Index));
            ll.Add(new ConstOperand(BaseObject.GetObjectDescription("AKUZ.ONK_CYTOLOGY_PROF_ROUTE").Index));
            ll.Add(new ConstOperand(BaseObject.GetObjectDescription("AKUZ.ONK_CYTOLOGY_ROUTE").Index));
            return new Criterion(new Path(VCLib.Entities.ENTITIES.siaEntityID), ll, CriterionOperator.In);
        }
    }
    #endregion
}
}
