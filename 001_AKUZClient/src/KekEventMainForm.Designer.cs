namespace AKUZ.Client
{
	partial class KekEventMainForm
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
			this.PatientLabel = new System.Windows.Forms.Label();
			this.EventCharactericticsLabel = new System.Windows.Forms.Label();
			this.EventTypeLabel = new System.Windows.Forms.Label();
			this.ExaminationTypeItemsLabel = new System.Windows.Forms.Label();
			this.ExaminationComissionLabel = new System.Windows.Forms.Label();
			this.AmbulanceCardLabel = new System.Windows.Forms.Label();
			this.PatientRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ExaminationComissionRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.AmbulanceCardRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RefferalSummaryTextBox = new PriteTra.UI.DbcTextBox();
			this.RefferallinkLabel = new System.Windows.Forms.LinkLabel();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.CreateStringToJurnalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ResultInTextBox = new PriteTra.UI.DbcTextBox();
			this.UsedCodesTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.DeleteRefferallinkLabel = new System.Windows.Forms.LinkLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.NumberLabel = new PriteTra.UI.DbcLabel();
			this.GenerateNumberbutton = new System.Windows.Forms.Button();
			this.PrintRefferalLabel = new System.Windows.Forms.LinkLabel();
			this.EventTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.EventCharacteristicsLinkBox = new PriteTra.UI.LinkBox();
			this.ExaminationTypeItemsComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.QualityAddlinkLabel = new System.Windows.Forms.LinkLabel();
			this.QualityRemovelinkLabel = new System.Windows.Forms.LinkLabel();
			this.OtherLPURefferallinkLabel = new System.Windows.Forms.LinkLabel();
			this.DeleteMSERefferallinkLabel = new System.Windows.Forms.LinkLabel();
			this.InnerRefferalTextBox = new PriteTra.UI.DbcTextBox();
			this.ResultAddlinkLabel = new System.Windows.Forms.LinkLabel();
			this.ResultCorrectionlinkLabel = new System.Windows.Forms.LinkLabel();
			this.QualitySummaryTextBox = new PriteTra.UI.DbcTextBox();
			this.EventCharacteristicsSubLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.ExpertiseDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// PatientLabel
			// 
			this.PatientLabel.AutoSize = true;
			this.PatientLabel.Location = new System.Drawing.Point(4, 57);
			this.PatientLabel.Name = "PatientLabel";
			this.PatientLabel.Size = new System.Drawing.Size(53, 13);
			this.PatientLabel.TabIndex = 0;
			this.PatientLabel.Text = "Пациент:";
			// 
			// EventCharactericticsLabel
			// 
			this.EventCharactericticsLabel.AutoSize = true;
			this.EventCharactericticsLabel.Location = new System.Drawing.Point(4, 209);
			this.EventCharactericticsLabel.Name = "EventCharactericticsLabel";
			this.EventCharactericticsLabel.Size = new System.Drawing.Size(134, 13);
			this.EventCharactericticsLabel.TabIndex = 2;
			this.EventCharactericticsLabel.Text = "Базовая характеристика";
			// 
			// EventTypeLabel
			// 
			this.EventTypeLabel.AutoSize = true;
			this.EventTypeLabel.Location = new System.Drawing.Point(4, 184);
			this.EventTypeLabel.Name = "EventTypeLabel";
			this.EventTypeLabel.Size = new System.Drawing.Size(93, 13);
			this.EventTypeLabel.TabIndex = 4;
			this.EventTypeLabel.Text = "Вид экспертизы:";
			// 
			// ExaminationTypeItemsLabel
			// 
			this.ExaminationTypeItemsLabel.AutoSize = true;
			this.ExaminationTypeItemsLabel.Location = new System.Drawing.Point(4, 266);
			this.ExaminationTypeItemsLabel.Name = "ExaminationTypeItemsLabel";
			this.ExaminationTypeItemsLabel.Size = new System.Drawing.Size(119, 13);
			this.ExaminationTypeItemsLabel.TabIndex = 6;
			this.ExaminationTypeItemsLabel.Text = "Предмет экспертизы:";
			// 
			// ExaminationComissionLabel
			// 
			this.ExaminationComissionLabel.AutoSize = true;
			this.ExaminationComissionLabel.Location = new System.Drawing.Point(4, 599);
			this.ExaminationComissionLabel.Name = "ExaminationComissionLabel";
			this.ExaminationComissionLabel.Size = new System.Drawing.Size(132, 13);
			this.ExaminationComissionLabel.TabIndex = 8;
			this.ExaminationComissionLabel.Text = "Медицинская комиссия:";
			// 
			// AmbulanceCardLabel
			// 
			this.AmbulanceCardLabel.AutoSize = true;
			this.AmbulanceCardLabel.Location = new System.Drawing.Point(4, 86);
			this.AmbulanceCardLabel.Name = "AmbulanceCardLabel";
			this.AmbulanceCardLabel.Size = new System.Drawing.Size(115, 13);
			this.AmbulanceCardLabel.TabIndex = 12;
			this.AmbulanceCardLabel.Text = "Амбулаторная карта:";
			// 
			// PatientRaldaViaLinkBox
			// 
			this.PatientRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PatientRaldaViaLinkBox.EnteredText = "";
			this.PatientRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PatientRaldaViaLinkBox.Location = new System.Drawing.Point(222, 56);
			this.PatientRaldaViaLinkBox.Name = "PatientRaldaViaLinkBox";
			this.PatientRaldaViaLinkBox.Size = new System.Drawing.Size(532, 20);
			this.PatientRaldaViaLinkBox.TabIndex = 2;
			this.PatientRaldaViaLinkBox.OnEdited += new System.EventHandler(this.PatientRaldaViaLinkBox_OnEdited);
			// 
			// ExaminationComissionRaldaViaLinkBox
			// 
			this.ExaminationComissionRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ExaminationComissionRaldaViaLinkBox.EnteredText = "";
			this.ExaminationComissionRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ExaminationComissionRaldaViaLinkBox.Location = new System.Drawing.Point(222, 593);
			this.ExaminationComissionRaldaViaLinkBox.Name = "ExaminationComissionRaldaViaLinkBox";
			this.ExaminationComissionRaldaViaLinkBox.Size = new System.Drawing.Size(532, 20);
			this.ExaminationComissionRaldaViaLinkBox.TabIndex = 22;
			// 
			// AmbulanceCardRaldaViaLinkBox
			// 
			this.AmbulanceCardRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AmbulanceCardRaldaViaLinkBox.EnteredText = "";
			this.AmbulanceCardRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.AmbulanceCardRaldaViaLinkBox.ForceReadOnly = true;
			this.AmbulanceCardRaldaViaLinkBox.Location = new System.Drawing.Point(222, 82);
			this.AmbulanceCardRaldaViaLinkBox.Name = "AmbulanceCardRaldaViaLinkBox";
			this.AmbulanceCardRaldaViaLinkBox.Size = new System.Drawing.Size(532, 20);
			this.AmbulanceCardRaldaViaLinkBox.TabIndex = 3;
			// 
			// RefferalSummaryTextBox
			// 
			this.RefferalSummaryTextBox.Location = new System.Drawing.Point(222, 108);
			this.RefferalSummaryTextBox.Multiline = true;
			this.RefferalSummaryTextBox.Name = "RefferalSummaryTextBox";
			this.RefferalSummaryTextBox.ReadOnly = true;
			this.RefferalSummaryTextBox.Size = new System.Drawing.Size(532, 64);
			this.RefferalSummaryTextBox.TabIndex = 4;
			// 
			// RefferallinkLabel
			// 
			this.RefferallinkLabel.AutoSize = true;
			this.RefferallinkLabel.Location = new System.Drawing.Point(4, 111);
			this.RefferallinkLabel.Name = "RefferallinkLabel";
			this.RefferallinkLabel.Size = new System.Drawing.Size(114, 13);
			this.RefferallinkLabel.TabIndex = 5;
			this.RefferallinkLabel.TabStop = true;
			this.RefferallinkLabel.Text = "Направление на КЭК";
			this.RefferallinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RefferallinkLabel_LinkClicked);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CreateStringToJurnalToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(757, 24);
			this.menuStrip1.TabIndex = 15;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// CreateStringToJurnalToolStripMenuItem
			// 
			this.CreateStringToJurnalToolStripMenuItem.Name = "CreateStringToJurnalToolStripMenuItem";
			this.CreateStringToJurnalToolStripMenuItem.Size = new System.Drawing.Size(142, 20);
			this.CreateStringToJurnalToolStripMenuItem.Text = "Подписать экспертизу";
			this.CreateStringToJurnalToolStripMenuItem.Click += new System.EventHandler(this.CreateStringToJurnalToolStripMenuItem_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.ResultInTextBox);
			this.groupBox1.Controls.Add(this.UsedCodesTextBox);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Location = new System.Drawing.Point(222, 427);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(532, 160);
			this.groupBox1.TabIndex = 19;
			this.groupBox1.TabStop = false;
			// 
			// ResultInTextBox
			// 
			this.ResultInTextBox.Location = new System.Drawing.Point(6, 39);
			this.ResultInTextBox.Multiline = true;
			this.ResultInTextBox.Name = "ResultInTextBox";
			this.ResultInTextBox.Size = new System.Drawing.Size(520, 115);
			this.ResultInTextBox.TabIndex = 0;
			// 
			// UsedCodesTextBox
			// 
			this.UsedCodesTextBox.ForceReadOnly = true;
			this.UsedCodesTextBox.Location = new System.Drawing.Point(136, 13);
			this.UsedCodesTextBox.Name = "UsedCodesTextBox";
			this.UsedCodesTextBox.ReadOnly = true;
			this.UsedCodesTextBox.Size = new System.Drawing.Size(390, 20);
			this.UsedCodesTextBox.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(124, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Использованные коды";
			// 
			// DeleteRefferallinkLabel
			// 
			this.DeleteRefferallinkLabel.AutoSize = true;
			this.DeleteRefferallinkLabel.Location = new System.Drawing.Point(4, 157);
			this.DeleteRefferallinkLabel.Name = "DeleteRefferallinkLabel";
			this.DeleteRefferallinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DeleteRefferallinkLabel.TabIndex = 7;
			this.DeleteRefferallinkLabel.TabStop = true;
			this.DeleteRefferallinkLabel.Text = "Удалить";
			this.DeleteRefferallinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteRefferallinkLabel_LinkClicked);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 31);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(106, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Порядковый номер";
			// 
			// NumberLabel
			// 
			this.NumberLabel.AutoSize = true;
			this.NumberLabel.Location = new System.Drawing.Point(219, 33);
			this.NumberLabel.Name = "NumberLabel";
			this.NumberLabel.Size = new System.Drawing.Size(57, 13);
			this.NumberLabel.TabIndex = 18;
			this.NumberLabel.Text = "dbcLabel1";
			// 
			// GenerateNumberbutton
			// 
			this.GenerateNumberbutton.Location = new System.Drawing.Point(299, 27);
			this.GenerateNumberbutton.Name = "GenerateNumberbutton";
			this.GenerateNumberbutton.Size = new System.Drawing.Size(154, 23);
			this.GenerateNumberbutton.TabIndex = 0;
			this.GenerateNumberbutton.Text = "Получить номер";
			this.GenerateNumberbutton.UseVisualStyleBackColor = true;
			this.GenerateNumberbutton.Click += new System.EventHandler(this.GenerateNumberbutton_Click);
			// 
			// PrintRefferalLabel
			// 
			this.PrintRefferalLabel.AutoSize = true;
			this.PrintRefferalLabel.Location = new System.Drawing.Point(4, 133);
			this.PrintRefferalLabel.Name = "PrintRefferalLabel";
			this.PrintRefferalLabel.Size = new System.Drawing.Size(43, 13);
			this.PrintRefferalLabel.TabIndex = 6;
			this.PrintRefferalLabel.TabStop = true;
			this.PrintRefferalLabel.Text = "Печать";
			this.PrintRefferalLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrintRefferalLabel_LinkClicked);
			// 
			// EventTypeComboBox
			// 
			this.EventTypeComboBox.ChoiceAttributeMode = true;
			this.EventTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EventTypeComboBox.FormattingEnabled = true;
			this.EventTypeComboBox.Location = new System.Drawing.Point(222, 178);
			this.EventTypeComboBox.Name = "EventTypeComboBox";
			this.EventTypeComboBox.Size = new System.Drawing.Size(532, 21);
			this.EventTypeComboBox.TabIndex = 8;
			// 
			// EventCharacteristicsLinkBox
			// 
			this.EventCharacteristicsLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EventCharacteristicsLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EventCharacteristicsLinkBox.Location = new System.Drawing.Point(222, 205);
			this.EventCharacteristicsLinkBox.Name = "EventCharacteristicsLinkBox";
			this.EventCharacteristicsLinkBox.Size = new System.Drawing.Size(532, 20);
			this.EventCharacteristicsLinkBox.TabIndex = 9;
			this.EventCharacteristicsLinkBox.OnEdited += new System.EventHandler(this.EventCharacteristicsLinkBox_OnEdited);
			// 
			// ExaminationTypeItemsComboBox
			// 
			this.ExaminationTypeItemsComboBox.ChoiceAttributeMode = true;
			this.ExaminationTypeItemsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ExaminationTypeItemsComboBox.FormattingEnabled = true;
			this.ExaminationTypeItemsComboBox.Location = new System.Drawing.Point(222, 263);
			this.ExaminationTypeItemsComboBox.Name = "ExaminationTypeItemsComboBox";
			this.ExaminationTypeItemsComboBox.Size = new System.Drawing.Size(532, 21);
			this.ExaminationTypeItemsComboBox.TabIndex = 11;
			// 
			// QualityAddlinkLabel
			// 
			this.QualityAddlinkLabel.AutoSize = true;
			this.QualityAddlinkLabel.Location = new System.Drawing.Point(4, 293);
			this.QualityAddlinkLabel.Name = "QualityAddlinkLabel";
			this.QualityAddlinkLabel.Size = new System.Drawing.Size(104, 13);
			this.QualityAddlinkLabel.TabIndex = 13;
			this.QualityAddlinkLabel.TabStop = true;
			this.QualityAddlinkLabel.Text = "Контроль качества";
			this.QualityAddlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.QualityAddlinkLabel_LinkClicked);
			// 
			// QualityRemovelinkLabel
			// 
			this.QualityRemovelinkLabel.AutoSize = true;
			this.QualityRemovelinkLabel.Location = new System.Drawing.Point(4, 317);
			this.QualityRemovelinkLabel.Name = "QualityRemovelinkLabel";
			this.QualityRemovelinkLabel.Size = new System.Drawing.Size(62, 13);
			this.QualityRemovelinkLabel.TabIndex = 14;
			this.QualityRemovelinkLabel.TabStop = true;
			this.QualityRemovelinkLabel.Text = "Исправить";
			this.QualityRemovelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.QualityRemovelinkLabel_LinkClicked);
			// 
			// OtherLPURefferallinkLabel
			// 
			this.OtherLPURefferallinkLabel.AutoSize = true;
			this.OtherLPURefferallinkLabel.Location = new System.Drawing.Point(6, 387);
			this.OtherLPURefferallinkLabel.Name = "OtherLPURefferallinkLabel";
			this.OtherLPURefferallinkLabel.Size = new System.Drawing.Size(134, 13);
			this.OtherLPURefferallinkLabel.TabIndex = 17;
			this.OtherLPURefferallinkLabel.TabStop = true;
			this.OtherLPURefferallinkLabel.Text = "Направление в спец. МО";
			this.OtherLPURefferallinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OtherLPURefferallinkLabel_LinkClicked);
			// 
			// DeleteMSERefferallinkLabel
			// 
			this.DeleteMSERefferallinkLabel.AutoSize = true;
			this.DeleteMSERefferallinkLabel.Location = new System.Drawing.Point(7, 410);
			this.DeleteMSERefferallinkLabel.Name = "DeleteMSERefferallinkLabel";
			this.DeleteMSERefferallinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DeleteMSERefferallinkLabel.TabIndex = 18;
			this.DeleteMSERefferallinkLabel.TabStop = true;
			this.DeleteMSERefferallinkLabel.Text = "Удалить";
			this.DeleteMSERefferallinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteMSERefferallinkLabel_LinkClicked);
			// 
			// InnerRefferalTextBox
			// 
			this.InnerRefferalTextBox.Location = new System.Drawing.Point(222, 361);
			this.InnerRefferalTextBox.Multiline = true;
			this.InnerRefferalTextBox.Name = "InnerRefferalTextBox";
			this.InnerRefferalTextBox.ReadOnly = true;
			this.InnerRefferalTextBox.Size = new System.Drawing.Size(532, 64);
			this.InnerRefferalTextBox.TabIndex = 15;
			// 
			// ResultAddlinkLabel
			// 
			this.ResultAddlinkLabel.AutoSize = true;
			this.ResultAddlinkLabel.Location = new System.Drawing.Point(7, 443);
			this.ResultAddlinkLabel.Name = "ResultAddlinkLabel";
			this.ResultAddlinkLabel.Size = new System.Drawing.Size(125, 13);
			this.ResultAddlinkLabel.TabIndex = 20;
			this.ResultAddlinkLabel.TabStop = true;
			this.ResultAddlinkLabel.Text = "Заключение экспертов";
			this.ResultAddlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ResultAddlinkLabel_LinkClicked);
			// 
			// ResultCorrectionlinkLabel
			// 
			this.ResultCorrectionlinkLabel.AutoSize = true;
			this.ResultCorrectionlinkLabel.Location = new System.Drawing.Point(6, 469);
			this.ResultCorrectionlinkLabel.Name = "ResultCorrectionlinkLabel";
			this.ResultCorrectionlinkLabel.Size = new System.Drawing.Size(62, 13);
			this.ResultCorrectionlinkLabel.TabIndex = 21;
			this.ResultCorrectionlinkLabel.TabStop = true;
			this.ResultCorrectionlinkLabel.Text = "Исправить";
			this.ResultCorrectionlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ResultCorrectionlinkLabel_LinkClicked);
			// 
			// QualitySummaryTextBox
			// 
			this.QualitySummaryTextBox.Location = new System.Drawing.Point(222, 290);
			this.QualitySummaryTextBox.Multiline = true;
			this.QualitySummaryTextBox.Name = "QualitySummaryTextBox";
			this.QualitySummaryTextBox.ReadOnly = true;
			this.QualitySummaryTextBox.Size = new System.Drawing.Size(532, 64);
			this.QualitySummaryTextBox.TabIndex = 12;
			// 
			// EventCharacteristicsSubLinkBox
			// 
			this.EventCharacteristicsSubLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EventCharacteristicsSubLinkBox.EnteredText = "";
			this.EventCharacteristicsSubLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EventCharacteristicsSubLinkBox.Location = new System.Drawing.Point(222, 231);
			this.EventCharacteristicsSubLinkBox.Name = "EventCharacteristicsSubLinkBox";
			this.EventCharacteristicsSubLinkBox.Size = new System.Drawing.Size(532, 20);
			this.EventCharacteristicsSubLinkBox.TabIndex = 10;
			this.EventCharacteristicsSubLinkBox.OnEdited += new System.EventHandler(this.EventCharacteristicsSubLinkBox_OnEdited);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(4, 235);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(108, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Подхарактеристика";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(473, 33);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(120, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Дата проведения КЭК";
			// 
			// ExpertiseDateBox
			// 
			this.ExpertiseDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ExpertiseDateBox.EditTextInShortDateFromat = true;
			this.ExpertiseDateBox.Location = new System.Drawing.Point(599, 30);
			this.ExpertiseDateBox.Name = "ExpertiseDateBox";
			this.ExpertiseDateBox.Size = new System.Drawing.Size(155, 20);
			this.ExpertiseDateBox.TabIndex = 1;
			// 
			// KekEventMainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ExpertiseDateBox);
			this.Controls.Add(this.ExaminationTypeItemsComboBox);
			this.Controls.Add(this.EventTypeComboBox);
			this.Controls.Add(this.GenerateNumberbutton);
			this.Controls.Add(this.NumberLabel);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.PrintRefferalLabel);
			this.Controls.Add(this.ResultCorrectionlinkLabel);
			this.Controls.Add(this.DeleteMSERefferallinkLabel);
			this.Controls.Add(this.QualityRemovelinkLabel);
			this.Controls.Add(this.DeleteRefferallinkLabel);
			this.Controls.Add(this.OtherLPURefferallinkLabel);
			this.Controls.Add(this.ResultAddlinkLabel);
			this.Controls.Add(this.QualityAddlinkLabel);
			this.Controls.Add(this.RefferallinkLabel);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.PatientLabel);
			this.Controls.Add(this.PatientRaldaViaLinkBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.EventCharactericticsLabel);
			this.Controls.Add(this.EventTypeLabel);
			this.Controls.Add(this.ExaminationTypeItemsLabel);
			this.Controls.Add(this.QualitySummaryTextBox);
			this.Controls.Add(this.InnerRefferalTextBox);
			this.Controls.Add(this.RefferalSummaryTextBox);
			this.Controls.Add(this.ExaminationComissionLabel);
			this.Controls.Add(this.ExaminationComissionRaldaViaLinkBox);
			this.Controls.Add(this.AmbulanceCardLabel);
			this.Controls.Add(this.EventCharacteristicsSubLinkBox);
			this.Controls.Add(this.EventCharacteristicsLinkBox);
			this.Controls.Add(this.AmbulanceCardRaldaViaLinkBox);
			this.Controls.Add(this.menuStrip1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(757, 620);
			this.MinimumSize = new System.Drawing.Size(757, 620);
			this.Name = "KekEventMainForm";
			this.Size = new System.Drawing.Size(757, 620);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label PatientLabel;
		private System.Windows.Forms.Label EventCharactericticsLabel;
		private System.Windows.Forms.Label EventTypeLabel;
		private System.Windows.Forms.Label ExaminationTypeItemsLabel;
		private System.Windows.Forms.Label ExaminationComissionLabel;
		private System.Windows.Forms.Label AmbulanceCardLabel;
		private PriteTra.UI.VCLibLinkBox PatientRaldaViaLinkBox;
		private PriteTra.UI.VCLibLinkBox ExaminationComissionRaldaViaLinkBox;
		private PriteTra.UI.VCLibLinkBox AmbulanceCardRaldaViaLinkBox;
		private PriteTra.UI.DbcTextBox RefferalSummaryTextBox;
		private System.Windows.Forms.LinkLabel RefferallinkLabel;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ToolStripMenuItem CreateStringToJurnalToolStripMenuItem;
		private System.Windows.Forms.LinkLabel DeleteRefferallinkLabel;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcLabel NumberLabel;
		private System.Windows.Forms.Button GenerateNumberbutton;
		private System.Windows.Forms.LinkLabel PrintRefferalLabel;
		private PriteTra.UI.DbcComboBoxTbl EventTypeComboBox;
		private PriteTra.UI.LinkBox EventCharacteristicsLinkBox;
		private PriteTra.UI.DbcComboBoxTbl ExaminationTypeItemsComboBox;
		private System.Windows.Forms.LinkLabel QualityAddlinkLabel;
		private System.Windows.Forms.LinkLabel QualityRemovelinkLabel;
		private System.Windows.Forms.LinkLabel OtherLPURefferallinkLabel;
		private System.Windows.Forms.LinkLabel DeleteMSERefferallinkLabel;
		private PriteTra.UI.DbcTextBox InnerRefferalTextBox;
		private PriteTra.UI.DbcTextBox UsedCodesTextBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.LinkLabel ResultAddlinkLabel;
		private System.Windows.Forms.LinkLabel ResultCorrectionlinkLabel;
		private PriteTra.UI.DbcTextBox QualitySummaryTextBox;
        private PriteTra.UI.VCLibLinkBox EventCharacteristicsSubLinkBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibDateBox ExpertiseDateBox;
        private PriteTra.UI.DbcTextBox ResultInTextBox;
	}
}
