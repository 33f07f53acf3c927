namespace AKUZ.Client
{
    partial class CdaDropoutEntranceConditionDiagnosForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
            this.ClinicalDiagnosLabel = new System.Windows.Forms.Label();
            this.DiagnosDateLabel = new System.Windows.Forms.Label();
            this.MkbCodeLabel = new System.Windows.Forms.Label();
            this.MkbDescLabel = new System.Windows.Forms.Label();
            this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
            this.AdditionalDiagnosInfoLabel = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ClinicalDiagnosDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusApke6ar2v5VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AdditionalDiagnosInfoDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbCodeDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusMk291qg5lnLabel
            // 
            this.EhrRusMk291qg5lnLabel.AutoSize = true;
            this.EhrRusMk291qg5lnLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(12, 11);
            this.EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
            this.EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(210, 13);
            this.EhrRusMk291qg5lnLabel.TabIndex = 0;
            this.EhrRusMk291qg5lnLabel.Text = "Виды нозологических единиц диагноза:";
            // 
            // ClinicalDiagnosLabel
            // 
            this.ClinicalDiagnosLabel.AutoSize = true;
            this.ClinicalDiagnosLabel.BackColor = System.Drawing.Color.Transparent;
            this.ClinicalDiagnosLabel.Location = new System.Drawing.Point(12, 54);
            this.ClinicalDiagnosLabel.Name = "ClinicalDiagnosLabel";
            this.ClinicalDiagnosLabel.Size = new System.Drawing.Size(204, 13);
            this.ClinicalDiagnosLabel.TabIndex = 2;
            this.ClinicalDiagnosLabel.Text = "Клиническая формулировка диагноза:";
            // 
            // DiagnosDateLabel
            // 
            this.DiagnosDateLabel.AutoSize = true;
            this.DiagnosDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosDateLabel.Location = new System.Drawing.Point(12, 141);
            this.DiagnosDateLabel.Name = "DiagnosDateLabel";
            this.DiagnosDateLabel.Size = new System.Drawing.Size(159, 13);
            this.DiagnosDateLabel.TabIndex = 4;
            this.DiagnosDateLabel.Text = "Дата установления диагноза:";
            // 
            // MkbCodeLabel
            // 
            this.MkbCodeLabel.AutoSize = true;
            this.MkbCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbCodeLabel.Location = new System.Drawing.Point(12, 166);
            this.MkbCodeLabel.Name = "MkbCodeLabel";
            this.MkbCodeLabel.Size = new System.Drawing.Size(135, 13);
            this.MkbCodeLabel.TabIndex = 6;
            this.MkbCodeLabel.Text = "Код диагноза по МКБ-10:";
            // 
            // MkbDescLabel
            // 
            this.MkbDescLabel.AutoSize = true;
            this.MkbDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbDescLabel.Location = new System.Drawing.Point(12, 211);
            this.MkbDescLabel.Name = "MkbDescLabel";
            this.MkbDescLabel.Size = new System.Drawing.Size(101, 13);
            this.MkbDescLabel.TabIndex = 8;
            this.MkbDescLabel.Text = "Описание МКБ-10:";
            // 
            // EhrRusApke6ar2v5Label
            // 
            this.EhrRusApke6ar2v5Label.AutoSize = true;
            this.EhrRusApke6ar2v5Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(12, 297);
            this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
            this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(188, 13);
            this.EhrRusApke6ar2v5Label.TabIndex = 10;
            this.EhrRusApke6ar2v5Label.Text = "Степень обоснованности диагноза:";
            // 
            // AdditionalDiagnosInfoLabel
            // 
            this.AdditionalDiagnosInfoLabel.AutoSize = true;
            this.AdditionalDiagnosInfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.AdditionalDiagnosInfoLabel.Location = new System.Drawing.Point(12, 341);
            this.AdditionalDiagnosInfoLabel.Name = "AdditionalDiagnosInfoLabel";
            this.AdditionalDiagnosInfoLabel.Size = new System.Drawing.Size(227, 13);
            this.AdditionalDiagnosInfoLabel.TabIndex = 12;
            this.AdditionalDiagnosInfoLabel.Text = "Дополнительные сведения о заболевании:";
            // 
            // EhrRusMk291qg5lnVCLibLinkBox
            // 
            this.EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusMk291qg5lnVCLibLinkBox.Location = new System.Drawing.Point(15, 30);
            this.EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
            this.EhrRusMk291qg5lnVCLibLinkBox.Size = new System.Drawing.Size(530, 20);
            this.EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 1;
            // 
            // ClinicalDiagnosDbcTextBox
            // 
            this.ClinicalDiagnosDbcTextBox.Location = new System.Drawing.Point(15, 73);
            this.ClinicalDiagnosDbcTextBox.Multiline = true;
            this.ClinicalDiagnosDbcTextBox.Name = "ClinicalDiagnosDbcTextBox";
            this.ClinicalDiagnosDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ClinicalDiagnosDbcTextBox.Size = new System.Drawing.Size(530, 57);
            this.ClinicalDiagnosDbcTextBox.TabIndex = 3;
            // 
            // DiagnosDateVCLibDateBox
            // 
            this.DiagnosDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DiagnosDateVCLibDateBox.Location = new System.Drawing.Point(188, 140);
            this.DiagnosDateVCLibDateBox.Name = "DiagnosDateVCLibDateBox";
            this.DiagnosDateVCLibDateBox.Size = new System.Drawing.Size(163, 20);
            this.DiagnosDateVCLibDateBox.TabIndex = 5;
            // 
            // MkbDescDbcTextBox
            // 
            this.MkbDescDbcTextBox.Location = new System.Drawing.Point(15, 229);
            this.MkbDescDbcTextBox.Multiline = true;
            this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            this.MkbDescDbcTextBox.Size = new System.Drawing.Size(530, 61);
            this.MkbDescDbcTextBox.TabIndex = 9;
            // 
            // EhrRusApke6ar2v5VCLibLinkBox
            // 
            this.EhrRusApke6ar2v5VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusApke6ar2v5VCLibLinkBox.EnteredText = "";
            this.EhrRusApke6ar2v5VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusApke6ar2v5VCLibLinkBox.Location = new System.Drawing.Point(15, 315);
            this.EhrRusApke6ar2v5VCLibLinkBox.Name = "EhrRusApke6ar2v5VCLibLinkBox";
            this.EhrRusApke6ar2v5VCLibLinkBox.Size = new System.Drawing.Size(523, 20);
            this.EhrRusApke6ar2v5VCLibLinkBox.TabIndex = 11;
            // 
            // AdditionalDiagnosInfoDbcTextBox
            // 
            this.AdditionalDiagnosInfoDbcTextBox.Location = new System.Drawing.Point(15, 361);
            this.AdditionalDiagnosInfoDbcTextBox.Multiline = true;
            this.AdditionalDiagnosInfoDbcTextBox.Name = "AdditionalDiagnosInfoDbcTextBox";
            this.AdditionalDiagnosInfoDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.AdditionalDiagnosInfoDbcTextBox.Size = new System.Drawing.Size(523, 66);
            this.AdditionalDiagnosInfoDbcTextBox.TabIndex = 13;
            // 
            // MkbCodeDbcTextBox
            // 
            this.MkbCodeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeDbcTextBox.EnteredText = "";
            this.MkbCodeDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MkbCodeDbcTextBox.Location = new System.Drawing.Point(15, 186);
            this.MkbCodeDbcTextBox.Name = "MkbCodeDbcTextBox";
            this.MkbCodeDbcTextBox.Size = new System.Drawing.Size(132, 20);
            this.MkbCodeDbcTextBox.TabIndex = 7;
            this.MkbCodeDbcTextBox.OnEdited += new System.EventHandler(this.MkbCodeDbcTextBox_OnEdited);
            // 
            // CdaDropoutEntranceConditionDiagnosForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.MkbCodeDbcTextBox);
            this.Controls.Add(this.EhrRusMk291qg5lnLabel);
            this.Controls.Add(this.EhrRusMk291qg5lnVCLibLinkBox);
            this.Controls.Add(this.ClinicalDiagnosLabel);
            this.Controls.Add(this.ClinicalDiagnosDbcTextBox);
            this.Controls.Add(this.DiagnosDateLabel);
            this.Controls.Add(this.DiagnosDateVCLibDateBox);
            this.Controls.Add(this.MkbCodeLabel);
            this.Controls.Add(this.MkbDescLabel);
            this.Controls.Add(this.MkbDescDbcTextBox);
            this.Controls.Add(this.EhrRusApke6ar2v5Label);
            this.Controls.Add(this.EhrRusApke6ar2v5VCLibLinkBox);
            this.Controls.Add(this.AdditionalDiagnosInfoLabel);
            this.Controls.Add(this.AdditionalDiagnosInfoDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaDropoutEntranceConditionDiagnosForm";
            this.Size = new System.Drawing.Size(565, 446);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
        private PriteTra.UI.DbcTextBox ClinicalDiagnosDbcTextBox;
        private PriteTra.UI.VCLibDateBox DiagnosDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusApke6ar2v5VCLibLinkBox;
        private PriteTra.UI.DbcTextBox AdditionalDiagnosInfoDbcTextBox;
        private System.Windows.Forms.Label EhrRusMk291qg5lnLabel;
        private System.Windows.Forms.Label ClinicalDiagnosLabel;
        private System.Windows.Forms.Label DiagnosDateLabel;
        private System.Windows.Forms.Label MkbCodeLabel;
        private System.Windows.Forms.Label MkbDescLabel;
        private System.Windows.Forms.Label EhrRusApke6ar2v5Label;
        private System.Windows.Forms.Label AdditionalDiagnosInfoLabel;
        private PriteTra.UI.MKBCodeLinkBox MkbCodeDbcTextBox;
    }
}
