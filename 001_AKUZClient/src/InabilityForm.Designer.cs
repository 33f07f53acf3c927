namespace AKUZ.Client
{
	partial class InabilityForm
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
			this.label1 = new System.Windows.Forms.Label();
			this.BeginDateDTP = new PriteTra.UI.VCLibDateBox();
			this.label2 = new System.Windows.Forms.Label();
			this.EndDateDTP = new PriteTra.UI.VCLibDateBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.InabilityViewComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.InabilityStatusComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.CapacityDecreaseTextBox = new PriteTra.UI.DbcTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.InfringementsListView = new PriteTra.UI.VCLibListView();
			this.columnHeader24 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.RestrictionsListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.PostLinkBox = new PriteTra.UI.PostLinkBox();
			this.label10 = new System.Windows.Forms.Label();
			this.InvalidityComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.InfringementMainLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.RestrictionMainLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.InabiltyRegistrationDateLabel = new System.Windows.Forms.Label();
			this.InabilityRegistrationDateBox = new PriteTra.UI.VCLibDateBox();
			this.MkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.DisabilityTermVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DisabilityTermLabel = new System.Windows.Forms.Label();
			this.WorkAbilityLossTermLabel = new System.Windows.Forms.Label();
			this.WorkAbilityLossTermVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 38);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Статус";
			// 
			// BeginDateDTP
			// 
			this.BeginDateDTP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BeginDateDTP.EditTextInShortDateFromat = true;
			this.BeginDateDTP.Location = new System.Drawing.Point(212, 88);
			this.BeginDateDTP.Name = "BeginDateDTP";
			this.BeginDateDTP.Size = new System.Drawing.Size(120, 20);
			this.BeginDateDTP.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 92);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(106, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Дата установления";
			// 
			// EndDateDTP
			// 
			this.EndDateDTP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EndDateDTP.EditTextInShortDateFromat = true;
			this.EndDateDTP.Location = new System.Drawing.Point(212, 139);
			this.EndDateDTP.Name = "EndDateDTP";
			this.EndDateDTP.Size = new System.Drawing.Size(120, 20);
			this.EndDateDTP.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(7, 142);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(139, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Дата окончания действия";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(7, 191);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(51, 13);
			this.label4.TabIndex = 10;
			this.label4.Text = "Диагноз";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(7, 261);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(42, 13);
			this.label5.TabIndex = 13;
			this.label5.Text = "Группа";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(7, 11);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(26, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Вид";
			// 
			// InabilityViewComboBox
			// 
			this.InabilityViewComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.InabilityViewComboBox.EnumAutoFillMode = true;
			this.InabilityViewComboBox.FormattingEnabled = true;
			this.InabilityViewComboBox.Location = new System.Drawing.Point(212, 8);
			this.InabilityViewComboBox.Name = "InabilityViewComboBox";
			this.InabilityViewComboBox.Size = new System.Drawing.Size(355, 21);
			this.InabilityViewComboBox.TabIndex = 0;
			// 
			// InabilityStatusComboBox
			// 
			this.InabilityStatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.InabilityStatusComboBox.EnumAutoFillMode = true;
			this.InabilityStatusComboBox.FormattingEnabled = true;
			this.InabilityStatusComboBox.Location = new System.Drawing.Point(212, 35);
			this.InabilityStatusComboBox.Name = "InabilityStatusComboBox";
			this.InabilityStatusComboBox.Size = new System.Drawing.Size(355, 21);
			this.InabilityStatusComboBox.TabIndex = 1;
			// 
			// CapacityDecreaseTextBox
			// 
			this.CapacityDecreaseTextBox.Location = new System.Drawing.Point(212, 286);
			this.CapacityDecreaseTextBox.Name = "CapacityDecreaseTextBox";
			this.CapacityDecreaseTextBox.Size = new System.Drawing.Size(77, 20);
			this.CapacityDecreaseTextBox.TabIndex = 9;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(7, 289);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(197, 13);
			this.label7.TabIndex = 15;
			this.label7.Text = "Степень утраты трудоспособности, %";
			// 
			// InfringementsListView
			// 
			this.InfringementsListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.InfringementsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader24});
			this.InfringementsListView.FullRowSelect = true;
			this.InfringementsListView.GridLines = true;
			this.InfringementsListView.HeaderImages = null;
			this.InfringementsListView.HideSelection = false;
			this.InfringementsListView.Location = new System.Drawing.Point(8, 45);
			this.InfringementsListView.MultiSelect = false;
			this.InfringementsListView.Name = "InfringementsListView";
			this.InfringementsListView.OwnerDraw = true;
			this.InfringementsListView.SelectedObject = null;
			this.InfringementsListView.ShowItemToolTips = true;
			this.InfringementsListView.Size = new System.Drawing.Size(542, 75);
			this.InfringementsListView.StyleType = null;
			this.InfringementsListView.TabIndex = 1;
			this.InfringementsListView.UseCompatibleStateImageBehavior = false;
			this.InfringementsListView.View = System.Windows.Forms.View.Details;
			this.InfringementsListView.ViewFilter = null;
			this.InfringementsListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.InfringementsListView_OnOpen);
			// 
			// columnHeader24
			// 
			this.columnHeader24.Text = "Нарушение в состоянии здоровья";
			this.columnHeader24.Width = 507;
			// 
			// RestrictionsListView
			// 
			this.RestrictionsListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.RestrictionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
			this.RestrictionsListView.FullRowSelect = true;
			this.RestrictionsListView.GridLines = true;
			this.RestrictionsListView.HeaderImages = null;
			this.RestrictionsListView.HideSelection = false;
			this.RestrictionsListView.Location = new System.Drawing.Point(8, 45);
			this.RestrictionsListView.MultiSelect = false;
			this.RestrictionsListView.Name = "RestrictionsListView";
			this.RestrictionsListView.OwnerDraw = true;
			this.RestrictionsListView.SelectedObject = null;
			this.RestrictionsListView.ShowItemToolTips = true;
			this.RestrictionsListView.Size = new System.Drawing.Size(542, 86);
			this.RestrictionsListView.StyleType = null;
			this.RestrictionsListView.TabIndex = 1;
			this.RestrictionsListView.UseCompatibleStateImageBehavior = false;
			this.RestrictionsListView.View = System.Windows.Forms.View.Details;
			this.RestrictionsListView.ViewFilter = null;
			this.RestrictionsListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.RestrictionsListView_OnOpen);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Ограничение";
			this.columnHeader1.Width = 279;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Степень тяжести";
			this.columnHeader2.Width = 110;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Прогноз";
			this.columnHeader3.Width = 120;
			// 
			// PostLinkBox
			// 
			this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostLinkBox.EnteredText = "";
			this.PostLinkBox.Location = new System.Drawing.Point(212, 624);
			this.PostLinkBox.Name = "PostLinkBox";
			this.PostLinkBox.Size = new System.Drawing.Size(355, 20);
			this.PostLinkBox.TabIndex = 11;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(7, 627);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(111, 13);
			this.label10.TabIndex = 19;
			this.label10.Text = "Установивший врач:";
			// 
			// InvalidityComboBox
			// 
			this.InvalidityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.InvalidityComboBox.EnumAutoFillMode = true;
			this.InvalidityComboBox.FormattingEnabled = true;
			this.InvalidityComboBox.Location = new System.Drawing.Point(212, 260);
			this.InvalidityComboBox.Name = "InvalidityComboBox";
			this.InvalidityComboBox.Size = new System.Drawing.Size(77, 21);
			this.InvalidityComboBox.TabIndex = 8;
			// 
			// InfringementMainLinkBox
			// 
			this.InfringementMainLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.InfringementMainLinkBox.EnteredText = "";
			this.InfringementMainLinkBox.Location = new System.Drawing.Point(202, 19);
			this.InfringementMainLinkBox.Name = "InfringementMainLinkBox";
			this.InfringementMainLinkBox.Size = new System.Drawing.Size(348, 20);
			this.InfringementMainLinkBox.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.InfringementMainLinkBox);
			this.groupBox1.Controls.Add(this.InfringementsListView);
			this.groupBox1.Location = new System.Drawing.Point(10, 338);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(557, 131);
			this.groupBox1.TabIndex = 10;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Нарушения в состоянии здоровья";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(8, 23);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(107, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = "Главное нарушение";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.RestrictionMainLinkBox);
			this.groupBox2.Controls.Add(this.RestrictionsListView);
			this.groupBox2.Location = new System.Drawing.Point(10, 475);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(557, 143);
			this.groupBox2.TabIndex = 11;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Ограничения жизнедеятельности";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(8, 23);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(116, 13);
			this.label9.TabIndex = 0;
			this.label9.Text = "Главное ограничение";
			// 
			// RestrictionMainLinkBox
			// 
			this.RestrictionMainLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RestrictionMainLinkBox.EnteredText = "";
			this.RestrictionMainLinkBox.Location = new System.Drawing.Point(202, 19);
			this.RestrictionMainLinkBox.Name = "RestrictionMainLinkBox";
			this.RestrictionMainLinkBox.Size = new System.Drawing.Size(348, 20);
			this.RestrictionMainLinkBox.TabIndex = 0;
			// 
			// InabiltyRegistrationDateLabel
			// 
			this.InabiltyRegistrationDateLabel.AutoSize = true;
			this.InabiltyRegistrationDateLabel.Location = new System.Drawing.Point(7, 65);
			this.InabiltyRegistrationDateLabel.Name = "InabiltyRegistrationDateLabel";
			this.InabiltyRegistrationDateLabel.Size = new System.Drawing.Size(185, 13);
			this.InabiltyRegistrationDateLabel.TabIndex = 4;
			this.InabiltyRegistrationDateLabel.Text = "Дата первого устан. инвалидности";
			// 
			// InabilityRegistrationDateBox
			// 
			this.InabilityRegistrationDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.InabilityRegistrationDateBox.EditTextInShortDateFromat = true;
			this.InabilityRegistrationDateBox.Location = new System.Drawing.Point(212, 62);
			this.InabilityRegistrationDateBox.Name = "InabilityRegistrationDateBox";
			this.InabilityRegistrationDateBox.Size = new System.Drawing.Size(120, 20);
			this.InabilityRegistrationDateBox.TabIndex = 2;
			// 
			// MkbCodeLinkBox
			// 
			this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbCodeLinkBox.EnteredText = "";
			this.MkbCodeLinkBox.Location = new System.Drawing.Point(212, 164);
			this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
			this.MkbCodeLinkBox.Size = new System.Drawing.Size(77, 20);
			this.MkbCodeLinkBox.TabIndex = 6;
			this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbCodeLinkBox_OnEdited);
			// 
			// DiagnosisTextBox
			// 
			this.DiagnosisTextBox.ForceEditable = true;
			this.DiagnosisTextBox.ForceReadOnly = true;
			this.DiagnosisTextBox.Location = new System.Drawing.Point(212, 190);
			this.DiagnosisTextBox.Multiline = true;
			this.DiagnosisTextBox.Name = "DiagnosisTextBox";
			this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DiagnosisTextBox.Size = new System.Drawing.Size(355, 64);
			this.DiagnosisTextBox.TabIndex = 7;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(7, 167);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(30, 13);
			this.label11.TabIndex = 121;
			this.label11.Text = "МКБ";
			// 
			// DisabilityTermVCLibLinkBox
			// 
			this.DisabilityTermVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DisabilityTermVCLibLinkBox.EnteredText = "";
			this.DisabilityTermVCLibLinkBox.Location = new System.Drawing.Point(212, 113);
			this.DisabilityTermVCLibLinkBox.Name = "DisabilityTermVCLibLinkBox";
			this.DisabilityTermVCLibLinkBox.Size = new System.Drawing.Size(355, 20);
			this.DisabilityTermVCLibLinkBox.TabIndex = 4;
			// 
			// DisabilityTermLabel
			// 
			this.DisabilityTermLabel.AutoSize = true;
			this.DisabilityTermLabel.Location = new System.Drawing.Point(7, 116);
			this.DisabilityTermLabel.Name = "DisabilityTermLabel";
			this.DisabilityTermLabel.Size = new System.Drawing.Size(192, 13);
			this.DisabilityTermLabel.TabIndex = 0;
			this.DisabilityTermLabel.Text = "Срок, на который уст. инвалидность";
			// 
			// WorkAbilityLossTermLabel
			// 
			this.WorkAbilityLossTermLabel.AutoSize = true;
			this.WorkAbilityLossTermLabel.Location = new System.Drawing.Point(7, 315);
			this.WorkAbilityLossTermLabel.Name = "WorkAbilityLossTermLabel";
			this.WorkAbilityLossTermLabel.Size = new System.Drawing.Size(166, 13);
			this.WorkAbilityLossTermLabel.TabIndex = 122;
			this.WorkAbilityLossTermLabel.Text = "Срок утраты трудоспособности";
			// 
			// WorkAbilityLossTermVcLibLinkBox
			// 
			this.WorkAbilityLossTermVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.WorkAbilityLossTermVcLibLinkBox.EnteredText = "";
			this.WorkAbilityLossTermVcLibLinkBox.Location = new System.Drawing.Point(212, 312);
			this.WorkAbilityLossTermVcLibLinkBox.Name = "WorkAbilityLossTermVcLibLinkBox";
			this.WorkAbilityLossTermVcLibLinkBox.Size = new System.Drawing.Size(355, 20);
			this.WorkAbilityLossTermVcLibLinkBox.TabIndex = 10;
			// 
			// InabilityForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.WorkAbilityLossTermLabel);
			this.Controls.Add(this.WorkAbilityLossTermVcLibLinkBox);
			this.Controls.Add(this.DisabilityTermLabel);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.DisabilityTermVCLibLinkBox);
			this.Controls.Add(this.DiagnosisTextBox);
			this.Controls.Add(this.MkbCodeLinkBox);
			this.Controls.Add(this.InabilityRegistrationDateBox);
			this.Controls.Add(this.InabiltyRegistrationDateLabel);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.InvalidityComboBox);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.PostLinkBox);
			this.Controls.Add(this.CapacityDecreaseTextBox);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.InabilityStatusComboBox);
			this.Controls.Add(this.InabilityViewComboBox);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.EndDateDTP);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.BeginDateDTP);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(576, 654);
			this.MinimumSize = new System.Drawing.Size(576, 654);
			this.Name = "InabilityForm";
			this.Size = new System.Drawing.Size(576, 654);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibDateBox BeginDateDTP;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.VCLibDateBox EndDateDTP;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcComboBoxTbl InabilityViewComboBox;
		private PriteTra.UI.DbcComboBoxTbl InabilityStatusComboBox;
		private PriteTra.UI.DbcTextBox CapacityDecreaseTextBox;
		private System.Windows.Forms.Label label7;
		private PriteTra.UI.VCLibListView InfringementsListView;
		private System.Windows.Forms.ColumnHeader columnHeader24;
		private PriteTra.UI.VCLibListView RestrictionsListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private PriteTra.UI.PostLinkBox PostLinkBox;
		private System.Windows.Forms.Label label10;
		private PriteTra.UI.DbcComboBoxTbl InvalidityComboBox;
		private PriteTra.UI.VCLibLinkBox InfringementMainLinkBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label9;
		private PriteTra.UI.VCLibLinkBox RestrictionMainLinkBox;
		private System.Windows.Forms.Label InabiltyRegistrationDateLabel;
		private PriteTra.UI.VCLibDateBox InabilityRegistrationDateBox;
		private PriteTra.UI.MKBCodeLinkBox MkbCodeLinkBox;
		private PriteTra.UI.DbcTextBox DiagnosisTextBox;
		private System.Windows.Forms.Label label11;
		private PriteTra.UI.VCLibLinkBox DisabilityTermVCLibLinkBox;
		private System.Windows.Forms.Label DisabilityTermLabel;
		private System.Windows.Forms.Label WorkAbilityLossTermLabel;
		private PriteTra.UI.VCLibLinkBox WorkAbilityLossTermVcLibLinkBox;
	}
}
