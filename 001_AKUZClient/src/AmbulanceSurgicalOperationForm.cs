/*
 * Edits one ambulatory surgical operation record, reached through DataObjectAtPath, by binding
 * each control to an attribute path and then setting read-only state, visibility and size from the
 * form context and the doctor's speciality. Edits cascade between fields: a new doctor or an
 * out-of-range date clears the service, a new service resets UET and the MKB code, and a new ratio
 * recomputes UET from the service cost. Extra services and '+'-separated tooth numbers become
 * copies of the record, built by CreateAso when the form closes without discarding. RefreshData
 * loads protocol templates once, and the link labels create, open, remove and print protocols,
 * move the onco service to an inspection, open the medicament write-off and count the KPU index
 * from tooth states.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using System.Collections.Generic;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Entities;
using PriteTra.Common.Fields;
using PriteTra.Documents.UI;
using System.IO;
using System.Management;
using STOR.Entities;
using PriteTra.UI.Containers;
using PriteTra.Common.UI;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public class AmbulanceSurgicalOperationForm : AKUZDataForm
    {
        /// <summary>
        /// The cast runs on every read, not once, so handlers always see the object bound at that
        /// moment, including after MergeFrom or DoRefresh. A bound object of another type would
        /// throw InvalidCastException on first access.
        /// </summary>
        private AMBULANCE_SURGICAL_OPERATION AmbulanceSurgicalOperation
        {
            get { return (AMBULANCE_SURGICAL_OPERATION)DataObjectAtPath; }
        }

        /// <summary>
        /// Taken from UetNumBox in the constructor, after InitializeComponent has created it.
        /// UpdateServicesListView puts it back on every highlighted field once the extra-service
        /// list becomes empty.
        /// </summary>
        Color defaultColor;  

        /// <summary>
        /// Extra services chosen in the list view. These are not stored on the record: Closing
        /// turns each one into a separate record through CreateAso, once per tooth. AddServices
        /// turns null into an empty list, so the loops over this list never meet null.
        /// </summary>
        List<MEDICAL_SERVICE> services = new List<MEDICAL_SERVICE>();

        /// <summary>
        /// Background for the fields whose values CreateAso copies into the extra-service records.
        /// It is shown only while services has at least one entry.
        /// </summary>
        Color copyColor = Color.PapayaWhip;

        /// <summary>
        /// Built in RefreshData during the first refresh, and only when at least one protocol
        /// template matches; otherwise it stays null. OpenProtocolLabel_LinkClicked shows it when
        /// the label's Tag holds no saved protocol.
        /// </summary>
        ContextMenuStrip ProtocolMenu;

        private IContainer components;
        private PostLinkBox PostVCLibLinkBox;
        private AKUZNumBox RatioAKUZNumBox;
        private VCLibDateBox OperationDateVCLibDateBox;
        private MedicalServiceLinkBox MedicalServiceVCLibLinkBox;
        private Label PostLabel;
        private Label RatioLabel;
        private Label OperationDateLabel;
        private Label MedicalServiceLabel;
        private MKBCodeLinkBox MkbLinkBox;
        private Label label1;
        private Label label2;
        private Label label3;
        private AKUZNumBox UetNumBox;
        private VCLibDateBox TreatmentStartDateVCLibDateBox;
        private Label label4;
        private DbcTextBox ToothNumberTextBox;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private PriteTra.Controls.SimpleControls.SmartListView ServicesListView;
        private Label label5;
        private ToolTip HelpToolTip;
        private Panel HelpPanel;
        private TabControl MainTabControl;
        private TabPage MainTabPage;
        private Label label6;
        private DbcComboBoxTbl BlackClassComboBox;
        private LinkLabel RemoveProtocolLabel;
        private LinkLabel OpenProtocolLabel;
        private Panel Protocolpanel;
        private Panel DentistPanel;
        private AKUZNumBox DENTAL_KPUNumBox;
        private AKUZNumBox DENTAL_KOLNumBox;
        private Label label8;
        private Label label7;
        private LinkLabel ONKServiceLinkLabel;
        private PostLinkBox PerformedServicePostLinkBox;
        private Label label10;
        private ImageList imageList1;
        private Label InfolabelPost;
        private ToolTip toolTip;
        private VCLibDateBox OperationTimeDateBox;
        private VCLibLinkBox DentalSideVCLibLinkBox;
        private Button MedicamentsButton;
        private Label label11;
        private VCLibDateBox TreatmentEndDateVCLibDateBox;
        private VCLibListView ImplantAddListView;
        private ColumnHeader columnHeader6;
        private Label label12;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private LinkLabel IndexKPULinkLabel;

        /// <summary>
        /// InitializeComponent must run before UetNumBox is read, because it creates that control;
        /// its starting back color then serves as the neutral color for every highlighted field.
        /// </summary>
        public AmbulanceSurgicalOperationForm()
        {
            this.InitializeComponent();
            this.defaultColor = UetNumBox.BackColor;
        }

        /// <summary>
        /// Each box gets its attribute path before Connect registers it with the base form, which
        /// then loads and stores the value. Both doctor boxes also fetch the speciality ID of the
        /// chosen post; GetServicesFilter later filters services by the speciality's primary key.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Врач
            this.PostVCLibLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            this.PostVCLibLinkBox.FetchAttributes = new PathsCollection(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID));
            this.Connect(this.PostVCLibLinkBox);
            // Исполнитель
            this.PerformedServicePostLinkBox.SetDataPath(AMBULANCE_SURGICAL_OPERATION.sipPerformedServicePost);
            this.PerformedServicePostLinkBox.FetchAttributes = new PathsCollection(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID));
            this.Connect(this.PerformedServicePostLinkBox);
            //Кратность
            this.RatioAKUZNumBox.SetDataPath(AMBULANCE_SURGICAL_OPERATION.siaRatio);
            this.Connect(this.RatioAKUZNumBox);
            //Зуб
            this.ToothNumberTextBox.SetDataPath(AMBULANCE_SURGICAL_OPERATION.siaToothNumber);
            this.Connect(this.ToothNumberTextBox);
            //Количество св.кариоз.полостей
            this.DENTAL_KOLNumBox.SetDataPath(AMBULANCE_SURGICAL_OPERATION.siaDENTAL_KOL);
            this.Connect(this.DENTAL_KOLNumBox);
            //Кол-во пораж. п-стей
            this.DENTAL_KPUNumBox.SetDataPath(AMBULANCE_SURGICAL_OPERATION.siaDENTAL_KPU);
            this.Connect(this.DENTAL_KPUNumBox);
            //Стор. зубов
            this.DentalSideVCLibLinkBox.SetDataPath(AMBULANCE_SURGICAL_OPERATION.sipDentalSide);
            this.Connect(this.DentalSideVCLibLinkBox);
            //УЕТ
            this.UetNumBox.SetDataPath(AMBULANCE_SURGICAL_OPERATION.siaUet);
            this.Connect(this.UetNumBox);
            //Класс Блэка
            this.BlackClassComboBox.SetDataPath(AMBULANCE_SURGICAL_OPERATION.sichSTM_BLACK);
            this.Connect(this.BlackClassComboBox);
            // Код МКБ
            this.MkbLinkBox.SetDataPath(new Path(AMBULANCE_SURGICAL_OPERATION.siaMkbCode));
            this.Connect(this.MkbLinkBox);
            // Дата проведения
            this.OperationDateVCLibDateBox.SetDataPath(AMBULANCE_SURGICAL_OPERATION.siaOperationDate);
            this.Connect(this.OperationDateVCLibDateBox);
            //Дата начала лечения
            this.TreatmentStartDateVCLibDateBox.SetDataPath(AMBULANCE_SURGICAL_OPERATION.siaTreatmentStartDate);
            this.Connect(this.TreatmentStartDateVCLibDateBox);
            //Дата окончания лечения
            this.TreatmentEndDateVCLibDateBox.SetDataPath(AMBULANCE_SURGICAL_OPERATION.siaTreatmentEndDate);
            this.Connect(this.TreatmentEndDateVCLibDateBox);
            // Услуга 
            this.MedicalServiceVCLibLinkBox.SetDataPath(AMBULANCE_SURGICAL_OPERATION.sipMedicalService);
            this.Connect(this.MedicalServiceVCLibLinkBox);
            //Время проведения
            this.OperationTimeDateBox.SetDataPath(AMBULANCE_SURGICAL_OPERATION.siaOperationTime);
            this.Connect(this.OperationTimeDateBox);            
            // Использование имплантов
            PathsList attrListImpl = new PathsList();
            this.ImplantAddListView.SetDataPath(new Path(AMBULANCE_SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks));
            attrListImpl.Add(new Path(BaseObject.SSDisplayName));
            this.ImplantAddListView.Attributes = attrListImpl;
            this.Connect(this.ImplantAddListView);
        }

        // value ours: the tree gives none (the open-form parameter of the services to add; no caller sets it)
        public const string AddServicesParam = "AddServices";

        /// <summary>
        /// Write-only. It replaces the whole extra-service list and redraws the list view and field
        /// highlighting at once. The list is kept by reference, so Insert and Delete in
        /// ServicesListView_KeyUp also change the list the caller passed in.
        /// </summary>
        public List<MEDICAL_SERVICE> AddServices
        {
            set
            {
                this.services = value ?? new List<MEDICAL_SERVICE>();
                UpdateServicesListView();
            }
        }

        /// <summary>
        /// Sets visibility and editability before base.OnLoad runs. dentistContext is true only
        /// when a doctor is set and the speciality name contains any of three fixed substrings,
        /// compared case-insensitively. When true, it shows the dental panel whatever the context
        /// is.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            bool dentistContext = AmbulanceSurgicalOperation.Post != null && (AmbulanceSurgicalOperation.Post.Speciality.Name.Value.IndexOf("стомат", StringComparison.InvariantCultureIgnoreCase) != -1 ||
                AmbulanceSurgicalOperation.Post.Speciality.Name.Value.IndexOf("ортодонт", StringComparison.InvariantCultureIgnoreCase) != -1 ||
                AmbulanceSurgicalOperation.Post.Speciality.Name.Value.IndexOf("зубной", StringComparison.InvariantCultureIgnoreCase) != -1);

            if (dentistContext)
            {
                DentistPanel.Visible = true;
            }

            // Choices by Context: "ToothCard" unlocks the service box and shows the dental panel;
            // "readOnly" locks the whole form; both operator names unlock doctor and date and show
            // the dental panel. Any other context changes nothing for a dental speciality. For any
            // other speciality it locks the service, hides the dental panel and shrinks both this
            // control and its grandparent container.
            switch (this.Context)
            {
                case "ToothCard":
                    this.MedicalServiceVCLibLinkBox.ForceReadOnly = false;
                    DentistPanel.Visible = true;
                    break;
                case "readOnly":
                    this.ForceReadOnly = true;
                    break;
                case "operator":
                case "OperatorContext":
                    DentistPanel.Visible = true;                    
                    this.PostVCLibLinkBox.ForceReadOnly = false;
                    this.OperationDateVCLibDateBox.ForceReadOnly = false;                    
                    // The service stays locked until both doctor and operation date are set. This
                    // is decided only here in OnLoad. The doctor and date edit handlers call
                    // RefreshData, which in this class never unlocks the service box, so the lock
                    // is not re-evaluated while the form stays open.
                    this.MedicalServiceVCLibLinkBox.ForceReadOnly = AmbulanceSurgicalOperation.Post == null || AmbulanceSurgicalOperation.OperationDate.IsNull;
                    break;
                default:
                    if (!dentistContext)
                    {
                        this.MedicalServiceVCLibLinkBox.ForceReadOnly = true;
                        DentistPanel.Visible = false;
                        // The maximum of 6000x520 lets only the width grow. This control gets a
                        // minimum of 590x300, down from 590x526, and the grandparent is set to
                        // 600x520. Both minimums equal the new sizes, so neither can shrink below
                        // them.
                        this.MaximumSize = new Size(6000, 520);
                        this.Size = new Size(590, 300);
                        this.MinimumSize = this.Size;
                        this.Parent.Parent.MaximumSize = new Size(6000, 520);
                        this.Parent.Parent.Size = new Size(600, 520);
                        this.Parent.Parent.MinimumSize = this.Parent.Parent.Size;
                    }
                    break;
            }

            base.OnLoad(e);
        }

        /// <summary>
        /// Guards the one-time template query and menu build in RefreshData. It is cleared at the
        /// end of that block even when the query finds nothing, so the many later refreshes from
        /// the edit handlers never repeat the query.
        /// </summary>
        private bool firstRefresh = true;

        /// <summary>
        /// The edit handlers call this after every change. The write-off lock here only ever sets
        /// ForceReadOnly to true. Once an execution with an invoice item has been seen, the date
        /// and service stay read-only for as long as the form is open.
        /// </summary>
        public override void RefreshData()
        {
            //Отключение услуг и препаратов в случаях, когда есть списание и отражение в учете
            if (LocalConfiguration.Storage == null || !AKUZStorageClientModule.IsLoaded || !AKUZStorageClientModule.WriteOffAmbulanceSurgicalOperation)
            {
                this.MedicamentsButton.Visible = false; //не отображаем кнопку "Медикаменты"
            }
            else
            {
                // Ищем в коллекции рекордов PatientAppointmentExecution, у которых есть инвойс, это списание.
                // Если такие записи есть, то меняем признак только чтения в отчете.                
                foreach (PATIENT_APPOINTMENT_EXECUTION x in AmbulanceSurgicalOperation.PatientAppointmentExecutions)
                {
                    // One invoiced execution is enough, so the loop stops at the first one.
                    // InvoiceItem is only loaded when GetRequiredAttributes added its path, which
                    // it does under the same two module flags checked above.
                    if (x.InvoiceItem != null)
                    {
                        this.OperationDateVCLibDateBox.ForceReadOnly = true;
                        this.MedicalServiceVCLibLinkBox.ForceReadOnly = true;
                        break;
                    }
                }
            }

            // The tooltip text is rebuilt on every refresh. When an onco service is attached, a
            // second paragraph is appended and the onco link is enabled. Nothing here disables the
            // link again; only a successful transfer in InfolabelPost_Click does that.
            string toolTip = "  С 2019 года сведения об УСЛУГЕ онко заполняется в " +
                    "\r\nсведениях о СЛУЧАЕ лечения онко.";
            if (AmbulanceSurgicalOperation.OnkoService != null)
            {
                toolTip = string.Format("{0}\n\n  Нажмите \"?\" для автоматичекого переноса услуги.", toolTip);
                this.ONKServiceLinkLabel.Enabled = true;
            }
            // InfolabelPost_Click reads this tooltip text back as its dialog message, so the
            // dialog shows the wording set by the most recent refresh.
            this.toolTip.SetToolTip(InfolabelPost, toolTip);

            base.RefreshData();

            this.ImplantAddListView.ForceEditable = true;

            // Protocol templates are queried only on the first refresh.
            if (firstRefresh)
            {
                // Автоматический вывод списка протоколов

                Query q = new Query("AKUZ.PROPERTY_PROTOCOL_ASO");
                // All groups are ANDed. A template must belong to this record's medical service
                // and pass the Designer criterion. It must also pass an OR of "this LPU" or "no
                // LPU", and an OR of "end date today or later" or "no end date". Example: a shared
                // template (LpuMain empty) whose end date was yesterday passes the LPU group but
                // fails the date group, so it is not offered.
                Criteria c = new Criteria();
                c.Add(new Criterion(new Path(PROPERTY_PROTOCOL_ASO.sipMedicalService), new BaseObjectOperand(AmbulanceSurgicalOperation.MedicalService, null))); // по услуге - обязательно!!
                c.Add(new Criterion(PROPERTY_PROTOCOL_BASE.siaDesigner, null, true)); // не выводим доп. протоколы                
                //  Фильтруем по подразделение и датам
                Criteria crit = new Criteria(ConditionType.Or);
                //    Справочник не для всех под-й
                crit.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));                
                crit.Add(new Criterion(PROPERTY_PROTOCOL_BASE.sipLpuMain, null)); //  или Общий                
                //    не устарел                
                Criteria crit1 = new Criteria(ConditionType.Or);
                // Compared with today's date without its time part, so a template whose EndDate is
                // today still appears.
                crit1.Add(new Criterion(PROPERTY_PROTOCOL_BASE.siaEndDate, LocalConfiguration.GetDateTime().Date, CriterionOperator.GreaterOrEqual)); //Текущий или больше
                crit1.Add(new Criterion(PROPERTY_PROTOCOL_BASE.siaEndDate, null)); //не определен                
                c.Add(crit);
                c.Add(crit1);   
                q.Condition = c;

                // Only name, lexem and the entity link are requested for the menu. Tsi_Click
                // fetches Designer on its own before it reads it.
                q.ReturnAttributes.Add(PROPERTY_PROTOCOL_BASE.siaProtocolName);
                q.ReturnAttributes.Add(PROPERTY_PROTOCOL_BASE.siaLexem);
                q.ReturnAttributes.Add(new Path(PROPERTY_PROTOCOL_BASE.sipEntities));

                QueryResult qr = q.Run();

                if (qr.Count > 0)
                {
                    // Each template becomes one menu item whose Tag holds the template object.
                    // Tsi_Click casts that Tag back to PROPERTY_PROTOCOL_ASO.
                    this.ProtocolMenu = new ContextMenuStrip();

                    foreach (PROPERTY_PROTOCOL_ASO x in qr)
                    {                        
                        ToolStripItem tsi = this.ProtocolMenu.Items.Add(x.ProtocolName.Value);
                        tsi.Tag = x;
                        tsi.Click += new EventHandler(this.Tsi_Click);
                    }
                }
                // Only the first saved protocol is shown and linked. With a saved protocol, the
                // panel stays visible even when no template matches. It is hidden only when both
                // are missing, and since this block runs once, nothing in this class shows it
                // again later.
                if (AmbulanceSurgicalOperation.BaseInterventionProtocols.Count > 0)
                {
                    //Если уже сохранен протокол
                    this.OpenProtocolLabel.Text = "Протокол ведения от " + AmbulanceSurgicalOperation.BaseInterventionProtocols[0].PostingDate.ToShortDateString();
                    this.OpenProtocolLabel.Tag = AmbulanceSurgicalOperation.BaseInterventionProtocols[0];
                }
                else if (qr.Count == 0)
                {
                    //Если еще нет протокола и отсутствуют его шаблоны
                    Protocolpanel.Visible = false;
                }

                firstRefresh = false;
            }
        }

        /// <summary>
        /// Adds to the base list every path that the handlers read, so these values load with the
        /// record. That covers cost rows for the UET lookups, service dates for the validity check,
        /// the first protocol's posting date, the event's inspections for the onco transfer, and
        /// the post's speciality name, which OnLoad searches.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);

            //Зуб
            pc.Add(new Path(AMBULANCE_SURGICAL_OPERATION.siaToothNumber));
            //Прочие услуги         
            pc.Add(new Path(AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sipPerformerLpu));
            pc.Add(new Path(AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaDate));
            pc.Add(new Path(AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaUet));
            pc.Add(new Path(AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria));
            pc.Add(new Path(AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.sipLpuMain));
            pc.Add(new Path(AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaCode));
            pc.Add(new Path(AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaName));
            pc.Add(new Path(AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaDateBegin));
            pc.Add(new Path(AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaDateEnd));
            //Протокол ведения
            pc.Add(new Path(AMBULANCE_SURGICAL_OPERATION.sicBaseInterventionProtocols, BASE_INTERVENTION_PROTOCOL.siaPostingDate));
            //Даты и посещения из карты стоматолога
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventDate));
            // Loads the onco services of each inspection's outcome case, the collection
            // InfolabelPost_Click adds to. The visit date and post paths below are the keys that
            // method matches on.
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices));
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorInspections, VISIT.siaVisitDate));//для определения посещения 
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorInspections, VISIT.siaVisitTime));
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipPost));
            pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID));
            pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));

            //Услуга (онко)
            pc.Add(new Path(AMBULANCE_SURGICAL_OPERATION.silOnkoService));

            // This path is added only under the module flags that RefreshData checks before it
            // reads InvoiceItem, so the invoice is fetched only when it is used.
            if (AKUZStorageClientModule.IsLoaded && AKUZStorageClientModule.WriteOffAmbulanceSurgicalOperation)
            {
                pc.Add(new Path(AMBULANCE_SURGICAL_OPERATION.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipInvoiceItem));
            }

            return pc;
        }

        /// <summary>
        /// UET becomes the rate for the operation date times the ratio. Example: a rate of 1.5 and
        /// a ratio of 2 give Uet 3.0. When no cost row is found, the rate is empty or the ratio was
        /// cleared, Uet keeps its previous value. A ratio of 0, the box minimum, gives Uet 0.
        /// </summary>
        private void RatioAKUZNumBox_OnEdited(object sender, EventArgs e)
        {
            //после заполнения кратности производим подмену услуги на более дорогую
            //ставка УЕТ для услуги на дату посещения
            SERVICE_COST sc = OperatorClientModule.GetServiceCost(this.AmbulanceSurgicalOperation.AmbulanceEvent, this.AmbulanceSurgicalOperation.MedicalService, this.AmbulanceSurgicalOperation.OperationDate.Value);
            
            if (sc != null && !sc.Uet.IsNull && !this.AmbulanceSurgicalOperation.Ratio.IsNull)
            {
                // если все не NULL, то производим пересчет количества УЕТ по услуге с учетом кратности
                this.AmbulanceSurgicalOperation.Uet.Value = sc.Uet.Value * (decimal)this.AmbulanceSurgicalOperation.Ratio.Value;
                // The model attribute was written directly, so only the UET box is reloaded to
                // show it.
                this.UetNumBox.RefreshData();
            }
        }

        /// <summary>
        /// The filter is rebuilt each time the picker opens, so it follows the current doctor and
        /// operation date rather than the values at load.
        /// </summary>
        private void MedicalServiceVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            this.MedicalServiceVCLibLinkBox.HiddenFilter = GetServicesFilter();
        }

        /// <summary>
        /// Shared by the service picker and AddOperations. All parts are ANDed: no performer LPU, a
        /// speciality link row that matches the doctor's speciality when a doctor is set, a begin
        /// date on or before the reference day, and an end date on or after it or empty. The
        /// reference day is the operation date, or today's date when that is empty. Example: for
        /// day D, a service valid from D-5 to D passes, and one ending at D-1 does not.
        /// </summary>
        private Criteria GetServicesFilter()
        {
            DateTime date = LocalConfiguration.GetDateTime().Date;
            if (!this.AmbulanceSurgicalOperation.OperationDate.IsNull)
            {
                date = this.AmbulanceSurgicalOperation.OperationDate.Value;
            }

            Criteria crit = new Criteria();

            // Оказывается лечить можно всем.
            crit.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, null));

            //специальности оказывающие услугу
            CriterionChildExists ccExists = new CriterionChildExists();
            ccExists.EntityName = MIDICAL_SERVICE_SPECIALITY._Entity;
            ccExists.Path = MEDICAL_SERVICE.sicMidicalServiceSpecialitys;
            // Without a doctor, the child-exists criterion is added with no condition set.
            if (this.AmbulanceSurgicalOperation.Post != null)
            {
                ccExists.Condition = new Criterion(new Path(MIDICAL_SERVICE_SPECIALITY.sipSpeciality), new ConstOperand(this.AmbulanceSurgicalOperation.Post.Speciality.PrimaryKey));
            }
            crit.Add(ccExists);

            //дата дейстия услуги
            crit.Add(new Criterion(MEDICAL_SERVICE.siaDateBegin, date, CriterionOperator.LessOrEqual));
            Criteria crit1 = new Criteria(ConditionType.Or);
            crit1.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, date, CriterionOperator.GreaterOrEqual));
            crit1.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, null));
            crit.Add(crit1);

            return crit;
        }

        /// <summary>
        /// Any change of doctor drops the chosen service, because the service filter depends on the
        /// speciality. The performer defaults to the doctor only when it is empty, so a performer
        /// chosen earlier survives the change. RefreshData then redoes the write-off lock and the
        /// tooltip.
        /// </summary>
        private void PostVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Сбрасываем Услугу
            this.AmbulanceSurgicalOperation.MedicalService = null;
            if (this.AmbulanceSurgicalOperation.PerformedServicePost == null)
            {
                this.AmbulanceSurgicalOperation.PerformedServicePost = AmbulanceSurgicalOperation.Post;
            }
            this.RefreshData();
        }

        /// <summary>
        /// UET is cleared first, so it stays empty when the new service has no cost row or rate on
        /// the operation date. Otherwise it takes the base rate, with no ratio applied; only
        /// RatioAKUZNumBox_OnEdited multiplies by the ratio. The MKB attribute and the box's typed
        /// text are both cleared, because the MKB picker filter depends on the service.
        /// </summary>
        private void MedicalServiceVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            this.AmbulanceSurgicalOperation.Uet.IsNull = true;
            SERVICE_COST sc = OperatorClientModule.GetServiceCost(this.AmbulanceSurgicalOperation.AmbulanceEvent, this.AmbulanceSurgicalOperation.MedicalService, this.AmbulanceSurgicalOperation.OperationDate.Value);

            if (sc != null && !sc.Uet.IsNull)
            {
                this.AmbulanceSurgicalOperation.Uet.Value = sc.Uet.Value;
                this.UetNumBox.RefreshData();
            }

            this.AmbulanceSurgicalOperation.MkbCode.IsNull = true;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.RefreshData();

            //Удаляем услуги и препараты для хоздоговора(если была произведена замена услуги)
            if (this.AmbulanceSurgicalOperation.MedicalService == null)
            {
                this.AmbulanceSurgicalOperation.PatientAppointmentExecutions.RemoveAll();
            }
        }

        /// <summary>
        /// The service is cleared when the date is cleared, or when the date falls outside the
        /// service's validity. Both bounds are inclusive, as in GetServicesFilter: a date equal to
        /// DateBegin or DateEnd keeps the service.
        /// </summary>
        private void OperationDateVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            if ((this.AmbulanceSurgicalOperation.OperationDate.IsNull) || ((this.AmbulanceSurgicalOperation.MedicalService != null)
                && (this.AmbulanceSurgicalOperation.MedicalService.DateBegin.Value > this.AmbulanceSurgicalOperation.OperationDate.Value
                || (!this.AmbulanceSurgicalOperation.MedicalService.DateEnd.IsNull && this.AmbulanceSurgicalOperation.MedicalService.DateEnd.Value < this.AmbulanceSurgicalOperation.OperationDate.Value))))
            {
                // очищаем услугу, не действующую на дату проведения
                this.AmbulanceSurgicalOperation.MedicalService = null;
            }

            // Runs whether or not the service was cleared, so the locks and tooltip match the new
            // date.
            this.RefreshData();
        }

        /// <summary>
        /// With a service, the allowed codes are those linked to it through
        /// MEDICAL_SERVICE_MKB_LINK. When the service has no links at all, every code is allowed.
        /// Both branches also require a leaf code, one with no children, and an exclude date of
        /// today or later, or none. The date is today's date, not the operation date, unlike
        /// GetServicesFilter.
        /// </summary>
        private void MkbLinkBox_OnSelecting(object sender, EventArgs e)
        {
            //Заполнение мкб кодом по услуге и фильтр по дате
            if (this.AmbulanceSurgicalOperation.MedicalService != null)
            {
                Criteria cr = new Criteria();

                Criteria cr1 = new Criteria(ConditionType.Or);

                CriterionExists ce = new CriterionExists();
                ce.EntityName = MEDICAL_SERVICE_MKB_LINK._Entity;

                Criteria crit = new Criteria();
                crit.Add(new Criterion(new Path(MEDICAL_SERVICE_MKB_LINK.sipMedicalService), new BaseObjectOperand(this.AmbulanceSurgicalOperation.MedicalService, null)));
                // OwnerQueryLevel = 1 points the link's code at the MKB row one query level up, so
                // the exists test is made for each candidate code.
                crit.Add(new Criterion(new Path(MEDICAL_SERVICE_MKB_LINK.siaMkbCode), new Path(MKB.siaMCBCode) { OwnerQueryLevel = 1 }));
                ce.Condition = crit;
                cr1.Add(ce);

                // This negated exists has no link to the candidate code. It is true for every code
                // when the service has no links and false for every code otherwise, which turns
                // the OR into "linked codes, or anything for an unlinked service".
                CriterionExists ce1 = new CriterionExists();
                ce1.Not = true;
                ce1.EntityName = MEDICAL_SERVICE_MKB_LINK._Entity;

                Criteria crit1 = new Criteria();
                crit1.Add(new Criterion(new Path(MEDICAL_SERVICE_MKB_LINK.sipMedicalService), new BaseObjectOperand(this.AmbulanceSurgicalOperation.MedicalService, null)));

                ce1.Condition = crit1;
                cr1.Add(ce1);

                cr.Add(cr1);

                // Отдельное условие на не быть родителем чего-либо
                CriterionChildExists cce = new CriterionChildExists();
                cce.Not = true;
                cce.Path = new Path(MKB.sicChildren);
                cce.EntityName = MKB._Entity;
                cr.Add(cce);

                // Отдельное условие на дату исключения 
                Criteria critEx = new Criteria(ConditionType.Or);
                critEx.Add(new Criterion(MKB.siaExcludeDate,
                    LocalConfiguration.GetDateTime().Date, CriterionOperator.GreaterOrEqual));
                critEx.Add(new Criterion(MKB.siaExcludeDate, null));
                cr.Add(critEx);

                this.MkbLinkBox.HiddenFilter = cr;

            }
            else
            {
                //Для ручного ввода (если не задана услуга) выбор не родительских мкб кодов
                Criteria cr = new Criteria();

                CriterionChildExists cce = new CriterionChildExists();
                cce.Not = true;
                cce.Path = new Path(MKB.sicChildren);
                cce.EntityName = MKB._Entity;
                cr.Add(cce);

                Criteria crExc = new Criteria(ConditionType.Or);
                crExc.Add(new Criterion(MKB.siaExcludeDate,
                    LocalConfiguration.GetDateTime().Date, CriterionOperator.GreaterOrEqual));
                crExc.Add(new Criterion(MKB.siaExcludeDate, null));
                cr.Add(crExc);

                this.MkbLinkBox.HiddenFilter = cr;
            }
        }

        /// <summary>
        /// Insert opens the multi-select picker. Delete removes each selected row's service and
        /// redraws the list. Any other key is handed back as unhandled so the list view keeps its
        /// normal keyboard behaviour.
        /// </summary>
        private void ServicesListView_KeyUp(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            switch (e.KeyCode)
            {
                case Keys.Insert:
                    this.AddOperations();
                    break;
                case Keys.Delete:
                    foreach (ListViewItem lvi in this.ServicesListView.SelectedItems)
                    {
                        // List.Remove drops one matching entry per selected row, so a service that
                        // was added twice needs both of its rows selected, or two deletions, to
                        // disappear completely.
                        this.services.Remove((MEDICAL_SERVICE)lvi.Tag);
                    }
                    this.UpdateServicesListView();
                    break;
                default:
                    e.Handled = false;
                    break;
            }
        }

        /// <summary>
        /// Needs a doctor and an operation date, the same pair that unlocks the service box in
        /// operator contexts. The picker uses the same hidden filter as the service box. Its fetch
        /// paths come from this form's required paths under an operation's service, plus the code,
        /// name and cost fields that UpdateServicesListView and CreateAso read. Nothing is checked
        /// against services already in the list.
        /// </summary>
        private void AddOperations()
        {
            if (AmbulanceSurgicalOperation.Post == null || AmbulanceSurgicalOperation.OperationDate.IsNull)
            {
                MessageBox.Show(this, "Не выбран врач или дата посещения", "Добавление услуги", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = MEDICAL_SERVICE._Entity;
            parameters.MultiSelect = true;
            parameters.ShowFilterBar = true;
            //Заполнение фильтра для отображения услуг
            parameters.HiddenFilterLexem = GetServicesFilter();
            parameters.FetchAttributes = GetRequiredAttributes(null).GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(AMBULANCE_SURGICAL_OPERATION._Entity), AMBULANCE_SURGICAL_OPERATION.sipMedicalService));
            parameters.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaCode));
            parameters.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaName));
            parameters.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaUet));
            parameters.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaDate));
            parameters.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria));
            object result = OpenListProcess.Run(parameters, true);
            if (result != null)
            {
                // A single pick comes back as one MEDICAL_SERVICE and several picks as a
                // QueryResult; both end up appended to services.
                if (result is MEDICAL_SERVICE)
                {
                    this.services.Add((MEDICAL_SERVICE)result);
                }
                else
                {
                    foreach (MEDICAL_SERVICE s in (QueryResult)result)
                    {
                        services.Add(s);
                    }
                }

                this.UpdateServicesListView();
                this.SetDirty();
            }
        }

        /// <summary>
        /// Rebuilds every row from services and tags each row with its service, which the Delete
        /// key reads. The highlighted fields are among those CreateAso copies; time and performer
        /// are copied too but not highlighted.
        /// </summary>
        private void UpdateServicesListView()
        {
            this.ServicesListView.Items.Clear();
            foreach (MEDICAL_SERVICE s in this.services)
            {
                ListViewItem lvi = new ListViewItem(new string[] { s.Code.Value, s.Name.Value });
                lvi.Tag = s;
                this.ServicesListView.Items.Add(lvi);
            }

            //ДОПОЛНИТЕЛЬНЫЕ УСЛУГИ
            if (services.Count > 0)
            {
                this.HelpPanel.Visible = true;
                this.OperationDateVCLibDateBox.BackColor = copyColor;
                this.TreatmentStartDateVCLibDateBox.BackColor = copyColor;
                this.TreatmentEndDateVCLibDateBox.BackColor = copyColor;
                this.PostVCLibLinkBox.BackColor = copyColor;
                this.RatioAKUZNumBox.BackColor = copyColor;
                this.MkbLinkBox.BackColor = copyColor;
                this.ToothNumberTextBox.BackColor = copyColor;
                this.DentalSideVCLibLinkBox.BackColor = copyColor;
                this.BlackClassComboBox.BackColor = copyColor;
            }
            else
            {
                this.HelpPanel.Visible = false;
                this.OperationDateVCLibDateBox.BackColor = defaultColor;
                this.TreatmentStartDateVCLibDateBox.BackColor = defaultColor;
                this.TreatmentEndDateVCLibDateBox.BackColor = defaultColor;
                this.PostVCLibLinkBox.BackColor = defaultColor;
                this.RatioAKUZNumBox.BackColor = defaultColor;
                this.MkbLinkBox.BackColor = defaultColor;
                this.ToothNumberTextBox.BackColor = defaultColor;
                this.DentalSideVCLibLinkBox.BackColor = defaultColor;
                this.BlackClassComboBox.BackColor = defaultColor;
            }
            this.Refresh();
            this.OperationDateVCLibDateBox.Refresh();
        }

        /// <summary>
        /// Builds a new record in the same apartment for one extra service or one extra tooth. It
        /// copies the current record's event, doctor, performer and each non-empty date, time,
        /// ratio, MKB code, Black class and side. UET is looked up fresh for the new service and is
        /// not multiplied by the ratio. With no operation date, PostingDate falls back to today and
        /// OperationDate stays empty.
        /// </summary>
        private AMBULANCE_SURGICAL_OPERATION CreateAso(MEDICAL_SERVICE service, string tooth)
        {
            // The service's fetch list is replaced, not extended, and then fetched, so the cost
            // rows, age groups and performer LPU are loaded before GetServiceCost reads them.
            service.FetchAttributes = new PathsCollection();
            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServiceLinkMedicaments, MEDICAL_SERVICE_LINK_MEDICAMENT.sipLpuMain));
            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sipPerformerLpu));
            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaUet));
            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria));
            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.sipLpuMain));
            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaDate));
            service.Fetch(false);

            AMBULANCE_SURGICAL_OPERATION result =
                 (AMBULANCE_SURGICAL_OPERATION)AmbulanceSurgicalOperation.Apartment.GetInstance(AMBULANCE_SURGICAL_OPERATION._Entity, true);
            result.AmbulanceEvent = this.AmbulanceSurgicalOperation.AmbulanceEvent;
            result.MedicalService = service;
            result.ToothNumber.Value = tooth;
            result.Post = this.AmbulanceSurgicalOperation.Post;
            result.PerformedServicePost = this.AmbulanceSurgicalOperation.PerformedServicePost;

            if (!AmbulanceSurgicalOperation.OperationDate.IsNull)
            {
                result.OperationDate.Value = AmbulanceSurgicalOperation.OperationDate.Value;
                result.PostingDate.Value = AmbulanceSurgicalOperation.OperationDate.Value;
            }
            else // если дата сохранения не указана
            {
                result.PostingDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
            }
            if (!AmbulanceSurgicalOperation.OperationTime.IsNull)
            {
                result.OperationTime.Value = AmbulanceSurgicalOperation.OperationTime.Value;
            }
            if (!AmbulanceSurgicalOperation.TreatmentStartDate.IsNull)
            {
                result.TreatmentStartDate.Value = AmbulanceSurgicalOperation.TreatmentStartDate.Value;
            }
            if (!AmbulanceSurgicalOperation.TreatmentEndDate.IsNull)
            {
                result.TreatmentEndDate.Value = AmbulanceSurgicalOperation.TreatmentEndDate.Value;
            }
            if (!AmbulanceSurgicalOperation.Ratio.IsNull)
            {
                result.Ratio.Value = AmbulanceSurgicalOperation.Ratio.Value;
            }
            //Ставка УЕТ по услуге на дату проведения
            SERVICE_COST sc = OperatorClientModule.GetServiceCost(result.AmbulanceEvent, result.MedicalService, result.OperationDate.Value);

            if (sc != null && !sc.Uet.IsNull)
            {
                result.Uet.Value = sc.Uet.Value;
            }
            if (!AmbulanceSurgicalOperation.MkbCode.IsEmpty)
            {
                result.MkbCode.Value = AmbulanceSurgicalOperation.MkbCode.Value;
            }
            if (!AmbulanceSurgicalOperation.STM_BLACK.IsNull)
            {
                result.STM_BLACK.Value = AmbulanceSurgicalOperation.STM_BLACK.Value;
            }
            if (AmbulanceSurgicalOperation.DentalSide != null)
            {
                result.DentalSide = AmbulanceSurgicalOperation.DentalSide;
            }

            return result;
        }

        /// <summary>
        /// Runs only on a close that keeps the data. ToothNumber is split on '+'. The first part
        /// stays on this record, whose tooth number is cut down to it, and each later new part gets
        /// a copy with the same service. Each extra service then gets one copy per tooth, or a
        /// single copy with no tooth. Example: "11+12+11" with one extra service keeps 11 here,
        /// then adds three records: 12 with the main service, and 11 and 12 with the extra one.
        /// </summary>
        public override void Closing(bool discardData)
        {
            if (!discardData)
            {
                List<string> teeth = new List<string>();
                if (!this.AmbulanceSurgicalOperation.ToothNumber.IsEmpty)
                {
                    // Split keeps empty parts, so the empty tail of "11+" counts as a distinct
                    // tooth with an empty number.
                    foreach (string s in this.AmbulanceSurgicalOperation.ToothNumber.Value.Split(new char[] { '+' }))
                    {
                        if (teeth.Count == 0)
                        {
                            teeth.Add(s);
                            this.AmbulanceSurgicalOperation.ToothNumber.Value = s;
                        }
                        else if (!teeth.Contains(s))
                        {
                            teeth.Add(s);
                            // Copies go into the event's AmbulanceRecords, not into this record.
                            // This record's tooth number was already cut down before the first
                            // copy, and CreateAso sets its own tooth on each copy anyway.
                            this.AmbulanceSurgicalOperation.AmbulanceEvent.AmbulanceRecords.Add(CreateAso(this.AmbulanceSurgicalOperation.MedicalService, s));
                        }
                    }
                }
                foreach (MEDICAL_SERVICE s in this.services)
                {
                    if (teeth.Count > 0)
                    {
                        foreach (string t in teeth)
                        {
                            this.AmbulanceSurgicalOperation.AmbulanceEvent.AmbulanceRecords.Add(CreateAso(s, t));
                        }
                    }
                    else
                    {
                        this.AmbulanceSurgicalOperation.AmbulanceEvent.AmbulanceRecords.Add(CreateAso(s, null));
                    }
                }
            }
            base.Closing(discardData);
        }

        /// <summary>
        /// For a link box bound to an appointment execution. Both filters are reset first, so with
        /// no remains the picker is unfiltered. With remains, only package types linked to those
        /// remains through REMAINS_LINK_PACKAGE_TYPE are offered, matched on package type ID
        /// against the row one query level up.
        /// </summary>
        private void packType_OnSelecting(object sender, EventArgs e)
        {
            VCLibLinkBox link = (VCLibLinkBox)sender;
            PATIENT_APPOINTMENT_EXECUTION item = (PATIENT_APPOINTMENT_EXECUTION)link.DataObject;
            link.PreferredFilter = null;
            link.HiddenFilter = null;            
            if (item.Remains != null)
            {
                Criteria crit = new Criteria();
                CriterionExists ce = new CriterionExists();
                ce.EntityName = REMAINS_LINK_PACKAGE_TYPE._Entity;
                Criteria c = new Criteria();                    
                c.Add(new Criterion(new Path(REMAINS_LINK_PACKAGE_TYPE.sipRemains), new BaseObjectOperand(item.Remains, null)));
                c.Add(new Criterion(new Path(REMAINS_LINK_PACKAGE_TYPE.sipPackageType, PHARM.Entities.PACKAGE_TYPE.siaPackageTypeID), new Path(PHARM.Entities.PACKAGE_TYPE.siaPackageTypeID) { OwnerQueryLevel = 1 }));
                ce.Condition = c;
                crit.Add(ce);
                link.HiddenFilter = crit;
            }
        }        

        /// <summary>
        /// Removes every execution whose Amount is zero. The i-- after each Remove keeps the index
        /// on the item that moved into the emptied slot; without it that item would be skipped.
        /// Example: amounts [0, 0, 5]. At i = 0 the first item goes and i returns to 0. The second
        /// zero is then checked and removed, and 5 stays.
        /// </summary>
        public void DeleteRows()
        {
            if (AmbulanceSurgicalOperation.PatientAppointmentExecutions.Count > 0) // контроль на пустую 
            {
                for (int i = 0; i < AmbulanceSurgicalOperation.PatientAppointmentExecutions.Count; i++)
                {
                    PATIENT_APPOINTMENT_EXECUTION ape = (PATIENT_APPOINTMENT_EXECUTION)AmbulanceSurgicalOperation.PatientAppointmentExecutions[i];
                    if (ape.Amount.Value == 0)
                    {
                        AmbulanceSurgicalOperation.PatientAppointmentExecutions.Remove(ape);
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// When the Tag holds a saved protocol, a clone is edited and merged back with overwrite
        /// only when the form returns non-null, so a null result leaves the stored protocol
        /// unchanged. With no Tag, the template menu opens just below the label, at its lower-left
        /// corner in screen coordinates.
        /// </summary>
        private void OpenProtocolLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (((LinkLabel)sender).Tag != null)
            {
                BASE_INTERVENTION_PROTOCOL bip = (BASE_INTERVENTION_PROTOCOL)((LinkLabel)sender).Tag;
                BASE_INTERVENTION_PROTOCOL bipClone = (BASE_INTERVENTION_PROTOCOL)bip.Clone();

                bipClone = (BASE_INTERVENTION_PROTOCOL)OpenFormProcess.Run(bipClone, true, null, this, new Path(AMBULANCE_SURGICAL_OPERATION.sicBaseInterventionProtocols));
                if (bipClone != null)
                {                    
                    bip.MergeFrom(bipClone, MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    RefreshData();
                }                
            }
            else
            {
                Control pbCaller = (Control)sender;
                Point pcBelowLower = new Point(0, pbCaller.Height);
                pcBelowLower = pbCaller.PointToScreen(pcBelowLower);

                this.ProtocolMenu.Show(pcBelowLower);
            }
        }

        /// <summary>
        /// The protocol is attached to a clone of this record, so the bound record changes only
        /// when the protocol form returns non-null; then the whole clone is merged back with
        /// overwrite. The protocol's entity type comes from the template's Entities link. The
        /// doctor is the record's doctor, or the current post when none is set.
        /// </summary>
        private void Tsi_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsi = (ToolStripMenuItem)sender;

            AMBULANCE_SURGICAL_OPERATION aso = (AMBULANCE_SURGICAL_OPERATION)AmbulanceSurgicalOperation.Clone();

            PROPERTY_PROTOCOL_ASO ppa = (PROPERTY_PROTOCOL_ASO)tsi.Tag;
            // Designer is not among the menu query's return attributes, so it is added here and
            // fetched before it is read.
            ppa.FetchAttributes.Add(PROPERTY_PROTOCOL_BASE.siaDesigner);
            ppa.Fetch(false);
            bool isDesign = !string.IsNullOrEmpty(ppa.Designer.Value);
            // The clone's apartment supplies an instance of the entity the template names. The
            // as-cast yields null when that entity is not a BASE_INTERVENTION_PROTOCOL.
            BASE_INTERVENTION_PROTOCOL bip = aso.Apartment.GetInstance(ppa.Entities.EntityID.Value, true) as BASE_INTERVENTION_PROTOCOL;
            aso.BaseInterventionProtocols.Add(bip);
            bip.AmbulanceSurgicalOperation = aso;
            bip.PropertyProtocolBase = ppa;

            if (((AMBULANCE_SURGICAL_OPERATION)this.AmbulanceSurgicalOperation).Post != null)
            {
                bip.Post = aso.Post;
            }
            else
            {
                bip.Post = LocalConfiguration.CurrentPost;
            }
            // An empty operation date falls back to today.
            if (!((AMBULANCE_SURGICAL_OPERATION)this.AmbulanceSurgicalOperation).OperationDate.IsNull)
            {
                bip.PostingDate.Value = aso.OperationDate.Value;
            }
            else
            {
                bip.PostingDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
            }           

            bip = (BASE_INTERVENTION_PROTOCOL)OpenFormProcess.Run(bip, true, null, this, new Path(AMBULANCE_SURGICAL_OPERATION.sicBaseInterventionProtocols));

            if (bip != null)
            {
                AmbulanceSurgicalOperation.MergeFrom(aso, MergeOverwriteMode.Overwrite, null);
                // After the merge, the label relinks to the first protocol in the record's list,
                // the same one RefreshData shows on its first pass.
                OpenProtocolLabel.Tag = AmbulanceSurgicalOperation.BaseInterventionProtocols[0];
                OpenProtocolLabel.Text = "Протокол ведения от " + AmbulanceSurgicalOperation.BaseInterventionProtocols[0].PostingDate.ToShortDateString();
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Asks for confirmation, then removes the protocol held in the clicked label's Tag. It
        /// resets the open label to its add text and a null Tag, so the next click on that label
        /// shows the template menu instead of opening a protocol.
        /// </summary>
        private void RemoveProtocolLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (((LinkLabel)sender).Tag != null)
            {
                if (MessageBox.Show("Удалить протокол?", "Удаление протокола ведения", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    BASE_INTERVENTION_PROTOCOL bip = (BASE_INTERVENTION_PROTOCOL)((LinkLabel)sender).Tag;                                                            
                    AmbulanceSurgicalOperation.BaseInterventionProtocols.Remove(bip);
                    OpenProtocolLabel.Text = "Добавить протокол оказания услуги";
                    OpenProtocolLabel.Tag = null;
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// A right click on a label that holds a saved protocol opens a one-item print menu. The
        /// menu is created anew each time and disposed through BeginInvoke after it closes, so the
        /// dispose runs from the message queue once the Closed event and the item click have been
        /// handled.
        /// </summary>
        private void OpenProtocolLabel_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                BASE_INTERVENTION_PROTOCOL bip = (BASE_INTERVENTION_PROTOCOL)((LinkLabel)sender).Tag;
                if (bip != null)
                {
                    Control pbCaller = (Control)sender;
                    Point pcBelowLower = new Point(0, pbCaller.Height);
                    pcBelowLower = pbCaller.PointToScreen(pcBelowLower);
                    ContextMenuStrip cms = new ContextMenuStrip();
                    ToolStripItem tsi = cms.Items.Add("Печать протокола");
                    tsi.Tag = bip;
                    tsi.Click += new EventHandler(this.Tsi_Click1);
                    cms.Closed += delegate { this.BeginInvoke((MethodInvoker)cms.Dispose); };
                    cms.Show(pcBelowLower);
                }
            }
        }

        /// <summary>
        /// Loads the template file's name and form-file attribute, then runs the server-side
        /// document process with the file name and content. Only the first generated report is
        /// opened. When the protocol's template has no file, a message is shown and nothing is
        /// generated.
        /// </summary>
        private void Tsi_Click1(object sender, EventArgs e)
        {
            BASE_INTERVENTION_PROTOCOL bip = (BASE_INTERVENTION_PROTOCOL)((ToolStripItem)sender).Tag;
            bip.FetchAttributes.Add(new Path(BASE_INTERVENTION_PROTOCOL.sipPropertyProtocolBase, PROPERTY_PROTOCOL_BASE.sipFile, FILE.siaName));
            bip.FetchAttributes.Add(new Path(BASE_INTERVENTION_PROTOCOL.sipPropertyProtocolBase, PROPERTY_PROTOCOL_BASE.sipFile, FILE.sichFileNameForm));
            bip.Fetch(true);
            if (bip.PropertyProtocolBase.File == null)
            {
                MessageBox.Show("Не задан шаблон для печати протокола");
                return;
            }
            Process cdfm = new Process("CREATE_DOCUMENT_FROM_MEMORY", bip);
            cdfm.SetParameterValue("FORCE_SERVER_SIDE_GENERATION", true);
            cdfm.SetParameterValue("TemplateName", bip.PropertyProtocolBase.File.Name.Value);
            cdfm.SetParameterValue("TemplateContent", bip.PropertyProtocolBase.File.Content.Value);
            // Run returns results keyed by process; the entry for this process is cast to the
            // report list.
            ReportResults reportResults = (ReportResults)cdfm.Run()[cdfm];
            if ((reportResults != null) && (reportResults.Count > 0))
            {
                Utils.OpenFile(reportResults[0], false);
            }
        }

        /// <summary>
        /// The onco service is edited on a clone. Changes merge back only when the form returns an
        /// ONKO_SERVICE; any other result, null included, drops the clone. RefreshData enables this
        /// link only when an onco service exists.
        /// </summary>
        private void ONKServiceLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AMBULANCE_SURGICAL_OPERATION aso = (AMBULANCE_SURGICAL_OPERATION)AmbulanceSurgicalOperation.Clone();

            if (OpenFormProcess.Run(aso.OnkoService, true, null, this, new Path(AMBULANCE_SURGICAL_OPERATION.silOnkoService)) is ONKO_SERVICE)
            {
                AmbulanceSurgicalOperation.MergeFrom(aso, MergeOverwriteMode.Overwrite, null);
                SetDirty();
            }
        }

        /// <summary>
        /// Without an onco service, only the tooltip text is shown. With one, Yes moves it into the
        /// onco case of the first inspection whose visit date equals the operation date and whose
        /// post compares equal with ==. The record's link is then cleared and the onco label
        /// disabled. No and Cancel do nothing.
        /// </summary>
        private void InfolabelPost_Click(object sender, EventArgs e)
        {
            if (AmbulanceSurgicalOperation.OnkoService == null)
            {
                MessageBox.Show(this.toolTip.GetToolTip(this.InfolabelPost), "Изменения согласно новому регламенту.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (MessageBox.Show(string.Format(
                    "{0}\n\n  {1}",
                    this.toolTip.GetToolTip(InfolabelPost),
                    "Перенести сведения об услуге?"),
                    "Изменения согласно новому регламенту.", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (DOCTOR_INSPECTION dit in AmbulanceSurgicalOperation.AmbulanceEvent.DoctorInspections)
                    {
                        if (AmbulanceSurgicalOperation.OperationDate.Value == dit.VisitDate.Value && dit.Post == AmbulanceSurgicalOperation.Post)
                        {
                            dit.OutcomeRecord.OnkTreatmentCase.OnkoServices.Add(AmbulanceSurgicalOperation.OnkoService);

                            AmbulanceSurgicalOperation.OnkoService = null;
                            this.ONKServiceLinkLabel.Enabled = false;
                            MessageBox.Show("Перенос успешно завершен.", "Перенос сведений об услуге (онко).", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                    }
                    // OnkoService is still set only when no inspection matched, so this one test
                    // tells success from failure. SetDirty runs only after a successful move.
                    if (AmbulanceSurgicalOperation.OnkoService != null)
                    {
                        MessageBox.Show("Для переноса сведений об услуге (онко), сначала создайте сведения о случае (онко)!", "Перенос сведений об услуге (онко).", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        this.SetDirty();
                    }
                }
            }
        }

        /// <summary>
        /// Needs a saved record. When the object or the form has changes, the user must agree and
        /// DoSave must succeed, or the method stops. The window caption prefers the medical card
        /// number of an emergency event and otherwise uses the outpatient card number. Without a
        /// card, an error is shown and nothing opens. A clone goes to the write-off form, and a
        /// non-null result reloads this form through DoRefresh.
        /// </summary>
        private void MedicamentsButton_Click(object sender, EventArgs e)
        {
            //Синхронизация данных услуги и выписки препаратов
            if (this.AmbulanceSurgicalOperation.IsModified(true) || this._IsDirty)
            {
                // Есть изменения, обработка формы

                if (MessageBox.Show(this, "Для продолжения необходимо сохранить форму.\n\rСохранить данные?", "Сохранение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!this.DoSave())
                    {
                        // Сохранение не было успешным
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            // Определяем подпись для окна
            this.AmbulanceSurgicalOperation.FetchAttributes = new PathsCollection();
            this.AmbulanceSurgicalOperation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard , AMBULANCE_CARD .sipPatient ,PATIENT .siaFIO));
            this.AmbulanceSurgicalOperation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            this.AmbulanceSurgicalOperation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(EMERGENCY_EVENT._Entity)
                , EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
            this.AmbulanceSurgicalOperation.Fetch(false);
            string _titel = string.Empty;
            EMERGENCY_EVENT ambll = this.AmbulanceSurgicalOperation.AmbulanceEvent as EMERGENCY_EVENT;
            if (ambll != null && ambll.MedicalcardRegistration != null && !ambll.MedicalcardRegistration.MedCardNumber.IsNull)
            {
                _titel = string.Format("{0}(ИБ номер №{1})", this.AmbulanceSurgicalOperation.AmbulanceCard.Patient.FIO.Value, ambll.MedicalcardRegistration.MedCardNumber.Value);
            }
            else if (this.AmbulanceSurgicalOperation.AmbulanceCard != null)
            {
                _titel = string.Format("{0}(АК номер №{1})", this.AmbulanceSurgicalOperation.AmbulanceCard.Patient.FIO.Value, this.AmbulanceSurgicalOperation.AmbulanceCard.Number.Value);
            }
            else
            {
                MessageBox.Show( "Отсутствуют данные амбулаторной карты пациента!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }                        
            

            Process p = OpenFormProcess.Create(this.AmbulanceSurgicalOperation.Clone(), true, "WriteOffPatientContext", null, null);

            // The write-off form gets paths rather than values, rooted at the cloned record: where
            // to read the date, the service's consumables, the execution items it edits and the
            // patient.
            p.SetParameterValue("DatePath", new Path(AMBULANCE_SURGICAL_OPERATION.siaOperationDate));
            p.SetParameterValue("MedicamentsPath", new Path(AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sipMedicalServiceLinkMedicament, MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless));
            p.SetParameterValue("ItemsPath", new Path(AMBULANCE_SURGICAL_OPERATION.sicPatientAppointmentExecutions));
            p.SetParameterValue("PatientPath", new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
            p.SetParameterValue("Caption", _titel);
            if (p.Run() != null)
            {
                DoRefresh();
            }

        }

        /// <summary>
        /// Requires an operation date. The event must also hold a tooth state whose ActualDate
        /// equals that date; if none does, a warning is shown and DENTAL_KPU is left unchanged. The
        /// StepString built from "cStateOfTooth" with the date as argument is used both in the
        /// fetch paths and in GetAttribute below, so the count reads the same state that was
        /// fetched.
        /// </summary>
        private void IndexKPULinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!AmbulanceSurgicalOperation.OperationDate.IsNull)
            {
                StepString s = new StepString("cStateOfTooth", new LexemList(new ConstOperand(AmbulanceSurgicalOperation.OperationDate.Value)));
                AmbulanceSurgicalOperation.FetchAttributes = new PathsCollection();
                AmbulanceSurgicalOperation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicStateOfTooths, STATE_OF_TOOTH.siaActualDate));
                AmbulanceSurgicalOperation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD. sipPatient, PATIENT.silToothCard, TOOTH_CARD.sicTooths
                    , s, STATE_OF_TOOTH.sichTypeTooth));
                AmbulanceSurgicalOperation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silToothCard, TOOTH_CARD.sicTooths
                    , s, STATE_OF_TOOTH.sichGeneralCondition));
                AmbulanceSurgicalOperation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silToothCard, TOOTH_CARD.sicTooths
                    , s, STATE_OF_TOOTH.sichPart1));
                AmbulanceSurgicalOperation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silToothCard, TOOTH_CARD.sicTooths
                    , s, STATE_OF_TOOTH.sichPart2));
                AmbulanceSurgicalOperation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silToothCard, TOOTH_CARD.sicTooths
                    , s, STATE_OF_TOOTH.sichPart3));
                AmbulanceSurgicalOperation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silToothCard, TOOTH_CARD.sicTooths
                    , s, STATE_OF_TOOTH.sichPart4));
                AmbulanceSurgicalOperation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silToothCard, TOOTH_CARD.sicTooths
                    , s, STATE_OF_TOOTH.sichPart5));
                AmbulanceSurgicalOperation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silToothCard, TOOTH_CARD.sicTooths
                    , TOOTH.sipDirectoryOfTeeth, DIRECTORY_OF_TEETH.siaDoubleNumeration));
                AmbulanceSurgicalOperation.Fetch(false);

                bool fl = false;
                foreach (STATE_OF_TOOTH st in (AmbulanceSurgicalOperation.AmbulanceEvent).StateOfTooths)
                {
                    if (st.ActualDate.Value == AmbulanceSurgicalOperation.OperationDate.Value)
                    {
                        fl = true;
                        break;
                    }
                }
                if (!fl)
                {
                    MessageBox.Show("Отсутствует информация о состоянии или лечении зубов на текущий день!", "Заполнения индекса КПУ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Проверяем заполнения индекса КПУ по состоянию зубов и лечению
                    int fl_kpu = 0;
                    foreach(TOOTH to in (AmbulanceSurgicalOperation.AmbulanceEvent as EVENT_BASE).AmbulanceCard.Patient.ToothCard.Tooths)
                    {
                        // Teeth whose double numeration contains the digit 8 are skipped. This is
                        // a substring test on the text, so 18 and 38 are skipped, and so is any
                        // numeration with an 8 elsewhere, such as 81.
                        if (!to.DirectoryOfTeeth.DoubleNumeration.Value.ToString().Contains("8"))
                        {
                            STATE_OF_TOOTH sot = (STATE_OF_TOOTH)to.GetAttribute(s);

                            // A tooth counts when its type is neither 0 nor 1, or when the general
                            // condition or any of parts 1 to 4 is non-zero, or when part 5 is set
                            // and non-zero. Only part 5 is checked for null. Each qualifying tooth
                            // adds one. Example: three teeth, one with Part2 = 3 and one of type 1
                            // with all parts zero, give 1.
                            if ((sot.TypeTooth.Value != 0 && sot.TypeTooth.Value != 1) || (sot.GeneralCondition.Value != 0 || sot.Part1.Value != 0 || sot.Part2.Value != 0 || sot.Part3.Value != 0
                                        || sot.Part4.Value != 0 || !sot.Part5.IsNull && sot.Part5.Value != 0))
                            {
                                fl_kpu++;
                            }
                        }
                    }
                    // The attribute is written directly, so SetDirty marks the form as changed and
                    // only the KPU box is reloaded.
                    AmbulanceSurgicalOperation.DENTAL_KPU.Value = fl_kpu;
                    SetDirty();
                    DENTAL_KPUNumBox.RefreshData();
                }
            }
            else
            {
                MessageBox.Show("Не заполнена дата проведения услуги!", "Заполнения индекса КПУ", MessageBoxButtons .OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// components owns the two tooltips and the image list; disposing it releases them before
        /// the base dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, nests them in panels on one tab page and connects the edit,
        /// selecting, click and key handlers above. It also fixes this control at 590x526. The
        /// doctor, operation date and service boxes start read-only and the onco link starts
        /// disabled; OnLoad and RefreshData unlock them according to context. errorProvider and
        /// presetProvider are wrapped in BeginInit and EndInit around the layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(AmbulanceSurgicalOperationForm));
            this.PostLabel = new Label();
            this.RatioLabel = new Label();
            this.OperationDateLabel = new Label();
            this.MedicalServiceLabel = new Label();
            this.PostVCLibLinkBox = new PostLinkBox();
            this.RatioAKUZNumBox = new AKUZNumBox();
            this.OperationDateVCLibDateBox = new VCLibDateBox();
            this.MedicalServiceVCLibLinkBox = new MedicalServiceLinkBox();
            this.MkbLinkBox = new MKBCodeLinkBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.UetNumBox = new AKUZNumBox();
            this.TreatmentStartDateVCLibDateBox = new VCLibDateBox();
            this.label4 = new Label();
            this.ToothNumberTextBox = new DbcTextBox();
            this.ServicesListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.label5 = new Label();
            this.HelpToolTip = new ToolTip(this.components);
            this.HelpPanel = new Panel();
            this.MainTabControl = new TabControl();
            this.MainTabPage = new TabPage();
            this.panel4 = new Panel();
            this.Protocolpanel = new Panel();
            this.OpenProtocolLabel = new LinkLabel();
            this.RemoveProtocolLabel = new LinkLabel();
            this.panel2 = new Panel();
            this.ImplantAddListView = new VCLibListView();
            this.columnHeader6 = new ColumnHeader();
            this.label12 = new Label();
            this.panel1 = new Panel();
            this.label11 = new Label();
            this.TreatmentEndDateVCLibDateBox = new VCLibDateBox();
            this.OperationTimeDateBox = new VCLibDateBox();
            this.ONKServiceLinkLabel = new LinkLabel();
            this.InfolabelPost = new Label();
            this.imageList1 = new ImageList(this.components);
            this.PerformedServicePostLinkBox = new PostLinkBox();
            this.label10 = new Label();
            this.MedicamentsButton = new Button();
            this.DentistPanel = new Panel();
            this.IndexKPULinkLabel = new LinkLabel();
            this.DentalSideVCLibLinkBox = new VCLibLinkBox();
            this.BlackClassComboBox = new DbcComboBoxTbl();
            this.DENTAL_KPUNumBox = new AKUZNumBox();
            this.DENTAL_KOLNumBox = new AKUZNumBox();
            this.label8 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.panel3 = new Panel();
            this.toolTip = new ToolTip(this.components);
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.presetProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.MainTabPage.SuspendLayout();
            this.panel4.SuspendLayout();
            this.Protocolpanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.DentistPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new Point(277, 11);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new Size(31, 13);
            this.PostLabel.TabIndex = 4;
            this.PostLabel.Text = "Врач";
            // 
            // RatioLabel
            // 
            this.RatioLabel.AutoSize = true;
            this.RatioLabel.Location = new Point(266, 117);
            this.RatioLabel.Name = "RatioLabel";
            this.RatioLabel.Size = new Size(60, 13);
            this.RatioLabel.TabIndex = 8;
            this.RatioLabel.Text = "Кратность";
            // 
            // OperationDateLabel
            // 
            this.OperationDateLabel.AutoSize = true;
            this.OperationDateLabel.Location = new Point(7, 10);
            this.OperationDateLabel.Name = "OperationDateLabel";
            this.OperationDateLabel.Size = new Size(96, 13);
            this.OperationDateLabel.TabIndex = 0;
            this.OperationDateLabel.Text = "Дата проведения";
            // 
            // MedicalServiceLabel
            //             
            this.MedicalServiceLabel.Location = new Point(6, 149);
            this.MedicalServiceLabel.Name = "MedicalServiceLabel";
            this.MedicalServiceLabel.Size = new Size(101, 45);
            this.MedicalServiceLabel.TabIndex = 8;
            this.MedicalServiceLabel.Text = "Дополнительные услуги";
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right);
            this.PostVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.PostVCLibLinkBox.ForceReadOnly = true;
            this.PostVCLibLinkBox.Location = new Point(314, 8);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new Size(247, 20);
            this.PostVCLibLinkBox.TabIndex = 2;
            this.PostVCLibLinkBox.OnEdited += new System.EventHandler(this.PostVCLibLinkBox_OnEdited);
            // 
            // RatioAKUZNumBox
            // 
            this.RatioAKUZNumBox.Editing = false;
            this.RatioAKUZNumBox.Location = new Point(332, 114);
            this.RatioAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RatioAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RatioAKUZNumBox.Name = "RatioAKUZNumBox";
            this.RatioAKUZNumBox.Size = new Size(84, 20);
            this.RatioAKUZNumBox.TabIndex = 8;
            this.RatioAKUZNumBox.OnEdited +=new EventHandler(RatioAKUZNumBox_OnEdited);
            // 
            // OperationDateVCLibDateBox
            // 
            this.OperationDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.OperationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.OperationDateVCLibDateBox.ForceReadOnly = true;
            this.OperationDateVCLibDateBox.Location = new Point(125, 8);
            this.OperationDateVCLibDateBox.Name = "OperationDateVCLibDateBox";
            this.OperationDateVCLibDateBox.Size = new Size(81, 20);
            this.OperationDateVCLibDateBox.TabIndex = 0;
            this.OperationDateVCLibDateBox.OnEdited += new System.EventHandler(this.OperationDateVCLibDateBox_OnEdited);
            //
            // MedicalServiceVCLibLinkBox
            //
            this.MedicalServiceVCLibLinkBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right);
            this.MedicalServiceVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.MedicalServiceVCLibLinkBox.EnteredText = "";
            this.MedicalServiceVCLibLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.MedicalServiceVCLibLinkBox.ForceReadOnly = true;
            this.MedicalServiceVCLibLinkBox.Location = new Point(125, 87);
            this.MedicalServiceVCLibLinkBox.Name = "MedicalServiceVCLibLinkBox";
            this.MedicalServiceVCLibLinkBox.Size = new Size(443, 20);
            this.MedicalServiceVCLibLinkBox.TabIndex = 6;
            this.MedicalServiceVCLibLinkBox.OnEdited += new System.EventHandler(this.MedicalServiceVCLibLinkBox_OnEdited);
            this.MedicalServiceVCLibLinkBox.OnSelecting += new System.EventHandler(this.MedicalServiceVCLibLinkBox_OnSelecting);
            // 
            // MkbLinkBox
            //             
            this.MkbLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.MkbLinkBox.Location = new Point(125, 114);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new Size(94, 20);
            this.MkbLinkBox.TabIndex = 7;
            this.MkbLinkBox.OnSelecting +=new EventHandler(MkbLinkBox_OnSelecting);
            
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(7, 114);
            this.label1.Name = "label1";
            this.label1.Size = new Size(52, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Код МКБ";
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new Point(426, 6);
            this.label2.Name = "label2";
            this.label2.Size = new Size(67, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Номер зуба";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(435, 117);
            this.label3.Name = "label3";
            this.label3.Size = new Size(29, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "УЕТ";
            // 
            // UetNumBox
            // 
            this.UetNumBox.Editing = false;
            this.UetNumBox.Location = new Point(470, 114);
            this.UetNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.UetNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UetNumBox.Name = "UetNumBox";
            this.UetNumBox.Size = new Size(83, 20);
            this.UetNumBox.TabIndex = 9;
            // 
            // TreatmentStartDateVCLibDateBox
            // 
            this.TreatmentStartDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.TreatmentStartDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.TreatmentStartDateVCLibDateBox.Location = new Point(125, 35);
            this.TreatmentStartDateVCLibDateBox.Name = "TreatmentStartDateVCLibDateBox";
            this.TreatmentStartDateVCLibDateBox.Size = new Size(150, 20);
            this.TreatmentStartDateVCLibDateBox.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(6, 39);
            this.label4.Name = "label4";
            this.label4.Size = new Size(115, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Дата начала лечения";
            // 
            // ToothNumberTextBox
            // 
            this.ToothNumberTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.ToothNumberTextBox.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.ToothNumberTextBox.Location = new Point(496, 3);
            this.ToothNumberTextBox.Name = "ToothNumberTextBox";
            this.ToothNumberTextBox.Size = new Size(72, 20);
            this.ToothNumberTextBox.TabIndex = 2;
            this.ToothNumberTextBox.TextAlign = HorizontalAlignment.Right;
            // 
            // ServicesListView
            // 
            this.ServicesListView.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right;
            this.ServicesListView.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.ServicesListView.FullRowSelect = true;
            this.ServicesListView.GridLines = true;
            this.ServicesListView.HeaderImages = null;
            this.ServicesListView.HideSelection = false;
            this.ServicesListView.Location = new Point(124, 147);
            this.ServicesListView.MinimumSize = new Size(423, 177);
            this.ServicesListView.Name = "ServicesListView";
            this.ServicesListView.OwnerDraw = true;
            this.ServicesListView.ShowItemToolTips = true;
            this.ServicesListView.Size = new Size(441, 177);
            this.ServicesListView.TabIndex = 10;
            this.ServicesListView.UseCompatibleStateImageBehavior = false;
            this.ServicesListView.View = View.Details;
            this.ServicesListView.KeyUp += new KeyEventHandler(this.ServicesListView_KeyUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Код";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Название";
            this.columnHeader2.Width = 345;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(7, 91);
            this.label5.Name = "label5";
            this.label5.Size = new Size(93, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Основная услуга";
            // 
            // HelpToolTip
            //             
            this.HelpToolTip.AutomaticDelay = 0;
            this.HelpToolTip.AutoPopDelay = 32000;
            this.HelpToolTip.InitialDelay = 0;
            this.HelpToolTip.ReshowDelay = 0;
            // 
            // HelpPanel
            //             
            this.HelpPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.green_info;
            this.HelpPanel.BackgroundImageLayout = ImageLayout.Center;
            this.HelpPanel.Location = new Point(518, 159);
            this.HelpPanel.Name = "HelpPanel";
            this.HelpPanel.Size = new Size(16, 16);
            this.HelpPanel.TabIndex = 6;
            this.HelpToolTip.SetToolTip(this.HelpPanel, "Подсвеченные поля будут скопированы в дополнительные услуги.\r\nКоличество УЕТ буд" +
                    "ет вычислено исходя из актуальных ставок.");
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right;
            this.MainTabControl.Controls.Add(this.MainTabPage);
            this.MainTabControl.Location = new Point(3, 3);
            this.MainTabControl.MinimumSize = new Size(567, 434);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new Size(585, 521);
            this.MainTabControl.TabIndex = 0;
            // 
            // MainTabPage
            // 
            this.MainTabPage.Controls.Add(this.panel4);
            this.MainTabPage.Controls.Add(this.panel2);
            this.MainTabPage.Controls.Add(this.panel1);
            this.MainTabPage.Controls.Add(this.DentistPanel);
            this.MainTabPage.Location = new Point(4, 22);
            this.MainTabPage.Name = "MainTabPage";
            this.MainTabPage.Padding = new Padding(3);
            this.MainTabPage.Size = new Size(577, 495);
            this.MainTabPage.TabIndex = 0;
            this.MainTabPage.Text = "Основные данные";
            this.MainTabPage.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right);
            this.panel4.Controls.Add(this.Protocolpanel);
            this.panel4.Location = new Point(0, 455);
            this.panel4.MinimumSize = new Size(356, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(577, 39);
            this.panel4.TabIndex = 3;
            // 
            // Protocolpanel
            // 
            this.Protocolpanel.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right);
            this.Protocolpanel.BackColor = Color.LightCyan;
            this.Protocolpanel.Controls.Add(this.OpenProtocolLabel);
            this.Protocolpanel.Controls.Add(this.RemoveProtocolLabel);
            this.Protocolpanel.Location = new Point(131, 5);
            this.Protocolpanel.Name = "Protocolpanel";
            this.Protocolpanel.Size = new Size(443, 28);
            this.Protocolpanel.TabIndex = 12;
            // 
            // OpenProtocolLabel
            // 
            this.OpenProtocolLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.OpenProtocolLabel.Location = new Point(4, 6);
            this.OpenProtocolLabel.Name = "OpenProtocolLabel";
            this.OpenProtocolLabel.Size = new Size(253, 17);
            this.OpenProtocolLabel.TabIndex = 0;
            this.OpenProtocolLabel.TabStop = true;
            this.OpenProtocolLabel.Text = "Добавить протокол оказания услуги";
            this.OpenProtocolLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OpenProtocolLabel_LinkClicked);
            this.OpenProtocolLabel.MouseClick += new MouseEventHandler(this.OpenProtocolLabel_MouseClick);
            // 
            // RemoveProtocolLabel
            // 
            this.RemoveProtocolLabel.ActiveLinkColor = Color.Blue;
            this.RemoveProtocolLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.RemoveProtocolLabel.AutoSize = true;
            this.RemoveProtocolLabel.LinkColor = Color.Red;
            this.RemoveProtocolLabel.Location = new Point(388, 6);
            this.RemoveProtocolLabel.Name = "RemoveProtocolLabel";
            this.RemoveProtocolLabel.Size = new Size(50, 13);
            this.RemoveProtocolLabel.TabIndex = 1;
            this.RemoveProtocolLabel.TabStop = true;
            this.RemoveProtocolLabel.Text = "Удалить";
            this.RemoveProtocolLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.RemoveProtocolLabel_LinkClicked);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right);
            this.panel2.BackColor = Color.Transparent;
            this.panel2.Controls.Add(this.ImplantAddListView);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Location = new Point(3, 330);
            this.panel2.MinimumSize = new Size(356, 78);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(571, 78);
            this.panel2.TabIndex = 1;
            // 
            // ImplantAddListView
            // 
            this.ImplantAddListView.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right);
            this.ImplantAddListView.BorderStyle = BorderStyle.FixedSingle;
            this.ImplantAddListView.Columns.AddRange(new ColumnHeader[] { this.columnHeader6 });
            this.ImplantAddListView.FocusColor = SystemColors.Info;
            this.ImplantAddListView.FullRowSelect = true;
            this.ImplantAddListView.GridLines = true;
            this.ImplantAddListView.HeaderImages = null;
            this.ImplantAddListView.HideSelection = false;
            this.ImplantAddListView.Location = new Point(125, 5);
            this.ImplantAddListView.MultiSelect = false;
            this.ImplantAddListView.Name = "ImplantAddListView";
            this.ImplantAddListView.OwnerDraw = true;
            this.ImplantAddListView.SelectedObject = null;
            this.ImplantAddListView.ShowItemToolTips = true;
            this.ImplantAddListView.Size = new Size(442, 69);
            this.ImplantAddListView.StyleType = null;
            this.ImplantAddListView.TabIndex = 0;
            this.ImplantAddListView.UseCompatibleStateImageBehavior = false;
            this.ImplantAddListView.View = View.Details;
            this.ImplantAddListView.ViewFilter = null;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 400;
            // 
            // label12
            // 
            this.label12.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label12.Location = new Point(10, 5);
            this.label12.Name = "label12";
            this.label12.Size = new Size(101, 32);
            this.label12.TabIndex = 38;
            this.label12.Text = "Использование имплантов";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right);
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.TreatmentStartDateVCLibDateBox);
            this.panel1.Controls.Add(this.MkbLinkBox);
            this.panel1.Controls.Add(this.UetNumBox);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.PostLabel);
            this.panel1.Controls.Add(this.TreatmentEndDateVCLibDateBox);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.PostVCLibLinkBox);
            this.panel1.Controls.Add(this.OperationTimeDateBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.ONKServiceLinkLabel);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.InfolabelPost);
            this.panel1.Controls.Add(this.RatioLabel);
            this.panel1.Controls.Add(this.PerformedServicePostLinkBox);
            this.panel1.Controls.Add(this.RatioAKUZNumBox);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.OperationDateLabel);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.OperationDateVCLibDateBox);
            this.panel1.Controls.Add(this.MedicalServiceLabel);
            this.panel1.Controls.Add(this.MedicalServiceVCLibLinkBox);
            this.panel1.Controls.Add(this.HelpPanel);
            this.panel1.Controls.Add(this.ServicesListView);
            this.panel1.Controls.Add(this.MedicamentsButton);
            this.panel1.Location = new Point(4, 0);
            this.panel1.MinimumSize = new Size(553, 327);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(571, 327);
            this.panel1.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(277, 38);
            this.label11.Name = "label11";
            this.label11.Size = new Size(133, 13);
            this.label11.TabIndex = 18;
            this.label11.Text = "Дата окончания лечения";
            // 
            // TreatmentEndDateVCLibDateBox
            // 
            this.TreatmentEndDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.TreatmentEndDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.TreatmentEndDateVCLibDateBox.Location = new Point(416, 35);
            this.TreatmentEndDateVCLibDateBox.Name = "TreatmentEndDateVCLibDateBox";
            this.TreatmentEndDateVCLibDateBox.Size = new Size(152, 20);
            this.TreatmentEndDateVCLibDateBox.TabIndex = 4;
            // 
            // OperationTimeDateBox
            // 
            this.OperationTimeDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.OperationTimeDateBox.ButtonVisible = false;
            this.OperationTimeDateBox.DateTimeFormat = "HH:mm";
            this.OperationTimeDateBox.InputDateFormat = VCLibDateBox.InputFormat.Time;
            this.OperationTimeDateBox.Location = new Point(213, 8);
            this.OperationTimeDateBox.Name = "OperationTimeDateBox";
            this.OperationTimeDateBox.Size = new Size(62, 20);
            this.OperationTimeDateBox.TabIndex = 1;
            this.OperationTimeDateBox.TabStop = false;
            // 
            // ONKServiceLinkLabel
            // 
            this.ONKServiceLinkLabel.AutoSize = true;
            this.ONKServiceLinkLabel.Enabled = false;
            this.ONKServiceLinkLabel.Location = new Point(7, 194);
            this.ONKServiceLinkLabel.Name = "ONKServiceLinkLabel";
            this.ONKServiceLinkLabel.Size = new Size(76, 13);
            this.ONKServiceLinkLabel.TabIndex = 11;
            this.ONKServiceLinkLabel.TabStop = true;
            this.ONKServiceLinkLabel.Text = "Услуга (онко)";
            this.ONKServiceLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ONKServiceLinkLabel_LinkClicked);
            // 
            // InfolabelPost
            // 
            this.InfolabelPost.AutoSize = true;
            this.InfolabelPost.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.InfolabelPost.ImageIndex = 0;
            this.InfolabelPost.ImageList = this.imageList1;
            this.InfolabelPost.Location = new Point(89, 191);
            this.InfolabelPost.Name = "InfolabelPost";
            this.InfolabelPost.Size = new Size(27, 16);
            this.InfolabelPost.TabIndex = 9;
            this.InfolabelPost.Text = "    ";
            this.InfolabelPost.Click += new System.EventHandler(this.InfolabelPost_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "Help.bmp");
            // 
            // PerformedServicePostLinkBox
            // 
            this.PerformedServicePostLinkBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.PerformedServicePostLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.PerformedServicePostLinkBox.EnteredText = "";
            this.PerformedServicePostLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.PerformedServicePostLinkBox.Location = new Point(125, 61);
            this.PerformedServicePostLinkBox.Name = "PerformedServicePostLinkBox";
            this.PerformedServicePostLinkBox.Size = new Size(443, 20);
            this.PerformedServicePostLinkBox.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(6, 68);
            this.label10.Name = "label10";
            this.label10.Size = new Size(74, 13);
            this.label10.TabIndex = 17;
            this.label10.Text = "Исполнитель";
            // 
            // MedicamentsButton
            // 
            this.MedicamentsButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.MedicamentsButton.Location = new Point(9, 301);
            this.MedicamentsButton.Name = "MedicamentsButton";
            this.MedicamentsButton.Size = new Size(102, 23);
            this.MedicamentsButton.TabIndex = 0;
            this.MedicamentsButton.Text = "Медикаменты";
            this.MedicamentsButton.UseVisualStyleBackColor = true;
            this.MedicamentsButton.Click += new System.EventHandler(this.MedicamentsButton_Click);
            // 
            // DentistPanel
            //             
            this.DentistPanel.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right);
            this.DentistPanel.Controls.Add(this.IndexKPULinkLabel);
            this.DentistPanel.Controls.Add(this.DentalSideVCLibLinkBox);
            this.DentistPanel.Controls.Add(this.ToothNumberTextBox);
            this.DentistPanel.Controls.Add(this.BlackClassComboBox);
            this.DentistPanel.Controls.Add(this.DENTAL_KPUNumBox);
            this.DentistPanel.Controls.Add(this.DENTAL_KOLNumBox);
            this.DentistPanel.Controls.Add(this.label8);
            this.DentistPanel.Controls.Add(this.label6);
            this.DentistPanel.Controls.Add(this.label7);
            this.DentistPanel.Controls.Add(this.label2);
            this.DentistPanel.Location = new Point(3, 407);
            this.DentistPanel.Name = "DentistPanel";
            this.DentistPanel.Size = new Size(571, 52);
            this.DentistPanel.TabIndex = 2;
            // 
            // IndexKPULinkLabel
            // 
            this.IndexKPULinkLabel.AutoSize = true;
            this.IndexKPULinkLabel.Location = new Point(8, 6);
            this.IndexKPULinkLabel.Name = "IndexKPULinkLabel";
            this.IndexKPULinkLabel.Size = new Size(92, 13);
            this.IndexKPULinkLabel.TabIndex = 0;
            this.IndexKPULinkLabel.TabStop = true;
            this.IndexKPULinkLabel.Text = "Индекс КПУ+КП";
            this.IndexKPULinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.IndexKPULinkLabel_LinkClicked);
            // 
            // DentalSideVCLibLinkBox
            // 
            this.DentalSideVCLibLinkBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right);
            this.DentalSideVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.DentalSideVCLibLinkBox.EnteredText = "";
            this.DentalSideVCLibLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.DentalSideVCLibLinkBox.Location = new Point(174, 29);
            this.DentalSideVCLibLinkBox.Name = "DentalSideVCLibLinkBox";
            this.DentalSideVCLibLinkBox.Size = new Size(249, 20);
            this.DentalSideVCLibLinkBox.TabIndex = 3;
            // 
            // BlackClassComboBox
            // 
            this.BlackClassComboBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BlackClassComboBox.ChoiceAttributeMode = true;
            this.BlackClassComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.BlackClassComboBox.FormattingEnabled = true;
            this.BlackClassComboBox.Location = new Point(519, 28);
            this.BlackClassComboBox.Name = "BlackClassComboBox";
            this.BlackClassComboBox.Size = new Size(49, 21);
            this.BlackClassComboBox.TabIndex = 4;
            // 
            // DENTAL_KPUNumBox
            // 
            this.DENTAL_KPUNumBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.DENTAL_KPUNumBox.Editing = false;
            this.DENTAL_KPUNumBox.Location = new Point(125, 3);
            this.DENTAL_KPUNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DENTAL_KPUNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DENTAL_KPUNumBox.Name = "DENTAL_KPUNumBox";
            this.DENTAL_KPUNumBox.Size = new Size(33, 20);
            this.DENTAL_KPUNumBox.TabIndex = 0;
            // 
            // DENTAL_KOLNumBox
            // 
            this.DENTAL_KOLNumBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.DENTAL_KOLNumBox.Editing = false;
            this.DENTAL_KOLNumBox.Location = new Point(387, 3);
            this.DENTAL_KOLNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DENTAL_KOLNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DENTAL_KOLNumBox.Name = "DENTAL_KOLNumBox";
            this.DENTAL_KOLNumBox.Size = new Size(36, 20);
            this.DENTAL_KOLNumBox.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Location = new Point(168, 6);
            this.label8.Name = "label8";
            this.label8.Size = new Size(213, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Количество нелеченых кариозных зубов";
            // 
            // label6
            // 
            this.label6.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new Point(426, 32);
            this.label6.Name = "label6";
            this.label6.Size = new Size(86, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Класс по Блэку";
            // 
            // label7
            // 
            this.label7.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new Point(4, 32);
            this.label7.Name = "label7";
            this.label7.Size = new Size(164, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Пораженная поверхность зуба";
            // 
            // panel3
            // 
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(200, 100);
            this.panel3.TabIndex = 0;
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            this.toolTip.ShowAlways = true;
            this.toolTip.ToolTipIcon = ToolTipIcon.Info;
            this.toolTip.ToolTipTitle = "Изменения согласно новому регламенту.";
            // 
            // AmbulanceSurgicalOperationForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.BackgroundImageLayout = ImageLayout.None;
            this.Controls.Add(this.MainTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new Size(590, 526);
            this.MinimumSize = new Size(590, 526);
            this.Name = "AmbulanceSurgicalOperationForm";
            this.Size = new Size(590, 526);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.presetProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.MainTabPage.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.Protocolpanel.ResumeLayout(false);
            this.Protocolpanel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.DentistPanel.ResumeLayout(false);
            this.DentistPanel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
