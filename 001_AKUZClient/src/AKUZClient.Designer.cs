namespace AKUZ.Client
{
	partial class OperationRoomWorktimeForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing && ( components != null ))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.TimeBeginLabel = new System.Windows.Forms.Label();
			this.DateNameLabel = new System.Windows.Forms.Label();
			this.TimeEndLabel = new System.Windows.Forms.Label();
			this.DateNameDbcTextBox = new PriteTra.UI.DbcLabel();
			this.TimeBeginAKUZNumBox = new PriteTra.UI.VCTimeDurationBoxTT();
			this.TimeEndAKUZNumBox = new PriteTra.UI.VCTimeDurationBoxTT();
			this.label1 = new System.Windows.Forms.Label();
			this.IncludeServiceLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// TimeBeginLabel
			// 
			this.TimeBeginLabel.AutoSize = true;
			this.TimeBeginLabel.Location = new System.Drawing.Point(6, 34);
			this.TimeBeginLabel.Name = "TimeBeginLabel";
			this.TimeBeginLabel.Size = new System.Drawing.Size(196, 13);
			this.TimeBeginLabel.TabIndex = 0;
			this.TimeBeginLabel.Text = "Время начала работы операционной:";
			// 
			// DateNameLabel
			// 
			this.DateNameLabel.AutoSize = true;
			this.DateNameLabel.Location = new System.Drawing.Point(6, 8);
			this.DateNameLabel.Name = "DateNameLabel";
			this.DateNameLabel.Size = new System.Drawing.Size(76, 13);
			this.DateNameLabel.TabIndex = 2;
			this.DateNameLabel.Text = "День недели:";
			// 
			// TimeEndLabel
			// 
			this.TimeEndLabel.AutoSize = true;
			this.TimeEndLabel.Location = new System.Drawing.Point(6, 63);
			this.TimeEndLabel.Name = "TimeEndLabel";
			this.TimeEndLabel.Size = new System.Drawing.Size(139, 13);
			this.TimeEndLabel.TabIndex = 4;
			this.TimeEndLabel.Text = "Время окончания работы:";
			// 
			// DateNameDbcTextBox
			// 
			this.DateNameDbcTextBox.AutoSize = true;
			this.DateNameDbcTextBox.Location = new System.Drawing.Point(89, 8);
			this.DateNameDbcTextBox.Name = "DateNameDbcTextBox";
			this.DateNameDbcTextBox.Size = new System.Drawing.Size(57, 13);
			this.DateNameDbcTextBox.TabIndex = 0;
			this.DateNameDbcTextBox.Text = "dbcLabel1";
			// 
			// TimeBeginAKUZNumBox
			// 
			this.TimeBeginAKUZNumBox.BackColor = System.Drawing.Color.Transparent;
			this.TimeBeginAKUZNumBox.Editing = false;
			this.TimeBeginAKUZNumBox.Location = new System.Drawing.Point(218, 34);
			this.TimeBeginAKUZNumBox.Name = "TimeBeginAKUZNumBox";
			this.TimeBeginAKUZNumBox.ShowDaySection = false;
			this.TimeBeginAKUZNumBox.Size = new System.Drawing.Size(240, 20);
			this.TimeBeginAKUZNumBox.TabIndex = 1;
			this.TimeBeginAKUZNumBox.ToolTipBackColor = System.Drawing.Color.Yellow;
			this.TimeBeginAKUZNumBox.ToolTipText = null;
			// 
			// TimeEndAKUZNumBox
			// 
			this.TimeEndAKUZNumBox.BackColor = System.Drawing.Color.Transparent;
			this.TimeEndAKUZNumBox.Editing = false;
			this.TimeEndAKUZNumBox.Location = new System.Drawing.Point(218, 60);
			this.TimeEndAKUZNumBox.Name = "TimeEndAKUZNumBox";
			this.TimeEndAKUZNumBox.ShowDaySection = false;
			this.TimeEndAKUZNumBox.Size = new System.Drawing.Size(240, 20);
			this.TimeEndAKUZNumBox.TabIndex = 2;
			this.TimeEndAKUZNumBox.ToolTipBackColor = System.Drawing.Color.Yellow;
			this.TimeEndAKUZNumBox.ToolTipText = null;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 90);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(180, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Возможные в этот день операции";
			// 
			// IncludeServiceLibListView
			// 
			this.IncludeServiceLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.IncludeServiceLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.IncludeServiceLibListView.FullRowSelect = true;
			this.IncludeServiceLibListView.GridLines = true;
			this.IncludeServiceLibListView.HideSelection = false;
			this.IncludeServiceLibListView.Location = new System.Drawing.Point(7, 118);
			this.IncludeServiceLibListView.MultiSelect = false;
			this.IncludeServiceLibListView.Name = "IncludeServiceLibListView";
			this.IncludeServiceLibListView.SelectedObject = null;
			this.IncludeServiceLibListView.Size = new System.Drawing.Size(478, 217);
			this.IncludeServiceLibListView.StyleType = null;
			this.IncludeServiceLibListView.TabIndex = 3;
			this.IncludeServiceLibListView.UseCompatibleStateImageBehavior = false;
			this.IncludeServiceLibListView.View = System.Windows.Forms.View.Details;
			this.IncludeServiceLibListView.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 463;
			// 
			// OperationRoomWorktimeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.IncludeServiceLibListView);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.TimeEndAKUZNumBox);
			this.Controls.Add(this.TimeBeginAKUZNumBox);
			this.Controls.Add(this.DateNameDbcTextBox);
			this.Controls.Add(this.TimeBeginLabel);
			this.Controls.Add(this.DateNameLabel);
			this.Controls.Add(this.TimeEndLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(490, 338);
			this.MinimumSize = new System.Drawing.Size(490, 338);
			this.Name = "OperationRoomWorktimeForm";
			this.Size = new System.Drawing.Size(490, 338);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label TimeBeginLabel;
		private System.Windows.Forms.Label DateNameLabel;
		private System.Windows.Forms.Label TimeEndLabel;
		private PriteTra.UI.DbcLabel DateNameDbcTextBox;
		private PriteTra.UI.VCTimeDurationBoxTT TimeBeginAKUZNumBox;
		private PriteTra.UI.VCTimeDurationBoxTT TimeEndAKUZNumBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibListView IncludeServiceLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
	}
	partial class OperationStageEventForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing && ( components != null ))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperationStageEventForm));
			this.PostingTimeLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PostingTimeVCLibDateBox = new PriteTra.UI.VCDateTimeBoxTT();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// PostingTimeLabel
			// 
			this.PostingTimeLabel.AutoSize = true;
			this.PostingTimeLabel.Location = new System.Drawing.Point(12, 10);
			this.PostingTimeLabel.Name = "PostingTimeLabel";
			this.PostingTimeLabel.Size = new System.Drawing.Size(215, 13);
			this.PostingTimeLabel.TabIndex = 4;
			this.PostingTimeLabel.Text = "Дата и время выполнения мероприятия:";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(12, 36);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(70, 13);
			this.PostLabel.TabIndex = 6;
			this.PostLabel.Text = "Специалист:";
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(240, 32);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(324, 20);
			this.PostVCLibLinkBox.TabIndex = 1;
			// 
			// PostingTimeVCLibDateBox
			// 
			this.PostingTimeVCLibDateBox.Location = new System.Drawing.Point(240, 6);
			this.PostingTimeVCLibDateBox.Name = "PostingTimeVCLibDateBox";
			this.PostingTimeVCLibDateBox.Size = new System.Drawing.Size(238, 20);
			this.PostingTimeVCLibDateBox.TabIndex = 0;
			this.PostingTimeVCLibDateBox.TimeRequiredField = true;
			this.PostingTimeVCLibDateBox.ToolTipBackColor = System.Drawing.Color.Yellow;
			this.PostingTimeVCLibDateBox.ToolTipText = null;
			// 
			// OperationStageEventForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PostingTimeVCLibDateBox);
			this.Controls.Add(this.PostingTimeLabel);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(567, 58);
			this.Name = "OperationStageEventForm";
			this.Size = new System.Drawing.Size(567, 58);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private System.Windows.Forms.Label PostingTimeLabel;
		private System.Windows.Forms.Label PostLabel;
		private PriteTra.UI.VCDateTimeBoxTT PostingTimeVCLibDateBox;
	}
}
