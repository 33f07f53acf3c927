namespace AKUZ.Client
{
    partial class CdaSectionNondrugForm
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
            this.components = new System.ComponentModel.Container();
            this.EhrRusE1RHAHJLUCVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusE1RHAHJLUCLabel = new System.Windows.Forms.Label();
            this.MedicalProcedureDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MedicalProcedureDescriptionLabel = new System.Windows.Forms.Label();
            this.DateOfStartProcedureVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateOfStartProcedureLabel = new System.Windows.Forms.Label();
            this.DateOfEndProcedureVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateOfEndProcedureLabel = new System.Windows.Forms.Label();
            this.FrequencyOfProcedureDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FrequencyOfProcedureLabel = new System.Windows.Forms.Label();
            this.MedicalServiceCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.MedicalServiceCountLabel = new System.Windows.Forms.Label();
            this.CdaMedicalServiceCodesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaMedicalServiceCodesLabel = new System.Windows.Forms.Label();
            this.CdaUsingMaterialCodingsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaUsingMaterialCodingsLabel = new System.Windows.Forms.Label();
            this.AvailabilityComplicationsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CdaComplicationsCodingsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaComplicationsCodingsLabel = new System.Windows.Forms.Label();
            this.EhrRusEc7l1a1icmVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusEc7l1a1icmLabel = new System.Windows.Forms.Label();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CommentLabel = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.TimeOfEndProcedureVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TimeOfStartProcedureVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusE1RHAHJLUCVCLibLinkBox
            // 
            this.EhrRusE1RHAHJLUCVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusE1RHAHJLUCVCLibLinkBox.EnteredText = "";
            this.EhrRusE1RHAHJLUCVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusE1RHAHJLUCVCLibLinkBox.Location = new System.Drawing.Point(9, 31);
            this.EhrRusE1RHAHJLUCVCLibLinkBox.Name = "EhrRusE1RHAHJLUCVCLibLinkBox";
            this.EhrRusE1RHAHJLUCVCLibLinkBox.Size = new System.Drawing.Size(356, 20);
            this.EhrRusE1RHAHJLUCVCLibLinkBox.TabIndex = 5;
            // 
            // EhrRusE1RHAHJLUCLabel
            // 
            this.EhrRusE1RHAHJLUCLabel.AutoSize = true;
            this.EhrRusE1RHAHJLUCLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusE1RHAHJLUCLabel.Location = new System.Drawing.Point(6, 6);
            this.EhrRusE1RHAHJLUCLabel.Name = "EhrRusE1RHAHJLUCLabel";
            this.EhrRusE1RHAHJLUCLabel.Size = new System.Drawing.Size(216, 13);
            this.EhrRusE1RHAHJLUCLabel.TabIndex = 4;
            this.EhrRusE1RHAHJLUCLabel.Text = "Медицинские процедуры и манипуляции:";
            // 
            // MedicalProcedureDescriptionDbcTextBox
            // 
            this.MedicalProcedureDescriptionDbcTextBox.Location = new System.Drawing.Point(9, 85);
            this.MedicalProcedureDescriptionDbcTextBox.Multiline = true;
            this.MedicalProcedureDescriptionDbcTextBox.Name = "MedicalProcedureDescriptionDbcTextBox";
            this.MedicalProcedureDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MedicalProcedureDescriptionDbcTextBox.Size = new System.Drawing.Size(356, 45);
            this.MedicalProcedureDescriptionDbcTextBox.TabIndex = 7;
            // 
            // MedicalProcedureDescriptionLabel
            // 
            this.MedicalProcedureDescriptionLabel.AutoSize = true;
            this.MedicalProcedureDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.MedicalProcedureDescriptionLabel.Location = new System.Drawing.Point(6, 60);
            this.MedicalProcedureDescriptionLabel.Name = "MedicalProcedureDescriptionLabel";
            this.MedicalProcedureDescriptionLabel.Size = new System.Drawing.Size(335, 13);
            this.MedicalProcedureDescriptionLabel.TabIndex = 6;
            this.MedicalProcedureDescriptionLabel.Text = "Текстовое описание медицинской процедуры или манипуляции:";
            // 
            // DateOfStartProcedureVCLibDateBox
            // 
            this.DateOfStartProcedureVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateOfStartProcedureVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateOfStartProcedureVCLibDateBox.Location = new System.Drawing.Point(9, 169);
            this.DateOfStartProcedureVCLibDateBox.Name = "DateOfStartProcedureVCLibDateBox";
            this.DateOfStartProcedureVCLibDateBox.Size = new System.Drawing.Size(191, 20);
            this.DateOfStartProcedureVCLibDateBox.TabIndex = 9;
            // 
            // DateOfStartProcedureLabel
            // 
            this.DateOfStartProcedureLabel.AutoSize = true;
            this.DateOfStartProcedureLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateOfStartProcedureLabel.Location = new System.Drawing.Point(6, 142);
            this.DateOfStartProcedureLabel.Name = "DateOfStartProcedureLabel";
            this.DateOfStartProcedureLabel.Size = new System.Drawing.Size(338, 13);
            this.DateOfStartProcedureLabel.TabIndex = 8;
            this.DateOfStartProcedureLabel.Text = "Дата и время начала медицинской процедуры или манипуляции:";
            // 
            // DateOfEndProcedureVCLibDateBox
            // 
            this.DateOfEndProcedureVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateOfEndProcedureVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateOfEndProcedureVCLibDateBox.Location = new System.Drawing.Point(9, 228);
            this.DateOfEndProcedureVCLibDateBox.Name = "DateOfEndProcedureVCLibDateBox";
            this.DateOfEndProcedureVCLibDateBox.Size = new System.Drawing.Size(191, 20);
            this.DateOfEndProcedureVCLibDateBox.TabIndex = 13;
            // 
            // DateOfEndProcedureLabel
            // 
            this.DateOfEndProcedureLabel.AutoSize = true;
            this.DateOfEndProcedureLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateOfEndProcedureLabel.Location = new System.Drawing.Point(6, 201);
            this.DateOfEndProcedureLabel.Name = "DateOfEndProcedureLabel";
            this.DateOfEndProcedureLabel.Size = new System.Drawing.Size(359, 13);
            this.DateOfEndProcedureLabel.TabIndex = 12;
            this.DateOfEndProcedureLabel.Text = "Дата  и время окончания медицинской процедуры или манипуляции:";
            // 
            // FrequencyOfProcedureDbcTextBox
            // 
            this.FrequencyOfProcedureDbcTextBox.Location = new System.Drawing.Point(9, 288);
            this.FrequencyOfProcedureDbcTextBox.Multiline = true;
            this.FrequencyOfProcedureDbcTextBox.Name = "FrequencyOfProcedureDbcTextBox";
            this.FrequencyOfProcedureDbcTextBox.Size = new System.Drawing.Size(191, 20);
            this.FrequencyOfProcedureDbcTextBox.TabIndex = 17;
            // 
            // FrequencyOfProcedureLabel
            // 
            this.FrequencyOfProcedureLabel.AutoSize = true;
            this.FrequencyOfProcedureLabel.BackColor = System.Drawing.Color.Transparent;
            this.FrequencyOfProcedureLabel.Location = new System.Drawing.Point(6, 262);
            this.FrequencyOfProcedureLabel.Name = "FrequencyOfProcedureLabel";
            this.FrequencyOfProcedureLabel.Size = new System.Drawing.Size(351, 13);
            this.FrequencyOfProcedureLabel.TabIndex = 16;
            this.FrequencyOfProcedureLabel.Text = "Кратность назначенной медицинской процедуры или манипуляции:";
            // 
            // MedicalServiceCountAKUZNumBox
            // 
            this.MedicalServiceCountAKUZNumBox.Editing = false;
            this.MedicalServiceCountAKUZNumBox.Location = new System.Drawing.Point(9, 353);
            this.MedicalServiceCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MedicalServiceCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MedicalServiceCountAKUZNumBox.Name = "MedicalServiceCountAKUZNumBox";
            this.MedicalServiceCountAKUZNumBox.Size = new System.Drawing.Size(191, 20);
            this.MedicalServiceCountAKUZNumBox.TabIndex = 19;
            // 
            // MedicalServiceCountLabel
            // 
            this.MedicalServiceCountLabel.AutoSize = true;
            this.MedicalServiceCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.MedicalServiceCountLabel.Location = new System.Drawing.Point(6, 322);
            this.MedicalServiceCountLabel.Name = "MedicalServiceCountLabel";
            this.MedicalServiceCountLabel.Size = new System.Drawing.Size(241, 13);
            this.MedicalServiceCountLabel.TabIndex = 18;
            this.MedicalServiceCountLabel.Text = "Количество выполненных медицинских услуг:";
            // 
            // CdaMedicalServiceCodesDbcListView2
            // 
            this.CdaMedicalServiceCodesDbcListView2.CanOpenObjects = true;
            this.CdaMedicalServiceCodesDbcListView2.ForceReadOnly = false;
            this.CdaMedicalServiceCodesDbcListView2.FullRowSelect = true;
            this.CdaMedicalServiceCodesDbcListView2.GridLines = true;
            this.CdaMedicalServiceCodesDbcListView2.HideSelection = false;
            this.CdaMedicalServiceCodesDbcListView2.Location = new System.Drawing.Point(9, 40);
            this.CdaMedicalServiceCodesDbcListView2.Name = "CdaMedicalServiceCodesDbcListView2";
            this.CdaMedicalServiceCodesDbcListView2.SelectedObject = null;
            this.CdaMedicalServiceCodesDbcListView2.ShowItemToolTips = true;
            this.CdaMedicalServiceCodesDbcListView2.Size = new System.Drawing.Size(356, 76);
            this.CdaMedicalServiceCodesDbcListView2.StyleType = null;
            this.CdaMedicalServiceCodesDbcListView2.TabIndex = 21;
            this.CdaMedicalServiceCodesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaMedicalServiceCodesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaMedicalServiceCodesLabel
            // 
            this.CdaMedicalServiceCodesLabel.AutoSize = true;
            this.CdaMedicalServiceCodesLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaMedicalServiceCodesLabel.Location = new System.Drawing.Point(6, 12);
            this.CdaMedicalServiceCodesLabel.Name = "CdaMedicalServiceCodesLabel";
            this.CdaMedicalServiceCodesLabel.Size = new System.Drawing.Size(184, 13);
            this.CdaMedicalServiceCodesLabel.TabIndex = 20;
            this.CdaMedicalServiceCodesLabel.Text = "Кодирование медицинской услуги:";
            // 
            // CdaUsingMaterialCodingsDbcListView2
            // 
            this.CdaUsingMaterialCodingsDbcListView2.CanOpenObjects = true;
            this.CdaUsingMaterialCodingsDbcListView2.ForceReadOnly = false;
            this.CdaUsingMaterialCodingsDbcListView2.FullRowSelect = true;
            this.CdaUsingMaterialCodingsDbcListView2.GridLines = true;
            this.CdaUsingMaterialCodingsDbcListView2.HideSelection = false;
            this.CdaUsingMaterialCodingsDbcListView2.Location = new System.Drawing.Point(9, 155);
            this.CdaUsingMaterialCodingsDbcListView2.Name = "CdaUsingMaterialCodingsDbcListView2";
            this.CdaUsingMaterialCodingsDbcListView2.SelectedObject = null;
            this.CdaUsingMaterialCodingsDbcListView2.ShowItemToolTips = true;
            this.CdaUsingMaterialCodingsDbcListView2.Size = new System.Drawing.Size(356, 76);
            this.CdaUsingMaterialCodingsDbcListView2.StyleType = null;
            this.CdaUsingMaterialCodingsDbcListView2.TabIndex = 23;
            this.CdaUsingMaterialCodingsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaUsingMaterialCodingsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaUsingMaterialCodingsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaUsingMaterialCodingsDbcListView2_OnAdd);
            // 
            // CdaUsingMaterialCodingsLabel
            // 
            this.CdaUsingMaterialCodingsLabel.AutoSize = true;
            this.CdaUsingMaterialCodingsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaUsingMaterialCodingsLabel.Location = new System.Drawing.Point(6, 130);
            this.CdaUsingMaterialCodingsLabel.Name = "CdaUsingMaterialCodingsLabel";
            this.CdaUsingMaterialCodingsLabel.Size = new System.Drawing.Size(216, 13);
            this.CdaUsingMaterialCodingsLabel.TabIndex = 22;
            this.CdaUsingMaterialCodingsLabel.Text = "Кодирование используемого материала:";
            // 
            // AvailabilityComplicationsDbcCheckBox
            // 
            this.AvailabilityComplicationsDbcCheckBox.AutoSize = true;
            this.AvailabilityComplicationsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.AvailabilityComplicationsDbcCheckBox.Location = new System.Drawing.Point(9, 251);
            this.AvailabilityComplicationsDbcCheckBox.Name = "AvailabilityComplicationsDbcCheckBox";
            this.AvailabilityComplicationsDbcCheckBox.Size = new System.Drawing.Size(359, 17);
            this.AvailabilityComplicationsDbcCheckBox.TabIndex = 25;
            this.AvailabilityComplicationsDbcCheckBox.Text = "Наличие осложнений при проведении медицинской манипуляции";
            this.AvailabilityComplicationsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaComplicationsCodingsDbcListView2
            // 
            this.CdaComplicationsCodingsDbcListView2.CanOpenObjects = true;
            this.CdaComplicationsCodingsDbcListView2.ForceReadOnly = false;
            this.CdaComplicationsCodingsDbcListView2.FullRowSelect = true;
            this.CdaComplicationsCodingsDbcListView2.GridLines = true;
            this.CdaComplicationsCodingsDbcListView2.HideSelection = false;
            this.CdaComplicationsCodingsDbcListView2.Location = new System.Drawing.Point(9, 309);
            this.CdaComplicationsCodingsDbcListView2.Name = "CdaComplicationsCodingsDbcListView2";
            this.CdaComplicationsCodingsDbcListView2.SelectedObject = null;
            this.CdaComplicationsCodingsDbcListView2.ShowItemToolTips = true;
            this.CdaComplicationsCodingsDbcListView2.Size = new System.Drawing.Size(356, 76);
            this.CdaComplicationsCodingsDbcListView2.StyleType = null;
            this.CdaComplicationsCodingsDbcListView2.TabIndex = 27;
            this.CdaComplicationsCodingsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaComplicationsCodingsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaComplicationsCodingsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaComplicationsCodingsDbcListView2_OnAdd);
            // 
            // CdaComplicationsCodingsLabel
            // 
            this.CdaComplicationsCodingsLabel.AutoSize = true;
            this.CdaComplicationsCodingsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaComplicationsCodingsLabel.Location = new System.Drawing.Point(6, 280);
            this.CdaComplicationsCodingsLabel.Name = "CdaComplicationsCodingsLabel";
            this.CdaComplicationsCodingsLabel.Size = new System.Drawing.Size(367, 13);
            this.CdaComplicationsCodingsLabel.TabIndex = 26;
            this.CdaComplicationsCodingsLabel.Text = "Кодирование осложнений при проведении медицинской манипуляции:";
            // 
            // EhrRusEc7l1a1icmVCLibLinkBox
            // 
            this.EhrRusEc7l1a1icmVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusEc7l1a1icmVCLibLinkBox.EnteredText = "";
            this.EhrRusEc7l1a1icmVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusEc7l1a1icmVCLibLinkBox.Location = new System.Drawing.Point(9, 421);
            this.EhrRusEc7l1a1icmVCLibLinkBox.Name = "EhrRusEc7l1a1icmVCLibLinkBox";
            this.EhrRusEc7l1a1icmVCLibLinkBox.Size = new System.Drawing.Size(356, 20);
            this.EhrRusEc7l1a1icmVCLibLinkBox.TabIndex = 29;
            // 
            // EhrRusEc7l1a1icmLabel
            // 
            this.EhrRusEc7l1a1icmLabel.AutoSize = true;
            this.EhrRusEc7l1a1icmLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusEc7l1a1icmLabel.Location = new System.Drawing.Point(6, 391);
            this.EhrRusEc7l1a1icmLabel.Name = "EhrRusEc7l1a1icmLabel";
            this.EhrRusEc7l1a1icmLabel.Size = new System.Drawing.Size(93, 13);
            this.EhrRusEc7l1a1icmLabel.TabIndex = 28;
            this.EhrRusEc7l1a1icmLabel.Text = "Виды анестезии:";
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Location = new System.Drawing.Point(9, 480);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.CommentDbcTextBox.Size = new System.Drawing.Size(356, 51);
            this.CommentDbcTextBox.TabIndex = 31;
            // 
            // CommentLabel
            // 
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommentLabel.Location = new System.Drawing.Point(6, 456);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(225, 13);
            this.CommentLabel.TabIndex = 30;
            this.CommentLabel.Text = "Комментарий врача к собранным данным:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(381, 576);
            this.tabControl1.TabIndex = 32;
            // 
            // tabPage1
            // 
            this.tabPage1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage1.Controls.Add(this.TimeOfEndProcedureVCLibDateBox);
            this.tabPage1.Controls.Add(this.MedicalServiceCountAKUZNumBox);
            this.tabPage1.Controls.Add(this.MedicalServiceCountLabel);
            this.tabPage1.Controls.Add(this.FrequencyOfProcedureDbcTextBox);
            this.tabPage1.Controls.Add(this.FrequencyOfProcedureLabel);
            this.tabPage1.Controls.Add(this.TimeOfStartProcedureVCLibDateBox);
            this.tabPage1.Controls.Add(this.DateOfEndProcedureVCLibDateBox);
            this.tabPage1.Controls.Add(this.DateOfEndProcedureLabel);
            this.tabPage1.Controls.Add(this.CommentDbcTextBox);
            this.tabPage1.Controls.Add(this.CommentLabel);
            this.tabPage1.Controls.Add(this.EhrRusEc7l1a1icmVCLibLinkBox);
            this.tabPage1.Controls.Add(this.EhrRusE1RHAHJLUCLabel);
            this.tabPage1.Controls.Add(this.EhrRusEc7l1a1icmLabel);
            this.tabPage1.Controls.Add(this.DateOfStartProcedureVCLibDateBox);
            this.tabPage1.Controls.Add(this.DateOfStartProcedureLabel);
            this.tabPage1.Controls.Add(this.MedicalProcedureDescriptionDbcTextBox);
            this.tabPage1.Controls.Add(this.MedicalProcedureDescriptionLabel);
            this.tabPage1.Controls.Add(this.EhrRusE1RHAHJLUCVCLibLinkBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(373, 550);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Немедикаментозное лечение";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // TimeOfEndProcedureVCLibDateBox
            // 
            this.TimeOfEndProcedureVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeOfEndProcedureVCLibDateBox.ButtonVisible = false;
            this.TimeOfEndProcedureVCLibDateBox.DateTimeFormat = "HH:mm";
            this.TimeOfEndProcedureVCLibDateBox.EditTextInShortDateFromat = true;
            this.TimeOfEndProcedureVCLibDateBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TimeOfEndProcedureVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.TimeOfEndProcedureVCLibDateBox.Location = new System.Drawing.Point(227, 228);
            this.TimeOfEndProcedureVCLibDateBox.Name = "TimeOfEndProcedureVCLibDateBox";
            this.TimeOfEndProcedureVCLibDateBox.Size = new System.Drawing.Size(138, 20);
            this.TimeOfEndProcedureVCLibDateBox.TabIndex = 16;
            // 
            // TimeOfStartProcedureVCLibDateBox
            // 
            this.TimeOfStartProcedureVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeOfStartProcedureVCLibDateBox.ButtonVisible = false;
            this.TimeOfStartProcedureVCLibDateBox.DateTimeFormat = "HH:mm";
            this.TimeOfStartProcedureVCLibDateBox.EditTextInShortDateFromat = true;
            this.TimeOfStartProcedureVCLibDateBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TimeOfStartProcedureVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.TimeOfStartProcedureVCLibDateBox.Location = new System.Drawing.Point(227, 169);
            this.TimeOfStartProcedureVCLibDateBox.Name = "TimeOfStartProcedureVCLibDateBox";
            this.TimeOfStartProcedureVCLibDateBox.Size = new System.Drawing.Size(138, 20);
            this.TimeOfStartProcedureVCLibDateBox.TabIndex = 10;
            // 
            // tabPage2
            // 
            this.tabPage2.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage2.Controls.Add(this.AvailabilityComplicationsDbcCheckBox);
            this.tabPage2.Controls.Add(this.CdaComplicationsCodingsDbcListView2);
            this.tabPage2.Controls.Add(this.CdaComplicationsCodingsLabel);
            this.tabPage2.Controls.Add(this.CdaUsingMaterialCodingsDbcListView2);
            this.tabPage2.Controls.Add(this.CdaUsingMaterialCodingsLabel);
            this.tabPage2.Controls.Add(this.CdaMedicalServiceCodesDbcListView2);
            this.tabPage2.Controls.Add(this.CdaMedicalServiceCodesLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(373, 550);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Кодирование";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // CdaSectionNondrugForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.tabControl1);
            this.EnableUserExtension = ((BaseDataForm.UserExtensionProperty)(0));
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(381, 576);
            this.Name = "CdaSectionNondrugForm";
            this.Size = new System.Drawing.Size(381, 576);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusE1RHAHJLUCVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusE1RHAHJLUCLabel;
        private PriteTra.UI.DbcTextBox MedicalProcedureDescriptionDbcTextBox;
        private System.Windows.Forms.Label MedicalProcedureDescriptionLabel;
        private PriteTra.UI.VCLibDateBox DateOfStartProcedureVCLibDateBox;
        private System.Windows.Forms.Label DateOfStartProcedureLabel;
        private PriteTra.UI.VCLibDateBox DateOfEndProcedureVCLibDateBox;
        private System.Windows.Forms.Label DateOfEndProcedureLabel;
        private PriteTra.UI.DbcTextBox FrequencyOfProcedureDbcTextBox;
        private System.Windows.Forms.Label FrequencyOfProcedureLabel;
        private PriteTra.UI.AKUZNumBox MedicalServiceCountAKUZNumBox;
        private System.Windows.Forms.Label MedicalServiceCountLabel;
        private PriteTra.UI.DbcListView2 CdaMedicalServiceCodesDbcListView2;
        private System.Windows.Forms.Label CdaMedicalServiceCodesLabel;
        private PriteTra.UI.DbcListView2 CdaUsingMaterialCodingsDbcListView2;
        private System.Windows.Forms.Label CdaUsingMaterialCodingsLabel;
        private PriteTra.UI.DbcCheckBox AvailabilityComplicationsDbcCheckBox;
        private PriteTra.UI.DbcListView2 CdaComplicationsCodingsDbcListView2;
        private System.Windows.Forms.Label CdaComplicationsCodingsLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusEc7l1a1icmVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusEc7l1a1icmLabel;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
        private System.Windows.Forms.Label CommentLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.VCLibDateBox TimeOfEndProcedureVCLibDateBox;
        private PriteTra.UI.VCLibDateBox TimeOfStartProcedureVCLibDateBox;
    }
}
