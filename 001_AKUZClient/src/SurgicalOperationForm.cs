/*
 * Edits one surgical operation record, reached by casting DataObjectAtPath, through a tabbed
 * WinForms data form. CustomInitControls binds each control to an attribute path and filters the
 * lookups. GetRequiredAttributes names the paths that the form's own handlers read later.
 * RefreshData recomputes the read-only locks and the blood-data label. Most child editors
 * (participants, complications, oncology service, blood data, pre- and post-operative epicrises)
 * work on a Clone of the operation; when the child form returns a result, MergeFrom copies the
 * clone back and SetDirty marks the form changed. The epicrisis buttons depend on the card, post
 * and currentDate that only the three-argument constructor supplies.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Entities;
using PriteTra.Controls.SmartControls;
using PriteTra.ArmExtensions;
using VCLib.SDProcessing;
using System.Text;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.UI;
using System.ComponentModel;
using STOR.Entities;


namespace AKUZ.Client
{
	public class SurgicalOperationForm : AKUZDataForm
	{
		private PriteTra.UI.PostLinkBox PostLinkBox;
		private Label label4;
		private VCLibLinkBox DivisionLinkBox;
		private DbcTextBox ServiceNameTextBox;
		private Label label21;
		private MedicalServiceLinkBox ServiceLinkBox;
		private VCLibDateBox SurgicalDateBox;
		private Label label23;

		/// <summary>
		/// Division card whose MedicalEpisodeID both epicrisis handlers use to pick the matching
		/// card from the operation's movement. Only the three-argument constructor assigns it, so
		/// it stays null after the parameterless constructor.
		/// </summary>
		MOVEMENTS_DIVISION_CARD card;
		private DbcComboBoxTbl SpecOpertionTypeComboBox;
		private VCLibListView AffterEffectListView;
		private ColumnHeader columnHeader2;
		private Label label2;
		private DbcComboBoxTbl VidOplatyBox;
		private DbcCheckBox CrioCheckBox;
		private DbcCheckBox EndoCheckBox;
		private DbcCheckBox LaserCheckBox;
		private Label label1;
		private DbcComboBoxTbl AnestesiaComboBox;
		private VCLibListView DoctorListView;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private Label label3;
		private DbcCheckBox RentgenCheckBox;
		private Label label5;
		private DbcNumBox OperationCountNumBox;
		private DbcCheckBox DeadDbcCheckBox;
		private System.Windows.Forms.TabControl MainTabControl;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private DbcComboBoxTbl TypeOperationDbcComboBoxTbl;
		private Label label6;
		private System.Windows.Forms.TabPage tabPage3;
		private DbcTextBox SurgeryIndicationsTextBox;
		private VCLibDateBox DateEndDateBox;
		private System.Windows.Forms.Label label9;
		private VCLibDateBox EndTimeDateBox;
		private VCLibDateBox BeginTimeDateBox;
		private ImageList imageList1;
		private DbcTextBox DiagnosisTextBox;
		private MKBCodeLinkBox MkbLinkBox;
		private System.Windows.Forms.Label label7;
		private IContainer components;
		private ToolTip toolTip;
		private Button MedicamentsButton;
		private VCLibListView MedServiceVCLibListView;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader5;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TabPage tabPage6;
		private VCLibListView ImplantAddListView;
		private ColumnHeader columnHeader6;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.TabPage tabPage8;
		private MKBCodeLinkBox PmkbCodeLinkBox;
		private DbcTextBox PdbcTextBox;
		private System.Windows.Forms.Label label8;
		private Button PostEpicrisisbutton;
		private Button PredEpicrisbutton;
		/// <summary>
		/// Post recorded as the author of any epicrisis created here; its Division.Branch.LpuMain
		/// is also passed to the default-template call. Set only by the three-argument constructor.
		/// </summary>
		private AKUZ.Entities.POST post;
		/// <summary>
		/// Date-only value stamped as CreateDate and PostingDate on new epicrises.
		/// PredEpicrisbutton_Click also uses it as DateEnd when no route-to-operation record
		/// exists.
		/// </summary>
		private DateTime currentDate;
        private DbcTextBox ProtocolNumberTextBox;

		private System.Windows.Forms.Label label10;
        private LinkLabel BloodInfolinkLabel;
        private Label label11;
        private System.Windows.Forms.TabPage tabPage9;
        private DbcWordProcessor dbcWordProcessor1;
        private Label label12;
        private DbcNumBox VolumeOfBloodLoss;
        private Label label13;

        /// <summary>
        /// 	<para>Предоставляет доступ к объекту хирургической операции.</para>
        /// </summary>
        private AKUZ.Entities.SURGICAL_OPERATION SurgicalOperation { get { return (AKUZ.Entities.SURGICAL_OPERATION)DataObjectAtPath; } }

        /// <summary>
        /// public SurgicalOperationForm()
        /// 
        /// Инициализирует новый экземпляр класса <see cref="SurgicalOperationForm"/>.
        /// </summary>
        /// <remarks>
        ///     <para>Документация создана: 16.12.2009</para>
        /// </remarks>
        public SurgicalOperationForm()
        {
            // InitializeComponent must run first, because every field used below is created there.
            InitializeComponent();

            // Both epicrisis handlers dereference card, and they also read post, but this
            // constructor leaves both null, so the buttons are disabled to keep those handlers
            // from running.
            PredEpicrisbutton.Enabled = false;
            PostEpicrisisbutton.Enabled = false;

            // Only the date part is kept, so epicrises created later get a midnight CreateDate and
            // PostingDate.
            currentDate = LocalConfiguration.GetDateTime().Date;
        }

		public SurgicalOperationForm( MOVEMENTS_DIVISION_CARD card, AKUZ.Entities.POST post, DateTime currentDate )
        {
			InitializeComponent();
			this.card = card;
			// The paths are added before the single Fetch(false) so that one fetch loads the
			// movement's epicrisis collection, the division with its head post, and the structure
			// bed. The epicrisis handlers fetch the same paths again on their own card copy.
			card.FetchAttributes.Add( new Path( MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicHospitalSummaryEpicriss ) );
			card.FetchAttributes.Add( new Path( MOVEMENTS_DIVISION_CARD.sipDivision ) );
			card.FetchAttributes.Add( new Path( MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sipPost ) );
			card.FetchAttributes.Add( new Path( MOVEMENTS_DIVISION_CARD.sipStructureBed ) );
			card.Fetch( false );
			this.post = post;
			this.currentDate = currentDate;
            // card and post are now set, so the epicrisis handlers can run and the buttons are
            // enabled.
            PredEpicrisbutton.Enabled = true;
            PostEpicrisisbutton.Enabled = true;
        }

        /// <summary>
        /// 	<para>Устанавливает необходимые связывания между контролами и объектами.</para>
        /// </summary>
        protected override void CustomInitControls()
        {
            // The hidden filter offers only divisions whose branch belongs to the local LpuMain
            // from LocalConfiguration. Typed text is matched against either the division code or
            // its name.
            DivisionLinkBox.SetDataPath(HOSPITAL_RECORD.sipDivision);
            DivisionLinkBox.HiddenFilter = new PriteTra.Expression.Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain));
            DivisionLinkBox.SetSearchPath(new Path[] { new Path(DIVISION.siaCode), new Path(DIVISION.siaName) });
            Connect(DivisionLinkBox);

            ProtocolNumberTextBox.SetDataPath(new Path(AKUZ.Entities.SURGICAL_OPERATION.siaProtocolNumber));
            Connect( ProtocolNumberTextBox );
            
            // The operation date is stored in PostingDate. IsValid, the service filter, the
            // date-out copy and both epicrisis handlers all read that attribute.
            SurgicalDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
            Connect(SurgicalDateBox);

            // DateOut is overwritten from PostingDate each time the operation date is edited (see
            // SurgicalDateBox_OnEdited), and the post-operative epicrisis uses it as DateEnd.
            DateEndDateBox.SetDataPath(HOSPITAL_SERVICE.siaDateOut);
            Connect(DateEndDateBox);

            MkbLinkBox.SetDataPath(HOSPITAL_RECORD.siaMKBCode);
            // The MKB name is fetched with the code so that MkbLinkBox_OnEdited can copy it into
            // Diagnosis without another fetch.
            MkbLinkBox.FetchAttributes = new PathsCollection(new Path(MKB.siaName));
            Connect(MkbLinkBox);

            DiagnosisTextBox.SetDataPath(HOSPITAL_RECORD.siaDiagnosis);
            Connect(DiagnosisTextBox);

            // Pre-operative code and text follow the same pairing as the post-operative ones:
            // PmkbCodeLinkBox_OnEdited copies the selected code's name into
            // PredOperationDiagnosis.
            PmkbCodeLinkBox.SetDataPath(AKUZ.Entities.SURGICAL_OPERATION.siaPredOperationMKB);
            PmkbCodeLinkBox.FetchAttributes = new PathsCollection( new Path( MKB.siaName ) );
            Connect(PmkbCodeLinkBox);

            PdbcTextBox.SetDataPath(AKUZ.Entities.SURGICAL_OPERATION.siaPredOperationDiagnosis);
            Connect(PdbcTextBox);

            SpecOpertionTypeComboBox.SetDataPath(AKUZ.Entities.SURGICAL_OPERATION.sipSpecOpertionType);
            Connect(SpecOpertionTypeComboBox);

            AnestesiaComboBox.SetDataPath(AKUZ.Entities.SURGICAL_OPERATION.sichAnastesiaType);
            Connect(AnestesiaComboBox);

            LaserCheckBox.SetDataPath(AKUZ.Entities.SURGICAL_OPERATION.siaLaserUsing);
            Connect(LaserCheckBox);

            RentgenCheckBox.SetDataPath(AKUZ.Entities.SURGICAL_OPERATION.siaRentgenUsing);
            Connect(RentgenCheckBox);

            EndoCheckBox.SetDataPath(AKUZ.Entities.SURGICAL_OPERATION.siaEndoUsing);
            Connect(EndoCheckBox);

            CrioCheckBox.SetDataPath(AKUZ.Entities.SURGICAL_OPERATION.siaKrioUsing);
            Connect(CrioCheckBox);

            VolumeOfBloodLoss.SetDataPath(AKUZ.Entities.SURGICAL_OPERATION.siaVolumeOfBloodLoss);
            Connect(VolumeOfBloodLoss);

            // Each list view gets one attribute path per column header declared in
            // InitializeComponent: one here for the complication kind, then two for participants
            // and two for accompanying services.
            AffterEffectListView.SetDataPath(AKUZ.Entities.SURGICAL_OPERATION.sicAfterreffectOperations);
            PathsList attributes1 = new PathsList();
            attributes1.Add(new Path(AKUZ.Entities.AFTERREFFECT_OPERATION.sipPostoperativeComplications, VCLib.Entities.ENUMS.siaName));
            AffterEffectListView.Attributes = attributes1;
            Connect(AffterEffectListView);

            DoctorListView.SetDataPath(AKUZ.Entities.SURGICAL_OPERATION.sicParticipatedOperations);
            PathsList attributes2 = new PathsList();
            attributes2.Add(new Path(AKUZ.Entities.PARTICIPATED_OPERATION.sichSurgeonType));
            // SSDisplayName takes the participant's post through its display name rather than a
            // particular field.
            attributes2.Add(new Path(AKUZ.Entities.PARTICIPATED_OPERATION.sipPost, BaseObject.SSDisplayName));
            DoctorListView.Attributes = attributes2;
            Connect(DoctorListView);

            // New rows in this list come only from MedServiceVCLibListView_OnAdd, which adds
            // children straight to the operation.
            MedServiceVCLibListView.SetDataPath(AKUZ.Entities.SURGICAL_OPERATION.sicAccompanyingServices);
            PathsList attributes3 = new PathsList();
            attributes3.Add(new Path(ACCOMPANYING_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
            attributes3.Add(new Path(ACCOMPANYING_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
            MedServiceVCLibListView.Attributes = attributes3;
            Connect(MedServiceVCLibListView);

			// Implant rows show only their display name. RefreshData sets ForceEditable on this
			// list every time it runs.
			ImplantAddListView.SetDataPath(AKUZ.Entities.SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks);
			PathsList attributes4 = new PathsList();
			attributes4.Add( new Path( BaseObject.SSDisplayName ) );
			ImplantAddListView.Attributes = attributes4;
			Connect(ImplantAddListView);

            PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            // The Or criteria let a post through when its division's type equals any one of the
            // five enum values listed, so the doctor lookup is limited to those division types.
            Criteria criteria = new Criteria(ConditionType.Or);
            criteria.Add( new Criterion( new Path( RESOURCE.sipDivision, DIVISION.sipDivisionType ), new BaseObjectOperand( "VCLib.ENUMS", 0x3202 ) ) ); //12802  Врач стоматолог отделения
            criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 0x3206))); //12806  Врач по родовспоможению
            criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 0x3208))); //12808  Врач патологоанатом
            criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 0x3209))); //12809  Врач хирург
            criteria.Add( new Criterion( new Path( RESOURCE.sipDivision, DIVISION.sipDivisionType ), new BaseObjectOperand( "VCLib.ENUMS", 0x320A ) ) ); //12810  Врач-акушер-гинеколог
            PostLinkBox.HiddenFilter = criteria;
            Connect( PostLinkBox );

            // The service box shows the service code and fetches the name, which
            // ServiceLinkBox_OnEdited copies into the operation. Its HiddenFilter is not set here;
            // ServiceLinkBox_OnSelecting rebuilds it before each selection so that it follows the
            // current operation date.
            ServiceLinkBox.SetDataPath(HOSPITAL_SERVICE.sipResearch);
            ServiceLinkBox.DisplayLexem = new Path(MEDICAL_SERVICE.siaCode);
            ServiceLinkBox.FetchAttributes = new PathsCollection();
            ServiceLinkBox.FetchAttributes.Add(MEDICAL_SERVICE.siaName);

            // The operation description is edited as a document in the word processor on the
            // "Описание хода операции" tab, read using a file path.
            dbcWordProcessor1.SetDataPath(AKUZ.Entities.SURGICAL_OPERATION.siaOperationDescription);
            dbcWordProcessor1.ReadContentMode  = PriteTra.UI.DbcWordProcessor.ReadMode.ReadWithFilePath;
            dbcWordProcessor1.ObjectType = PriteTra.UI.DbcWordProcessor.DataObjectType.Document;

            Connect(dbcWordProcessor1);
			
            Connect(ServiceLinkBox);

            ServiceNameTextBox.SetDataPath(HOSPITAL_RECORD.siaName);
            Connect(ServiceNameTextBox);

            VidOplatyBox.SetDataPath(HOSPITAL_SERVICE.sichVidOplatiy);
            Connect(VidOplatyBox);

			OperationCountNumBox.SetDataPath(HOSPITAL_SERVICE.siaQuantity);
			Connect(OperationCountNumBox);

            DeadDbcCheckBox.SetDataPath(AKUZ.Entities.SURGICAL_OPERATION.siaDeadOnOperation);
            Connect(DeadDbcCheckBox);

            // The protocol tab has three layouts. Hospital ARM with the doctor module loaded
            // removes the protocol and indications tabs. Hospital ARM without that module keeps
            // the tabs but hides both epicrisis buttons. Otherwise the tab gets a runtime editor
            // bound to ProtocolOperation: a word processor when HideOldDesignControls is set, or a
            // plain multiline text box.
            if (HospitalARMSClientModule.IsLoaded())
            {
                //медучреждение врача стационара, отображать только одну вкладку, внести измениния в методы для проверки корректности заполнения формы и способа отображения хирургических операций
                if (DoctorClientModule.IsLoaded())
                {
                    this.MainTabControl.TabPages.Remove(this.tabPage2);
                    this.MainTabControl.TabPages.Remove(this.tabPage3);
                }
                //если ОВОД больное, убираем кнопки - эти функции доступны в конструкторе историй болезни
                else
                {
                    PostEpicrisisbutton.Visible = false;
                    PredEpicrisbutton.Visible = false;
                }
            }
            else if (DoctorClientModule.IsLoaded() && DoctorClientModule.HideOldDesignControls)
            {
                // tabPage2 is empty in InitializeComponent, so this is the only content it
                // receives in this branch. Docking fills the page.
                PriteTra.UI.DbcWordProcessor dbcWordProcessor = new PriteTra.UI.DbcWordProcessor();
                dbcWordProcessor.SetDataPath(AKUZ.Entities.SURGICAL_OPERATION.siaProtocolOperation);
                dbcWordProcessor.ObjectType = PriteTra.UI.DbcWordProcessor.DataObjectType.Document;
                Connect(dbcWordProcessor);
                dbcWordProcessor.Dock = DockStyle.Fill;
                tabPage2.Controls.Add(dbcWordProcessor);
            }
            else
            {
                // Fallback editor for ProtocolOperation, used when the word-processor conditions
                // are not met.
                DbcTextBox ProtocolOperationTextBox = new DbcTextBox();
                ProtocolOperationTextBox.Dock = DockStyle.Fill;
                ProtocolOperationTextBox.Multiline = true;
                ProtocolOperationTextBox.SetDataPath(AKUZ.Entities.SURGICAL_OPERATION.siaProtocolOperation);
                Connect(ProtocolOperationTextBox);
                tabPage2.Controls.Add(ProtocolOperationTextBox);
            }

            // These bindings run in every layout, including the one where tabPage3, which holds
            // SurgeryIndicationsTextBox, was removed above.
            TypeOperationDbcComboBoxTbl.SetDataPath( AKUZ.Entities.SURGICAL_OPERATION.sichTypeOperation );
            Connect( TypeOperationDbcComboBoxTbl );
            SurgeryIndicationsTextBox.SetDataPath( AKUZ.Entities.SURGICAL_OPERATION.siaSurgeryIndications );
            Connect( SurgeryIndicationsTextBox );

            BeginTimeDateBox.SetDataPath( AKUZ.Entities.SURGICAL_OPERATION.siaBeginTime);
            // The designer sets EditTextInShortDateFromat to true on both time boxes; it is
            // switched off here for the begin and end times only.
            BeginTimeDateBox.EditTextInShortDateFromat = false;
			Connect(BeginTimeDateBox);

            EndTimeDateBox.SetDataPath(AKUZ.Entities.SURGICAL_OPERATION.siaEndTime);
            EndTimeDateBox.EditTextInShortDateFromat = false;
			Connect(EndTimeDateBox);
        }

        /// <summary>
        /// public override void RefreshData()
        /// </summary>
        /// <remarks>
        ///     <para>Документация создана: 16.12.2009</para>
        /// </remarks>
        public override void RefreshData()
        {
			// The lock check runs only when a storage is configured and the storage module writes
			// off hospital services. One appointment execution that already has an InvoiceItem is
			// enough to make the service and the operation date read-only, so the loop stops at
			// the first match. The InvoiceItem path is requested by GetRequiredAttributes under a
			// matching condition.
			if (AKUZ.Entities.LocalConfiguration.Storage != null && AKUZStorageClientModule.IsLoaded && AKUZStorageClientModule.WriteOffHospitalServices)
			{
				foreach (PATIENT_APPOINTMENT_EXECUTION item in this.SurgicalOperation.PatientAppointmentExecutions)
				{
					if (item.InvoiceItem != null)
					{
						ServiceLinkBox.ForceReadOnly = true;
						SurgicalDateBox.ForceReadOnly = true;
						break;
					}
				}
			}
			else
			{
				// With no storage write-off, the medicaments form would have nothing to work with,
				// so the button is hidden.
				this.MedicamentsButton.Visible = false;
			}
            base.RefreshData();

            // The label starts disabled with the "not determined" text. It is enabled only when
            // the event is an EMERGENCY_EVENT, because BloodInfolinkLabel_LinkClicked casts
            // AmbulanceEvent to that type.
            this.BloodInfolinkLabel.Enabled = false;
            BloodInfolinkLabel.Text = "Не определена. Внести данные";

            EMERGENCY_EVENT e = this.SurgicalOperation.AmbulanceEvent as AKUZ.Entities.EMERGENCY_EVENT;
            if (e != null)
            {
                BloodInfolinkLabel.Enabled = true;
                if (e.PrepareDataHospitalisation != null && e.PrepareDataHospitalisation.BloodGroup != null)
                {
                    StringBuilder sb = new StringBuilder();
                    if (e.PrepareDataHospitalisation.BloodGroup != null)
                    {
                        sb.Append(e.PrepareDataHospitalisation.BloodGroup.Name.Value);
                        sb.Append(" ");
                    }
                    if (e.PrepareDataHospitalisation.Rhesus_factor != null)
                    {
                        sb.Append(e.PrepareDataHospitalisation.Rhesus_factor.Name.Value);
                        sb.Append(" ");
                    }
                    if (!e.PrepareDataHospitalisation.CellanoGroup.IsNull)
                    {
                        sb.Append(e.PrepareDataHospitalisation.CellanoGroup.ToString(null, null));
                        sb.Append(" ");
                    }
                    if (!e.PrepareDataHospitalisation.AdvancedBloodInfo.IsEmpty)
                    {
                        sb.Append("(");
                        sb.Append(e.PrepareDataHospitalisation.AdvancedBloodInfo.Value);
                        sb.Append(")");
                    }
                    BloodInfolinkLabel.Text = sb.ToString();
                }
            }
			//разрешаем редактировать и удалять протезы и имлпанты
			ImplantAddListView.ForceEditable = true;
        }

        /// <summary>
        /// Adds to the base paths every attribute the form reads outside its bound controls:
        /// movement-result dates for IsValid, blood fields for RefreshData, the division cards and
        /// epicrisis for the epicrisis handlers, route-to-operation fields for the pre-operative
        /// epicrisis, and the oncology service. StepAs narrows a path step to the named subtype so
        /// that subtype-only attributes can be reached.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            attributes.Add(new Path(HOSPITAL_RECORD.sipMovementResult, MOVEMENT_RESULT.siaDatIn));
            attributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"),EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.sipBloodGroup,VCLib.Entities.ENUMS.siaName));
            attributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"),EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.sipRhesus_factor,VCLib.Entities.ENUMS.siaName));
            attributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"),EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.sichCellanoGroup));
            attributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"),EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.siaAdvancedBloodInfo));
            attributes.Add(new Path(HOSPITAL_RECORD.sipMovementResult, MOVEMENT_RESULT.siaDatOut));
            attributes.Add(new PriteTra.Expression.Path(HOSPITAL_RECORD.sipMovementResult,OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices));
            attributes.Add(new PriteTra.Expression.Path(HOSPITAL_SERVICE.silOnkoService));
            attributes.Add(new Path(AKUZ.Entities.SURGICAL_OPERATION.siaDateOut));
            attributes.Add( new Path( AMBULANCE_CARD_RECORD.siaPostingDate ) );
            attributes.Add (new Path(SURGICAL_OPERATION.silHospitalSummaryEpicris));
            attributes.Add(new Path(AKUZ.Entities.SURGICAL_OPERATION.siaMKBCode));
            attributes.Add(new Path(AKUZ.Entities.SURGICAL_OPERATION.siaDiagnosis));
            attributes.Add(new Path(AKUZ.Entities.SURGICAL_OPERATION.siaOperationDescription));
            // The movement's division cards are needed because both epicrisis handlers search them
            // for the one matching card.MedicalEpisodeID.
            attributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, new StepAs("AKUZ.MOVEMENT"), AKUZ.Entities.MOVEMENT.sicMovementsDivisionCards));
            // These relationship paths load the ROUTE_TO_OPERATION fields that
            // PredEpicrisbutton_Click copies into a new pre-operative epicrisis and its diagnosis.
            attributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_OPERATION"), PRESCRIPTION_RECORD.siaMkb));
            attributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_OPERATION"), PRESCRIPTION_RECORD.siaDiagnosis));
            attributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_OPERATION"), PRESCRIPTION_RECORD.siaRouteDate));
            attributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_OPERATION"), AKUZ.Entities.ROUTE_TO_OPERATION.silHospitalSummaryEpicris));
            attributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_OPERATION"), AKUZ.Entities.ROUTE_TO_OPERATION.silPlannedOperation));
            attributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_OPERATION"), AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol));
            attributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_OPERATION"), AKUZ.Entities.ROUTE_TO_OPERATION.siaOperationPlannedDate));
            attributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_OPERATION"), PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaIsSurgicalDivision));
			// Matches the condition RefreshData uses for the read-only lock, so the InvoiceItem it
			// tests has been fetched. The Storage null check is not repeated here.
			if (AKUZStorageClientModule.IsLoaded && AKUZStorageClientModule.WriteOffHospitalServices  )
			{
				attributes.Add(new Path(HOSPITAL_SERVICE.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.sipInvoiceItem));
			}
            return attributes;
        }

        /// <summary>
        /// private void DoctorListView_OnAdd(object sender, AddEventArgs e)
        /// </summary>
        /// <param name="sender">
        ///     <para>Параметр типа object содержит ссылку на объект, отправитель сообщения.</para>
        /// </param>
        /// <param name="e">
        ///     <para>Параметр типа DbcListViewCancelEventArgs содержит информацию об аргументах события.</para>
        /// </param>
        /// <remarks>
        ///     <para>Документация создана: 16.12.2009</para>
        /// </remarks>
        private void DoctorListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The new participant is added through the collection of a clone of the operation and
            // linked back to the form's operation. It is then edited in its own form, and whatever
            // OpenFormProcess.Run returns is added to e.DataObjects for the list view to show.
            PARTICIPATED_OPERATION newoperation = (PARTICIPATED_OPERATION)((AKUZ.Entities.SURGICAL_OPERATION)SurgicalOperation.Clone()).ParticipatedOperations.AddNewChild();
            newoperation.SurgicalOperation = SurgicalOperation;
            e.DataObjects.Add( (BaseObject)OpenFormProcess.Run( newoperation, true, null, this, DoctorListView.DataPath ) );
        }

        /// <summary>
        /// private void AffterEffectListView_OnAdd(object sender, DbcListViewEventArgs e)
        /// </summary>
        /// <param name="sender">
        ///     <para>Параметр типа object содержит ссылку на объект, отправитель сообщения.</para>
        /// </param>
        /// <param name="e">
        ///     <para>Параметр типа DbcListViewEventArgs содержит информацию об аргументах события.</para>
        /// </param>
        /// <remarks>
        ///     <para>Документация создана: 16.12.2009</para>
        /// </remarks>
        private void AffterEffectListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Same pattern as DoctorListView_OnAdd, applied to the post-operative complications
            // collection.
            AFTERREFFECT_OPERATION newoperation = (AFTERREFFECT_OPERATION)((AKUZ.Entities.SURGICAL_OPERATION)SurgicalOperation.Clone()).AfterreffectOperations.AddNewChild();
            newoperation.SurgicalOperation = SurgicalOperation;
            e.DataObjects.Add( (BaseObject)OpenFormProcess.Run( newoperation, true, null, this, AffterEffectListView.DataPath ) );
        }




        /// <summary>
        /// private void ServiceLinkBox_OnEdited(object sender, EventArgs e)
        /// </summary>
        /// <param name="sender">
        ///     <para>Параметр типа object содержит ссылку на объект, отправитель сообщения.</para>
        /// </param>
        /// <param name="e">
        ///     <para>Параметр типа EventArgs содержит данные события.</para>
        /// </param>
        /// <remarks>
        ///     <para>Документация создана: 16.12.2009</para>
        /// </remarks>
        private void ServiceLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Copies the chosen service's code and name into the operation. A null source value
            // clears the target, and so does clearing the service itself. ServiceNameTextBox is
            // refreshed by hand because it is bound to the Name attribute that was just changed in
            // code.
            if (SurgicalOperation.Research != null)
            {
                MEDICAL_SERVICE ms = SurgicalOperation.Research;
                if (!ms.Code.IsNull)
                    SurgicalOperation.Code.Value = ms.Code.Value;
                else
                    SurgicalOperation.Code.IsNull = true;
                if (!ms.Name.IsNull)
                    SurgicalOperation.Name.Value = ms.Name.Value;
                else
                    SurgicalOperation.Name.IsNull = true;
            }
            else
            {
                SurgicalOperation.Code.IsNull = true;
                SurgicalOperation.Name.IsNull = true;
            }
            ServiceNameTextBox.RefreshData();
        }

        /// <summary>
        /// The date-range check runs only after the base validation passes, and only when the
        /// movement result has both DatIn and DatOut. The bounds are inclusive: with DatIn on the
        /// 10th and DatOut on the 15th, a PostingDate on the 15th passes, while the 16th shows the
        /// message and returns false.
        /// </summary>
        public override bool IsValid()
        {
            if (base.IsValid())
            {
                if (SurgicalOperation.MovementResult != null && !SurgicalOperation.MovementResult.DatIn.IsNull && !SurgicalOperation.MovementResult.DatOut.IsNull)
                {
                    if (SurgicalOperation.PostingDate.Value < SurgicalOperation.MovementResult.DatIn.Value || SurgicalOperation.PostingDate.Value > SurgicalOperation.MovementResult.DatOut.Value)
                    {
                        MessageBox.Show("Дата проведения услуги за пределами периода нахождения в отделении", "Ошибка", MessageBoxButtons.OK);
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// private void ServiceLinkBox_OnSelecting(object sender, EventArgs e)
        /// </summary>
        /// <param name="sender">
        ///     <para>Параметр типа object содержит ссылку на объект, отправитель сообщения.</para>
        /// </param>
        /// <param name="e">
        ///     <para>Параметр типа EventArgs содержит данные события.</para>
        /// </param>
        /// <remarks>
        ///     <para>Документация создана: 16.12.2009</para>
        /// </remarks>
        private void ServiceLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Rebuilt on every selection so that the filter uses the operation date as it is at
            // that moment.
            ServiceLinkBox.HiddenFilter = getServiceHiddenFilter();
        }

        /// <summary>
        /// Builds the service filter used by ServiceLinkBox and by the accompanying-service picker.
        /// The reference date is the operation's PostingDate, or today when that is null. Terms:
        /// PayType times 1 below zero; either no performer LPU and a common service, or a performer
        /// LPU whose code equals the local LpuMain code; object type like "AKUZ.OPERATIONS";
        /// DateBegin on or before the reference date; and DateEnd on or after it, or null.
        /// </summary>
        private Lexem getServiceHiddenFilter()
        {
            DateTime filterDate = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
            if (!SurgicalOperation.PostingDate.IsNull)
                filterDate = SurgicalOperation.PostingDate.Value;
            Criteria fc = new Criteria();
            MathOperator mathOperator = new MathOperator();
            mathOperator.Sign = MathOperator.MathOperationTypeToString(MathOperationType.Multiply);
            mathOperator.Operand1 = new Path(MEDICAL_SERVICE.sichPayType);
            mathOperator.Operand2 = new ConstOperand(1);
            fc.Add(new Criterion(mathOperator, new ConstOperand(0), CriterionOperator.Less));

            Criteria subFilter1 = new Criteria(ConditionType.Or);
            Criteria subfilter11 = new Criteria(ConditionType.And);
            subfilter11.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
            subfilter11.Add(new Criterion(MEDICAL_SERVICE.siaIsCommonService, new ConstOperand(true)));
            subFilter1.Add(subfilter11);
            subFilter1.Add(new Criterion(new Path(MEDICAL_SERVICE.sipPerformerLpu, LPU_MAIN.siaCode), new ConstOperand(AKUZ.Entities.LocalConfiguration.LpuMain.Code.Value)));
            fc.Add(subFilter1);
            fc.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.OPERATIONS"), CriterionOperator.Like));
            // Date window example: with a reference date of 5 March, a service starting 1 January
            // with a null DateEnd passes. One that ended on 4 March fails the DateEnd group.
            fc.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(filterDate), CriterionOperator.LessOrEqual));
            Criteria subFilter2 = new Criteria(ConditionType.Or);
            subFilter2.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(filterDate), CriterionOperator.GreaterOrEqual));
            subFilter2.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(null)));
            fc.Add(subFilter2);
            return fc;
        }

        private void DivisionLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Clearing the division leaves MakeDivision unchanged; only a non-null selection is
            // copied into it.
            if (SurgicalOperation.Division != null)
            {
                SurgicalOperation.MakeDivision = SurgicalOperation.Division;
            }
        }

        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            // The MKB name was fetched through FetchAttributes in CustomInitControls. Clearing the
            // code leaves the diagnosis text as it was.
            MKB mkb = (MKB)MkbLinkBox.SelectedObject;
            if (mkb != null)
            {
                SurgicalOperation.Diagnosis.Value = mkb.Name.Value;
                DiagnosisTextBox.RefreshData();
            }
        }

        /// <summary>
        /// Меняет значения полей из выбраного в редакторе объекта
        /// </summary>
        /// <param name="sender">
        ///     <para>Параметр типа object содержит ссылку на объект, отправитель сообщения.</para>
        /// </param>
        /// <param name="e">
        ///     <para>Параметр типа LinkLabelLinkClickedEventArgs содержит информацию об аргументах события.</para>
        /// </param>
        private void ONKServiceLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The oncology service is edited on a clone. Only when the form returns an
            // ONKO_SERVICE is the clone merged back and the form marked dirty; otherwise nothing
            // is merged.
            AKUZ.Entities.SURGICAL_OPERATION CloneSurgicalOperation = (AKUZ.Entities.SURGICAL_OPERATION)SurgicalOperation.Clone();
            ONKO_SERVICE Service = OpenFormProcess.Run(CloneSurgicalOperation.OnkoService, true, null, this, new Path(HOSPITAL_SERVICE.silOnkoService)) as ONKO_SERVICE;
            if (Service != null)
            {
                SurgicalOperation.MergeFrom(CloneSurgicalOperation);
                SetDirty();
            }
        }

        /// <summary>
        /// private void MedServiceVCLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        /// сопутствующие услуги
        /// </summary>
        /// <param name="sender">
        ///     <para>Параметр типа object содержит ссылку на объект, отправитель сообщения.</para>
        /// </param>
        /// <param name="e">
        ///     <para>Параметр типа DbcListViewCancelEventArgs содержит информацию об аргументах события.</para>
        /// </param>
        /// <remarks>
        ///     <para>Документация создана: 25.02.2010</para>
        /// </remarks>
        private void MedServiceVCLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Opens a multi-select list of medical services showing code and name. The preferred
            // filter favours operation and VMP service types, and the hidden filter is the same
            // date and LPU filter used for the main service.
            PathsCollection pathCollection = new PathsCollection();
            pathCollection.Add(MEDICAL_SERVICE.siaCode);
            pathCollection.Add(MEDICAL_SERVICE.siaName);
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.MEDICAL_SERVICE";
            parameters.FetchAttributes = pathCollection;
            Criteria prefFilter = new Criteria(ConditionType.Or);
            prefFilter.Add(new Criterion(new Path(MEDICAL_SERVICE.sipServiceType), new ConstOperand("AKUZ.OPERATIONS"), CriterionOperator.Like));
            prefFilter.Add(new Criterion(new Path(MEDICAL_SERVICE.sipServiceType), new ConstOperand("AKUZ.VMP_SERVICE"), CriterionOperator.Like));
            parameters.PreferedFilterLexem = prefFilter;
            parameters.HiddenFilterLexem = getServiceHiddenFilter();
            parameters.MultiSelect = true;
            parameters.Caption = "Выберите сопутствующую услугу";
            // The picker returns one MEDICAL_SERVICE for a single choice, a QueryResult for
            // several, or null when cancelled. Each chosen service becomes a new
            // ACCOMPANYING_SERVICE child added directly to the form's operation rather than to a
            // clone, so the list view is refreshed and the form marked dirty by hand instead of
            // going through e.DataObjects.
            object disp = OpenListProcess.Run(parameters, true);
            if (disp != null)
            {
                MEDICAL_SERVICE medService = disp as MEDICAL_SERVICE;
                if (medService != null)
                {
                    ((ACCOMPANYING_SERVICE)((AKUZ.Entities.SURGICAL_OPERATION)SurgicalOperation).AccompanyingServices.AddNewChild()).MedicalService = medService;
                }
                else
                {
                    foreach (MEDICAL_SERVICE item in (PriteTra.Common.QueryResult)disp)
                    {
                        ((ACCOMPANYING_SERVICE)((AKUZ.Entities.SURGICAL_OPERATION)SurgicalOperation).AccompanyingServices.AddNewChild()).MedicalService = item;
                    }
                }
                MedServiceVCLibListView.RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// private void MedicamentsButton_Click(object sender, EventArgs e)
        /// Вызывает форму для работы с медикаментами
        /// </summary>
        /// <param name="sender">
        ///     <para>Параметр типа object содержит ссылку на объект, отправитель сообщения.</para>
        /// </param>
        /// <param name="e">
        ///     <para>Параметр типа EventArgs содержит данные события.</para>
        /// </param>
        /// <remarks>
        ///     <para>Документация создана: 01.03.2010</para>
        /// </remarks>
        private void MedicamentsButton_Click(object sender, EventArgs e)
        {
			// The medicaments form needs the operation saved first. Answering No, or a failed
			// DoSave, returns without opening it.
			if (SurgicalOperation.IsModified(true) || _IsDirty)
			{
				if (MessageBox.Show(this, "Для продолжения необходимо сохранить форму.\n\rСохранить данные?", "Сохранение", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
					== DialogResult.Yes)
				{
					// Попытка сохранить объект.
					if (!DoSave())
					{
						return;
					}
				}
				else
				{
					return;
				}
			}
			// A new FetchAttributes collection replaces any previous one, so this fetch loads only
			// the patient name, the ambulance card number and the medical card number used for the
			// caption.
			SurgicalOperation.FetchAttributes = new PathsCollection();
			SurgicalOperation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
			SurgicalOperation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
			SurgicalOperation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
			SurgicalOperation.Fetch(false);
			string caption = string.Empty;
			AKUZ.Entities.EMERGENCY_EVENT ev = SurgicalOperation.AmbulanceEvent as EMERGENCY_EVENT;
			// The caption prefers the medical card number. Without it, the ambulance card number
			// is used: for example, patient P with card number 42 gives "P(АК номер №42)".
			if (ev != null && ev.MedicalcardRegistration != null && !ev.MedicalcardRegistration.MedCardNumber.IsNull)
			{
				caption = string.Format("{0}(ИБ номер №{1})", SurgicalOperation.AmbulanceCard.Patient.FIO.Value, ev.MedicalcardRegistration.MedCardNumber.Value);
			}
			else
			{
				caption = SurgicalOperation.AmbulanceCard.Patient.FIO.Value + "(АК номер №" + SurgicalOperation.AmbulanceCard.Number.Value + ")";
			}
			// The write-off process runs on a clone of the operation and receives attribute paths
			// telling it where to find the date, the medicaments of the chosen service, the
			// execution items, the patient and the payment type. A non-null result reloads the
			// form through DoRefresh.
			Process process = OpenFormProcess.Create(SurgicalOperation.Clone(), true, "WriteOffPatientContext", null, null);
			process.SetParameterValue("DatePath", new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
			process.SetParameterValue("MedicamentsPath", new Path(HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.sipMedicalServiceLinkMedicament, MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless));
			process.SetParameterValue("ItemsPath", new Path(HOSPITAL_SERVICE.sicPatientAppointmentExecutions));
			process.SetParameterValue("PatientPath", new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
			process.SetParameterValue("PaymentTypePath", new Path(AKUZ.Entities.SURGICAL_OPERATION.sipPaymentType));
			process.SetParameterValue("Caption", caption);	
			if (process.Run() != null) DoRefresh();
        }

        /// <summary>
        /// private void PmkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        /// </summary>
        /// <param name="sender">
        ///     <para>Параметр типа object содержит ссылку на объект, отправитель сообщения.</para>
        /// </param>
        /// <param name="e">
        ///     <para>Параметр типа EventArgs содержит данные события.</para>
        /// </param>
        /// <remarks>
        ///     <para>Документация создана: 02.03.2010</para>
        /// </remarks>
        private void PmkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Same as MkbLinkBox_OnEdited, but for the pre-operative code and text.
            MKB mkb = (MKB)PmkbCodeLinkBox.SelectedObject;
            if (mkb != null)
            {
                SurgicalOperation.PredOperationDiagnosis.Value = mkb.Name.Value;
                PdbcTextBox.RefreshData();
            }
        }
        /// <summary>
        /// Открывает протокол операции (эпикриз). Если эпикриза нет,
        /// создаёт его с послеоперационным диагнозом
        /// текущего объекта операции.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Epicrisisbutton_Click(object sender, EventArgs e)
        {
            // The post-operative code, the diagnosis and the operation date are all copied into a
            // new epicrisis below, so the handler stops if any of them is missing.
            if (SurgicalOperation.MKBCode.IsEmpty || SurgicalOperation.Diagnosis.IsEmpty)
            {
                MessageBox.Show("Не указан послеоперационный диагноз");
                return;
            }

            if (SurgicalOperation.PostingDate.IsNull)
            {
                MessageBox.Show("Не указана дата операции");
                return;
            }
            AKUZ.Entities.SURGICAL_OPERATION CloneSurgicalOperation = (AKUZ.Entities.SURGICAL_OPERATION)((AKUZ.Entities.SURGICAL_OPERATION)SurgicalOperation).Clone();
            HOSPITAL_SUMMARY_EPICRIS SourceEpicris = CloneSurgicalOperation.HospitalSummaryEpicris;
            MOVEMENTS_DIVISION_CARD tempCard = null;
            // Looks for the card with the same MedicalEpisodeID as the stored card among the
            // clone's movement cards, so that everything the epicrisis touches belongs to the
            // clone.
            foreach (MOVEMENTS_DIVISION_CARD item in CloneSurgicalOperation.Movement.MovementsDivisionCards)
            {
                if (item.MedicalEpisodeID.Value == card.MedicalEpisodeID.Value)
                {
                    tempCard = item;
                    break;
                }
            }
            if(tempCard==null)
            {
                MessageBox.Show("Ошибка поиска карты отделения");
                return;
            }
            // Loads the paths this handler reads from tempCard before it creates any child: the
            // movement's epicrises and emergency event with its ambulance card, the division and
            // its post, the bed, the card epicrises and DateOut.
            tempCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicHospitalSummaryEpicriss));
            tempCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard));
            tempCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision));
            tempCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sipPost));
            tempCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipStructureBed));
            tempCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicCardEpicrisiss));
            tempCard.FetchAttributes.Add(new Path(MEDICAL_EPISODE.siaDateOut));
            tempCard.Fetch(false);
            // When the operation has no epicrisis yet, a new one is created on the movement and
            // linked from several places: the emergency event's records and epicrisis collection,
            // the clone's HospitalSummaryEpicris, and a new CARD_EPICRISIS on the card. The type
            // code set here is 5; PredEpicrisbutton_Click builds the same structure with 3.
            if (SourceEpicris == null)
            {
                MOVEMENT movement = tempCard.Movement;
                SourceEpicris = (HOSPITAL_SUMMARY_EPICRIS)movement.HospitalSummaryEpicriss.AddNewChild();
                movement.EmergencyEvent.AmbulanceRecords.Add(SourceEpicris);
                movement.EmergencyEvent.EpicrissCollection.Add(SourceEpicris);
                CloneSurgicalOperation.HospitalSummaryEpicris = SourceEpicris;
                SourceEpicris.AmbulanceEvent = (AMBULANCE_EVENT)movement.EmergencyEvent;
                SourceEpicris.AmbulanceCard = movement.EmergencyEvent.AmbulanceCard;
                ((CARD_EPICRISIS)tempCard.CardEpicrisiss.AddNewChild()).HospitalSummaryEpicris = SourceEpicris;
                SourceEpicris.EpicrisisType.Value = 5;
                SourceEpicris.Post = post;
                // The period runs from the operation date to DateOut, or ends on the operation
                // date when DateOut is null. For example, PostingDate on the 3rd with no DateOut
                // gives the 3rd to the 3rd.
                SourceEpicris.DateBegin.Value = CloneSurgicalOperation.PostingDate.Value;
                if (!CloneSurgicalOperation.DateOut.IsNull)
                    SourceEpicris.DateEnd.Value = CloneSurgicalOperation.DateOut.Value;
                else
                    SourceEpicris.DateEnd.Value = CloneSurgicalOperation.PostingDate.Value;
                // The chained assignment sets both CreateDate and PostingDate to currentDate.
                // RecordTime gets the full current date and time.
                SourceEpicris.CreateDate.Value = SourceEpicris.PostingDate.Value = currentDate;
                SourceEpicris.RecordTime.Value = LocalConfiguration.GetDateTime();
                SourceEpicris.MedicalSertifcate.Value = 0;
                SourceEpicris.Division = tempCard.Division;
                SourceEpicris.StructureBed = tempCard.StructureBed;
                if (tempCard.Division.Post != null)
                    SourceEpicris.DivisionHeaderPost = tempCard.Division.Post;

                // The epicrisis starts with one diagnosis carrying the post-operative MKB code and
                // text, dated on the operation date.
                EPICRIS_DIAGNOSIS d = (EPICRIS_DIAGNOSIS)SourceEpicris.EpicrisDiagnosiss.AddNewChild();
                d.AmbulanceEvent = (AMBULANCE_EVENT)movement.EmergencyEvent;
                d.RegistrationDate.Value = SurgicalOperation.PostingDate.Value;
                d.PostingDate.Value = SurgicalOperation.PostingDate.Value;
                d.DiagnosisType.Value = 0;
                d.Mkb.Value = SurgicalOperation.MKBCode.Value;
                d.Diagnosis.Value = SurgicalOperation.Diagnosis.Value;
            }

            // HideOldDesignControls chooses which process opens the epicrisis.
            string processName = "HospitalDoctor";
            if (DoctorClientModule.HideOldDesignControls)
            {
                processName = "OutHospitalEpicris";
            }

            if (HospitalARMSClientModule.UseDefaultExaminationTemplate)
            {
                ArmExtension.UseDefaultTemplate(UIHelper.GetSchemaComponent(this),
                    SourceEpicris, post.Division.Branch.LpuMain);
        
            }

			// The epicrisis form opens with its main controls blocked and the current card
			// identified by MedicalEpisodeID. Only a non-null result for this process merges the
			// clone back into the operation, marks the form dirty and refreshes it.
			Process process = OpenFormProcess.Create(SourceEpicris, true, processName, this, new Path(MOVEMENT.sicHospitalSummaryEpicriss));
			process.SetParameterValue("BlockMainControls", true);
			process.SetParameterValue("CurrentCard", tempCard.MedicalEpisodeID.Value);
			var dispr = process.Run();
			if (dispr[process] != null)
            {
                SurgicalOperation.MergeFrom(CloneSurgicalOperation);
                SetDirty();
                RefreshData();
            }
		}

		private void PredEpicrisbutton_Click(object sender, EventArgs e)
        {
            // Needs both the pre-operative code and text. Unlike the post-operative handler, it
            // does not check the operation date here.
            if (SurgicalOperation.PredOperationMKB.IsEmpty || SurgicalOperation.PredOperationDiagnosis.IsEmpty)
            {
                MessageBox.Show("Не указан предопреционный диагноз");
                return;
            }

            AKUZ.Entities.SURGICAL_OPERATION CloneSurgicalOperation = (AKUZ.Entities.SURGICAL_OPERATION)((AKUZ.Entities.SURGICAL_OPERATION)SurgicalOperation).Clone();
            MOVEMENTS_DIVISION_CARD tempCard = null;
            foreach (MOVEMENTS_DIVISION_CARD item in CloneSurgicalOperation.Movement.MovementsDivisionCards)
            {
                if (item.MedicalEpisodeID.Value == card.MedicalEpisodeID.Value)
                {
                    tempCard = item;
                    break;
                }
            }
            if(tempCard==null)
            {
                MessageBox.Show("Ошибка поиска карты отделения");
                return;
            }

            HOSPITAL_SUMMARY_EPICRIS SourceEpicris = null;
            MOVEMENT Movement = null;
            ROUTE_TO_OPERATION RouteToOperation = null;
            // The first relationship that links to a ROUTE_TO_OPERATION supplies both the route
            // and its existing epicrisis. If none is found, both stay null and a new epicrisis is
            // built from the form's own fields.
            foreach (MEDICAL_RECORD_RELATIONSHIP item in CloneSurgicalOperation.Relationships)
            {
                ROUTE_TO_OPERATION ro = item.MedicalRecordLink as ROUTE_TO_OPERATION;
                if (ro != null)
                {
                    RouteToOperation = ro;
                    SourceEpicris = ro.HospitalSummaryEpicris;
                    break;
                }
            }
            tempCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicHospitalSummaryEpicriss));
            // MovementTimeDate is fetched because it becomes the new epicrisis's DateBegin.
            tempCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMovementTimeDate));
            tempCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard));
            tempCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision));
            tempCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sipPost));
            tempCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipStructureBed));
            tempCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicCardEpicrisiss));
            tempCard.Fetch(false);
            if (SourceEpicris == null)
            {
                Movement = tempCard.Movement;
                SourceEpicris = (HOSPITAL_SUMMARY_EPICRIS)Movement.HospitalSummaryEpicriss.AddNewChild();
                SourceEpicris.EpicrisisType.Value = 3;
                SourceEpicris.Post = post;
                SourceEpicris.DateBegin.Value = tempCard.Movement.MovementTimeDate.Value;
                // DateEnd is set from DateOut here but may be overwritten below. A route with a
                // planned date replaces it with that date, and with no route it becomes
                // currentDate. For example, a planned date of the 7th and a DateOut of the 9th
                // give a DateEnd of the 7th.
                if (!CloneSurgicalOperation.DateOut.IsNull)
                    SourceEpicris.DateEnd.Value = CloneSurgicalOperation.DateOut.Value;
                SourceEpicris.CreateDate.Value = SourceEpicris.PostingDate.Value = currentDate;
                SourceEpicris.RecordTime.Value = LocalConfiguration.GetDateTime();
                SourceEpicris.MedicalSertifcate.Value = 0;
                SourceEpicris.Division = tempCard.Division;
                SourceEpicris.StructureBed = tempCard.StructureBed;
                if (tempCard.Division.Post != null)
                    SourceEpicris.DivisionHeaderPost = tempCard.Division.Post;

                Movement.EmergencyEvent.AmbulanceRecords.Add(SourceEpicris);
                Movement.EmergencyEvent.EpicrissCollection.Add(SourceEpicris);
                SourceEpicris.AmbulanceEvent = (AMBULANCE_EVENT)Movement.EmergencyEvent;
                SourceEpicris.AmbulanceCard = Movement.EmergencyEvent.AmbulanceCard;
                // Linking the new epicrisis back to the route lets the next click find it through
                // the relationship loop instead of creating another one.
                if (RouteToOperation != null)
                    RouteToOperation.HospitalSummaryEpicris = SourceEpicris;
                ((CARD_EPICRISIS)tempCard.CardEpicrisiss.AddNewChild()).HospitalSummaryEpicris = SourceEpicris;
                

                EPICRIS_DIAGNOSIS d = (EPICRIS_DIAGNOSIS)SourceEpicris.EpicrisDiagnosiss.AddNewChild();
                d.AmbulanceEvent = (AMBULANCE_EVENT)SourceEpicris.Movement.EmergencyEvent;
                d.DiagnosisType.Value = 0;
                // Diagnosis data comes from the route (its date, MKB and text) when a route
                // exists; otherwise it comes from the operation date and the pre-operative fields.
                if (RouteToOperation != null)
                {
                    d.RegistrationDate.Value = RouteToOperation.RouteDate.Value;
                    d.PostingDate.Value = RouteToOperation.RouteDate.Value;
                    d.Mkb.Value = RouteToOperation.Mkb.Value;
                    d.Diagnosis.Value = RouteToOperation.Diagnosis.Value;
                    if (!RouteToOperation.OperationPlannedDate.IsNull)
                        SourceEpicris.DateEnd.Value = RouteToOperation.OperationPlannedDate.Value;
                }
                else
                {
                    SourceEpicris.DateEnd.Value = currentDate;
                    d.RegistrationDate.Value = SurgicalOperation.PostingDate.Value;
                    d.PostingDate.Value = SurgicalOperation.PostingDate.Value;
                    d.Mkb.Value = SurgicalOperation.PredOperationMKB.Value;
                    d.Diagnosis.Value = SurgicalOperation.PredOperationDiagnosis.Value; 
                }
            }


            

			// From here on the steps match the post-operative handler: choose the process name,
			// apply the template if configured, open the epicrisis, and merge the clone only on a
			// non-null result.
			string processName = "HospitalDoctor";
            if (DoctorClientModule.HideOldDesignControls)
            {
                processName = "OutHospitalEpicris";
            }

            if (HospitalARMSClientModule.UseDefaultExaminationTemplate)
            {
                ArmExtension.UseDefaultTemplate(UIHelper.GetSchemaComponent(this),
                    SourceEpicris, post.Division.Branch.LpuMain);
            }

			Process process = OpenFormProcess.Create(SourceEpicris, true, processName, this, new Path(MOVEMENT.sicHospitalSummaryEpicriss));
			process.SetParameterValue("BlockMainControls", true);
			process.SetParameterValue("CurrentCard", tempCard.MedicalEpisodeID.Value);
			var dispr = process.Run();
			if (dispr[process] != null)
            {
                SurgicalOperation.MergeFrom(CloneSurgicalOperation);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Получение данных о группе крови и резус факторе
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BloodInfolinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Edits the blood data of the emergency event on a clone. The cast is valid only
            // because RefreshData enables the label only for an EMERGENCY_EVENT.
            AKUZ.Entities.SURGICAL_OPERATION CloneSurgicalOperation = (AKUZ.Entities.SURGICAL_OPERATION)((AKUZ.Entities.SURGICAL_OPERATION)SurgicalOperation).Clone();
            PREPARE_DATA_HOSPITALISATION phd = ((AKUZ.Entities.EMERGENCY_EVENT)CloneSurgicalOperation.AmbulanceEvent).PrepareDataHospitalisation;
            // With no existing record, a new one is created in the clone's apartment, dated today
            // and linked both ways to the event. It is also added to the event's records and given
            // the operation's post.
            if (phd == null)
            {
                phd = (PREPARE_DATA_HOSPITALISATION)CloneSurgicalOperation.Apartment.GetInstance("AKUZ.PREPARE_DATA_HOSPITALISATION", true);
                phd.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                ((AKUZ.Entities.EMERGENCY_EVENT)CloneSurgicalOperation.AmbulanceEvent).PrepareDataHospitalisation = phd;
                phd.EmergencyEvent = (EMERGENCY_EVENT)CloneSurgicalOperation.AmbulanceEvent;
                CloneSurgicalOperation.AmbulanceEvent.AmbulanceRecords.Add(phd);
                phd.AmbulanceEvent = (AMBULANCE_EVENT)(EMERGENCY_EVENT)CloneSurgicalOperation.AmbulanceEvent;
                phd.Post = SurgicalOperation.Post;
            }
            // A non-null result from the "HospitalDivision" form merges the clone and calls
            // RefreshData, which rebuilds the label text from the new blood data.
            phd = OpenFormProcess.Run(phd, true, "HospitalDivision", this) as PREPARE_DATA_HOSPITALISATION;
            if (phd != null)
            {
                SurgicalOperation.MergeFrom(CloneSurgicalOperation);
                SurgicalOperation.AmbulanceEvent = SurgicalOperation.AmbulanceEvent;
                SetDirty();
                RefreshData();
            }
        }

        private void SurgicalOperationForm_Resize(object sender, EventArgs e)
        {
            // Keeps the tab control 25 pixels smaller than the form in each direction: a 980 x 718
            // form gives 955 x 693. The tab control's MinimumSize of 953 x 675 stops it shrinking
            // further, and the form's AutoScroll covers the overflow.
            MainTabControl.Size = new Size(this.Width - 25, this.Height - 25);
        }

        private void SurgicalDateBox_OnEdited(object sender, EventArgs e)
        {
            // Передем значения из даты операции в дату окончания, при этом значение даты не пустое
            if (!SurgicalOperation.PostingDate.IsNull) 
            {
                // Clearing the operation date leaves DateOut unchanged. DateOut later becomes
                // DateEnd of a new post-operative epicrisis.
                SurgicalOperation.DateOut.Value = SurgicalOperation.PostingDate.Value;
                DateEndDateBox.RefreshData();
            }
        }

        /// <summary>
        ///     <para>Освобождает все используемые ресурсы.</para>
        /// </summary>
        /// <param name="disposing">
        ///     <para>Значение типа bool, равное <c>true</c>, если необходимо освободить управляемые и неуправляемые ресурсы;
        ///     <c>false</c>, если освобождать необходимо только неуправляемые ресурсы.</para>
        /// </param>
        protected override void Dispose( bool disposing )
        {
            // components holds the image list and tool tip; the base class then releases the rest.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the designer layout: the main tabs, the nested tabs for services, participants,
        /// implants, complications, features and the description, and the event wiring for the
        /// handlers in this class. tabPage2 is left empty for CustomInitControls to fill, and both
        /// constructors must call this before touching any control field.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SurgicalOperationForm));
            this.SurgicalDateBox = new PriteTra.UI.VCLibDateBox();
            this.label23 = new System.Windows.Forms.Label();
            this.RentgenCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CrioCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EndoCheckBox = new PriteTra.UI.DbcCheckBox();
            this.LaserCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SpecOpertionTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.AffterEffectListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.AnestesiaComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.DoctorListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.DivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ServiceNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.ServiceLinkBox = new PriteTra.UI.MedicalServiceLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.VidOplatyBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label5 = new System.Windows.Forms.Label();
            this.OperationCountNumBox = new PriteTra.UI.DbcNumBox();
            this.DeadDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.VolumeOfBloodLoss = new PriteTra.UI.DbcNumBox();
            this.label12 = new System.Windows.Forms.Label();
            this.BloodInfolinkLabel = new System.Windows.Forms.LinkLabel();
            this.ProtocolNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.PredEpicrisbutton = new System.Windows.Forms.Button();
            this.PostEpicrisisbutton = new System.Windows.Forms.Button();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.PdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PmkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.MedicamentsButton = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.MedServiceVCLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.ImplantAddListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.dbcWordProcessor1 = new PriteTra.UI.DbcWordProcessor();
            this.label9 = new System.Windows.Forms.Label();
            this.DateEndDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.BeginTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.TypeOperationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.SurgeryIndicationsTextBox = new PriteTra.UI.DbcTextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // SurgicalDateBox
            // 
            this.SurgicalDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurgicalDateBox.EditTextInShortDateFromat = true;
            this.SurgicalDateBox.Location = new System.Drawing.Point(171, 36);
            this.SurgicalDateBox.Name = "SurgicalDateBox";
            this.SurgicalDateBox.Size = new System.Drawing.Size(120, 20);
            this.SurgicalDateBox.TabIndex = 3;
            this.SurgicalDateBox.OnEdited += new System.EventHandler(this.SurgicalDateBox_OnEdited);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(10, 40);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(42, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Дата с";
            // 
            // RentgenCheckBox
            // 
            this.RentgenCheckBox.AutoSize = true;
            this.RentgenCheckBox.Location = new System.Drawing.Point(340, 78);
            this.RentgenCheckBox.Name = "RentgenCheckBox";
            this.RentgenCheckBox.Size = new System.Drawing.Size(195, 17);
            this.RentgenCheckBox.TabIndex = 6;
            this.RentgenCheckBox.TabStop = false;
            this.RentgenCheckBox.Text = "Использование рентген. техники";
            this.RentgenCheckBox.UseVisualStyleBackColor = true;
            // 
            // CrioCheckBox
            // 
            this.CrioCheckBox.AutoSize = true;
            this.CrioCheckBox.Location = new System.Drawing.Point(340, 55);
            this.CrioCheckBox.Name = "CrioCheckBox";
            this.CrioCheckBox.Size = new System.Drawing.Size(287, 17);
            this.CrioCheckBox.TabIndex = 5;
            this.CrioCheckBox.TabStop = false;
            this.CrioCheckBox.Text = "Использование техники с низкими температурами";
            this.CrioCheckBox.UseVisualStyleBackColor = true;
            // 
            // EndoCheckBox
            // 
            this.EndoCheckBox.AutoSize = true;
            this.EndoCheckBox.Location = new System.Drawing.Point(340, 9);
            this.EndoCheckBox.Name = "EndoCheckBox";
            this.EndoCheckBox.Size = new System.Drawing.Size(261, 17);
            this.EndoCheckBox.TabIndex = 3;
            this.EndoCheckBox.TabStop = false;
            this.EndoCheckBox.Text = "Использование эндоскопической аппаратуры";
            this.EndoCheckBox.UseVisualStyleBackColor = true;
            // 
            // LaserCheckBox
            // 
            this.LaserCheckBox.AutoSize = true;
            this.LaserCheckBox.Location = new System.Drawing.Point(340, 32);
            this.LaserCheckBox.Name = "LaserCheckBox";
            this.LaserCheckBox.Size = new System.Drawing.Size(145, 17);
            this.LaserCheckBox.TabIndex = 4;
            this.LaserCheckBox.TabStop = false;
            this.LaserCheckBox.Text = "Использование лазера";
            this.LaserCheckBox.UseVisualStyleBackColor = true;
            // 
            // SpecOpertionTypeComboBox
            // 
            this.SpecOpertionTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SpecOpertionTypeComboBox.EnumAutoFillMode = true;
            this.SpecOpertionTypeComboBox.FormattingEnabled = true;
            this.SpecOpertionTypeComboBox.Location = new System.Drawing.Point(7, 6);
            this.SpecOpertionTypeComboBox.Name = "SpecOpertionTypeComboBox";
            this.SpecOpertionTypeComboBox.Size = new System.Drawing.Size(309, 21);
            this.SpecOpertionTypeComboBox.TabIndex = 0;
            // 
            // AffterEffectListView
            // 
            this.AffterEffectListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AffterEffectListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.AffterEffectListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AffterEffectListView.FocusColor = System.Drawing.SystemColors.Info;
            this.AffterEffectListView.FullRowSelect = true;
            this.AffterEffectListView.GridLines = true;
            this.AffterEffectListView.HeaderImages = null;
            this.AffterEffectListView.HideSelection = false;
            this.AffterEffectListView.Location = new System.Drawing.Point(3, 3);
            this.AffterEffectListView.MultiSelect = false;
            this.AffterEffectListView.Name = "AffterEffectListView";
            this.AffterEffectListView.OwnerDraw = true;
            this.AffterEffectListView.SelectedObject = null;
            this.AffterEffectListView.ShowItemToolTips = true;
            this.AffterEffectListView.Size = new System.Drawing.Size(919, 137);
            this.AffterEffectListView.StyleType = null;
            this.AffterEffectListView.TabIndex = 0;
            this.AffterEffectListView.UseCompatibleStateImageBehavior = false;
            this.AffterEffectListView.View = System.Windows.Forms.View.Details;
            this.AffterEffectListView.ViewFilter = null;
            this.AffterEffectListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AffterEffectListView_OnAdd);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Вид осложнения";
            this.columnHeader2.Width = 292;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(8, 145);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Вид анестезии";
            // 
            // AnestesiaComboBox
            // 
            this.AnestesiaComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AnestesiaComboBox.ChoiceAttributeMode = true;
            this.AnestesiaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AnestesiaComboBox.FormattingEnabled = true;
            this.AnestesiaComboBox.Location = new System.Drawing.Point(171, 140);
            this.AnestesiaComboBox.Name = "AnestesiaComboBox";
            this.AnestesiaComboBox.Size = new System.Drawing.Size(520, 21);
            this.AnestesiaComboBox.Sorted = true;
            this.AnestesiaComboBox.TabIndex = 11;
            // 
            // DoctorListView
            // 
            this.DoctorListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DoctorListView.CanOpenObjects = false;
            this.DoctorListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.DoctorListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DoctorListView.FocusColor = System.Drawing.SystemColors.Info;
            this.DoctorListView.FullRowSelect = true;
            this.DoctorListView.GridLines = true;
            this.DoctorListView.HeaderImages = null;
            this.DoctorListView.HideSelection = false;
            this.DoctorListView.Location = new System.Drawing.Point(3, 3);
            this.DoctorListView.MultiSelect = false;
            this.DoctorListView.Name = "DoctorListView";
            this.DoctorListView.OwnerDraw = true;
            this.DoctorListView.SelectedObject = null;
            this.DoctorListView.ShowItemToolTips = true;
            this.DoctorListView.Size = new System.Drawing.Size(919, 137);
            this.DoctorListView.StyleType = null;
            this.DoctorListView.TabIndex = 26;
            this.DoctorListView.UseCompatibleStateImageBehavior = false;
            this.DoctorListView.View = System.Windows.Forms.View.Details;
            this.DoctorListView.ViewFilter = null;
            this.DoctorListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DoctorListView_OnAdd);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Должность";
            this.columnHeader3.Width = 140;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Ф.И.О. врача";
            this.columnHeader4.Width = 486;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(14, 620);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 32;
            this.label3.Text = "Врач";
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostLinkBox.Location = new System.Drawing.Point(65, 617);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(874, 20);
            this.PostLinkBox.TabIndex = 18;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(10, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Отделение";
            // 
            // DivisionLinkBox
            // 
            this.DivisionLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionLinkBox.EnteredText = "";
            this.DivisionLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DivisionLinkBox.Location = new System.Drawing.Point(171, 88);
            this.DivisionLinkBox.Name = "DivisionLinkBox";
            this.DivisionLinkBox.Size = new System.Drawing.Size(768, 20);
            this.DivisionLinkBox.TabIndex = 9;
            this.DivisionLinkBox.OnEdited += new System.EventHandler(this.DivisionLinkBox_OnEdited);
            // 
            // ServiceNameTextBox
            // 
            this.ServiceNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ServiceNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ServiceNameTextBox.Location = new System.Drawing.Point(171, 167);
            this.ServiceNameTextBox.Multiline = true;
            this.ServiceNameTextBox.Name = "ServiceNameTextBox";
            this.ServiceNameTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ServiceNameTextBox.Size = new System.Drawing.Size(768, 71);
            this.ServiceNameTextBox.TabIndex = 14;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 168);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(57, 13);
            this.label21.TabIndex = 12;
            this.label21.Text = "Операция";
            // 
            // ServiceLinkBox
            // 
            this.ServiceLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ServiceLinkBox.EnteredText = "";
            this.ServiceLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ServiceLinkBox.Location = new System.Drawing.Point(11, 186);
            this.ServiceLinkBox.Name = "ServiceLinkBox";
            this.ServiceLinkBox.Size = new System.Drawing.Size(139, 20);
            this.ServiceLinkBox.TabIndex = 13;
            this.ServiceLinkBox.OnEdited += new System.EventHandler(this.ServiceLinkBox_OnEdited);
            this.ServiceLinkBox.OnSelecting += new System.EventHandler(this.ServiceLinkBox_OnSelecting);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(697, 144);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Вид оплаты";
            // 
            // VidOplatyBox
            // 
            this.VidOplatyBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.VidOplatyBox.ChoiceAttributeMode = true;
            this.VidOplatyBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VidOplatyBox.FormattingEnabled = true;
            this.VidOplatyBox.Location = new System.Drawing.Point(769, 140);
            this.VidOplatyBox.Name = "VidOplatyBox";
            this.VidOplatyBox.Size = new System.Drawing.Size(170, 21);
            this.VidOplatyBox.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(4, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(136, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "Количество операций";
            // 
            // OperationCountNumBox
            // 
            this.OperationCountNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OperationCountNumBox.CheckRange = true;
            this.OperationCountNumBox.Location = new System.Drawing.Point(148, 31);
            this.OperationCountNumBox.MaxDecimal = 0;
            this.OperationCountNumBox.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.OperationCountNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.OperationCountNumBox.Name = "OperationCountNumBox";
            this.OperationCountNumBox.Size = new System.Drawing.Size(168, 20);
            this.OperationCountNumBox.TabIndex = 1;
            this.OperationCountNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // DeadDbcCheckBox
            // 
            this.DeadDbcCheckBox.Location = new System.Drawing.Point(7, 54);
            this.DeadDbcCheckBox.Name = "DeadDbcCheckBox";
            this.DeadDbcCheckBox.Size = new System.Drawing.Size(167, 18);
            this.DeadDbcCheckBox.TabIndex = 2;
            this.DeadDbcCheckBox.TabStop = false;
            this.DeadDbcCheckBox.Text = "Смерть во время операции";
            this.DeadDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.tabPage1);
            this.MainTabControl.Controls.Add(this.tabPage2);
            this.MainTabControl.Controls.Add(this.tabPage3);
            this.MainTabControl.Location = new System.Drawing.Point(0, 0);
            this.MainTabControl.MinimumSize = new System.Drawing.Size(953, 675);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(953, 675);
            this.MainTabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.VolumeOfBloodLoss);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.BloodInfolinkLabel);
            this.tabPage1.Controls.Add(this.ProtocolNumberTextBox);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.PredEpicrisbutton);
            this.tabPage1.Controls.Add(this.PostEpicrisisbutton);
            this.tabPage1.Controls.Add(this.DiagnosisTextBox);
            this.tabPage1.Controls.Add(this.MkbLinkBox);
            this.tabPage1.Controls.Add(this.PdbcTextBox);
            this.tabPage1.Controls.Add(this.PmkbCodeLinkBox);
            this.tabPage1.Controls.Add(this.MedicamentsButton);
            this.tabPage1.Controls.Add(this.tabControl1);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.DateEndDateBox);
            this.tabPage1.Controls.Add(this.EndTimeDateBox);
            this.tabPage1.Controls.Add(this.BeginTimeDateBox);
            this.tabPage1.Controls.Add(this.TypeOperationDbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.ServiceNameTextBox);
            this.tabPage1.Controls.Add(this.PostLinkBox);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.ServiceLinkBox);
            this.tabPage1.Controls.Add(this.SurgicalDateBox);
            this.tabPage1.Controls.Add(this.DivisionLinkBox);
            this.tabPage1.Controls.Add(this.AnestesiaComboBox);
            this.tabPage1.Controls.Add(this.VidOplatyBox);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(945, 649);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Общая информация";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(615, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(21, 13);
            this.label13.TabIndex = 40;
            this.label13.Text = "мл";
            // 
            // VolumeOfBloodLoss
            // 
            this.VolumeOfBloodLoss.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VolumeOfBloodLoss.Location = new System.Drawing.Point(549, 62);
            this.VolumeOfBloodLoss.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.VolumeOfBloodLoss.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VolumeOfBloodLoss.Name = "VolumeOfBloodLoss";
            this.VolumeOfBloodLoss.Size = new System.Drawing.Size(60, 20);
            this.VolumeOfBloodLoss.TabIndex = 39;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(433, 64);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 13);
            this.label12.TabIndex = 37;
            this.label12.Text = "Объем кровопотери";
            // 
            // BloodInfolinkLabel
            // 
            this.BloodInfolinkLabel.AutoSize = true;
            this.BloodInfolinkLabel.Location = new System.Drawing.Point(168, 64);
            this.BloodInfolinkLabel.Name = "BloodInfolinkLabel";
            this.BloodInfolinkLabel.Size = new System.Drawing.Size(256, 13);
            this.BloodInfolinkLabel.TabIndex = 36;
            this.BloodInfolinkLabel.TabStop = true;
            this.BloodInfolinkLabel.Text = "Данных нет. Внести данные в историю болезни?";
            this.BloodInfolinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BloodInfolinkLabel_LinkClicked);
            // 
            // ProtocolNumberTextBox
            // 
            this.ProtocolNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProtocolNumberTextBox.Location = new System.Drawing.Point(171, 11);
            this.ProtocolNumberTextBox.Multiline = true;
            this.ProtocolNumberTextBox.Name = "ProtocolNumberTextBox";
            this.ProtocolNumberTextBox.Size = new System.Drawing.Size(253, 19);
            this.ProtocolNumberTextBox.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(10, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(97, 13);
            this.label10.TabIndex = 33;
            this.label10.Text = "Номер протокола";
            // 
            // PredEpicrisbutton
            // 
            this.PredEpicrisbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PredEpicrisbutton.Location = new System.Drawing.Point(532, 8);
            this.PredEpicrisbutton.Name = "PredEpicrisbutton";
            this.PredEpicrisbutton.Size = new System.Drawing.Size(186, 23);
            this.PredEpicrisbutton.TabIndex = 1;
            this.PredEpicrisbutton.Text = "Предоперационный эпикриз";
            this.PredEpicrisbutton.UseVisualStyleBackColor = true;
            this.PredEpicrisbutton.Click += new System.EventHandler(this.PredEpicrisbutton_Click);
            // 
            // PostEpicrisisbutton
            // 
            this.PostEpicrisisbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PostEpicrisisbutton.Location = new System.Drawing.Point(751, 8);
            this.PostEpicrisisbutton.Name = "PostEpicrisisbutton";
            this.PostEpicrisisbutton.Size = new System.Drawing.Size(187, 23);
            this.PostEpicrisisbutton.TabIndex = 2;
            this.PostEpicrisisbutton.Text = "Протокол операции";
            this.PostEpicrisisbutton.UseVisualStyleBackColor = true;
            this.PostEpicrisisbutton.Click += new System.EventHandler(this.Epicrisisbutton_Click);
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiagnosisTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.DiagnosisTextBox.Location = new System.Drawing.Point(171, 329);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisTextBox.Size = new System.Drawing.Size(768, 86);
            this.DiagnosisTextBox.TabIndex = 18;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MkbLinkBox.Location = new System.Drawing.Point(11, 349);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(139, 20);
            this.MkbLinkBox.TabIndex = 17;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // PdbcTextBox
            // 
            this.PdbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PdbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PdbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.PdbcTextBox.Location = new System.Drawing.Point(171, 244);
            this.PdbcTextBox.Multiline = true;
            this.PdbcTextBox.Name = "PdbcTextBox";
            this.PdbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.PdbcTextBox.Size = new System.Drawing.Size(768, 79);
            this.PdbcTextBox.TabIndex = 16;
            // 
            // PmkbCodeLinkBox
            // 
            this.PmkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PmkbCodeLinkBox.EnteredText = "";
            this.PmkbCodeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PmkbCodeLinkBox.Location = new System.Drawing.Point(11, 265);
            this.PmkbCodeLinkBox.Name = "PmkbCodeLinkBox";
            this.PmkbCodeLinkBox.Size = new System.Drawing.Size(139, 20);
            this.PmkbCodeLinkBox.TabIndex = 15;
            this.PmkbCodeLinkBox.OnEdited += new System.EventHandler(this.PmkbCodeLinkBox_OnEdited);
            // 
            // MedicamentsButton
            // 
            this.MedicamentsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicamentsButton.Location = new System.Drawing.Point(768, 113);
            this.MedicamentsButton.Name = "MedicamentsButton";
            this.MedicamentsButton.Size = new System.Drawing.Size(170, 23);
            this.MedicamentsButton.TabIndex = 12;
            this.MedicamentsButton.Text = "Медикаменты";
            this.MedicamentsButton.UseVisualStyleBackColor = true;
            this.MedicamentsButton.Click += new System.EventHandler(this.MedicamentsButton_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Location = new System.Drawing.Point(9, 421);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(933, 169);
            this.tabControl1.TabIndex = 19;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.MedServiceVCLibListView);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(925, 143);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "Дополнительные услуги";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // MedServiceVCLibListView
            // 
            this.MedServiceVCLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedServiceVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader5});
            this.MedServiceVCLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MedServiceVCLibListView.FocusColor = System.Drawing.SystemColors.Info;
            this.MedServiceVCLibListView.FullRowSelect = true;
            this.MedServiceVCLibListView.GridLines = true;
            this.MedServiceVCLibListView.HeaderImages = null;
            this.MedServiceVCLibListView.HideSelection = false;
            this.MedServiceVCLibListView.Location = new System.Drawing.Point(3, 3);
            this.MedServiceVCLibListView.MultiSelect = false;
            this.MedServiceVCLibListView.Name = "MedServiceVCLibListView";
            this.MedServiceVCLibListView.OwnerDraw = true;
            this.MedServiceVCLibListView.SelectedObject = null;
            this.MedServiceVCLibListView.ShowItemToolTips = true;
            this.MedServiceVCLibListView.Size = new System.Drawing.Size(919, 137);
            this.MedServiceVCLibListView.StyleType = null;
            this.MedServiceVCLibListView.TabIndex = 0;
            this.MedServiceVCLibListView.UseCompatibleStateImageBehavior = false;
            this.MedServiceVCLibListView.View = System.Windows.Forms.View.Details;
            this.MedServiceVCLibListView.ViewFilter = null;
            this.MedServiceVCLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.MedServiceVCLibListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Код по справочнику";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Описание";
            this.columnHeader5.Width = 225;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.DoctorListView);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(925, 143);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "Список принимавших участие";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.ImplantAddListView);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(925, 143);
            this.tabPage6.TabIndex = 2;
            this.tabPage6.Text = "Использование имплантов";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // ImplantAddListView
            // 
            this.ImplantAddListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ImplantAddListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.ImplantAddListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImplantAddListView.FocusColor = System.Drawing.SystemColors.Info;
            this.ImplantAddListView.FullRowSelect = true;
            this.ImplantAddListView.GridLines = true;
            this.ImplantAddListView.HeaderImages = null;
            this.ImplantAddListView.HideSelection = false;
            this.ImplantAddListView.Location = new System.Drawing.Point(3, 3);
            this.ImplantAddListView.MultiSelect = false;
            this.ImplantAddListView.Name = "ImplantAddListView";
            this.ImplantAddListView.OwnerDraw = true;
            this.ImplantAddListView.SelectedObject = null;
            this.ImplantAddListView.ShowItemToolTips = true;
            this.ImplantAddListView.Size = new System.Drawing.Size(919, 137);
            this.ImplantAddListView.StyleType = null;
            this.ImplantAddListView.TabIndex = 36;
            this.ImplantAddListView.UseCompatibleStateImageBehavior = false;
            this.ImplantAddListView.View = System.Windows.Forms.View.Details;
            this.ImplantAddListView.ViewFilter = null;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 140;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.AffterEffectListView);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(925, 143);
            this.tabPage7.TabIndex = 3;
            this.tabPage7.Text = "Осложнения";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.RentgenCheckBox);
            this.tabPage8.Controls.Add(this.SpecOpertionTypeComboBox);
            this.tabPage8.Controls.Add(this.CrioCheckBox);
            this.tabPage8.Controls.Add(this.LaserCheckBox);
            this.tabPage8.Controls.Add(this.EndoCheckBox);
            this.tabPage8.Controls.Add(this.OperationCountNumBox);
            this.tabPage8.Controls.Add(this.label5);
            this.tabPage8.Controls.Add(this.DeadDbcCheckBox);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(925, 143);
            this.tabPage8.TabIndex = 4;
            this.tabPage8.Text = "Особенности";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.dbcWordProcessor1);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(925, 143);
            this.tabPage9.TabIndex = 5;
            this.tabPage9.Text = "Описание хода операции";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // dbcWordProcessor1
            // 
            this.dbcWordProcessor1.AutoScroll = true;
            this.dbcWordProcessor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbcWordProcessor1.Location = new System.Drawing.Point(3, 3);
            this.dbcWordProcessor1.Name = "dbcWordProcessor1";
            this.dbcWordProcessor1.ObjectType = PriteTra.UI.DbcWordProcessor.DataObjectType.Document;
            this.dbcWordProcessor1.Printable = false;
            this.dbcWordProcessor1.Size = new System.Drawing.Size(919, 137);
            this.dbcWordProcessor1.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(378, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(19, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "по";
            // 
            // DateEndDateBox
            // 
            this.DateEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateEndDateBox.EditTextInShortDateFromat = true;
            this.DateEndDateBox.Location = new System.Drawing.Point(423, 36);
            this.DateEndDateBox.Name = "DateEndDateBox";
            this.DateEndDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateEndDateBox.TabIndex = 5;
            // 
            // EndTimeDateBox
            // 
            this.EndTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EndTimeDateBox.ButtonVisible = false;
            this.EndTimeDateBox.DateTimeFormat = "HH:mm";
            this.EndTimeDateBox.EditTextInShortDateFromat = true;
            this.EndTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.EndTimeDateBox.Location = new System.Drawing.Point(549, 36);
            this.EndTimeDateBox.Name = "EndTimeDateBox";
            this.EndTimeDateBox.Size = new System.Drawing.Size(60, 20);
            this.EndTimeDateBox.TabIndex = 6;
            // 
            // BeginTimeDateBox
            // 
            this.BeginTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BeginTimeDateBox.ButtonVisible = false;
            this.BeginTimeDateBox.DateTimeFormat = "HH:mm";
            this.BeginTimeDateBox.EditTextInShortDateFromat = true;
            this.BeginTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.BeginTimeDateBox.Location = new System.Drawing.Point(297, 36);
            this.BeginTimeDateBox.Name = "BeginTimeDateBox";
            this.BeginTimeDateBox.Size = new System.Drawing.Size(60, 20);
            this.BeginTimeDateBox.TabIndex = 4;
            // 
            // TypeOperationDbcComboBoxTbl
            // 
            this.TypeOperationDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TypeOperationDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TypeOperationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeOperationDbcComboBoxTbl.FormattingEnabled = true;
            this.TypeOperationDbcComboBoxTbl.Location = new System.Drawing.Point(171, 114);
            this.TypeOperationDbcComboBoxTbl.Name = "TypeOperationDbcComboBoxTbl";
            this.TypeOperationDbcComboBoxTbl.Size = new System.Drawing.Size(520, 21);
            this.TypeOperationDbcComboBoxTbl.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(8, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Тип операции";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(8, 65);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(156, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Группа крови и резус-фактор";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(8, 330);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(157, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "Послеоперационный диагноз";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(8, 246);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(151, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Предоперационный диагноз";
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(945, 649);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Протокол операции";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.SurgeryIndicationsTextBox);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(945, 649);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Показания к операции";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // SurgeryIndicationsTextBox
            // 
            this.SurgeryIndicationsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SurgeryIndicationsTextBox.Location = new System.Drawing.Point(6, 6);
            this.SurgeryIndicationsTextBox.Multiline = true;
            this.SurgeryIndicationsTextBox.Name = "SurgeryIndicationsTextBox";
            this.SurgeryIndicationsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SurgeryIndicationsTextBox.Size = new System.Drawing.Size(924, 502);
            this.SurgeryIndicationsTextBox.TabIndex = 6;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "Help.bmp");
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            this.toolTip.ShowAlways = true;
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip.ToolTipTitle = "Симультанная операция.";
            // 
            // SurgicalOperationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.MainTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(980, 500);
            this.Name = "SurgicalOperationForm";
            this.Size = new System.Drawing.Size(980, 718);
            this.Resize += new System.EventHandler(this.SurgicalOperationForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }

        
        
    }
}
