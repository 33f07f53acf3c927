namespace AKUZ.Client
{
    partial class CdaSectionAnamnesisLifeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.AnamnesisLifeLabel = new System.Windows.Forms.Label();
            this.DateDefinitionGroupLabel = new System.Windows.Forms.Label();
            this.EhrRus4hr8gh5s7jLabel = new System.Windows.Forms.Label();
            this.AnamnesisLifeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DateDefinitionGroupVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRus4hr8gh5s7jVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // AnamnesisLifeLabel
            // 
            this.AnamnesisLifeLabel.AutoSize = true;
            this.AnamnesisLifeLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnamnesisLifeLabel.Location = new System.Drawing.Point(3, 72);
            this.AnamnesisLifeLabel.Name = "AnamnesisLifeLabel";
            this.AnamnesisLifeLabel.Size = new System.Drawing.Size(93, 13);
            this.AnamnesisLifeLabel.TabIndex = 38;
            this.AnamnesisLifeLabel.Text = "Анамнез Жизни:";
            // 
            // DateDefinitionGroupLabel
            // 
            this.DateDefinitionGroupLabel.AutoSize = true;
            this.DateDefinitionGroupLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateDefinitionGroupLabel.Location = new System.Drawing.Point(3, 25);
            this.DateDefinitionGroupLabel.Name = "DateDefinitionGroupLabel";
            this.DateDefinitionGroupLabel.Size = new System.Drawing.Size(264, 13);
            this.DateDefinitionGroupLabel.TabIndex = 40;
            this.DateDefinitionGroupLabel.Text = "Дата определения группы крови и резус фактора:";
            // 
            // EhrRus4hr8gh5s7jLabel
            // 
            this.EhrRus4hr8gh5s7jLabel.AutoSize = true;
            this.EhrRus4hr8gh5s7jLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus4hr8gh5s7jLabel.Location = new System.Drawing.Point(3, 50);
            this.EhrRus4hr8gh5s7jLabel.Name = "EhrRus4hr8gh5s7jLabel";
            this.EhrRus4hr8gh5s7jLabel.Size = new System.Drawing.Size(376, 13);
            this.EhrRus4hr8gh5s7jLabel.TabIndex = 42;
            this.EhrRus4hr8gh5s7jLabel.Text = "Трансплантология. Группа крови и резус-фактор доноров, реципиентов:";
            // 
            // AnamnesisLifeDbcTextBox
            // 
            this.AnamnesisLifeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AnamnesisLifeDbcTextBox.Location = new System.Drawing.Point(123, 72);
            this.AnamnesisLifeDbcTextBox.Multiline = true;
            this.AnamnesisLifeDbcTextBox.Name = "AnamnesisLifeDbcTextBox";
            this.AnamnesisLifeDbcTextBox.Size = new System.Drawing.Size(486, 83);
            this.AnamnesisLifeDbcTextBox.TabIndex = 2;
            // 
            // DateDefinitionGroupVCLibDateBox
            // 
            this.DateDefinitionGroupVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DateDefinitionGroupVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateDefinitionGroupVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateDefinitionGroupVCLibDateBox.Location = new System.Drawing.Point(401, 18);
            this.DateDefinitionGroupVCLibDateBox.Name = "DateDefinitionGroupVCLibDateBox";
            this.DateDefinitionGroupVCLibDateBox.Size = new System.Drawing.Size(104, 20);
            this.DateDefinitionGroupVCLibDateBox.TabIndex = 0;
            // 
            // EhrRus4hr8gh5s7jVCLibLinkBox
            // 
            this.EhrRus4hr8gh5s7jVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus4hr8gh5s7jVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus4hr8gh5s7jVCLibLinkBox.EnteredText = "";
            this.EhrRus4hr8gh5s7jVCLibLinkBox.Location = new System.Drawing.Point(401, 43);
            this.EhrRus4hr8gh5s7jVCLibLinkBox.Name = "EhrRus4hr8gh5s7jVCLibLinkBox";
            this.EhrRus4hr8gh5s7jVCLibLinkBox.Size = new System.Drawing.Size(208, 20);
            this.EhrRus4hr8gh5s7jVCLibLinkBox.TabIndex = 1;
            // 
            // CdaSectionAnamnesisLifeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.AnamnesisLifeLabel);
            this.Controls.Add(this.AnamnesisLifeDbcTextBox);
            this.Controls.Add(this.DateDefinitionGroupLabel);
            this.Controls.Add(this.DateDefinitionGroupVCLibDateBox);
            this.Controls.Add(this.EhrRus4hr8gh5s7jLabel);
            this.Controls.Add(this.EhrRus4hr8gh5s7jVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "CdaSectionAnamnesisLifeForm";
            this.Size = new System.Drawing.Size(613, 170);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        private PriteTra.UI.DbcTextBox AnamnesisLifeDbcTextBox;
        private PriteTra.UI.VCLibDateBox DateDefinitionGroupVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRus4hr8gh5s7jVCLibLinkBox;
        private System.Windows.Forms.Label AnamnesisLifeLabel;
        private System.Windows.Forms.Label DateDefinitionGroupLabel;
        private System.Windows.Forms.Label EhrRus4hr8gh5s7jLabel;
    }
}
