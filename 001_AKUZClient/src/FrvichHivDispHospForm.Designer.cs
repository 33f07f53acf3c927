namespace AKUZ.Client
{
    partial class FrvichHivDispHospForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.VCLibLinkBox MoOidAsMdr308VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox BeginDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox EndDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox FinalMkbAsMkb308VCLibLinkBox;
        private System.Windows.Forms.Label MoOidLabel;
        private System.Windows.Forms.Label BeginDateLabel;
        private System.Windows.Forms.Label EndDateLabel;
        private System.Windows.Forms.Label FinalMkbLabel;
        private PriteTra.UI.DbcTextBox FinalMkbDbcTextBox;
        private System.Windows.Forms.Panel FinalMkbPanel;
        private System.Windows.Forms.Panel MoOidPanel;
        private PriteTra.UI.DbcTextBox MoOidDbcTextBox;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrvichHivDispHospForm));
            this.MoOidLabel = new System.Windows.Forms.Label();
            this.BeginDateLabel = new System.Windows.Forms.Label();
            this.EndDateLabel = new System.Windows.Forms.Label();
            this.FinalMkbLabel = new System.Windows.Forms.Label();
            this.MoOidAsMdr308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.FinalMkbAsMkb308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FinalMkbDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FinalMkbPanel = new System.Windows.Forms.Panel();
            this.MoOidPanel = new System.Windows.Forms.Panel();
            this.MoOidDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MoOidLabel
            // 
            this.MoOidLabel.AutoSize = true;
            this.MoOidLabel.Location = new System.Drawing.Point(12, 10);
            this.MoOidLabel.Name = "MoOidLabel";
            this.MoOidLabel.Size = new System.Drawing.Size(147, 13);
            this.MoOidLabel.TabIndex = 0;
            this.MoOidLabel.Text = "Медицинская организация:";
            // 
            // BeginDateLabel
            // 
            this.BeginDateLabel.AutoSize = true;
            this.BeginDateLabel.Location = new System.Drawing.Point(12, 35);
            this.BeginDateLabel.Name = "BeginDateLabel";
            this.BeginDateLabel.Size = new System.Drawing.Size(148, 13);
            this.BeginDateLabel.TabIndex = 2;
            this.BeginDateLabel.Text = "Дата постановки диагноза:";
            // 
            // EndDateLabel
            // 
            this.EndDateLabel.AutoSize = true;
            this.EndDateLabel.Location = new System.Drawing.Point(12, 60);
            this.EndDateLabel.Name = "EndDateLabel";
            this.EndDateLabel.Size = new System.Drawing.Size(124, 13);
            this.EndDateLabel.TabIndex = 4;
            this.EndDateLabel.Text = "Дата снятия диагноза:";
            // 
            // FinalMkbLabel
            // 
            this.FinalMkbLabel.AutoSize = true;
            this.FinalMkbLabel.Location = new System.Drawing.Point(12, 85);
            this.FinalMkbLabel.Name = "FinalMkbLabel";
            this.FinalMkbLabel.Size = new System.Drawing.Size(141, 13);
            this.FinalMkbLabel.TabIndex = 6;
            this.FinalMkbLabel.Text = "Заключительный диагноз:";
            // 
            // MoOidAsMdr308VCLibLinkBox
            // 
            this.MoOidAsMdr308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MoOidAsMdr308VCLibLinkBox.EnteredText = "";
            this.MoOidAsMdr308VCLibLinkBox.Location = new System.Drawing.Point(329, 10);
            this.MoOidAsMdr308VCLibLinkBox.Name = "MoOidAsMdr308VCLibLinkBox";
            this.MoOidAsMdr308VCLibLinkBox.Size = new System.Drawing.Size(263, 20);
            this.MoOidAsMdr308VCLibLinkBox.TabIndex = 1;
            this.MoOidAsMdr308VCLibLinkBox.OnEdited += new System.EventHandler(this.MoOidAsMdr308VCLibLinkBox_OnEdited);
            // 
            // BeginDateVCLibDateBox
            // 
            this.BeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginDateVCLibDateBox.Location = new System.Drawing.Point(178, 35);
            this.BeginDateVCLibDateBox.Name = "BeginDateVCLibDateBox";
            this.BeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BeginDateVCLibDateBox.TabIndex = 3;
            // 
            // EndDateVCLibDateBox
            // 
            this.EndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.EndDateVCLibDateBox.Location = new System.Drawing.Point(178, 60);
            this.EndDateVCLibDateBox.Name = "EndDateVCLibDateBox";
            this.EndDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.EndDateVCLibDateBox.TabIndex = 5;
            // 
            // FinalMkbAsMkb308VCLibLinkBox
            // 
            this.FinalMkbAsMkb308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FinalMkbAsMkb308VCLibLinkBox.EnteredText = "";
            this.FinalMkbAsMkb308VCLibLinkBox.Location = new System.Drawing.Point(329, 85);
            this.FinalMkbAsMkb308VCLibLinkBox.Name = "FinalMkbAsMkb308VCLibLinkBox";
            this.FinalMkbAsMkb308VCLibLinkBox.Size = new System.Drawing.Size(263, 20);
            this.FinalMkbAsMkb308VCLibLinkBox.TabIndex = 7;
            this.FinalMkbAsMkb308VCLibLinkBox.OnEdited += new System.EventHandler(this.FinalMkbAsMkb308VCLibLinkBox_OnEdited);
            // 
            // FinalMkbDbcTextBox
            // 
            this.FinalMkbDbcTextBox.Location = new System.Drawing.Point(178, 85);
            this.FinalMkbDbcTextBox.Name = "FinalMkbDbcTextBox";
            this.FinalMkbDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.FinalMkbDbcTextBox.TabIndex = 8;
            // 
            // FinalMkbPanel
            // 
            this.FinalMkbPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.find_16;
            this.FinalMkbPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FinalMkbPanel.Location = new System.Drawing.Point(303, 85);
            this.FinalMkbPanel.Name = "FinalMkbPanel";
            this.FinalMkbPanel.Size = new System.Drawing.Size(20, 20);
            this.FinalMkbPanel.TabIndex = 113;
            this.FinalMkbPanel.Click += new System.EventHandler(this.FinalMkbPanel_Click);
            // 
            // MoOidPanel
            // 
            this.MoOidPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.find_16;
            this.MoOidPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.MoOidPanel.Location = new System.Drawing.Point(303, 10);
            this.MoOidPanel.Name = "MoOidPanel";
            this.MoOidPanel.Size = new System.Drawing.Size(20, 20);
            this.MoOidPanel.TabIndex = 114;
            this.MoOidPanel.Click += new System.EventHandler(this.MoOidPanel_Click);
            // 
            // MoOidDbcTextBox
            // 
            this.MoOidDbcTextBox.Location = new System.Drawing.Point(178, 9);
            this.MoOidDbcTextBox.Name = "MoOidDbcTextBox";
            this.MoOidDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.MoOidDbcTextBox.TabIndex = 115;
            // 
            // FrvichHivDispHospForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MoOidDbcTextBox);
            this.Controls.Add(this.MoOidPanel);
            this.Controls.Add(this.FinalMkbPanel);
            this.Controls.Add(this.FinalMkbDbcTextBox);
            this.Controls.Add(this.MoOidLabel);
            this.Controls.Add(this.MoOidAsMdr308VCLibLinkBox);
            this.Controls.Add(this.BeginDateLabel);
            this.Controls.Add(this.BeginDateVCLibDateBox);
            this.Controls.Add(this.EndDateLabel);
            this.Controls.Add(this.EndDateVCLibDateBox);
            this.Controls.Add(this.FinalMkbLabel);
            this.Controls.Add(this.FinalMkbAsMkb308VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(519, 115);
            this.Name = "FrvichHivDispHospForm";
            this.Size = new System.Drawing.Size(606, 115);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
