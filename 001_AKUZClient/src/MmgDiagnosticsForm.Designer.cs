namespace AKUZ.Client
{
	partial class MmgDiagnosticsForm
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
			this.PrgDateLabel = new System.Windows.Forms.Label();
			this.ShotNumberLabel = new System.Windows.Forms.Label();
			this.MmgDeviceLabel = new System.Windows.Forms.Label();
			this.ExaminationTypeLabel = new System.Windows.Forms.Label();
			this.PaymentTypeLabel = new System.Windows.Forms.Label();
			this.MmgDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ShotNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MmgDeviceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ExaminationTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.PaymentTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.PostLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.AmbulanceCardLabel = new PriteTra.UI.DbcLabel();
			this.EventDateDTP = new PriteTra.UI.VCLibDateBox();
			this.label12 = new System.Windows.Forms.Label();
			this.EventPerposeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label9 = new System.Windows.Forms.Label();
			this.CloseDateBox = new PriteTra.UI.VCLibDateBox();
			this.CloseDateLabel = new System.Windows.Forms.Label();
			this.EventGroupBox = new System.Windows.Forms.GroupBox();
			this.MmgGroupBox = new System.Windows.Forms.GroupBox();
			this.NursePostLinkBox = new PriteTra.UI.PostLinkBox();
			this.NurceLabel = new System.Windows.Forms.Label();
			this.ReasonRouteDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.label6 = new System.Windows.Forms.Label();
			this.PrevMmgDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label2 = new System.Windows.Forms.Label();
			this.PrevDateResearchLabel = new System.Windows.Forms.Label();
			this.ResearchLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label15 = new System.Windows.Forms.Label();
			this.LpuLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DecisionTabControl = new System.Windows.Forms.TabControl();
			this.DecisionTabPage = new System.Windows.Forms.TabPage();
			this.BiRadsLeftDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.label3 = new System.Windows.Forms.Label();
			this.NextVisitInMonthsLabel = new System.Windows.Forms.Label();
			this.RecomendationsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.RecomendationsLabel = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.BiRadsRightDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.BiRadsLabel = new System.Windows.Forms.Label();
			this.ResultLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.IshodLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.AddInfoDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.DiagnosisLabel = new System.Windows.Forms.Label();
			this.MkbLabel = new System.Windows.Forms.Label();
			this.NextVisitInMonthsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PostLinkBox = new PriteTra.UI.PostLinkBox();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
			this.NotUseDeviceDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.EventGroupBox.SuspendLayout();
			this.MmgGroupBox.SuspendLayout();
			this.DecisionTabControl.SuspendLayout();
			this.DecisionTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// PrgDateLabel
			// 
			this.PrgDateLabel.AutoSize = true;
			this.PrgDateLabel.Location = new System.Drawing.Point(6, 22);
			this.PrgDateLabel.Name = "PrgDateLabel";
			this.PrgDateLabel.Size = new System.Drawing.Size(131, 13);
			this.PrgDateLabel.TabIndex = 0;
			this.PrgDateLabel.Text = "Дата тек. исследования";
			// 
			// ShotNumberLabel
			// 
			this.ShotNumberLabel.AutoSize = true;
			this.ShotNumberLabel.Location = new System.Drawing.Point(424, 75);
			this.ShotNumberLabel.Name = "ShotNumberLabel";
			this.ShotNumberLabel.Size = new System.Drawing.Size(51, 13);
			this.ShotNumberLabel.TabIndex = 9;
			this.ShotNumberLabel.Text = "№ кадра";
			// 
			// MmgDeviceLabel
			// 
			this.MmgDeviceLabel.AutoSize = true;
			this.MmgDeviceLabel.Location = new System.Drawing.Point(6, 75);
			this.MmgDeviceLabel.Name = "MmgDeviceLabel";
			this.MmgDeviceLabel.Size = new System.Drawing.Size(116, 13);
			this.MmgDeviceLabel.TabIndex = 6;
			this.MmgDeviceLabel.Text = "Маммограф. аппарат";
			// 
			// ExaminationTypeLabel
			// 
			this.ExaminationTypeLabel.AutoSize = true;
			this.ExaminationTypeLabel.Location = new System.Drawing.Point(6, 208);
			this.ExaminationTypeLabel.Name = "ExaminationTypeLabel";
			this.ExaminationTypeLabel.Size = new System.Drawing.Size(101, 13);
			this.ExaminationTypeLabel.TabIndex = 18;
			this.ExaminationTypeLabel.Text = "Тип исследования";
			// 
			// PaymentTypeLabel
			// 
			this.PaymentTypeLabel.AutoSize = true;
			this.PaymentTypeLabel.Location = new System.Drawing.Point(6, 235);
			this.PaymentTypeLabel.Name = "PaymentTypeLabel";
			this.PaymentTypeLabel.Size = new System.Drawing.Size(66, 13);
			this.PaymentTypeLabel.TabIndex = 20;
			this.PaymentTypeLabel.Text = "Вид оплаты";
			// 
			// MmgDateVCLibDateBox
			// 
			this.MmgDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.MmgDateVCLibDateBox.Location = new System.Drawing.Point(143, 19);
			this.MmgDateVCLibDateBox.Name = "MmgDateVCLibDateBox";
			this.MmgDateVCLibDateBox.Size = new System.Drawing.Size(139, 20);
			this.MmgDateVCLibDateBox.TabIndex = 1;
			// 
			// ShotNumberDbcTextBox
			// 
			this.ShotNumberDbcTextBox.Location = new System.Drawing.Point(483, 72);
			this.ShotNumberDbcTextBox.Name = "ShotNumberDbcTextBox";
			this.ShotNumberDbcTextBox.Size = new System.Drawing.Size(59, 20);
			this.ShotNumberDbcTextBox.TabIndex = 10;
			// 
			// MmgDeviceVCLibLinkBox
			// 
			this.MmgDeviceVCLibLinkBox.EnteredText = "";
			this.MmgDeviceVCLibLinkBox.Location = new System.Drawing.Point(144, 72);
			this.MmgDeviceVCLibLinkBox.Name = "MmgDeviceVCLibLinkBox";
			this.MmgDeviceVCLibLinkBox.Size = new System.Drawing.Size(188, 20);
			this.MmgDeviceVCLibLinkBox.TabIndex = 7;
			this.MmgDeviceVCLibLinkBox.OnSelecting += new System.EventHandler(this.PrgDeviceVCLibLinkBox_OnSelecting);
			// 
			// ExaminationTypeDbcComboBoxTbl
			// 
			this.ExaminationTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ExaminationTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ExaminationTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.ExaminationTypeDbcComboBoxTbl.Location = new System.Drawing.Point(144, 205);
			this.ExaminationTypeDbcComboBoxTbl.Name = "ExaminationTypeDbcComboBoxTbl";
			this.ExaminationTypeDbcComboBoxTbl.Size = new System.Drawing.Size(398, 21);
			this.ExaminationTypeDbcComboBoxTbl.TabIndex = 19;
			// 
			// PaymentTypeDbcComboBoxTbl
			// 
			this.PaymentTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PaymentTypeDbcComboBoxTbl.EnumAutoFillMode = true;
			this.PaymentTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.PaymentTypeDbcComboBoxTbl.Location = new System.Drawing.Point(144, 232);
			this.PaymentTypeDbcComboBoxTbl.Name = "PaymentTypeDbcComboBoxTbl";
			this.PaymentTypeDbcComboBoxTbl.Size = new System.Drawing.Size(398, 21);
			this.PaymentTypeDbcComboBoxTbl.TabIndex = 21;
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(6, 127);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(34, 13);
			this.PostLabel.TabIndex = 12;
			this.PostLabel.Text = "Врач:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label1.Location = new System.Drawing.Point(9, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(131, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "Амбулаторная карта:";
			// 
			// AmbulanceCardLabel
			// 
			this.AmbulanceCardLabel.AutoSize = true;
			this.AmbulanceCardLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.AmbulanceCardLabel.Location = new System.Drawing.Point(146, 8);
			this.AmbulanceCardLabel.Name = "AmbulanceCardLabel";
			this.AmbulanceCardLabel.Size = new System.Drawing.Size(74, 15);
			this.AmbulanceCardLabel.TabIndex = 1;
			this.AmbulanceCardLabel.Text = "dbcLabel1";
			// 
			// EventDateDTP
			// 
			this.EventDateDTP.EditTextInShortDateFromat = true;
			this.EventDateDTP.Location = new System.Drawing.Point(11, 35);
			this.EventDateDTP.Name = "EventDateDTP";
			this.EventDateDTP.Size = new System.Drawing.Size(112, 20);
			this.EventDateDTP.TabIndex = 1;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(9, 19);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(33, 13);
			this.label12.TabIndex = 0;
			this.label12.Text = "Дата";
			// 
			// EventPerposeComboBox
			// 
			this.EventPerposeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EventPerposeComboBox.EnumAutoFillMode = true;
			this.EventPerposeComboBox.Location = new System.Drawing.Point(128, 35);
			this.EventPerposeComboBox.Name = "EventPerposeComboBox";
			this.EventPerposeComboBox.Size = new System.Drawing.Size(296, 21);
			this.EventPerposeComboBox.TabIndex = 3;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(128, 19);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(33, 13);
			this.label9.TabIndex = 2;
			this.label9.Text = "Цель";
			// 
			// CloseDateBox
			// 
			this.CloseDateBox.EditTextInShortDateFromat = true;
			this.CloseDateBox.Location = new System.Drawing.Point(430, 35);
			this.CloseDateBox.Name = "CloseDateBox";
			this.CloseDateBox.Size = new System.Drawing.Size(112, 20);
			this.CloseDateBox.TabIndex = 5;
			this.CloseDateBox.TabStop = false;
			// 
			// CloseDateLabel
			// 
			this.CloseDateLabel.AutoSize = true;
			this.CloseDateLabel.Location = new System.Drawing.Point(427, 19);
			this.CloseDateLabel.Name = "CloseDateLabel";
			this.CloseDateLabel.Size = new System.Drawing.Size(85, 13);
			this.CloseDateLabel.TabIndex = 4;
			this.CloseDateLabel.Text = "Дата закрытия";
			// 
			// EventGroupBox
			// 
			this.EventGroupBox.Controls.Add(this.CloseDateBox);
			this.EventGroupBox.Controls.Add(this.EventDateDTP);
			this.EventGroupBox.Controls.Add(this.EventPerposeComboBox);
			this.EventGroupBox.Controls.Add(this.label9);
			this.EventGroupBox.Controls.Add(this.CloseDateLabel);
			this.EventGroupBox.Controls.Add(this.label12);
			this.EventGroupBox.Location = new System.Drawing.Point(3, 30);
			this.EventGroupBox.Name = "EventGroupBox";
			this.EventGroupBox.Size = new System.Drawing.Size(551, 64);
			this.EventGroupBox.TabIndex = 1;
			this.EventGroupBox.TabStop = false;
			this.EventGroupBox.Text = "Обращение";
			// 
			// MmgGroupBox
			// 
			this.MmgGroupBox.Controls.Add(this.NotUseDeviceDbcCheckBox);
			this.MmgGroupBox.Controls.Add(this.NursePostLinkBox);
			this.MmgGroupBox.Controls.Add(this.NurceLabel);
			this.MmgGroupBox.Controls.Add(this.ReasonRouteDbcComboBoxTbl);
			this.MmgGroupBox.Controls.Add(this.label6);
			this.MmgGroupBox.Controls.Add(this.PrevMmgDateVcLibDateBox);
			this.MmgGroupBox.Controls.Add(this.label2);
			this.MmgGroupBox.Controls.Add(this.PrevDateResearchLabel);
			this.MmgGroupBox.Controls.Add(this.ResearchLinkBox);
			this.MmgGroupBox.Controls.Add(this.label15);
			this.MmgGroupBox.Controls.Add(this.LpuLinkBox);
			this.MmgGroupBox.Controls.Add(this.DecisionTabControl);
			this.MmgGroupBox.Controls.Add(this.PostLinkBox);
			this.MmgGroupBox.Controls.Add(this.PaymentTypeDbcComboBoxTbl);
			this.MmgGroupBox.Controls.Add(this.ExaminationTypeDbcComboBoxTbl);
			this.MmgGroupBox.Controls.Add(this.MmgDateVCLibDateBox);
			this.MmgGroupBox.Controls.Add(this.ShotNumberDbcTextBox);
			this.MmgGroupBox.Controls.Add(this.MmgDeviceVCLibLinkBox);
			this.MmgGroupBox.Controls.Add(this.PaymentTypeLabel);
			this.MmgGroupBox.Controls.Add(this.ExaminationTypeLabel);
			this.MmgGroupBox.Controls.Add(this.PostLabel);
			this.MmgGroupBox.Controls.Add(this.PrgDateLabel);
			this.MmgGroupBox.Controls.Add(this.MmgDeviceLabel);
			this.MmgGroupBox.Controls.Add(this.ShotNumberLabel);
			this.MmgGroupBox.Location = new System.Drawing.Point(3, 100);
			this.MmgGroupBox.Name = "MmgGroupBox";
			this.MmgGroupBox.Size = new System.Drawing.Size(551, 575);
			this.MmgGroupBox.TabIndex = 2;
			this.MmgGroupBox.TabStop = false;
			this.MmgGroupBox.Text = "Маммографическое исследование";
			// 
			// NursePostLinkBox
			// 
			this.NursePostLinkBox.EnteredText = "";
			this.NursePostLinkBox.Location = new System.Drawing.Point(143, 153);
			this.NursePostLinkBox.Name = "NursePostLinkBox";
			this.NursePostLinkBox.Size = new System.Drawing.Size(399, 20);
			this.NursePostLinkBox.TabIndex = 15;
			// 
			// NurceLabel
			// 
			this.NurceLabel.AutoSize = true;
			this.NurceLabel.Location = new System.Drawing.Point(6, 153);
			this.NurceLabel.Name = "NurceLabel";
			this.NurceLabel.Size = new System.Drawing.Size(56, 13);
			this.NurceLabel.TabIndex = 14;
			this.NurceLabel.Text = "Лаборант";
			// 
			// ReasonRouteDbcComboBoxTbl
			// 
			this.ReasonRouteDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ReasonRouteDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ReasonRouteDbcComboBoxTbl.FormattingEnabled = true;
			this.ReasonRouteDbcComboBoxTbl.Location = new System.Drawing.Point(143, 45);
			this.ReasonRouteDbcComboBoxTbl.Name = "ReasonRouteDbcComboBoxTbl";
			this.ReasonRouteDbcComboBoxTbl.Size = new System.Drawing.Size(398, 21);
			this.ReasonRouteDbcComboBoxTbl.TabIndex = 5;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 48);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(119, 13);
			this.label6.TabIndex = 4;
			this.label6.Text = "Причина направления";
			// 
			// PrevMmgDateVcLibDateBox
			// 
			this.PrevMmgDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.PrevMmgDateVcLibDateBox.Location = new System.Drawing.Point(431, 19);
			this.PrevMmgDateVcLibDateBox.Name = "PrevMmgDateVcLibDateBox";
			this.PrevMmgDateVcLibDateBox.Size = new System.Drawing.Size(111, 20);
			this.PrevMmgDateVcLibDateBox.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 179);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(81, 13);
			this.label2.TabIndex = 16;
			this.label2.Text = "Исследование";
			// 
			// PrevDateResearchLabel
			// 
			this.PrevDateResearchLabel.AutoSize = true;
			this.PrevDateResearchLabel.Location = new System.Drawing.Point(290, 22);
			this.PrevDateResearchLabel.Name = "PrevDateResearchLabel";
			this.PrevDateResearchLabel.Size = new System.Drawing.Size(138, 13);
			this.PrevDateResearchLabel.TabIndex = 2;
			this.PrevDateResearchLabel.Text = "Дата пред. исследования";
			// 
			// ResearchLinkBox
			// 
			this.ResearchLinkBox.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ResearchLinkBox.EnteredText = "";
			this.ResearchLinkBox.Location = new System.Drawing.Point(143, 179);
			this.ResearchLinkBox.Name = "ResearchLinkBox";
			this.ResearchLinkBox.Size = new System.Drawing.Size(399, 20);
			this.ResearchLinkBox.TabIndex = 17;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(6, 101);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(31, 13);
			this.label15.TabIndex = 10;
			this.label15.Text = "МО";
			// 
			// LpuLinkBox
			// 
			this.LpuLinkBox.EnteredText = "";
			this.LpuLinkBox.Location = new System.Drawing.Point(144, 98);
			this.LpuLinkBox.Name = "LpuLinkBox";
			this.LpuLinkBox.Size = new System.Drawing.Size(397, 20);
			this.LpuLinkBox.TabIndex = 11;
			// 
			// DecisionTabControl
			// 
			this.DecisionTabControl.Controls.Add(this.DecisionTabPage);
			this.DecisionTabControl.Location = new System.Drawing.Point(9, 259);
			this.DecisionTabControl.Name = "DecisionTabControl";
			this.DecisionTabControl.SelectedIndex = 0;
			this.DecisionTabControl.Size = new System.Drawing.Size(533, 244);
			this.DecisionTabControl.TabIndex = 3;
			// 
			// DecisionTabPage
			// 
			this.DecisionTabPage.Controls.Add(this.BiRadsLeftDbcComboBoxTbl);
			this.DecisionTabPage.Controls.Add(this.label3);
			this.DecisionTabPage.Controls.Add(this.NextVisitInMonthsLabel);
			this.DecisionTabPage.Controls.Add(this.RecomendationsDbcComboBoxTbl);
			this.DecisionTabPage.Controls.Add(this.RecomendationsLabel);
			this.DecisionTabPage.Controls.Add(this.label14);
			this.DecisionTabPage.Controls.Add(this.label13);
			this.DecisionTabPage.Controls.Add(this.BiRadsRightDbcComboBoxTbl);
			this.DecisionTabPage.Controls.Add(this.BiRadsLabel);
			this.DecisionTabPage.Controls.Add(this.ResultLinkBox);
			this.DecisionTabPage.Controls.Add(this.IshodLinkBox);
			this.DecisionTabPage.Controls.Add(this.MkbLinkBox);
			this.DecisionTabPage.Controls.Add(this.AddInfoDbcTextBox);
			this.DecisionTabPage.Controls.Add(this.DiagnosisDbcTextBox);
			this.DecisionTabPage.Controls.Add(this.label11);
			this.DecisionTabPage.Controls.Add(this.DiagnosisLabel);
			this.DecisionTabPage.Controls.Add(this.MkbLabel);
			this.DecisionTabPage.Controls.Add(this.NextVisitInMonthsDbcTextBox);
			this.DecisionTabPage.Location = new System.Drawing.Point(4, 22);
			this.DecisionTabPage.Name = "DecisionTabPage";
			this.DecisionTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.DecisionTabPage.Size = new System.Drawing.Size(525, 218);
			this.DecisionTabPage.TabIndex = 0;
			this.DecisionTabPage.Text = "Заключение";
			this.DecisionTabPage.UseVisualStyleBackColor = true;
			// 
			// BiRadsLeftDbcComboBoxTbl
			// 
			this.BiRadsLeftDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.BiRadsLeftDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BiRadsLeftDbcComboBoxTbl.FormattingEnabled = true;
			this.BiRadsLeftDbcComboBoxTbl.Location = new System.Drawing.Point(379, 6);
			this.BiRadsLeftDbcComboBoxTbl.Name = "BiRadsLeftDbcComboBoxTbl";
			this.BiRadsLeftDbcComboBoxTbl.Size = new System.Drawing.Size(140, 21);
			this.BiRadsLeftDbcComboBoxTbl.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(106, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "BI-RADS правой МЖ";
			// 
			// NextVisitInMonthsLabel
			// 
			this.NextVisitInMonthsLabel.AutoSize = true;
			this.NextVisitInMonthsLabel.Location = new System.Drawing.Point(306, 36);
			this.NextVisitInMonthsLabel.Name = "NextVisitInMonthsLabel";
			this.NextVisitInMonthsLabel.Size = new System.Drawing.Size(144, 13);
			this.NextVisitInMonthsLabel.TabIndex = 5;
			this.NextVisitInMonthsLabel.Text = "Срок очередной явки (мес)";
			// 
			// RecomendationsDbcComboBoxTbl
			// 
			this.RecomendationsDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.RecomendationsDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RecomendationsDbcComboBoxTbl.FormattingEnabled = true;
			this.RecomendationsDbcComboBoxTbl.Location = new System.Drawing.Point(115, 33);
			this.RecomendationsDbcComboBoxTbl.Name = "RecomendationsDbcComboBoxTbl";
			this.RecomendationsDbcComboBoxTbl.Size = new System.Drawing.Size(185, 21);
			this.RecomendationsDbcComboBoxTbl.TabIndex = 4;
			// 
			// RecomendationsLabel
			// 
			this.RecomendationsLabel.AutoSize = true;
			this.RecomendationsLabel.Location = new System.Drawing.Point(6, 36);
			this.RecomendationsLabel.Name = "RecomendationsLabel";
			this.RecomendationsLabel.Size = new System.Drawing.Size(82, 13);
			this.RecomendationsLabel.TabIndex = 2;
			this.RecomendationsLabel.Text = "Рекомендации";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(272, 193);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(38, 13);
			this.label14.TabIndex = 15;
			this.label14.Text = "Исход";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(6, 193);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(59, 13);
			this.label13.TabIndex = 13;
			this.label13.Text = "Результат";
			// 
			// BiRadsRightDbcComboBoxTbl
			// 
			this.BiRadsRightDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.BiRadsRightDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BiRadsRightDbcComboBoxTbl.FormattingEnabled = true;
			this.BiRadsRightDbcComboBoxTbl.Location = new System.Drawing.Point(115, 6);
			this.BiRadsRightDbcComboBoxTbl.Name = "BiRadsRightDbcComboBoxTbl";
			this.BiRadsRightDbcComboBoxTbl.Size = new System.Drawing.Size(143, 21);
			this.BiRadsRightDbcComboBoxTbl.TabIndex = 1;
			// 
			// BiRadsLabel
			// 
			this.BiRadsLabel.AutoSize = true;
			this.BiRadsLabel.Location = new System.Drawing.Point(264, 9);
			this.BiRadsLabel.Name = "BiRadsLabel";
			this.BiRadsLabel.Size = new System.Drawing.Size(112, 13);
			this.BiRadsLabel.TabIndex = 2;
			this.BiRadsLabel.Text = "BI-RADS левой МЖ";
			// 
			// ResultLinkBox
			// 
			this.ResultLinkBox.EnteredText = "";
			this.ResultLinkBox.Location = new System.Drawing.Point(115, 191);
			this.ResultLinkBox.Name = "ResultLinkBox";
			this.ResultLinkBox.Size = new System.Drawing.Size(151, 20);
			this.ResultLinkBox.TabIndex = 14;
			this.ResultLinkBox.OnSelecting += new System.EventHandler(this.ResultLinkBox_OnSelecting);
			// 
			// IshodLinkBox
			// 
			this.IshodLinkBox.EnteredText = "";
			this.IshodLinkBox.Location = new System.Drawing.Point(315, 191);
			this.IshodLinkBox.Name = "IshodLinkBox";
			this.IshodLinkBox.Size = new System.Drawing.Size(204, 20);
			this.IshodLinkBox.TabIndex = 16;
			this.IshodLinkBox.OnSelecting += new System.EventHandler(this.ResultLinkBox_OnSelecting);
			// 
			// MkbLinkBox
			// 
			this.MkbLinkBox.EnteredText = "";
			this.MkbLinkBox.Location = new System.Drawing.Point(115, 60);
			this.MkbLinkBox.Name = "MkbLinkBox";
			this.MkbLinkBox.Size = new System.Drawing.Size(107, 20);
			this.MkbLinkBox.TabIndex = 8;
			this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
			// 
			// AddInfoDbcTextBox
			// 
			this.AddInfoDbcTextBox.Location = new System.Drawing.Point(115, 147);
			this.AddInfoDbcTextBox.Multiline = true;
			this.AddInfoDbcTextBox.Name = "AddInfoDbcTextBox";
			this.AddInfoDbcTextBox.Size = new System.Drawing.Size(404, 38);
			this.AddInfoDbcTextBox.TabIndex = 12;
			// 
			// DiagnosisDbcTextBox
			// 
			this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(115, 86);
			this.DiagnosisDbcTextBox.Multiline = true;
			this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
			this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(404, 55);
			this.DiagnosisDbcTextBox.TabIndex = 10;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(6, 150);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(65, 37);
			this.label11.TabIndex = 11;
			this.label11.Text = "Дополни- тельно";
			// 
			// DiagnosisLabel
			// 
			this.DiagnosisLabel.AutoSize = true;
			this.DiagnosisLabel.Location = new System.Drawing.Point(6, 89);
			this.DiagnosisLabel.Name = "DiagnosisLabel";
			this.DiagnosisLabel.Size = new System.Drawing.Size(51, 13);
			this.DiagnosisLabel.TabIndex = 9;
			this.DiagnosisLabel.Text = "Диагноз";
			// 
			// MkbLabel
			// 
			this.MkbLabel.AutoSize = true;
			this.MkbLabel.Location = new System.Drawing.Point(6, 60);
			this.MkbLabel.Name = "MkbLabel";
			this.MkbLabel.Size = new System.Drawing.Size(50, 13);
			this.MkbLabel.TabIndex = 7;
			this.MkbLabel.Text = "Код Мкб";
			// 
			// NextVisitInMonthsDbcTextBox
			// 
			this.NextVisitInMonthsDbcTextBox.Location = new System.Drawing.Point(456, 33);
			this.NextVisitInMonthsDbcTextBox.Name = "NextVisitInMonthsDbcTextBox";
			this.NextVisitInMonthsDbcTextBox.Size = new System.Drawing.Size(63, 20);
			this.NextVisitInMonthsDbcTextBox.TabIndex = 6;
			// 
			// PostLinkBox
			// 
			this.PostLinkBox.EnteredText = "";
			this.PostLinkBox.Location = new System.Drawing.Point(144, 127);
			this.PostLinkBox.Name = "PostLinkBox";
			this.PostLinkBox.Size = new System.Drawing.Size(398, 20);
			this.PostLinkBox.TabIndex = 12;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "Дата";
			this.columnHeader11.Width = 70;
			// 
			// columnHeader17
			// 
			this.columnHeader17.Text = "Врач";
			this.columnHeader17.Width = 130;
			// 
			// columnHeader18
			// 
			this.columnHeader18.Text = "Скиология";
			this.columnHeader18.Width = 150;
			// 
			// columnHeader19
			// 
			this.columnHeader19.Text = "Локализация";
			this.columnHeader19.Width = 150;
			// 
			// NotUseDeviceDbcCheckBox
			// 
			this.NotUseDeviceDbcCheckBox.AutoSize = true;
			this.NotUseDeviceDbcCheckBox.Location = new System.Drawing.Point(338, 74);
			this.NotUseDeviceDbcCheckBox.Name = "NotUseDeviceDbcCheckBox";
			this.NotUseDeviceDbcCheckBox.Size = new System.Drawing.Size(64, 17);
			this.NotUseDeviceDbcCheckBox.TabIndex = 8;
			this.NotUseDeviceDbcCheckBox.Text = "Не исп.";
			this.NotUseDeviceDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// MmgDiagnosticsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.AmbulanceCardLabel);
			this.Controls.Add(this.MmgGroupBox);
			this.Controls.Add(this.EventGroupBox);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
			this.MaximumSize = new System.Drawing.Size(559, 609);
			this.MinimumSize = new System.Drawing.Size(559, 609);
			this.Name = "MmgDiagnosticsForm";
			this.Size = new System.Drawing.Size(559, 609);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.EventGroupBox.ResumeLayout(false);
			this.EventGroupBox.PerformLayout();
			this.MmgGroupBox.ResumeLayout(false);
			this.MmgGroupBox.PerformLayout();
			this.DecisionTabControl.ResumeLayout(false);
			this.DecisionTabPage.ResumeLayout(false);
			this.DecisionTabPage.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private PriteTra.UI.VCLibDateBox MmgDateVCLibDateBox;
		private PriteTra.UI.DbcTextBox ShotNumberDbcTextBox;
		private PriteTra.UI.VCLibLinkBox MmgDeviceVCLibLinkBox;
		private PriteTra.UI.DbcComboBoxTbl ExaminationTypeDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl PaymentTypeDbcComboBoxTbl;
		private System.Windows.Forms.Label PrgDateLabel;
		private System.Windows.Forms.Label ShotNumberLabel;
		private System.Windows.Forms.Label MmgDeviceLabel;
		private System.Windows.Forms.Label ExaminationTypeLabel;
		private System.Windows.Forms.Label PaymentTypeLabel;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcLabel AmbulanceCardLabel;
		private PriteTra.UI.VCLibDateBox EventDateDTP;
		private System.Windows.Forms.Label label12;
		private PriteTra.UI.DbcComboBoxTbl EventPerposeComboBox;
		private System.Windows.Forms.Label label9;
		private PriteTra.UI.VCLibDateBox CloseDateBox;
		private System.Windows.Forms.Label CloseDateLabel;
		private System.Windows.Forms.GroupBox EventGroupBox;
		private System.Windows.Forms.GroupBox MmgGroupBox;
		private PriteTra.UI.PostLinkBox PostLinkBox;
		private System.Windows.Forms.Label label15;
		private PriteTra.UI.VCLibLinkBox LpuLinkBox;
		private PriteTra.UI.VCLibLinkBox ResearchLinkBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.VCLibDateBox PrevMmgDateVcLibDateBox;
		private System.Windows.Forms.Label PrevDateResearchLabel;
		private PriteTra.UI.DbcComboBoxTbl ReasonRouteDbcComboBoxTbl;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.PostLinkBox NursePostLinkBox;
		private System.Windows.Forms.Label NurceLabel;
		private PriteTra.UI.DbcComboBoxTbl BiRadsRightDbcComboBoxTbl;
		private System.Windows.Forms.Label BiRadsLabel;
		private System.Windows.Forms.TabControl DecisionTabControl;
		private System.Windows.Forms.TabPage DecisionTabPage;
		private PriteTra.UI.DbcComboBoxTbl RecomendationsDbcComboBoxTbl;
		private System.Windows.Forms.Label RecomendationsLabel;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private PriteTra.UI.VCLibLinkBox ResultLinkBox;
		private PriteTra.UI.VCLibLinkBox IshodLinkBox;
		private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
		private PriteTra.UI.DbcTextBox AddInfoDbcTextBox;
		private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label DiagnosisLabel;
		private System.Windows.Forms.Label MkbLabel;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.ColumnHeader columnHeader17;
		private System.Windows.Forms.ColumnHeader columnHeader18;
		private System.Windows.Forms.ColumnHeader columnHeader19;
		private System.Windows.Forms.Label NextVisitInMonthsLabel;
		private PriteTra.UI.DbcTextBox NextVisitInMonthsDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl BiRadsLeftDbcComboBoxTbl;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcCheckBox NotUseDeviceDbcCheckBox;
	}
}
