namespace AKUZ.Client
{
    partial class ChangeDiagnosisPolyclinicEventForm
    {
        /// <summary>
        /// Контейнер компонентов
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освобождение используемых ресурсов
        /// </summary>
        /// <param name="disposing">Освобождать управляемые ресурсы?</param>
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
            this.components = new System.ComponentModel.Container();
            this.PostingDateLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.DiagnosisLabel = new System.Windows.Forms.Label();
            this.ReasonLabel = new System.Windows.Forms.Label();
            this.ReasonDescriptionLabel = new System.Windows.Forms.Label();
            this.PostingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ReasonDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ReasonDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbDbcTextBox = new PriteTra.UI.DbcLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.TipTravmyLabel = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.VnPrichinaLabel = new System.Windows.Forms.Label();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.VisitPurposeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PaymentTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.ActiveFindDiagnosCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.TypeTrauma = new PriteTra.UI.DbcComboBoxTbl();
            this.StageComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label7 = new System.Windows.Forms.Label();
            this.PrTravmDiagnosLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MkbExternalLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.TNMSMaskedTextBox = new TNMSMaskedTextBox();
            this.DiagnosisDescrTextBox = new PriteTra.UI.DbcTextBox();
            this.mkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.SicnessModeLinkBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label58 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PostingDateLabel
            // 
            this.PostingDateLabel.AutoSize = true;
            this.PostingDateLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostingDateLabel.Location = new System.Drawing.Point(11, 96);
            this.PostingDateLabel.Name = "PostingDateLabel";
            this.PostingDateLabel.Size = new System.Drawing.Size(82, 15);
            this.PostingDateLabel.TabIndex = 2;
            this.PostingDateLabel.Text = "Дата и время:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostLabel.Location = new System.Drawing.Point(269, 99);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(37, 15);
            this.PostLabel.TabIndex = 4;
            this.PostLabel.Text = "Врач:";
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MkbLabel.Location = new System.Drawing.Point(6, 31);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(55, 15);
            this.MkbLabel.TabIndex = 6;
            this.MkbLabel.Text = "Код МКБ";
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DiagnosisLabel.Location = new System.Drawing.Point(6, 57);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(52, 15);
            this.DiagnosisLabel.TabIndex = 8;
            this.DiagnosisLabel.Text = "Диагноз";
            // 
            // ReasonLabel
            // 
            this.ReasonLabel.AutoSize = true;
            this.ReasonLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ReasonLabel.Location = new System.Drawing.Point(11, 9);
            this.ReasonLabel.Name = "ReasonLabel";
            this.ReasonLabel.Size = new System.Drawing.Size(120, 15);
            this.ReasonLabel.TabIndex = 10;
            this.ReasonLabel.Text = "Причина изменения";
            // 
            // ReasonDescriptionLabel
            // 
            this.ReasonDescriptionLabel.AutoSize = true;
            this.ReasonDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ReasonDescriptionLabel.Location = new System.Drawing.Point(11, 35);
            this.ReasonDescriptionLabel.Name = "ReasonDescriptionLabel";
            this.ReasonDescriptionLabel.Size = new System.Drawing.Size(116, 15);
            this.ReasonDescriptionLabel.TabIndex = 12;
            this.ReasonDescriptionLabel.Text = "Описание причины";
            // 
            // PostingDateVCLibDateBox
            // 
            this.PostingDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostingDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PostingDateVCLibDateBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostingDateVCLibDateBox.ForceReadOnly = true;
            this.PostingDateVCLibDateBox.Location = new System.Drawing.Point(141, 96);
            this.PostingDateVCLibDateBox.Name = "PostingDateVCLibDateBox";
            this.PostingDateVCLibDateBox.Size = new System.Drawing.Size(125, 20);
            this.PostingDateVCLibDateBox.TabIndex = 1;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostVCLibLinkBox.ForceReadOnly = true;
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(312, 96);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(488, 20);
            this.PostVCLibLinkBox.TabIndex = 2;
            // 
            // ReasonDbcComboBoxTbl
            // 
            this.ReasonDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ReasonDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReasonDbcComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ReasonDbcComboBoxTbl.FormattingEnabled = true;
            this.ReasonDbcComboBoxTbl.Location = new System.Drawing.Point(141, 6);
            this.ReasonDbcComboBoxTbl.Name = "ReasonDbcComboBoxTbl";
            this.ReasonDbcComboBoxTbl.Size = new System.Drawing.Size(299, 23);
            this.ReasonDbcComboBoxTbl.TabIndex = 0;
            // 
            // ReasonDescriptionDbcTextBox
            // 
            this.ReasonDescriptionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReasonDescriptionDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ReasonDescriptionDbcTextBox.Location = new System.Drawing.Point(141, 35);
            this.ReasonDescriptionDbcTextBox.Multiline = true;
            this.ReasonDescriptionDbcTextBox.Name = "ReasonDescriptionDbcTextBox";
            this.ReasonDescriptionDbcTextBox.Size = new System.Drawing.Size(659, 55);
            this.ReasonDescriptionDbcTextBox.TabIndex = 1;
            // 
            // MkbDbcTextBox
            // 
            this.MkbDbcTextBox.AutoSize = true;
            this.MkbDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MkbDbcTextBox.Location = new System.Drawing.Point(138, 31);
            this.MkbDbcTextBox.Name = "MkbDbcTextBox";
            this.MkbDbcTextBox.Size = new System.Drawing.Size(61, 15);
            this.MkbDbcTextBox.TabIndex = 16;
            this.MkbDbcTextBox.Text = "dbcLabel1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MkbDbcTextBox);
            this.groupBox1.Controls.Add(this.DiagnosisLabel);
            this.groupBox1.Controls.Add(this.DiagnosisDbcTextBox);
            this.groupBox1.Controls.Add(this.MkbLabel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(813, 115);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Сведения о текущем окончательном диагнозе";
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiagnosisDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DiagnosisDbcTextBox.ForceReadOnly = true;
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(141, 55);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(666, 46);
            this.DiagnosisDbcTextBox.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.TipTravmyLabel);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.VnPrichinaLabel);
            this.groupBox2.Controls.Add(this.DiagnosisTextBox);
            this.groupBox2.Controls.Add(this.VisitPurposeLinkBox);
            this.groupBox2.Controls.Add(this.PaymentTypeComboBox);
            this.groupBox2.Controls.Add(this.ActiveFindDiagnosCheckBox);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.TypeTrauma);
            this.groupBox2.Controls.Add(this.StageComboBox);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.PrTravmDiagnosLinkBox);
            this.groupBox2.Controls.Add(this.MkbExternalLinkBox);
            this.groupBox2.Controls.Add(this.TNMSMaskedTextBox);
            this.groupBox2.Controls.Add(this.DiagnosisDescrTextBox);
            this.groupBox2.Controls.Add(this.mkbCodeLinkBox);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.SicnessModeLinkBox);
            this.groupBox2.Controls.Add(this.label58);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(0, 115);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(813, 312);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Обновленные данные о случае обращения и окончательном диагнозе";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label1.Location = new System.Drawing.Point(7, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 15);
            this.label1.TabIndex = 162;
            this.label1.Text = "Код МКБ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label9.Location = new System.Drawing.Point(7, 99);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 15);
            this.label9.TabIndex = 160;
            this.label9.Text = "Расшифровка";
            // 
            // TipTravmyLabel
            // 
            this.TipTravmyLabel.AutoSize = true;
            this.TipTravmyLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.TipTravmyLabel.Location = new System.Drawing.Point(238, 259);
            this.TipTravmyLabel.Name = "TipTravmyLabel";
            this.TipTravmyLabel.Size = new System.Drawing.Size(72, 15);
            this.TipTravmyLabel.TabIndex = 159;
            this.TipTravmyLabel.Text = "Тип травмы";
            this.TipTravmyLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(472, 34);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 15);
            this.label14.TabIndex = 122;
            this.label14.Text = "Вид оплаты";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // VnPrichinaLabel
            // 
            this.VnPrichinaLabel.AutoSize = true;
            this.VnPrichinaLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.VnPrichinaLabel.Location = new System.Drawing.Point(8, 259);
            this.VnPrichinaLabel.Name = "VnPrichinaLabel";
            this.VnPrichinaLabel.Size = new System.Drawing.Size(108, 15);
            this.VnPrichinaLabel.TabIndex = 158;
            this.VnPrichinaLabel.Text = "Внешняя причина";
            this.VnPrichinaLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiagnosisTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.DiagnosisTextBox.Location = new System.Drawing.Point(141, 140);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisTextBox.Size = new System.Drawing.Size(662, 81);
            this.DiagnosisTextBox.TabIndex = 157;
            // 
            // VisitPurposeLinkBox
            // 
            this.VisitPurposeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VisitPurposeLinkBox.EnteredText = "";
            this.VisitPurposeLinkBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.VisitPurposeLinkBox.Location = new System.Drawing.Point(141, 33);
            this.VisitPurposeLinkBox.Name = "VisitPurposeLinkBox";
            this.VisitPurposeLinkBox.Size = new System.Drawing.Size(295, 20);
            this.VisitPurposeLinkBox.TabIndex = 121;
            // 
            // PaymentTypeComboBox
            // 
            this.PaymentTypeComboBox.EnumAutoFillMode = true;
            this.PaymentTypeComboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PaymentTypeComboBox.FormattingEnabled = true;
            this.PaymentTypeComboBox.Location = new System.Drawing.Point(549, 30);
            this.PaymentTypeComboBox.Name = "PaymentTypeComboBox";
            this.PaymentTypeComboBox.Size = new System.Drawing.Size(256, 23);
            this.PaymentTypeComboBox.TabIndex = 123;
            // 
            // ActiveFindDiagnosCheckBox
            // 
            this.ActiveFindDiagnosCheckBox.AutoSize = true;
            this.ActiveFindDiagnosCheckBox.Location = new System.Drawing.Point(549, 69);
            this.ActiveFindDiagnosCheckBox.Name = "ActiveFindDiagnosCheckBox";
            this.ActiveFindDiagnosCheckBox.Size = new System.Drawing.Size(15, 14);
            this.ActiveFindDiagnosCheckBox.TabIndex = 154;
            this.ActiveFindDiagnosCheckBox.TabStop = false;
            this.ActiveFindDiagnosCheckBox.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(8, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(102, 15);
            this.label11.TabIndex = 120;
            this.label11.Text = "Цель обращения";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label12.Location = new System.Drawing.Point(475, 231);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(118, 15);
            this.label12.TabIndex = 151;
            this.label12.Text = "Стадия заболевания";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // TypeTrauma
            // 
            this.TypeTrauma.ChoiceAttributeMode = true;
            this.TypeTrauma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeTrauma.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.TypeTrauma.Location = new System.Drawing.Point(316, 256);
            this.TypeTrauma.Name = "TypeTrauma";
            this.TypeTrauma.Size = new System.Drawing.Size(122, 23);
            this.TypeTrauma.TabIndex = 150;
            // 
            // StageComboBox
            // 
            this.StageComboBox.ChoiceAttributeMode = true;
            this.StageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StageComboBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.StageComboBox.Location = new System.Drawing.Point(599, 227);
            this.StageComboBox.Name = "StageComboBox";
            this.StageComboBox.Size = new System.Drawing.Size(204, 23);
            this.StageComboBox.TabIndex = 147;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label7.Location = new System.Drawing.Point(570, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(231, 15);
            this.label7.TabIndex = 155;
            this.label7.Text = "Признак активно-выявленного диагноза";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PrTravmDiagnosLinkBox
            // 
            this.PrTravmDiagnosLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PrTravmDiagnosLinkBox.EnteredText = "";
            this.PrTravmDiagnosLinkBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.PrTravmDiagnosLinkBox.Location = new System.Drawing.Point(599, 257);
            this.PrTravmDiagnosLinkBox.Name = "PrTravmDiagnosLinkBox";
            this.PrTravmDiagnosLinkBox.Size = new System.Drawing.Size(203, 20);
            this.PrTravmDiagnosLinkBox.TabIndex = 152;
            // 
            // MkbExternalLinkBox
            // 
            this.MkbExternalLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbExternalLinkBox.EnteredText = "";
            this.MkbExternalLinkBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MkbExternalLinkBox.Location = new System.Drawing.Point(141, 257);
            this.MkbExternalLinkBox.Name = "MkbExternalLinkBox";
            this.MkbExternalLinkBox.Size = new System.Drawing.Size(90, 20);
            this.MkbExternalLinkBox.TabIndex = 148;
            // 
            // TNMSMaskedTextBox
            // 
            this.TNMSMaskedTextBox.AllowResizeDropDown = true;
            this.TNMSMaskedTextBox.ControlSize = new System.Drawing.Size(150, 146);
            this.TNMSMaskedTextBox.DropSize = new System.Drawing.Size(118, 120);
            this.TNMSMaskedTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.TNMSMaskedTextBox.FormattingEnabled = true;
            this.TNMSMaskedTextBox.Location = new System.Drawing.Point(272, 63);
            this.TNMSMaskedTextBox.Name = "TNMSMaskedTextBox";
            this.TNMSMaskedTextBox.Placeholder = null;
            this.TNMSMaskedTextBox.Size = new System.Drawing.Size(164, 23);
            this.TNMSMaskedTextBox.TabIndex = 143;
            this.TNMSMaskedTextBox.OnEdited += new System.EventHandler(this.TNMSMaskedTextBox_OnEdited);
            // 
            // DiagnosisDescrTextBox
            // 
            this.DiagnosisDescrTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiagnosisDescrTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.DiagnosisDescrTextBox.ForceReadOnly = true;
            this.DiagnosisDescrTextBox.Location = new System.Drawing.Point(141, 94);
            this.DiagnosisDescrTextBox.Multiline = true;
            this.DiagnosisDescrTextBox.Name = "DiagnosisDescrTextBox";
            this.DiagnosisDescrTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisDescrTextBox.Size = new System.Drawing.Size(662, 40);
            this.DiagnosisDescrTextBox.TabIndex = 145;
            // 
            // mkbCodeLinkBox
            // 
            this.mkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mkbCodeLinkBox.EnteredText = "";
            this.mkbCodeLinkBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.mkbCodeLinkBox.Location = new System.Drawing.Point(141, 63);
            this.mkbCodeLinkBox.Name = "mkbCodeLinkBox";
            this.mkbCodeLinkBox.Size = new System.Drawing.Size(125, 23);
            this.mkbCodeLinkBox.TabIndex = 142;
            this.mkbCodeLinkBox.OnEdited += new System.EventHandler(this.mkbCodeLinkBox_OnEdited);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label2.Location = new System.Drawing.Point(7, 163);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 15);
            this.label2.TabIndex = 156;
            this.label2.Text = "Диагноз";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label13.Location = new System.Drawing.Point(8, 231);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 15);
            this.label13.TabIndex = 141;
            this.label13.Text = "Характер заболевания";
            // 
            // SicnessModeLinkBox
            // 
            this.SicnessModeLinkBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SicnessModeLinkBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.SicnessModeLinkBox.FormattingEnabled = true;
            this.SicnessModeLinkBox.Location = new System.Drawing.Point(141, 227);
            this.SicnessModeLinkBox.Name = "SicnessModeLinkBox";
            this.SicnessModeLinkBox.Size = new System.Drawing.Size(296, 23);
            this.SicnessModeLinkBox.TabIndex = 146;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label58.Location = new System.Drawing.Point(444, 259);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(149, 15);
            this.label58.TabIndex = 153;
            this.label58.Text = "Признак наличия травмы";
            this.label58.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ReasonDbcComboBoxTbl);
            this.panel1.Controls.Add(this.ReasonDescriptionDbcTextBox);
            this.panel1.Controls.Add(this.PostingDateLabel);
            this.panel1.Controls.Add(this.ReasonDescriptionLabel);
            this.panel1.Controls.Add(this.PostVCLibLinkBox);
            this.panel1.Controls.Add(this.ReasonLabel);
            this.panel1.Controls.Add(this.PostingDateVCLibDateBox);
            this.panel1.Controls.Add(this.PostLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 427);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(813, 124);
            this.panel1.TabIndex = 5;
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // ChangeDiagnosisPolyclinicEventForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "ChangeDiagnosisPolyclinicEventForm";
            this.Size = new System.Drawing.Size(813, 551);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.VCLibDateBox PostingDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private PriteTra.UI.DbcComboBoxTbl ReasonDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox ReasonDescriptionDbcTextBox;
        private System.Windows.Forms.Label PostingDateLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label DiagnosisLabel;
        private System.Windows.Forms.Label ReasonLabel;
        private System.Windows.Forms.Label ReasonDescriptionLabel;
        private PriteTra.UI.DbcLabel MkbDbcTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
        private System.Windows.Forms.Panel panel1;
        private PriteTra.UI.DbcComboBoxTbl PaymentTypeComboBox;
        private System.Windows.Forms.Label label14;
        private PriteTra.UI.VCLibLinkBox VisitPurposeLinkBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label TipTravmyLabel;
        private System.Windows.Forms.Label VnPrichinaLabel;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox;
        private PriteTra.UI.DbcCheckBox ActiveFindDiagnosCheckBox;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.DbcComboBoxTbl TypeTrauma;
        private PriteTra.UI.DbcComboBoxTbl StageComboBox;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.VCLibLinkBox PrTravmDiagnosLinkBox;
        private PriteTra.UI.MKBCodeLinkBox MkbExternalLinkBox;
        private TNMSMaskedTextBox TNMSMaskedTextBox;
        private PriteTra.UI.DbcTextBox DiagnosisDescrTextBox;
        private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label13;
        private PriteTra.UI.DbcComboBoxTbl SicnessModeLinkBox;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label1;
    }
}
