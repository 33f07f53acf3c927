namespace AKUZ.Client
{
	partial class CdaCytologicalParameterCytExamForm
	{
		private System.ComponentModel.IContainer components = null;

		private PriteTra.UI.VCLibLinkBox EhrRusTtn3rj4bcgVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox LeadTimeVCLibDateBox;
		private PriteTra.UI.DbcTextBox ResultDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRus2glkfs0nqjVCLibLinkBox;
		private PriteTra.UI.DbcTextBox CommentDbcTextBox;
		private PriteTra.UI.VCLibDateBox CommentSetDateTimeVCLibDateBox;
		private System.Windows.Forms.Label EhrRusTtn3rj4bcgLabel;
		private System.Windows.Forms.Label LeadTimeLabel;
		private System.Windows.Forms.Label ResultLabel;
		private System.Windows.Forms.Label EhrRus2glkfs0nqjLabel;
		private System.Windows.Forms.Label CdaPostLinkReslabCytExamsLabel;
		private System.Windows.Forms.Label CdaAnalyserRefCytExamsLabel;
		private System.Windows.Forms.Label CommentLabel;
		private System.Windows.Forms.Label CommentSetDateTimeLabel;
		private System.Windows.Forms.Label PostLabel;
		private PriteTra.UI.VCLibListView PostsVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private PriteTra.UI.VCLibListView AnalyserRefVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.GroupBox groupBox1;
		private PriteTra.UI.VCLibDateBox CommentTimeVcLibDateBox;
		private PriteTra.UI.VCLibDateBox ResearchTimeVcLibDateBox;
		private PriteTra.UI.PostLinkBox postLinkBox1;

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
			this.EhrRusTtn3rj4bcgLabel = new System.Windows.Forms.Label();
			this.LeadTimeLabel = new System.Windows.Forms.Label();
			this.ResultLabel = new System.Windows.Forms.Label();
			this.EhrRus2glkfs0nqjLabel = new System.Windows.Forms.Label();
			this.CdaPostLinkReslabCytExamsLabel = new System.Windows.Forms.Label();
			this.CdaAnalyserRefCytExamsLabel = new System.Windows.Forms.Label();
			this.CommentLabel = new System.Windows.Forms.Label();
			this.CommentSetDateTimeLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.EhrRusTtn3rj4bcgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.LeadTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ResultDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRus2glkfs0nqjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CommentSetDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PostsVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.AnalyserRefVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.postLinkBox1 = new PriteTra.UI.PostLinkBox();
			this.CommentTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ResearchTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// EhrRusTtn3rj4bcgLabel
			// 
			this.EhrRusTtn3rj4bcgLabel.AutoSize = true;
			this.EhrRusTtn3rj4bcgLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusTtn3rj4bcgLabel.Location = new System.Drawing.Point(12, 10);
			this.EhrRusTtn3rj4bcgLabel.Name = "EhrRusTtn3rj4bcgLabel";
			this.EhrRusTtn3rj4bcgLabel.Size = new System.Drawing.Size(182, 13);
			this.EhrRusTtn3rj4bcgLabel.TabIndex = 0;
			this.EhrRusTtn3rj4bcgLabel.Text = "Справочник лабораторных тестов:";
			// 
			// LeadTimeLabel
			// 
			this.LeadTimeLabel.AutoSize = true;
			this.LeadTimeLabel.BackColor = System.Drawing.Color.Transparent;
			this.LeadTimeLabel.Location = new System.Drawing.Point(12, 35);
			this.LeadTimeLabel.Name = "LeadTimeLabel";
			this.LeadTimeLabel.Size = new System.Drawing.Size(183, 13);
			this.LeadTimeLabel.TabIndex = 2;
			this.LeadTimeLabel.Text = "Время выполнения исследования:";
			// 
			// ResultLabel
			// 
			this.ResultLabel.AutoSize = true;
			this.ResultLabel.BackColor = System.Drawing.Color.Transparent;
			this.ResultLabel.Location = new System.Drawing.Point(12, 60);
			this.ResultLabel.Name = "ResultLabel";
			this.ResultLabel.Size = new System.Drawing.Size(62, 13);
			this.ResultLabel.TabIndex = 4;
			this.ResultLabel.Text = "Результат:";
			// 
			// EhrRus2glkfs0nqjLabel
			// 
			this.EhrRus2glkfs0nqjLabel.AutoSize = true;
			this.EhrRus2glkfs0nqjLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus2glkfs0nqjLabel.Location = new System.Drawing.Point(12, 85);
			this.EhrRus2glkfs0nqjLabel.Name = "EhrRus2glkfs0nqjLabel";
			this.EhrRus2glkfs0nqjLabel.Size = new System.Drawing.Size(168, 13);
			this.EhrRus2glkfs0nqjLabel.TabIndex = 6;
			this.EhrRus2glkfs0nqjLabel.Text = "Код интерпретации результата:";
			// 
			// CdaPostLinkReslabCytExamsLabel
			// 
			this.CdaPostLinkReslabCytExamsLabel.AutoSize = true;
			this.CdaPostLinkReslabCytExamsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaPostLinkReslabCytExamsLabel.Location = new System.Drawing.Point(12, 110);
			this.CdaPostLinkReslabCytExamsLabel.Name = "CdaPostLinkReslabCytExamsLabel";
			this.CdaPostLinkReslabCytExamsLabel.Size = new System.Drawing.Size(77, 13);
			this.CdaPostLinkReslabCytExamsLabel.TabIndex = 8;
			this.CdaPostLinkReslabCytExamsLabel.Text = "Исполнители:";
			// 
			// CdaAnalyserRefCytExamsLabel
			// 
			this.CdaAnalyserRefCytExamsLabel.AutoSize = true;
			this.CdaAnalyserRefCytExamsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaAnalyserRefCytExamsLabel.Location = new System.Drawing.Point(12, 235);
			this.CdaAnalyserRefCytExamsLabel.Name = "CdaAnalyserRefCytExamsLabel";
			this.CdaAnalyserRefCytExamsLabel.Size = new System.Drawing.Size(159, 13);
			this.CdaAnalyserRefCytExamsLabel.TabIndex = 10;
			this.CdaAnalyserRefCytExamsLabel.Text = "Используемое оборудование:";
			// 
			// CommentLabel
			// 
			this.CommentLabel.AutoSize = true;
			this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
			this.CommentLabel.Location = new System.Drawing.Point(9, 22);
			this.CommentLabel.Name = "CommentLabel";
			this.CommentLabel.Size = new System.Drawing.Size(80, 13);
			this.CommentLabel.TabIndex = 12;
			this.CommentLabel.Text = "Комментарий:";
			// 
			// CommentSetDateTimeLabel
			// 
			this.CommentSetDateTimeLabel.AutoSize = true;
			this.CommentSetDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
			this.CommentSetDateTimeLabel.Location = new System.Drawing.Point(9, 70);
			this.CommentSetDateTimeLabel.Name = "CommentSetDateTimeLabel";
			this.CommentSetDateTimeLabel.Size = new System.Drawing.Size(225, 13);
			this.CommentSetDateTimeLabel.TabIndex = 14;
			this.CommentSetDateTimeLabel.Text = "Дата и время установления комментария:";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.BackColor = System.Drawing.Color.Transparent;
			this.PostLabel.Location = new System.Drawing.Point(9, 96);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(112, 13);
			this.PostLabel.TabIndex = 16;
			this.PostLabel.Text = "Автор комментария:";
			// 
			// EhrRusTtn3rj4bcgVCLibLinkBox
			// 
			this.EhrRusTtn3rj4bcgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusTtn3rj4bcgVCLibLinkBox.EnteredText = "";
			this.EhrRusTtn3rj4bcgVCLibLinkBox.Location = new System.Drawing.Point(245, 10);
			this.EhrRusTtn3rj4bcgVCLibLinkBox.Name = "EhrRusTtn3rj4bcgVCLibLinkBox";
			this.EhrRusTtn3rj4bcgVCLibLinkBox.Size = new System.Drawing.Size(488, 20);
			this.EhrRusTtn3rj4bcgVCLibLinkBox.TabIndex = 0;
			// 
			// LeadTimeVCLibDateBox
			// 
			this.LeadTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LeadTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.LeadTimeVCLibDateBox.Location = new System.Drawing.Point(245, 36);
			this.LeadTimeVCLibDateBox.Name = "LeadTimeVCLibDateBox";
			this.LeadTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.LeadTimeVCLibDateBox.TabIndex = 1;
			// 
			// ResultDbcTextBox
			// 
			this.ResultDbcTextBox.Location = new System.Drawing.Point(245, 60);
			this.ResultDbcTextBox.Name = "ResultDbcTextBox";
			this.ResultDbcTextBox.Size = new System.Drawing.Size(488, 20);
			this.ResultDbcTextBox.TabIndex = 3;
			// 
			// EhrRus2glkfs0nqjVCLibLinkBox
			// 
			this.EhrRus2glkfs0nqjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus2glkfs0nqjVCLibLinkBox.EnteredText = "";
			this.EhrRus2glkfs0nqjVCLibLinkBox.Location = new System.Drawing.Point(245, 86);
			this.EhrRus2glkfs0nqjVCLibLinkBox.Name = "EhrRus2glkfs0nqjVCLibLinkBox";
			this.EhrRus2glkfs0nqjVCLibLinkBox.Size = new System.Drawing.Size(120, 20);
			this.EhrRus2glkfs0nqjVCLibLinkBox.TabIndex = 4;
			// 
			// CommentDbcTextBox
			// 
			this.CommentDbcTextBox.Location = new System.Drawing.Point(242, 19);
			this.CommentDbcTextBox.Multiline = true;
			this.CommentDbcTextBox.Name = "CommentDbcTextBox";
			this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.CommentDbcTextBox.Size = new System.Drawing.Size(488, 45);
			this.CommentDbcTextBox.TabIndex = 0;
			// 
			// CommentSetDateTimeVCLibDateBox
			// 
			this.CommentSetDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CommentSetDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.CommentSetDateTimeVCLibDateBox.Location = new System.Drawing.Point(242, 70);
			this.CommentSetDateTimeVCLibDateBox.Name = "CommentSetDateTimeVCLibDateBox";
			this.CommentSetDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.CommentSetDateTimeVCLibDateBox.TabIndex = 1;
			// 
			// PostsVcLibListView
			// 
			this.PostsVcLibListView.CanOpenObjects = false;
			this.PostsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.PostsVcLibListView.FullRowSelect = true;
			this.PostsVcLibListView.GridLines = true;
			this.PostsVcLibListView.HeaderImages = null;
			this.PostsVcLibListView.HideSelection = false;
			this.PostsVcLibListView.Location = new System.Drawing.Point(245, 111);
			this.PostsVcLibListView.MultiSelect = false;
			this.PostsVcLibListView.Name = "PostsVcLibListView";
			this.PostsVcLibListView.OwnerDraw = true;
			this.PostsVcLibListView.SelectedObject = null;
			this.PostsVcLibListView.ShowItemToolTips = true;
			this.PostsVcLibListView.Size = new System.Drawing.Size(488, 118);
			this.PostsVcLibListView.StyleType = null;
			this.PostsVcLibListView.TabIndex = 5;
			this.PostsVcLibListView.UseCompatibleStateImageBehavior = false;
			this.PostsVcLibListView.View = System.Windows.Forms.View.Details;
			this.PostsVcLibListView.ViewFilter = null;
			this.PostsVcLibListView.OnSelecting += new PriteTra.UI.DbcListViewParamsEventHandler(this.PostsVcLibListView_OnSelecting);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "ФИО";
			this.columnHeader1.Width = 147;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Должность";
			this.columnHeader2.Width = 177;
			// 
			// AnalyserRefVcLibListView
			// 
			this.AnalyserRefVcLibListView.CanOpenObjects = false;
			this.AnalyserRefVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
			this.AnalyserRefVcLibListView.FullRowSelect = true;
			this.AnalyserRefVcLibListView.GridLines = true;
			this.AnalyserRefVcLibListView.HeaderImages = null;
			this.AnalyserRefVcLibListView.HideSelection = false;
			this.AnalyserRefVcLibListView.Location = new System.Drawing.Point(245, 235);
			this.AnalyserRefVcLibListView.MultiSelect = false;
			this.AnalyserRefVcLibListView.Name = "AnalyserRefVcLibListView";
			this.AnalyserRefVcLibListView.OwnerDraw = true;
			this.AnalyserRefVcLibListView.SelectedObject = null;
			this.AnalyserRefVcLibListView.ShowItemToolTips = true;
			this.AnalyserRefVcLibListView.Size = new System.Drawing.Size(488, 118);
			this.AnalyserRefVcLibListView.StyleType = null;
			this.AnalyserRefVcLibListView.TabIndex = 6;
			this.AnalyserRefVcLibListView.UseCompatibleStateImageBehavior = false;
			this.AnalyserRefVcLibListView.View = System.Windows.Forms.View.Details;
			this.AnalyserRefVcLibListView.ViewFilter = null;
			this.AnalyserRefVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AnalysersVcLibListView_OnAdd);
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Название";
			this.columnHeader3.Width = 327;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.postLinkBox1);
			this.groupBox1.Controls.Add(this.CommentTimeVcLibDateBox);
			this.groupBox1.Controls.Add(this.CommentDbcTextBox);
			this.groupBox1.Controls.Add(this.PostLabel);
			this.groupBox1.Controls.Add(this.CommentSetDateTimeVCLibDateBox);
			this.groupBox1.Controls.Add(this.CommentSetDateTimeLabel);
			this.groupBox1.Controls.Add(this.CommentLabel);
			this.groupBox1.Location = new System.Drawing.Point(3, 359);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(736, 123);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Комментарий";
			// 
			// postLinkBox1
			// 
			this.postLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.postLinkBox1.EnteredText = "";
			this.postLinkBox1.Location = new System.Drawing.Point(242, 96);
			this.postLinkBox1.Name = "postLinkBox1";
			this.postLinkBox1.Size = new System.Drawing.Size(488, 20);
			this.postLinkBox1.TabIndex = 11;
			// 
			// CommentTimeVcLibDateBox
			// 
			this.CommentTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CommentTimeVcLibDateBox.ButtonVisible = false;
			this.CommentTimeVcLibDateBox.DateTimeFormat = "HH:mm";
			this.CommentTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.CommentTimeVcLibDateBox.Location = new System.Drawing.Point(368, 70);
			this.CommentTimeVcLibDateBox.Name = "CommentTimeVcLibDateBox";
			this.CommentTimeVcLibDateBox.Size = new System.Drawing.Size(98, 20);
			this.CommentTimeVcLibDateBox.TabIndex = 2;
			// 
			// ResearchTimeVcLibDateBox
			// 
			this.ResearchTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ResearchTimeVcLibDateBox.ButtonVisible = false;
			this.ResearchTimeVcLibDateBox.DateTimeFormat = "HH:mm";
			this.ResearchTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.ResearchTimeVcLibDateBox.Location = new System.Drawing.Point(371, 36);
			this.ResearchTimeVcLibDateBox.Name = "ResearchTimeVcLibDateBox";
			this.ResearchTimeVcLibDateBox.Size = new System.Drawing.Size(98, 20);
			this.ResearchTimeVcLibDateBox.TabIndex = 2;
			// 
			// CdaCytologicalParameterCytExamForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.ResearchTimeVcLibDateBox);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.AnalyserRefVcLibListView);
			this.Controls.Add(this.PostsVcLibListView);
			this.Controls.Add(this.EhrRusTtn3rj4bcgLabel);
			this.Controls.Add(this.EhrRusTtn3rj4bcgVCLibLinkBox);
			this.Controls.Add(this.LeadTimeLabel);
			this.Controls.Add(this.LeadTimeVCLibDateBox);
			this.Controls.Add(this.ResultLabel);
			this.Controls.Add(this.ResultDbcTextBox);
			this.Controls.Add(this.EhrRus2glkfs0nqjLabel);
			this.Controls.Add(this.EhrRus2glkfs0nqjVCLibLinkBox);
			this.Controls.Add(this.CdaPostLinkReslabCytExamsLabel);
			this.Controls.Add(this.CdaAnalyserRefCytExamsLabel);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(744, 485);
			this.MinimumSize = new System.Drawing.Size(744, 485);
			this.Name = "CdaCytologicalParameterCytExamForm";
			this.Size = new System.Drawing.Size(744, 485);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
