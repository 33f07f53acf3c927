namespace AKUZ.Client
{
	partial class AdapterServiceLogForm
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
			this.NameLabel = new System.Windows.Forms.Label();
			this.OrderNumLabel = new System.Windows.Forms.Label();
			this.RequestTimeLabel = new System.Windows.Forms.Label();
			this.ResponseTimeLabel = new System.Windows.Forms.Label();
			this.ResultLabel = new System.Windows.Forms.Label();
			this.SessionIDLabel = new System.Windows.Forms.Label();
			this.UsersLabel = new System.Windows.Forms.Label();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OrderNumAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.RequestDataDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RequestTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ResponseDataDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ResponseTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.UsersVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.SessionIDDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DataTabControl = new System.Windows.Forms.TabControl();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.LogOwnerDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.DataTabControl.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(4, 33);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(86, 13);
			this.NameLabel.TabIndex = 0;
			this.NameLabel.Text = "Наименование:";
			// 
			// OrderNumLabel
			// 
			this.OrderNumLabel.AutoSize = true;
			this.OrderNumLabel.Location = new System.Drawing.Point(4, 85);
			this.OrderNumLabel.Name = "OrderNumLabel";
			this.OrderNumLabel.Size = new System.Drawing.Size(109, 13);
			this.OrderNumLabel.TabIndex = 2;
			this.OrderNumLabel.Text = "Порядковый номер:";
			// 
			// RequestTimeLabel
			// 
			this.RequestTimeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.RequestTimeLabel.AutoSize = true;
			this.RequestTimeLabel.Location = new System.Drawing.Point(246, 6);
			this.RequestTimeLabel.Name = "RequestTimeLabel";
			this.RequestTimeLabel.Size = new System.Drawing.Size(43, 13);
			this.RequestTimeLabel.TabIndex = 6;
			this.RequestTimeLabel.Text = "Время:";
			// 
			// ResponseTimeLabel
			// 
			this.ResponseTimeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ResponseTimeLabel.AutoSize = true;
			this.ResponseTimeLabel.Location = new System.Drawing.Point(246, 6);
			this.ResponseTimeLabel.Name = "ResponseTimeLabel";
			this.ResponseTimeLabel.Size = new System.Drawing.Size(43, 13);
			this.ResponseTimeLabel.TabIndex = 10;
			this.ResponseTimeLabel.Text = "Время:";
			// 
			// ResultLabel
			// 
			this.ResultLabel.AutoSize = true;
			this.ResultLabel.Location = new System.Drawing.Point(257, 85);
			this.ResultLabel.Name = "ResultLabel";
			this.ResultLabel.Size = new System.Drawing.Size(62, 13);
			this.ResultLabel.TabIndex = 12;
			this.ResultLabel.Text = "Результат:";
			// 
			// SessionIDLabel
			// 
			this.SessionIDLabel.AutoSize = true;
			this.SessionIDLabel.Location = new System.Drawing.Point(4, 59);
			this.SessionIDLabel.Name = "SessionIDLabel";
			this.SessionIDLabel.Size = new System.Drawing.Size(47, 13);
			this.SessionIDLabel.TabIndex = 14;
			this.SessionIDLabel.Text = "Сессия:";
			// 
			// UsersLabel
			// 
			this.UsersLabel.AutoSize = true;
			this.UsersLabel.Location = new System.Drawing.Point(4, 109);
			this.UsersLabel.Name = "UsersLabel";
			this.UsersLabel.Size = new System.Drawing.Size(83, 13);
			this.UsersLabel.TabIndex = 15;
			this.UsersLabel.Text = "Пользователь:";
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.Location = new System.Drawing.Point(141, 30);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(315, 20);
			this.NameDbcTextBox.TabIndex = 0;
			// 
			// OrderNumAKUZNumBox
			// 
			this.OrderNumAKUZNumBox.Editing = false;
			this.OrderNumAKUZNumBox.Location = new System.Drawing.Point(141, 82);
			this.OrderNumAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.OrderNumAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.OrderNumAKUZNumBox.Name = "OrderNumAKUZNumBox";
			this.OrderNumAKUZNumBox.Size = new System.Drawing.Size(38, 20);
			this.OrderNumAKUZNumBox.TabIndex = 2;
			// 
			// RequestDataDbcTextBox
			// 
			this.RequestDataDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.RequestDataDbcTextBox.Location = new System.Drawing.Point(3, 27);
			this.RequestDataDbcTextBox.MaxLength = 2000000;
			this.RequestDataDbcTextBox.Multiline = true;
			this.RequestDataDbcTextBox.Name = "RequestDataDbcTextBox";
			this.RequestDataDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.RequestDataDbcTextBox.Size = new System.Drawing.Size(432, 224);
			this.RequestDataDbcTextBox.TabIndex = 1;
			this.RequestDataDbcTextBox.WordWrap = false;
			// 
			// RequestTimeVCLibDateBox
			// 
			this.RequestTimeVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.RequestTimeVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm:ss";
			this.RequestTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.RequestTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
			this.RequestTimeVCLibDateBox.Location = new System.Drawing.Point(295, 4);
			this.RequestTimeVCLibDateBox.Name = "RequestTimeVCLibDateBox";
			this.RequestTimeVCLibDateBox.Size = new System.Drawing.Size(140, 20);
			this.RequestTimeVCLibDateBox.TabIndex = 0;
			// 
			// ResponseDataDbcTextBox
			// 
			this.ResponseDataDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.ResponseDataDbcTextBox.Location = new System.Drawing.Point(3, 27);
			this.ResponseDataDbcTextBox.MaxLength = 2000000;
			this.ResponseDataDbcTextBox.Multiline = true;
			this.ResponseDataDbcTextBox.Name = "ResponseDataDbcTextBox";
			this.ResponseDataDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ResponseDataDbcTextBox.Size = new System.Drawing.Size(432, 198);
			this.ResponseDataDbcTextBox.TabIndex = 1;
			this.ResponseDataDbcTextBox.WordWrap = false;
			// 
			// ResponseTimeVCLibDateBox
			// 
			this.ResponseTimeVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ResponseTimeVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm:ss";
			this.ResponseTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.ResponseTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
			this.ResponseTimeVCLibDateBox.Location = new System.Drawing.Point(295, 4);
			this.ResponseTimeVCLibDateBox.Name = "ResponseTimeVCLibDateBox";
			this.ResponseTimeVCLibDateBox.Size = new System.Drawing.Size(140, 20);
			this.ResponseTimeVCLibDateBox.TabIndex = 0;
			// 
			// ResultDbcComboBoxTbl
			// 
			this.ResultDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ResultDbcComboBoxTbl.FormattingEnabled = true;
			this.ResultDbcComboBoxTbl.Location = new System.Drawing.Point(327, 82);
			this.ResultDbcComboBoxTbl.Name = "ResultDbcComboBoxTbl";
			this.ResultDbcComboBoxTbl.Size = new System.Drawing.Size(129, 21);
			this.ResultDbcComboBoxTbl.TabIndex = 3;
			// 
			// UsersVCLibLinkBox
			// 
			this.UsersVCLibLinkBox.EnteredText = "";
			this.UsersVCLibLinkBox.Location = new System.Drawing.Point(141, 109);
			this.UsersVCLibLinkBox.Name = "UsersVCLibLinkBox";
			this.UsersVCLibLinkBox.Size = new System.Drawing.Size(315, 20);
			this.UsersVCLibLinkBox.TabIndex = 4;
			// 
			// SessionIDDbcTextBox
			// 
			this.SessionIDDbcTextBox.Location = new System.Drawing.Point(141, 56);
			this.SessionIDDbcTextBox.Name = "SessionIDDbcTextBox";
			this.SessionIDDbcTextBox.Size = new System.Drawing.Size(315, 20);
			this.SessionIDDbcTextBox.TabIndex = 1;
			// 
			// DataTabControl
			// 
			this.DataTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DataTabControl.Controls.Add(this.tabPage2);
			this.DataTabControl.Controls.Add(this.tabPage1);
			this.DataTabControl.Location = new System.Drawing.Point(7, 135);
			this.DataTabControl.Name = "DataTabControl";
			this.DataTabControl.SelectedIndex = 0;
			this.DataTabControl.Size = new System.Drawing.Size(449, 257);
			this.DataTabControl.TabIndex = 5;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.ResponseDataDbcTextBox);
			this.tabPage2.Controls.Add(this.ResponseTimeVCLibDateBox);
			this.tabPage2.Controls.Add(this.ResponseTimeLabel);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(441, 231);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Ответ";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.RequestDataDbcTextBox);
			this.tabPage1.Controls.Add(this.RequestTimeVCLibDateBox);
			this.tabPage1.Controls.Add(this.RequestTimeLabel);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(441, 213);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Запрос";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(85, 13);
			this.label1.TabIndex = 17;
			this.label1.Text = "Владелец лога:";
			// 
			// LogOwnerDbcComboBoxTbl
			// 
			this.LogOwnerDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.LogOwnerDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LogOwnerDbcComboBoxTbl.FormattingEnabled = true;
			this.LogOwnerDbcComboBoxTbl.Location = new System.Drawing.Point(141, 3);
			this.LogOwnerDbcComboBoxTbl.Name = "LogOwnerDbcComboBoxTbl";
			this.LogOwnerDbcComboBoxTbl.Size = new System.Drawing.Size(129, 21);
			this.LogOwnerDbcComboBoxTbl.TabIndex = 16;
			// 
			// AdapterServiceLogForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.LogOwnerDbcComboBoxTbl);
			this.Controls.Add(this.DataTabControl);
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.SessionIDDbcTextBox);
			this.Controls.Add(this.NameDbcTextBox);
			this.Controls.Add(this.OrderNumLabel);
			this.Controls.Add(this.OrderNumAKUZNumBox);
			this.Controls.Add(this.ResultLabel);
			this.Controls.Add(this.ResultDbcComboBoxTbl);
			this.Controls.Add(this.SessionIDLabel);
			this.Controls.Add(this.UsersLabel);
			this.Controls.Add(this.UsersVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MinimumSize = new System.Drawing.Size(459, 396);
			this.Name = "AdapterServiceLogForm";
			this.Size = new System.Drawing.Size(459, 396);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.DataTabControl.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private PriteTra.UI.AKUZNumBox OrderNumAKUZNumBox;
		private PriteTra.UI.DbcTextBox RequestDataDbcTextBox;
		private PriteTra.UI.VCLibDateBox RequestTimeVCLibDateBox;
		private PriteTra.UI.DbcTextBox ResponseDataDbcTextBox;
		private PriteTra.UI.VCLibDateBox ResponseTimeVCLibDateBox;
		private PriteTra.UI.DbcComboBoxTbl ResultDbcComboBoxTbl;
		private PriteTra.UI.VCLibLinkBox UsersVCLibLinkBox;
		private System.Windows.Forms.Label NameLabel;
		private System.Windows.Forms.Label OrderNumLabel;
		private System.Windows.Forms.Label RequestTimeLabel;
		private System.Windows.Forms.Label ResponseTimeLabel;
		private System.Windows.Forms.Label ResultLabel;
		private System.Windows.Forms.Label SessionIDLabel;
		private System.Windows.Forms.Label UsersLabel;
		private PriteTra.UI.DbcTextBox SessionIDDbcTextBox;
		private System.Windows.Forms.TabControl DataTabControl;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcComboBoxTbl LogOwnerDbcComboBoxTbl;
	}
}
