namespace AKUZ.Client
{
	public
	partial
	class CdaHospEpicrisLabResearchForm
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

		private global::PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
		private global::PriteTra.UI.VCLibLinkBox ConclusionAuthorVCLibLinkBox;
		private global::PriteTra.UI.VCLibDateBox ConclusionDateVCLibDateBox;
		private global::PriteTra.UI.DbcListView2 CdaHospEpicrisLabResIndGroupsDbcListView2;
		private System.Windows.Forms.Label ConclusionLabel;
		private System.Windows.Forms.Label ConclusionAuthorLabel;
		private System.Windows.Forms.Label ConclusionDateLabel;
		private System.Windows.Forms.Label CdaHospEpicrisLabResIndGroupsLabel;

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
			this.components = new System.ComponentModel.Container();
			this.ConclusionLabel = new System.Windows.Forms.Label();
			this.ConclusionAuthorLabel = new System.Windows.Forms.Label();
			this.ConclusionDateLabel = new System.Windows.Forms.Label();
			this.CdaHospEpicrisLabResIndGroupsLabel = new System.Windows.Forms.Label();
			this.ConclusionDbcTextBox = new global::PriteTra.UI.DbcTextBox();
			this.ConclusionAuthorVCLibLinkBox = new global::PriteTra.UI.VCLibLinkBox();
			this.ConclusionDateVCLibDateBox = new global::PriteTra.UI.VCLibDateBox();
			this.CdaHospEpicrisLabResIndGroupsDbcListView2 = new global::PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ConclusionLabel
			// 
			this.ConclusionLabel.AutoSize = true;
			this.ConclusionLabel.Location = new System.Drawing.Point(6, 207);
			this.ConclusionLabel.Name = "ConclusionLabel";
			this.ConclusionLabel.Size = new System.Drawing.Size(72, 13);
			this.ConclusionLabel.TabIndex = 2;
			this.ConclusionLabel.Text = "Заключение:";
			// 
			// ConclusionAuthorLabel
			// 
			this.ConclusionAuthorLabel.AutoSize = true;
			this.ConclusionAuthorLabel.Location = new System.Drawing.Point(6, 157);
			this.ConclusionAuthorLabel.Name = "ConclusionAuthorLabel";
			this.ConclusionAuthorLabel.Size = new System.Drawing.Size(104, 13);
			this.ConclusionAuthorLabel.TabIndex = 4;
			this.ConclusionAuthorLabel.Text = "Автор заключения:";
			// 
			// ConclusionDateLabel
			// 
			this.ConclusionDateLabel.AutoSize = true;
			this.ConclusionDateLabel.Location = new System.Drawing.Point(6, 183);
			this.ConclusionDateLabel.Name = "ConclusionDateLabel";
			this.ConclusionDateLabel.Size = new System.Drawing.Size(100, 13);
			this.ConclusionDateLabel.TabIndex = 6;
			this.ConclusionDateLabel.Text = "Дата заключения:";
			// 
			// CdaHospEpicrisLabResIndGroupsLabel
			// 
			this.CdaHospEpicrisLabResIndGroupsLabel.AutoSize = true;
			this.CdaHospEpicrisLabResIndGroupsLabel.Location = new System.Drawing.Point(6, 7);
			this.CdaHospEpicrisLabResIndGroupsLabel.Name = "CdaHospEpicrisLabResIndGroupsLabel";
			this.CdaHospEpicrisLabResIndGroupsLabel.Size = new System.Drawing.Size(269, 13);
			this.CdaHospEpicrisLabResIndGroupsLabel.TabIndex = 8;
			this.CdaHospEpicrisLabResIndGroupsLabel.Text = "Группы показателей лабораторного исследования:";
			// 
			// ConclusionDbcTextBox
			// 
			this.ConclusionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ConclusionDbcTextBox.Location = new System.Drawing.Point(122, 206);
			this.ConclusionDbcTextBox.Multiline = true;
			this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
			this.ConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ConclusionDbcTextBox.Size = new System.Drawing.Size(397, 174);
			this.ConclusionDbcTextBox.TabIndex = 3;
			// 
			// ConclusionAuthorVCLibLinkBox
			// 
			this.ConclusionAuthorVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ConclusionAuthorVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ConclusionAuthorVCLibLinkBox.EnteredText = "";
			this.ConclusionAuthorVCLibLinkBox.Location = new System.Drawing.Point(122, 155);
			this.ConclusionAuthorVCLibLinkBox.Name = "ConclusionAuthorVCLibLinkBox";
			this.ConclusionAuthorVCLibLinkBox.Size = new System.Drawing.Size(397, 20);
			this.ConclusionAuthorVCLibLinkBox.TabIndex = 1;
			// 
			// ConclusionDateVCLibDateBox
			// 
			this.ConclusionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ConclusionDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ConclusionDateVCLibDateBox.Location = new System.Drawing.Point(122, 180);
			this.ConclusionDateVCLibDateBox.Name = "ConclusionDateVCLibDateBox";
			this.ConclusionDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.ConclusionDateVCLibDateBox.TabIndex = 2;
			// 
			// CdaHospEpicrisLabResIndGroupsDbcListView2
			// 
			this.CdaHospEpicrisLabResIndGroupsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.CdaHospEpicrisLabResIndGroupsDbcListView2.CanOpenObjects = true;
			this.CdaHospEpicrisLabResIndGroupsDbcListView2.ForceReadOnly = false;
			this.CdaHospEpicrisLabResIndGroupsDbcListView2.FullRowSelect = true;
			this.CdaHospEpicrisLabResIndGroupsDbcListView2.GridLines = true;
			this.CdaHospEpicrisLabResIndGroupsDbcListView2.HideSelection = false;
			this.CdaHospEpicrisLabResIndGroupsDbcListView2.Location = new System.Drawing.Point(9, 24);
			this.CdaHospEpicrisLabResIndGroupsDbcListView2.Name = "CdaHospEpicrisLabResIndGroupsDbcListView2";
			this.CdaHospEpicrisLabResIndGroupsDbcListView2.OwnerDraw = true;
			this.CdaHospEpicrisLabResIndGroupsDbcListView2.SelectedObject = null;
			this.CdaHospEpicrisLabResIndGroupsDbcListView2.ShowItemToolTips = true;
			this.CdaHospEpicrisLabResIndGroupsDbcListView2.Size = new System.Drawing.Size(510, 125);
			this.CdaHospEpicrisLabResIndGroupsDbcListView2.StyleType = null;
			this.CdaHospEpicrisLabResIndGroupsDbcListView2.TabIndex = 0;
			this.CdaHospEpicrisLabResIndGroupsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaHospEpicrisLabResIndGroupsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaHospEpicrisLabResearchForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ConclusionLabel);
			this.Controls.Add(this.ConclusionDbcTextBox);
			this.Controls.Add(this.ConclusionAuthorLabel);
			this.Controls.Add(this.ConclusionAuthorVCLibLinkBox);
			this.Controls.Add(this.ConclusionDateLabel);
			this.Controls.Add(this.ConclusionDateVCLibDateBox);
			this.Controls.Add(this.CdaHospEpicrisLabResIndGroupsLabel);
			this.Controls.Add(this.CdaHospEpicrisLabResIndGroupsDbcListView2);
			this.FetchMode = default(global::PriteTra.UI.FetchMode);
			this.MinimumSize = new System.Drawing.Size(528, 390);
			this.Name = "CdaHospEpicrisLabResearchForm";
			this.Size = new System.Drawing.Size(528, 390);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#endregion
	}
}
