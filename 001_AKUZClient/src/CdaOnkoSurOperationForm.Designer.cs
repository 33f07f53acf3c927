namespace AKUZ.Client
{
    partial class CdaOnkoSurOperationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MedicalOrganisationIDLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.OperationDescriptionLabel = new System.Windows.Forms.Label();
            this.OperationDateTimeLabel = new System.Windows.Forms.Label();
            this.CdaOnkoOperationEquipmentLinksLabel = new System.Windows.Forms.Label();
            this.CdaOnkoOperationMedicalDevicesLinksLabel = new System.Windows.Forms.Label();
            this.CdaOnkoOperationPostLinksLabel = new System.Windows.Forms.Label();
            this.EhrRusC42001Label = new System.Windows.Forms.Label();
            this.OperationProtocolLinkLabel = new System.Windows.Forms.Label();
            this.CdaOnkoOperationComplicationLinksLabel = new System.Windows.Forms.Label();
            this.MedicalOrganisationIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OperationDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OperationDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusC42001VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OperationProtocolLinkDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaOnkoOperationEquipmentLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.CdaOnkoOperationMedicalDevicesLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.CdaOnkoOperationPostLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.CdaOnkoOperationComplicationLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.OperationEndDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DescriptionDrugDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.OperationProgressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.EhrRusNk0465Label = new System.Windows.Forms.Label();
            this.EhrRusNk0465VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusUb1vf1jiuiLabel = new System.Windows.Forms.Label();
            this.EhrRusUb1vf1jiuiVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusEc7l1a1icmLabel = new System.Windows.Forms.Label();
            this.EhrRusEc7l1a1icmVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus1kqrr908p1VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MedicalOrganisationIDLabel
            // 
            this.MedicalOrganisationIDLabel.AutoSize = true;
            this.MedicalOrganisationIDLabel.BackColor = System.Drawing.Color.Transparent;
            this.MedicalOrganisationIDLabel.Location = new System.Drawing.Point(3, 6);
            this.MedicalOrganisationIDLabel.Name = "MedicalOrganisationIDLabel";
            this.MedicalOrganisationIDLabel.Size = new System.Drawing.Size(231, 13);
            this.MedicalOrganisationIDLabel.TabIndex = 2;
            this.MedicalOrganisationIDLabel.Text = "Идентификатор МО проводившее операцию";
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(3, 32);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(80, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 4;
            this.EhrRus5p7qt9v2nbLabel.Text = "Код операции:";
            // 
            // OperationDescriptionLabel
            // 
            this.OperationDescriptionLabel.AutoSize = true;
            this.OperationDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.OperationDescriptionLabel.Location = new System.Drawing.Point(3, 86);
            this.OperationDescriptionLabel.Name = "OperationDescriptionLabel";
            this.OperationDescriptionLabel.Size = new System.Drawing.Size(166, 13);
            this.OperationDescriptionLabel.TabIndex = 6;
            this.OperationDescriptionLabel.Text = "Текстовое описание операции:";
            // 
            // OperationDateTimeLabel
            // 
            this.OperationDateTimeLabel.AutoSize = true;
            this.OperationDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.OperationDateTimeLabel.Location = new System.Drawing.Point(3, 58);
            this.OperationDateTimeLabel.Name = "OperationDateTimeLabel";
            this.OperationDateTimeLabel.Size = new System.Drawing.Size(122, 13);
            this.OperationDateTimeLabel.TabIndex = 8;
            this.OperationDateTimeLabel.Text = "Дата начала операции";
            // 
            // CdaOnkoOperationEquipmentLinksLabel
            // 
            this.CdaOnkoOperationEquipmentLinksLabel.AutoSize = true;
            this.CdaOnkoOperationEquipmentLinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkoOperationEquipmentLinksLabel.Location = new System.Drawing.Point(3, 167);
            this.CdaOnkoOperationEquipmentLinksLabel.Name = "CdaOnkoOperationEquipmentLinksLabel";
            this.CdaOnkoOperationEquipmentLinksLabel.Size = new System.Drawing.Size(146, 13);
            this.CdaOnkoOperationEquipmentLinksLabel.TabIndex = 10;
            this.CdaOnkoOperationEquipmentLinksLabel.Text = "Используемая аппаратура:";
            // 
            // CdaOnkoOperationMedicalDevicesLinksLabel
            // 
            this.CdaOnkoOperationMedicalDevicesLinksLabel.AutoSize = true;
            this.CdaOnkoOperationMedicalDevicesLinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkoOperationMedicalDevicesLinksLabel.Location = new System.Drawing.Point(3, 282);
            this.CdaOnkoOperationMedicalDevicesLinksLabel.Name = "CdaOnkoOperationMedicalDevicesLinksLabel";
            this.CdaOnkoOperationMedicalDevicesLinksLabel.Size = new System.Drawing.Size(210, 13);
            this.CdaOnkoOperationMedicalDevicesLinksLabel.TabIndex = 12;
            this.CdaOnkoOperationMedicalDevicesLinksLabel.Text = "Используемые устройства и импланты:";
            // 
            // CdaOnkoOperationPostLinksLabel
            // 
            this.CdaOnkoOperationPostLinksLabel.AutoSize = true;
            this.CdaOnkoOperationPostLinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkoOperationPostLinksLabel.Location = new System.Drawing.Point(3, 397);
            this.CdaOnkoOperationPostLinksLabel.Name = "CdaOnkoOperationPostLinksLabel";
            this.CdaOnkoOperationPostLinksLabel.Size = new System.Drawing.Size(110, 13);
            this.CdaOnkoOperationPostLinksLabel.TabIndex = 14;
            this.CdaOnkoOperationPostLinksLabel.Text = "Исполнитель (роль):";
            // 
            // EhrRusC42001Label
            // 
            this.EhrRusC42001Label.AutoSize = true;
            this.EhrRusC42001Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC42001Label.Location = new System.Drawing.Point(3, 512);
            this.EhrRusC42001Label.Name = "EhrRusC42001Label";
            this.EhrRusC42001Label.Size = new System.Drawing.Size(217, 13);
            this.EhrRusC42001Label.TabIndex = 18;
            this.EhrRusC42001Label.Text = "Условия оказания медицинской помощи";
            // 
            // OperationProtocolLinkLabel
            // 
            this.OperationProtocolLinkLabel.AutoSize = true;
            this.OperationProtocolLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.OperationProtocolLinkLabel.Location = new System.Drawing.Point(3, 952);
            this.OperationProtocolLinkLabel.Name = "OperationProtocolLinkLabel";
            this.OperationProtocolLinkLabel.Size = new System.Drawing.Size(251, 13);
            this.OperationProtocolLinkLabel.TabIndex = 24;
            this.OperationProtocolLinkLabel.Text = "Идентификатор документа-протокола операции";
            // 
            // CdaOnkoOperationComplicationLinksLabel
            // 
            this.CdaOnkoOperationComplicationLinksLabel.AutoSize = true;
            this.CdaOnkoOperationComplicationLinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkoOperationComplicationLinksLabel.Location = new System.Drawing.Point(6, 270);
            this.CdaOnkoOperationComplicationLinksLabel.Name = "CdaOnkoOperationComplicationLinksLabel";
            this.CdaOnkoOperationComplicationLinksLabel.Size = new System.Drawing.Size(208, 13);
            this.CdaOnkoOperationComplicationLinksLabel.TabIndex = 26;
            this.CdaOnkoOperationComplicationLinksLabel.Text = "Данные об осложнениях при операции:";
            // 
            // MedicalOrganisationIDDbcTextBox
            // 
            this.MedicalOrganisationIDDbcTextBox.Location = new System.Drawing.Point(240, 3);
            this.MedicalOrganisationIDDbcTextBox.Name = "MedicalOrganisationIDDbcTextBox";
            this.MedicalOrganisationIDDbcTextBox.Size = new System.Drawing.Size(392, 20);
            this.MedicalOrganisationIDDbcTextBox.TabIndex = 0;
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(240, 29);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(392, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 1;
            // 
            // OperationDescriptionDbcTextBox
            // 
            this.OperationDescriptionDbcTextBox.Location = new System.Drawing.Point(3, 102);
            this.OperationDescriptionDbcTextBox.Multiline = true;
            this.OperationDescriptionDbcTextBox.Name = "OperationDescriptionDbcTextBox";
            this.OperationDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.OperationDescriptionDbcTextBox.Size = new System.Drawing.Size(629, 60);
            this.OperationDescriptionDbcTextBox.TabIndex = 2;
            // 
            // OperationDateTimeVCLibDateBox
            // 
            this.OperationDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OperationDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.OperationDateTimeVCLibDateBox.Location = new System.Drawing.Point(240, 55);
            this.OperationDateTimeVCLibDateBox.Name = "OperationDateTimeVCLibDateBox";
            this.OperationDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.OperationDateTimeVCLibDateBox.TabIndex = 3;
            // 
            // EhrRusC42001VCLibLinkBox
            // 
            this.EhrRusC42001VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42001VCLibLinkBox.EnteredText = "";
            this.EhrRusC42001VCLibLinkBox.Location = new System.Drawing.Point(260, 509);
            this.EhrRusC42001VCLibLinkBox.Name = "EhrRusC42001VCLibLinkBox";
            this.EhrRusC42001VCLibLinkBox.Size = new System.Drawing.Size(372, 20);
            this.EhrRusC42001VCLibLinkBox.TabIndex = 8;
            // 
            // OperationProtocolLinkDbcTextBox
            // 
            this.OperationProtocolLinkDbcTextBox.Location = new System.Drawing.Point(260, 949);
            this.OperationProtocolLinkDbcTextBox.Name = "OperationProtocolLinkDbcTextBox";
            this.OperationProtocolLinkDbcTextBox.Size = new System.Drawing.Size(372, 20);
            this.OperationProtocolLinkDbcTextBox.TabIndex = 11;
            // 
            // CdaOnkoOperationEquipmentLinksVcLibListView
            // 
            this.CdaOnkoOperationEquipmentLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaOnkoOperationEquipmentLinksVcLibListView.FullRowSelect = true;
            this.CdaOnkoOperationEquipmentLinksVcLibListView.GridLines = true;
            this.CdaOnkoOperationEquipmentLinksVcLibListView.HideSelection = false;
            this.CdaOnkoOperationEquipmentLinksVcLibListView.Location = new System.Drawing.Point(3, 183);
            this.CdaOnkoOperationEquipmentLinksVcLibListView.MultiSelect = false;
            this.CdaOnkoOperationEquipmentLinksVcLibListView.Name = "CdaOnkoOperationEquipmentLinksVcLibListView";
            this.CdaOnkoOperationEquipmentLinksVcLibListView.SelectedObject = null;
            this.CdaOnkoOperationEquipmentLinksVcLibListView.Size = new System.Drawing.Size(629, 90);
            this.CdaOnkoOperationEquipmentLinksVcLibListView.StyleType = null;
            this.CdaOnkoOperationEquipmentLinksVcLibListView.TabIndex = 4;
            this.CdaOnkoOperationEquipmentLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoOperationEquipmentLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaOnkoOperationEquipmentLinksVcLibListView.ViewFilter = null;
            this.CdaOnkoOperationEquipmentLinksVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOnkoOperationEquipmentLinksVcLibListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            // 
            // CdaOnkoOperationMedicalDevicesLinksVcLibListView
            // 
            this.CdaOnkoOperationMedicalDevicesLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.CdaOnkoOperationMedicalDevicesLinksVcLibListView.FullRowSelect = true;
            this.CdaOnkoOperationMedicalDevicesLinksVcLibListView.GridLines = true;
            this.CdaOnkoOperationMedicalDevicesLinksVcLibListView.HideSelection = false;
            this.CdaOnkoOperationMedicalDevicesLinksVcLibListView.Location = new System.Drawing.Point(3, 298);
            this.CdaOnkoOperationMedicalDevicesLinksVcLibListView.MultiSelect = false;
            this.CdaOnkoOperationMedicalDevicesLinksVcLibListView.Name = "CdaOnkoOperationMedicalDevicesLinksVcLibListView";
            this.CdaOnkoOperationMedicalDevicesLinksVcLibListView.SelectedObject = null;
            this.CdaOnkoOperationMedicalDevicesLinksVcLibListView.Size = new System.Drawing.Size(629, 90);
            this.CdaOnkoOperationMedicalDevicesLinksVcLibListView.StyleType = null;
            this.CdaOnkoOperationMedicalDevicesLinksVcLibListView.TabIndex = 5;
            this.CdaOnkoOperationMedicalDevicesLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoOperationMedicalDevicesLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaOnkoOperationMedicalDevicesLinksVcLibListView.ViewFilter = null;
            this.CdaOnkoOperationMedicalDevicesLinksVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOnkoOperationMedicalDevicesLinksVcLibListView_OnAdd);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            // 
            // CdaOnkoOperationPostLinksVcLibListView
            // 
            this.CdaOnkoOperationPostLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader5});
            this.CdaOnkoOperationPostLinksVcLibListView.FullRowSelect = true;
            this.CdaOnkoOperationPostLinksVcLibListView.GridLines = true;
            this.CdaOnkoOperationPostLinksVcLibListView.HideSelection = false;
            this.CdaOnkoOperationPostLinksVcLibListView.Location = new System.Drawing.Point(3, 413);
            this.CdaOnkoOperationPostLinksVcLibListView.MultiSelect = false;
            this.CdaOnkoOperationPostLinksVcLibListView.Name = "CdaOnkoOperationPostLinksVcLibListView";
            this.CdaOnkoOperationPostLinksVcLibListView.SelectedObject = null;
            this.CdaOnkoOperationPostLinksVcLibListView.Size = new System.Drawing.Size(629, 90);
            this.CdaOnkoOperationPostLinksVcLibListView.StyleType = null;
            this.CdaOnkoOperationPostLinksVcLibListView.TabIndex = 6;
            this.CdaOnkoOperationPostLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoOperationPostLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaOnkoOperationPostLinksVcLibListView.ViewFilter = null;
            this.CdaOnkoOperationPostLinksVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOnkoOperationPostLinksVcLibListView_OnAdd);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "ФИО";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Должность";
            // 
            // CdaOnkoOperationComplicationLinksVcLibListView
            // 
            this.CdaOnkoOperationComplicationLinksVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaOnkoOperationComplicationLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.CdaOnkoOperationComplicationLinksVcLibListView.FullRowSelect = true;
            this.CdaOnkoOperationComplicationLinksVcLibListView.GridLines = true;
            this.CdaOnkoOperationComplicationLinksVcLibListView.HideSelection = false;
            this.CdaOnkoOperationComplicationLinksVcLibListView.Location = new System.Drawing.Point(6, 286);
            this.CdaOnkoOperationComplicationLinksVcLibListView.MultiSelect = false;
            this.CdaOnkoOperationComplicationLinksVcLibListView.Name = "CdaOnkoOperationComplicationLinksVcLibListView";
            this.CdaOnkoOperationComplicationLinksVcLibListView.SelectedObject = null;
            this.CdaOnkoOperationComplicationLinksVcLibListView.Size = new System.Drawing.Size(617, 90);
            this.CdaOnkoOperationComplicationLinksVcLibListView.StyleType = null;
            this.CdaOnkoOperationComplicationLinksVcLibListView.TabIndex = 12;
            this.CdaOnkoOperationComplicationLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoOperationComplicationLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaOnkoOperationComplicationLinksVcLibListView.ViewFilter = null;
            this.CdaOnkoOperationComplicationLinksVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOnkoOperationComplicationLinksVcLibListView_OnAdd);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Наименование";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(366, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Дата окончания операции";
            // 
            // OperationEndDateTimeVCLibDateBox
            // 
            this.OperationEndDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OperationEndDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.OperationEndDateTimeVCLibDateBox.Location = new System.Drawing.Point(512, 55);
            this.OperationEndDateTimeVCLibDateBox.Name = "OperationEndDateTimeVCLibDateBox";
            this.OperationEndDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.OperationEndDateTimeVCLibDateBox.TabIndex = 27;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.EhrRusEc7l1a1icmVCLibLinkBox);
            this.groupBox1.Controls.Add(this.CdaOnkoOperationComplicationLinksVcLibListView);
            this.groupBox1.Controls.Add(this.EhrRusUb1vf1jiuiVCLibLinkBox);
            this.groupBox1.Controls.Add(this.DescriptionDrugDbcTextBox);
            this.groupBox1.Controls.Add(this.OperationProgressDbcTextBox);
            this.groupBox1.Controls.Add(this.EhrRusNk0465VCLibLinkBox);
            this.groupBox1.Controls.Add(this.EhrRus1kqrr908p1VCLibLinkBox);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.EhrRusNk0465Label);
            this.groupBox1.Controls.Add(this.EhrRusUb1vf1jiuiLabel);
            this.groupBox1.Controls.Add(this.EhrRusEc7l1a1icmLabel);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.CdaOnkoOperationComplicationLinksLabel);
            this.groupBox1.Location = new System.Drawing.Point(3, 535);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(629, 408);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Уточнение операции";
            // 
            // DescriptionDrugDbcTextBox
            // 
            this.DescriptionDrugDbcTextBox.Location = new System.Drawing.Point(6, 175);
            this.DescriptionDrugDbcTextBox.Multiline = true;
            this.DescriptionDrugDbcTextBox.Name = "DescriptionDrugDbcTextBox";
            this.DescriptionDrugDbcTextBox.Size = new System.Drawing.Size(617, 60);
            this.DescriptionDrugDbcTextBox.TabIndex = 36;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(6, 159);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(293, 13);
            this.label4.TabIndex = 35;
            this.label4.Text = "Описание препарата (удаленного органа, части органа):";
            // 
            // OperationProgressDbcTextBox
            // 
            this.OperationProgressDbcTextBox.Location = new System.Drawing.Point(6, 90);
            this.OperationProgressDbcTextBox.Multiline = true;
            this.OperationProgressDbcTextBox.Name = "OperationProgressDbcTextBox";
            this.OperationProgressDbcTextBox.Size = new System.Drawing.Size(617, 60);
            this.OperationProgressDbcTextBox.TabIndex = 34;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(6, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 13);
            this.label3.TabIndex = 33;
            this.label3.Text = "Описание хода операции:";
            // 
            // EhrRusNk0465Label
            // 
            this.EhrRusNk0465Label.AutoSize = true;
            this.EhrRusNk0465Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNk0465Label.Location = new System.Drawing.Point(6, 48);
            this.EhrRusNk0465Label.Name = "EhrRusNk0465Label";
            this.EhrRusNk0465Label.Size = new System.Drawing.Size(134, 13);
            this.EhrRusNk0465Label.TabIndex = 32;
            this.EhrRusNk0465Label.Text = "Наименование операции";
            // 
            // EhrRusNk0465VCLibLinkBox
            // 
            this.EhrRusNk0465VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusNk0465VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNk0465VCLibLinkBox.EnteredText = "";
            this.EhrRusNk0465VCLibLinkBox.Location = new System.Drawing.Point(257, 45);
            this.EhrRusNk0465VCLibLinkBox.Name = "EhrRusNk0465VCLibLinkBox";
            this.EhrRusNk0465VCLibLinkBox.Size = new System.Drawing.Size(366, 20);
            this.EhrRusNk0465VCLibLinkBox.TabIndex = 31;
            // 
            // EhrRusUb1vf1jiuiLabel
            // 
            this.EhrRusUb1vf1jiuiLabel.AutoSize = true;
            this.EhrRusUb1vf1jiuiLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusUb1vf1jiuiLabel.Location = new System.Drawing.Point(6, 244);
            this.EhrRusUb1vf1jiuiLabel.Name = "EhrRusUb1vf1jiuiLabel";
            this.EhrRusUb1vf1jiuiLabel.Size = new System.Drawing.Size(178, 13);
            this.EhrRusUb1vf1jiuiLabel.TabIndex = 30;
            this.EhrRusUb1vf1jiuiLabel.Text = "Вид хирургического лечения ЗНО";
            // 
            // EhrRusUb1vf1jiuiVCLibLinkBox
            // 
            this.EhrRusUb1vf1jiuiVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusUb1vf1jiuiVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusUb1vf1jiuiVCLibLinkBox.EnteredText = "";
            this.EhrRusUb1vf1jiuiVCLibLinkBox.Location = new System.Drawing.Point(257, 241);
            this.EhrRusUb1vf1jiuiVCLibLinkBox.Name = "EhrRusUb1vf1jiuiVCLibLinkBox";
            this.EhrRusUb1vf1jiuiVCLibLinkBox.Size = new System.Drawing.Size(366, 20);
            this.EhrRusUb1vf1jiuiVCLibLinkBox.TabIndex = 29;
            // 
            // EhrRusEc7l1a1icmLabel
            // 
            this.EhrRusEc7l1a1icmLabel.AutoSize = true;
            this.EhrRusEc7l1a1icmLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusEc7l1a1icmLabel.Location = new System.Drawing.Point(6, 385);
            this.EhrRusEc7l1a1icmLabel.Name = "EhrRusEc7l1a1icmLabel";
            this.EhrRusEc7l1a1icmLabel.Size = new System.Drawing.Size(149, 13);
            this.EhrRusEc7l1a1icmLabel.TabIndex = 28;
            this.EhrRusEc7l1a1icmLabel.Text = "Использованная анестезия";
            // 
            // EhrRusEc7l1a1icmVCLibLinkBox
            // 
            this.EhrRusEc7l1a1icmVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusEc7l1a1icmVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusEc7l1a1icmVCLibLinkBox.EnteredText = "";
            this.EhrRusEc7l1a1icmVCLibLinkBox.Location = new System.Drawing.Point(257, 382);
            this.EhrRusEc7l1a1icmVCLibLinkBox.Name = "EhrRusEc7l1a1icmVCLibLinkBox";
            this.EhrRusEc7l1a1icmVCLibLinkBox.Size = new System.Drawing.Size(366, 20);
            this.EhrRusEc7l1a1icmVCLibLinkBox.TabIndex = 27;
            // 
            // EhrRus1kqrr908p1VCLibLinkBox
            // 
            this.EhrRus1kqrr908p1VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus1kqrr908p1VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus1kqrr908p1VCLibLinkBox.EnteredText = "";
            this.EhrRus1kqrr908p1VCLibLinkBox.Location = new System.Drawing.Point(257, 19);
            this.EhrRus1kqrr908p1VCLibLinkBox.Name = "EhrRus1kqrr908p1VCLibLinkBox";
            this.EhrRus1kqrr908p1VCLibLinkBox.Size = new System.Drawing.Size(366, 20);
            this.EhrRus1kqrr908p1VCLibLinkBox.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(216, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Срочность оперативного вмешательства";
            // 
            // CdaOnkoSurOperationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.OperationProtocolLinkDbcTextBox);
            this.Controls.Add(this.EhrRusC42001VCLibLinkBox);
            this.Controls.Add(this.CdaOnkoOperationPostLinksVcLibListView);
            this.Controls.Add(this.CdaOnkoOperationMedicalDevicesLinksVcLibListView);
            this.Controls.Add(this.CdaOnkoOperationEquipmentLinksVcLibListView);
            this.Controls.Add(this.OperationDescriptionDbcTextBox);
            this.Controls.Add(this.OperationEndDateTimeVCLibDateBox);
            this.Controls.Add(this.OperationDateTimeVCLibDateBox);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.MedicalOrganisationIDDbcTextBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MedicalOrganisationIDLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.OperationDescriptionLabel);
            this.Controls.Add(this.OperationDateTimeLabel);
            this.Controls.Add(this.CdaOnkoOperationEquipmentLinksLabel);
            this.Controls.Add(this.CdaOnkoOperationMedicalDevicesLinksLabel);
            this.Controls.Add(this.CdaOnkoOperationPostLinksLabel);
            this.Controls.Add(this.EhrRusC42001Label);
            this.Controls.Add(this.OperationProtocolLinkLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(653, 721);
            this.MinimumSize = new System.Drawing.Size(653, 600);
            this.Name = "CdaOnkoSurOperationForm";
            this.Size = new System.Drawing.Size(636, 600);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox MedicalOrganisationIDDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private PriteTra.UI.DbcTextBox OperationDescriptionDbcTextBox;
        private PriteTra.UI.VCLibDateBox OperationDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusC42001VCLibLinkBox;
        private PriteTra.UI.DbcTextBox OperationProtocolLinkDbcTextBox;
        private System.Windows.Forms.Label MedicalOrganisationIDLabel;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label OperationDescriptionLabel;
        private System.Windows.Forms.Label OperationDateTimeLabel;
        private System.Windows.Forms.Label CdaOnkoOperationEquipmentLinksLabel;
        private System.Windows.Forms.Label CdaOnkoOperationMedicalDevicesLinksLabel;
        private System.Windows.Forms.Label CdaOnkoOperationPostLinksLabel;
        private System.Windows.Forms.Label EhrRusC42001Label;
        private System.Windows.Forms.Label OperationProtocolLinkLabel;
        private System.Windows.Forms.Label CdaOnkoOperationComplicationLinksLabel;
        private PriteTra.UI.VCLibListView CdaOnkoOperationEquipmentLinksVcLibListView;
        private PriteTra.UI.VCLibListView CdaOnkoOperationMedicalDevicesLinksVcLibListView;
        private PriteTra.UI.VCLibListView CdaOnkoOperationPostLinksVcLibListView;
        private PriteTra.UI.VCLibListView CdaOnkoOperationComplicationLinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox OperationEndDateTimeVCLibDateBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.VCLibLinkBox EhrRus1kqrr908p1VCLibLinkBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label EhrRusUb1vf1jiuiLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusUb1vf1jiuiVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusEc7l1a1icmLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusEc7l1a1icmVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusNk0465Label;
        private PriteTra.UI.VCLibLinkBox EhrRusNk0465VCLibLinkBox;
        private PriteTra.UI.DbcTextBox DescriptionDrugDbcTextBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox OperationProgressDbcTextBox;
        private System.Windows.Forms.Label label3;
    }
}
