/*
 * A WinForms data form for editing one doctor visit (DOCTOR_VISIT) together with the medical
 * service records (AMBULANCE_SURGICAL_OPERATION) performed during it. CustomInitControls binds
 * each control to a visit attribute. GetRequiredAttributes lists the related data the handlers
 * read. RefreshData decides which fields are editable from the visit's post, the region setting
 * and any linked medical examination. The event handlers push the visit's post, date and time into
 * every listed service record and recompute the UET quantity through OperatorClientModule. New
 * records are added to a clone of the visit's ambulance event, which is then merged back with
 * MergeOverwriteMode.KeepExisting.
 */
namespace AKUZ.Client
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using VCLib.Common;

    using PriteTra.Client;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Common.UI;
    using PriteTra.Entities;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
    using PriteTra.Processes.UI.CommonSuite;
    using PriteTra.UI;
    using PriteTra.UI.Common;

    using AKUZ.Entities;
    using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
    using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    /// <summary> Прием пациентов. Обязательные условия заполнения. </summary>
    public class VisitFormUZ : AKUZDataForm
    {

        #region Контроллы

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private VCLibLinkBox VisitPurposeLinkBox;
        private System.Windows.Forms.Label label2;
        private DbcComboBoxTbl VisitLocationComboBox;
        private DbcNumBox UetNumBox;
        private VCLibDateBox VisitDateDTP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private PostLinkBox PostLinkBox;
        private VCLibListView ServicesListView;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.Label label10;
        private DbcComboBoxTbl VisitMarkComboBox;
        private MedicalServiceLinkBox MedicalServiceLinkBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label PregnantTimeLinkBox;
        private DbcNumBox PregnantTimeNumBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private ErrorProvider WarningErrorProvider;
        private VCLibLinkBox IshodLinkBox;
        private VCLibLinkBox RsltLinkBox;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label ToothNumberLabel;
        private System.Windows.Forms.TextBox ToothNumberTextBox;
        private System.Windows.Forms.ToolTip ToothNumberToolTip;
        private VCLibDateBox VisitTimeDateBox;
        private LinkLabel LinkAddServices;
        private Panel panel2;
        private Panel panel1;
        #endregion

        #region Свойства

        /// <summary>
        /// RefreshData sets this from the post's speciality name. It controls whether the tooth
        /// number entry is shown and, outside Regions.BY, whether MedicalServiceLinkBox is
        /// read-only. PostLinkBox_OnEdited reads it without recomputing it.
        /// </summary>
        private bool Dentist;
        /// <summary>
        /// PostLinkBox_OnSelecting stores the current post's branch category here before a new post
        /// is picked, or -1 when there is no post. PostLinkBox_OnEdited compares it with the new
        /// post's category to decide whether Rslt and Ishod must be cleared.
        /// </summary>
        private int Category = -1;

        /// <summary>
        /// Casts the form's bound object. A bound object that is not a DOCTOR_VISIT throws
        /// InvalidCastException, and a null bound object gives null.
        /// </summary>
        private DOCTOR_VISIT Visit
        {
            get { return (DOCTOR_VISIT)DataObjectAtPath; }
        }

        #endregion

        /// <summary> Конструктор.
        /// </summary>
        public VisitFormUZ()
        {
            this.InitializeComponent();

            // The designer creates VisitMarkComboBox with TabStop false and ForceReadOnly true. It
            // joins the tab order only in edit mode and only outside Regions.Ufa.
            if (this.UsageMode == DataFormUsageMode.Edit && LocalConfiguration.LpuSettings.Region != (int)VCLib.VarConsts.Regions.Ufa)
                this.VisitMarkComboBox.TabStop = true;
        }

        #region AKUZExpEditForm overrides
        /// <summary>
        /// Every control follows the same two steps. SetDataPath names the visit attribute it
        /// shows, then Connect attaches it to the form. Link boxes also get search paths that
        /// define which columns the picker matches typed text against.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.VisitDateDTP.SetDataPath(VISIT.siaVisitDate);
            this.Connect(this.VisitDateDTP);

            this.PostLinkBox.SetDataPath(VISIT.sipPost);
            this.Connect(this.PostLinkBox);

            this.VisitPurposeLinkBox.SetDataPath(DOCTOR_VISIT.sipVisitPurpose);
            this.VisitPurposeLinkBox.SetSearchPath(new Path(VISIT_PURPOSE.siaCode), new Path(VISIT_PURPOSE.siaName));
            this.Connect(this.VisitPurposeLinkBox);

            this.VisitLocationComboBox.SetDataPath(VISIT.sichVisitLocation);
            this.Connect(this.VisitLocationComboBox);

            this.UetNumBox.SetDataPath(VISIT.siaQuantity);
            this.Connect(this.UetNumBox);

            this.PregnantTimeNumBox.SetDataPath(VISIT.siaPregnantTime);
            this.Connect(this.PregnantTimeNumBox);

            MedicalServiceLinkBox.SetDataPath(VISIT.sipMedicalService);
            Criteria crit = new Criteria();
            // The hidden filter limits the visit-level service picker in two ways. ServiceType
            // must be the entity-description record found by the index of AKUZ.DENTIST_SERVICE,
            // and PerformerLpu must be null.
            crit.Add(new Criterion(MEDICAL_SERVICE.sipServiceType, new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.DENTIST_SERVICE").Index, null)));
            crit.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
            MedicalServiceLinkBox.HiddenFilter = crit;
            Connect(MedicalServiceLinkBox);

            this.ServicesListView.SetDataPath(new Path(DOCTOR_VISIT.sicDoctorVisitServices));
            this.ServicesListView.SmallImageList = null;
            // The three attribute paths give service code, service name and UET, in the order of
            // the three column headers.
            this.ServicesListView.Attributes = new PathsList(
                new Path(AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaCode),
                new Path(AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaName),
                new Path(AMBULANCE_SURGICAL_OPERATION.siaUet));

            // A default context is set only when none was assigned. The same FormContext is later
            // passed to the service edit form in ServicesListView_OnAdd and
            // ServicesListView_OnOpen.
            if (this.ServicesListView.FormContext == null)
                this.ServicesListView.FormContext = "OperatorContext";

            this.Connect(this.ServicesListView);

            this.VisitMarkComboBox.SetDataPath(VISIT.sichVisitMark);
            this.Connect(this.VisitMarkComboBox);

            this.RsltLinkBox.SetDataPath(VISIT.sipRslt);
            this.RsltLinkBox.SetSearchPath(new Path(V009_RESULT.siaRMPNAME), new Path(V009_RESULT.siaIDRMP));
            this.Connect(this.RsltLinkBox);

            this.IshodLinkBox.SetDataPath(VISIT.sipIshod);
            this.IshodLinkBox.SetSearchPath(new Path(V012_OUTCOME.siaIZNAME), new Path(V012_OUTCOME.siaIDIZ));
            this.Connect(this.IshodLinkBox);

            this.VisitTimeDateBox.SetDataPath(VISIT.siaVisitTime);
            this.Connect(VisitTimeDateBox);
        }

        /// <summary>
        /// Adds to the base fetch list the paths the handlers read, so that they load with the
        /// visit. These include the post's speciality name for the dentist test, the division type
        /// for the pregnancy field, the branch category for the Rslt/Ishod filters, and each
        /// service's posts, UET and cost records for UET recomputation.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);

            attributes.Add(VISIT.sipMedicalService);
            attributes.Add(VISIT.siaVisitTime);
            attributes.Add(new Path(VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));
            attributes.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipDivisionType));
            // The StepAs step reaches the doctor inspection's post speciality only when the visit
            // is actually an AKUZ.DOCTOR_INSPECTION_RE.
            attributes.Add(new Path(new StepAs("AKUZ.DOCTOR_INSPECTION_RE"), DOCTOR_INSPECTION_RE.sipDoctorInspection, VISIT.sipPost, RESOURCE.sipSpeciality));
            attributes.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipPerformedServicePost));
            attributes.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, MEDICAL_RECORD.sipPost));
            attributes.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaRatio));
            attributes.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaUet));
            attributes.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.silOnkoService));
            attributes.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaUet));
            attributes.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaDate));
            attributes.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria));
            attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices));
            attributes.Add(new Path(DOCTOR_VISIT.sipMedicalExamination));
            attributes.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichCategory));

            // These three paths run through the ambulance event's operation records.
            // ServicesListView_OnAdd takes the sub-collection under the record-to-MedicalService
            // path as the fetch list for its service picker.
            attributes.Add(new Path(VISIT.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION"), AMBULANCE_SURGICAL_OPERATION.sipMedicalService));
            attributes.Add(new Path(VISIT.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION"), AMBULANCE_SURGICAL_OPERATION.siaTreatmentStartDate));
            attributes.Add(new Path(VISIT.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION"), AMBULANCE_SURGICAL_OPERATION.sipPerformedServicePost));

            return attributes;
        }

        /// <summary>
        /// Runs whenever data is reloaded. It recomputes dentist mode, service and UET editability,
        /// the Rslt/Ishod lock and the medical-examination locks, then calls the base refresh last,
        /// after every ForceReadOnly flag has been set.
        /// </summary>
        public override void RefreshData()
        {
            // A visit counts as dentist when the post's speciality name contains any of the three
            // substrings, ignoring case. A visit with no post is never dentist.
            this.Dentist = Visit.Post != null &&
                ((Visit.Post.Speciality.Name.Value.IndexOf("стомат", StringComparison.InvariantCultureIgnoreCase) != -1) ||
                 (Visit.Post.Speciality.Name.Value.IndexOf("ортодонт", StringComparison.InvariantCultureIgnoreCase) != -1) ||
                 (Visit.Post.Speciality.Name.Value.IndexOf("зубной", StringComparison.InvariantCultureIgnoreCase) != -1));

            // Dentist mode shows the tooth number label and box and hides the add-from-case link.
            // Otherwise the reverse applies; both sit at the top right of the services panel.
            if (this.Dentist)
            {
                this.ToothNumberLabel.Visible = true;
                this.ToothNumberTextBox.Visible = true;
                this.LinkAddServices.Visible = false;
            }
            else
            {
                this.ToothNumberLabel.Visible = false;
                this.ToothNumberTextBox.Visible = false;
                this.LinkAddServices.Visible = true;
            }

            
            // In Regions.BY the visit service code is always editable; elsewhere only dentists may
            // enter it. EditUet copies this flag to UetNumBox, so it also decides whether UET can
            // be edited.
            if (LocalConfiguration.LpuSettings.Region == (int)VCLib.VarConsts.Regions.BY)
                this.MedicalServiceLinkBox.ForceReadOnly = false;
            else
                this.MedicalServiceLinkBox.ForceReadOnly = !this.Dentist;

            if (this.Visit != null)
            {
                // Rslt and Ishod stay read-only until a post is chosen. RsltLinkBox_OnSelecting
                // builds their filters from the post's branch category.
                this.IshodLinkBox.ForceReadOnly = Visit == null || Visit.Post == null;
                this.RsltLinkBox.ForceReadOnly = IshodLinkBox.ForceReadOnly;

                // An existing visit linked to a medical examination gets post, date and time
                // locked. Each locked control shows a warning icon placed inside its right edge
                // (padding -18) with a message pointing to the doctor's form.
                if (!Visit.IsNew && Visit.MedicalExamination != null)
                {
                    this.PostLinkBox.ForceReadOnly = true;
                    this.VisitDateDTP.ForceReadOnly = true;
                    this.VisitTimeDateBox.ForceReadOnly = true;
                    this.WarningErrorProvider.SetIconAlignment(this.VisitDateDTP, ErrorIconAlignment.MiddleRight);
                    this.WarningErrorProvider.SetIconPadding(this.VisitDateDTP, -18);
                    this.WarningErrorProvider.SetError(this.VisitDateDTP,
                        "Запрещено редактировать дату посещения, так как существует связанный медицинский осмотр. Вы можете произвести изменения с формы врача!");
                    this.WarningErrorProvider.SetIconAlignment(this.PostLinkBox, ErrorIconAlignment.MiddleRight);
                    this.WarningErrorProvider.SetIconPadding(this.PostLinkBox, -18);
                    this.WarningErrorProvider.SetError(this.PostLinkBox,
                        "Запрещено редактировать специалиста, так как существует связанный медицинский осмотр. Вы можете произвести изменения с формы врача!");
                    this.WarningErrorProvider.SetIconAlignment(this.VisitTimeDateBox, ErrorIconAlignment.MiddleRight);
                    this.WarningErrorProvider.SetIconPadding(this.VisitTimeDateBox, -18);
                    this.WarningErrorProvider.SetError(this.VisitTimeDateBox,
                        "Запрещено редактировать время посещения, так как существует связанный медицинский осмотр. Вы можете произвести изменения с формы врача!");
                }

                // EditUet dereferences Visit, so it is called only inside the non-null branch.
                this.EditUet();
            }
            // Visit mark is read-only only for DOCTOR_INSPECTION_RE visits. For any other visit
            // this line makes it editable, overriding the designer's initial ForceReadOnly true.
            this.VisitMarkComboBox.ForceReadOnly = Visit is DOCTOR_INSPECTION_RE;

            this.ServicesListView.Refresh();

            base.RefreshData();
        }

        #endregion AKUZExpEditForm overrides

        #region Open-Event Selecting, OnEdit

        /// <summary> Событие изменения. </summary>
        public override event EventHandler OnEdited;
        /// <summary>
        /// Forwards the original sender and arguments to OnEdited subscribers; with no subscribers
        /// it does nothing.
        /// </summary>
        private void RiseOnEdited(object sender, EventArgs e)
        {
            if (this.OnEdited != null)
                this.OnEdited(sender, e);
        }

        /// <summary>
        /// Runs after the user picks or clears a post. It reapplies the service read-only rule,
        /// moves listed services to the new post, updates UET state, notifies subscribers, then
        /// resets Rslt/Ishod when needed. Any exception is passed to ExceptionHandler.Catch instead
        /// of leaving the handler.
        /// </summary>
        private void PostLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            try
            {
                // Если УЗ, то можно вводить услуги всем, а не только стоматологам
                if (LocalConfiguration.LpuSettings.Region == (int)VCLib.VarConsts.Regions.BY)
                    this.MedicalServiceLinkBox.ForceReadOnly = false;
                else
                    this.MedicalServiceLinkBox.ForceReadOnly = !this.Dentist;

                if (this.Visit.Post != null)
                {
                    // A service whose Post differs from the new post takes the new post. Its
                    // PerformedServicePost follows only if it equalled the old Post. Example: Post
                    // A with performer A becomes post B with performer B, while Post A with
                    // performer C becomes post B with performer C.
                    foreach (ListViewItem li in this.ServicesListView.Items)
                    {
                        AMBULANCE_SURGICAL_OPERATION ao = (AMBULANCE_SURGICAL_OPERATION)li.Tag;

                        if (ao.Post != this.Visit.Post)
                        {
                            if (ao.Post == ao.PerformedServicePost)
                                ao.PerformedServicePost = Visit.Post;

                            ao.Post = Visit.Post;
                        }

                    }
                    this.ServicesListView.RefreshData();
                }

                // UetNumBox.ForceReadOnly is sampled before and after EditUet. SetUet recomputes
                // only on the change from read-only to editable, so a post change that keeps the
                // field editable leaves an entered quantity alone.
                bool oldReadOnly = UetNumBox.ForceReadOnly;
                this.EditUet();

                bool newReadOnly = UetNumBox.ForceReadOnly;
                if (oldReadOnly && !newReadOnly) //читалка стала активной и поле доступней для редактирования
                    this.SetUet();

                RiseOnEdited(sender, e);

                if (Visit.Post != null)
                {
                    IshodLinkBox.ForceReadOnly = false;
                    RsltLinkBox.ForceReadOnly = IshodLinkBox.ForceReadOnly;

                    // Rslt and Ishod are cleared when the branch category crosses the
                    // StacionarWithDay boundary in either direction, because
                    // RsltLinkBox_OnSelecting filters them differently for day-stationary
                    // branches. Category -1, meaning no earlier post, against a StacionarWithDay
                    // branch also clears them.
                    if (Category == (int)BranchCategory.CategoryIParams.StacionarWithDay && Visit.Post.Division.Branch.Category.Value != (int)BranchCategory.CategoryIParams.StacionarWithDay ||
                        Category != (int)BranchCategory.CategoryIParams.StacionarWithDay && Visit.Post.Division.Branch.Category.Value == (int)BranchCategory.CategoryIParams.StacionarWithDay)
                    {
                        Visit.Rslt = null;
                        Visit.Ishod = null;
                    }
                }
                else
                {
                    // Without a post, the result and outcome are cleared and both boxes are
                    // locked.
                    Visit.Rslt = null;
                    Visit.Ishod = null;

                    IshodLinkBox.ForceReadOnly = true;
                    RsltLinkBox.ForceReadOnly = IshodLinkBox.ForceReadOnly;
                }
                // These refreshes make the cleared values and new read-only states visible in the
                // boxes.
                IshodLinkBox.RefreshData();
                RsltLinkBox.RefreshData();
                MedicalServiceLinkBox.RefreshData();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// UetNumBox always shares MedicalServiceLinkBox's read-only state. PregnantTimeNumBox is
        /// editable only when the post's division type equals the GynecologicalBranch entry taken
        /// from the form's EnumHolder, and never without a post.
        /// </summary>
        private void EditUet()
        {
            this.UetNumBox.ForceReadOnly = MedicalServiceLinkBox.ForceReadOnly;
            EnumHolder EnumHolder = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
            this.PregnantTimeNumBox.ForceReadOnly = Visit.Post == null || !BaseObject.Equals(Visit.Post.Division.DivisionType, EnumHolder["DivisionType", DivisionType.GynecologicalBranch]);

            // With the service field editable, Regions.Ufa fills an empty service with
            // OperatorClientModule.DefaultDentistService. With it read-only, any service and
            // quantity are cleared.
            if (!MedicalServiceLinkBox.ForceReadOnly)
            {
                if (LocalConfiguration.LpuSettings.Region == (int)VCLib.VarConsts.Regions.Ufa && Visit.MedicalService == null)
                    Visit.MedicalService = OperatorClientModule.DefaultDentistService;
            }
            else
            {
                // The check skips the writes when both values are already empty.
                if (Visit.MedicalService != null || !Visit.Quantity.IsNull)
                {
                    Visit.MedicalService = null;
                    Visit.Quantity.IsNull = true;
                }
            }
            this.PregnantTimeNumBox.RefreshData();
            this.ToothNumberLabel.Refresh();
            this.ToothNumberTextBox.Refresh();
            this.UetNumBox.RefreshData();
        }

        /// <summary>
        /// Recomputes the visit's UET through OperatorClientModule.SetUet and shows it. If the
        /// owner is an AKUZDataForm, the owner is refreshed so it reflects the new value.
        /// </summary>
        private void SetUet()
        {
            OperatorClientModule.SetUet(this.Visit);
            this.UetNumBox.RefreshData();

            AKUZDataForm owner = this.Owner as AKUZDataForm;
            if (owner != null)
                owner.RefreshData();
        }


        /// <summary>
        /// Needs both post and visit date, since the picker filter is built from them. A missing
        /// value shows a message and adds nothing.
        /// </summary>
        private void ServicesListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (Visit.Post == null || Visit.VisitDate.IsNull)
            {
                MessageBox.Show(this, "Не выбран врач или дата посещения", "Добавление услуги",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            object id_speciality = Visit.Post.Speciality.PrimaryKey;

            Criteria criteria = new Criteria();

            // The filter keeps services linked to the post's speciality through
            // MIDICAL_SERVICE_SPECIALITY and valid on the visit date: DateBegin at or before the
            // date, and DateEnd after it or null. A service whose DateEnd equals the visit date is
            // excluded because the end bound is strict.
            CriterionChildExists childExists = new CriterionChildExists();
            childExists.EntityName = "AKUZ.MIDICAL_SERVICE_SPECIALITY";
            childExists.Path = MEDICAL_SERVICE.sicMidicalServiceSpecialitys;
            childExists.Condition = new Criterion(new Path(MIDICAL_SERVICE_SPECIALITY.sipSpeciality), new ConstOperand(id_speciality));

            criteria.Add(childExists);
            criteria.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(Visit.VisitDate.Value), CriterionOperator.LessOrEqual));

            Criteria criteria2 = new Criteria(ConditionType.Or);
            criteria2.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(Visit.VisitDate.Value), CriterionOperator.Greater));
            criteria2.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(null)));

            criteria.Add(criteria2);

            global::PriteTra.Common.UI.StandardListFormParameters prms = new global::PriteTra.Common.UI.StandardListFormParameters();
            prms.Entity = "AKUZ.MEDICAL_SERVICE";
            prms.MultiSelect = true;
            prms.ShowFilterBar = true;
            prms.HiddenFilterLexem = criteria;
            prms.FetchAttributes = this.GetRequiredAttributes(null).GetCollection(new Path(VISIT.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION"), AMBULANCE_SURGICAL_OPERATION.sipMedicalService));

            prms.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaCode));
            prms.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaName));
            prms.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaUet));
            prms.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaDate));
            prms.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria));

            // Runs the multi-select picker; a null result means nothing was chosen and the handler
            // ends.
            object result = OpenListProcess.Run(prms, true);

            if (result != null)
            {
                // Only the first selected service becomes the record edited here. It is removed
                // from the list, and the rest go to the edit form as the "services" parameter.
                List<MEDICAL_SERVICE> services = OperatorClientModule.AddDoctorVisitServices(result);

                // The new record is added to a clone of the ambulance event. The clone is merged
                // back into Visit.AmbulanceEvent only when the edit form returns a record.
                AMBULANCE_EVENT ae = (AMBULANCE_EVENT)Visit.AmbulanceEvent.Clone();

                AMBULANCE_SURGICAL_OPERATION aso = (AMBULANCE_SURGICAL_OPERATION)ae.Apartment.GetInstance("AKUZ.AMBULANCE_SURGICAL_OPERATION", true);
                aso.AmbulanceEvent = ae;
                aso.AmbulanceCard = ae.AmbulanceCard;
                aso.OperationDate.Value = Visit.VisitDate.Value;
                aso.PostingDate.Value = Visit.VisitDate.Value;
                if (!Visit.VisitTime.IsNull)
                    aso.OperationTime.Value = Visit.VisitTime.Value;
                aso.MedicalService = services[0];
                aso.Post = Visit.Post;

                // Both Post and PerformedServicePost start as the visit's post. Operation and
                // posting dates take the visit date, and the time is copied only when set.
                aso.PerformedServicePost = Visit.Post;
                ae.AmbulanceRecords.Add(aso);
                services.RemoveAt(0);

                // UET defaults to the service cost's UET for this event, service and operation
                // date, and is set only when a cost exists with a non-null UET.
                SERVICE_COST cost = OperatorClientModule.GetServiceCost(aso.AmbulanceEvent, aso.MedicalService, aso.OperationDate.Value);

                if (cost != null && !cost.Uet.IsNull)
                    aso.Uet.Value = cost.Uet.Value;


                global::VCLib.Common.Process operationEditForm = OpenFormProcess.Create(aso, true,
                    ServicesListView.FormContext, this,
                    new Path(VISIT.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new global::PriteTra.Expression.StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION")));
                operationEditForm.SetParameterValue("services", services);
                // Run returns a map keyed by the process. The as-cast yields null when the form
                // gives back no operation record, and then nothing is merged.
                aso = operationEditForm.Run()[operationEditForm] as AMBULANCE_SURGICAL_OPERATION;

                if (aso != null)
                {
                    Visit.AmbulanceEvent.MergeFrom(ae, MergeOverwriteMode.KeepExisting, null);
                    this.SetDirty();
                    this.ServicesListView.RefreshData();
                    this.SetUet();
                }
            }
        }

        /// <summary>
        /// Runs before the post picker opens. It applies the shared post filter from
        /// VisitDORDERELForm and records the current post's branch category in Category for
        /// PostLinkBox_OnEdited.
        /// </summary>
        private void PostLinkBox_OnSelecting(object sender, System.EventArgs e)
        {

            VisitDORDERELForm.SetPostLinkBoxFilter(this.Visit, PostLinkBox);
            if (Visit.Post != null)
                Category = Visit.Post.Division.Branch.Category.Value;
            else
                Category = -1;

        }

        #endregion Open-Event Selecting, OnEdit


        /// <summary>
        /// e.Handled is set before the confirmation, so it holds whether or not the user confirms.
        /// </summary>
        private void ServicesListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            e.Handled = true;

            if (MessageBox.Show(this, "Удалить выбранный обьект", "Удаление услуги",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Confirmed selections are removed from the visit's ambulance event records, after
                // which UET is recomputed and the list reloaded.
                foreach (AMBULANCE_SURGICAL_OPERATION aso in e.DataObjects)
                    Visit.AmbulanceEvent.AmbulanceRecords.Remove(aso);

                this.SetDirty();
                this.SetUet();
                this.ServicesListView.RefreshData();
            }
        }

        /// <summary>
        /// Copies a non-empty visit date into every listed service's OperationDate. Clearing the
        /// date changes no service and raises no OnEdited.
        /// </summary>
        private void VisitDateDTP_OnEdited(object sender, EventArgs e)
        {
            if (!Visit.VisitDate.IsNull)
            {
                foreach (ListViewItem item in ServicesListView.Items)
                {
                    AMBULANCE_SURGICAL_OPERATION serv = (AMBULANCE_SURGICAL_OPERATION)item.Tag;

                    if (serv.OperationDate.Value != Visit.VisitDate.Value)
                        serv.OperationDate.Value = Visit.VisitDate.Value;
                }

                this.ServicesListView.RefreshData();

                // UET is calculated here only for a new visit with no quantity yet, at least one
                // service and a post. An existing visit or a filled quantity is kept.
                if (Visit.IsNew && Visit.Quantity.IsNull && Visit.DoctorVisitServices.Count > 0 && Visit.Post != null)
                {
                    SetUet();
                }

                if (OnEdited != null)
                    OnEdited(this, new EventArgs());
            }
        }

        /// <summary>
        /// Any edit inside the services list recomputes UET and then reloads the list.
        /// </summary>
        private void ServicesListView_OnEdited(object sender, EventArgs e)
        {
            SetUet();
            ServicesListView.RefreshData();
        }

        /// <summary>
        /// Shared by RsltLinkBox and IshodLinkBox, so opening either picker rebuilds both hidden
        /// filters. The reference date is the visit date, or today from LocalConfiguration when the
        /// date is empty, and is passed to DoctorClientModule.RsltIshodCriteria.
        /// </summary>
        private void RsltLinkBox_OnSelecting(object sender, EventArgs e)
        {
            DateTime PregnantTimeDate = Visit.VisitDate.IsNull ? LocalConfiguration.GetDateTime().Date : Visit.VisitDate.Value;

            Criteria RsltFilter = new Criteria();
            Criteria IshodFilter = new Criteria();

            // With a visit purpose, a V009 result qualifies in either of two cases. An
            // AVAILABLE_VISIT_RESULT row links this purpose to a result with the same IDRMP
            // (OwnerQueryLevel 1 points at the outer result query), or the purpose has no
            // AVAILABLE_VISIT_RESULT rows at all, in which case the purpose adds no restriction.
            if (Visit.VisitPurpose != null)
            {
                Criteria visitPurposeCrit = new Criteria(ConditionType.Or);

                CriterionExists visitPurposeExists = new CriterionExists();
                visitPurposeExists.EntityName = "AKUZ.AVAILABLE_VISIT_RESULT";

                Criteria c = new Criteria();

                c.Add(new Criterion(new Path(AVAILABLE_VISIT_RESULT.sipVisitPurpose), new BaseObjectOperand(Visit.VisitPurpose)));
                c.Add(new Criterion(new Path(AVAILABLE_VISIT_RESULT.sipV009Result, V009_RESULT.siaIDRMP),
                                    new Path(V009_RESULT.siaIDRMP) { OwnerQueryLevel = 1 }));

                visitPurposeExists.Condition = c;

                visitPurposeCrit.Add(visitPurposeExists);

                CriterionExists visitPurposeNotExists = new CriterionExists();
                visitPurposeNotExists.Not = true;
                visitPurposeNotExists.EntityName = "AKUZ.AVAILABLE_VISIT_RESULT";

                visitPurposeNotExists.Condition = new Criterion(new Path(AVAILABLE_VISIT_RESULT.sipVisitPurpose), new BaseObjectOperand(Visit.VisitPurpose));

                visitPurposeCrit.Add(visitPurposeNotExists);
                RsltFilter.Add(visitPurposeCrit);
            }

            // Both filters use the duration_day condition code for StacionarWithDay branches and
            // icd_s for any other category. This reads Visit.Post, which the read-only lock in
            // RefreshData and PostLinkBox_OnEdited requires to be set.
            if (Visit.Post.Division.Branch.Category.Value == (int)BranchCategory.CategoryIParams.StacionarWithDay)
            {
                IshodFilter.Add(new Criterion(new Path(V012_OUTCOME.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP), new ConstOperand((int)V006_MEDICAL_TERMS.ConditionsCode.duration_day)));
                RsltFilter.Add(new Criterion(new Path(V009_RESULT.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP), new ConstOperand((int)V006_MEDICAL_TERMS.ConditionsCode.duration_day)));
            }
            else
            {
                IshodFilter.Add(new Criterion(new Path(V012_OUTCOME.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP), new ConstOperand((int)V006_MEDICAL_TERMS.ConditionsCode.icd_s)));
                RsltFilter.Add(new Criterion(new Path(V009_RESULT.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP), new ConstOperand((int)V006_MEDICAL_TERMS.ConditionsCode.icd_s)));
            }

            DoctorClientModule.RsltIshodCriteria(RsltFilter, IshodFilter, PregnantTimeDate);

            IshodLinkBox.HiddenFilter = IshodFilter;
            RsltLinkBox.HiddenFilter = RsltFilter;
        }

        /// <summary>
        /// For a new visit, changing the purpose clears Rslt because the allowed results depend on
        /// the purpose; an existing visit keeps its result.
        /// </summary>
        private void VisitPurposeLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (Visit.IsNew)
            {
                Visit.Rslt = null;
                this.RsltLinkBox.RefreshData();
            }
        }

        /// <summary>
        /// With a post, the preferred filter favours services listed for that post through
        /// RESOURCE_SERVICE; without one the preferred filter is removed.
        /// </summary>
        private void MedicalServiceLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (Visit.Post != null)
            {
                CriterionChildExists childExists = new CriterionChildExists();
                childExists.Path = new Path(MEDICAL_SERVICE.sicResourceServices);
                childExists.EntityName = "AKUZ.RESOURCE_SERVICE";

                childExists.Condition = new Criterion(new Path(RESOURCE_SERVICE.sipResource), new BaseObjectOperand(Visit.Post));

                MedicalServiceLinkBox.PreferredFilter = childExists;
            }
            else
                MedicalServiceLinkBox.PreferredFilter = null;
        }

        /// <summary>
        /// On Enter, with text present and at least one service, the text becomes the ToothNumber
        /// of every visit service. The box turns lime for 100 ms as feedback, is restored, and the
        /// form is marked dirty.
        /// </summary>
        private void ToothNumberTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !string.IsNullOrEmpty(ToothNumberTextBox.Text) && Visit.DoctorVisitServices.Count > 0)
            {
                Color oldColor = ToothNumberTextBox.BackColor;
                ToothNumberTextBox.BackColor = System.Drawing.Color.Lime;
                ToothNumberTextBox.Refresh();
                System.Threading.Thread.Sleep(100);

                foreach (BaseObject bo in Visit.DoctorVisitServices)
                {
                    ((AMBULANCE_SURGICAL_OPERATION)bo).ToothNumber.Value = ToothNumberTextBox.Text;
                }

                ToothNumberTextBox.BackColor = oldColor;
                this.SetDirty();
            }
        }

        /// <summary>
        /// Opens only when exactly one row is selected. The record is edited as a clone and merged
        /// back with KeepExisting only when the form returns one. UET is then recomputed directly,
        /// without refreshing the owner as SetUet does.
        /// </summary>
        private void ServicesListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            if (this.ServicesListView.SelectedItems.Count == 1)
            {
                AMBULANCE_SURGICAL_OPERATION open_object = (AMBULANCE_SURGICAL_OPERATION)this.ServicesListView.SelectedObject;
                AMBULANCE_SURGICAL_OPERATION new_object = (AMBULANCE_SURGICAL_OPERATION)open_object.Clone();

                new_object = OpenFormProcess.Run(new_object, true, this.ServicesListView.FormContext, this,
                    new Path(VISIT.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new global::PriteTra.Expression.StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION"))) as AMBULANCE_SURGICAL_OPERATION;
                if (new_object != null)
                {
                    open_object.MergeFrom(new_object, MergeOverwriteMode.KeepExisting, null);
                    this.SetDirty();
                    this.ServicesListView.RefreshData();
                    OperatorClientModule.SetUet(this.Visit);
                    this.UetNumBox.RefreshData();
                }
            }
        }

        /// <summary>
        /// With a visit date, the preferred filter keeps purposes whose ActualDate is on or after
        /// that date, or null. A purpose whose ActualDate is earlier than the visit date drops out.
        /// </summary>
        private void VisitPurposeLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (!Visit.VisitDate.IsNull)
            {
                Criteria criteria = new Criteria(ConditionType.Or);
                criteria.Add(new Criterion(new Path(VISIT_PURPOSE.siaActualDate), new ConstOperand(Visit.VisitDate.Date), CriterionOperator.GreaterOrEqual));
                criteria.Add(new Criterion(new Path(VISIT_PURPOSE.siaActualDate), new ConstOperand(null)));
                VisitPurposeLinkBox.PreferredFilter = criteria;
            }
            else
                VisitPurposeLinkBox.PreferredFilter = null;
        }

        /// <summary>
        /// A set visit time is written into every listed service's OperationTime. A cleared time
        /// clears only the service times that are set.
        /// </summary>
        private void VisitTimeDateBox_OnEdited(object sender, EventArgs e)
        {
            if (!Visit.VisitTime.IsNull)
            {
                foreach (ListViewItem item in ServicesListView.Items)
                {
                    AMBULANCE_SURGICAL_OPERATION aso = (AMBULANCE_SURGICAL_OPERATION)item.Tag;

                    aso.OperationTime.Value = Visit.VisitTime.Value;
                }
            }
            else
            {
                foreach (ListViewItem item in ServicesListView.Items)
                {
                    AMBULANCE_SURGICAL_OPERATION aso = (AMBULANCE_SURGICAL_OPERATION)item.Tag;

                    if (!aso.OperationTime.IsNull)
                        aso.OperationTime.IsNull = true;
                }
            }

            ServicesListView.RefreshData();
        }

        /// <summary>
        /// Adds a record for each diagnostic result in the visit's ambulance event, matched by
        /// EventID, that is not already represented. Unlike ServicesListView_OnAdd, the records go
        /// straight into the event clone without an edit form.
        /// </summary>
        private void LinkAddServices_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AMBULANCE_EVENT amevent = (AMBULANCE_EVENT)Visit.AmbulanceEvent.Clone();
            List<DIAGNOSTICS_RESULTS> diagnosticList = new List<DIAGNOSTICS_RESULTS>();
            Dictionary<MEDICAL_SERVICE, List<AMBULANCE_SURGICAL_OPERATION>> medicalServices = new Dictionary<MEDICAL_SERVICE, List<AMBULANCE_SURGICAL_OPERATION>>();

            Query drQuery = new Query("AKUZ.DIAGNOSTICS_RESULTS");
            drQuery.Condition = new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventID), new ConstOperand(Visit.AmbulanceEvent.EventID.Value));
            drQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            drQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost));
            drQuery.ReturnAttributes.Add(DIAGNOSTICS_RESULTS.sipResearch);
            
            QueryResult qr = drQuery.Run();

            if (qr.Count > 0)
            {
                foreach (DIAGNOSTICS_RESULTS dr in qr)
                {
                    diagnosticList.Add(dr);
                }
            }

            // Existing records with a TreatmentStartDate are grouped by MedicalService; records
            // without one never count as a match.
            foreach (BaseObject bo in amevent.AmbulanceRecords)
            {
                AMBULANCE_SURGICAL_OPERATION aso = bo as AMBULANCE_SURGICAL_OPERATION;

                if (aso != null && !aso.TreatmentStartDate.IsNull)
                {
                    List<AMBULANCE_SURGICAL_OPERATION> listASO;

                    if (medicalServices.TryGetValue(aso.MedicalService, out listASO))
                        listASO.Add(aso);
                    else
                        medicalServices.Add(aso.MedicalService, new List<AMBULANCE_SURGICAL_OPERATION>() { aso });
                }
            }

            // A result is skipped only when its Research service's group holds a record with the
            // same TreatmentStartDate and PerformedServicePost. Example: results for service X by
            // post P on day D and on day D+1, with one existing X record started D by P, produce
            // one new record, for D+1.
            foreach (DIAGNOSTICS_RESULTS dr in diagnosticList)
            {
                List<AMBULANCE_SURGICAL_OPERATION> listASO;
                if (!medicalServices.TryGetValue((MEDICAL_SERVICE)dr.Research, out listASO) || !ContainsDiagnosticResult(listASO, dr))
                {
                    AMBULANCE_SURGICAL_OPERATION aso = (AMBULANCE_SURGICAL_OPERATION)amevent.Apartment.GetInstance("AKUZ.AMBULANCE_SURGICAL_OPERATION", true);
                    aso.AmbulanceEvent = amevent;
                    aso.AmbulanceCard = amevent.AmbulanceCard;
                    aso.OperationDate.Value = Visit.VisitDate.Value;
                    aso.PostingDate.Value = Visit.VisitDate.Value;
                    if (!Visit.VisitTime.IsNull)
                        aso.OperationTime.Value = Visit.VisitTime.Value;
                    aso.MedicalService = (MEDICAL_SERVICE)dr.Research;
                    aso.Post = Visit.Post;
                    // The visit's post becomes Post, while the result's post becomes the
                    // performer. TreatmentStartDate takes the result's posting date, so a later
                    // click finds this record and does not add it again.
                    aso.PerformedServicePost = dr.Post;
                    aso.TreatmentStartDate.Value = dr.PostingDate.Value;

                    amevent.AmbulanceRecords.Add(aso);

                    SERVICE_COST cost = OperatorClientModule.GetServiceCost(aso.AmbulanceEvent, aso.MedicalService, aso.OperationDate.Value);

                    if (cost != null && !cost.Uet.IsNull)
                        aso.Uet.Value = cost.Uet.Value;
                }
            }

            // The clone is merged into the visit's event with KeepExisting, and then the form is
            // marked dirty, the list reloaded and UET recomputed.
            Visit.AmbulanceEvent.MergeFrom(amevent, MergeOverwriteMode.KeepExisting, null);
            this.SetDirty();
            this.ServicesListView.RefreshData();
            this.SetUet();
        }

        /// <summary>
        /// Linear scan returning true on the first record whose TreatmentStartDate and
        /// PerformedServicePost both equal the result's PostingDate and Post.
        /// </summary>
        private bool ContainsDiagnosticResult(List<AMBULANCE_SURGICAL_OPERATION> listASO, DIAGNOSTICS_RESULTS dr)
        {
            foreach (AMBULANCE_SURGICAL_OPERATION aso in listASO)
            {
                if (aso.TreatmentStartDate.Value.Equals(dr.PostingDate.Value) &&
                    aso.PerformedServicePost.Equals(dr.Post))
                    return true;
            }

            return false;
        }
        #region Component Designer generated code

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns WarningErrorProvider and
            // ToothNumberToolTip, then the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> Требуемый метод для поддержки конструктора — не изменяйте содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitFormUZ));
            this.label1 = new System.Windows.Forms.Label();
            this.VisitPurposeLinkBox = new VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.VisitLocationComboBox = new DbcComboBoxTbl();
            this.UetNumBox = new DbcNumBox();
            this.VisitDateDTP = new VCLibDateBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.PostLinkBox = new PostLinkBox();
            this.ServicesListView = new VCLibListView();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label10 = new System.Windows.Forms.Label();
            this.VisitMarkComboBox = new DbcComboBoxTbl();
            this.MedicalServiceLinkBox = new MedicalServiceLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.PregnantTimeLinkBox = new System.Windows.Forms.Label();
            this.PregnantTimeNumBox = new DbcNumBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.WarningErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.RsltLinkBox = new VCLibLinkBox();
            this.IshodLinkBox = new VCLibLinkBox();
            this.ToothNumberTextBox = new System.Windows.Forms.TextBox();
            this.ToothNumberLabel = new System.Windows.Forms.Label();
            this.ToothNumberToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.VisitTimeDateBox = new VCLibDateBox();
            this.LinkAddServices = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningErrorProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Цель посещения";
            // 
            // VisitPurposeLinkBox
            // 
            this.VisitPurposeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VisitPurposeLinkBox.EnteredText = "";
            this.VisitPurposeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.VisitPurposeLinkBox.Location = new System.Drawing.Point(107, 53);
            this.VisitPurposeLinkBox.Name = "VisitPurposeLinkBox";
            this.VisitPurposeLinkBox.Size = new System.Drawing.Size(356, 20);
            this.VisitPurposeLinkBox.TabIndex = 4;
            this.VisitPurposeLinkBox.OnEdited += new System.EventHandler(this.VisitPurposeLinkBox_OnEdited);
            this.VisitPurposeLinkBox.OnSelecting += new System.EventHandler(this.VisitPurposeLinkBox_OnSelecting);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Вид посещения";
            // 
            // VisitLocationComboBox
            // 
            this.VisitLocationComboBox.ChoiceAttributeMode = true;
            this.VisitLocationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VisitLocationComboBox.Location = new System.Drawing.Point(107, 79);
            this.VisitLocationComboBox.Name = "VisitLocationComboBox";
            this.VisitLocationComboBox.Size = new System.Drawing.Size(356, 21);
            this.VisitLocationComboBox.TabIndex = 5;
            // 
            // UetNumBox
            // 
            this.UetNumBox.Location = new System.Drawing.Point(107, 106);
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
            this.UetNumBox.Size = new System.Drawing.Size(48, 20);
            this.UetNumBox.TabIndex = 6;
            // 
            // VisitDateDTP
            // 
            this.VisitDateDTP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VisitDateDTP.EditTextInShortDateFromat = true;
            this.VisitDateDTP.Location = new System.Drawing.Point(107, 1);
            this.VisitDateDTP.Name = "VisitDateDTP";
            this.VisitDateDTP.Size = new System.Drawing.Size(105, 20);
            this.VisitDateDTP.TabIndex = 0;
            this.VisitDateDTP.OnEdited += new System.EventHandler(this.VisitDateDTP_OnEdited);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Количество УЕТ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Дата посещения";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Специалист";
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostLinkBox.Location = new System.Drawing.Point(107, 27);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(356, 20);
            this.PostLinkBox.TabIndex = 3;
            this.PostLinkBox.OnEdited += new System.EventHandler(this.PostLinkBox_OnEdited);
            this.PostLinkBox.OnSelecting += new System.EventHandler(this.PostLinkBox_OnSelecting);
            // 
            // ServicesListView
            // 
            this.ServicesListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ServicesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader1});
            this.ServicesListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.ServicesListView.FullRowSelect = true;
            this.ServicesListView.GridLines = true;
            this.ServicesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ServicesListView.HideSelection = false;
            this.ServicesListView.Location = new System.Drawing.Point(1, 27);
            this.ServicesListView.MultiSelect = false;
            this.ServicesListView.Name = "ServicesListView";
            this.ServicesListView.SelectedObject = null;
            this.ServicesListView.ShowItemToolTips = true;
            this.ServicesListView.Size = new System.Drawing.Size(303, 125);
            this.ServicesListView.StyleType = null;
            this.ServicesListView.TabIndex = 19;
            this.ServicesListView.UseCompatibleStateImageBehavior = false;
            this.ServicesListView.View = System.Windows.Forms.View.Details;
            this.ServicesListView.ViewFilter = null;
            this.ServicesListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesListView_OnAdd);
            this.ServicesListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesListView_OnOpen);
            this.ServicesListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesListView_OnDel);
            this.ServicesListView.OnEdited += new System.EventHandler(this.ServicesListView_OnEdited);
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Код";
            this.columnHeader14.Width = 45;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Наименование";
            this.columnHeader15.Width = 210;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "УЕТ";
            this.columnHeader1.Width = 42;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(2, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(115, 13);
            this.label10.TabIndex = 16;
            this.label10.Text = "Медицинские услуги:";
            // 
            // VisitMarkComboBox
            // 
            this.VisitMarkComboBox.ChoiceAttributeMode = true;
            this.VisitMarkComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VisitMarkComboBox.ForceReadOnly = true;
            this.VisitMarkComboBox.Location = new System.Drawing.Point(324, 0);
            this.VisitMarkComboBox.Name = "VisitMarkComboBox";
            this.VisitMarkComboBox.Size = new System.Drawing.Size(140, 21);
            this.VisitMarkComboBox.TabIndex = 2;
            this.VisitMarkComboBox.TabStop = false;
            // 
            // MedicalServiceLinkBox
            // 
            this.MedicalServiceLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicalServiceLinkBox.EnteredText = "";
            this.MedicalServiceLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MedicalServiceLinkBox.Location = new System.Drawing.Point(193, 106);
            this.MedicalServiceLinkBox.MaximumSize = new System.Drawing.Size(107, 20);
            this.MedicalServiceLinkBox.MinimumSize = new System.Drawing.Size(107, 20);
            this.MedicalServiceLinkBox.Name = "MedicalServiceLinkBox";
            this.MedicalServiceLinkBox.Size = new System.Drawing.Size(107, 20);
            this.MedicalServiceLinkBox.TabIndex = 7;
            this.MedicalServiceLinkBox.OnSelecting += new System.EventHandler(this.MedicalServiceLinkBox_OnSelecting);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(161, 109);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Код";
            // 
            // PregnantTimeLinkBox
            // 
            this.PregnantTimeLinkBox.AutoSize = true;
            this.PregnantTimeLinkBox.Location = new System.Drawing.Point(306, 109);
            this.PregnantTimeLinkBox.Name = "PregnantTimeLinkBox";
            this.PregnantTimeLinkBox.Size = new System.Drawing.Size(81, 13);
            this.PregnantTimeLinkBox.TabIndex = 14;
            this.PregnantTimeLinkBox.Text = "Срок берем-ти";
            // 
            // PregnantTimeNumBox
            // 
            this.PregnantTimeNumBox.CheckRange = true;
            this.PregnantTimeNumBox.Location = new System.Drawing.Point(393, 106);
            this.PregnantTimeNumBox.MaxDecimal = 1;
            this.PregnantTimeNumBox.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.PregnantTimeNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PregnantTimeNumBox.Name = "PregnantTimeNumBox";
            this.PregnantTimeNumBox.Size = new System.Drawing.Size(70, 20);
            this.PregnantTimeNumBox.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 135);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 13);
            this.label11.TabIndex = 20;
            this.label11.Text = "Результат";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(262, 135);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 13);
            this.label12.TabIndex = 22;
            this.label12.Text = "Исход";
            // 
            // WarningErrorProvider
            // 
            this.WarningErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.WarningErrorProvider.ContainerControl = this;
            this.WarningErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("WarningErrorProvider.Icon")));
            // 
            // RsltLinkBox
            // 
            this.RsltLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RsltLinkBox.EnteredText = "";
            this.RsltLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RsltLinkBox.Location = new System.Drawing.Point(107, 132);
            this.RsltLinkBox.MaximumSize = new System.Drawing.Size(149, 20);
            this.RsltLinkBox.MinimumSize = new System.Drawing.Size(149, 20);
            this.RsltLinkBox.Name = "RsltLinkBox";
            this.RsltLinkBox.Size = new System.Drawing.Size(149, 20);
            this.RsltLinkBox.TabIndex = 9;
            this.RsltLinkBox.OnSelecting += new System.EventHandler(this.RsltLinkBox_OnSelecting);
            // 
            // IshodLinkBox
            // 
            this.IshodLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IshodLinkBox.EnteredText = "";
            this.IshodLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IshodLinkBox.Location = new System.Drawing.Point(306, 132);
            this.IshodLinkBox.MaximumSize = new System.Drawing.Size(157, 20);
            this.IshodLinkBox.MinimumSize = new System.Drawing.Size(157, 20);
            this.IshodLinkBox.Name = "IshodLinkBox";
            this.IshodLinkBox.Size = new System.Drawing.Size(157, 20);
            this.IshodLinkBox.TabIndex = 10;
            this.IshodLinkBox.OnSelecting += new System.EventHandler(this.RsltLinkBox_OnSelecting);
            // 
            // ToothNumberTextBox
            // 
            this.ToothNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToothNumberTextBox.Location = new System.Drawing.Point(240, 1);
            this.ToothNumberTextBox.Name = "ToothNumberTextBox";
            this.ToothNumberTextBox.Size = new System.Drawing.Size(59, 20);
            this.ToothNumberTextBox.TabIndex = 11;
            this.ToothNumberTextBox.TabStop = false;
            this.ToothNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ToothNumberToolTip.SetToolTip(this.ToothNumberTextBox, "Введите номер зуба и нажмите Enter");
            this.ToothNumberTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ToothNumberTextBox_KeyUp);
            // 
            // ToothNumberLabel
            // 
            this.ToothNumberLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToothNumberLabel.AutoSize = true;
            this.ToothNumberLabel.Location = new System.Drawing.Point(164, 4);
            this.ToothNumberLabel.Name = "ToothNumberLabel";
            this.ToothNumberLabel.Size = new System.Drawing.Size(70, 13);
            this.ToothNumberLabel.TabIndex = 17;
            this.ToothNumberLabel.Text = "Номер зуба:";
            // 
            // ToothNumberToolTip
            // 
            this.ToothNumberToolTip.AutoPopDelay = 5000;
            this.ToothNumberToolTip.InitialDelay = 500;
            this.ToothNumberToolTip.ReshowDelay = 100;
            this.ToothNumberToolTip.ShowAlways = true;
            this.ToothNumberToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ToothNumberToolTip.ToolTipTitle = "Номер зуба для всех услуг";
            // 
            // VisitTimeDateBox
            // 
            this.VisitTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VisitTimeDateBox.ButtonVisible = false;
            this.VisitTimeDateBox.DateTimeFormat = "HH:mm";
            this.VisitTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.VisitTimeDateBox.Location = new System.Drawing.Point(218, 1);
            this.VisitTimeDateBox.Name = "VisitTimeDateBox";
            this.VisitTimeDateBox.Size = new System.Drawing.Size(100, 20);
            this.VisitTimeDateBox.TabIndex = 1;
            this.VisitTimeDateBox.OnEdited += new System.EventHandler(this.VisitTimeDateBox_OnEdited);
            // 
            // LinkAddServices
            // 
            this.LinkAddServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LinkAddServices.AutoSize = true;
            this.LinkAddServices.Location = new System.Drawing.Point(160, 4);
            this.LinkAddServices.Name = "LinkAddServices";
            this.LinkAddServices.Size = new System.Drawing.Size(145, 13);
            this.LinkAddServices.TabIndex = 23;
            this.LinkAddServices.TabStop = true;
            this.LinkAddServices.Text = "Добавить услуги из случая";
            this.LinkAddServices.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkAddServices_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.VisitDateDTP);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.VisitTimeDateBox);
            this.panel1.Controls.Add(this.VisitLocationComboBox);
            this.panel1.Controls.Add(this.IshodLinkBox);
            this.panel1.Controls.Add(this.VisitMarkComboBox);
            this.panel1.Controls.Add(this.RsltLinkBox);
            this.panel1.Controls.Add(this.VisitPurposeLinkBox);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.MedicalServiceLinkBox);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.PregnantTimeNumBox);
            this.panel1.Controls.Add(this.PostLinkBox);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.PregnantTimeLinkBox);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.UetNumBox);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(469, 160);
            this.panel1.TabIndex = 24;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ServicesListView);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.LinkAddServices);
            this.panel2.Controls.Add(this.ToothNumberTextBox);
            this.panel2.Controls.Add(this.ToothNumberLabel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(469, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(307, 160);
            this.panel2.TabIndex = 25;
            // 
            // VisitFormUZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(776, 160);
            this.MinimumSize = new System.Drawing.Size(776, 158);
            this.Name = "VisitFormUZ";
            this.Size = new System.Drawing.Size(776, 160);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningErrorProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
