namespace AKUZ.Client
{
    partial class CdaSectionDocinfoNotIdentifiedForm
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
            this.DataPostuplLabel = new System.Windows.Forms.Label();
            this.DataPostuplVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.VremyaPostuplVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.FullADDR2Label = new System.Windows.Forms.Label();
            this.UpdateKLADRAddrLinkLabel = new System.Windows.Forms.LinkLabel();
            this.StepenjTyazhestSostoPaciLabel = new System.Windows.Forms.Label();
            this.StepenjTyazhestSostoPaciVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.HaraktImeSostoVozmozhnEgoPrichLabel = new System.Windows.Forms.Label();
            this.HaraktImeSostoVozmozhnEgoPrichDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PredvarPrichinSmertiLabel = new System.Windows.Forms.Label();
            this.PredvarPrichinSmertiDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FullADDRDbcFullTextSearchComboBox = new PriteTra.UI.DbcFullTextSearchComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DataPostuplLabel
            // 
            this.DataPostuplLabel.AutoSize = true;
            this.DataPostuplLabel.BackColor = System.Drawing.Color.Transparent;
            this.DataPostuplLabel.Location = new System.Drawing.Point(12, 10);
            this.DataPostuplLabel.Name = "DataPostuplLabel";
            this.DataPostuplLabel.Size = new System.Drawing.Size(169, 13);
            this.DataPostuplLabel.TabIndex = 0;
            this.DataPostuplLabel.Text = "Дата поступления (обращения):";
            // 
            // DataPostuplVCLibDateBox
            // 
            this.DataPostuplVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DataPostuplVCLibDateBox.EditTextInShortDateFromat = true;
            this.DataPostuplVCLibDateBox.Location = new System.Drawing.Point(240, 10);
            this.DataPostuplVCLibDateBox.Name = "DataPostuplVCLibDateBox";
            this.DataPostuplVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DataPostuplVCLibDateBox.TabIndex = 0;
            // 
            // VremyaPostuplVCLibDateBox
            // 
            this.VremyaPostuplVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VremyaPostuplVCLibDateBox.ButtonVisible = false;
            this.VremyaPostuplVCLibDateBox.DateTimeFormat = "HH:mm";
            this.VremyaPostuplVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.VremyaPostuplVCLibDateBox.Location = new System.Drawing.Point(369, 10);
            this.VremyaPostuplVCLibDateBox.Name = "VremyaPostuplVCLibDateBox";
            this.VremyaPostuplVCLibDateBox.Size = new System.Drawing.Size(104, 20);
            this.VremyaPostuplVCLibDateBox.TabIndex = 1;
            // 
            // FullADDR2Label
            // 
            this.FullADDR2Label.AutoSize = true;
            this.FullADDR2Label.BackColor = System.Drawing.Color.Transparent;
            this.FullADDR2Label.Location = new System.Drawing.Point(12, 36);
            this.FullADDR2Label.Name = "FullADDR2Label";
            this.FullADDR2Label.Size = new System.Drawing.Size(225, 13);
            this.FullADDR2Label.TabIndex = 4;
            this.FullADDR2Label.Text = "Адрес, с которого был доставлен пациент:";
            // 
            // UpdateKLADRAddrLinkLabel
            // 
            this.UpdateKLADRAddrLinkLabel.AutoSize = true;
            this.UpdateKLADRAddrLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.UpdateKLADRAddrLinkLabel.Location = new System.Drawing.Point(425, 58);
            this.UpdateKLADRAddrLinkLabel.Name = "UpdateKLADRAddrLinkLabel";
            this.UpdateKLADRAddrLinkLabel.Size = new System.Drawing.Size(49, 13);
            this.UpdateKLADRAddrLinkLabel.TabIndex = 3;
            this.UpdateKLADRAddrLinkLabel.TabStop = true;
            this.UpdateKLADRAddrLinkLabel.Text = "Создать";
            this.UpdateKLADRAddrLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UpdatePatientAddressLinkLabel_LinkClicked);
            // 
            // StepenjTyazhestSostoPaciLabel
            // 
            this.StepenjTyazhestSostoPaciLabel.AutoSize = true;
            this.StepenjTyazhestSostoPaciLabel.BackColor = System.Drawing.Color.Transparent;
            this.StepenjTyazhestSostoPaciLabel.Location = new System.Drawing.Point(12, 82);
            this.StepenjTyazhestSostoPaciLabel.Name = "StepenjTyazhestSostoPaciLabel";
            this.StepenjTyazhestSostoPaciLabel.Size = new System.Drawing.Size(203, 13);
            this.StepenjTyazhestSostoPaciLabel.TabIndex = 6;
            this.StepenjTyazhestSostoPaciLabel.Text = "Степень тяжести состояния пациента:";
            // 
            // StepenjTyazhestSostoPaciVCLibLinkBox
            // 
            this.StepenjTyazhestSostoPaciVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StepenjTyazhestSostoPaciVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StepenjTyazhestSostoPaciVCLibLinkBox.EnteredText = "";
            this.StepenjTyazhestSostoPaciVCLibLinkBox.Location = new System.Drawing.Point(240, 82);
            this.StepenjTyazhestSostoPaciVCLibLinkBox.Name = "StepenjTyazhestSostoPaciVCLibLinkBox";
            this.StepenjTyazhestSostoPaciVCLibLinkBox.Size = new System.Drawing.Size(233, 20);
            this.StepenjTyazhestSostoPaciVCLibLinkBox.TabIndex = 4;
            // 
            // HaraktImeSostoVozmozhnEgoPrichLabel
            // 
            this.HaraktImeSostoVozmozhnEgoPrichLabel.AutoSize = true;
            this.HaraktImeSostoVozmozhnEgoPrichLabel.BackColor = System.Drawing.Color.Transparent;
            this.HaraktImeSostoVozmozhnEgoPrichLabel.Location = new System.Drawing.Point(12, 107);
            this.HaraktImeSostoVozmozhnEgoPrichLabel.Name = "HaraktImeSostoVozmozhnEgoPrichLabel";
            this.HaraktImeSostoVozmozhnEgoPrichLabel.Size = new System.Drawing.Size(315, 13);
            this.HaraktImeSostoVozmozhnEgoPrichLabel.TabIndex = 8;
            this.HaraktImeSostoVozmozhnEgoPrichLabel.Text = "Характер имеющегося состояния, возможные его причины:";
            // 
            // HaraktImeSostoVozmozhnEgoPrichDbcTextBox
            // 
            this.HaraktImeSostoVozmozhnEgoPrichDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HaraktImeSostoVozmozhnEgoPrichDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HaraktImeSostoVozmozhnEgoPrichDbcTextBox.Location = new System.Drawing.Point(15, 126);
            this.HaraktImeSostoVozmozhnEgoPrichDbcTextBox.Name = "HaraktImeSostoVozmozhnEgoPrichDbcTextBox";
            this.HaraktImeSostoVozmozhnEgoPrichDbcTextBox.Size = new System.Drawing.Size(458, 20);
            this.HaraktImeSostoVozmozhnEgoPrichDbcTextBox.TabIndex = 5;
            // 
            // PredvarPrichinSmertiLabel
            // 
            this.PredvarPrichinSmertiLabel.AutoSize = true;
            this.PredvarPrichinSmertiLabel.BackColor = System.Drawing.Color.Transparent;
            this.PredvarPrichinSmertiLabel.Location = new System.Drawing.Point(12, 154);
            this.PredvarPrichinSmertiLabel.Name = "PredvarPrichinSmertiLabel";
            this.PredvarPrichinSmertiLabel.Size = new System.Drawing.Size(185, 13);
            this.PredvarPrichinSmertiLabel.TabIndex = 10;
            this.PredvarPrichinSmertiLabel.Text = "Предварительная причина смерти:";
            // 
            // PredvarPrichinSmertiDbcTextBox
            // 
            this.PredvarPrichinSmertiDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PredvarPrichinSmertiDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PredvarPrichinSmertiDbcTextBox.Location = new System.Drawing.Point(15, 173);
            this.PredvarPrichinSmertiDbcTextBox.Name = "PredvarPrichinSmertiDbcTextBox";
            this.PredvarPrichinSmertiDbcTextBox.Size = new System.Drawing.Size(458, 20);
            this.PredvarPrichinSmertiDbcTextBox.TabIndex = 6;
            // 
            // FullADDRDbcFullTextSearchComboBox
            // 
            this.FullADDRDbcFullTextSearchComboBox.AllowResizeDropDown = true;
            this.FullADDRDbcFullTextSearchComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FullADDRDbcFullTextSearchComboBox.Cacheable = false;
            this.FullADDRDbcFullTextSearchComboBox.ControlSize = new System.Drawing.Size(150, 150);
            this.FullADDRDbcFullTextSearchComboBox.DisplayPath = null;
            this.FullADDRDbcFullTextSearchComboBox.DropSize = new System.Drawing.Size(248, 75);
            this.FullADDRDbcFullTextSearchComboBox.FetchAttributes = null;
            this.FullADDRDbcFullTextSearchComboBox.HiddenFilter = null;
            this.FullADDRDbcFullTextSearchComboBox.IsExactSearch = true;
            this.FullADDRDbcFullTextSearchComboBox.Location = new System.Drawing.Point(15, 55);
            this.FullADDRDbcFullTextSearchComboBox.MinQueryItemCount = 10;
            this.FullADDRDbcFullTextSearchComboBox.Name = "FullADDRDbcFullTextSearchComboBox";
            this.FullADDRDbcFullTextSearchComboBox.Size = new System.Drawing.Size(393, 21);
            this.FullADDRDbcFullTextSearchComboBox.TabIndex = 2;
            this.FullADDRDbcFullTextSearchComboBox.TempTableMode = false;
            this.FullADDRDbcFullTextSearchComboBox.OnEdited += new System.EventHandler(this.FullADDRDbcFullTextSearchComboBox_OnEdited);
            this.FullADDRDbcFullTextSearchComboBox.TextChanged += new System.EventHandler(this.FullADDRDbcFullTextSearchComboBox_TextChanged);
            // 
            // CdaSectionDocinfoNotIdentifiedForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.UpdateKLADRAddrLinkLabel);
            this.Controls.Add(this.FullADDRDbcFullTextSearchComboBox);
            this.Controls.Add(this.DataPostuplLabel);
            this.Controls.Add(this.DataPostuplVCLibDateBox);
            this.Controls.Add(this.VremyaPostuplVCLibDateBox);
            this.Controls.Add(this.FullADDR2Label);
            this.Controls.Add(this.StepenjTyazhestSostoPaciLabel);
            this.Controls.Add(this.StepenjTyazhestSostoPaciVCLibLinkBox);
            this.Controls.Add(this.HaraktImeSostoVozmozhnEgoPrichLabel);
            this.Controls.Add(this.HaraktImeSostoVozmozhnEgoPrichDbcTextBox);
            this.Controls.Add(this.PredvarPrichinSmertiLabel);
            this.Controls.Add(this.PredvarPrichinSmertiDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(640, 640);
            this.Name = "CdaSectionDocinfoNotIdentifiedForm";
            this.Size = new System.Drawing.Size(490, 214);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label DataPostuplLabel;
        private System.Windows.Forms.Label FullADDR2Label;
        private System.Windows.Forms.Label StepenjTyazhestSostoPaciLabel;
        private System.Windows.Forms.Label HaraktImeSostoVozmozhnEgoPrichLabel;
        private System.Windows.Forms.Label PredvarPrichinSmertiLabel;
        private PriteTra.UI.VCLibDateBox DataPostuplVCLibDateBox;
        private PriteTra.UI.VCLibDateBox VremyaPostuplVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox StepenjTyazhestSostoPaciVCLibLinkBox;
        private PriteTra.UI.DbcTextBox HaraktImeSostoVozmozhnEgoPrichDbcTextBox;
        private PriteTra.UI.DbcTextBox PredvarPrichinSmertiDbcTextBox;
        private System.Windows.Forms.LinkLabel UpdateKLADRAddrLinkLabel;
        private PriteTra.UI.DbcFullTextSearchComboBox FullADDRDbcFullTextSearchComboBox;
    }
}
