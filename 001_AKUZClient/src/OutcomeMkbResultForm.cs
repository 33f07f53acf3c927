/*
 * Edits one record linking an examination result to an MKB code, using a code lookup box, a
 * diagnosis text box and a diagnosis-type combo box. CustomInitControls binds each control to its
 * attribute of the record and connects it to the form. When an edited code resolves to an MKB
 * entry, that entry's name is copied into the diagnosis and the display is refreshed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using VCLib.Entities;

namespace AKUZ.Client
{
    public class OutcomeMkbResultForm : AKUZDataForm
    {
        /// <summary>
        /// When not null, this is used as the lookup box's hidden filter.
        /// </summary>
        private ILexem mkbFilter;
        private IContainer components;
        private DbcTextBox DiagnosisDbcTextBox;
        private DbcComboBoxTbl SicknessModeDbcComboBoxTbl;
        private Label MKBCodeLabel;
        private Label SicknessModeLabel;
        private MKBCodeLinkBox MkbCodeLinkBox;

        private EXAM_RESULT_LINK_MKB ExamMkbResult
        {
            // The cast throws if the bound object is of another type.
            get { return (EXAM_RESULT_LINK_MKB)DataObjectAtPath; }
        }

        public OutcomeMkbResultForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.MkbCodeLinkBox.SetDataPath(EXAM_RESULT_LINK_MKB.siaMKBCode);
            // Fetching the name along with the code lets the edit handler copy it into the
            // diagnosis.
            this.MkbCodeLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);

            if (mkbFilter != null)
            {
                this.MkbCodeLinkBox.HiddenFilter = (Lexem)mkbFilter;
            }
            this.Connect(MkbCodeLinkBox);

            this.DiagnosisDbcTextBox.SetDataPath(EXAM_RESULT_LINK_MKB.siaDiagnosis);
            this.Connect(DiagnosisDbcTextBox);

            this.SicknessModeDbcComboBoxTbl.SetDataPath(EXAM_RESULT_LINK_MKB.sichDiagnosisType);
            this.Connect(SicknessModeDbcComboBoxTbl);
        }

        private void MkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB mkb = this.MkbCodeLinkBox.DataObject as MKB;
            if (mkb != null)
            {
                ExamMkbResult.Diagnosis.Value = mkb.Name.Value;
                // The diagnosis was set on the record directly, so the controls must reload it.
                this.RefreshData();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.MKBCodeLabel = new Label();
            this.SicknessModeLabel = new Label();
            this.DiagnosisDbcTextBox = new DbcTextBox();
            this.SicknessModeDbcComboBoxTbl = new DbcComboBoxTbl();
            this.MkbCodeLinkBox = new MKBCodeLinkBox();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            this.SuspendLayout();
            // 
            // MKBCodeLabel
            // 
            this.MKBCodeLabel.AutoSize = true;
            this.MKBCodeLabel.Location = new Point(3, 9);
            this.MKBCodeLabel.Name = "MKBCodeLabel";
            this.MKBCodeLabel.Size = new Size(52, 13);
            this.MKBCodeLabel.TabIndex = 12;
            this.MKBCodeLabel.Text = "Код МКБ";
            // 
            // SicknessModeLabel
            // 
            this.SicknessModeLabel.AutoSize = true;
            this.SicknessModeLabel.Location = new Point(3, 39);
            this.SicknessModeLabel.Name = "SicknessModeLabel";
            this.SicknessModeLabel.Size = new Size(124, 13);
            this.SicknessModeLabel.TabIndex = 16;
            this.SicknessModeLabel.Text = "Характер заболевания";
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DiagnosisDbcTextBox.Location = new Point(163, 6);
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.Size = new Size(416, 20);
            this.DiagnosisDbcTextBox.TabIndex = 1;
            // 
            // SicknessModeDbcComboBoxTbl
            // 
            this.SicknessModeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SicknessModeDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SicknessModeDbcComboBoxTbl.EnumAutoFillMode = true;
            this.SicknessModeDbcComboBoxTbl.FormattingEnabled = true;
            this.SicknessModeDbcComboBoxTbl.Location = new Point(163, 35);
            this.SicknessModeDbcComboBoxTbl.Name = "SicknessModeDbcComboBoxTbl";
            this.SicknessModeDbcComboBoxTbl.Size = new Size(224, 21);
            this.SicknessModeDbcComboBoxTbl.TabIndex = 2;
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Location = new Point(61, 6);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new Size(96, 20);
            this.MkbCodeLinkBox.TabIndex = 0;
            this.MkbCodeLinkBox.OnEdited += new EventHandler(this.MkbCodeLinkBox_OnEdited);
            // 
            // OutcomeMkbResultForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.MkbCodeLinkBox);
            this.Controls.Add(this.MKBCodeLabel);
            this.Controls.Add(this.DiagnosisDbcTextBox);
            this.Controls.Add(this.SicknessModeLabel);
            this.Controls.Add(this.SicknessModeDbcComboBoxTbl);
            this.FetchMode = default(FetchMode);
            this.FormSaveBehaviour = default(SaveBehaviour);
            this.MinimumSize = new Size(584, 63);
            this.Name = "OutcomeMkbResultForm";
            this.Size = new Size(584, 63);
            ((ISupportInitialize)this.errorProvider).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
