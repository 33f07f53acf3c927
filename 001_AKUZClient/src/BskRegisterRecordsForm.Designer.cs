namespace AKUZ.Client
{
    partial class BskRegisterRecordsForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PeriodLabel = new System.Windows.Forms.Label();
            this.MedicalServiceLabel = new System.Windows.Forms.Label();
            this.BenefitsLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.LpuMainToLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.EstimatedDDateLabel = new System.Windows.Forms.Label();
            this.DRegistrationDateLabel = new System.Windows.Forms.Label();
            this.PlaceLabel = new System.Windows.Forms.Label();
            this.DateBeginRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.MedicalServiceRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ExclusionReasonDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.LpuMainRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LpuMainToRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PostRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EstimatedDDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.DRegistrationDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.PlaceDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PreparatsGroupBox = new System.Windows.Forms.GroupBox();
            this.PreparatsDataGrid = new PriteTra.UI.DbcDataGridView();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.MKBLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.BenefitsTextBox = new PriteTra.UI.DbcTextBox();
            this.DelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.CloseDateBox = new PriteTra.UI.VCLibDateBox();
            this.CheckMoAttachmentLinkLabel = new System.Windows.Forms.LinkLabel();
            this.PortavitaButton = new PriteTra.UI.GlassButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BskRegComplicationDbcListView = new PriteTra.UI.DbcListView2();
            this.AddComplicationLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DeleteComplicationLinkLabel = new System.Windows.Forms.LinkLabel();
            this.CHFCheckBox = new System.Windows.Forms.CheckBox();
            this.ConcomitantDiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.ConcomitantMkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.PreparatsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreparatsDataGrid)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PeriodLabel
            // 
            this.PeriodLabel.AutoSize = true;
            this.PeriodLabel.Location = new System.Drawing.Point(9, 59);
            this.PeriodLabel.Name = "PeriodLabel";
            this.PeriodLabel.Size = new System.Drawing.Size(115, 13);
            this.PeriodLabel.TabIndex = 0;
            this.PeriodLabel.Text = "Дата начала терапии";
            // 
            // MedicalServiceLabel
            // 
            this.MedicalServiceLabel.AutoSize = true;
            this.MedicalServiceLabel.Location = new System.Drawing.Point(9, 264);
            this.MedicalServiceLabel.Name = "MedicalServiceLabel";
            this.MedicalServiceLabel.Size = new System.Drawing.Size(115, 13);
            this.MedicalServiceLabel.TabIndex = 6;
            this.MedicalServiceLabel.Text = "Медицинская услуга:";
            // 
            // BenefitsLabel
            // 
            this.BenefitsLabel.AutoSize = true;
            this.BenefitsLabel.Location = new System.Drawing.Point(9, 85);
            this.BenefitsLabel.Name = "BenefitsLabel";
            this.BenefitsLabel.Size = new System.Drawing.Size(43, 13);
            this.BenefitsLabel.TabIndex = 14;
            this.BenefitsLabel.Text = "Льгота";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(9, 6);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(24, 13);
            this.LpuMainLabel.TabIndex = 16;
            this.LpuMainLabel.Text = "МО";
            // 
            // LpuMainToLabel
            // 
            this.LpuMainToLabel.AutoSize = true;
            this.LpuMainToLabel.Location = new System.Drawing.Point(9, 290);
            this.LpuMainToLabel.Name = "LpuMainToLabel";
            this.LpuMainToLabel.Size = new System.Drawing.Size(102, 13);
            this.LpuMainToLabel.TabIndex = 18;
            this.LpuMainToLabel.Text = "МО прикрепления:";
            // 
            // PostLabel
            // 
            this.PostLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(9, 697);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 22;
            this.PostLabel.Text = "Должность:";
            // 
            // EstimatedDDateLabel
            // 
            this.EstimatedDDateLabel.AutoSize = true;
            this.EstimatedDDateLabel.Location = new System.Drawing.Point(9, 316);
            this.EstimatedDDateLabel.Name = "EstimatedDDateLabel";
            this.EstimatedDDateLabel.Size = new System.Drawing.Size(236, 13);
            this.EstimatedDDateLabel.TabIndex = 24;
            this.EstimatedDDateLabel.Text = "Предполагаемая дата постановки на Д учет:";
            // 
            // DRegistrationDateLabel
            // 
            this.DRegistrationDateLabel.AutoSize = true;
            this.DRegistrationDateLabel.Location = new System.Drawing.Point(9, 339);
            this.DRegistrationDateLabel.Name = "DRegistrationDateLabel";
            this.DRegistrationDateLabel.Size = new System.Drawing.Size(149, 13);
            this.DRegistrationDateLabel.TabIndex = 26;
            this.DRegistrationDateLabel.Text = "Дата постановки на Д учет:";
            // 
            // PlaceLabel
            // 
            this.PlaceLabel.AutoSize = true;
            this.PlaceLabel.Location = new System.Drawing.Point(9, 32);
            this.PlaceLabel.Name = "PlaceLabel";
            this.PlaceLabel.Size = new System.Drawing.Size(133, 13);
            this.PlaceLabel.TabIndex = 28;
            this.PlaceLabel.Text = "Место установки льготы";
            // 
            // DateBeginRaldaViaDateBox
            // 
            this.DateBeginRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.DateBeginRaldaViaDateBox.Location = new System.Drawing.Point(145, 56);
            this.DateBeginRaldaViaDateBox.Name = "DateBeginRaldaViaDateBox";
            this.DateBeginRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateBeginRaldaViaDateBox.TabIndex = 2;
            this.DateBeginRaldaViaDateBox.Leave += new System.EventHandler(this.DateBeginRaldaViaDateBox_Leave);
            // 
            // DateEndRaldaViaDateBox
            // 
            this.DateEndRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.DateEndRaldaViaDateBox.Location = new System.Drawing.Point(413, 56);
            this.DateEndRaldaViaDateBox.Name = "DateEndRaldaViaDateBox";
            this.DateEndRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateEndRaldaViaDateBox.TabIndex = 3;
            // 
            // MedicalServiceRaldaViaLinkBox
            // 
            this.MedicalServiceRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicalServiceRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicalServiceRaldaViaLinkBox.EnteredText = "";
            this.MedicalServiceRaldaViaLinkBox.Location = new System.Drawing.Point(145, 261);
            this.MedicalServiceRaldaViaLinkBox.Name = "MedicalServiceRaldaViaLinkBox";
            this.MedicalServiceRaldaViaLinkBox.Size = new System.Drawing.Size(638, 20);
            this.MedicalServiceRaldaViaLinkBox.TabIndex = 9;
            this.MedicalServiceRaldaViaLinkBox.OnSelecting += new System.EventHandler(this.MedicalServiceRaldaViaLinkBox_OnSelecting);
            // 
            // ExclusionReasonDbcComboBoxTbl
            // 
            this.ExclusionReasonDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ExclusionReasonDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ExclusionReasonDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExclusionReasonDbcComboBoxTbl.FormattingEnabled = true;
            this.ExclusionReasonDbcComboBoxTbl.Location = new System.Drawing.Point(281, 667);
            this.ExclusionReasonDbcComboBoxTbl.Name = "ExclusionReasonDbcComboBoxTbl";
            this.ExclusionReasonDbcComboBoxTbl.Size = new System.Drawing.Size(502, 21);
            this.ExclusionReasonDbcComboBoxTbl.TabIndex = 12;
            // 
            // LpuMainRaldaViaLinkBox
            // 
            this.LpuMainRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainRaldaViaLinkBox.EnteredText = "";
            this.LpuMainRaldaViaLinkBox.ForceReadOnly = true;
            this.LpuMainRaldaViaLinkBox.Location = new System.Drawing.Point(145, 3);
            this.LpuMainRaldaViaLinkBox.Name = "LpuMainRaldaViaLinkBox";
            this.LpuMainRaldaViaLinkBox.Size = new System.Drawing.Size(638, 20);
            this.LpuMainRaldaViaLinkBox.TabIndex = 0;
            // 
            // LpuMainToRaldaViaLinkBox
            // 
            this.LpuMainToRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainToRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainToRaldaViaLinkBox.EnteredText = "";
            this.LpuMainToRaldaViaLinkBox.Location = new System.Drawing.Point(145, 287);
            this.LpuMainToRaldaViaLinkBox.Name = "LpuMainToRaldaViaLinkBox";
            this.LpuMainToRaldaViaLinkBox.Size = new System.Drawing.Size(515, 20);
            this.LpuMainToRaldaViaLinkBox.TabIndex = 10;
            this.LpuMainToRaldaViaLinkBox.OnSelecting += new System.EventHandler(this.LpuMainToRaldaViaLinkBox_OnSelecting);
            // 
            // PostRaldaViaLinkBox
            // 
            this.PostRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostRaldaViaLinkBox.EnteredText = "";
            this.PostRaldaViaLinkBox.ForceReadOnly = true;
            this.PostRaldaViaLinkBox.Location = new System.Drawing.Point(155, 694);
            this.PostRaldaViaLinkBox.Name = "PostRaldaViaLinkBox";
            this.PostRaldaViaLinkBox.Size = new System.Drawing.Size(628, 20);
            this.PostRaldaViaLinkBox.TabIndex = 13;
            // 
            // EstimatedDDateRaldaViaDateBox
            // 
            this.EstimatedDDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EstimatedDDateRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.EstimatedDDateRaldaViaDateBox.Location = new System.Drawing.Point(254, 313);
            this.EstimatedDDateRaldaViaDateBox.Name = "EstimatedDDateRaldaViaDateBox";
            this.EstimatedDDateRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
            this.EstimatedDDateRaldaViaDateBox.TabIndex = 11;
            // 
            // DRegistrationDateRaldaViaDateBox
            // 
            this.DRegistrationDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DRegistrationDateRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.DRegistrationDateRaldaViaDateBox.Location = new System.Drawing.Point(254, 339);
            this.DRegistrationDateRaldaViaDateBox.Name = "DRegistrationDateRaldaViaDateBox";
            this.DRegistrationDateRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
            this.DRegistrationDateRaldaViaDateBox.TabIndex = 12;
            // 
            // PlaceDbcComboBoxTbl
            // 
            this.PlaceDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PlaceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PlaceDbcComboBoxTbl.ForceReadOnly = true;
            this.PlaceDbcComboBoxTbl.FormattingEnabled = true;
            this.PlaceDbcComboBoxTbl.Location = new System.Drawing.Point(145, 29);
            this.PlaceDbcComboBoxTbl.Name = "PlaceDbcComboBoxTbl";
            this.PlaceDbcComboBoxTbl.Size = new System.Drawing.Size(120, 21);
            this.PlaceDbcComboBoxTbl.TabIndex = 1;
            // 
            // PreparatsGroupBox
            // 
            this.PreparatsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PreparatsGroupBox.Controls.Add(this.PreparatsDataGrid);
            this.PreparatsGroupBox.Location = new System.Drawing.Point(3, 517);
            this.PreparatsGroupBox.Name = "PreparatsGroupBox";
            this.PreparatsGroupBox.Size = new System.Drawing.Size(780, 145);
            this.PreparatsGroupBox.TabIndex = 10;
            this.PreparatsGroupBox.TabStop = false;
            this.PreparatsGroupBox.Text = "Суточное потребление";
            // 
            // PreparatsDataGrid
            // 
            this.PreparatsDataGrid.CanAddObjects = false;
            this.PreparatsDataGrid.CanDeleteObjects = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PreparatsDataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.PreparatsDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PreparatsDataGrid.Context = null;
            this.PreparatsDataGrid.DataObject = null;
            this.PreparatsDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreparatsDataGrid.ForceEditable = false;
            this.PreparatsDataGrid.ForceReadOnly = false;
            this.PreparatsDataGrid.Location = new System.Drawing.Point(3, 16);
            this.PreparatsDataGrid.Name = "PreparatsDataGrid";
            this.PreparatsDataGrid.ParentControl = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PreparatsDataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.PreparatsDataGrid.Size = new System.Drawing.Size(774, 126);
            this.PreparatsDataGrid.StyleType = null;
            this.PreparatsDataGrid.TabIndex = 0;
            this.PreparatsDataGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PreparatsDataGrid_CellContentClick);
            this.PreparatsDataGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.PreparatsDataGrid_EditingControlShowing);
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisTextBox.Location = new System.Drawing.Point(145, 135);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.Size = new System.Drawing.Size(638, 44);
            this.DiagnosisTextBox.TabIndex = 6;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(145, 109);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(81, 20);
            this.MkbLinkBox.TabIndex = 5;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            this.MkbLinkBox.OnSelecting += new System.EventHandler(this.MkbLinkBox_OnSelecting);
            // 
            // MKBLabel
            // 
            this.MKBLabel.Location = new System.Drawing.Point(9, 109);
            this.MKBLabel.Name = "MKBLabel";
            this.MKBLabel.Size = new System.Drawing.Size(88, 33);
            this.MKBLabel.TabIndex = 33;
            this.MKBLabel.Text = "Основной диагноз";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(271, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Дата окончания терапии";
            // 
            // BenefitsTextBox
            // 
            this.BenefitsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BenefitsTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BenefitsTextBox.ForceReadOnly = true;
            this.BenefitsTextBox.Location = new System.Drawing.Point(145, 82);
            this.BenefitsTextBox.Name = "BenefitsTextBox";
            this.BenefitsTextBox.Size = new System.Drawing.Size(638, 22);
            this.BenefitsTextBox.TabIndex = 4;
            // 
            // DelLinkLabel
            // 
            this.DelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelLinkLabel.AutoSize = true;
            this.DelLinkLabel.Location = new System.Drawing.Point(730, 501);
            this.DelLinkLabel.Name = "DelLinkLabel";
            this.DelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelLinkLabel.TabIndex = 36;
            this.DelLinkLabel.TabStop = true;
            this.DelLinkLabel.Text = "Удалить";
            this.DelLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DelLinkLabel_LinkClicked);
            // 
            // AddLinkLabel
            // 
            this.AddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddLinkLabel.AutoSize = true;
            this.AddLinkLabel.Location = new System.Drawing.Point(667, 501);
            this.AddLinkLabel.Name = "AddLinkLabel";
            this.AddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddLinkLabel.TabIndex = 37;
            this.AddLinkLabel.TabStop = true;
            this.AddLinkLabel.Text = "Добавить";
            this.AddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddLinkLabel_LinkClicked);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 671);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 38;
            this.label2.Text = "Дата закрытия:";
            // 
            // CloseDateBox
            // 
            this.CloseDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CloseDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CloseDateBox.EditTextInShortDateFromat = true;
            this.CloseDateBox.ForceReadOnly = true;
            this.CloseDateBox.Location = new System.Drawing.Point(155, 668);
            this.CloseDateBox.Name = "CloseDateBox";
            this.CloseDateBox.Size = new System.Drawing.Size(120, 20);
            this.CloseDateBox.TabIndex = 39;
            // 
            // CheckMoAttachmentLinkLabel
            // 
            this.CheckMoAttachmentLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckMoAttachmentLinkLabel.AutoSize = true;
            this.CheckMoAttachmentLinkLabel.Enabled = false;
            this.CheckMoAttachmentLinkLabel.Location = new System.Drawing.Point(666, 290);
            this.CheckMoAttachmentLinkLabel.Name = "CheckMoAttachmentLinkLabel";
            this.CheckMoAttachmentLinkLabel.Size = new System.Drawing.Size(114, 13);
            this.CheckMoAttachmentLinkLabel.TabIndex = 40;
            this.CheckMoAttachmentLinkLabel.TabStop = true;
            this.CheckMoAttachmentLinkLabel.Text = "Получить из ТФОМС";
            this.CheckMoAttachmentLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CheckMoAttachmentLinkLabel_LinkClicked);
            // 
            // PortavitaButton
            // 
            this.PortavitaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PortavitaButton.BackColor = System.Drawing.Color.Transparent;
            this.PortavitaButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PortavitaButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PortavitaButton.ForeColor = System.Drawing.Color.Black;
            this.PortavitaButton.GlowColor = System.Drawing.Color.Teal;
            this.PortavitaButton.Image = global::AKUZ.Client.Properties.Resources.portavita;
            this.PortavitaButton.Location = new System.Drawing.Point(748, 52);
            this.PortavitaButton.Name = "PortavitaButton";
            this.PortavitaButton.Size = new System.Drawing.Size(32, 29);
            this.PortavitaButton.TabIndex = 41;
            this.PortavitaButton.Click += new System.EventHandler(this.PortavitaButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.BskRegComplicationDbcListView);
            this.groupBox1.Location = new System.Drawing.Point(3, 380);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(780, 118);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Осложнения";
            // 
            // BskRegComplicationDbcListView
            // 
            this.BskRegComplicationDbcListView.CanOpenObjects = true;
            this.BskRegComplicationDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BskRegComplicationDbcListView.ForceReadOnly = false;
            this.BskRegComplicationDbcListView.FullRowSelect = true;
            this.BskRegComplicationDbcListView.GridLines = true;
            this.BskRegComplicationDbcListView.HideSelection = false;
            this.BskRegComplicationDbcListView.Location = new System.Drawing.Point(3, 16);
            this.BskRegComplicationDbcListView.Name = "BskRegComplicationDbcListView";
            this.BskRegComplicationDbcListView.OwnerDraw = true;
            this.BskRegComplicationDbcListView.SelectedObject = null;
            this.BskRegComplicationDbcListView.ShowItemToolTips = true;
            this.BskRegComplicationDbcListView.Size = new System.Drawing.Size(774, 99);
            this.BskRegComplicationDbcListView.StyleType = null;
            this.BskRegComplicationDbcListView.TabIndex = 0;
            this.BskRegComplicationDbcListView.UseCompatibleStateImageBehavior = false;
            this.BskRegComplicationDbcListView.View = System.Windows.Forms.View.Details;
            this.BskRegComplicationDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.BskRegComplicationDbcListView_OnAdd);
            // 
            // AddComplicationLinkLabel
            // 
            this.AddComplicationLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddComplicationLinkLabel.AutoSize = true;
            this.AddComplicationLinkLabel.Location = new System.Drawing.Point(667, 365);
            this.AddComplicationLinkLabel.Name = "AddComplicationLinkLabel";
            this.AddComplicationLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddComplicationLinkLabel.TabIndex = 45;
            this.AddComplicationLinkLabel.TabStop = true;
            this.AddComplicationLinkLabel.Text = "Добавить";
            // 
            // DeleteComplicationLinkLabel
            // 
            this.DeleteComplicationLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteComplicationLinkLabel.AutoSize = true;
            this.DeleteComplicationLinkLabel.Location = new System.Drawing.Point(730, 365);
            this.DeleteComplicationLinkLabel.Name = "DeleteComplicationLinkLabel";
            this.DeleteComplicationLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteComplicationLinkLabel.TabIndex = 44;
            this.DeleteComplicationLinkLabel.TabStop = true;
            this.DeleteComplicationLinkLabel.Text = "Удалить";
            // 
            // CHFCheckBox
            // 
            this.CHFCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CHFCheckBox.AutoSize = true;
            this.CHFCheckBox.Location = new System.Drawing.Point(625, 324);
            this.CHFCheckBox.Name = "CHFCheckBox";
            this.CHFCheckBox.Size = new System.Drawing.Size(155, 17);
            this.CHFCheckBox.TabIndex = 46;
            this.CHFCheckBox.Text = "Осложнения отсутствуют";
            this.CHFCheckBox.UseVisualStyleBackColor = true;
            this.CHFCheckBox.CheckedChanged += new System.EventHandler(this.CHFCheckBox_CheckedChanged);
            // 
            // ConcomitantDiagnosisTextBox
            // 
            this.ConcomitantDiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ConcomitantDiagnosisTextBox.Location = new System.Drawing.Point(145, 211);
            this.ConcomitantDiagnosisTextBox.Multiline = true;
            this.ConcomitantDiagnosisTextBox.Name = "ConcomitantDiagnosisTextBox";
            this.ConcomitantDiagnosisTextBox.Size = new System.Drawing.Size(638, 44);
            this.ConcomitantDiagnosisTextBox.TabIndex = 8;
            // 
            // ConcomitantMkbLinkBox
            // 
            this.ConcomitantMkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ConcomitantMkbLinkBox.EnteredText = "";
            this.ConcomitantMkbLinkBox.Location = new System.Drawing.Point(145, 185);
            this.ConcomitantMkbLinkBox.Name = "ConcomitantMkbLinkBox";
            this.ConcomitantMkbLinkBox.Size = new System.Drawing.Size(81, 20);
            this.ConcomitantMkbLinkBox.TabIndex = 7;
            this.ConcomitantMkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(9, 185);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 31);
            this.label3.TabIndex = 49;
            this.label3.Text = "Сопутствующий диагноз";
            // 
            // BskRegisterRecordsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ConcomitantDiagnosisTextBox);
            this.Controls.Add(this.ConcomitantMkbLinkBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CHFCheckBox);
            this.Controls.Add(this.AddComplicationLinkLabel);
            this.Controls.Add(this.DeleteComplicationLinkLabel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.PortavitaButton);
            this.Controls.Add(this.CheckMoAttachmentLinkLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CloseDateBox);
            this.Controls.Add(this.AddLinkLabel);
            this.Controls.Add(this.DelLinkLabel);
            this.Controls.Add(this.BenefitsTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DiagnosisTextBox);
            this.Controls.Add(this.MkbLinkBox);
            this.Controls.Add(this.MKBLabel);
            this.Controls.Add(this.PreparatsGroupBox);
            this.Controls.Add(this.PeriodLabel);
            this.Controls.Add(this.DateBeginRaldaViaDateBox);
            this.Controls.Add(this.DateEndRaldaViaDateBox);
            this.Controls.Add(this.MedicalServiceLabel);
            this.Controls.Add(this.MedicalServiceRaldaViaLinkBox);
            this.Controls.Add(this.ExclusionReasonDbcComboBoxTbl);
            this.Controls.Add(this.BenefitsLabel);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainRaldaViaLinkBox);
            this.Controls.Add(this.LpuMainToLabel);
            this.Controls.Add(this.LpuMainToRaldaViaLinkBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostRaldaViaLinkBox);
            this.Controls.Add(this.EstimatedDDateLabel);
            this.Controls.Add(this.EstimatedDDateRaldaViaDateBox);
            this.Controls.Add(this.DRegistrationDateLabel);
            this.Controls.Add(this.DRegistrationDateRaldaViaDateBox);
            this.Controls.Add(this.PlaceDbcComboBoxTbl);
            this.Controls.Add(this.PlaceLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(791, 718);
            this.Name = "BskRegisterRecordsForm";
            this.Size = new System.Drawing.Size(791, 718);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.PreparatsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PreparatsDataGrid)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.VCLibDateBox DateBeginRaldaViaDateBox;
        private PriteTra.UI.VCLibDateBox DateEndRaldaViaDateBox;
        private PriteTra.UI.VCLibLinkBox MedicalServiceRaldaViaLinkBox;
        private PriteTra.UI.DbcComboBoxTbl ExclusionReasonDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox LpuMainRaldaViaLinkBox;
        private PriteTra.UI.VCLibLinkBox LpuMainToRaldaViaLinkBox;
        private PriteTra.UI.VCLibLinkBox PostRaldaViaLinkBox;
        private PriteTra.UI.VCLibDateBox EstimatedDDateRaldaViaDateBox;
        private PriteTra.UI.VCLibDateBox DRegistrationDateRaldaViaDateBox;
        private PriteTra.UI.DbcComboBoxTbl PlaceDbcComboBoxTbl;
        private System.Windows.Forms.Label PeriodLabel;
        private System.Windows.Forms.Label MedicalServiceLabel;
        private System.Windows.Forms.Label BenefitsLabel;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label LpuMainToLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label EstimatedDDateLabel;
        private System.Windows.Forms.Label DRegistrationDateLabel;
        private System.Windows.Forms.Label PlaceLabel;
        private System.Windows.Forms.GroupBox PreparatsGroupBox;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private System.Windows.Forms.Label MKBLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcDataGridView PreparatsDataGrid;
        private PriteTra.UI.DbcTextBox BenefitsTextBox;
        private System.Windows.Forms.LinkLabel DelLinkLabel;
        private System.Windows.Forms.LinkLabel AddLinkLabel;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibDateBox CloseDateBox;
        private System.Windows.Forms.LinkLabel CheckMoAttachmentLinkLabel;
        private PriteTra.UI.GlassButton PortavitaButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcListView2 BskRegComplicationDbcListView;
        private System.Windows.Forms.LinkLabel AddComplicationLinkLabel;
        private System.Windows.Forms.LinkLabel DeleteComplicationLinkLabel;
        private System.Windows.Forms.CheckBox CHFCheckBox;
        private PriteTra.UI.DbcTextBox ConcomitantDiagnosisTextBox;
        private PriteTra.UI.MKBCodeLinkBox ConcomitantMkbLinkBox;
        private System.Windows.Forms.Label label3;
    }
}
