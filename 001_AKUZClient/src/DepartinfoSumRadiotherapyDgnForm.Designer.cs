namespace AKUZ.Client
{
    partial class DepartinfoSumRadiotherapyDgnForm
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DiagnosisDescriptionLabel = new System.Windows.Forms.Label();
            this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.ClinikalDgnDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DiagnosisDescriptionLabel
            // 
            this.DiagnosisDescriptionLabel.AutoSize = true;
            this.DiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDescriptionLabel.Location = new System.Drawing.Point(0, 132);
            this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
            this.DiagnosisDescriptionLabel.Size = new System.Drawing.Size(60, 13);
            this.DiagnosisDescriptionLabel.TabIndex = 4;
            this.DiagnosisDescriptionLabel.Text = "Описание:";
            // 
            // MkbDescDbcTextBox
            // 
            this.MkbDescDbcTextBox.Location = new System.Drawing.Point(3, 151);
            this.MkbDescDbcTextBox.Multiline = true;
            this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            this.MkbDescDbcTextBox.Size = new System.Drawing.Size(536, 58);
            this.MkbDescDbcTextBox.TabIndex = 5;
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Location = new System.Drawing.Point(3, 109);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(536, 20);
            this.MkbCodeLinkBox.TabIndex = 3;
            this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(0, 90);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(80, 13);
            this.MkbLabel.TabIndex = 2;
            this.MkbLabel.Text = "Шифр МКБ-10:";
            // 
            // ClinikalDgnDbcTextBox
            // 
            this.ClinikalDgnDbcTextBox.Location = new System.Drawing.Point(3, 19);
            this.ClinikalDgnDbcTextBox.Multiline = true;
            this.ClinikalDgnDbcTextBox.Name = "ClinikalDgnDbcTextBox";
            this.ClinikalDgnDbcTextBox.Size = new System.Drawing.Size(536, 68);
            this.ClinikalDgnDbcTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Клинический диагноз:";
            // 
            // DepartinfoSumRadiotherapyDgnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DiagnosisDescriptionLabel);
            this.Controls.Add(this.ClinikalDgnDbcTextBox);
            this.Controls.Add(this.MkbDescDbcTextBox);
            this.Controls.Add(this.MkbCodeLinkBox);
            this.Controls.Add(this.MkbLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 212);
            this.MinimumSize = new System.Drawing.Size(542, 212);
            this.Name = "DepartinfoSumRadiotherapyDgnForm";
            this.Size = new System.Drawing.Size(542, 212);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label DiagnosisDescriptionLabel;
        private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
        private PriteTra.UI.MKBCodeLinkBox MkbCodeLinkBox;
        private System.Windows.Forms.Label MkbLabel;
        private PriteTra.UI.DbcTextBox ClinikalDgnDbcTextBox;
        private System.Windows.Forms.Label label1;
    }
}
