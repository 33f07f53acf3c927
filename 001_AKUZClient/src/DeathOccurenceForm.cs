/*
 * A data-bound form edits one DEATH_OCCURENCE object. CustomInitControls binds each control to an
 * attribute path, and GetRequiredAttributes adds the attributes that the handlers and
 * RefreshControls read. RefreshControls sets what is read-only: the operation fields are editable
 * only when CauseOfDeath is _4, and each of the two code link boxes is locked while the other
 * holds a link. The edit handlers clear or prefill dependent values and then refresh the affected
 * controls. FillButton_Click derives the period text from the certificate's death moment and the
 * process start.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Expression;
using VCLib.SDProcessing;
using VCLib.Entities;
using EHR.Entities;
using PriteTra.Common.Fields;
using VCLib.Diagnostics;

namespace AKUZ.Client
{
    public class DeathOccurenceForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.DbcComboBoxTbl CauseOfDeathDbcComboBoxTbl;
        private System.Windows.Forms.Label DescrLabel;
        private System.Windows.Forms.Label CauseOfDeathLabel;
        private PriteTra.UI.DbcTextBox DescrDbcTextBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox PeriodBetweenPatProcAndDeathTextBox;
        private PriteTra.UI.VCLibDateBox OccurenceTimeBox;
        private PriteTra.UI.VCLibDateBox OccurenceDateDateBox;
        private Button FillButton;
        private DbcCheckBox MainReasonCheckBox;
        private DbcTextBox EhrRusV2LJ680EARDbcTextBox;
        private DbcTextBox EhrRusPn8k8vmpd5DbcTextBox;
        private EHR.Client.MKB3CodeLinkBox EhrRusV2LJ680EARMKB3CodeLinkBox;
        private EHR.Client.MKB3CodeLinkBox EhrRusPn8k8vmpd5MKB3CodeLinkBox;
        private Label EhrRusPn8k8vmpd5Label;
        private Label EhrRusV2LJ680EARLabel;
        /// <summary>
        /// Casts the form's bound object, so a DataObjectAtPath of another type throws
        /// InvalidCastException on first use.
        /// </summary>
        private AKUZ.Entities.DEATH_OCCURENCE DeathOccurence
        {
            get { return (AKUZ.Entities.DEATH_OCCURENCE)this.DataObjectAtPath; }
        }
        private VCLibDateBox OperationDateVCLibDateBox;
        private Label OperationDateLabel;
        private DbcTextBox OperationNameDbcTextBox;
        private Label OperationLabel;
        private VCLibLinkBox OperationVCLibLinkBox;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label OccurenceDateLabel;
        private ToolTip OccurenceDateToolTip;
        private ToolTip PeriodBetweenPatProcAndDeathToolTip;
        private Panel panel1;
        private Panel OccurenceDatePanel;
        /// <summary>
        /// Stays true until the first RefreshData; after that, read-only state is only re-evaluated
        /// by the edit handlers.
        /// </summary>
        private bool FirstRefresh = true;
        public DeathOccurenceForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its attribute path first, then is connected to the form so it
            // reads and writes that attribute of DeathOccurence.
            this.OccurenceDateDateBox.SetDataPath(DEATH_OCCURENCE.siaProcessStartDate);
            this.Connect(this.OccurenceDateDateBox);

            this.MainReasonCheckBox.SetDataPath(DEATH_OCCURENCE.siaMainReason);
            this.Connect(this.MainReasonCheckBox);

            this.OccurenceTimeBox.SetDataPath(DEATH_OCCURENCE.siaProcessStartTime);
            this.Connect(this.OccurenceTimeBox);

            this.DescrDbcTextBox.SetDataPath(DEATH_OCCURENCE.siaDescr);
            this.Connect(this.DescrDbcTextBox);

            this.CauseOfDeathDbcComboBoxTbl.SetDataPath(DEATH_OCCURENCE.sichCauseOfDeath);
            this.Connect(this.CauseOfDeathDbcComboBoxTbl);

            this.PeriodBetweenPatProcAndDeathTextBox.SetDataPath(DEATH_OCCURENCE.siaPeriodBetweenPatProcAndDeathTextBox);
            this.Connect(this.PeriodBetweenPatProcAndDeathTextBox);

            this.EhrRusV2LJ680EARMKB3CodeLinkBox.SetDataPath(DEATH_OCCURENCE.sipEhrRusV2LJ680EAR);
            this.Connect(this.EhrRusV2LJ680EARMKB3CodeLinkBox);

            // The name box is connected to the link box rather than the form, and its path belongs
            // to EHR_RUS_V2LJ680EAR, the linked entity type.
            this.EhrRusV2LJ680EARDbcTextBox.SetDataPath(EHR_RUS_V2LJ680EAR.siaNameEHR);
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.Connect(EhrRusV2LJ680EARDbcTextBox);

            this.EhrRusPn8k8vmpd5MKB3CodeLinkBox.SetDataPath(DEATH_OCCURENCE.sipEhrRusPn8k8vmpd5);
            this.Connect(this.EhrRusPn8k8vmpd5MKB3CodeLinkBox);

            this.EhrRusPn8k8vmpd5DbcTextBox.SetDataPath(EHR_RUS_PN8K8VMPD5.siaNameEHR);
            this.EhrRusPn8k8vmpd5MKB3CodeLinkBox.Connect(EhrRusPn8k8vmpd5DbcTextBox);

            // The linked operation is shown by its CodeEHR, and NameEHR is fetched with it because
            // OperationVCLibLinkBox_OnEdited copies it into OperationName.
            this.OperationVCLibLinkBox.SetDataPath(DEATH_OCCURENCE.sipOperation);
            PathsCollection pcol = new PathsCollection();
            pcol.Add(EHR_RUS_5P7QT9V2NB.siaNameEHR);
            this.OperationVCLibLinkBox.FetchAttributes = pcol;
            this.OperationVCLibLinkBox.DisplayLexem = (ILexem)new Path(EHR_RUS_5P7QT9V2NB.siaCodeEHR);
            this.Connect(this.OperationVCLibLinkBox);

            this.OperationNameDbcTextBox.SetDataPath(DEATH_OCCURENCE.siaOperationName);
            this.Connect(this.OperationNameDbcTextBox);

            this.OperationDateVCLibDateBox.SetDataPath(DEATH_OCCURENCE.siaOperationDate);
            this.Connect(this.OperationDateVCLibDateBox);
        }

        /// <summary>
        /// Extends the base set with the certificate's DeathDate, which FillButton_Click checks,
        /// and with the cause and the two links, which RefreshControls tests.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pcol = base.GetRequiredAttributes(context);
            pcol.Add(new Path(DEATH_OCCURENCE.sipDeathCertificate, MEDICAL_DEATH_CERTIFICATE.siaDeathDate));
            pcol.Add(DEATH_OCCURENCE.sipEhrRusPn8k8vmpd5);
            pcol.Add(DEATH_OCCURENCE.sipEhrRusV2LJ680EAR);
            pcol.Add(DEATH_OCCURENCE.sichCauseOfDeath);
            return pcol;
        }
        public override void RefreshData()
        {
            // The base refresh runs first so that RefreshControls tests freshly loaded values.
            base.RefreshData();
            if (this.FirstRefresh)
            {
                RefreshControls();
                FirstRefresh = false;
            }
        }
        /// <summary>
        /// Checks the death date first, then the start date; if either is null, a message is shown
        /// and nothing changes. Each moment takes the date's Date part plus the time field's
        /// TimeOfDay when a time is set, and otherwise the stored date value. Example: a death date
        /// of 10 March with a time of 14:30 gives t1 = 10 March 14:30. A start date of 1 March with
        /// no time gives t2 = that stored value.
        /// </summary>
        private void FillButton_Click(object sender, EventArgs e)
        {
            if (!DeathOccurence.DeathCertificate.DeathDate.IsNull)
            {
                if (!DeathOccurence.ProcessStartDate.IsNull)
                {
                    DateTime t1;
                    DateTime t2;
                    DateTime tmp;
                    if (!DeathOccurence.DeathCertificate.DeathTime.IsNull)
                    {
                        tmp = DeathOccurence.DeathCertificate.DeathDate.Date;
                        t1 = tmp.Add(DeathOccurence.DeathCertificate.DeathTime.Value.TimeOfDay);
                    }
                    else
                    {
                        t1 = DeathOccurence.DeathCertificate.DeathDate.Value;
                    }
                    if (!DeathOccurence.ProcessStartTime.IsNull)
                    {
                        tmp = DeathOccurence.ProcessStartDate.Date;
                        t2 = tmp.Add(DeathOccurence.ProcessStartTime.Value.TimeOfDay);
                    }
                    else
                    {
                        t2 = DeathOccurence.ProcessStartDate.Value;
                    }
                    // Passes the death moment first and the process start second to U.GetSpan, and
                    // stores the result's string form.
                    DeathOccurence.PeriodBetweenPatProcAndDeathTextBox.Value = U.GetSpan(t1, t2, true).ToString();
                    this.PeriodBetweenPatProcAndDeathTextBox.RefreshData();
                    // SetDirty marks the form changed, because the value was written to the object
                    // directly rather than typed into a control.
                    this.SetDirty();
                }
                else
                    MessageBox.Show("Не установлена дата!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                MessageBox.Show("Не установлена дата смерти!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// RefreshControls re-evaluates the lock between the two link boxes. The name box is then
        /// refreshed to show the newly linked entity's name.
        /// </summary>
        private void Mkb3MKB3CodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            RefreshControls();
            EhrRusV2LJ680EARDbcTextBox.RefreshData();
        }

        private void Mkb3ExtCauseMKB3CodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            RefreshControls();
            EhrRusPn8k8vmpd5DbcTextBox.RefreshData();
        }

        private void OperationVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Prefills only when an operation is linked and no name is entered yet, so a name the
            // user typed is kept.
            if (DeathOccurence.Operation != null && DeathOccurence.OperationName.IsEmpty)
            {
                DeathOccurence.OperationName.Value = DeathOccurence.Operation.NameEHR.Value;
                OperationNameDbcTextBox.RefreshData();
            }
        }

        private void CauseOfDeathDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            // Any cause other than _4 clears the operation link, date and name, so no values are
            // left behind in fields that RefreshControls then makes read-only.
            if (DeathOccurence.CauseOfDeath.Value != DEATH_OCCURENCE._CauseOfDeath._4)
            {
                DeathOccurence.Operation = null;
                DeathOccurence.OperationDate.IsNull = true;
                DeathOccurence.OperationName.IsNull = true;
            }
            RefreshControls();
        }

        /// <summary>
        /// A null cause is treated like any value other than _4, so the operation fields are
        /// read-only. Example: with both links null, both link boxes are editable. Once
        /// EhrRusV2LJ680EAR is set, the EhrRusPn8k8vmpd5 box locks until that link is cleared.
        /// </summary>
        private void RefreshControls()
        {
            if (!DeathOccurence.CauseOfDeath.IsNull && DeathOccurence.CauseOfDeath.Value == DEATH_OCCURENCE._CauseOfDeath._4)
            {
                this.OperationVCLibLinkBox.ForceReadOnly = false;
                this.OperationNameDbcTextBox.ForceReadOnly = false;
                this.OperationDateVCLibDateBox.ForceReadOnly = false;
            }
            else
            {
                this.OperationVCLibLinkBox.ForceReadOnly = true;
                this.OperationNameDbcTextBox.ForceReadOnly = true;
                this.OperationDateVCLibDateBox.ForceReadOnly = true;
            }

            this.EhrRusV2LJ680EARMKB3CodeLinkBox.ForceReadOnly = DeathOccurence.EhrRusPn8k8vmpd5 != null;
            this.EhrRusPn8k8vmpd5MKB3CodeLinkBox.ForceReadOnly = DeathOccurence.EhrRusV2LJ680EAR != null;

            // The refresh runs after the ForceReadOnly changes so the controls show the new state
            // and any values the cause handler cleared.
            OperationVCLibLinkBox.RefreshData();
            OperationNameDbcTextBox.RefreshData();
            OperationDateVCLibDateBox.RefreshData();
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.RefreshData();
            this.EhrRusPn8k8vmpd5MKB3CodeLinkBox.RefreshData();
        }
        /// <summary>
        /// Releases the container that owns both tooltips before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and subscribes the OnEdited and Click handlers. Data paths are not set
        /// here; CustomInitControls sets them.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DescrLabel = new System.Windows.Forms.Label();
            this.CauseOfDeathLabel = new System.Windows.Forms.Label();
            this.CauseOfDeathDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DescrDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PeriodBetweenPatProcAndDeathTextBox = new PriteTra.UI.DbcTextBox();
            this.OccurenceTimeBox = new PriteTra.UI.VCLibDateBox();
            this.OccurenceDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.FillButton = new System.Windows.Forms.Button();
            this.MainReasonCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusV2LJ680EARDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusPn8k8vmpd5DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusV2LJ680EARMKB3CodeLinkBox = new EHR.Client.MKB3CodeLinkBox();
            this.EhrRusPn8k8vmpd5MKB3CodeLinkBox = new EHR.Client.MKB3CodeLinkBox();
            this.EhrRusPn8k8vmpd5Label = new System.Windows.Forms.Label();
            this.EhrRusV2LJ680EARLabel = new System.Windows.Forms.Label();
            this.OperationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.OperationDateLabel = new System.Windows.Forms.Label();
            this.OperationNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OperationLabel = new System.Windows.Forms.Label();
            this.OperationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.OccurenceDateLabel = new System.Windows.Forms.Label();
            this.OccurenceDateToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.PeriodBetweenPatProcAndDeathToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.OccurenceDatePanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // DescrLabel
            // 
            this.DescrLabel.AutoSize = true;
            this.DescrLabel.Location = new System.Drawing.Point(9, 47);
            this.DescrLabel.Name = "DescrLabel";
            this.DescrLabel.Size = new System.Drawing.Size(60, 13);
            this.DescrLabel.TabIndex = 2;
            this.DescrLabel.Text = "Описание:";
            // 
            // CauseOfDeathLabel
            // 
            this.CauseOfDeathLabel.AutoSize = true;
            this.CauseOfDeathLabel.Location = new System.Drawing.Point(9, 18);
            this.CauseOfDeathLabel.Name = "CauseOfDeathLabel";
            this.CauseOfDeathLabel.Size = new System.Drawing.Size(93, 13);
            this.CauseOfDeathLabel.TabIndex = 0;
            this.CauseOfDeathLabel.Text = "Причина смерти:";
            // 
            // CauseOfDeathDbcComboBoxTbl
            // 
            this.CauseOfDeathDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CauseOfDeathDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CauseOfDeathDbcComboBoxTbl.FormattingEnabled = true;
            this.CauseOfDeathDbcComboBoxTbl.Location = new System.Drawing.Point(144, 15);
            this.CauseOfDeathDbcComboBoxTbl.Name = "CauseOfDeathDbcComboBoxTbl";
            this.CauseOfDeathDbcComboBoxTbl.Size = new System.Drawing.Size(329, 21);
            this.CauseOfDeathDbcComboBoxTbl.TabIndex = 0;
            this.CauseOfDeathDbcComboBoxTbl.OnEdited += new System.EventHandler(this.CauseOfDeathDbcComboBoxTbl_OnEdited);
            // 
            // DescrDbcTextBox
            // 
            this.DescrDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.DescrDbcTextBox.Location = new System.Drawing.Point(144, 42);
            this.DescrDbcTextBox.Multiline = true;
            this.DescrDbcTextBox.Name = "DescrDbcTextBox";
            this.DescrDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DescrDbcTextBox.Size = new System.Drawing.Size(329, 49);
            this.DescrDbcTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Пат. процесс -> смерть:";
            // 
            // PeriodBetweenPatProcAndDeathTextBox
            // 
            this.PeriodBetweenPatProcAndDeathTextBox.Location = new System.Drawing.Point(142, 41);
            this.PeriodBetweenPatProcAndDeathTextBox.Name = "PeriodBetweenPatProcAndDeathTextBox";
            this.PeriodBetweenPatProcAndDeathTextBox.Size = new System.Drawing.Size(177, 20);
            this.PeriodBetweenPatProcAndDeathTextBox.TabIndex = 3;
            // 
            // OccurenceTimeBox
            // 
            this.OccurenceTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OccurenceTimeBox.ButtonVisible = false;
            this.OccurenceTimeBox.DateTimeFormat = "HH:mm";
            this.OccurenceTimeBox.EditTextInShortDateFromat = true;
            this.OccurenceTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.OccurenceTimeBox.Location = new System.Drawing.Point(258, 15);
            this.OccurenceTimeBox.Name = "OccurenceTimeBox";
            this.OccurenceTimeBox.Size = new System.Drawing.Size(61, 20);
            this.OccurenceTimeBox.TabIndex = 1;
            // 
            // OccurenceDateDateBox
            // 
            this.OccurenceDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OccurenceDateDateBox.EditTextInShortDateFromat = true;
            this.OccurenceDateDateBox.Location = new System.Drawing.Point(142, 15);
            this.OccurenceDateDateBox.Name = "OccurenceDateDateBox";
            this.OccurenceDateDateBox.Size = new System.Drawing.Size(110, 20);
            this.OccurenceDateDateBox.TabIndex = 0;
            // 
            // FillButton
            // 
            this.FillButton.Location = new System.Drawing.Point(358, 39);
            this.FillButton.Name = "FillButton";
            this.FillButton.Size = new System.Drawing.Size(115, 23);
            this.FillButton.TabIndex = 4;
            this.FillButton.Text = "Заполнить";
            this.FillButton.UseVisualStyleBackColor = true;
            this.FillButton.Click += new System.EventHandler(this.FillButton_Click);
            // 
            // MainReasonCheckBox
            // 
            this.MainReasonCheckBox.AutoSize = true;
            this.MainReasonCheckBox.DefaultCheckedValueWhenDisabled = false;
            this.MainReasonCheckBox.Location = new System.Drawing.Point(358, 17);
            this.MainReasonCheckBox.Name = "MainReasonCheckBox";
            this.MainReasonCheckBox.Size = new System.Drawing.Size(120, 17);
            this.MainReasonCheckBox.TabIndex = 2;
            this.MainReasonCheckBox.Text = "Основная причина";
            this.MainReasonCheckBox.UseVisualStyleBackColor = true;
            // 
            // EhrRusV2LJ680EARDbcTextBox
            // 
            this.EhrRusV2LJ680EARDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.EhrRusV2LJ680EARDbcTextBox.ForceReadOnly = true;
            this.EhrRusV2LJ680EARDbcTextBox.Location = new System.Drawing.Point(144, 120);
            this.EhrRusV2LJ680EARDbcTextBox.Multiline = true;
            this.EhrRusV2LJ680EARDbcTextBox.Name = "EhrRusV2LJ680EARDbcTextBox";
            this.EhrRusV2LJ680EARDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.EhrRusV2LJ680EARDbcTextBox.Size = new System.Drawing.Size(329, 72);
            this.EhrRusV2LJ680EARDbcTextBox.TabIndex = 3;
            // 
            // EhrRusPn8k8vmpd5DbcTextBox
            // 
            this.EhrRusPn8k8vmpd5DbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.EhrRusPn8k8vmpd5DbcTextBox.ForceReadOnly = true;
            this.EhrRusPn8k8vmpd5DbcTextBox.Location = new System.Drawing.Point(144, 223);
            this.EhrRusPn8k8vmpd5DbcTextBox.Multiline = true;
            this.EhrRusPn8k8vmpd5DbcTextBox.Name = "EhrRusPn8k8vmpd5DbcTextBox";
            this.EhrRusPn8k8vmpd5DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.EhrRusPn8k8vmpd5DbcTextBox.Size = new System.Drawing.Size(329, 72);
            this.EhrRusPn8k8vmpd5DbcTextBox.TabIndex = 5;
            // 
            // EhrRusV2LJ680EARMKB3CodeLinkBox
            // 
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.EnteredText = "";
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.Location = new System.Drawing.Point(144, 96);
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.Name = "EhrRusV2LJ680EARMKB3CodeLinkBox";
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.Size = new System.Drawing.Size(78, 20);
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.TabIndex = 2;
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.OnEdited += new System.EventHandler(this.Mkb3MKB3CodeLinkBox_OnEdited);
            // 
            // EhrRusPn8k8vmpd5MKB3CodeLinkBox
            // 
            this.EhrRusPn8k8vmpd5MKB3CodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPn8k8vmpd5MKB3CodeLinkBox.EnteredText = "";
            this.EhrRusPn8k8vmpd5MKB3CodeLinkBox.Location = new System.Drawing.Point(144, 198);
            this.EhrRusPn8k8vmpd5MKB3CodeLinkBox.Name = "EhrRusPn8k8vmpd5MKB3CodeLinkBox";
            this.EhrRusPn8k8vmpd5MKB3CodeLinkBox.Size = new System.Drawing.Size(78, 20);
            this.EhrRusPn8k8vmpd5MKB3CodeLinkBox.TabIndex = 4;
            this.EhrRusPn8k8vmpd5MKB3CodeLinkBox.OnEdited += new System.EventHandler(this.Mkb3ExtCauseMKB3CodeLinkBox_OnEdited);
            // 
            // EhrRusPn8k8vmpd5Label
            // 
            this.EhrRusPn8k8vmpd5Label.AutoSize = true;
            this.EhrRusPn8k8vmpd5Label.Location = new System.Drawing.Point(9, 201);
            this.EhrRusPn8k8vmpd5Label.Name = "EhrRusPn8k8vmpd5Label";
            this.EhrRusPn8k8vmpd5Label.Size = new System.Drawing.Size(97, 13);
            this.EhrRusPn8k8vmpd5Label.TabIndex = 10;
            this.EhrRusPn8k8vmpd5Label.Text = "МКБ (внеш.прич.):";
            // 
            // EhrRusV2LJ680EARLabel
            // 
            this.EhrRusV2LJ680EARLabel.AutoSize = true;
            this.EhrRusV2LJ680EARLabel.Location = new System.Drawing.Point(9, 98);
            this.EhrRusV2LJ680EARLabel.Name = "EhrRusV2LJ680EARLabel";
            this.EhrRusV2LJ680EARLabel.Size = new System.Drawing.Size(70, 13);
            this.EhrRusV2LJ680EARLabel.TabIndex = 10;
            this.EhrRusV2LJ680EARLabel.Text = "МКБ (том 3):";
            // 
            // OperationDateVCLibDateBox
            // 
            this.OperationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OperationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.OperationDateVCLibDateBox.Location = new System.Drawing.Point(144, 404);
            this.OperationDateVCLibDateBox.Name = "OperationDateVCLibDateBox";
            this.OperationDateVCLibDateBox.Size = new System.Drawing.Size(110, 20);
            this.OperationDateVCLibDateBox.TabIndex = 8;
            // 
            // OperationDateLabel
            // 
            this.OperationDateLabel.AutoSize = true;
            this.OperationDateLabel.Location = new System.Drawing.Point(9, 407);
            this.OperationDateLabel.Name = "OperationDateLabel";
            this.OperationDateLabel.Size = new System.Drawing.Size(87, 13);
            this.OperationDateLabel.TabIndex = 10;
            this.OperationDateLabel.Text = "Дата операции:";
            // 
            // OperationNameDbcTextBox
            // 
            this.OperationNameDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.OperationNameDbcTextBox.Location = new System.Drawing.Point(144, 327);
            this.OperationNameDbcTextBox.Multiline = true;
            this.OperationNameDbcTextBox.Name = "OperationNameDbcTextBox";
            this.OperationNameDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.OperationNameDbcTextBox.Size = new System.Drawing.Size(329, 72);
            this.OperationNameDbcTextBox.TabIndex = 7;
            // 
            // OperationLabel
            // 
            this.OperationLabel.AutoSize = true;
            this.OperationLabel.Location = new System.Drawing.Point(9, 303);
            this.OperationLabel.Name = "OperationLabel";
            this.OperationLabel.Size = new System.Drawing.Size(60, 13);
            this.OperationLabel.TabIndex = 10;
            this.OperationLabel.Text = "Операция:";
            // 
            // OperationVCLibLinkBox
            // 
            this.OperationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OperationVCLibLinkBox.EnteredText = "";
            this.OperationVCLibLinkBox.Location = new System.Drawing.Point(144, 301);
            this.OperationVCLibLinkBox.Name = "OperationVCLibLinkBox";
            this.OperationVCLibLinkBox.Size = new System.Drawing.Size(165, 20);
            this.OperationVCLibLinkBox.TabIndex = 6;
            this.OperationVCLibLinkBox.OnEdited += new System.EventHandler(this.OperationVCLibLinkBox_OnEdited);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.OccurenceDatePanel);
            this.groupBox1.Controls.Add(this.OccurenceTimeBox);
            this.groupBox1.Controls.Add(this.OccurenceDateLabel);
            this.groupBox1.Controls.Add(this.PeriodBetweenPatProcAndDeathTextBox);
            this.groupBox1.Controls.Add(this.OccurenceDateDateBox);
            this.groupBox1.Controls.Add(this.FillButton);
            this.groupBox1.Controls.Add(this.MainReasonCheckBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(8, 444);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(484, 72);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.CauseOfDeathLabel);
            this.groupBox2.Controls.Add(this.EhrRusPn8k8vmpd5Label);
            this.groupBox2.Controls.Add(this.OperationVCLibLinkBox);
            this.groupBox2.Controls.Add(this.OperationDateLabel);
            this.groupBox2.Controls.Add(this.EhrRusPn8k8vmpd5MKB3CodeLinkBox);
            this.groupBox2.Controls.Add(this.OperationLabel);
            this.groupBox2.Controls.Add(this.EhrRusV2LJ680EARMKB3CodeLinkBox);
            this.groupBox2.Controls.Add(this.CauseOfDeathDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.EhrRusV2LJ680EARLabel);
            this.groupBox2.Controls.Add(this.DescrLabel);
            this.groupBox2.Controls.Add(this.OperationDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.EhrRusV2LJ680EARDbcTextBox);
            this.groupBox2.Controls.Add(this.DescrDbcTextBox);
            this.groupBox2.Controls.Add(this.EhrRusPn8k8vmpd5DbcTextBox);
            this.groupBox2.Controls.Add(this.OperationNameDbcTextBox);
            this.groupBox2.Location = new System.Drawing.Point(8, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(484, 436);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            // 
            // OccurenceDateLabel
            // 
            this.OccurenceDateLabel.AutoSize = true;
            this.OccurenceDateLabel.Location = new System.Drawing.Point(9, 17);
            this.OccurenceDateLabel.Name = "OccurenceDateLabel";
            this.OccurenceDateLabel.Size = new System.Drawing.Size(125, 13);
            this.OccurenceDateLabel.TabIndex = 8;
            this.OccurenceDateLabel.Text = "Дата начала процесса:";
            // 
            // OccurenceDateToolTip
            // 
            this.OccurenceDateToolTip.IsBalloon = true;
            this.OccurenceDateToolTip.OwnerDraw = true;
            this.OccurenceDateToolTip.ShowAlways = true;
            this.OccurenceDateToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.OccurenceDateToolTip.ToolTipTitle = "Уточняющая информация";
            // 
            // PeriodBetweenPatProcAndDeathToolTip
            // 
            this.PeriodBetweenPatProcAndDeathToolTip.IsBalloon = true;
            this.PeriodBetweenPatProcAndDeathToolTip.ShowAlways = true;
            this.PeriodBetweenPatProcAndDeathToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.PeriodBetweenPatProcAndDeathToolTip.ToolTipTitle = "Уточняющая информация";
            // 
            // OccurenceDatePanel
            // 
            this.OccurenceDatePanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.green_info;
            this.OccurenceDatePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.OccurenceDatePanel.Location = new System.Drawing.Point(325, 15);
            this.OccurenceDatePanel.Name = "OccurenceDatePanel";
            this.OccurenceDatePanel.Size = new System.Drawing.Size(22, 20);
            this.OccurenceDatePanel.TabIndex = 9;
            this.OccurenceDateToolTip.SetToolTip(this.OccurenceDatePanel, "Приблизительная дата начала процесса");
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::AKUZ.Client.Properties.Resources.green_info;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Location = new System.Drawing.Point(325, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(22, 20);
            this.panel1.TabIndex = 9;
            this.PeriodBetweenPatProcAndDeathToolTip.SetToolTip(this.panel1, "Приблизительный период времени между началом патологического процесса и смертью");
            // 
            // DeathOccurenceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(499, 522);
            this.MinimumSize = new System.Drawing.Size(499, 522);
            this.Name = "DeathOccurenceForm";
            this.Size = new System.Drawing.Size(499, 522);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
