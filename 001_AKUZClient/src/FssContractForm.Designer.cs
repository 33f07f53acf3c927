namespace AKUZ.Client
{
    partial class FssContractForm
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
            this.NumberLabel = new System.Windows.Forms.Label();
            this.ContractDateLabel = new System.Windows.Forms.Label();
            this.StartDateLabel = new System.Windows.Forms.Label();
            this.FinishDateLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.OrganizationLabel = new System.Windows.Forms.Label();
            this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ContractDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.StartDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.FinishDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OrganizationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(8, 34);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(94, 13);
            this.NumberLabel.TabIndex = 0;
            this.NumberLabel.Text = "Номер договора:";
            // 
            // ContractDateLabel
            // 
            this.ContractDateLabel.AutoSize = true;
            this.ContractDateLabel.Location = new System.Drawing.Point(8, 59);
            this.ContractDateLabel.Name = "ContractDateLabel";
            this.ContractDateLabel.Size = new System.Drawing.Size(86, 13);
            this.ContractDateLabel.TabIndex = 2;
            this.ContractDateLabel.Text = "Дата договора:";
            // 
            // StartDateLabel
            // 
            this.StartDateLabel.AutoSize = true;
            this.StartDateLabel.Location = new System.Drawing.Point(8, 84);
            this.StartDateLabel.Name = "StartDateLabel";
            this.StartDateLabel.Size = new System.Drawing.Size(174, 13);
            this.StartDateLabel.TabIndex = 4;
            this.StartDateLabel.Text = "Дата начала действия договора:";
            // 
            // FinishDateLabel
            // 
            this.FinishDateLabel.AutoSize = true;
            this.FinishDateLabel.Location = new System.Drawing.Point(8, 109);
            this.FinishDateLabel.Name = "FinishDateLabel";
            this.FinishDateLabel.Size = new System.Drawing.Size(192, 13);
            this.FinishDateLabel.TabIndex = 6;
            this.FinishDateLabel.Text = "Дата окончания действия договора:";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(8, 10);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(27, 13);
            this.LpuMainLabel.TabIndex = 8;
            this.LpuMainLabel.Text = "МО:";
            // 
            // OrganizationLabel
            // 
            this.OrganizationLabel.AutoSize = true;
            this.OrganizationLabel.Location = new System.Drawing.Point(8, 134);
            this.OrganizationLabel.Name = "OrganizationLabel";
            this.OrganizationLabel.Size = new System.Drawing.Size(77, 13);
            this.OrganizationLabel.TabIndex = 10;
            this.OrganizationLabel.Text = "Организация:";
            // 
            // NumberDbcTextBox
            // 
            this.NumberDbcTextBox.Location = new System.Drawing.Point(209, 32);
            this.NumberDbcTextBox.Name = "NumberDbcTextBox";
            this.NumberDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.NumberDbcTextBox.TabIndex = 1;
            // 
            // ContractDateVCLibDateBox
            // 
            this.ContractDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ContractDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ContractDateVCLibDateBox.Location = new System.Drawing.Point(209, 57);
            this.ContractDateVCLibDateBox.Name = "ContractDateVCLibDateBox";
            this.ContractDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ContractDateVCLibDateBox.TabIndex = 3;
            // 
            // StartDateVCLibDateBox
            // 
            this.StartDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.StartDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.StartDateVCLibDateBox.Location = new System.Drawing.Point(209, 82);
            this.StartDateVCLibDateBox.Name = "StartDateVCLibDateBox";
            this.StartDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.StartDateVCLibDateBox.TabIndex = 5;
            // 
            // FinishDateVCLibDateBox
            // 
            this.FinishDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FinishDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.FinishDateVCLibDateBox.Location = new System.Drawing.Point(209, 107);
            this.FinishDateVCLibDateBox.Name = "FinishDateVCLibDateBox";
            this.FinishDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.FinishDateVCLibDateBox.TabIndex = 7;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuMainVCLibLinkBox.ForceReadOnly = true;
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(209, 8);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(394, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 9;
            // 
            // OrganizationVCLibLinkBox
            // 
            this.OrganizationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OrganizationVCLibLinkBox.EnteredText = "";
            this.OrganizationVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OrganizationVCLibLinkBox.Location = new System.Drawing.Point(209, 132);
            this.OrganizationVCLibLinkBox.Name = "OrganizationVCLibLinkBox";
            this.OrganizationVCLibLinkBox.Size = new System.Drawing.Size(394, 20);
            this.OrganizationVCLibLinkBox.TabIndex = 11;
            // 
            // FssContractForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.NumberDbcTextBox);
            this.Controls.Add(this.ContractDateLabel);
            this.Controls.Add(this.ContractDateVCLibDateBox);
            this.Controls.Add(this.StartDateLabel);
            this.Controls.Add(this.StartDateVCLibDateBox);
            this.Controls.Add(this.FinishDateLabel);
            this.Controls.Add(this.FinishDateVCLibDateBox);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.Controls.Add(this.OrganizationLabel);
            this.Controls.Add(this.OrganizationVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(611, 160);
            this.MinimumSize = new System.Drawing.Size(611, 160);
            this.Name = "FssContractForm";
            this.Size = new System.Drawing.Size(611, 160);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox NumberDbcTextBox;
        private PriteTra.UI.VCLibDateBox ContractDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox StartDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox FinishDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox OrganizationVCLibLinkBox;
        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.Label ContractDateLabel;
        private System.Windows.Forms.Label StartDateLabel;
        private System.Windows.Forms.Label FinishDateLabel;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label OrganizationLabel;

    }
}
