/*
 * Edits a diagnosis history record in a data-bound form. CustomInitControls binds each control to
 * an attribute path and connects it to the form, so edits move between the controls and the bound
 * object. Two edit handlers keep derived fields in step: picking an MKB code copies its name into
 * the diagnosis text, and setting the registration date fills in the year. IsValid fails whenever
 * no diagnosis type is chosen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class DiagnosisHistoryForm : AKUZDataForm
    {
        private IContainer components = null;
        private Label label18;
        private VCLibDateBox RegDiagDataBox;
        private DbcTextBox DiagnosisTextBox;
        private Label label59;
        private GroupBox groupBox1;
        private VCLibLinkBox LpuLinkBox;
        private VCLibDateBox EndHospDateBox;
        private Label label2;
        private Label label1;
        private VCLibDateBox BeginHospDateBox;
        private Label label3;
        private PostLinkBox PostLinkBox;
        private Label label4;
        private GroupBox groupBox2;
        private PatientInfoForm patientInfoForm1;
        private DbcTextBox CommentsTextBox;
        private Label label5;
        private Label label6;
        private VCLibLinkBox ConditionDiseaseLinkBox;
        private MKBCodeLinkBox MkbCodeLinkBox;
        private Label label7;
        private DbcComboBoxTbl DiagnosisTypeComboBox;
        private Label label8;
        private DbcTextBox YearTextBox;

        public DiagnosisHistoryForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws if the bound object is not a DIAGNOSIS_HISTORY, so this form must only
        /// be bound to such records.
        /// </summary>
        private DIAGNOSIS_HISTORY DiagnosisHistory => (DIAGNOSIS_HISTORY)DataObjectAtPath;

        protected override void CustomInitControls()
        {
            patientInfoForm1.SetDataPath(AMBULANCE_CARD_RECORD.sipAmbulanceCard);
            Connect(patientInfoForm1);

            MkbCodeLinkBox.SetDataPath(DIAGNOSIS_HISTORY.siaMkb);
            // Fetching the MKB name with the link means the selected object already carries the
            // name that MkbCodeLinkBox_OnEdited copies.
            MkbCodeLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            Connect(MkbCodeLinkBox);

            DiagnosisTextBox.SetDataPath(DIAGNOSIS_HISTORY.siaDiagnosis);
            Connect(DiagnosisTextBox);

            RegDiagDataBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
            Connect(RegDiagDataBox);

            BeginHospDateBox.SetDataPath(DIAGNOSIS_HISTORY.siaDateBeginHosp);
            Connect(BeginHospDateBox);

            EndHospDateBox.SetDataPath(DIAGNOSIS_HISTORY.siaDateEndHosp);
            Connect(EndHospDateBox);

            LpuLinkBox.SetDataPath(DIAGNOSIS_HISTORY.sipLpuMain);
            Connect(LpuLinkBox);

            PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            Connect(PostLinkBox);

            CommentsTextBox.SetDataPath(DIAGNOSIS_HISTORY.siaComments);
            Connect(CommentsTextBox);

            ConditionDiseaseLinkBox.SetDataPath(DIAGNOSIS_HISTORY.sipIemkConditionDisease);
            Connect(ConditionDiseaseLinkBox);

            DiagnosisTypeComboBox.SetDataPath(DIAGNOSIS_HISTORY.sichDiagnosisType);
            Connect(DiagnosisTypeComboBox);

            YearTextBox.SetDataPath(DIAGNOSIS_HISTORY.siaYear);
            Connect(YearTextBox);
        }

        private void MkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            // If the link is cleared, DataObject is not an MKB, and the diagnosis text is left as
            // it was.
            if (MkbCodeLinkBox.DataObject is MKB mkb)
            {
                // This overwrites any diagnosis text the user typed. RefreshData is needed because
                // the change is made on the object, not through the text box.
                DiagnosisHistory.Diagnosis.Value = mkb.Name.Value;
                DiagnosisTextBox.RefreshData();
            }
        }

        public override bool IsValid()
        {
            // The base checks run first. A missing diagnosis type still forces false, even when
            // they pass.
            bool result = base.IsValid();

            if (DiagnosisHistory.DiagnosisType.IsNull)
            {
                MessageBox.Show("Установите тип диагноза", "Ошибка");
                return false;
            }

            return result;
        }

        private void RegDiagDataBox_OnEdited(object sender, EventArgs e)
        {
            // For example, a posting date of 15 March 2021 sets Year to 2021. A cleared date
            // leaves the previous year unchanged.
            if (!DiagnosisHistory.PostingDate.IsNull)
            {
                DiagnosisHistory.Year.Value = DiagnosisHistory.PostingDate.Value.Year;
                // YearTextBox is read-only, so the form sets the year here.
                YearTextBox.RefreshData();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and subscribes the two OnEdited handlers that keep the diagnosis text
        /// and the year in step.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            LpuLinkBox = new VCLibLinkBox();
            EndHospDateBox = new VCLibDateBox();
            label2 = new Label();
            label1 = new Label();
            BeginHospDateBox = new VCLibDateBox();
            label3 = new Label();
            label4 = new Label();
            DiagnosisTextBox = new DbcTextBox();
            label59 = new Label();
            label18 = new Label();
            RegDiagDataBox = new VCLibDateBox();
            PostLinkBox = new PostLinkBox();
            groupBox2 = new GroupBox();
            patientInfoForm1 = new PatientInfoForm();
            CommentsTextBox = new DbcTextBox();
            label5 = new Label();
            label6 = new Label();
            ConditionDiseaseLinkBox = new VCLibLinkBox();
            MkbCodeLinkBox = new MKBCodeLinkBox();
            label7 = new Label();
            DiagnosisTypeComboBox = new DbcComboBoxTbl();
            label8 = new Label();
            YearTextBox = new DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.BackColor = Color.Transparent;
            groupBox1.Controls.Add(LpuLinkBox);
            groupBox1.Controls.Add(EndHospDateBox);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(BeginHospDateBox);
            groupBox1.Controls.Add(label3);
            groupBox1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            groupBox1.Location = new Point(9, 306);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(474, 74);
            groupBox1.TabIndex = 3;
            groupBox1.TabStop = false;
            groupBox1.Text = "Сведения о госпитализации по данному заболеванию";
            // 
            // LpuLinkBox
            // 
            LpuLinkBox.BorderStyle = BorderStyle.FixedSingle;
            LpuLinkBox.EnteredText = "";
            LpuLinkBox.Location = new Point(149, 19);
            LpuLinkBox.Name = "LpuLinkBox";
            LpuLinkBox.Size = new Size(319, 20);
            LpuLinkBox.TabIndex = 0;
            // 
            // EndHospDateBox
            // 
            EndHospDateBox.BorderStyle = BorderStyle.FixedSingle;
            EndHospDateBox.EditTextInShortDateFromat = true;
            EndHospDateBox.Location = new Point(321, 45);
            EndHospDateBox.Name = "EndHospDateBox";
            EndHospDateBox.Size = new Size(147, 20);
            EndHospDateBox.TabIndex = 2;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(294, 49);
            label2.Name = "label2";
            label2.Size = new Size(21, 15);
            label2.TabIndex = 88;
            label2.Text = "по";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(7, 49);
            label1.Name = "label1";
            label1.Size = new Size(136, 15);
            label1.TabIndex = 88;
            label1.Text = "Даты госпитализации с";
            // 
            // BeginHospDateBox
            // 
            BeginHospDateBox.BorderStyle = BorderStyle.FixedSingle;
            BeginHospDateBox.EditTextInShortDateFromat = true;
            BeginHospDateBox.Location = new Point(149, 45);
            BeginHospDateBox.Name = "BeginHospDateBox";
            BeginHospDateBox.Size = new Size(134, 20);
            BeginHospDateBox.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(6, 22);
            label3.Name = "label3";
            label3.Size = new Size(126, 15);
            label3.TabIndex = 85;
            label3.Text = "Название стационара";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label4.Location = new Point(14, 460);
            label4.Name = "label4";
            label4.Size = new Size(34, 15);
            label4.TabIndex = 113;
            label4.Text = "Врач";
            // 
            // DiagnosisTextBox
            // 
            DiagnosisTextBox.BorderStyle = BorderStyle.FixedSingle;
            DiagnosisTextBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            DiagnosisTextBox.Location = new Point(117, 155);
            DiagnosisTextBox.Multiline = true;
            DiagnosisTextBox.Name = "DiagnosisTextBox";
            DiagnosisTextBox.Size = new Size(360, 66);
            DiagnosisTextBox.TabIndex = 2;
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.BackColor = Color.Transparent;
            label59.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label59.Location = new Point(6, 128);
            label59.Name = "label59";
            label59.Size = new Size(52, 15);
            label59.TabIndex = 73;
            label59.Text = "Диагноз";
            label59.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.BackColor = Color.Transparent;
            label18.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label18.Location = new Point(6, 102);
            label18.Name = "label18";
            label18.Size = new Size(105, 15);
            label18.TabIndex = 37;
            label18.Text = "Дата регистрации";
            // 
            // RegDiagDataBox
            // 
            RegDiagDataBox.BorderStyle = BorderStyle.FixedSingle;
            RegDiagDataBox.EditTextInShortDateFromat = true;
            RegDiagDataBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            RegDiagDataBox.Location = new Point(117, 100);
            RegDiagDataBox.Name = "RegDiagDataBox";
            RegDiagDataBox.Size = new Size(127, 20);
            RegDiagDataBox.TabIndex = 0;
            RegDiagDataBox.OnEdited += new EventHandler(RegDiagDataBox_OnEdited);
            // 
            // PostLinkBox
            // 
            PostLinkBox.BorderStyle = BorderStyle.FixedSingle;
            PostLinkBox.EnteredText = "";
            PostLinkBox.Location = new Point(112, 456);
            PostLinkBox.Name = "PostLinkBox";
            PostLinkBox.Size = new Size(365, 20);
            PostLinkBox.TabIndex = 5;
            // 
            // groupBox2
            // 
            groupBox2.BackColor = Color.Transparent;
            groupBox2.Controls.Add(patientInfoForm1);
            groupBox2.Location = new Point(3, 3);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(480, 91);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            groupBox2.Text = "Пациент";
            // 
            // patientInfoForm1
            // 
            patientInfoForm1.BackColor = Color.Transparent;
            patientInfoForm1.DisplayAttributes = null;
            patientInfoForm1.DisplayFormat = null;
            patientInfoForm1.Dock = DockStyle.Fill;
            patientInfoForm1.InModalState = false;
            patientInfoForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            patientInfoForm1.Location = new Point(3, 16);
            patientInfoForm1.MinimumSize = new Size(414, 61);
            patientInfoForm1.Name = "patientInfoForm1";
            patientInfoForm1.ShowErrorsForm = true;
            patientInfoForm1.Size = new Size(474, 72);
            patientInfoForm1.TabIndex = 0;
            // 
            // CommentsTextBox
            // 
            CommentsTextBox.BorderStyle = BorderStyle.FixedSingle;
            CommentsTextBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            CommentsTextBox.Location = new Point(112, 386);
            CommentsTextBox.Multiline = true;
            CommentsTextBox.Name = "CommentsTextBox";
            CommentsTextBox.Size = new Size(365, 64);
            CommentsTextBox.TabIndex = 4;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label5.Location = new Point(14, 389);
            label5.Name = "label5";
            label5.Size = new Size(84, 15);
            label5.TabIndex = 113;
            label5.Text = "Комментарий";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label6.Location = new Point(3, 254);
            label6.Name = "label6";
            label6.Size = new Size(181, 15);
            label6.TabIndex = 115;
            label6.Text = "Обстоятельства возникновения";
            label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ConditionDiseaseLinkBox
            // 
            ConditionDiseaseLinkBox.BorderStyle = BorderStyle.FixedSingle;
            ConditionDiseaseLinkBox.EnteredText = "";
            ConditionDiseaseLinkBox.Location = new Point(117, 274);
            ConditionDiseaseLinkBox.Name = "ConditionDiseaseLinkBox";
            ConditionDiseaseLinkBox.Size = new Size(360, 20);
            ConditionDiseaseLinkBox.TabIndex = 116;
            // 
            // MkbCodeLinkBox
            // 
            MkbCodeLinkBox.BorderStyle = BorderStyle.FixedSingle;
            MkbCodeLinkBox.EnteredText = "";
            MkbCodeLinkBox.Location = new Point(117, 128);
            MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            MkbCodeLinkBox.Size = new Size(127, 20);
            MkbCodeLinkBox.TabIndex = 118;
            MkbCodeLinkBox.OnEdited += new EventHandler(MkbCodeLinkBox_OnEdited);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label7.Location = new Point(6, 230);
            label7.Name = "label7";
            label7.Size = new Size(79, 15);
            label7.TabIndex = 73;
            label7.Text = "Тип диагноза";
            label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // DiagnosisTypeComboBox
            // 
            DiagnosisTypeComboBox.ChoiceAttributeMode = true;
            DiagnosisTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            DiagnosisTypeComboBox.FormattingEnabled = true;
            DiagnosisTypeComboBox.Location = new Point(117, 228);
            DiagnosisTypeComboBox.Name = "DiagnosisTypeComboBox";
            DiagnosisTypeComboBox.Size = new Size(360, 21);
            DiagnosisTypeComboBox.TabIndex = 119;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label8.Location = new Point(310, 102);
            label8.Name = "label8";
            label8.Size = new Size(103, 15);
            label8.TabIndex = 73;
            label8.Text = "Год актуальности";
            label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // YearTextBox
            // 
            YearTextBox.ForceReadOnly = true;
            YearTextBox.Location = new Point(419, 100);
            YearTextBox.Name = "YearTextBox";
            YearTextBox.Size = new Size(58, 20);
            YearTextBox.TabIndex = 120;
            // 
            // DiagnosisHistoryForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(YearTextBox);
            Controls.Add(DiagnosisTypeComboBox);
            Controls.Add(MkbCodeLinkBox);
            Controls.Add(ConditionDiseaseLinkBox);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            Controls.Add(CommentsTextBox);
            Controls.Add(DiagnosisTextBox);
            Controls.Add(PostLinkBox);
            Controls.Add(label7);
            Controls.Add(label8);
            Controls.Add(label59);
            Controls.Add(RegDiagDataBox);
            Controls.Add(label18);
            FetchMode = FetchMode.Default;
            MaximumSize = new Size(490, 483);
            MinimumSize = new Size(490, 483);
            Name = "DiagnosisHistoryForm";
            Size = new Size(490, 483);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
