using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client 
{    	
    public partial class DeliveryAndPostpartumPeriodForm
	{
		
		private System.ComponentModel.IContainer components = null;

		
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SecondStageAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.CourseFeaturesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.CourseFeaturesLabel = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.AnhydrousIntervalDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PrintListView = new PriteTra.UI.VCLibListView();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.AnhydrousIntervalLabel = new System.Windows.Forms.Label();
            this.FirstStageLabel = new System.Windows.Forms.Label();
            this.SecondStageLabel = new System.Windows.Forms.Label();
            this.PrintButton = new System.Windows.Forms.Button();
            this.AmnioticFluidCharacterizationLabel = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.AidedDeliveryTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.ComplicationsTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.TreatmentTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.RecommendationsTextBox = new PriteTra.UI.DbcTextBox();
            this.AmnioticFluidCharacterizationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstStageAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.FinalDiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.FinalMkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.DateOfBirthDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ObmennayKartaDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PregnantLpuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PregnantLpuLabel = new System.Windows.Forms.Label();
            this.ObmennayKartaLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DivisionLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.YearNumBox = new PriteTra.UI.AKUZNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ThreeStageNumBox = new PriteTra.UI.AKUZNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ThreeStageNumBox);
            this.groupBox1.Controls.Add(this.SecondStageAKUZNumBox);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.CourseFeaturesDbcTextBox);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.CourseFeaturesLabel);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Controls.Add(this.AnhydrousIntervalDbcTextBox);
            this.groupBox1.Controls.Add(this.PrintListView);
            this.groupBox1.Controls.Add(this.AnhydrousIntervalLabel);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.FirstStageLabel);
            this.groupBox1.Controls.Add(this.SecondStageLabel);
            this.groupBox1.Controls.Add(this.PrintButton);
            this.groupBox1.Controls.Add(this.AmnioticFluidCharacterizationLabel);
            this.groupBox1.Controls.Add(this.tabControl2);
            this.groupBox1.Controls.Add(this.AmnioticFluidCharacterizationDbcTextBox);
            this.groupBox1.Controls.Add(this.FirstStageAKUZNumBox);
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Location = new System.Drawing.Point(9, 107);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(527, 481);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Информация о родах";
            // 
            // SecondStageAKUZNumBox
            // 
            this.SecondStageAKUZNumBox.Editing = false;
            this.SecondStageAKUZNumBox.Location = new System.Drawing.Point(331, 19);
            this.SecondStageAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SecondStageAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SecondStageAKUZNumBox.Name = "SecondStageAKUZNumBox";
            this.SecondStageAKUZNumBox.Size = new System.Drawing.Size(64, 20);
            this.SecondStageAKUZNumBox.TabIndex = 1;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Течение родов и послеродового периода"});
            this.comboBox1.Location = new System.Drawing.Point(245, 333);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(274, 21);
            this.comboBox1.TabIndex = 8;
            // 
            // CourseFeaturesDbcTextBox
            // 
            this.CourseFeaturesDbcTextBox.Location = new System.Drawing.Point(202, 45);
            this.CourseFeaturesDbcTextBox.Name = "CourseFeaturesDbcTextBox";
            this.CourseFeaturesDbcTextBox.Size = new System.Drawing.Size(317, 20);
            this.CourseFeaturesDbcTextBox.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 336);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 13);
            this.label10.TabIndex = 199;
            this.label10.Text = "Дата выдачи:";
            // 
            // CourseFeaturesLabel
            // 
            this.CourseFeaturesLabel.AutoSize = true;
            this.CourseFeaturesLabel.Location = new System.Drawing.Point(6, 48);
            this.CourseFeaturesLabel.Name = "CourseFeaturesLabel";
            this.CourseFeaturesLabel.Size = new System.Drawing.Size(174, 13);
            this.CourseFeaturesLabel.TabIndex = 132;
            this.CourseFeaturesLabel.Text = "Особенности течения, операции:";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(87, 333);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(152, 20);
            this.dateTimePicker1.TabIndex = 7;
            // 
            // AnhydrousIntervalDbcTextBox
            // 
            this.AnhydrousIntervalDbcTextBox.Location = new System.Drawing.Point(202, 71);
            this.AnhydrousIntervalDbcTextBox.Name = "AnhydrousIntervalDbcTextBox";
            this.AnhydrousIntervalDbcTextBox.Size = new System.Drawing.Size(317, 20);
            this.AnhydrousIntervalDbcTextBox.TabIndex = 4;
            // 
            // PrintListView
            // 
            this.PrintListView.CanAddObjects = false;
            this.PrintListView.CanDeleteObjects = false;
            this.PrintListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20});
            this.PrintListView.FocusColor = System.Drawing.SystemColors.Info;
            this.PrintListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PrintListView.FullRowSelect = true;
            this.PrintListView.GridLines = true;
            this.PrintListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.PrintListView.HideSelection = false;
            this.PrintListView.Location = new System.Drawing.Point(5, 396);
            this.PrintListView.MultiSelect = false;
            this.PrintListView.Name = "PrintListView";
            this.PrintListView.SelectedObject = null;
            this.PrintListView.ShowItemToolTips = true;
            this.PrintListView.Size = new System.Drawing.Size(514, 79);
            this.PrintListView.StyleType = null;
            this.PrintListView.TabIndex = 10;
            this.PrintListView.UseCompatibleStateImageBehavior = false;
            this.PrintListView.View = System.Windows.Forms.View.Details;
            this.PrintListView.ViewFilter = null;
            this.PrintListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.PrintListView_ItemActivate);
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Дата";
            this.columnHeader18.Width = 120;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Должность";
            this.columnHeader19.Width = 217;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Тип";
            this.columnHeader20.Width = 90;
            // 
            // AnhydrousIntervalLabel
            // 
            this.AnhydrousIntervalLabel.AutoSize = true;
            this.AnhydrousIntervalLabel.Location = new System.Drawing.Point(6, 74);
            this.AnhydrousIntervalLabel.Name = "AnhydrousIntervalLabel";
            this.AnhydrousIntervalLabel.Size = new System.Drawing.Size(132, 13);
            this.AnhydrousIntervalLabel.TabIndex = 134;
            this.AnhydrousIntervalLabel.Text = "Безводный промежуток:";
            // 
            // FirstStageLabel
            // 
            this.FirstStageLabel.AutoSize = true;
            this.FirstStageLabel.Location = new System.Drawing.Point(6, 22);
            this.FirstStageLabel.Name = "FirstStageLabel";
            this.FirstStageLabel.Size = new System.Drawing.Size(172, 13);
            this.FirstStageLabel.TabIndex = 128;
            this.FirstStageLabel.Text = "Роды: продолжительность I пер.";
            // 
            // SecondStageLabel
            // 
            this.SecondStageLabel.AutoSize = true;
            this.SecondStageLabel.Location = new System.Drawing.Point(288, 22);
            this.SecondStageLabel.Name = "SecondStageLabel";
            this.SecondStageLabel.Size = new System.Drawing.Size(37, 13);
            this.SecondStageLabel.TabIndex = 130;
            this.SecondStageLabel.Text = "II пер.";
            // 
            // PrintButton
            // 
            this.PrintButton.Location = new System.Drawing.Point(5, 361);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(514, 29);
            this.PrintButton.TabIndex = 9;
            this.PrintButton.Text = "Печать медицинской документации";
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // AmnioticFluidCharacterizationLabel
            // 
            this.AmnioticFluidCharacterizationLabel.AutoSize = true;
            this.AmnioticFluidCharacterizationLabel.Location = new System.Drawing.Point(6, 100);
            this.AmnioticFluidCharacterizationLabel.Name = "AmnioticFluidCharacterizationLabel";
            this.AmnioticFluidCharacterizationLabel.Size = new System.Drawing.Size(190, 13);
            this.AmnioticFluidCharacterizationLabel.TabIndex = 136;
            this.AmnioticFluidCharacterizationLabel.Text = "Характеристика околоплодных вод:";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Location = new System.Drawing.Point(5, 232);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(514, 99);
            this.tabControl2.TabIndex = 6;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.AidedDeliveryTextBox);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(506, 73);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Пособие в родах";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // AidedDeliveryTextBox
            // 
            this.AidedDeliveryTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.AidedDeliveryTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.AidedDeliveryTextBox.Location = new System.Drawing.Point(6, 6);
            this.AidedDeliveryTextBox.Multiline = true;
            this.AidedDeliveryTextBox.Name = "AidedDeliveryTextBox";
            this.AidedDeliveryTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.AidedDeliveryTextBox.Size = new System.Drawing.Size(494, 61);
            this.AidedDeliveryTextBox.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.ComplicationsTextBox);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(506, 73);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Осложнения";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // ComplicationsTextBox
            // 
            this.ComplicationsTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.ComplicationsTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ComplicationsTextBox.Location = new System.Drawing.Point(6, 6);
            this.ComplicationsTextBox.Multiline = true;
            this.ComplicationsTextBox.Name = "ComplicationsTextBox";
            this.ComplicationsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ComplicationsTextBox.Size = new System.Drawing.Size(494, 61);
            this.ComplicationsTextBox.TabIndex = 138;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.TreatmentTextBox);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(506, 73);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "Лечение";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // TreatmentTextBox
            // 
            this.TreatmentTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.TreatmentTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.TreatmentTextBox.Location = new System.Drawing.Point(6, 6);
            this.TreatmentTextBox.Multiline = true;
            this.TreatmentTextBox.Name = "TreatmentTextBox";
            this.TreatmentTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TreatmentTextBox.Size = new System.Drawing.Size(494, 61);
            this.TreatmentTextBox.TabIndex = 139;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.RecommendationsTextBox);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(506, 73);
            this.tabPage6.TabIndex = 3;
            this.tabPage6.Text = "Рекомендации";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // RecommendationsTextBox
            // 
            this.RecommendationsTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.RecommendationsTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.RecommendationsTextBox.Location = new System.Drawing.Point(6, 6);
            this.RecommendationsTextBox.Multiline = true;
            this.RecommendationsTextBox.Name = "RecommendationsTextBox";
            this.RecommendationsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RecommendationsTextBox.Size = new System.Drawing.Size(494, 61);
            this.RecommendationsTextBox.TabIndex = 140;
            // 
            // AmnioticFluidCharacterizationDbcTextBox
            // 
            this.AmnioticFluidCharacterizationDbcTextBox.Location = new System.Drawing.Point(202, 97);
            this.AmnioticFluidCharacterizationDbcTextBox.Name = "AmnioticFluidCharacterizationDbcTextBox";
            this.AmnioticFluidCharacterizationDbcTextBox.Size = new System.Drawing.Size(317, 20);
            this.AmnioticFluidCharacterizationDbcTextBox.TabIndex = 5;
            // 
            // FirstStageAKUZNumBox
            // 
            this.FirstStageAKUZNumBox.Editing = false;
            this.FirstStageAKUZNumBox.Location = new System.Drawing.Point(202, 19);
            this.FirstStageAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FirstStageAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FirstStageAKUZNumBox.Name = "FirstStageAKUZNumBox";
            this.FirstStageAKUZNumBox.Size = new System.Drawing.Size(64, 20);
            this.FirstStageAKUZNumBox.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.FinalDiagnosisTextBox);
            this.groupBox7.Controls.Add(this.FinalMkbCodeLinkBox);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Location = new System.Drawing.Point(5, 129);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(514, 103);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Заключительный диагноз";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(4, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 15);
            this.label8.TabIndex = 134;
            this.label8.Text = "МКБ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FinalDiagnosisTextBox
            // 
            this.FinalDiagnosisTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.FinalDiagnosisTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FinalDiagnosisTextBox.Location = new System.Drawing.Point(64, 42);
            this.FinalDiagnosisTextBox.Multiline = true;
            this.FinalDiagnosisTextBox.Name = "FinalDiagnosisTextBox";
            this.FinalDiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.FinalDiagnosisTextBox.Size = new System.Drawing.Size(444, 55);
            this.FinalDiagnosisTextBox.TabIndex = 1;
            // 
            // FinalMkbCodeLinkBox
            // 
            this.FinalMkbCodeLinkBox.EnteredText = "";
            this.FinalMkbCodeLinkBox.Location = new System.Drawing.Point(64, 16);
            this.FinalMkbCodeLinkBox.Name = "FinalMkbCodeLinkBox";
            this.FinalMkbCodeLinkBox.Size = new System.Drawing.Size(99, 20);
            this.FinalMkbCodeLinkBox.TabIndex = 0;
            this.FinalMkbCodeLinkBox.OnEdited += new System.EventHandler(this.FinalMkbCodeLinkBox_OnEdited);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(3, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 15);
            this.label9.TabIndex = 132;
            this.label9.Text = "Диагноз";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 204;
            this.label5.Text = "Дата родов:";
            // 
            // DateOfBirthDateBox
            // 
            this.DateOfBirthDateBox.EditTextInShortDateFromat = true;
            this.DateOfBirthDateBox.Location = new System.Drawing.Point(142, 29);
            this.DateOfBirthDateBox.Name = "DateOfBirthDateBox";
            this.DateOfBirthDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateOfBirthDateBox.TabIndex = 2;
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Location = new System.Drawing.Point(46, 594);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(486, 20);
            this.PostLinkBox.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 597);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 207;
            this.label1.Text = "Врач:";
            // 
            // ObmennayKartaDbcTextBox
            // 
            this.ObmennayKartaDbcTextBox.Location = new System.Drawing.Point(142, 3);
            this.ObmennayKartaDbcTextBox.Name = "ObmennayKartaDbcTextBox";
            this.ObmennayKartaDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.ObmennayKartaDbcTextBox.TabIndex = 0;
            // 
            // PregnantLpuVCLibLinkBox
            // 
            this.PregnantLpuVCLibLinkBox.EnteredText = "";
            this.PregnantLpuVCLibLinkBox.Location = new System.Drawing.Point(142, 55);
            this.PregnantLpuVCLibLinkBox.Name = "PregnantLpuVCLibLinkBox";
            this.PregnantLpuVCLibLinkBox.Size = new System.Drawing.Size(382, 20);
            this.PregnantLpuVCLibLinkBox.TabIndex = 3;
            // 
            // PregnantLpuLabel
            // 
            this.PregnantLpuLabel.AutoSize = true;
            this.PregnantLpuLabel.Location = new System.Drawing.Point(6, 58);
            this.PregnantLpuLabel.Name = "PregnantLpuLabel";
            this.PregnantLpuLabel.Size = new System.Drawing.Size(130, 13);
            this.PregnantLpuLabel.TabIndex = 211;
            this.PregnantLpuLabel.Text = "Женская консультация:";
            // 
            // ObmennayKartaLabel
            // 
            this.ObmennayKartaLabel.AutoSize = true;
            this.ObmennayKartaLabel.Location = new System.Drawing.Point(6, 6);
            this.ObmennayKartaLabel.Name = "ObmennayKartaLabel";
            this.ObmennayKartaLabel.Size = new System.Drawing.Size(94, 13);
            this.ObmennayKartaLabel.TabIndex = 209;
            this.ObmennayKartaLabel.Text = "Обменная карта:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 213;
            this.label2.Text = "Отделение:";
            // 
            // DivisionLibLinkBox
            // 
            this.DivisionLibLinkBox.EnteredText = "";
            this.DivisionLibLinkBox.Location = new System.Drawing.Point(142, 81);
            this.DivisionLibLinkBox.Name = "DivisionLibLinkBox";
            this.DivisionLibLinkBox.Size = new System.Drawing.Size(382, 20);
            this.DivisionLibLinkBox.TabIndex = 4;
            // 
            // YearNumBox
            // 
            this.YearNumBox.Editing = false;
            this.YearNumBox.Location = new System.Drawing.Point(451, 3);
            this.YearNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.YearNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.YearNumBox.Name = "YearNumBox";
            this.YearNumBox.Size = new System.Drawing.Size(77, 20);
            this.YearNumBox.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(268, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(177, 13);
            this.label3.TabIndex = 214;
            this.label3.Text = "Год установления беременности:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(411, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 130;
            this.label4.Text = "III пер.";
            // 
            // ThreeStageNumBox
            // 
            this.ThreeStageNumBox.Editing = false;
            this.ThreeStageNumBox.Location = new System.Drawing.Point(456, 19);
            this.ThreeStageNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ThreeStageNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ThreeStageNumBox.Name = "ThreeStageNumBox";
            this.ThreeStageNumBox.Size = new System.Drawing.Size(64, 20);
            this.ThreeStageNumBox.TabIndex = 2;
            // 
            // DeliveryAndPostpartumPeriodForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.YearNumBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DivisionLibLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ObmennayKartaDbcTextBox);
            this.Controls.Add(this.PregnantLpuVCLibLinkBox);
            this.Controls.Add(this.PregnantLpuLabel);
            this.Controls.Add(this.ObmennayKartaLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PostLinkBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.DateOfBirthDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(532, 620);
            this.MinimumSize = new System.Drawing.Size(532, 620);
            this.Name = "DeliveryAndPostpartumPeriodForm";
            this.Size = new System.Drawing.Size(532, 620);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		private System.Windows.Forms.GroupBox groupBox1;
		private PriteTra.UI.AKUZNumBox SecondStageAKUZNumBox;
		private System.Windows.Forms.ComboBox comboBox1;
		private PriteTra.UI.DbcTextBox CourseFeaturesDbcTextBox;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label CourseFeaturesLabel;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private PriteTra.UI.DbcTextBox AnhydrousIntervalDbcTextBox;
		private PriteTra.UI.VCLibListView PrintListView;
		private System.Windows.Forms.ColumnHeader columnHeader18;
		private System.Windows.Forms.ColumnHeader columnHeader19;
		private System.Windows.Forms.ColumnHeader columnHeader20;
		private System.Windows.Forms.Label AnhydrousIntervalLabel;
		private System.Windows.Forms.Label FirstStageLabel;
		private System.Windows.Forms.Label SecondStageLabel;
		private System.Windows.Forms.Button PrintButton;
		private System.Windows.Forms.Label AmnioticFluidCharacterizationLabel;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage tabPage3;
		private PriteTra.UI.DbcTextBox AidedDeliveryTextBox;
		private System.Windows.Forms.TabPage tabPage4;
		private PriteTra.UI.DbcTextBox ComplicationsTextBox;
		private System.Windows.Forms.TabPage tabPage5;
		private PriteTra.UI.DbcTextBox TreatmentTextBox;
		private System.Windows.Forms.TabPage tabPage6;
		private PriteTra.UI.DbcTextBox RecommendationsTextBox;
		private PriteTra.UI.DbcTextBox AmnioticFluidCharacterizationDbcTextBox;
		private PriteTra.UI.AKUZNumBox FirstStageAKUZNumBox;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label8;
		private PriteTra.UI.DbcTextBox FinalDiagnosisTextBox;
		private PriteTra.UI.MKBCodeLinkBox FinalMkbCodeLinkBox;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.VCLibDateBox DateOfBirthDateBox;
		private PriteTra.UI.PostLinkBox PostLinkBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcTextBox ObmennayKartaDbcTextBox;
		private PriteTra.UI.VCLibLinkBox PregnantLpuVCLibLinkBox;
		private System.Windows.Forms.Label PregnantLpuLabel;
		private System.Windows.Forms.Label ObmennayKartaLabel;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.VCLibLinkBox DivisionLibLinkBox;
		private PriteTra.UI.AKUZNumBox YearNumBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.AKUZNumBox ThreeStageNumBox;
		private System.Windows.Forms.Label label4;
	}
}
