namespace AKUZ.Client
{

    partial class CdaResultsResearchForm
    {

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EhrRusQbreemvdruLabel = new System.Windows.Forms.Label();
            this.DateStartResearchLabel = new System.Windows.Forms.Label();
            this.DateEndResearchLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.CdaEquipmentDevicesLabel = new System.Windows.Forms.Label();
            this.LinkDocLabel = new System.Windows.Forms.Label();
            this.EhrRusFrn367Label = new System.Windows.Forms.Label();
            this.InstrResearchProtocolLabel = new System.Windows.Forms.Label();
            this.ConclusionLabel = new System.Windows.Forms.Label();
            this.CdaIdentifiedPathssLabel = new System.Windows.Forms.Label();
            this.NumberMedicalServicesLabel = new System.Windows.Forms.Label();
            this.CdaMedicalServicesLabel = new System.Windows.Forms.Label();
            this.EhrRusQbreemvdruVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateStartResearchVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndResearchVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaEquipmentDevicesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.LinkDocDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusFrn367VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.InstrResearchProtocolDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaIdentifiedPathssDbcListView2 = new PriteTra.UI.DbcListView2();
            this.NumberMedicalServicesAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CdaMedicalServicesDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();

            // 
            // EhrRusQbreemvdruLabel
            // 
            this.EhrRusQbreemvdruLabel.AutoSize = true;
            this.EhrRusQbreemvdruLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusQbreemvdruLabel.Location = new System.Drawing.Point(12, 9);
            this.EhrRusQbreemvdruLabel.Name = "EhrRusQbreemvdruLabel";
            this.EhrRusQbreemvdruLabel.Size = new System.Drawing.Size(408, 13);
            this.EhrRusQbreemvdruLabel.TabIndex = 2;
            this.EhrRusQbreemvdruLabel.Text = "Федеральный справочник инструментальных диагностических исследований:";
            // 
            // DateStartResearchLabel
            // 
            this.DateStartResearchLabel.AutoSize = true;
            this.DateStartResearchLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateStartResearchLabel.Location = new System.Drawing.Point(12, 51);
            this.DateStartResearchLabel.Name = "DateStartResearchLabel";
            this.DateStartResearchLabel.Size = new System.Drawing.Size(152, 13);
            this.DateStartResearchLabel.TabIndex = 4;
            this.DateStartResearchLabel.Text = "Дата начала исследования :";
            // 
            // DateEndResearchLabel
            // 
            this.DateEndResearchLabel.AutoSize = true;
            this.DateEndResearchLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateEndResearchLabel.Location = new System.Drawing.Point(12, 75);
            this.DateEndResearchLabel.Name = "DateEndResearchLabel";
            this.DateEndResearchLabel.Size = new System.Drawing.Size(167, 13);
            this.DateEndResearchLabel.TabIndex = 6;
            this.DateEndResearchLabel.Text = "Дата окончания исследования:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(12, 98);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(97, 13);
            this.PostLabel.TabIndex = 8;
            this.PostLabel.Text = "Автор документа:";
            // 
            // CdaEquipmentDevicesLabel
            // 
            this.CdaEquipmentDevicesLabel.AutoSize = true;
            this.CdaEquipmentDevicesLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaEquipmentDevicesLabel.Location = new System.Drawing.Point(12, 155);
            this.CdaEquipmentDevicesLabel.Name = "CdaEquipmentDevicesLabel";
            this.CdaEquipmentDevicesLabel.Size = new System.Drawing.Size(164, 13);
            this.CdaEquipmentDevicesLabel.TabIndex = 10;
            this.CdaEquipmentDevicesLabel.Text = "Оборудование или устройство:";
            // 
            // LinkDocLabel
            // 
            this.LinkDocLabel.AutoSize = true;
            this.LinkDocLabel.BackColor = System.Drawing.Color.Transparent;
            this.LinkDocLabel.Location = new System.Drawing.Point(12, 225);
            this.LinkDocLabel.Name = "LinkDocLabel";
            this.LinkDocLabel.Size = new System.Drawing.Size(167, 13);
            this.LinkDocLabel.TabIndex = 12;
            this.LinkDocLabel.Text = "Ссылка на исходный документ:";
            // 
            // EhrRusFrn367Label
            // 
            this.EhrRusFrn367Label.AutoSize = true;
            this.EhrRusFrn367Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusFrn367Label.Location = new System.Drawing.Point(12, 248);
            this.EhrRusFrn367Label.Name = "EhrRusFrn367Label";
            this.EhrRusFrn367Label.Size = new System.Drawing.Size(317, 13);
            this.EhrRusFrn367Label.TabIndex = 14;
            this.EhrRusFrn367Label.Text = "Классификатор порядкового номера ребенка у беременной:";
            // 
            // InstrResearchProtocolLabel
            // 
            this.InstrResearchProtocolLabel.AutoSize = true;
            this.InstrResearchProtocolLabel.BackColor = System.Drawing.Color.Transparent;
            this.InstrResearchProtocolLabel.Location = new System.Drawing.Point(12, 294);
            this.InstrResearchProtocolLabel.Name = "InstrResearchProtocolLabel";
            this.InstrResearchProtocolLabel.Size = new System.Drawing.Size(237, 13);
            this.InstrResearchProtocolLabel.TabIndex = 16;
            this.InstrResearchProtocolLabel.Text = "Протокол инструментального исследования:";
            // 
            // ConclusionLabel
            // 
            this.ConclusionLabel.AutoSize = true;
            this.ConclusionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConclusionLabel.Location = new System.Drawing.Point(12, 318);
            this.ConclusionLabel.Name = "ConclusionLabel";
            this.ConclusionLabel.Size = new System.Drawing.Size(72, 13);
            this.ConclusionLabel.TabIndex = 18;
            this.ConclusionLabel.Text = "Заключение:";
            // 
            // CdaIdentifiedPathssLabel
            // 
            this.CdaIdentifiedPathssLabel.AutoSize = true;
            this.CdaIdentifiedPathssLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaIdentifiedPathssLabel.Location = new System.Drawing.Point(12, 386);
            this.CdaIdentifiedPathssLabel.Name = "CdaIdentifiedPathssLabel";
            this.CdaIdentifiedPathssLabel.Size = new System.Drawing.Size(130, 13);
            this.CdaIdentifiedPathssLabel.TabIndex = 20;
            this.CdaIdentifiedPathssLabel.Text = "Выявленные патологии:";
            // 
            // NumberMedicalServicesLabel
            // 
            this.NumberMedicalServicesLabel.AutoSize = true;
            this.NumberMedicalServicesLabel.BackColor = System.Drawing.Color.Transparent;
            this.NumberMedicalServicesLabel.Location = new System.Drawing.Point(12, 440);
            this.NumberMedicalServicesLabel.Name = "NumberMedicalServicesLabel";
            this.NumberMedicalServicesLabel.Size = new System.Drawing.Size(241, 13);
            this.NumberMedicalServicesLabel.TabIndex = 22;
            this.NumberMedicalServicesLabel.Text = "Количество выполненных медицинских услуг:";
            // 
            // CdaMedicalServicesLabel
            // 
            this.CdaMedicalServicesLabel.AutoSize = true;
            this.CdaMedicalServicesLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaMedicalServicesLabel.Location = new System.Drawing.Point(12, 482);
            this.CdaMedicalServicesLabel.Name = "CdaMedicalServicesLabel";
            this.CdaMedicalServicesLabel.Size = new System.Drawing.Size(184, 13);
            this.CdaMedicalServicesLabel.TabIndex = 24;
            this.CdaMedicalServicesLabel.Text = "Кодирование медицинской услуги:";
            // 
            // EhrRusQbreemvdruVCLibLinkBox
            // 
            this.EhrRusQbreemvdruVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusQbreemvdruVCLibLinkBox.EnteredText = "";
            this.EhrRusQbreemvdruVCLibLinkBox.Location = new System.Drawing.Point(15, 25);
            this.EhrRusQbreemvdruVCLibLinkBox.Name = "EhrRusQbreemvdruVCLibLinkBox";
            this.EhrRusQbreemvdruVCLibLinkBox.Size = new System.Drawing.Size(405, 20);
            this.EhrRusQbreemvdruVCLibLinkBox.TabIndex = 3;
            // 
            // DateStartResearchVCLibDateBox
            // 
            this.DateStartResearchVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateStartResearchVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateStartResearchVCLibDateBox.Location = new System.Drawing.Point(240, 51);
            this.DateStartResearchVCLibDateBox.Name = "DateStartResearchVCLibDateBox";
            this.DateStartResearchVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateStartResearchVCLibDateBox.TabIndex = 5;
            // 
            // DateEndResearchVCLibDateBox
            // 
            this.DateEndResearchVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndResearchVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndResearchVCLibDateBox.Location = new System.Drawing.Point(240, 77);
            this.DateEndResearchVCLibDateBox.Name = "DateEndResearchVCLibDateBox";
            this.DateEndResearchVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateEndResearchVCLibDateBox.TabIndex = 7;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(240, 103);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.PostVCLibLinkBox.TabIndex = 9;
            // 
            // CdaEquipmentDevicesDbcListView2
            // 
            this.CdaEquipmentDevicesDbcListView2.CanOpenObjects = true;
            this.CdaEquipmentDevicesDbcListView2.ForceReadOnly = false;
            this.CdaEquipmentDevicesDbcListView2.FullRowSelect = true;
            this.CdaEquipmentDevicesDbcListView2.GridLines = true;
            this.CdaEquipmentDevicesDbcListView2.HideSelection = false;
            this.CdaEquipmentDevicesDbcListView2.Location = new System.Drawing.Point(196, 135);
            this.CdaEquipmentDevicesDbcListView2.Name = "CdaEquipmentDevicesDbcListView2";
            this.CdaEquipmentDevicesDbcListView2.OwnerDraw = true;
            this.CdaEquipmentDevicesDbcListView2.SelectedObject = null;
            this.CdaEquipmentDevicesDbcListView2.ShowItemToolTips = true;
            this.CdaEquipmentDevicesDbcListView2.Size = new System.Drawing.Size(268, 76);
            this.CdaEquipmentDevicesDbcListView2.StyleType = null;
            this.CdaEquipmentDevicesDbcListView2.TabIndex = 11;
            this.CdaEquipmentDevicesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaEquipmentDevicesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // LinkDocDbcTextBox
            // 
            this.LinkDocDbcTextBox.Location = new System.Drawing.Point(240, 225);
            this.LinkDocDbcTextBox.Name = "LinkDocDbcTextBox";
            this.LinkDocDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LinkDocDbcTextBox.TabIndex = 13;
            // 
            // EhrRusFrn367VCLibLinkBox
            // 
            this.EhrRusFrn367VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusFrn367VCLibLinkBox.EnteredText = "";
            this.EhrRusFrn367VCLibLinkBox.Location = new System.Drawing.Point(15, 264);
            this.EhrRusFrn367VCLibLinkBox.Name = "EhrRusFrn367VCLibLinkBox";
            this.EhrRusFrn367VCLibLinkBox.Size = new System.Drawing.Size(449, 20);
            this.EhrRusFrn367VCLibLinkBox.TabIndex = 15;
            // 
            // InstrResearchProtocolDbcTextBox
            // 
            this.InstrResearchProtocolDbcTextBox.Location = new System.Drawing.Point(267, 294);
            this.InstrResearchProtocolDbcTextBox.Name = "InstrResearchProtocolDbcTextBox";
            this.InstrResearchProtocolDbcTextBox.Size = new System.Drawing.Size(197, 20);
            this.InstrResearchProtocolDbcTextBox.TabIndex = 17;
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(111, 320);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(353, 34);
            this.ConclusionDbcTextBox.TabIndex = 19;
            // 
            // CdaIdentifiedPathssDbcListView2
            // 
            this.CdaIdentifiedPathssDbcListView2.CanOpenObjects = true;
            this.CdaIdentifiedPathssDbcListView2.ForceReadOnly = false;
            this.CdaIdentifiedPathssDbcListView2.FullRowSelect = true;
            this.CdaIdentifiedPathssDbcListView2.GridLines = true;
            this.CdaIdentifiedPathssDbcListView2.HideSelection = false;
            this.CdaIdentifiedPathssDbcListView2.Location = new System.Drawing.Point(148, 360);
            this.CdaIdentifiedPathssDbcListView2.Name = "CdaIdentifiedPathssDbcListView2";
            this.CdaIdentifiedPathssDbcListView2.OwnerDraw = true;
            this.CdaIdentifiedPathssDbcListView2.SelectedObject = null;
            this.CdaIdentifiedPathssDbcListView2.ShowItemToolTips = true;
            this.CdaIdentifiedPathssDbcListView2.Size = new System.Drawing.Size(316, 77);
            this.CdaIdentifiedPathssDbcListView2.StyleType = null;
            this.CdaIdentifiedPathssDbcListView2.TabIndex = 21;
            this.CdaIdentifiedPathssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaIdentifiedPathssDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaIdentifiedPathssDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaIdentifiedPathssDbcListView2_OnAdd);
            // 
            // NumberMedicalServicesAKUZNumBox
            // 
            this.NumberMedicalServicesAKUZNumBox.Editing = false;
            this.NumberMedicalServicesAKUZNumBox.Location = new System.Drawing.Point(259, 443);
            this.NumberMedicalServicesAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumberMedicalServicesAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumberMedicalServicesAKUZNumBox.Name = "NumberMedicalServicesAKUZNumBox";
            this.NumberMedicalServicesAKUZNumBox.Size = new System.Drawing.Size(205, 20);
            this.NumberMedicalServicesAKUZNumBox.TabIndex = 23;
            // 
            // CdaMedicalServicesDbcListView2
            // 
            this.CdaMedicalServicesDbcListView2.CanOpenObjects = true;
            this.CdaMedicalServicesDbcListView2.ForceReadOnly = false;
            this.CdaMedicalServicesDbcListView2.FullRowSelect = true;
            this.CdaMedicalServicesDbcListView2.GridLines = true;
            this.CdaMedicalServicesDbcListView2.HideSelection = false;
            this.CdaMedicalServicesDbcListView2.Location = new System.Drawing.Point(202, 469);
            this.CdaMedicalServicesDbcListView2.Name = "CdaMedicalServicesDbcListView2";
            this.CdaMedicalServicesDbcListView2.OwnerDraw = true;
            this.CdaMedicalServicesDbcListView2.SelectedObject = null;
            this.CdaMedicalServicesDbcListView2.ShowItemToolTips = true;
            this.CdaMedicalServicesDbcListView2.Size = new System.Drawing.Size(262, 62);
            this.CdaMedicalServicesDbcListView2.StyleType = null;
            this.CdaMedicalServicesDbcListView2.TabIndex = 25;
            this.CdaMedicalServicesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaMedicalServicesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaResultsResearchForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusQbreemvdruLabel);
            this.Controls.Add(this.EhrRusQbreemvdruVCLibLinkBox);
            this.Controls.Add(this.DateStartResearchLabel);
            this.Controls.Add(this.DateStartResearchVCLibDateBox);
            this.Controls.Add(this.DateEndResearchLabel);
            this.Controls.Add(this.DateEndResearchVCLibDateBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.CdaEquipmentDevicesLabel);
            this.Controls.Add(this.CdaEquipmentDevicesDbcListView2);
            this.Controls.Add(this.LinkDocLabel);
            this.Controls.Add(this.LinkDocDbcTextBox);
            this.Controls.Add(this.EhrRusFrn367Label);
            this.Controls.Add(this.EhrRusFrn367VCLibLinkBox);
            this.Controls.Add(this.InstrResearchProtocolLabel);
            this.Controls.Add(this.InstrResearchProtocolDbcTextBox);
            this.Controls.Add(this.ConclusionLabel);
            this.Controls.Add(this.ConclusionDbcTextBox);
            this.Controls.Add(this.CdaIdentifiedPathssLabel);
            this.Controls.Add(this.CdaIdentifiedPathssDbcListView2);
            this.Controls.Add(this.NumberMedicalServicesLabel);
            this.Controls.Add(this.NumberMedicalServicesAKUZNumBox);
            this.Controls.Add(this.CdaMedicalServicesLabel);
            this.Controls.Add(this.CdaMedicalServicesDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.Name = "CdaResultsResearchForm";
            this.Size = new System.Drawing.Size(478, 534);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusQbreemvdruVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DateStartResearchVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DateEndResearchVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaEquipmentDevicesDbcListView2;
        private PriteTra.UI.DbcTextBox LinkDocDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusFrn367VCLibLinkBox;
        private PriteTra.UI.DbcTextBox InstrResearchProtocolDbcTextBox;
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
        private PriteTra.UI.DbcListView2 CdaIdentifiedPathssDbcListView2;
        private PriteTra.UI.AKUZNumBox NumberMedicalServicesAKUZNumBox;
        private PriteTra.UI.DbcListView2 CdaMedicalServicesDbcListView2;
        private System.Windows.Forms.Label EhrRusQbreemvdruLabel;
        private System.Windows.Forms.Label DateStartResearchLabel;
        private System.Windows.Forms.Label DateEndResearchLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label CdaEquipmentDevicesLabel;
        private System.Windows.Forms.Label LinkDocLabel;
        private System.Windows.Forms.Label EhrRusFrn367Label;
        private System.Windows.Forms.Label InstrResearchProtocolLabel;
        private System.Windows.Forms.Label ConclusionLabel;
        private System.Windows.Forms.Label CdaIdentifiedPathssLabel;
        private System.Windows.Forms.Label NumberMedicalServicesLabel;
        private System.Windows.Forms.Label CdaMedicalServicesLabel;

    }
}
