/*
 * Provides a fixed-size data-entry form for a MENTAL_DISEASE_RECORD. CustomInitControls binds
 * every editor to one attribute path of the record and passes it to Connect. The two diagnosis
 * code boxes share one hidden filter. Both code boxes also share one edit handler, which copies
 * the chosen code's name into the matching diagnosis text and then refreshes the form.
 * InitializeComponent builds the layout, which puts each code box and its text box on its own tab
 * page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Client;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public class MentalDiseaseRecordForm : AKUZDataForm
    {
        #region Designer members

        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.AKUZNumBox IBNumberAKUZNumBox;
        private PriteTra.UI.VCLibDateBox DateFromVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DateToVCLibDateBox;
        private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
        private PriteTra.UI.DbcTextBox DiagnosisDopDbcTextBox;
        private PriteTra.UI.DbcTextBox DescrDbcTextBox;
        private PriteTra.UI.DbcTextBox RepresentativeDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl PaymentTypeDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox DirectedLpuVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox MentalDiseaseRecordVCLibLinkBox;
        private System.Windows.Forms.Label IBNumberLabel;
        private System.Windows.Forms.Label DateFromLabel;
        private System.Windows.Forms.Label DateToLabel;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label MkbDopLabel;
        private System.Windows.Forms.Label DescrLabel;
        private System.Windows.Forms.Label RepresentativeLabel;
        private System.Windows.Forms.Label PaymentTypeLabel;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label DirectedLpuLabel;
        private System.Windows.Forms.Label MentalDiseaseRecordLabel;
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage MainPage;
        private System.Windows.Forms.TabPage DopPage;
        private PriteTra.UI.MKBCodeLinkBox mkbLinkBox;
        private PriteTra.UI.MKBCodeLinkBox dopMkbLinkBox;

        #endregion

        #region Private members

        /// <summary>
        /// Uses an as-cast on DataObjectAtPath, so it yields null whenever the object at the form's
        /// path is not a MENTAL_DISEASE_RECORD.
        /// </summary>
        private AKUZ.Entities.MENTAL_DISEASE_RECORD MentalDiseaseRecord
        {
            get 
            {
                return DataObjectAtPath as AKUZ.Entities.MENTAL_DISEASE_RECORD;
            }
        }
        #endregion

        #region Public members

        public MentalDiseaseRecordForm() : base()
        {
            InitializeComponent();
        }

        #endregion

        #region Control

        /// <summary>
        /// Every control gets its data path before it is handed to Connect; this keeps the same
        /// order for each field.
        /// </summary>
        protected override void CustomInitControls()
        {
            IBNumberAKUZNumBox.SetDataPath(AKUZ.Entities.MENTAL_DISEASE_RECORD.siaIBNumber);
            Connect(IBNumberAKUZNumBox);
            DateFromVCLibDateBox.SetDataPath(AKUZ.Entities.MENTAL_DISEASE_RECORD.siaDateFrom);
            Connect(DateFromVCLibDateBox);
            DateToVCLibDateBox.SetDataPath(AKUZ.Entities.MENTAL_DISEASE_RECORD.siaDateTo);
            Connect(DateToVCLibDateBox);

            // One criteria object is built here and assigned as HiddenFilter to both code boxes.
            // It holds a single Like criterion that compares the MKB code attribute to the
            // constant pattern "F%".
            Criteria crt = new Criteria();
            crt.Add(new Criterion(new Path(AKUZ.Entities.MKB.siaMCBCode), new ConstOperand("F%"), CriterionOperator.Like));

            mkbLinkBox.SetDataPath(AKUZ.Entities.MENTAL_DISEASE_RECORD.siaMkb);
            // The Name attribute is requested here because mkbLinkBox_OnEdited reads mkb.Name from
            // the selected object.
            mkbLinkBox.FetchAttributes = new PathsCollection(new Path(AKUZ.Entities.MKB.siaName));
            mkbLinkBox.HiddenFilter = crt;
            Connect(mkbLinkBox);

            dopMkbLinkBox.SetDataPath(AKUZ.Entities.MENTAL_DISEASE_RECORD.siaMkbDop);
            dopMkbLinkBox.FetchAttributes = new PathsCollection(new Path(AKUZ.Entities.MKB.siaName));
            dopMkbLinkBox.HiddenFilter = crt;
            Connect(dopMkbLinkBox);

            DiagnosisDbcTextBox.SetDataPath(AKUZ.Entities.MENTAL_DISEASE_RECORD.siaDiagnosis);
            Connect(DiagnosisDbcTextBox);

            DiagnosisDopDbcTextBox.SetDataPath(AKUZ.Entities.MENTAL_DISEASE_RECORD.siaDiagnosisDop);
            Connect(DiagnosisDopDbcTextBox);

            DescrDbcTextBox.SetDataPath(AKUZ.Entities.MENTAL_DISEASE_RECORD.siaDescr);
            Connect(DescrDbcTextBox);

            RepresentativeDbcTextBox.SetDataPath(AKUZ.Entities.MENTAL_DISEASE_RECORD.siaRepresentative);
            Connect(RepresentativeDbcTextBox);

            PaymentTypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.MENTAL_DISEASE_RECORD.sichPaymentType);
            Connect(PaymentTypeDbcComboBoxTbl);

            LpuMainVCLibLinkBox.SetDataPath(AKUZ.Entities.MENTAL_DISEASE_RECORD.sipLpuMain);
            Connect(LpuMainVCLibLinkBox);

            DirectedLpuVCLibLinkBox.SetDataPath(AKUZ.Entities.MENTAL_DISEASE_RECORD.sipDirectedLpu);
            Connect(DirectedLpuVCLibLinkBox);

            MentalDiseaseRecordVCLibLinkBox.SetDataPath(AKUZ.Entities.MENTAL_DISEASE_RECORD.sipRecordOutcome);
            Connect(MentalDiseaseRecordVCLibLinkBox);
        }
        #endregion

        /// <summary>
        /// InitializeComponent wires this handler to OnEdited on both mkbLinkBox and dopMkbLinkBox,
        /// and the sender chooses the target field. For example, picking a code in dopMkbLinkBox
        /// sets DiagnosisDop to that code's Name, replacing whatever text was typed there. If no
        /// MKB object is selected, nothing is copied. Any exception is passed to
        /// ExceptionHandler.Catch rather than thrown back to the control.
        /// </summary>
        private void mkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            try
            {
                AKUZ.Entities.MKB mkb = (sender as PriteTra.UI.MKBCodeLinkBox).SelectedObject as AKUZ.Entities.MKB;
                if (mkb != null)
                {
                    if (sender.Equals(mkbLinkBox))
                    {
                        MentalDiseaseRecord.Diagnosis.Value = mkb.Name.Value;
                    }
                    else if (sender.Equals(dopMkbLinkBox))
                    {
                        MentalDiseaseRecord.DiagnosisDop.Value = mkb.Name.Value;
                    }

                }
                // This runs on every edit, including when the selection is empty, so the form is
                // refreshed after any assignment above.
                RefreshData();
            }
            catch (Exception exc)
            {
                ExceptionHandler.Catch(exc);
            }
        }
        /// <summary>
        /// The designer container is disposed only on an explicit dispose, when disposing is true
        /// and the container exists; base disposal always follows.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Layout stays suspended and the base errorProvider and presetProvider stay inside
        /// BeginInit/EndInit while the controls are configured. The number box is limited to the
        /// range 0 to 100. Equal minimum and maximum sizes pin the form at 394 by 378, and
        /// FetchMode is set to None.
        /// </summary>
        private void InitializeComponent()
        {
            this.IBNumberLabel = new System.Windows.Forms.Label();
            this.DateFromLabel = new System.Windows.Forms.Label();
            this.DateToLabel = new System.Windows.Forms.Label();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.MkbDopLabel = new System.Windows.Forms.Label();
            this.DescrLabel = new System.Windows.Forms.Label();
            this.RepresentativeLabel = new System.Windows.Forms.Label();
            this.PaymentTypeLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.DirectedLpuLabel = new System.Windows.Forms.Label();
            this.MentalDiseaseRecordLabel = new System.Windows.Forms.Label();
            this.IBNumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DateFromVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateToVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisDopDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DescrDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RepresentativeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PaymentTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DirectedLpuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MentalDiseaseRecordVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.MainPage = new System.Windows.Forms.TabPage();
            this.mkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.DopPage = new System.Windows.Forms.TabPage();
            this.dopMkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.TabControl.SuspendLayout();
            this.MainPage.SuspendLayout();
            this.DopPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // IBNumberLabel
            // 
            this.IBNumberLabel.AutoSize = true;
            this.IBNumberLabel.Location = new System.Drawing.Point(12, 10);
            this.IBNumberLabel.Name = "IBNumberLabel";
            this.IBNumberLabel.Size = new System.Drawing.Size(62, 13);
            this.IBNumberLabel.TabIndex = 0;
            this.IBNumberLabel.Text = "Номер ИБ:";
            // 
            // DateFromLabel
            // 
            this.DateFromLabel.AutoSize = true;
            this.DateFromLabel.Location = new System.Drawing.Point(12, 35);
            this.DateFromLabel.Name = "DateFromLabel";
            this.DateFromLabel.Size = new System.Drawing.Size(45, 13);
            this.DateFromLabel.TabIndex = 2;
            this.DateFromLabel.Text = "Дата с:";
            // 
            // DateToLabel
            // 
            this.DateToLabel.AutoSize = true;
            this.DateToLabel.Location = new System.Drawing.Point(242, 35);
            this.DateToLabel.Name = "DateToLabel";
            this.DateToLabel.Size = new System.Drawing.Size(22, 13);
            this.DateToLabel.TabIndex = 4;
            this.DateToLabel.Text = "по:";
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.Location = new System.Drawing.Point(6, 8);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(55, 13);
            this.MkbLabel.TabIndex = 6;
            this.MkbLabel.Text = "Код МКБ:";
            // 
            // MkbDopLabel
            // 
            this.MkbDopLabel.AutoSize = true;
            this.MkbDopLabel.Location = new System.Drawing.Point(6, 9);
            this.MkbDopLabel.Name = "MkbDopLabel";
            this.MkbDopLabel.Size = new System.Drawing.Size(55, 13);
            this.MkbDopLabel.TabIndex = 10;
            this.MkbDopLabel.Text = "Код МКБ:";
            // 
            // DescrLabel
            // 
            this.DescrLabel.AutoSize = true;
            this.DescrLabel.Location = new System.Drawing.Point(12, 255);
            this.DescrLabel.Name = "DescrLabel";
            this.DescrLabel.Size = new System.Drawing.Size(60, 13);
            this.DescrLabel.TabIndex = 14;
            this.DescrLabel.Text = "Описание:";
            // 
            // RepresentativeLabel
            // 
            this.RepresentativeLabel.AutoSize = true;
            this.RepresentativeLabel.Location = new System.Drawing.Point(12, 300);
            this.RepresentativeLabel.Name = "RepresentativeLabel";
            this.RepresentativeLabel.Size = new System.Drawing.Size(88, 13);
            this.RepresentativeLabel.TabIndex = 16;
            this.RepresentativeLabel.Text = "Представитель:";
            // 
            // PaymentTypeLabel
            // 
            this.PaymentTypeLabel.AutoSize = true;
            this.PaymentTypeLabel.Location = new System.Drawing.Point(12, 325);
            this.PaymentTypeLabel.Name = "PaymentTypeLabel";
            this.PaymentTypeLabel.Size = new System.Drawing.Size(69, 13);
            this.PaymentTypeLabel.TabIndex = 18;
            this.PaymentTypeLabel.Text = "Вид оплаты:";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(12, 64);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(27, 13);
            this.LpuMainLabel.TabIndex = 20;
            this.LpuMainLabel.Text = "МО:";
            // 
            // DirectedLpuLabel
            // 
            this.DirectedLpuLabel.AutoSize = true;
            this.DirectedLpuLabel.Location = new System.Drawing.Point(12, 89);
            this.DirectedLpuLabel.Name = "DirectedLpuLabel";
            this.DirectedLpuLabel.Size = new System.Drawing.Size(100, 13);
            this.DirectedLpuLabel.TabIndex = 22;
            this.DirectedLpuLabel.Text = "Направившая МО:";
            // 
            // MentalDiseaseRecordLabel
            // 
            this.MentalDiseaseRecordLabel.AutoSize = true;
            this.MentalDiseaseRecordLabel.Location = new System.Drawing.Point(12, 353);
            this.MentalDiseaseRecordLabel.Name = "MentalDiseaseRecordLabel";
            this.MentalDiseaseRecordLabel.Size = new System.Drawing.Size(75, 13);
            this.MentalDiseaseRecordLabel.TabIndex = 24;
            this.MentalDiseaseRecordLabel.Text = "Исход случая";
            // 
            // IBNumberAKUZNumBox
            // 
            this.IBNumberAKUZNumBox.Editing = false;
            this.IBNumberAKUZNumBox.Location = new System.Drawing.Point(116, 5);
            this.IBNumberAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.IBNumberAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.IBNumberAKUZNumBox.Name = "IBNumberAKUZNumBox";
            this.IBNumberAKUZNumBox.Size = new System.Drawing.Size(120, 20);
            this.IBNumberAKUZNumBox.TabIndex = 1;
            // 
            // DateFromVCLibDateBox
            // 
            this.DateFromVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateFromVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateFromVCLibDateBox.Location = new System.Drawing.Point(116, 33);
            this.DateFromVCLibDateBox.Name = "DateFromVCLibDateBox";
            this.DateFromVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateFromVCLibDateBox.TabIndex = 3;
            // 
            // DateToVCLibDateBox
            // 
            this.DateToVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateToVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateToVCLibDateBox.Location = new System.Drawing.Point(270, 33);
            this.DateToVCLibDateBox.Name = "DateToVCLibDateBox";
            this.DateToVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateToVCLibDateBox.TabIndex = 5;
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(9, 31);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(359, 63);
            this.DiagnosisDbcTextBox.TabIndex = 9;
            // 
            // DiagnosisDopDbcTextBox
            // 
            this.DiagnosisDopDbcTextBox.Location = new System.Drawing.Point(9, 30);
            this.DiagnosisDopDbcTextBox.Multiline = true;
            this.DiagnosisDopDbcTextBox.Name = "DiagnosisDopDbcTextBox";
            this.DiagnosisDopDbcTextBox.Size = new System.Drawing.Size(358, 64);
            this.DiagnosisDopDbcTextBox.TabIndex = 13;
            // 
            // DescrDbcTextBox
            // 
            this.DescrDbcTextBox.Location = new System.Drawing.Point(162, 248);
            this.DescrDbcTextBox.Multiline = true;
            this.DescrDbcTextBox.Name = "DescrDbcTextBox";
            this.DescrDbcTextBox.Size = new System.Drawing.Size(224, 41);
            this.DescrDbcTextBox.TabIndex = 15;
            // 
            // RepresentativeDbcTextBox
            // 
            this.RepresentativeDbcTextBox.Location = new System.Drawing.Point(162, 295);
            this.RepresentativeDbcTextBox.Name = "RepresentativeDbcTextBox";
            this.RepresentativeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.RepresentativeDbcTextBox.TabIndex = 17;
            // 
            // PaymentTypeDbcComboBoxTbl
            // 
            this.PaymentTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PaymentTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaymentTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.PaymentTypeDbcComboBoxTbl.Location = new System.Drawing.Point(162, 320);
            this.PaymentTypeDbcComboBoxTbl.Name = "PaymentTypeDbcComboBoxTbl";
            this.PaymentTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.PaymentTypeDbcComboBoxTbl.TabIndex = 19;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(116, 62);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(274, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 21;
            // 
            // DirectedLpuVCLibLinkBox
            // 
            this.DirectedLpuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DirectedLpuVCLibLinkBox.EnteredText = "";
            this.DirectedLpuVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DirectedLpuVCLibLinkBox.Location = new System.Drawing.Point(116, 87);
            this.DirectedLpuVCLibLinkBox.Name = "DirectedLpuVCLibLinkBox";
            this.DirectedLpuVCLibLinkBox.Size = new System.Drawing.Size(274, 20);
            this.DirectedLpuVCLibLinkBox.TabIndex = 23;
            // 
            // MentalDiseaseRecordVCLibLinkBox
            // 
            this.MentalDiseaseRecordVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MentalDiseaseRecordVCLibLinkBox.EnteredText = "";
            this.MentalDiseaseRecordVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MentalDiseaseRecordVCLibLinkBox.Location = new System.Drawing.Point(162, 349);
            this.MentalDiseaseRecordVCLibLinkBox.Name = "MentalDiseaseRecordVCLibLinkBox";
            this.MentalDiseaseRecordVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.MentalDiseaseRecordVCLibLinkBox.TabIndex = 25;
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this.MainPage);
            this.TabControl.Controls.Add(this.DopPage);
            this.TabControl.Location = new System.Drawing.Point(9, 113);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(381, 126);
            this.TabControl.TabIndex = 26;
            // 
            // MainPage
            // 
            this.MainPage.Controls.Add(this.mkbLinkBox);
            this.MainPage.Controls.Add(this.MkbLabel);
            this.MainPage.Controls.Add(this.DiagnosisDbcTextBox);
            this.MainPage.Location = new System.Drawing.Point(4, 22);
            this.MainPage.Name = "MainPage";
            this.MainPage.Padding = new System.Windows.Forms.Padding(3);
            this.MainPage.Size = new System.Drawing.Size(373, 100);
            this.MainPage.TabIndex = 0;
            this.MainPage.Text = "Диагноз";
            this.MainPage.UseVisualStyleBackColor = true;
            // 
            // mkbLinkBox
            // 
            this.mkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mkbLinkBox.EnteredText = "";
            this.mkbLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mkbLinkBox.Location = new System.Drawing.Point(67, 6);
            this.mkbLinkBox.Name = "mkbLinkBox";
            this.mkbLinkBox.Size = new System.Drawing.Size(144, 20);
            this.mkbLinkBox.TabIndex = 10;
            this.mkbLinkBox.OnEdited += new System.EventHandler(this.mkbLinkBox_OnEdited);
            // 
            // DopPage
            // 
            this.DopPage.Controls.Add(this.dopMkbLinkBox);
            this.DopPage.Controls.Add(this.MkbDopLabel);
            this.DopPage.Controls.Add(this.DiagnosisDopDbcTextBox);
            this.DopPage.Location = new System.Drawing.Point(4, 22);
            this.DopPage.Name = "DopPage";
            this.DopPage.Padding = new System.Windows.Forms.Padding(3);
            this.DopPage.Size = new System.Drawing.Size(373, 100);
            this.DopPage.TabIndex = 1;
            this.DopPage.Text = "Сопутствующее заболевание";
            this.DopPage.UseVisualStyleBackColor = true;
            // 
            // dopMkbLinkBox
            // 
            this.dopMkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dopMkbLinkBox.EnteredText = "";
            this.dopMkbLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dopMkbLinkBox.Location = new System.Drawing.Point(67, 6);
            this.dopMkbLinkBox.Name = "dopMkbLinkBox";
            this.dopMkbLinkBox.Size = new System.Drawing.Size(144, 20);
            this.dopMkbLinkBox.TabIndex = 14;
            this.dopMkbLinkBox.OnEdited += new System.EventHandler(this.mkbLinkBox_OnEdited);
            // 
            // MentalDiseaseRecordForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.IBNumberLabel);
            this.Controls.Add(this.IBNumberAKUZNumBox);
            this.Controls.Add(this.DateFromLabel);
            this.Controls.Add(this.DateFromVCLibDateBox);
            this.Controls.Add(this.DateToLabel);
            this.Controls.Add(this.DateToVCLibDateBox);
            this.Controls.Add(this.DescrLabel);
            this.Controls.Add(this.DescrDbcTextBox);
            this.Controls.Add(this.RepresentativeLabel);
            this.Controls.Add(this.RepresentativeDbcTextBox);
            this.Controls.Add(this.PaymentTypeLabel);
            this.Controls.Add(this.PaymentTypeDbcComboBoxTbl);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.Controls.Add(this.DirectedLpuLabel);
            this.Controls.Add(this.DirectedLpuVCLibLinkBox);
            this.Controls.Add(this.MentalDiseaseRecordLabel);
            this.Controls.Add(this.MentalDiseaseRecordVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(394, 378);
            this.MinimumSize = new System.Drawing.Size(394, 378);
            this.Name = "MentalDiseaseRecordForm";
            this.Size = new System.Drawing.Size(394, 378);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.MainPage.ResumeLayout(false);
            this.MainPage.PerformLayout();
            this.DopPage.ResumeLayout(false);
            this.DopPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
