namespace AKUZ.Client
{
	partial class DayInReanimationForm
	{
		private System.ComponentModel.IContainer components;

		#region Windows Form Designer generated code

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
			this.DatInLabel = new System.Windows.Forms.Label();
			this.DatOutLabel = new System.Windows.Forms.Label();
			this.DivisionLabel = new System.Windows.Forms.Label();
			this.StructureBedLabel = new System.Windows.Forms.Label();
			this.DatInAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
			this.DatOutAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
			this.DivisionAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.StructureBedAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.HDinReanimationCountNumBox = new PriteTra.UI.DbcNumBox();
			this.IVLinReanimationCountNumBox = new PriteTra.UI.DbcNumBox();
			this.label3 = new System.Windows.Forms.Label();
			this.SyndromeOsnLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.SyndromeSopListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.ClinicalMkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.StandartPerfomanceComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.OutcomeResultComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.PostingDateBox = new PriteTra.UI.DbcDateBox();
			this.PostLinkBox = new PriteTra.UI.PostLinkBox();
			this.label19 = new System.Windows.Forms.Label();
			this.TimeInBox = new PriteTra.UI.VCLibDateBox();
			this.TimeOutBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// DatInLabel
			// 
			this.DatInLabel.AutoSize = true;
			this.DatInLabel.Location = new System.Drawing.Point(4, 7);
			this.DatInLabel.Name = "DatInLabel";
			this.DatInLabel.Size = new System.Drawing.Size(100, 13);
			this.DatInLabel.TabIndex = 0;
			this.DatInLabel.Text = "Дата поступления";
			// 
			// DatOutLabel
			// 
			this.DatOutLabel.AutoSize = true;
			this.DatOutLabel.Location = new System.Drawing.Point(330, 7);
			this.DatOutLabel.Name = "DatOutLabel";
			this.DatOutLabel.Size = new System.Drawing.Size(83, 13);
			this.DatOutLabel.TabIndex = 2;
			this.DatOutLabel.Text = "Дата выписки:";
			// 
			// DivisionLabel
			// 
			this.DivisionLabel.AutoSize = true;
			this.DivisionLabel.Location = new System.Drawing.Point(5, 32);
			this.DivisionLabel.Name = "DivisionLabel";
			this.DivisionLabel.Size = new System.Drawing.Size(62, 13);
			this.DivisionLabel.TabIndex = 6;
			this.DivisionLabel.Text = "Отделение";
			// 
			// StructureBedLabel
			// 
			this.StructureBedLabel.AutoSize = true;
			this.StructureBedLabel.Location = new System.Drawing.Point(5, 58);
			this.StructureBedLabel.Name = "StructureBedLabel";
			this.StructureBedLabel.Size = new System.Drawing.Size(80, 13);
			this.StructureBedLabel.TabIndex = 29;
			this.StructureBedLabel.Text = "Профили коек";
			// 
			// DatInAKUZDateBox3
			// 
			this.DatInAKUZDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DatInAKUZDateBox3.EditTextInShortDateFromat = true;
			this.DatInAKUZDateBox3.Location = new System.Drawing.Point(143, 3);
			this.DatInAKUZDateBox3.Name = "DatInAKUZDateBox3";
			this.DatInAKUZDateBox3.Size = new System.Drawing.Size(120, 20);
			this.DatInAKUZDateBox3.TabIndex = 0;
			this.DatInAKUZDateBox3.OnEdited += new System.EventHandler(this.DatInAKUZDateBox3_OnEdited);
			// 
			// DatOutAKUZDateBox3
			// 
			this.DatOutAKUZDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DatOutAKUZDateBox3.EditTextInShortDateFromat = true;
			this.DatOutAKUZDateBox3.Location = new System.Drawing.Point(419, 3);
			this.DatOutAKUZDateBox3.Name = "DatOutAKUZDateBox3";
			this.DatOutAKUZDateBox3.Size = new System.Drawing.Size(120, 20);
			this.DatOutAKUZDateBox3.TabIndex = 2;
			this.DatOutAKUZDateBox3.OnEdited += new System.EventHandler(this.TimeOutBox_OnEdited);
			// 
			// DivisionAKUZLinkBox
			// 
			this.DivisionAKUZLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DivisionAKUZLinkBox.EnteredText = "";
			this.DivisionAKUZLinkBox.Location = new System.Drawing.Point(143, 29);
			this.DivisionAKUZLinkBox.Name = "DivisionAKUZLinkBox";
			this.DivisionAKUZLinkBox.Size = new System.Drawing.Size(452, 20);
			this.DivisionAKUZLinkBox.TabIndex = 4;
			this.DivisionAKUZLinkBox.OnEdited += new System.EventHandler(this.DivisionAKUZLinkBox_OnEdited);
			// 
			// StructureBedAKUZLinkBox
			// 
			this.StructureBedAKUZLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.StructureBedAKUZLinkBox.EnteredText = "";
			this.StructureBedAKUZLinkBox.Location = new System.Drawing.Point(143, 55);
			this.StructureBedAKUZLinkBox.Name = "StructureBedAKUZLinkBox";
			this.StructureBedAKUZLinkBox.Size = new System.Drawing.Size(452, 20);
			this.StructureBedAKUZLinkBox.TabIndex = 5;
			this.StructureBedAKUZLinkBox.OnSelecting += new System.EventHandler(this.StructureBedAKUZLinkBox_OnSelecting);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(229, 302);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(174, 13);
			this.label1.TabIndex = 29;
			this.label1.Text = "Количество услуг \"Гемодиализ\" ";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(5, 302);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(132, 13);
			this.label2.TabIndex = 29;
			this.label2.Text = "Количество услуг \"ИВЛ\"";
			// 
			// HDinReanimationCountNumBox
			// 
			this.HDinReanimationCountNumBox.CheckRange = true;
			this.HDinReanimationCountNumBox.Location = new System.Drawing.Point(409, 299);
			this.HDinReanimationCountNumBox.MaxDecimal = ((short)(0));
			this.HDinReanimationCountNumBox.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.HDinReanimationCountNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.HDinReanimationCountNumBox.Name = "HDinReanimationCountNumBox";
			this.HDinReanimationCountNumBox.Size = new System.Drawing.Size(101, 20);
			this.HDinReanimationCountNumBox.TabIndex = 11;
			this.HDinReanimationCountNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// IVLinReanimationCountNumBox
			// 
			this.IVLinReanimationCountNumBox.CheckRange = true;
			this.IVLinReanimationCountNumBox.Location = new System.Drawing.Point(143, 299);
			this.IVLinReanimationCountNumBox.MaxDecimal = ((short)(0));
			this.IVLinReanimationCountNumBox.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.IVLinReanimationCountNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.IVLinReanimationCountNumBox.Name = "IVLinReanimationCountNumBox";
			this.IVLinReanimationCountNumBox.Size = new System.Drawing.Size(80, 20);
			this.IVLinReanimationCountNumBox.TabIndex = 10;
			this.IVLinReanimationCountNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(5, 133);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(99, 13);
			this.label3.TabIndex = 29;
			this.label3.Text = "Ведущий синдром";
			// 
			// SyndromeOsnLinkBox
			// 
			this.SyndromeOsnLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SyndromeOsnLinkBox.EnteredText = "";
			this.SyndromeOsnLinkBox.Location = new System.Drawing.Point(143, 130);
			this.SyndromeOsnLinkBox.Name = "SyndromeOsnLinkBox";
			this.SyndromeOsnLinkBox.Size = new System.Drawing.Size(452, 20);
			this.SyndromeOsnLinkBox.TabIndex = 8;
			this.SyndromeOsnLinkBox.OnSelecting += new System.EventHandler(this.SyndromeOsnLinkBox_OnSelecting);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.SyndromeSopListView);
			this.groupBox1.Location = new System.Drawing.Point(143, 156);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(452, 137);
			this.groupBox1.TabIndex = 9;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Сопутствующие синдромы";
			// 
			// SyndromeSopListView
			// 
			this.SyndromeSopListView.BackColor = System.Drawing.Color.LightSteelBlue;
			this.SyndromeSopListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.SyndromeSopListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SyndromeSopListView.FocusColor = System.Drawing.Color.LightSteelBlue;
			this.SyndromeSopListView.FullRowSelect = true;
			this.SyndromeSopListView.GridLines = true;
			this.SyndromeSopListView.HideSelection = false;
			this.SyndromeSopListView.Location = new System.Drawing.Point(3, 16);
			this.SyndromeSopListView.MultiSelect = false;
			this.SyndromeSopListView.Name = "SyndromeSopListView";
			this.SyndromeSopListView.SelectedObject = null;
			this.SyndromeSopListView.Size = new System.Drawing.Size(446, 118);
			this.SyndromeSopListView.StyleType = null;
			this.SyndromeSopListView.TabIndex = 0;
			this.SyndromeSopListView.UseCompatibleStateImageBehavior = false;
			this.SyndromeSopListView.View = System.Windows.Forms.View.Details;
			this.SyndromeSopListView.ViewFilter = null;
			this.SyndromeSopListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.SyndromeSopListView_OnAdd);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Код";
			this.columnHeader1.Width = 103;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Наименование";
			this.columnHeader2.Width = 338;
			// 
			// ClinicalMkbCodeLinkBox
			// 
			this.ClinicalMkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ClinicalMkbCodeLinkBox.EnteredText = "";
			this.ClinicalMkbCodeLinkBox.Location = new System.Drawing.Point(143, 79);
			this.ClinicalMkbCodeLinkBox.Name = "ClinicalMkbCodeLinkBox";
			this.ClinicalMkbCodeLinkBox.Size = new System.Drawing.Size(97, 20);
			this.ClinicalMkbCodeLinkBox.TabIndex = 6;
			this.ClinicalMkbCodeLinkBox.OnEdited += new System.EventHandler(this.ClinicalMkbCodeLinkBox_OnEdited);
			// 
			// DiagnosisTextBox
			// 
			this.DiagnosisTextBox.ForceReadOnly = true;
			this.DiagnosisTextBox.Location = new System.Drawing.Point(143, 104);
			this.DiagnosisTextBox.Multiline = true;
			this.DiagnosisTextBox.Name = "DiagnosisTextBox";
			this.DiagnosisTextBox.Size = new System.Drawing.Size(452, 20);
			this.DiagnosisTextBox.TabIndex = 7;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(5, 82);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(120, 13);
			this.label22.TabIndex = 33;
			this.label22.Text = "МКБ осн.заболевания";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(5, 108);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(51, 13);
			this.label4.TabIndex = 33;
			this.label4.Text = "Диагноз";
			// 
			// StandartPerfomanceComboBox
			// 
			this.StandartPerfomanceComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "8",
            "9",
            "10"});
			this.StandartPerfomanceComboBox.ChoiceAttributeMode = true;
			this.StandartPerfomanceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.StandartPerfomanceComboBox.FormattingEnabled = true;
			this.StandartPerfomanceComboBox.Location = new System.Drawing.Point(143, 325);
			this.StandartPerfomanceComboBox.Name = "StandartPerfomanceComboBox";
			this.StandartPerfomanceComboBox.Size = new System.Drawing.Size(243, 21);
			this.StandartPerfomanceComboBox.TabIndex = 12;
			// 
			// OutcomeResultComboBox
			// 
			this.OutcomeResultComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "8",
            "9",
            "10"});
			this.OutcomeResultComboBox.ChoiceAttributeMode = true;
			this.OutcomeResultComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.OutcomeResultComboBox.FormattingEnabled = true;
			this.OutcomeResultComboBox.Location = new System.Drawing.Point(143, 352);
			this.OutcomeResultComboBox.Name = "OutcomeResultComboBox";
			this.OutcomeResultComboBox.Size = new System.Drawing.Size(243, 21);
			this.OutcomeResultComboBox.TabIndex = 13;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(5, 328);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(125, 13);
			this.label6.TabIndex = 29;
			this.label6.Text = "Выполнение стандарта";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(5, 356);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(102, 13);
			this.label7.TabIndex = 29;
			this.label7.Text = "Исход нахождения";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(5, 382);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(100, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = "Дата поступления";
			// 
			// PostingDateBox
			// 
			this.PostingDateBox.ForceReadOnly = true;
			this.PostingDateBox.Location = new System.Drawing.Point(143, 379);
			this.PostingDateBox.Name = "PostingDateBox";
			this.PostingDateBox.Size = new System.Drawing.Size(243, 20);
			this.PostingDateBox.TabIndex = 14;
			// 
			// PostLinkBox
			// 
			this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostLinkBox.EnteredText = "";
			this.PostLinkBox.Location = new System.Drawing.Point(143, 404);
			this.PostLinkBox.Name = "PostLinkBox";
			this.PostLinkBox.Size = new System.Drawing.Size(452, 20);
			this.PostLinkBox.TabIndex = 15;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.BackColor = System.Drawing.Color.Transparent;
			this.label19.Location = new System.Drawing.Point(5, 408);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(31, 13);
			this.label19.TabIndex = 39;
			this.label19.Text = "Врач";
			// 
			// TimeInBox
			// 
			this.TimeInBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TimeInBox.ButtonVisible = false;
			this.TimeInBox.DateTimeFormat = "HH:mm";
			this.TimeInBox.EditTextInShortDateFromat = true;
			this.TimeInBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.TimeInBox.Location = new System.Drawing.Point(269, 3);
			this.TimeInBox.Name = "TimeInBox";
			this.TimeInBox.Size = new System.Drawing.Size(51, 20);
			this.TimeInBox.TabIndex = 1;
			this.TimeInBox.OnEdited += new System.EventHandler(this.TimeInBox_OnEdited);
			// 
			// TimeOutBox
			// 
			this.TimeOutBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TimeOutBox.ButtonVisible = false;
			this.TimeOutBox.DateTimeFormat = "HH:mm";
			this.TimeOutBox.EditTextInShortDateFromat = true;
			this.TimeOutBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.TimeOutBox.Location = new System.Drawing.Point(545, 3);
			this.TimeOutBox.Name = "TimeOutBox";
			this.TimeOutBox.Size = new System.Drawing.Size(51, 20);
			this.TimeOutBox.TabIndex = 3;
			this.TimeOutBox.OnEdited += new System.EventHandler(this.TimeOutBox_OnEdited);
			// 
			// DayInReanimationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.TimeOutBox);
			this.Controls.Add(this.TimeInBox);
			this.Controls.Add(this.PostLinkBox);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.PostingDateBox);
			this.Controls.Add(this.OutcomeResultComboBox);
			this.Controls.Add(this.StandartPerfomanceComboBox);
			this.Controls.Add(this.ClinicalMkbCodeLinkBox);
			this.Controls.Add(this.DiagnosisTextBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.HDinReanimationCountNumBox);
			this.Controls.Add(this.IVLinReanimationCountNumBox);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.DatInLabel);
			this.Controls.Add(this.DatInAKUZDateBox3);
			this.Controls.Add(this.DatOutLabel);
			this.Controls.Add(this.DatOutAKUZDateBox3);
			this.Controls.Add(this.DivisionLabel);
			this.Controls.Add(this.DivisionAKUZLinkBox);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.StructureBedLabel);
			this.Controls.Add(this.SyndromeOsnLinkBox);
			this.Controls.Add(this.StructureBedAKUZLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(598, 426);
			this.MinimumSize = new System.Drawing.Size(598, 426);
			this.Name = "DayInReanimationForm";
			this.Size = new System.Drawing.Size(598, 426);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private PriteTra.UI.VCLibDateBox DatInAKUZDateBox3;        
		private PriteTra.UI.VCLibDateBox DatOutAKUZDateBox3;        
		private PriteTra.UI.VCLibLinkBox DivisionAKUZLinkBox;        
		private PriteTra.UI.VCLibLinkBox StructureBedAKUZLinkBox;        
		private System.Windows.Forms.Label DatInLabel;        
		private System.Windows.Forms.Label DatOutLabel;        
		private System.Windows.Forms.Label DivisionLabel;        
		private System.Windows.Forms.Label StructureBedLabel;        
		private System.Windows.Forms.Label label1;        
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcNumBox HDinReanimationCountNumBox; 
		private PriteTra.UI.DbcNumBox IVLinReanimationCountNumBox;  
		private System.Windows.Forms.Label label3;        
		private PriteTra.UI.VCLibLinkBox SyndromeOsnLinkBox;        
		private System.Windows.Forms.GroupBox groupBox1; 
		private PriteTra.UI.VCLibListView SyndromeSopListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private PriteTra.UI.MKBCodeLinkBox ClinicalMkbCodeLinkBox;        
		private PriteTra.UI.DbcTextBox DiagnosisTextBox;        
		private System.Windows.Forms.Label label22;        
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.DbcComboBoxTbl StandartPerfomanceComboBox; 
		private PriteTra.UI.DbcComboBoxTbl OutcomeResultComboBox;  
		private System.Windows.Forms.Label label6;        
		private System.Windows.Forms.Label label7;        
		private System.Windows.Forms.Label label8;        
		private PriteTra.UI.DbcDateBox PostingDateBox;        
		private PriteTra.UI.PostLinkBox PostLinkBox;        
		private System.Windows.Forms.Label label19;
		private PriteTra.UI.VCLibDateBox TimeInBox; 
		private PriteTra.UI.VCLibDateBox TimeOutBox;
		#endregion
	}
}
