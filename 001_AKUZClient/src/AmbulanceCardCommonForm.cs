/*
 * Builds the ambulance card screen: a tree of sections on the left and, on the right, a patient
 * header above the list or form for whichever section the user opens. The tree is built once, on
 * the first refresh that has a card. Selecting a node (Enter or double click) takes that node's
 * form from a per-node cache or creates it, puts it in the group box and rebuilds its toolbar
 * commands in the main window. Standard lists get a hidden filter tying rows to this card or
 * patient, while several sections get dedicated forms filled with register objects built from the
 * card's patient. Create and open actions raised by those lists are intercepted to add scanned or
 * imported documents and to open stored files, and change notifications are passed on to every
 * cached form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Controls.ObjectList;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.UserInterface;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using PriteTra.Client;
using WIA;
using AKUZ.Client.Signing;
using System.Diagnostics;
using PriteTra.UI.Interfaces;
using AKUZ.Messaging;
using AKUZ.Entities;
using Path = PriteTra.Expression.Path;


namespace AKUZ.Client
{
  public partial class AmbulanceCardCommonForm : AKUZDataForm, IObjectChangeNotificationTracker
  {
    /// <summary>
    /// Context name given to several section nodes in MakeTree; GetStandartList copies a node's
    /// Context into StandardListFormParameters.Context for that node's list.
    /// </summary>
    private const string thisContext = "AmbulanceCardCommon";
    /// <summary>
    /// Tree node for a section that can be opened: it carries the entity whose records the section
    /// shows, an extra filter and a list context. It is also the key under which GetStandartList
    /// caches the section's form. Plain TreeNode objects in the tree are groups, or are recognised
    /// by text or identity in OpenSelectedNode.
    /// </summary>
    private class ListTreeNode : TreeNode
    {
        /// <summary>
        /// Schema entity
        /// </summary>
        public IObjectDescription Entity { get; set; }

        /// <summary>
        /// Dataview filter
        /// </summary>
        public Lexem Filter { get; set; }

        /// <summary>
        /// Context of the list
        /// </summary>
        public string Context { get; set; }

        /// <summary>
        /// Параметры стандартного списка/
        /// </summary>
        public StandardListFormParameters ListParams { get; set; }

        /// <summary>
        /// Font for section nodes, shared by all instances. The form constructor stores the tree's
        /// original font here before making the tree bold, so section nodes draw in the regular
        /// font while group nodes inherit bold. It must be set before any node is built, since the
        /// constructor copies it into NodeFont.
        /// </summary>
        public static Font RegularFont { get; set; }

        /// <summary>
        /// Section without filter or context; chains to the three-argument constructor with a null
        /// filter.
        /// </summary>
        public ListTreeNode(string text, string entity) : this(text, entity, null) {}

        /// <summary>
        /// Context is assigned after the chained constructor runs, so it stays null for nodes built
        /// with the shorter overloads.
        /// </summary>
        public ListTreeNode(string text, string entity, Lexem filter, string context) : this(text, entity, filter)
        {
            Context = context;
        }

        public ListTreeNode(string text, string entity, Lexem filter) : base(text)
        {
            // The entity name, such as "AKUZ.RECIPE", is resolved to its schema description once
            // here; later code reads Entity.Name and Entity.Index instead of the string.
            Entity = BaseObject.GetObjectDescription(entity);
            Filter = filter;
            NodeFont = RegularFont;
        }
    }
    /// <summary>
    /// Request form of the document-request section, stored when GetStandartList creates it so
    /// Closing can pass the close on to it; stays null until that section is opened.
    /// </summary>
    EmdrRequestForm emdrReq;
    #region Fields
    /// <summary>
    /// Guards RefreshData so the tree is built only once; later refreshes leave the existing nodes
    /// and cached forms alone.
    /// </summary>
    private bool firstRefresh = true;
    /// <summary>
    /// Cache of created section forms keyed by node. GetStandartList fills it, change tracking
    /// reads it and Dispose releases it; only sections the user has opened appear here.
    /// </summary>
    private Dictionary<ListTreeNode, IForm> Lists = new Dictionary<ListTreeNode, IForm>();
    /// <summary>
    /// Group node for disease cases; its children are created on first open in OpenSelectedNode
    /// rather than in MakeTree.
    /// </summary>
    private TreeNode SPOnode;
    /// <summary>
    /// Maps the toolbar items now shown in FormToolStrip to the commands they run; UpdateCommands
    /// refills it and CommandObjectClick looks up the clicked item in it.
    /// </summary>
    private CommandDictionary toolBarCommands = new CommandDictionary();
    #endregion Fields

    /// <summary>
    /// Besides designer setup, the constructor only fixes the tree fonts; the tree contents wait
    /// for the first RefreshData with a card.
    /// </summary>
    public AmbulanceCardCommonForm()
    {
      InitializeComponent();
      // Order matters: the regular font is captured before the next line replaces the tree's font
      // with a bold copy.
      ListTreeNode.RegularFont = TreeView.Font;
      TreeView.Font = new Font(ListTreeNode.RegularFont, FontStyle.Bold);
    }

    /// <summary>
    /// Ambulance card
    /// </summary>
    private AMBULANCE_CARD Ambulance_Card { get { return (AMBULANCE_CARD)DataObjectAtPath; } }

    protected override void CustomInitControls()
    {
        // Binds the patient header subform to the step's current object before connecting it to
        // this form.
        PatientInfoCardCommonForm0.SetDataPath(Step.CurrentObject);
        Connect(PatientInfoCardCommonForm0);
    }

    #region Refresh methods

    /// <summary>
    /// After the base refresh, builds the tree and opens the first section, but only the first time
    /// a card is present.
    /// </summary>
    public override void RefreshData()
    {
      base.RefreshData();

      // RefreshData can run before a card is loaded; the tree is built only once DataObject is
      // set, because MakeTree filters use Ambulance_Card.
      if (firstRefresh && DataObject != null)
      {
        // Cleared before building so a later refresh cannot add a second copy of every node.
        firstRefresh = false;

        MakeTree();

        // MakeTree leaves the first general-data node selected, so that section opens without user
        // input.
        OpenSelectedNode();
      }
    }

    #endregion

    public override void Closing(bool discardData)
    {
      base.Closing(discardData);
      // Forwards the close with the same discardData flag; the null check covers the case where
      // that section was never opened.
      emdrReq?.Closing(discardData);
    }

    #region Service functions

    /// <summary>
    /// Создает дерево медицинской карты
    /// </summary>
    private void MakeTree()
    {
      //Общие данные (начало)
      TreeNode node = new TreeNode("Общие данные");
      // The tree is built from fixed ListTreeNode entries plus entries added only when the
      // matching client module is loaded or available; each ListTreeNode names the entity its list
      // shows and may add a filter or context. This node is kept so it can be selected at the end.
      TreeNode firstNode = new ListTreeNode("Анамнез жизни", "AKUZ.ANAMNES_TALRAFEN");
      node.Nodes.Add(firstNode);
      node.Nodes.Add(new ListTreeNode("Записи заключительных диагнозов", "AKUZ.DIAGNOSIS_HISTORY"));
      node.Nodes.Add(new ListTreeNode("Карта профилактических осмотров", "AKUZ.DIAGNOSIS_HISTORY"));
      node.Nodes.Add(new ListTreeNode("Сведения о назначении препаратов, вызывающих привыкание", "AKUZ.PRESCRIPTION_NARCOTIC"));
      node.Nodes.Add(new ListTreeNode("Сведения о госпитализациях", "AKUZ.HOSPITALISATION_HISTORY"));
      node.Nodes.Add(new ListTreeNode("Аллергологический анамнез", "AKUZ.ALLERGIC_ANAMNESIS"));
      node.Nodes.Add(new ListTreeNode("Жилищно-бытовые условия", "AKUZ.GBU_HISTORY_RESEARCH"));
      node.Nodes.Add(new ListTreeNode("Рекомендации по занятию спортом", "AKUZ.SPORT_RECOMENDATION"));
      node.Nodes.Add(new ListTreeNode("Рентгеновские исследования", "AKUZ.RENGEN_HISTORY_RESEARCH"));
      node.Nodes.Add(new ListTreeNode("Сведения о санаторно-куротном лечении", "AKUZ.SANATORIUM_TREATMENT"));
      // This section reuses CUSTOM_RECORD_DATA with a fixed DataType constant as the node filter;
      // GetStandartList appends that filter to the list's hidden filter.
      node.Nodes.Add(new ListTreeNode("Паспорт призывника", "AKUZ.CUSTOM_RECORD_DATA", new Criterion(CUSTOM_RECORD_DATA.sichDataType, new ConstOperand(1))));
      TreeView.Nodes.Add(node);
      //Общие данные (конец)

      TreeView.Nodes.Add(new ListTreeNode("Диспансерное наблюдение", "AKUZ.DISPANSERISATION_INIT"));

      //#2323 - только если загружен модуль psychcore
      if (MentalDiseasesClientModule.IsLoaded)
      TreeView.Nodes.Add(new ListTreeNode("Наблюдение психиатрического профиля", "AKUZ.PSYCHO_DISPANSERISATION_INIT", null, "mental_disease"));
      //Если подключен модуль RNB регистра, доабляем инфу о наркологических диспансерах.
      if (RnbRegistryClientModule.IsLoaded())
        TreeView.Nodes.Add(new ListTreeNode("Наблюдение наркологического профиля", "AKUZ.NARCOLOGY_DISPANSERISATION_INIT", null, "RnbRegistry"));

      //#23654 - только если загружен модуль Sport Medicine
      if (SportsMedicineClientModule.IsLoaded)
        TreeView.Nodes.Add(new ListTreeNode("Врачебно-контрольная карта спортсмена", "AKUZ.SPORTS_CONTROL_CARD"));

      // 84961: Если загружен модуль Diagnostician, то в карту добавляется контрол Программы мониторинга ПМП
      if (DiagnosticianClientModule.IsLoaded)
        TreeView.Nodes.Add(new ListTreeNode("Программы мониторинга ПМП", "AKUZ.PATIENT_MONITORING_PROGRAM"));

      //Амбулаторная карта ребенка (начало)
      node = new TreeNode("Амбулаторная карта ребенка");

      // Nested group: section nodes may sit two levels deep, and OpenSelectedNode treats them like
      // any other ListTreeNode.
      TreeNode subnode = new TreeNode("Общая информация о ребенке");
      subnode.Nodes.Add(new ListTreeNode("Сведения о семье", "AKUZ.PARENTS_CHILD"));
      subnode.Nodes.Add(new ListTreeNode("Сведения о причинах смены типа питания ребенка", "AKUZ.FEEDING_HISTORY"));
      subnode.Nodes.Add(new ListTreeNode("Профилактика рахита", "AKUZ.RAXIT_HISTORY_RESEARCH"));
      subnode.Nodes.Add(new ListTreeNode("ЛФК комплексы", "AKUZ.LFK_HISTORY_RESEARCH"));
      subnode.Nodes.Add(new ListTreeNode("Массаж", "AKUZ.MASSAGE_HISTORY"));
      subnode.Nodes.Add(new ListTreeNode("Лист патронажа", "AKUZ.NURSING_CHILD_HISTORY"));
      subnode.Nodes.Add(new ListTreeNode("Антропометрические данные 1 года жизни", "AKUZ.ANTROPOMETRIC_HISTORY"));
      subnode.Nodes.Add(new ListTreeNode("Анамнестические данные 1 года жизни", "AKUZ.ANAMNESTIC_HISTORY_RESEARCH"));
      node.Nodes.Add(subnode);

      node.Nodes.Add(new ListTreeNode("Антибиотикотерапия", "AKUZ.AT_HISTORY_RESEARCH"));
      node.Nodes.Add(new ListTreeNode("Данные по дегельминтизации", "AKUZ.ANTIWORMING_TERAPY"));
      node.Nodes.Add(new ListTreeNode("Сведения о санациях полости рта", "AKUZ.REORGANISATION_MOUTH"));
      node.Nodes.Add(new ListTreeNode("Сведения о пропуске занятий", "AKUZ.PASS_CLASSES"));
      //#30031
      if (MilkRecipeClientModule.IsLoaded())
        node.Nodes.Add(new ListTreeNode("Рецепты в молочную кухню", "AKUZ.MILK_RECIPE"));
      //#30031 - новая сущность Направление на получение молочного питания
      if (DirectionToMilkRecipeClientModule.IsLoaded())
          node.Nodes.Add(new ListTreeNode("Направления на получение молочного питания", "AKUZ.MILK_DIRECTION"));
      TreeView.Nodes.Add(node);
      //Амбулаторная карта ребенка (конец)

      //Амбулаторная карта взрослого
      node = new TreeNode("Амбулаторная карта взрослого");
      node.Nodes.Add(new ListTreeNode("Сведения о профессиональных вредностях", "AKUZ.OCCUPATIONAL_HAZARD"));
      node.Nodes.Add(new ListTreeNode("Сведения о вредных привычках", "AKUZ.BAD_HABIT"));
      TreeView.Nodes.Add(node);

      //Результаты назначений - начало
      node = new TreeNode("Результаты назначений");
      // The node filter compares the research's service type with the index of the
      // AKUZ.DENTIST_SERVICE description, and thisContext goes to the list as its context.
      node.Nodes.Add(new ListTreeNode("Профилактические осмотры", "AKUZ.DIAGNOSTICS_RESULTS",
          new Criterion(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipServiceType),
              new ConstOperand(BaseObject.GetObjectDescription("AKUZ.DENTIST_SERVICE").Index)), thisContext));//86944: в ветку добавляется только просмотр осмотров у стоматолога

      node.Nodes.Add(new ListTreeNode("Флюорографические осмотры", "AKUZ.PRG_DIAGNOSTICS", null, thisContext));

      // Same entity as the node above, but the service type is compared with the AKUZ.RESEARCH
      // index, so the two nodes split DIAGNOSTICS_RESULTS rows between them.
      node.Nodes.Add(new ListTreeNode("Исследования", "AKUZ.DIAGNOSTICS_RESULTS",
          new Criterion(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipServiceType),
              new ConstOperand(BaseObject.GetObjectDescription("AKUZ.RESEARCH").Index)), thisContext));

      node.Nodes.Add(new ListTreeNode("Иммунопрофилактика", "AKUZ.VACCINATION_CARD_RECORD"));
      // Only this group is expanded when the tree is built; the other groups start collapsed.
      node.Expand();
      TreeView.Nodes.Add(node);
      //Результаты назначений - конец

      TreeView.Nodes.Add(new ListTreeNode("СМС-оповещение", "AKUZ.SMS", null, thisContext));

      // GetStandartList matches this text to show EventHistoryForm instead of a standard list, so
      // the text here and the text there must stay identical.
      TreeView.Nodes.Add(new ListTreeNode("История обращений", "AKUZ.DIAGNOSIS_HISTORY"));

      TreeView.Nodes.Add(new ListTreeNode("Медицинская документация", "AKUZ.CARD_NOTE", null, "doctorform"));

      TreeView.Nodes.Add(new ListTreeNode("Больничные листы", "AKUZ.MEDICAL_CERTIFICATE"));

      // The assignment inside the call keeps a reference for OpenSelectedNode, which recognises
      // this node by identity, not by text.
      TreeView.Nodes.Add(SPOnode = new TreeNode("Случаи заболеваний"));

      node = new TreeNode("Льготное обеспечение");
      node.Nodes.Add(new ListTreeNode("Выписанные рецепты", "AKUZ.RECIPE"));
      //#84711: узел «Потребность в препаратах» подключаем в карту пациента при наличии лицензии на модуль DrugRequest  и формы «Потребность в препаратах» и DemandApplication
      if (DrugRequestClientModule.DoctorPatientDrugDemand )
        node.Nodes.Add(new ListTreeNode("Потребность в препаратах", "AKUZ.DOCTOR_PATIENT_DRUG_DEMAND"));
      TreeView.Nodes.Add(node);

      //#24176
      if ( CommercialRecipeClientModule.IsLoaded() )
        TreeView.Nodes.Add(new ListTreeNode("Коммерческие рецепты", "AKUZ.RECIPE_FORM"));

      //#23782
      if (FRBTClientModule.IsLoaded())
        TreeView.Nodes.Add(new ListTreeNode("Федеральный регистр больных туберкулёзом", "AKUZ.FRBT_PATIENT"));

      //#30401 - Федеральный регистр ВИЧ
      if (FRVICHClientModule.IsLoaded())
        TreeView.Nodes.Add(new ListTreeNode("Федеральный регистр больных ВИЧ", "AKUZ.FRVICH_PATIENT"));

      //#31262 - Федеральный регистр ВЗН
      if (FRVZNClientModule.IsLoaded())
        TreeView.Nodes.Add(new ListTreeNode("Федеральный регистр больных ВЗН", "AKUZ.FRVZN_PATIENT"));

      //87296
      if (EMDRClientModule.IsLoaded)
          TreeView.Nodes.Add(new ListTreeNode($"Запрос документов из {((LocalConfiguration.EMDAIntegrationUsing) ? "АЭМД" : "РЭМД")}", "AKUZ.CARD_NOTE"));

      // This node shares the CARD_NOTE entity with other sections; GetStandartList tells them
      // apart by node text when choosing the DocumentType criteria.
      TreeView.Nodes.Add(new ListTreeNode("Прикрепленные документы", "AKUZ.CARD_NOTE"));

      // The filter captures the current card object now, which works because MakeTree runs only
      // after RefreshData has a DataObject.
      TreeView.Nodes.Add(new ListTreeNode("Архив медицинских изображений", "AKUZ.CAMI_STUDY", new Criterion(new Path(CAMI_STUDY.sipAmbulanceCard), new BaseObjectOperand(Ambulance_Card))));

      // Both criteria apply: the record's event must belong to this card, and the research type
      // must be the CARDIO_DIAGNOSTICS entity object, given as a VCLib.ENTITIES operand with that
      // description's index.
      TreeView.Nodes.Add(new ListTreeNode("Архив ЭКГ", "AKUZ.ROUTE_TO_DIAGNOSTICS", new Criteria
                      {
                          new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard), new BaseObjectOperand(Ambulance_Card)),
                          new Criterion(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipResearchType), new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.CARDIO_DIAGNOSTICS").Index))
                      }, thisContext));

      TreeView.Nodes.Add(new ListTreeNode("Архив АРМИС", "AKUZ.ARMIS_DIAGNOSTICS", new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard), new BaseObjectOperand(Ambulance_Card)), thisContext));

      // Plain TreeNode, not a section: OpenSelectedNode matches its text and opens a separate
      // archive form each time instead of caching one.
      TreeView.Nodes.Add(new TreeNode("Архив обращений пациента"));

      // Setting the selection only highlights the node; RefreshData calls OpenSelectedNode right
      // after MakeTree to load it.
      TreeView.SelectedNode = firstNode;
    }

    /// <summary>
    /// Возвращает список
    /// </summary>
    private IForm GetStandartList(ListTreeNode tn)
    {
        IForm result;
    // Returns the cached form for the node or builds one. Special sections are chosen by comparing
    // tn.Text with the titles used in MakeTree, so renaming a node there sends it to the generic
    // list branch. Every other node gets a StandardListForm whose hidden filter ties rows to this
    // card or patient.
    if (!Lists.TryGetValue(tn, out result))
    {
      // Enum lookup component, used by the FRVICH and FRVZN branches to turn the patient's
      // document type into its enum Code for the DocTypeToEHR_RUS_NK0469 lookup.
      var enumHolder = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);

      // The final-diagnoses and preventive-check sections get their own forms only when the LPU
      // default event type is not AKUZ.CONSULTATION_EVENT; otherwise they fall through to the
      // generic DIAGNOSIS_HISTORY list. These forms get the card itself as Data.
      if (tn.Text == "Записи заключительных диагнозов" && ObjectDescriptionHelper.CurrentSet.GetObjectDescription(LocalConfiguration.LpuSettings.DefaultEventType.Value).Name != "AKUZ.CONSULTATION_EVENT")
        result = new DispanserisationStatusFormNew
        {
          BackColor = SystemColors.Control,
          Dock = DockStyle.Fill,
          FetchMode = PriteTra.UI.FetchMode.Default,
          FormSaveBehaviour = SaveBehaviour.Default,
          Location = new Point(3, 16),
          Name = "FinalDiagnosisForm",
          ParentControl = null,
          ShowErrorsForm = true,
          Size = new Size(765, 616),
          TabIndex = 0,
          Data = Ambulance_Card,
          SchemaComponent = UIHelper.GetSchemaComponent(this)
        };
      else if (tn.Text == "Карта профилактических осмотров" && ObjectDescriptionHelper.CurrentSet.GetObjectDescription(LocalConfiguration.LpuSettings.DefaultEventType.Value).Name != "AKUZ.CONSULTATION_EVENT")
        result = new PreventiveinspectionResultForm
        {
          BackColor = SystemColors.Control,
          Dock = DockStyle.Fill,
          FetchMode = PriteTra.UI.FetchMode.Default,
          FormSaveBehaviour = SaveBehaviour.Default,
          Location = new Point(3, 16),
          Name = "PreventiveinspectionResultForm",
          ParentControl = null,
          ShowErrorsForm = true,
          Size = new Size(765, 616),
          TabIndex = 0,
          Data = Ambulance_Card,
          SchemaComponent = UIHelper.GetSchemaComponent(this)
        };
      else if (tn.Text == "История обращений")
        result = new EventHistoryForm
        {
          BackColor = SystemColors.Control,
          Dock = DockStyle.Fill,
          FetchMode = PriteTra.UI.FetchMode.Default,
          FormSaveBehaviour = SaveBehaviour.Default,
          Location = new Point(3, 16),
          Name = "EventHistoryForm",
          ParentControl = null,
          ShowErrorsForm = true,
          Size = new Size(765, 616),
          TabIndex = 0,
          Data = Ambulance_Card,
          SchemaComponent = UIHelper.GetSchemaComponent(this)
        };
      else if (tn.Text == "Федеральный регистр больных туберкулёзом" && FRBTClientModule.IsLoaded())
      {
        // The card is fetched with the patient paths the register object needs below, including
        // the country's EhrRusO00015 reference through the real address; the FetchAttributes
        // collection is replaced here rather than extended.
        Ambulance_Card.FetchAttributes = new PathsCollection
                          {
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS,SNILS.siaSnilsID),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.sipCountry, COUNTRY.sipEhrRusO00015, EHR.Entities.EHR_RUS_O00015.siaIdEHR),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueDate),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueOrg),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipDocType,ENUMS.siaEnumID)
                          };
        Ambulance_Card.Fetch(false);

        result = new FrbtAmbulanceCardForm
        {
          BackColor = SystemColors.Control,
          Dock = DockStyle.Fill,
          FetchMode = PriteTra.UI.FetchMode.Default,
          FormSaveBehaviour = SaveBehaviour.Default,
          Location = new Point(3, 16),
          Name = "FrbtAmbulanceCardForm",
          ParentControl = null,
          ShowErrorsForm = true,
          Size = new Size(765, 616),
          TabIndex = 0
        };

        // A new FRBT_PATIENT instance is created and filled from the card's patient; it becomes
        // the form's Data and is not saved in this method.
        var frbtPatient = (FRBT_PATIENT)BaseObject.GetInstance("AKUZ.FRBT_PATIENT", true);
        frbtPatient.LastName.Value = Ambulance_Card.Patient.LastName.Value;
        frbtPatient.FirstName.Value = Ambulance_Card.Patient.FirstName.Value;
        frbtPatient.Patronymic.Value = Ambulance_Card.Patient.FatherName.Value;
        frbtPatient.BirthDate.Value = Ambulance_Card.Patient.Birthday.Value;
        frbtPatient.Gender.Value = Ambulance_Card.Patient.Sex.Code.Value;
        // SNILS is copied without separators: "123-456-789 01" becomes "12345678901". If the
        // patient has no SNILS object, the null-conditional chain yields null.
        frbtPatient.Snils.Value = Ambulance_Card.Patient.SNILS?.SnilsID.Value.Replace("-", "").Replace(" ", "");
        frbtPatient.CitizenShipId = Ambulance_Card.Patient.AddressReal.City.Country.EhrRusO00015;

        // One document child is added and filled from the patient's identity document fields; the
        // issue date is copied only when it is set, so a null date is never written.
        var frbtDocument = (FRBT_PATIENT_DOCUMENT)frbtPatient.FrbtPatientDocuments.AddNewChild();
        frbtDocument.Serial.Value = Ambulance_Card.Patient.DocSeries.Value;
        frbtDocument.Number.Value = Ambulance_Card.Patient.DocNumber.Value;
        if (!Ambulance_Card.Patient.DocIssueDate.IsNull)
        {
          frbtDocument.PassDate.Value = Ambulance_Card.Patient.DocIssueDate.Value;
        }
        frbtDocument.PassOrg.Value = Ambulance_Card.Patient.DocIssueOrg.Value;

          // The document type's EnumID is mapped to an EhrRusNk0469 reference by
          // GetDocTypeEhrProcess; when the process returns nothing, or no reference, DocumentId
          // stays unset.
          var ehrTypeMatchingData = EHR.Entities.Processes.GetDocTypeEhrProcess.Run(Ambulance_Card.Patient.DocType.EnumID.Value, true);

          if (ehrTypeMatchingData != null && ehrTypeMatchingData.EhrRusNk0469 != null)
          {
              frbtDocument.DocumentId = ehrTypeMatchingData.EhrRusNk0469;
          }

          result.Data = frbtPatient;
        result.SchemaComponent = UIHelper.GetSchemaComponent(this);
      }
      else if (tn.Text == "Федеральный регистр больных ВИЧ" && FRVICHClientModule.IsLoaded())
      {
        // Same pattern as the FRBT branch, with place of birth and job history added; citizenship
        // here comes from the patient's own EhrRusO00015 path rather than the address chain.
        Ambulance_Card.FetchAttributes = new PathsCollection
                          {
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnilsID),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPlaceOfBirth),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientJobs, PATIENT_JOB.siaBeginDate),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientJobs, PATIENT_JOB.siaEndDate),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientJobs, PATIENT_JOB.siaWorkPlace),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipEhrRusO00015, EHR.Entities.EHR_RUS_O00015.siaIdEHR),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueDate),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueOrg),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPlaceOfBirth),
                            new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipDocType)
                          };
        Ambulance_Card.Fetch(false);

        result = new FrvichAmbulanceCardForm
        {
          BackColor = SystemColors.Control,
          Dock = DockStyle.Fill,
          FetchMode = PriteTra.UI.FetchMode.Default,
          FormSaveBehaviour = SaveBehaviour.Default,
          Location = new Point(3, 16),
          Name = "FrvichAmbulanceCardForm",
          ParentControl = null,
          ShowErrorsForm = true,
          Size = new Size(765, 616),
          TabIndex = 0
        };

        var frvichPatient = (FRVICH_PATIENT)BaseObject.GetInstance("AKUZ.FRVICH_PATIENT", true);
        // The register object's AmbulanceCard is the card as returned by GetTheSame for the
        // register object's apartment, not the form's card instance.
        frvichPatient.AmbulanceCard = Ambulance_Card.GetTheSame(frvichPatient.Apartment);
        frvichPatient.Snils.Value = Ambulance_Card.Patient.SNILS?.SnilsID.Value.Replace("-", "").Replace(" ", "");
        frvichPatient.LastName.Value = Ambulance_Card.Patient.LastName.Value;
        frvichPatient.FirstName.Value = Ambulance_Card.Patient.FirstName.Value;
        frvichPatient.Patronymic.Value = Ambulance_Card.Patient.FatherName.Value;
        frvichPatient.BirthDate.Value = Ambulance_Card.Patient.Birthday.Value;
        frvichPatient.Gender.Value = Ambulance_Card.Patient.Sex.Code.Value;
        // BirthLastName is set from the current LastName, because no separate birth surname is
        // read from the patient.
        frvichPatient.BirthLastName.Value = Ambulance_Card.Patient.LastName.Value;
        frvichPatient.BirthPlace.Value = Ambulance_Card.Patient.PlaceOfBirth.Value;

        // Takes the first job that is active now: its begin date is not after now and its end date
        // is empty or not before now. Example: a job that started earlier and has no end date
        // matches, the loop breaks there and later jobs are ignored; if no job matches, WorkPlace
        // stays unset.
        foreach (PATIENT_JOB job in Ambulance_Card.Patient.PatientJobs)
        {
          if (job.BeginDate.Value <= LocalConfiguration.GetDateTime() &&
              (job.EndDate.IsNull || job.EndDate.Value >= LocalConfiguration.GetDateTime()))
          {
            frvichPatient.WorkPlace.Value = job.WorkPlace.Value;
            break;
          }
        }

        frvichPatient.CitizenShipId = Ambulance_Card.Patient.EhrRusO00015;

        var frvichDocument = (FRVICH_PATIENT_DOCUMENT)frvichPatient.Documents.AddNewChild();
        frvichDocument.Serial.Value = Ambulance_Card.Patient.DocSeries.Value;
        frvichDocument.Number.Value = Ambulance_Card.Patient.DocNumber.Value;
        if (!Ambulance_Card.Patient.DocIssueDate.IsNull)
        {
          frvichDocument.PassDate.Value = Ambulance_Card.Patient.DocIssueDate.Value;
        }
        frvichDocument.PassOrg.Value = Ambulance_Card.Patient.DocIssueOrg.Value;

        // Maps the enum Code of the patient's document type through DocTypeToEHR_RUS_NK0469 (code
        // 10 gives 1, code 22 gives 21) and queries the first EHR_RUS_NK0469 row whose IdEHR
        // equals the result. A code with no mapping, or a query with no row, leaves DocumentId
        // unset.
        int frsegRecordtypeId;
        if (DocTypeToEHR_RUS_NK0469.TryGetValue(enumHolder.GetSuchEnumObject(Ambulance_Card.Patient.DocType).Code.Value, out frsegRecordtypeId))
        {
          var q = new Query("EHR.EHR_RUS_NK0469", null)
                  {
                    Top = 1,
                    Condition = new Criteria { new Criterion(new Path(EHR.Entities.EHR_RUS_NK0469.siaIdEHR), new ConstOperand(frsegRecordtypeId)) }
                  };
          var res = q.Run();
          if (res.Count > 0)
          {
            frvichDocument.DocumentId = (EHR.Entities.EHR_RUS_NK0469)res[0];
          }
        }

        result.Data = frvichPatient;
        result.SchemaComponent = UIHelper.GetSchemaComponent(this);

      }
      else if (tn.Text == "Врачебно-контрольная карта спортсмена")
      {
        //AKUZ.AMBULANCE_CARD.SPORTS_CONTROL_CARD
        Ambulance_Card.FetchAttributes = new PathsCollection(AMBULANCE_CARD.silSportsControlCard);
        Ambulance_Card.Fetch(false);

        // Only the sports-control-card link is fetched. When the card has none, a new
        // SPORTS_CONTROL_CARD is created in the card's apartment, linked both ways and stamped
        // with the current time.
        if (Ambulance_Card.SportsControlCard == null)
        {
          Ambulance_Card.SportsControlCard = (SPORTS_CONTROL_CARD)((AMBULANCE_CARD)Ambulance_Card).Apartment.GetInstance("AKUZ.SPORTS_CONTROL_CARD", true);
          Ambulance_Card.SportsControlCard.AmbulanceCard = Ambulance_Card;
          Ambulance_Card.SportsControlCard.CreateDate.Value = LocalConfiguration.GetDateTime();
        }

        // Unlike the other dedicated forms, this one is sized to ListGroupBox and edits the card's
        // sports control card object directly.
        var tmp = new SportsControlCardForm
                    {                      
                      Data = Ambulance_Card.SportsControlCard,
                      SchemaComponent = UIHelper.GetSchemaComponent(this),
                      Dock = DockStyle.Fill,
                      Location = new Point(ListGroupBox.Size),
                      Size = ListGroupBox.Size
                    };

        result = tmp;
      }
      else if (tn.Text == "Федеральный регистр больных ВЗН" && FRVZNClientModule.IsLoaded())
      {
        Ambulance_Card.FetchAttributes = new PathsCollection();
        Ambulance_Card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueDate));
        Ambulance_Card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueOrg));
        Ambulance_Card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
        Ambulance_Card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPlaceOfBirth));
        Ambulance_Card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.sipCountry, COUNTRY.sipEhrRusO00015, EHR.Entities.EHR_RUS_O00015.siaIdEHR));

        result = new FrvznAmbulanceCardForm
        {
          BackColor = SystemColors.Control,
          Dock = DockStyle.Fill,
          FetchMode = PriteTra.UI.FetchMode.Default,
          FormSaveBehaviour = SaveBehaviour.Default,
          Location = new Point(3, 16),
          Name = "FrvznAmbulanceCardForm",
          ParentControl = null,
          ShowErrorsForm = true,
          Size = new Size(765, 616),
          TabIndex = 0
        };

        // Filled the same way as the FRVICH branch, except that citizenship comes through the real
        // address's city and country, as in the FRBT branch.
        var frvznPatient = (FRVZN_PATIENT)BaseObject.GetInstance("AKUZ.FRVZN_PATIENT", true);
        frvznPatient.AmbulanceCard = Ambulance_Card.GetTheSame(frvznPatient.Apartment);
        frvznPatient.Snils.Value = Ambulance_Card.Patient.SNILS?.SnilsID.Value.Replace("-", "").Replace(" ", "");
        frvznPatient.LastName.Value = Ambulance_Card.Patient.LastName.Value;
        frvznPatient.FirstName.Value = Ambulance_Card.Patient.FirstName.Value;
        frvznPatient.Patronymic.Value = Ambulance_Card.Patient.FatherName.Value;
        frvznPatient.BirthDate.Value = Ambulance_Card.Patient.Birthday.Value;
        frvznPatient.Gender.Value = Ambulance_Card.Patient.Sex.Code.Value;
        frvznPatient.BirthLastName.Value = Ambulance_Card.Patient.LastName.Value;
        frvznPatient.BirthPlace.Value = Ambulance_Card.Patient.PlaceOfBirth.Value;

        foreach (PATIENT_JOB job in Ambulance_Card.Patient.PatientJobs)
        {
          if (job.BeginDate.Value <= LocalConfiguration.GetDateTime() &&
              (job.EndDate.IsNull || job.EndDate.Value >= LocalConfiguration.GetDateTime()))
          {
            frvznPatient.WorkPlace.Value = job.WorkPlace.Value;
            break;
          }
        }

        frvznPatient.CitizenShipId = Ambulance_Card.Patient.AddressReal.City.Country.EhrRusO00015;

        var frvznDocument = (FRVZN_PATIENT_DOCUMENT)frvznPatient.FrvznPatientDocuments.AddNewChild();
        frvznDocument.Serial.Value = Ambulance_Card.Patient.DocSeries.Value;
        frvznDocument.Number.Value = Ambulance_Card.Patient.DocNumber.Value;
        if (!Ambulance_Card.Patient.DocIssueDate.IsNull)
        {
          frvznDocument.PassDate.Value = Ambulance_Card.Patient.DocIssueDate.Value;
        }
        frvznDocument.PassOrg.Value = Ambulance_Card.Patient.DocIssueOrg.Value;

        int frsegRecordtypeId;
        if (DocTypeToEHR_RUS_NK0469.TryGetValue(enumHolder.GetSuchEnumObject(Ambulance_Card.Patient.DocType).Code.Value, out frsegRecordtypeId))
        {
          var q = new Query("EHR.EHR_RUS_NK0469", null)
                  {
                    Top = 1,
                    Condition = new Criteria { new Criterion(new Path(EHR.Entities.EHR_RUS_NK0469.siaIdEHR), new ConstOperand(frsegRecordtypeId)) }
                  };
          var res = q.Run();
          if (res.Count > 0)
          {
            frvznDocument.DocumentId = (EHR.Entities.EHR_RUS_NK0469)res[0];
          }
        }

        result.Data = frvznPatient;
        result.SchemaComponent = UIHelper.GetSchemaComponent(this);
      }
      else if (tn.Text == "Запрос документов из " + ((LocalConfiguration.EMDAIntegrationUsing) ? "АЭМД" : "РЭМД") && EMDRClientModule.IsLoaded)
      {
        // The condition above rebuilds the title with the same EMDAIntegrationUsing choice as
        // MakeTree, so both must change together. The created form is also kept in emdrReq for
        // Closing.
        result = new EmdrRequestForm(false)
        {
        SchemaComponent = UIHelper.GetSchemaComponent(this),
        BackColor = System.Drawing.SystemColors.Control,
        Dock = System.Windows.Forms.DockStyle.Fill,
        Name = "EmdrRequestForm",
        Size = new System.Drawing.Size(784, 568),
        TabIndex = 0,
        };
        emdrReq = (EmdrRequestForm)result;

        // One timestamp serves as the period end and the creation date and, through AddMonths(-1),
        // as the period start a month earlier, so the three values agree; the message asks for
        // page 1.
        var nowDate = DateTime.Now;

        // Adds to the card's existing FetchAttributes the organisation's MDR308 oid and name and
        // the patient's full name, which the request message reads below.
        Ambulance_Card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid));
        Ambulance_Card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaNameEHR));
        Ambulance_Card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
        Ambulance_Card.Fetch(false);

        ((EmdrRequestForm)result).RegistryMessage = new SearchRegistryMessage() //87296
        {
          MoFrmoId = Ambulance_Card.CardLpu?.EhrRusMdr308?.oid.Value,
          MoName = Ambulance_Card.CardLpu?.EhrRusMdr308?.NameEHR.Value,
          PatientSnils = Ambulance_Card.Patient.SNILS?.SnilsID.Value,
          PatientFIO = Ambulance_Card.Patient.FIO.Value,
          StartPeriod = nowDate.AddMonths(-1),
          EndPeriod = nowDate,
          CreationDate = nowDate,
          WorkerFIO = LocalConfiguration.CurrentPost.DisplayName,
          Page = 1
        };
      }
      else
      {
        // Generic section: a standard list of tn.Entity with the node's context and SaveListState
        // on.
        var param = new StandardListFormParameters
                      {
                        Entity = tn.Entity.Name,
                        Context = tn.Context,
                        SaveListState = true
                      };

        // The Location and Size values given here stop mattering once the form sits in
        // ListGroupBox, where Dock Fill sets its bounds.
        var form = new StandardListForm
                    {
                      SchemaComponent = UIHelper.GetSchemaComponent(this),
                      AutoRefreshAllowed = true,
                      Dock = DockStyle.Fill,
                      Filterable = false,
                      HideSelection = false,
                      Location = new Point(ListGroupBox.Size),
                      Name = "EntityList",
                      ProcessIndicatorVisible = true,
                      Size = ListGroupBox.Size
                    };
        // Hooks the list's process events so EntityList_RunProcesses can change create and open
        // actions for this screen.
        form.RunProcesses += EntityList_RunProcesses;

        // The hidden filter depends on where the entity sits in the inheritance chain. The else-if
        // order matters: the first base entity that matches decides the criteria, and an entity
        // matching none gets only the node's own filter.
        Criteria filter = new Criteria();

        if (BaseObject.IsInheritedFrom("AKUZ.CARD_NOTE", ObjectDescriptionHelper.CurrentSet.GetObjectDescription(tn.Entity.Index).Name))
        {
          filter.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard), new BaseObjectOperand(Ambulance_Card)));
          // CARD_NOTE sections are told apart by text. The medical documentation node keeps
          // DocumentType 1, the attached-documents node adds criteria on values 0 and 1 with the
          // extra Criterion flag set, and other CARD_NOTE nodes get only the card criterion.
          if (tn.Text == "Медицинская документация")
          {
            filter.Add(new Criterion(new Path(CARD_NOTE.sichDocumentType), new ConstOperand(1)));
          }
          else
          {
            if (tn.Text == "Прикрепленные документы")
            {
              filter.Add(new Criterion(new Path(CARD_NOTE.sichDocumentType), new ConstOperand(0), true));
              filter.Add(new Criterion(new Path(CARD_NOTE.sichDocumentType), new ConstOperand(1), true));
            }
          }
        }
        else if (BaseObject.IsInheritedFrom("AKUZ.AMBULANCE_EVENT", ObjectDescriptionHelper.CurrentSet.GetObjectDescription(tn.Entity.Index).Name))
        {
          // Events are limited to this card, plus a flagged criterion comparing the event type
          // with the AKUZ.INTOXICATION_EVENT entity object.
          filter.Add(new Criterion(EVENT_BASE.sipAmbulanceCard, new BaseObjectOperand(Ambulance_Card)));
          filter.Add(new Criterion(new Path(EVENT_BASE.sipEventType), new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.INTOXICATION_EVENT").Index), true));
        }
        else if (BaseObject.IsInheritedFrom("AKUZ.AMBULANCE_CARD_RECORD", ObjectDescriptionHelper.CurrentSet.GetObjectDescription(tn.Entity.Index).Name))
        {
          // Fluorography results are matched by the patient's primary key through the event's
          // card, so records from any card of the same patient qualify, not just this one.
          if (ObjectDescriptionHelper.CurrentSet.GetObjectDescription(tn.Entity.Index).Name == "AKUZ.PRG_DIAGNOSTICS")
          {
            filter.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new ConstOperand(Ambulance_Card.Patient.PrimaryKey)));
          }
          else if (ObjectDescriptionHelper.CurrentSet.GetObjectDescription(tn.Entity.Index).Name == "AKUZ.RECIPE_FORM") //#24176
          {
            // Recipe forms are limited to this card only, without the event alternatives used in
            // the default branch below.
            filter.Add(new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceCard, new BaseObjectOperand(Ambulance_Card))); //recipe and commercialrecipe only
          }
          else
          {
            // Default card-record filter: this card, and either no event or a flagged event-type
            // criterion against AKUZ.INTOXICATION_EVENT. The two alternatives sit in an Or group
            // that is added to the outer criteria.
            filter.Add(new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceCard, new BaseObjectOperand(Ambulance_Card)));
            Criteria subfilter = new Criteria(ConditionType.Or);
            subfilter.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new ConstOperand(null)));
            subfilter.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipEventType), new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.INTOXICATION_EVENT").Index), true));
            filter.Add(subfilter);

            if (ObjectDescriptionHelper.CurrentSet.GetObjectDescription(tn.Entity.Index).Name == "AKUZ.MILK_RECIPE" || ObjectDescriptionHelper.CurrentSet.GetObjectDescription(tn.Entity.Index).Name == "AKUZ.MILK_DIRECTION")
            {
              // Milk recipes and directions use the COLOR_TYPE style, as do the recipe and
              // drug-demand lists below.
              param.StyleType = "COLOR_TYPE";
            }
          }
        }
        else if (BaseObject.IsInheritedFrom("AKUZ.AMBULANCE_RECORD", ObjectDescriptionHelper.CurrentSet.GetObjectDescription(tn.Entity.Index).Name))
        {
          filter.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard), new BaseObjectOperand(Ambulance_Card)));
          filter.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipEventType), new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.INTOXICATION_EVENT").Index), true));
        }
        else if (BaseObject.IsInheritedFrom("AKUZ.SMS", ObjectDescriptionHelper.CurrentSet.GetObjectDescription(tn.Entity.Index).Name))
        {
          //Add filter by patient
          filter.Add(new Criterion(SMS.sipPatient, new BaseObjectOperand(Ambulance_Card.Patient)));

          //and USER's LpuMain = current patient's LPU (card.Lpu)
          filter.Add(new Criteria(ConditionType.Or)
                     {
                       new Criterion(new Path(SMS.sipUsers), new ConstOperand(null)),
                       new Criterion(new Path(SMS.sipUsers, USERS.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(Ambulance_Card.CardLpu))
                     });
        }
        else if (BaseObject.IsInheritedFrom("AKUZ.RECIPE", ObjectDescriptionHelper.CurrentSet.GetObjectDescription(tn.Entity.Index).Name))
        {
          // Recipes are tied to the card through their event, not through a direct card link.
          filter.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard), new BaseObjectOperand(Ambulance_Card)));
          param.StyleType = "COLOR_TYPE";
        }
        else if (BaseObject.IsInheritedFrom("AKUZ.DOCTOR_PATIENT_DRUG_DEMAND", ObjectDescriptionHelper.CurrentSet.GetObjectDescription(tn.Entity.Index).Name))
        {
          // Drug demand is tied to the patient rather than to the card.
          filter.Add(new Criterion(new Path(DOCTOR_PATIENT_DRUG_DEMAND.sipPatient), new BaseObjectOperand(Ambulance_Card.Patient)));
          param.StyleType = "COLOR_TYPE";

        }

        // The node's own filter from MakeTree is appended to the same criteria list after the
        // branch's criteria.
        if (tn.Filter != null)
        {
          filter.Add(tn.Filter);
        }

        // The criteria go in as a hidden filter, and the parameters are assigned to the form
        // before Initialize runs below.
        param.HiddenFilterLexem = filter;
        form.ListParams = param;
        result = form;
      }

      // Cached before Initialize, so every later selection of this node reuses this instance and
      // its state.
      Lists.Add(tn, result);

      result.Initialize();
    }
    return result;
    }

    /// <summary>
    /// Открывает выбранную вкладку
    /// </summary>
    private void OpenSelectedNode()
    {
      // Handles the selected node in one of three ways: a section node is shown in the right pane,
      // the disease-cases group is filled once from this card's outcomes, and the archive node
      // opens a separate form. Group nodes do nothing.
      TreeNode tn = TreeView.SelectedNode;
      if (tn != null)
      {
        if (tn is ListTreeNode)
        {
          
          ListGroupBox.Text = tn.Text;
          IForm form = GetStandartList((ListTreeNode)tn);
          // userForm must be set before UpdateCommands, which places it in ListGroupBox and builds
          // its toolbar.
          this.userForm = form;
          UpdateCommands();
        }
        else if (tn.Equals(SPOnode))
        {
          // Children are built only while the group is empty; if the query finds no codes, the
          // group stays empty and the query runs again on the next open.
          if (SPOnode.Nodes.Count == 0)
          {
            //Заполняем список на основе выбранных случаев
            List<string> codeMKB = new List<string>();
            Hashtable MKBs = new Hashtable();
            // Groups OUTCOME_OF_INSPECTION rows of this card's events by MKB code and takes the
            // latest posting date for each code, giving one row of code and date per diagnosis.
            QueryValue queryValue = new QueryValue();
            queryValue.EntityName = "AKUZ.OUTCOME_OF_INSPECTION";
            queryValue.GroupBy = new LexemList(OUTCOME_OF_INSPECTION.siaMKBCode);
            LexemList valueList = new LexemList();
            valueList.Add(OUTCOME_OF_INSPECTION.siaMKBCode);
            valueList.Add(new Maximum(AMBULANCE_CARD_RECORD.siaPostingDate));
            queryValue.Value = valueList;
            var criteria = new Criteria();
            criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard), new BaseObjectOperand(Ambulance_Card)));
            queryValue.Condition = criteria;
            var resValue = queryValue.Run();
            //1. Добавляем в список уникальные значения
            resValue.Sort(new[] { 1 }, new[] { true });
            if (resValue.Count > 0)
            {
              foreach (var item in resValue)
              {
                var code = (string)item[0];

                // codeMKB guards against duplicate codes and also collects the codes for the name
                // query.
                if (!codeMKB.Contains(code))
                {
                  codeMKB.Add(code);
                  // Each child is a section on AKUZ.AMBULANCE_EVENT whose filter keeps events that
                  // have a DOCTOR_INSPECTION with an outcome of that MKB code; the code goes in
                  // Tag. Example text before the name is added: "J06.9 | " followed by the short
                  // date.
                  SPOnode.Nodes.Add(new ListTreeNode(code + " | " + ((DateTime)item[1]).ToShortDateString(), "AKUZ.AMBULANCE_EVENT", new CriterionChildExists { EntityName = "AKUZ.DOCTOR_INSPECTION", Path = AMBULANCE_EVENT.sicDoctorInspections, Condition = new Criterion(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode), new ConstOperand(code)) }) { Tag = code });
                }
              }
            }

            //2. Получаем наименование случаев для каждого мкб
            if (codeMKB.Count > 0)
            {
              Query q = new Query("AKUZ.MKB");

              q.ReturnAttributes = new PathsCollection
                         {
                           new Path(MKB.siaMCBCode),
                           new Path(MKB.siaName)
                         };

              Criteria criteria1 = new Criteria();
              // A single In query fetches the names for all collected codes at once.
              criteria1.Add(new Criterion(new Path(MKB.siaMCBCode), new ConstOperand(codeMKB.ToArray()), CriterionOperator.In));
              q.Condition = criteria1;
              QueryResult res = q.Run();
              if (res.Count > 0)
              {
                foreach (MKB mkb in res)
                {
                  // Hashtable keyed by code; a code without an MKB row stays absent, its lookup
                  // below returns null and concatenation treats that as empty, leaving a trailing
                  // space.
                  MKBs[mkb.MCBCode.Value] = mkb.Name.Value;
                }
              }

              //3. Добавляем в наименования в список
              foreach (TreeNode node in SPOnode.Nodes)
              {
                // Tag holds the code, so each node gets its diagnosis name appended after the
                // date.
                node.Text = node.Text + " " + MKBs[node.Tag]; 
              }

              // The group is expanded only when codes were found.
              tn.ExpandAll();
            }
          }
        }
        else if (tn.Text == "Архив обращений пациента")
        {
          // A new archive form opens each time; it is not put in Lists, so change tracking and
          // Dispose do not cover it.
          OpenFormProcess.Run(
            new PatientArxiveForm(LocalConfiguration.CurrentPost)
            {
              SchemaComponent = UIHelper.GetSchemaComponent(this),
              Patient = Ambulance_Card.Patient
            }, true);
        }
      }
    }


    /// <summary>
    /// Action для листа
    /// </summary>
    private void EntityList_RunProcesses(object sender, ObjectList.RunProcessesEventArgs e)
    {
      // Runs when the list raises its processes. Every process is forced modal, and some are
      // stopped through StopProcessing or e.Cancel so that this form can handle them itself.
      foreach (var process in e.Processes)
      {
        process.SetParameterValue("ForceModal", true);
        if (process.Name == "COMMAND_CREATE")
        {
          string entity = process.Object as string;
          string context = process.GetParameter("Context") as string;
          // Creating a CARD_NOTE outside the doctorform context (the one the medical documentation
          // node uses) is replaced by AddEDocument; its exceptions go to ExceptionHandler so a
          // failed scan or import does not leave the event handler.
          if (entity == "AKUZ.CARD_NOTE" && context != "doctorform")
          {
            process.StopProcessing = true;
            try
            {
              AddEDocument();
            }
            catch (Exception ex)
            {
              ExceptionHandler.Catch(ex);
            }
          }
          else if (entity == "AKUZ.SMS")
          {
            // New SMS records get a clone of the card's patient as the AKUZ.PATIENT data value.
            process.SetDataValue("AKUZ.PATIENT", Ambulance_Card.Patient.Clone());
          }
          else if (entity == "AKUZ.MEDICAL_CERTIFICATE")
          {
            // Creation is stopped for MEDICAL_CERTIFICATE, and no replacement action runs.
            process.StopProcessing = true;
          }
          else
          {
            // All other creations get the card returned by GetTheSame(null) as the
            // AKUZ.AMBULANCE_CARD parameter.
            process.SetParameterValue("AKUZ.AMBULANCE_CARD", Ambulance_Card.GetTheSame(null));
          }
        }
        else if (process.Name == "COMMAND_OPEN_FORM" && process.Object is CARD_NOTE)
        {
          // Opening a card note is cancelled in the list and done here: the stored file is written
          // to a temporary file and opened with the program registered for its extension.
          e.Cancel = true;

          #region openfile
          CARD_NOTE cn = process.Object as CARD_NOTE;
          cn.FetchAttributes = new PathsCollection();
          cn.FetchAttributes.Add(new Path(CARD_NOTE.silCardNoteFile, FILE.siaName));
          cn.Fetch(false);

          string ext = System.IO.Path.GetExtension(cn.CardNoteFile.Name.Value);
          // The temporary name is the third-document directory, a fixed prefix, a new GUID and the
          // original extension, so the shell can choose a program by extension and names do not
          // clash.
          string filename = PatientClientModule.ThirdDocTempDirectory + "Selnovio" + Guid.NewGuid().ToString() + ext;
          // When the Zipped flag is not yet known it is fetched before GetContent reads the
          // content.
          if (!cn.CardNoteFile.Zipped.HasValue)
          {
            cn.CardNoteFile.FetchAttributes = new PathsCollection { CARD_NOTE_FILE.siaZipped };
            cn.CardNoteFile.Fetch();
          }
          
          // The content goes through SignMethods.UnsignContent before it is written to disk.
          File.WriteAllBytes(filename, Signing.SignMethods.UnsignContent(cn.CardNoteFile.GetContent()));

          // UseShellExecute true opens the file through its association; disposing the Process
          // object afterwards does not end the program it started.
          using (System.Diagnostics.Process p = new System.Diagnostics.Process())
          {
            ProcessStartInfo psi = new ProcessStartInfo(filename)
            {
              CreateNoWindow = false,
              UseShellExecute = true,
              WindowStyle = ProcessWindowStyle.Normal
            };
            p.StartInfo = psi;
            p.Start();
          }

          #endregion
        }
        else if (process.Name == "OPEN_SETTING" && process.Object is CARD_NOTE)//Метод для вызова формы "Документ пациента окна ЭПМЗ"
        {
          e.Cancel = true;
          // The note opens in its form with the ReadOnly parameter instead of the list's usual
          // open action.
          OpenFormProcess.Run(process.Object as CARD_NOTE, true, "ReadOnly", this, null);
        }
        else if (process.Name == "CheckSignatureProcess" && process.Object is CARD_NOTE) //#86620
        {
          e.Cancel = true;
          CARD_NOTE pr = process.Object as CARD_NOTE;
          pr.FetchAttributes = new PathsCollection
                                 {
                                   new Path(CARD_NOTE.silCardNoteFile, FILE.siaName),
                                   new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.siaZipped)
                                 };
          pr.Fetch(false);

          // Unlike the open action, the signature check gets the content exactly as GetContent
          // returns it, without UnsignContent.
          SignMethods.ShowCheckForm(pr.CardNoteFile.GetContent());
        }
      }
    }

    /// <summary>
    /// Adds a document to the card by file import (method 1), scanner transfer (2) or the WIA
    /// acquire dialog (3). Each path leaves the file to store in Filename, and an empty Filename
    /// means there is nothing to add. The note is opened modally and saved only when that form
    /// returns it.
    /// </summary>
    private void AddEDocument()
    {
      // Reset so a path from an earlier call is never reused after a cancelled choice.
      Filename = String.Empty;
      #region ChoiceInsertMetod
      ChoiceInsertDocMetodForm form = new ChoiceInsertDocMetodForm();
      form.ShowDialog();

      if (form.ChoiceCancelled)
        return;

      int metod = form.ChoiceMetod;
      #endregion
      #region ChoiceOpenImage
      switch (metod)
      {
        // Import path; the filter string holds five entries and FilterIndex is 1-based, so 5
        // preselects "All Files".
        case 1: OpenFileDialog dlg = new OpenFileDialog();
          dlg.Title = "Импорт медиа-файла...";
          dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
          dlg.Filter = clipFileFilters;
          dlg.FilterIndex = 5;
          if (DialogResult.OK != dlg.ShowDialog())
            return;   
          // The size limit is 1024 * 100 * 1024 = 104,857,600 bytes; a larger file stops the
          // method with a message and nothing is added.
          if (new FileInfo(dlg.FileName).Length > 1024 * 100 * 1024)
          {
            MessageBox.Show("Размер файла превышает 1 Мб, выберите другой файл.",
            "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
          }
          // Method 1 keeps the user's own file path; that file is read below but never deleted.
          Filename = dlg.FileName;
          break;
        case 2:
          WIA.CommonDialog cd = new WIA.CommonDialogClass();
          // The scanner is chosen once and kept in _scanner for later calls; cancelling the device
          // dialog leaves it null and ends the method.
          if (_scanner == null)
          { // Select the device
            _scanner = cd.ShowSelectDevice(
                     WiaDeviceType.ScannerDeviceType
                     , false // True = Always select the device
                     , false // True = Only the local devices
                     );
          }
          if (_scanner == null)
            return;
          // WIA item collections are 1-based, so Items[1] is the first item. The listed property
          // IDs get fixed values before the transfer, and the other properties keep the device
          // values.
          foreach (WIA.Property prop in _scanner.Items[1].Properties)
          { // Set the scanning properties
            switch (prop.PropertyID)
            {
              case 6146:
                SetProperty(prop, 2);
                break;
              case 6147:
                SetProperty(prop, 100);
                break;
              case 6148:
                SetProperty(prop, 100);
                break;
              case 6149:
                SetProperty(prop, 0);
                break;
              case 6150:
                SetProperty(prop, 0);
                break;
              case 6151:
                SetProperty(prop, 850);
                break;
              case 6152:
                SetProperty(prop, 1100);
                break;
            }
          }

          // Transfers the image in the format given by the GUID and hands it to SaveImage, which
          // sets Filename.
          var image = (ImageFile)_scanner.Items[1].Transfer("{B96B3CB0-0728-11D3-9D7B-0000F81EF32E}");
          SaveImage(image);
          break;
        case 3:
          WIA.CommonDialog dlg1 = new WIA.CommonDialogClass();
          if (_scanner == null)
          { // Select the device
            _scanner = dlg1.ShowSelectDevice(
                     WiaDeviceType.ScannerDeviceType
                     , false // True = Always select the device
                     , false // True = Only the local devices
                     );
          }
          if (_scanner == null)
            return;
          // Method 3 lets the WIA dialog run the acquisition with colour intent and a
          // size-minimising bias; a null result leaves Filename empty.
          ImageFile image1 = (ImageFile)dlg1.ShowAcquireImage(
                    ((IDevice)_scanner).Type,
                   WiaImageIntent.ColorIntent,
                    WiaImageBias.MinimizeSize,
                    "{B96B3CAE-0728-11D3-9D7B-0000F81EF32E}",
                    false,
                    true,
                    false);
          SaveImage(image1);
          break;
      }
      #endregion
      // Continues only when one of the paths produced a file.
      if (!string.IsNullOrEmpty(Filename))
      {
        CARD_NOTE cardNote = (CARD_NOTE)BaseObject.GetInstance("AKUZ.CARD_NOTE", true);
        cardNote.AmbulanceCard = Ambulance_Card;
        cardNote.PostingDate.Value = LocalConfiguration.GetDateTime();
        cardNote.Post = LocalConfiguration.CurrentPost;
        // The file object is created in the note's apartment and linked both ways; only imported
        // files keep their original name at this point.
        CARD_NOTE_FILE cardnft = (CARD_NOTE_FILE)cardNote.Apartment.GetInstance("AKUZ.CARD_NOTE_FILE", true);
        cardnft.SetContent(File.ReadAllBytes(Filename));
        if (metod == 1)
          cardnft.Name.Value = System.IO.Path.GetFileName(Filename);
        cardNote.CardNoteFile = cardnft;
        cardnft.CardNote = cardNote;

        // Opens the note modally with Filename as a parameter; the returned note replaces
        // cardNote, and a null return ends the method without saving.
        cardNote = OpenFormProcess.Run(cardNote, true, Filename, this) as CARD_NOTE;

        // Scanned files are temporary files created by this method, so they are deleted when no
        // note comes back; imported files belong to the user and stay.
        if (cardNote == null && metod != 1)
          File.Delete(Filename);

        if (cardNote != null)
        {
          string number = cardNote.DocumentNumber.Value.ToString();
          // Scanned documents are named after DocumentNumber, which is read only after the form
          // returns, and the temporary file is removed before Save.
          if (metod != 1)
          {
            cardnft.Name.Value = String.Format("Сканирование документа номер: {0}", number);
            File.Delete(Filename);
          }
          cardNote.Save();
        }        
      }
    }


    /// <summary>
    /// Writes the scanned image to a temporary file named by a new GUID without extension and sets
    /// Filename to it. The data is decoded with Image.FromStream and saved again as GIF, whatever
    /// the transfer format. A null image leaves Filename as it was, which is empty after
    /// AddEDocument's reset.
    /// </summary>
    private void SaveImage(ImageFile image)
    {
      if (image != null)
      {
        Filename = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString());
        using (MemoryStream stream = new System.IO.MemoryStream((byte[])image.FileData.BinaryData))
        {
          using (Image img = Image.FromStream(stream))
            img.Save(Filename, ImageFormat.Gif);
        }
      }
    }

    /// <summary>
    /// Puts userForm into ListGroupBox and mirrors its context commands into FormToolStrip and the
    /// main window. The previous form's command names are unregistered first, while toolBarCommands
    /// still holds them; clearing the dictionary before that would leave them registered.
    /// </summary>
    public void UpdateCommands()
    {
      // UnRegisterCommands ...
      VCLib.Client.UserInterface.MainForm.Form.UnregisterControlCommands(toolBarCommands.GetNames());

      try
      {
        FormToolStrip.SuspendLayout();
        ListGroupBox.SuspendLayout();
        // Clearing detaches the previous section form without disposing it; that form stays in
        // Lists for reuse.
        ListGroupBox.Controls.Clear();
        ListGroupBox.Controls.Add((Control)userForm);
        ListGroupBox.Controls.Add(FormToolStrip);
        FormToolStrip.Items.Clear();
        toolBarCommands.Clear();
        if (userForm.ContextCommands != null)
        {
          FormToolStrip.Visible = true;
          // PlaceCommandsInToolbar fills the items and records each item's command in
          // toolBarCommands, with clicks wired to CommandObjectClick.
          ToolStripBuilder.PlaceCommandsInToolbar(userForm.ContextCommands, (IList)FormToolStrip.Items, this.CommandObjectClick, toolBarCommands);
          if (FormToolStrip.Items.Count > 0)
          {
            // Consecutive MergeIndex values with Insert keep the items in toolbar order when
            // merged: the first item gets 0, the second 1, and so on.
            int index = 0;
            foreach (ToolStripItem item in FormToolStrip.Items)
            {
              item.MergeIndex = index;
              item.MergeAction = MergeAction.Insert;
              ++index;
            }
            // ... and RegisterCommands
            VCLib.Client.UserInterface.MainForm.Form.RegisterControlCommands(toolBarCommands.GetNames(), userForm, true);
          }
        }
        else
        {
          // A form without context commands hides the strip, and nothing is registered in the main
          // window.
          FormToolStrip.Visible = false;
        }
      }
      finally
      {
        // Layout resumes in finally, so an exception while building the toolbar does not leave
        // both controls suspended.
        ListGroupBox.ResumeLayout();
        FormToolStrip.ResumeLayout();
      }
    }

    /// <summary>
    /// Finds the command for the clicked item and runs it on the current section form; failures go
    /// to ExceptionHandler instead of leaving the click handler.
    /// </summary>
    private void CommandObjectClick(object sender, System.EventArgs e)
    {
      try
      {
        Command c = toolBarCommands[sender as Component];

        // An OpenPrintForm command is replaced by a process command with the same name that opens
        // a form for the card with the "Vaccination" parameter.
        if (c is FormCommand && ((FormCommand)c).Code == "OpenPrintForm")
          c = new ProcessCommand(c.Name, OpenFormProcess.Create(Ambulance_Card, true, new object[] { "Vaccination" }));

        userForm.ExecCommand(c);
      }
      catch (Exception exp)
      {
        ExceptionHandler.Catch(exp);
      }
    }

    private void treeView_KeyDown(object sender, KeyEventArgs e)
    {
      // Only plain Enter opens the node; KeyData includes modifiers, so Shift+Enter does not
      // match.
      if (e.KeyData == Keys.Return)
        OpenSelectedNode();
    }

    private void treeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
    {
      OpenSelectedNode();
    }

    #endregion

    #region Track changes functions
    /// <summary>
    /// Collects the entity names to watch for the sections opened so far: standard lists report
    /// their own names, and dedicated forms contribute their node's entity. Names may repeat,
    /// because several nodes share an entity.
    /// </summary>
    public List<string> GetEntitiesToTrack()
    {
      List<string> result = new List<string>();
      foreach (var item in Lists)
      {
        StandardListForm sl = item.Value as StandardListForm;
        if (sl != null)
        {
          result.AddRange(sl.GetEntitiesToTrack());
        }
        else
        {
          result.Add(item.Key.Entity.Name);
        }
      }

      return result;
    }

    /// <summary>
    /// Passes change notifications to each cached form. Standard lists handle them themselves; a
    /// dedicated form is refreshed through BaseDataForm.DoRefresh once for each changed entity name
    /// that inherits from its node's entity.
    /// </summary>
    public void TrackChanges(KernelProcess changedObjects)
    {
      foreach (var item in Lists)
      {
        StandardListForm sl = item.Value as StandardListForm;
        if (sl != null)
        {
          sl.TrackChanges(changedObjects);
        }
        else
        {
          foreach (var entityChanges in changedObjects.Values)
          {
            foreach (string entity in entityChanges.Keys)
            {
              if (BaseObject.IsInheritedFrom(entity, item.Key.Entity.Name))
              {
                ((BaseDataForm)item.Value).DoRefresh();
              }
            }
          }
        }
      }
    }
    #endregion

    /// <summary>
    /// Unregisters the current toolbar commands from the main window and disposes every cached
    /// section form that is a Control; the IsDisposed check skips forms already disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }

        VCLib.Client.UserInterface.MainForm.Form.UnregisterControlCommands(toolBarCommands.GetNames());

        foreach (var list in Lists.Values)
        {
          Control listControl = list as Control;
          if (listControl != null && !listControl.IsDisposed)
            listControl.Dispose();
        }
      }

      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.SplitContainer = new System.Windows.Forms.SplitContainer();
            this.TreeGroupBox = new System.Windows.Forms.GroupBox();
            this.TreeView = new System.Windows.Forms.TreeView();
            this.ListGroupBox = new System.Windows.Forms.GroupBox();
            this.FormToolStrip = new System.Windows.Forms.ToolStrip();
            this.PatientInfoCardCommonForm0 = new PatientInfoCardCommonForm();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SplitContainer.Panel1.SuspendLayout();
            this.SplitContainer.Panel2.SuspendLayout();
            this.SplitContainer.SuspendLayout();
            this.TreeGroupBox.SuspendLayout();
            this.ListGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // SplitContainer
            // 
            this.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.SplitContainer.Name = "SplitContainer";
            // 
            // SplitContainer.Panel1
            // 
            this.SplitContainer.Panel1.Controls.Add(this.TreeGroupBox);
            // 
            // SplitContainer.Panel2
            // 
            this.SplitContainer.Panel2.Controls.Add(this.ListGroupBox);
            this.SplitContainer.Panel2.Controls.Add(this.PatientInfoCardCommonForm0);
            this.SplitContainer.Size = new System.Drawing.Size(1027, 775);
            this.SplitContainer.SplitterDistance = 236;
            this.SplitContainer.TabIndex = 0;
            // 
            // TreeGroupBox
            // 
            this.TreeGroupBox.Controls.Add(this.TreeView);
            this.TreeGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeGroupBox.Location = new System.Drawing.Point(0, 0);
            this.TreeGroupBox.Name = "TreeGroupBox";
            this.TreeGroupBox.Size = new System.Drawing.Size(236, 775);
            this.TreeGroupBox.TabIndex = 0;
            this.TreeGroupBox.TabStop = false;
            this.TreeGroupBox.Text = "Содержание";
            // 
            // TreeView
            // 
            this.TreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView.HideSelection = false;
            this.TreeView.Location = new System.Drawing.Point(3, 16);
            this.TreeView.Name = "TreeView";
            this.TreeView.Size = new System.Drawing.Size(230, 756);
            this.TreeView.TabIndex = 0;
            this.TreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseDoubleClick);
            this.TreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView_KeyDown);
            // 
            // ListGroupBox
            // 
            this.ListGroupBox.Controls.Add(this.FormToolStrip);
            this.ListGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListGroupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ListGroupBox.Location = new System.Drawing.Point(0, 129);
            this.ListGroupBox.Name = "ListGroupBox";
            this.ListGroupBox.Size = new System.Drawing.Size(787, 646);
            this.ListGroupBox.TabIndex = 0;
            this.ListGroupBox.TabStop = false;
            this.ListGroupBox.Text = "Основная информация";
            // 
            // FormToolStrip
            // 
            this.FormToolStrip.Location = new System.Drawing.Point(3, 16);
            this.FormToolStrip.Name = "FormToolStrip";
            this.FormToolStrip.Size = new System.Drawing.Size(781, 25);
            this.FormToolStrip.TabIndex = 0;
            // 
            // PatientInfoCardCommonForm0
            // 
            this.PatientInfoCardCommonForm0.DisplayAttributes = null;
            this.PatientInfoCardCommonForm0.DisplayFormat = null;
            this.PatientInfoCardCommonForm0.Dock = System.Windows.Forms.DockStyle.Top;
            this.PatientInfoCardCommonForm0.InModalState = false;
            this.PatientInfoCardCommonForm0.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.PatientInfoCardCommonForm0.Location = new System.Drawing.Point(0, 0);
            this.PatientInfoCardCommonForm0.MinimumSize = new System.Drawing.Size(674, 128);
            this.PatientInfoCardCommonForm0.Name = "PatientInfoCardCommonForm0";
            this.PatientInfoCardCommonForm0.ShowErrorsForm = true;
            this.PatientInfoCardCommonForm0.Size = new System.Drawing.Size(787, 129);
            this.PatientInfoCardCommonForm0.TabIndex = 0;
            this.PatientInfoCardCommonForm0.TabStop = false;
            // 
            // AmbulanceCardCommonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SplitContainer);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.Name = "AmbulanceCardCommonForm";
            this.Size = new System.Drawing.Size(1027, 775);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.SplitContainer.Panel1.ResumeLayout(false);
            this.SplitContainer.Panel2.ResumeLayout(false);
            this.SplitContainer.ResumeLayout(false);
            this.TreeGroupBox.ResumeLayout(false);
            this.ListGroupBox.ResumeLayout(false);
            this.ListGroupBox.PerformLayout();
            this.ResumeLayout(false);

    }

    #endregion
    #region Designer controls
    private System.Windows.Forms.SplitContainer SplitContainer;
    private System.Windows.Forms.GroupBox TreeGroupBox;
    private System.Windows.Forms.GroupBox ListGroupBox;
    private System.Windows.Forms.TreeView TreeView;
    private System.Windows.Forms.ToolStrip FormToolStrip;

    /// <summary>
    /// Path of the file to store, shared between AddEDocument and SaveImage.
    /// </summary>
    private string Filename = string.Empty;

    /// <summary>
    /// Scanner picked on first use and kept for the life of the form.
    /// </summary>
    private WIA.Device _scanner;
    /// <summary>
    /// Section form shown in the right pane; set by OpenSelectedNode and used by UpdateCommands and
    /// CommandObjectClick.
    /// </summary>
    IForm userForm;
    private PatientInfoCardCommonForm PatientInfoCardCommonForm0;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Five import filters for the file dialog; the last one, All Files, is preselected by
    /// FilterIndex 5.
    /// </summary>
    private const string clipFileFilters = "Video Files (avi qt mov mpg mpeg m1v)|*.avi;*.qt;*.mov;*.mpg;*.mpeg;*.m1v|Audio files (wav mpa mp2 mp3 au aif aiff snd)|*.wav;*.mpa;*.mp2;*.mp3;*.au;*.aif;*.aiff;*.snd|MIDI Files (mid midi rmi)|*.mid;*.midi;*.rmi|Image Files (jpg bmp gif tga)|*.jpg;*.bmp;*.gif;*.tga|All Files (*.*)|*.*";

    /// <summary>
    /// Maps the enum Code of the patient's document type to the IdEHR value that the FRVICH and
    /// FRVZN branches search for in EHR_RUS_NK0469; codes not listed leave DocumentId unset.
    /// </summary>
    Dictionary<int, int> DocTypeToEHR_RUS_NK0469 = new Dictionary<int, int>()
                                                     {
                                                       { 10,  1 },
                                                       { 11,  2 },
                                                       { 3,  3 },
                                                       { 4,  4 },
                                                       { 8,  5 },
                                                       { 14,  6 },
                                                       { 5,  7 },
                                                       { 13,  8 },
                                                       { 16,  9 },
                                                       { 12,  10 },
                                                       { 6,  11 },
                                                       { 7,  12 },
                                                       { 17, 13 },
                                                       { 2,  14 },
                                                       { 18, 15 },
                                                       { 23, 16 },
                                                       { 15, 17 },
                                                       { 19, 18 },
                                                       { 9,  19 },
                                                       { 22, 21 }, //Паспорт моряка
                                                       { 21, 22 }  //Паспорт РФ для выезда за пределы
                                                     };
    #endregion
  }
}
