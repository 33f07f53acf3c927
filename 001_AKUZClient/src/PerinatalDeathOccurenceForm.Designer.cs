namespace AKUZ.Client
{
    partial class PerinatalDeathOccurenceForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.DescrDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.DescrLabel = new System.Windows.Forms.Label();
            this.DiagnosisLabel = new System.Windows.Forms.Label();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.CauseOfDeathLabel = new System.Windows.Forms.Label();
            this.CauseOfDeathDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.MainReasonCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DescrDbcTextBox
            // 
            this.DescrDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.DescrDbcTextBox.Location = new System.Drawing.Point(103, 32);
            this.DescrDbcTextBox.Multiline = true;
            this.DescrDbcTextBox.Name = "DescrDbcTextBox";
            this.DescrDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DescrDbcTextBox.Size = new System.Drawing.Size(330, 49);
            this.DescrDbcTextBox.TabIndex = 1;
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.DiagnosisTextBox.Location = new System.Drawing.Point(103, 113);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisTextBox.Size = new System.Drawing.Size(330, 86);
            this.DiagnosisTextBox.TabIndex = 3;
            // 
            // DescrLabel
            // 
            this.DescrLabel.AutoSize = true;
            this.DescrLabel.Location = new System.Drawing.Point(4, 37);
            this.DescrLabel.Name = "DescrLabel";
            this.DescrLabel.Size = new System.Drawing.Size(60, 13);
            this.DescrLabel.TabIndex = 19;
            this.DescrLabel.Text = "Описание:";
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.Location = new System.Drawing.Point(4, 118);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(54, 13);
            this.DiagnosisLabel.TabIndex = 20;
            this.DiagnosisLabel.Text = "Диагноз:";
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.Location = new System.Drawing.Point(4, 90);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(55, 13);
            this.MkbLabel.TabIndex = 21;
            this.MkbLabel.Text = "Код МКБ:";
            // 
            // CauseOfDeathLabel
            // 
            this.CauseOfDeathLabel.AutoSize = true;
            this.CauseOfDeathLabel.Location = new System.Drawing.Point(4, 8);
            this.CauseOfDeathLabel.Name = "CauseOfDeathLabel";
            this.CauseOfDeathLabel.Size = new System.Drawing.Size(93, 13);
            this.CauseOfDeathLabel.TabIndex = 23;
            this.CauseOfDeathLabel.Text = "Причина смерти:";
            // 
            // CauseOfDeathDbcComboBoxTbl
            // 
            this.CauseOfDeathDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CauseOfDeathDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CauseOfDeathDbcComboBoxTbl.FormattingEnabled = true;
            this.CauseOfDeathDbcComboBoxTbl.Location = new System.Drawing.Point(103, 5);
            this.CauseOfDeathDbcComboBoxTbl.Name = "CauseOfDeathDbcComboBoxTbl";
            this.CauseOfDeathDbcComboBoxTbl.Size = new System.Drawing.Size(330, 21);
            this.CauseOfDeathDbcComboBoxTbl.TabIndex = 0;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(103, 87);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(91, 20);
            this.MkbLinkBox.TabIndex = 2;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbRaldaViaLinkBox_OnEdited);
            // 
            // MainReasonCheckBox
            // 
            this.MainReasonCheckBox.AutoSize = true;
            this.MainReasonCheckBox.DefaultCheckedValueWhenDisabled = false;
            this.MainReasonCheckBox.Location = new System.Drawing.Point(313, 90);
            this.MainReasonCheckBox.Name = "MainReasonCheckBox";
            this.MainReasonCheckBox.Size = new System.Drawing.Size(120, 17);
            this.MainReasonCheckBox.TabIndex = 4;
            this.MainReasonCheckBox.Text = "Основная причина";
            this.MainReasonCheckBox.UseVisualStyleBackColor = true;
            // 
            // PerinatalDeathOccurenceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainReasonCheckBox);
            this.Controls.Add(this.MkbLinkBox);
            this.Controls.Add(this.DescrDbcTextBox);
            this.Controls.Add(this.DiagnosisTextBox);
            this.Controls.Add(this.DescrLabel);
            this.Controls.Add(this.DiagnosisLabel);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.CauseOfDeathLabel);
            this.Controls.Add(this.CauseOfDeathDbcComboBoxTbl);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.MaximumSize = new System.Drawing.Size(437, 204);
            this.MinimumSize = new System.Drawing.Size(437, 204);
            this.Name = "PerinatalDeathOccurenceForm";
            this.Size = new System.Drawing.Size(437, 204);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.DbcTextBox DescrDbcTextBox;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox;
        private System.Windows.Forms.Label DescrLabel;
        private System.Windows.Forms.Label DiagnosisLabel;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label CauseOfDeathLabel;
        private PriteTra.UI.DbcComboBoxTbl CauseOfDeathDbcComboBoxTbl;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private PriteTra.UI.DbcCheckBox MainReasonCheckBox;
    }
}
