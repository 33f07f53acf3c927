/*
 * Binds the fields of a traumatology consultation event record to a fixed-size data-entry form,
 * with three tabs for the extra incident details. The designer setup builds and places the
 * controls, then CustomInitControls ties each one to a record field through SetDataPath and
 * Connect. The field for who made the referral decides whether the sending-MO link box can be
 * edited. Both RefreshData and the combo box's edit handler apply that rule, so the lock is right
 * when a record loads and after each edit.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Each editable control gets its data path here, not in InitializeComponent; the designer code
    /// only sets layout.
    /// </summary>
    public class TraumatologyConsultationEventForm : AKUZDataForm
    {
        /// <summary>
        /// Owns the ToolTip, because it is created with this container, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox AddressIncidentDbcTextBox;
        private PriteTra.UI.DbcTextBox CircumstanceIncidentDbcTextBox;
        private PriteTra.UI.VCLibDateBox DateTravmVCLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl DeliverDbcComboBoxTbl;
        private PriteTra.UI.VCLibDateBox EventDateVCLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl EventPerposeDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl InjuredDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox LpuSentVCLibLinkBox;
        private PriteTra.UI.DbcCheckBox OperationDbcCheckBox;
        private PriteTra.UI.DbcTextBox PlaceDtpDbcTextBox;
        private PriteTra.UI.DbcTextBox RecipientDbcTextBox;
        private PriteTra.UI.DbcTextBox SenderDbcTextBox;
        private Label AddressIncidentLabel;
        private Label CircumstanceIncidentLabel;
        private Label DateDtpLabel;
        private Label DeliverLabel;
        private Label EventDateLabel;
        private Label InjuredLabel;
        private Label LpuDirectLabel;
        private Label PlaceDtpLabel;
        private Label RecipientLabel;
        private Label SenderLabel;
        private Label TimeDtpLabel;
        private Label TimeEventLabel;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private PriteTra.UI.DbcComboBoxTbl WhoDirectionComboBox;
        private Label label5;
        private Label label6;
        /// <summary>
        /// Created in InitializeComponent, so the constructor can only set its text after that
        /// call.
        /// </summary>
        private ToolTip AddressIncidenttoolTip;
        private Label label2;
        private PriteTra.UI.VCLibLinkBox RajonUVDLinkBox;
        private PriteTra.UI.VCLibDateBox TimeEventVCLibDateBox;
        private PriteTra.UI.DbcCheckBox EmergencyIndicationsCheckBox;
        private PriteTra.UI.VCLibDateBox TimeTravmVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox LpuAttachLinkBox;
        private Label label1;
        private PriteTra.UI.VCLibLinkBox RajonRTLinkBox;
        private Label label122;
        private PriteTra.UI.DbcComboBoxTbl DTPTypeComboBox;
        private Label label120;
        private PriteTra.UI.DbcComboBoxTbl DTPSeverityComboBox;
        private Label label121;

        /// <summary>
        /// A direct cast of DataObjectAtPath, so if the bound object is another type, each access
        /// throws InvalidCastException.
        /// </summary>
        private TRAUMATOLOGY_CONSULTATION_EVENT TraumatologyConsultationEvent
        {
            get { return (TRAUMATOLOGY_CONSULTATION_EVENT) DataObjectAtPath; }
        }

        /// <summary>
        /// InitializeComponent must run first: before it, the tooltip and text box fields are still
        /// null.
        /// </summary>
        public TraumatologyConsultationEventForm()
        {
            InitializeComponent();
            AddressIncidenttoolTip.SetToolTip(AddressIncidentDbcTextBox, "Адрес происшествия");
        }

        /// <summary>
        /// Each control gets SetDataPath before Connect, so every control has its field path set
        /// before it is connected.
        /// </summary>
        protected override void CustomInitControls()
        {
            AddressIncidentDbcTextBox.SetDataPath(TRAUMATOLOGY_CONSULTATION_EVENT.siaAddressIncident);
            Connect(AddressIncidentDbcTextBox);

            DateTravmVCLibDateBox.SetDataPath(TRAUMATOLOGY_CONSULTATION_EVENT.siaDateTravm);
            Connect(DateTravmVCLibDateBox);

            DeliverDbcComboBoxTbl.SetDataPath(TRAUMATOLOGY_CONSULTATION_EVENT.sichDeliver);
            Connect(DeliverDbcComboBoxTbl);

            EmergencyIndicationsCheckBox.SetDataPath(TRAUMATOLOGY_CONSULTATION_EVENT.siaEmergencyIndications);
            Connect(EmergencyIndicationsCheckBox);

            // These two bind to EVENT_BASE fields, not TRAUMATOLOGY_CONSULTATION_EVENT fields.
            EventDateVCLibDateBox.SetDataPath(EVENT_BASE.siaEventDate);
            Connect(EventDateVCLibDateBox);

            EventPerposeDbcComboBoxTbl.SetDataPath(EVENT_BASE.sipEventPerpose);
            Connect(EventPerposeDbcComboBoxTbl);

            InjuredDbcComboBoxTbl.SetDataPath(TRAUMATOLOGY_CONSULTATION_EVENT.sichInjured);
            Connect(InjuredDbcComboBoxTbl);

            LpuSentVCLibLinkBox.SetDataPath(TRAUMATOLOGY_CONSULTATION_EVENT.sipLpuSent);
            // Lookup for this link box uses the MO's name and its TFomsCode.
            LpuSentVCLibLinkBox.SetSearchPath(new Path(LPU_MAIN.siaName), new Path(LPU_MAIN.siaTFomsCode));
            Connect(LpuSentVCLibLinkBox);

            OperationDbcCheckBox.SetDataPath(TRAUMATOLOGY_CONSULTATION_EVENT.siaOperation);
            Connect(OperationDbcCheckBox);

            PlaceDtpDbcTextBox.SetDataPath(TRAUMATOLOGY_CONSULTATION_EVENT.siaPlaceDtp);
            Connect(PlaceDtpDbcTextBox);

            RecipientDbcTextBox.SetDataPath(TRAUMATOLOGY_CONSULTATION_EVENT.siaRecipient);
            Connect(RecipientDbcTextBox);

            SenderDbcTextBox.SetDataPath(TRAUMATOLOGY_CONSULTATION_EVENT.siaSender);
            Connect(SenderDbcTextBox);

            // The time boxes show only HH:mm (set in the designer) and have no picker button; the
            // date goes in the separate date box.
            TimeTravmVCLibDateBox.ButtonVisible = false;
            TimeTravmVCLibDateBox.SetDataPath(TRAUMATOLOGY_CONSULTATION_EVENT.siaTimeTravm);
            Connect(TimeTravmVCLibDateBox);

            TimeEventVCLibDateBox.ButtonVisible = false;
            TimeEventVCLibDateBox.SetDataPath(TRAUMATOLOGY_CONSULTATION_EVENT.siaTimeEvent);
            Connect(TimeEventVCLibDateBox);

            RajonUVDLinkBox.SetDataPath(TRAUMATOLOGY_CONSULTATION_EVENT.sipRajonUVD);
            Connect(RajonUVDLinkBox);

            WhoDirectionComboBox.SetDataPath(TRAUMATOLOGY_CONSULTATION_EVENT.sichWhoDirection);
            Connect(WhoDirectionComboBox);

            CircumstanceIncidentDbcTextBox.SetDataPath(TRAUMATOLOGY_CONSULTATION_EVENT.siaCircumstanceIncident);
            Connect(CircumstanceIncidentDbcTextBox);

            RajonRTLinkBox.SetDataPath(TRAUMATOLOGY_CONSULTATION_EVENT.sipDTPRajon);
            Connect(RajonRTLinkBox);

            DTPTypeComboBox.SetDataPath(TRAUMATOLOGY_CONSULTATION_EVENT.sichDTPType);
            Connect(DTPTypeComboBox);

            DTPSeverityComboBox.SetDataPath(TRAUMATOLOGY_CONSULTATION_EVENT.sichDTPSeverity);
            Connect(DTPSeverityComboBox);

            LpuAttachLinkBox.SetDataPath(TRAUMATOLOGY_CONSULTATION_EVENT.sipLpuAttachment);
            // Uses the same search paths as LpuSentVCLibLinkBox.
            LpuAttachLinkBox.SetSearchPath(new Path(LPU_MAIN.siaName), new Path(LPU_MAIN.siaTFomsCode));
            Connect(LpuAttachLinkBox);
        }

        /// <summary>
        /// Runs after the user edits WhoDirectionComboBox. The sending MO is editable only when
        /// WhoDirection holds exactly 1; null or any other value, such as 2, makes it read-only.
        /// RefreshData on the link box then redraws it in its new state.
        /// </summary>
        private void WhoDirectionComboBox_OnEdited(object sender, EventArgs e)
        {
            if (TraumatologyConsultationEvent.WhoDirection.IsNull ||
                TraumatologyConsultationEvent.WhoDirection.Value != 1)
            {
                LpuSentVCLibLinkBox.ForceReadOnly = true;
            }
            else
            {
                LpuSentVCLibLinkBox.ForceReadOnly = false;
            }

           LpuSentVCLibLinkBox.RefreshData();
        }

        /// <summary>
        /// Applies the same WhoDirection rule as the edit handler before the base refresh, so a
        /// newly loaded record starts with the right lock state. Change both places together.
        /// </summary>
        public override void RefreshData()
        {
            if (TraumatologyConsultationEvent.WhoDirection.IsNull ||
                TraumatologyConsultationEvent.WhoDirection.Value != 1)
            {
                LpuSentVCLibLinkBox.ForceReadOnly = true;
            }
            else
            {
                LpuSentVCLibLinkBox.ForceReadOnly = false;
            }

            // Called after ForceReadOnly is set, so the base refresh sees the new state.
            base.RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The form is fixed at 444x393 by equal Minimum and Maximum sizes. The
        /// OnEdited handler for WhoDirectionComboBox is attached here, not in CustomInitControls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AddressIncidentLabel = new System.Windows.Forms.Label();
            this.CircumstanceIncidentLabel = new System.Windows.Forms.Label();
            this.DateDtpLabel = new System.Windows.Forms.Label();
            this.DeliverLabel = new System.Windows.Forms.Label();
            this.EventDateLabel = new System.Windows.Forms.Label();
            this.InjuredLabel = new System.Windows.Forms.Label();
            this.LpuDirectLabel = new System.Windows.Forms.Label();
            this.PlaceDtpLabel = new System.Windows.Forms.Label();
            this.RecipientLabel = new System.Windows.Forms.Label();
            this.SenderLabel = new System.Windows.Forms.Label();
            this.TimeDtpLabel = new System.Windows.Forms.Label();
            this.TimeEventLabel = new System.Windows.Forms.Label();
            this.AddressIncidentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CircumstanceIncidentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DateTravmVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DeliverDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.EventDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EventPerposeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.InjuredDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.LpuSentVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OperationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PlaceDtpDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecipientDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SenderDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.RajonUVDLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label121 = new System.Windows.Forms.Label();
            this.DTPSeverityComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label120 = new System.Windows.Forms.Label();
            this.DTPTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label122 = new System.Windows.Forms.Label();
            this.RajonRTLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.WhoDirectionComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.AddressIncidenttoolTip = new System.Windows.Forms.ToolTip(this.components);
            this.TimeEventVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EmergencyIndicationsCheckBox = new PriteTra.UI.DbcCheckBox();
            this.TimeTravmVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.LpuAttachLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // AddressIncidentLabel
            // 
            this.AddressIncidentLabel.AutoSize = true;
            this.AddressIncidentLabel.Location = new System.Drawing.Point(3, 36);
            this.AddressIncidentLabel.Name = "AddressIncidentLabel";
            this.AddressIncidentLabel.Size = new System.Drawing.Size(41, 13);
            this.AddressIncidentLabel.TabIndex = 0;
            this.AddressIncidentLabel.Text = "Адрес:";
            // 
            // CircumstanceIncidentLabel
            // 
            this.CircumstanceIncidentLabel.Location = new System.Drawing.Point(3, 7);
            this.CircumstanceIncidentLabel.Name = "CircumstanceIncidentLabel";
            this.CircumstanceIncidentLabel.Size = new System.Drawing.Size(60, 31);
            this.CircumstanceIncidentLabel.TabIndex = 9;
            this.CircumstanceIncidentLabel.Text = "Обстоятельства:";
            // 
            // DateDtpLabel
            // 
            this.DateDtpLabel.AutoSize = true;
            this.DateDtpLabel.Location = new System.Drawing.Point(8, 172);
            this.DateDtpLabel.Name = "DateDtpLabel";
            this.DateDtpLabel.Size = new System.Drawing.Size(75, 13);
            this.DateDtpLabel.TabIndex = 17;
            this.DateDtpLabel.Text = "Дата травмы";
            // 
            // DeliverLabel
            // 
            this.DeliverLabel.AutoSize = true;
            this.DeliverLabel.Location = new System.Drawing.Point(8, 95);
            this.DeliverLabel.Name = "DeliverLabel";
            this.DeliverLabel.Size = new System.Drawing.Size(87, 13);
            this.DeliverLabel.TabIndex = 21;
            this.DeliverLabel.Text = "Кем доставлен:";
            // 
            // EventDateLabel
            // 
            this.EventDateLabel.AutoSize = true;
            this.EventDateLabel.Location = new System.Drawing.Point(8, 150);
            this.EventDateLabel.Name = "EventDateLabel";
            this.EventDateLabel.Size = new System.Drawing.Size(93, 13);
            this.EventDateLabel.TabIndex = 32;
            this.EventDateLabel.Text = "Дата обращения";
            // 
            // InjuredLabel
            // 
            this.InjuredLabel.AutoSize = true;
            this.InjuredLabel.Location = new System.Drawing.Point(1, 9);
            this.InjuredLabel.Name = "InjuredLabel";
            this.InjuredLabel.Size = new System.Drawing.Size(85, 13);
            this.InjuredLabel.TabIndex = 41;
            this.InjuredLabel.Text = "Пострадавший:";
            // 
            // LpuDirectLabel
            // 
            this.LpuDirectLabel.Location = new System.Drawing.Point(10, 31);
            this.LpuDirectLabel.Name = "LpuDirectLabel";
            this.LpuDirectLabel.Size = new System.Drawing.Size(85, 29);
            this.LpuDirectLabel.TabIndex = 45;
            this.LpuDirectLabel.Text = "Направившая МО";
            // 
            // PlaceDtpLabel
            // 
            this.PlaceDtpLabel.AutoSize = true;
            this.PlaceDtpLabel.Location = new System.Drawing.Point(1, 36);
            this.PlaceDtpLabel.Name = "PlaceDtpLabel";
            this.PlaceDtpLabel.Size = new System.Drawing.Size(69, 13);
            this.PlaceDtpLabel.TabIndex = 56;
            this.PlaceDtpLabel.Text = "Место ДТП:";
            // 
            // RecipientLabel
            // 
            this.RecipientLabel.AutoSize = true;
            this.RecipientLabel.Location = new System.Drawing.Point(213, 9);
            this.RecipientLabel.Name = "RecipientLabel";
            this.RecipientLabel.Size = new System.Drawing.Size(69, 13);
            this.RecipientLabel.TabIndex = 59;
            this.RecipientLabel.Text = "Получатель:";
            // 
            // SenderLabel
            // 
            this.SenderLabel.AutoSize = true;
            this.SenderLabel.Location = new System.Drawing.Point(6, 9);
            this.SenderLabel.Name = "SenderLabel";
            this.SenderLabel.Size = new System.Drawing.Size(76, 13);
            this.SenderLabel.TabIndex = 63;
            this.SenderLabel.Text = "Отправитель:";
            // 
            // TimeDtpLabel
            // 
            this.TimeDtpLabel.AutoSize = true;
            this.TimeDtpLabel.Location = new System.Drawing.Point(262, 172);
            this.TimeDtpLabel.Name = "TimeDtpLabel";
            this.TimeDtpLabel.Size = new System.Drawing.Size(40, 13);
            this.TimeDtpLabel.TabIndex = 65;
            this.TimeDtpLabel.Text = "Время";
            // 
            // TimeEventLabel
            // 
            this.TimeEventLabel.AutoSize = true;
            this.TimeEventLabel.Location = new System.Drawing.Point(262, 150);
            this.TimeEventLabel.Name = "TimeEventLabel";
            this.TimeEventLabel.Size = new System.Drawing.Size(40, 13);
            this.TimeEventLabel.TabIndex = 67;
            this.TimeEventLabel.Text = "Время";
            // 
            // AddressIncidentDbcTextBox
            // 
            this.AddressIncidentDbcTextBox.Location = new System.Drawing.Point(69, 33);
            this.AddressIncidentDbcTextBox.Name = "AddressIncidentDbcTextBox";
            this.AddressIncidentDbcTextBox.Size = new System.Drawing.Size(344, 20);
            this.AddressIncidentDbcTextBox.TabIndex = 3;
            // 
            // CircumstanceIncidentDbcTextBox
            // 
            this.CircumstanceIncidentDbcTextBox.Location = new System.Drawing.Point(68, 7);
            this.CircumstanceIncidentDbcTextBox.Name = "CircumstanceIncidentDbcTextBox";
            this.CircumstanceIncidentDbcTextBox.Size = new System.Drawing.Size(344, 20);
            this.CircumstanceIncidentDbcTextBox.TabIndex = 2;
            // 
            // DateTravmVCLibDateBox
            // 
            this.DateTravmVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateTravmVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateTravmVCLibDateBox.Location = new System.Drawing.Point(116, 172);
            this.DateTravmVCLibDateBox.Name = "DateTravmVCLibDateBox";
            this.DateTravmVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DateTravmVCLibDateBox.TabIndex = 7;
            // 
            // DeliverDbcComboBoxTbl
            // 
            this.DeliverDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DeliverDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeliverDbcComboBoxTbl.FormattingEnabled = true;
            this.DeliverDbcComboBoxTbl.Location = new System.Drawing.Point(116, 92);
            this.DeliverDbcComboBoxTbl.Name = "DeliverDbcComboBoxTbl";
            this.DeliverDbcComboBoxTbl.Size = new System.Drawing.Size(311, 21);
            this.DeliverDbcComboBoxTbl.TabIndex = 3;
            // 
            // EventDateVCLibDateBox
            // 
            this.EventDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EventDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.EventDateVCLibDateBox.Location = new System.Drawing.Point(116, 146);
            this.EventDateVCLibDateBox.Name = "EventDateVCLibDateBox";
            this.EventDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.EventDateVCLibDateBox.TabIndex = 5;
            // 
            // EventPerposeDbcComboBoxTbl
            // 
            this.EventPerposeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EventPerposeDbcComboBoxTbl.EnumAutoFillMode = true;
            this.EventPerposeDbcComboBoxTbl.FormattingEnabled = true;
            this.EventPerposeDbcComboBoxTbl.Location = new System.Drawing.Point(116, 119);
            this.EventPerposeDbcComboBoxTbl.Name = "EventPerposeDbcComboBoxTbl";
            this.EventPerposeDbcComboBoxTbl.Size = new System.Drawing.Size(311, 21);
            this.EventPerposeDbcComboBoxTbl.TabIndex = 4;
            // 
            // InjuredDbcComboBoxTbl
            // 
            this.InjuredDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.InjuredDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InjuredDbcComboBoxTbl.FormattingEnabled = true;
            this.InjuredDbcComboBoxTbl.Location = new System.Drawing.Point(87, 6);
            this.InjuredDbcComboBoxTbl.Name = "InjuredDbcComboBoxTbl";
            this.InjuredDbcComboBoxTbl.Size = new System.Drawing.Size(203, 21);
            this.InjuredDbcComboBoxTbl.TabIndex = 2;
            // 
            // LpuSentVCLibLinkBox
            // 
            this.LpuSentVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuSentVCLibLinkBox.EnteredText = "";
            this.LpuSentVCLibLinkBox.Location = new System.Drawing.Point(116, 40);
            this.LpuSentVCLibLinkBox.Name = "LpuSentVCLibLinkBox";
            this.LpuSentVCLibLinkBox.Size = new System.Drawing.Size(311, 20);
            this.LpuSentVCLibLinkBox.TabIndex = 1;
            // 
            // OperationDbcCheckBox
            // 
            this.OperationDbcCheckBox.AutoSize = true;
            this.OperationDbcCheckBox.Location = new System.Drawing.Point(302, 5);
            this.OperationDbcCheckBox.Name = "OperationDbcCheckBox";
            this.OperationDbcCheckBox.Size = new System.Drawing.Size(105, 17);
            this.OperationDbcCheckBox.TabIndex = 3;
            this.OperationDbcCheckBox.Text = "Факт операции";
            this.OperationDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // PlaceDtpDbcTextBox
            // 
            this.PlaceDtpDbcTextBox.Location = new System.Drawing.Point(87, 33);
            this.PlaceDtpDbcTextBox.Name = "PlaceDtpDbcTextBox";
            this.PlaceDtpDbcTextBox.Size = new System.Drawing.Size(320, 20);
            this.PlaceDtpDbcTextBox.TabIndex = 3;
            // 
            // RecipientDbcTextBox
            // 
            this.RecipientDbcTextBox.Location = new System.Drawing.Point(288, 6);
            this.RecipientDbcTextBox.Name = "RecipientDbcTextBox";
            this.RecipientDbcTextBox.Size = new System.Drawing.Size(124, 20);
            this.RecipientDbcTextBox.TabIndex = 1;
            // 
            // SenderDbcTextBox
            // 
            this.SenderDbcTextBox.Location = new System.Drawing.Point(88, 6);
            this.SenderDbcTextBox.Name = "SenderDbcTextBox";
            this.SenderDbcTextBox.Size = new System.Drawing.Size(119, 20);
            this.SenderDbcTextBox.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(11, 221);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(431, 169);
            this.tabControl1.TabIndex = 10;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.RajonUVDLinkBox);
            this.tabPage2.Controls.Add(this.SenderDbcTextBox);
            this.tabPage2.Controls.Add(this.SenderLabel);
            this.tabPage2.Controls.Add(this.RecipientLabel);
            this.tabPage2.Controls.Add(this.RecipientDbcTextBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(423, 143);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "УВД";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 60;
            this.label2.Text = "Район УВД:";
            // 
            // RajonUVDLinkBox
            // 
            this.RajonUVDLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RajonUVDLinkBox.EnteredText = "";
            this.RajonUVDLinkBox.Location = new System.Drawing.Point(88, 32);
            this.RajonUVDLinkBox.Name = "RajonUVDLinkBox";
            this.RajonUVDLinkBox.Size = new System.Drawing.Size(324, 20);
            this.RajonUVDLinkBox.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label121);
            this.tabPage1.Controls.Add(this.DTPSeverityComboBox);
            this.tabPage1.Controls.Add(this.label120);
            this.tabPage1.Controls.Add(this.DTPTypeComboBox);
            this.tabPage1.Controls.Add(this.label122);
            this.tabPage1.Controls.Add(this.RajonRTLinkBox);
            this.tabPage1.Controls.Add(this.InjuredDbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.InjuredLabel);
            this.tabPage1.Controls.Add(this.OperationDbcCheckBox);
            this.tabPage1.Controls.Add(this.PlaceDtpLabel);
            this.tabPage1.Controls.Add(this.PlaceDtpDbcTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(423, 143);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ГИБДД";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(1, 112);
            this.label121.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(72, 26);
            this.label121.TabIndex = 65;
            this.label121.Text = "Вид тяжести\r\nпоследствий";
            // 
            // DTPSeverityComboBox
            // 
            this.DTPSeverityComboBox.ChoiceAttributeMode = true;
            this.DTPSeverityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DTPSeverityComboBox.FormattingEnabled = true;
            this.DTPSeverityComboBox.Location = new System.Drawing.Point(87, 112);
            this.DTPSeverityComboBox.Name = "DTPSeverityComboBox";
            this.DTPSeverityComboBox.Size = new System.Drawing.Size(320, 21);
            this.DTPSeverityComboBox.TabIndex = 64;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(1, 88);
            this.label120.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(56, 13);
            this.label120.TabIndex = 63;
            this.label120.Text = "Вид ДТП:";
            // 
            // DTPTypeComboBox
            // 
            this.DTPTypeComboBox.ChoiceAttributeMode = true;
            this.DTPTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DTPTypeComboBox.FormattingEnabled = true;
            this.DTPTypeComboBox.Location = new System.Drawing.Point(87, 85);
            this.DTPTypeComboBox.Name = "DTPTypeComboBox";
            this.DTPTypeComboBox.Size = new System.Drawing.Size(320, 21);
            this.DTPTypeComboBox.TabIndex = 62;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(1, 62);
            this.label122.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(68, 13);
            this.label122.TabIndex = 61;
            this.label122.Text = "Район ДТП:";
            // 
            // RajonRTLinkBox
            // 
            this.RajonRTLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RajonRTLinkBox.EnteredText = "";
            this.RajonRTLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RajonRTLinkBox.Location = new System.Drawing.Point(87, 59);
            this.RajonRTLinkBox.Name = "RajonRTLinkBox";
            this.RajonRTLinkBox.Size = new System.Drawing.Size(320, 20);
            this.RajonRTLinkBox.TabIndex = 60;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.AddressIncidentLabel);
            this.tabPage3.Controls.Add(this.AddressIncidentDbcTextBox);
            this.tabPage3.Controls.Add(this.CircumstanceIncidentLabel);
            this.tabPage3.Controls.Add(this.CircumstanceIncidentDbcTextBox);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(423, 143);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Детский травматизм";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // WhoDirectionComboBox
            // 
            this.WhoDirectionComboBox.ChoiceAttributeMode = true;
            this.WhoDirectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WhoDirectionComboBox.Location = new System.Drawing.Point(116, 10);
            this.WhoDirectionComboBox.Name = "WhoDirectionComboBox";
            this.WhoDirectionComboBox.Size = new System.Drawing.Size(311, 21);
            this.WhoDirectionComboBox.TabIndex = 0;
            this.WhoDirectionComboBox.OnEdited += new System.EventHandler(this.WhoDirectionComboBox_OnEdited);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 73;
            this.label5.Text = "Кем направлен";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 13);
            this.label6.TabIndex = 77;
            this.label6.Text = "Цель обращения";
            // 
            // TimeEventVCLibDateBox
            // 
            this.TimeEventVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TimeEventVCLibDateBox.DateTimeFormat = "HH:mm";
            this.TimeEventVCLibDateBox.EditTextInShortDateFromat = true;
            this.TimeEventVCLibDateBox.InputDateFormat = default(PriteTra.UI.VCLibDateBox.InputFormat);
            this.TimeEventVCLibDateBox.Location = new System.Drawing.Point(311, 146);
            this.TimeEventVCLibDateBox.Name = "TimeEventVCLibDateBox";
            this.TimeEventVCLibDateBox.Size = new System.Drawing.Size(115, 20);
            this.TimeEventVCLibDateBox.TabIndex = 6;
            // 
            // EmergencyIndicationsCheckBox
            // 
            this.EmergencyIndicationsCheckBox.AutoSize = true;
            this.EmergencyIndicationsCheckBox.Location = new System.Drawing.Point(11, 198);
            this.EmergencyIndicationsCheckBox.Name = "EmergencyIndicationsCheckBox";
            this.EmergencyIndicationsCheckBox.Size = new System.Drawing.Size(145, 17);
            this.EmergencyIndicationsCheckBox.TabIndex = 9;
            this.EmergencyIndicationsCheckBox.Text = "Экстренные показания";
            this.EmergencyIndicationsCheckBox.UseVisualStyleBackColor = true;
            // 
            // TimeTravmVCLibDateBox
            // 
            this.TimeTravmVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TimeTravmVCLibDateBox.DateTimeFormat = "HH:mm";
            this.TimeTravmVCLibDateBox.EditTextInShortDateFromat = true;
            this.TimeTravmVCLibDateBox.InputDateFormat = default(PriteTra.UI.VCLibDateBox.InputFormat);
            this.TimeTravmVCLibDateBox.Location = new System.Drawing.Point(311, 172);
            this.TimeTravmVCLibDateBox.Name = "TimeTravmVCLibDateBox";
            this.TimeTravmVCLibDateBox.Size = new System.Drawing.Size(115, 20);
            this.TimeTravmVCLibDateBox.TabIndex = 8;
            // 
            // LpuAttachLinkBox
            // 
            this.LpuAttachLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuAttachLinkBox.EnteredText = "";
            this.LpuAttachLinkBox.Location = new System.Drawing.Point(116, 66);
            this.LpuAttachLinkBox.Name = "LpuAttachLinkBox";
            this.LpuAttachLinkBox.Size = new System.Drawing.Size(311, 20);
            this.LpuAttachLinkBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 29);
            this.label1.TabIndex = 79;
            this.label1.Text = "МО прикрепления";
            // 
            // TraumatologyConsultationEventForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LpuAttachLinkBox);
            this.Controls.Add(this.TimeTravmVCLibDateBox);
            this.Controls.Add(this.EmergencyIndicationsCheckBox);
            this.Controls.Add(this.TimeDtpLabel);
            this.Controls.Add(this.DateTravmVCLibDateBox);
            this.Controls.Add(this.TimeEventVCLibDateBox);
            this.Controls.Add(this.DateDtpLabel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.WhoDirectionComboBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.DeliverLabel);
            this.Controls.Add(this.DeliverDbcComboBoxTbl);
            this.Controls.Add(this.EventDateLabel);
            this.Controls.Add(this.EventDateVCLibDateBox);
            this.Controls.Add(this.EventPerposeDbcComboBoxTbl);
            this.Controls.Add(this.LpuDirectLabel);
            this.Controls.Add(this.LpuSentVCLibLinkBox);
            this.Controls.Add(this.TimeEventLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(444, 393);
            this.MinimumSize = new System.Drawing.Size(444, 393);
            this.Name = "TraumatologyConsultationEventForm";
            this.Size = new System.Drawing.Size(444, 393);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
