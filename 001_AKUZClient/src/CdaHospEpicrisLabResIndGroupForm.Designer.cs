namespace AKUZ.Client
{
	public
	partial
	class CdaHospEpicrisLabResIndGroupForm
		:
		global::AKUZ.Client.AKUZDataForm
	{
		#region Конструктор

		#region Конструирование, уничтожение и инициализация компонентов

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private
		System.ComponentModel.IContainer
		components;

		private global::PriteTra.UI.DbcTextBox GroupNameDbcTextBox;
		private global::PriteTra.UI.DbcTextBox CommentDbcTextBox;
		private global::PriteTra.UI.VCLibLinkBox CommentAuthorVCLibLinkBox;
		private global::PriteTra.UI.VCLibDateBox CommentDateTimeVCLibDateBox;
		private System.Windows.Forms.Label GroupNameLabel;
		private System.Windows.Forms.Label CommentLabel;
		private System.Windows.Forms.Label CommentAuthorLabel;
		private System.Windows.Forms.Label CommentDateTimeLabel;
		private System.Windows.Forms.Label CdaHospEpicrisLabIndicatorsLabel;
		private global::PriteTra.UI.VCLibListView CdaHospEpicrisLabIndicatorsVCLibListView;
		private System.Windows.Forms.ColumnHeader ExecutionTimeColumnHeader;
		private System.Windows.Forms.ColumnHeader EhrRusTtn3rj4bcgColumnHeader;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override
		void
		Dispose(
			bool disposing
			)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private
		void
		InitializeComponent(
			)
		{
			this.GroupNameLabel = new System.Windows.Forms.Label();
			this.CommentLabel = new System.Windows.Forms.Label();
			this.CommentAuthorLabel = new System.Windows.Forms.Label();
			this.CommentDateTimeLabel = new System.Windows.Forms.Label();
			this.GroupNameDbcTextBox = new global::PriteTra.UI.DbcTextBox();
			this.CommentDbcTextBox = new global::PriteTra.UI.DbcTextBox();
			this.CommentAuthorVCLibLinkBox = new global::PriteTra.UI.VCLibLinkBox();
			this.CommentDateTimeVCLibDateBox = new global::PriteTra.UI.VCLibDateBox();
			this.CdaHospEpicrisLabIndicatorsLabel = new System.Windows.Forms.Label();
			this.CdaHospEpicrisLabIndicatorsVCLibListView = new global::PriteTra.UI.VCLibListView();
			this.ExecutionTimeColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.EhrRusTtn3rj4bcgColumnHeader = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// GroupNameLabel
			// 
			this.GroupNameLabel.AutoSize = true;
			this.GroupNameLabel.Location = new System.Drawing.Point(6, 12);
			this.GroupNameLabel.Name = "GroupNameLabel";
			this.GroupNameLabel.Size = new System.Drawing.Size(86, 13);
			this.GroupNameLabel.TabIndex = 2;
			this.GroupNameLabel.Text = "Наименование:";
			// 
			// CommentLabel
			// 
			this.CommentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CommentLabel.AutoSize = true;
			this.CommentLabel.Location = new System.Drawing.Point(6, 160);
			this.CommentLabel.Name = "CommentLabel";
			this.CommentLabel.Size = new System.Drawing.Size(80, 13);
			this.CommentLabel.TabIndex = 4;
			this.CommentLabel.Text = "Комментарий:";
			// 
			// CommentAuthorLabel
			// 
			this.CommentAuthorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CommentAuthorLabel.AutoSize = true;
			this.CommentAuthorLabel.Location = new System.Drawing.Point(6, 237);
			this.CommentAuthorLabel.Name = "CommentAuthorLabel";
			this.CommentAuthorLabel.Size = new System.Drawing.Size(112, 13);
			this.CommentAuthorLabel.TabIndex = 6;
			this.CommentAuthorLabel.Text = "Автор комментария:";
			// 
			// CommentDateTimeLabel
			// 
			this.CommentDateTimeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CommentDateTimeLabel.AutoSize = true;
			this.CommentDateTimeLabel.Location = new System.Drawing.Point(6, 261);
			this.CommentDateTimeLabel.Name = "CommentDateTimeLabel";
			this.CommentDateTimeLabel.Size = new System.Drawing.Size(108, 13);
			this.CommentDateTimeLabel.TabIndex = 8;
			this.CommentDateTimeLabel.Text = "Дата комментария:";
			// 
			// GroupNameDbcTextBox
			// 
			this.GroupNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.GroupNameDbcTextBox.Location = new System.Drawing.Point(127, 9);
			this.GroupNameDbcTextBox.Name = "GroupNameDbcTextBox";
			this.GroupNameDbcTextBox.Size = new System.Drawing.Size(350, 20);
			this.GroupNameDbcTextBox.TabIndex = 0;
			// 
			// CommentDbcTextBox
			// 
			this.CommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.CommentDbcTextBox.Location = new System.Drawing.Point(127, 159);
			this.CommentDbcTextBox.Multiline = true;
			this.CommentDbcTextBox.Name = "CommentDbcTextBox";
			this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.CommentDbcTextBox.Size = new System.Drawing.Size(350, 69);
			this.CommentDbcTextBox.TabIndex = 2;
			// 
			// CommentAuthorVCLibLinkBox
			// 
			this.CommentAuthorVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.CommentAuthorVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CommentAuthorVCLibLinkBox.EnteredText = "";
			this.CommentAuthorVCLibLinkBox.Location = new System.Drawing.Point(127, 234);
			this.CommentAuthorVCLibLinkBox.Name = "CommentAuthorVCLibLinkBox";
			this.CommentAuthorVCLibLinkBox.Size = new System.Drawing.Size(350, 20);
			this.CommentAuthorVCLibLinkBox.TabIndex = 3;
			// 
			// CommentDateTimeVCLibDateBox
			// 
			this.CommentDateTimeVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CommentDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CommentDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.CommentDateTimeVCLibDateBox.Location = new System.Drawing.Point(127, 259);
			this.CommentDateTimeVCLibDateBox.Name = "CommentDateTimeVCLibDateBox";
			this.CommentDateTimeVCLibDateBox.Size = new System.Drawing.Size(116, 20);
			this.CommentDateTimeVCLibDateBox.TabIndex = 4;
			// 
			// CdaHospEpicrisLabIndicatorsLabel
			// 
			this.CdaHospEpicrisLabIndicatorsLabel.AutoSize = true;
			this.CdaHospEpicrisLabIndicatorsLabel.Location = new System.Drawing.Point(6, 35);
			this.CdaHospEpicrisLabIndicatorsLabel.Name = "CdaHospEpicrisLabIndicatorsLabel";
			this.CdaHospEpicrisLabIndicatorsLabel.Size = new System.Drawing.Size(107, 13);
			this.CdaHospEpicrisLabIndicatorsLabel.TabIndex = 2;
			this.CdaHospEpicrisLabIndicatorsLabel.Text = "Лабор. показатели:";
			// 
			// CdaHospEpicrisLabIndicatorsVCLibListView
			// 
			this.CdaHospEpicrisLabIndicatorsVCLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.CdaHospEpicrisLabIndicatorsVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.ExecutionTimeColumnHeader,
				this.EhrRusTtn3rj4bcgColumnHeader});
			this.CdaHospEpicrisLabIndicatorsVCLibListView.FullRowSelect = true;
			this.CdaHospEpicrisLabIndicatorsVCLibListView.GridLines = true;
			this.CdaHospEpicrisLabIndicatorsVCLibListView.HideSelection = false;
			this.CdaHospEpicrisLabIndicatorsVCLibListView.Location = new System.Drawing.Point(127, 36);
			this.CdaHospEpicrisLabIndicatorsVCLibListView.MultiSelect = false;
			this.CdaHospEpicrisLabIndicatorsVCLibListView.Name = "CdaHospEpicrisLabIndicatorsVCLibListView";
			this.CdaHospEpicrisLabIndicatorsVCLibListView.SelectedObject = null;
			this.CdaHospEpicrisLabIndicatorsVCLibListView.Size = new System.Drawing.Size(350, 117);
			this.CdaHospEpicrisLabIndicatorsVCLibListView.StyleType = null;
			this.CdaHospEpicrisLabIndicatorsVCLibListView.TabIndex = 1;
			this.CdaHospEpicrisLabIndicatorsVCLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaHospEpicrisLabIndicatorsVCLibListView.View = System.Windows.Forms.View.Details;
			this.CdaHospEpicrisLabIndicatorsVCLibListView.ViewFilter = null;
			// 
			// ExecutionTimeColumnHeader
			// 
			this.ExecutionTimeColumnHeader.Text = "Время выполнения";
			// 
			// EhrRusTtn3rj4bcgColumnHeader
			// 
			this.EhrRusTtn3rj4bcgColumnHeader.Text = "Показатель";
			this.EhrRusTtn3rj4bcgColumnHeader.Width = 200;
			// 
			// CdaHospEpicrisLabResIndGroupForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CdaHospEpicrisLabIndicatorsVCLibListView);
			this.Controls.Add(this.CdaHospEpicrisLabIndicatorsLabel);
			this.Controls.Add(this.GroupNameLabel);
			this.Controls.Add(this.GroupNameDbcTextBox);
			this.Controls.Add(this.CommentLabel);
			this.Controls.Add(this.CommentDbcTextBox);
			this.Controls.Add(this.CommentAuthorLabel);
			this.Controls.Add(this.CommentAuthorVCLibLinkBox);
			this.Controls.Add(this.CommentDateTimeLabel);
			this.Controls.Add(this.CommentDateTimeVCLibDateBox);
			this.FetchMode = default(global::PriteTra.UI.FetchMode);
			this.MinimumSize = new System.Drawing.Size(485, 288);
			this.Name = "CdaHospEpicrisLabResIndGroupForm";
			this.Size = new System.Drawing.Size(485, 288);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#endregion
	}
}
