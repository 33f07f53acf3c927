namespace AKUZ.Client
{
	partial class RoutesSetForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private PriteTra.UI.VCLibDateBox RoutesDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox RoutingDivisionVCLibLinkBox;
		private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label RoutesDateLabel;
		private System.Windows.Forms.Label RoutingDivisionLabel;
		private System.Windows.Forms.Label MkbLabel;
		private System.Windows.Forms.Label DiagnosisLabel;
		private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.LinkLabel AddRouteLink;
		private PriteTra.Controls.SimpleControls.SmartDataGridView RoutesDataGridView;
		private System.Windows.Forms.LinkLabel PrintLinkLabel;
		private System.Windows.Forms.LinkLabel SendLinkLabel;
		private System.Windows.Forms.LinkLabel RecordLinkLabel;
		private System.Windows.Forms.CheckBox IsPrintAllcheckBox;
		private PriteTra.UI.PostLinkBox PostVCLibLinkBox;
		private System.Windows.Forms.DataGridViewTextBoxColumn TemplateName;
		private System.Windows.Forms.DataGridViewTextBoxColumn ResearchName;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Print;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Send;
		private System.Windows.Forms.DataGridViewImageColumn Edit;
		private System.Windows.Forms.DataGridViewImageColumn Remove;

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
            this.PostLabel = new System.Windows.Forms.Label();
            this.RoutesDateLabel = new System.Windows.Forms.Label();
            this.RoutingDivisionLabel = new System.Windows.Forms.Label();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.DiagnosisLabel = new System.Windows.Forms.Label();
            this.RoutesDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.RoutingDivisionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.RecordLinkLabel = new System.Windows.Forms.LinkLabel();
            this.SendLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddRouteLink = new System.Windows.Forms.LinkLabel();
            this.RoutesDataGridView = new PriteTra.Controls.SimpleControls.SmartDataGridView();
            this.TemplateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResearchName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Print = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Send = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Edit = new System.Windows.Forms.DataGridViewImageColumn();
            this.Remove = new System.Windows.Forms.DataGridViewImageColumn();
            this.PrintLinkLabel = new System.Windows.Forms.LinkLabel();
            this.IsPrintAllcheckBox = new System.Windows.Forms.CheckBox();
            this.PostVCLibLinkBox = new PriteTra.UI.PostLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoutesDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(9, 34);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 2;
            this.PostLabel.Text = "Должность:";
            // 
            // RoutesDateLabel
            // 
            this.RoutesDateLabel.AutoSize = true;
            this.RoutesDateLabel.Location = new System.Drawing.Point(9, 5);
            this.RoutesDateLabel.Name = "RoutesDateLabel";
            this.RoutesDateLabel.Size = new System.Drawing.Size(36, 13);
            this.RoutesDateLabel.TabIndex = 4;
            this.RoutesDateLabel.Text = "Дата:";
            // 
            // RoutingDivisionLabel
            // 
            this.RoutingDivisionLabel.AutoSize = true;
            this.RoutingDivisionLabel.Location = new System.Drawing.Point(9, 60);
            this.RoutingDivisionLabel.Name = "RoutingDivisionLabel";
            this.RoutingDivisionLabel.Size = new System.Drawing.Size(145, 13);
            this.RoutingDivisionLabel.TabIndex = 6;
            this.RoutingDivisionLabel.Text = "Направляющее отделение:";
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.Location = new System.Drawing.Point(9, 86);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(33, 13);
            this.MkbLabel.TabIndex = 8;
            this.MkbLabel.Text = "МКБ:";
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.Location = new System.Drawing.Point(9, 112);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(54, 13);
            this.DiagnosisLabel.TabIndex = 10;
            this.DiagnosisLabel.Text = "Диагноз:";
            // 
            // RoutesDateVCLibDateBox
            // 
            this.RoutesDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RoutesDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.RoutesDateVCLibDateBox.Location = new System.Drawing.Point(158, 5);
            this.RoutesDateVCLibDateBox.Name = "RoutesDateVCLibDateBox";
            this.RoutesDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.RoutesDateVCLibDateBox.TabIndex = 0;
            this.RoutesDateVCLibDateBox.OnEdited += new System.EventHandler(this.OnPropertyEdited);
            // 
            // RoutingDivisionVCLibLinkBox
            // 
            this.RoutingDivisionVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RoutingDivisionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RoutingDivisionVCLibLinkBox.EnteredText = "";
            this.RoutingDivisionVCLibLinkBox.Location = new System.Drawing.Point(158, 57);
            this.RoutingDivisionVCLibLinkBox.Name = "RoutingDivisionVCLibLinkBox";
            this.RoutingDivisionVCLibLinkBox.Size = new System.Drawing.Size(390, 20);
            this.RoutingDivisionVCLibLinkBox.TabIndex = 2;
            this.RoutingDivisionVCLibLinkBox.OnEdited += new System.EventHandler(this.OnPropertyEdited);
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(158, 109);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(390, 49);
            this.DiagnosisDbcTextBox.TabIndex = 4;
            this.DiagnosisDbcTextBox.OnEdited += new System.EventHandler(this.OnPropertyEdited);
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(158, 83);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(120, 20);
            this.MkbLinkBox.TabIndex = 3;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.RecordLinkLabel);
            this.groupBox2.Controls.Add(this.SendLinkLabel);
            this.groupBox2.Controls.Add(this.AddRouteLink);
            this.groupBox2.Controls.Add(this.RoutesDataGridView);
            this.groupBox2.Controls.Add(this.PrintLinkLabel);
            this.groupBox2.Location = new System.Drawing.Point(12, 179);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(554, 234);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Направления";
            // 
            // RecordLinkLabel
            // 
            this.RecordLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RecordLinkLabel.AutoSize = true;
            this.RecordLinkLabel.Location = new System.Drawing.Point(316, 11);
            this.RecordLinkLabel.Name = "RecordLinkLabel";
            this.RecordLinkLabel.Size = new System.Drawing.Size(55, 13);
            this.RecordLinkLabel.TabIndex = 2;
            this.RecordLinkLabel.TabStop = true;
            this.RecordLinkLabel.Text = "Записать";
            this.RecordLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RecordLinkLabel_LinkClicked);
            // 
            // SendLinkLabel
            // 
            this.SendLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SendLinkLabel.AutoSize = true;
            this.SendLinkLabel.Location = new System.Drawing.Point(454, 11);
            this.SendLinkLabel.Name = "SendLinkLabel";
            this.SendLinkLabel.Size = new System.Drawing.Size(96, 13);
            this.SendLinkLabel.TabIndex = 4;
            this.SendLinkLabel.TabStop = true;
            this.SendLinkLabel.Text = "Отправить в ЛИС";
            this.SendLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SendLinkLabel_LinkClicked);
            // 
            // AddRouteLink
            // 
            this.AddRouteLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddRouteLink.AutoSize = true;
            this.AddRouteLink.Location = new System.Drawing.Point(184, 11);
            this.AddRouteLink.Name = "AddRouteLink";
            this.AddRouteLink.Size = new System.Drawing.Size(126, 13);
            this.AddRouteLink.TabIndex = 1;
            this.AddRouteLink.TabStop = true;
            this.AddRouteLink.Text = "Добавить направление";
            this.AddRouteLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddRouteLink_LinkClicked);
            // 
            // RoutesDataGridView
            // 
            this.RoutesDataGridView.AllowUserToAddRows = false;
            this.RoutesDataGridView.AllowUserToDeleteRows = false;
            this.RoutesDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RoutesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RoutesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TemplateName,
            this.ResearchName,
            this.Print,
            this.Send,
            this.Edit,
            this.Remove});
            this.RoutesDataGridView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.RoutesDataGridView.Location = new System.Drawing.Point(3, 28);
            this.RoutesDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.RoutesDataGridView.Name = "RoutesDataGridView";
            this.RoutesDataGridView.RowTemplate.Height = 10;
            this.RoutesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RoutesDataGridView.Size = new System.Drawing.Size(547, 206);
            this.RoutesDataGridView.TabIndex = 0;
            // 
            // TemplateName
            // 
            this.TemplateName.HeaderText = "Имя шаблона";
            this.TemplateName.Name = "TemplateName";
            this.TemplateName.Width = 150;
            // 
            // ResearchName
            // 
            this.ResearchName.HeaderText = "Исследование";
            this.ResearchName.Name = "ResearchName";
            this.ResearchName.Width = 188;
            // 
            // Print
            // 
            this.Print.HeaderText = "Печать";
            this.Print.Name = "Print";
            this.Print.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Print.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Print.Width = 50;
            // 
            // Send
            // 
            this.Send.HeaderText = "Отправка";
            this.Send.Name = "Send";
            this.Send.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Send.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Send.Width = 62;
            // 
            // Edit
            // 
            this.Edit.HeaderText = "";
            this.Edit.Image = global::AKUZ.Client.Properties.Resources.edit1;
            this.Edit.Name = "Edit";
            this.Edit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Edit.Width = 18;
            // 
            // Remove
            // 
            this.Remove.HeaderText = "";
            this.Remove.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.Remove.Name = "Remove";
            this.Remove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Remove.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Remove.Width = 18;
            // 
            // PrintLinkLabel
            // 
            this.PrintLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintLinkLabel.AutoSize = true;
            this.PrintLinkLabel.Location = new System.Drawing.Point(377, 11);
            this.PrintLinkLabel.Name = "PrintLinkLabel";
            this.PrintLinkLabel.Size = new System.Drawing.Size(71, 13);
            this.PrintLinkLabel.TabIndex = 3;
            this.PrintLinkLabel.TabStop = true;
            this.PrintLinkLabel.Text = "Распечатать";
            this.PrintLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrintLinkLabel_LinkClicked);
            // 
            // IsPrintAllcheckBox
            // 
            this.IsPrintAllcheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IsPrintAllcheckBox.Checked = true;
            this.IsPrintAllcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IsPrintAllcheckBox.Location = new System.Drawing.Point(378, 164);
            this.IsPrintAllcheckBox.Name = "IsPrintAllcheckBox";
            this.IsPrintAllcheckBox.Size = new System.Drawing.Size(170, 17);
            this.IsPrintAllcheckBox.TabIndex = 5;
            this.IsPrintAllcheckBox.Text = "Печать в одном документе";
            this.IsPrintAllcheckBox.UseVisualStyleBackColor = true;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(158, 31);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(390, 20);
            this.PostVCLibLinkBox.TabIndex = 14;
            this.PostVCLibLinkBox.OnEdited += new System.EventHandler(this.PostVCLibLinkBox_OnEdited);
            // 
            // RoutesSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.IsPrintAllcheckBox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.MkbLinkBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.RoutesDateLabel);
            this.Controls.Add(this.RoutesDateVCLibDateBox);
            this.Controls.Add(this.RoutingDivisionLabel);
            this.Controls.Add(this.RoutingDivisionVCLibLinkBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.DiagnosisLabel);
            this.Controls.Add(this.DiagnosisDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(581, 425);
            this.Name = "RoutesSetForm";
            this.Size = new System.Drawing.Size(581, 425);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoutesDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
	}
}
