namespace AKUZ.Client
{
    partial class PrgDeviceDowntimeForm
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
            this.DownTimeStartLabel = new System.Windows.Forms.Label();
            this.DownTimeEndLabel = new System.Windows.Forms.Label();
            this.PrgDeviceLabel = new System.Windows.Forms.Label();
            this.NameDowntimeLabel = new System.Windows.Forms.Label();
            this.DownTimeStartRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.DownTimeEndRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.PrgDeviceRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NameDowntimeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DownTimeStartLabel
            // 
            this.DownTimeStartLabel.AutoSize = true;
            this.DownTimeStartLabel.Location = new System.Drawing.Point(12, 10);
            this.DownTimeStartLabel.Name = "DownTimeStartLabel";
            this.DownTimeStartLabel.Size = new System.Drawing.Size(166, 13);
            this.DownTimeStartLabel.TabIndex = 4;
            this.DownTimeStartLabel.Text = "Дата остановки оборудования:";
            // 
            // DownTimeEndLabel
            // 
            this.DownTimeEndLabel.AutoSize = true;
            this.DownTimeEndLabel.Location = new System.Drawing.Point(12, 35);
            this.DownTimeEndLabel.Name = "DownTimeEndLabel";
            this.DownTimeEndLabel.Size = new System.Drawing.Size(210, 13);
            this.DownTimeEndLabel.TabIndex = 5;
            this.DownTimeEndLabel.Text = "Дата окончания простоя оборудования:";
            // 
            // PrgDeviceLabel
            // 
            this.PrgDeviceLabel.AutoSize = true;
            this.PrgDeviceLabel.Location = new System.Drawing.Point(12, 60);
            this.PrgDeviceLabel.Name = "PrgDeviceLabel";
            this.PrgDeviceLabel.Size = new System.Drawing.Size(163, 13);
            this.PrgDeviceLabel.TabIndex = 6;
            this.PrgDeviceLabel.Text = "Флюорографический аппарат:";
            // 
            // NameDowntimeLabel
            // 
            this.NameDowntimeLabel.AutoSize = true;
            this.NameDowntimeLabel.Location = new System.Drawing.Point(12, 85);
            this.NameDowntimeLabel.Name = "NameDowntimeLabel";
            this.NameDowntimeLabel.Size = new System.Drawing.Size(100, 13);
            this.NameDowntimeLabel.TabIndex = 7;
            this.NameDowntimeLabel.Text = "Причина простоя :";
            // 
            // DownTimeStartRaldaViaDateBox
            // 
            this.DownTimeStartRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.DownTimeStartRaldaViaDateBox.Location = new System.Drawing.Point(240, 10);
            this.DownTimeStartRaldaViaDateBox.Name = "DownTimeStartRaldaViaDateBox";
            this.DownTimeStartRaldaViaDateBox.Size = new System.Drawing.Size(143, 20);
            this.DownTimeStartRaldaViaDateBox.TabIndex = 0;
            // 
            // DownTimeEndRaldaViaDateBox
            // 
            this.DownTimeEndRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.DownTimeEndRaldaViaDateBox.Location = new System.Drawing.Point(240, 35);
            this.DownTimeEndRaldaViaDateBox.Name = "DownTimeEndRaldaViaDateBox";
            this.DownTimeEndRaldaViaDateBox.Size = new System.Drawing.Size(143, 20);
            this.DownTimeEndRaldaViaDateBox.TabIndex = 1;
            // 
            // PrgDeviceRaldaViaLinkBox
            // 
            this.PrgDeviceRaldaViaLinkBox.EnteredText = "";
            this.PrgDeviceRaldaViaLinkBox.ForceReadOnly = true;
            this.PrgDeviceRaldaViaLinkBox.Location = new System.Drawing.Point(240, 60);
            this.PrgDeviceRaldaViaLinkBox.Name = "PrgDeviceRaldaViaLinkBox";
            this.PrgDeviceRaldaViaLinkBox.Size = new System.Drawing.Size(224, 20);
            this.PrgDeviceRaldaViaLinkBox.TabIndex = 2;
            // 
            // NameDowntimeDbcComboBoxTbl
            // 
            this.NameDowntimeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.NameDowntimeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NameDowntimeDbcComboBoxTbl.FormattingEnabled = true;
            this.NameDowntimeDbcComboBoxTbl.Location = new System.Drawing.Point(240, 85);
            this.NameDowntimeDbcComboBoxTbl.Name = "NameDowntimeDbcComboBoxTbl";
            this.NameDowntimeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.NameDowntimeDbcComboBoxTbl.TabIndex = 3;
            // 
            // PrgDeviceDowntimeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DownTimeStartLabel);
            this.Controls.Add(this.DownTimeStartRaldaViaDateBox);
            this.Controls.Add(this.DownTimeEndLabel);
            this.Controls.Add(this.DownTimeEndRaldaViaDateBox);
            this.Controls.Add(this.PrgDeviceLabel);
            this.Controls.Add(this.PrgDeviceRaldaViaLinkBox);
            this.Controls.Add(this.NameDowntimeLabel);
            this.Controls.Add(this.NameDowntimeDbcComboBoxTbl);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.MaximumSize = new System.Drawing.Size(482, 125);
            this.MinimumSize = new System.Drawing.Size(482, 125);
            this.Name = "PrgDeviceDowntimeForm";
            this.Size = new System.Drawing.Size(482, 125);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.VCLibDateBox DownTimeStartRaldaViaDateBox;
        private PriteTra.UI.VCLibDateBox DownTimeEndRaldaViaDateBox;
        private PriteTra.UI.VCLibLinkBox PrgDeviceRaldaViaLinkBox;
        private PriteTra.UI.DbcComboBoxTbl NameDowntimeDbcComboBoxTbl;
        private System.Windows.Forms.Label DownTimeStartLabel;
        private System.Windows.Forms.Label DownTimeEndLabel;
        private System.Windows.Forms.Label PrgDeviceLabel;
        private System.Windows.Forms.Label NameDowntimeLabel;
    }
}
