namespace AKUZ.Client
{
	partial class TableOfFeedForm
	{
		#region Code for Designer
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private PriteTra.UI.DbcTextBox NumberDbcTextBox;
		private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox StartDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox EndDateVCLibDateBox;
		private System.Windows.Forms.Label NameLabel;
		private System.Windows.Forms.Label NumberLabel;
		private System.Windows.Forms.Label LpuMainLabel;
		private System.Windows.Forms.Label StartDateLabel;
		private System.Windows.Forms.Label EndDateLabel;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcNumBox OrderNumBox;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.NameLabel = new System.Windows.Forms.Label();
			this.NumberLabel = new System.Windows.Forms.Label();
			this.LpuMainLabel = new System.Windows.Forms.Label();
			this.StartDateLabel = new System.Windows.Forms.Label();
			this.EndDateLabel = new System.Windows.Forms.Label();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.StartDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label1 = new System.Windows.Forms.Label();
			this.OrderNumBox = new PriteTra.UI.DbcNumBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(6, 32);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(86, 13);
			this.NameLabel.TabIndex = 0;
			this.NameLabel.Text = "Наименование:";
			// 
			// NumberLabel
			// 
			this.NumberLabel.AutoSize = true;
			this.NumberLabel.Location = new System.Drawing.Point(6, 6);
			this.NumberLabel.Name = "NumberLabel";
			this.NumberLabel.Size = new System.Drawing.Size(44, 13);
			this.NumberLabel.TabIndex = 2;
			this.NumberLabel.Text = "Номер:";
			// 
			// LpuMainLabel
			// 
			this.LpuMainLabel.AutoSize = true;
			this.LpuMainLabel.Location = new System.Drawing.Point(6, 111);
			this.LpuMainLabel.Name = "LpuMainLabel";
			this.LpuMainLabel.Size = new System.Drawing.Size(34, 13);
			this.LpuMainLabel.TabIndex = 4;
			this.LpuMainLabel.Text = "МО:";
			// 
			// StartDateLabel
			// 
			this.StartDateLabel.AutoSize = true;
			this.StartDateLabel.Location = new System.Drawing.Point(6, 59);
			this.StartDateLabel.Name = "StartDateLabel";
			this.StartDateLabel.Size = new System.Drawing.Size(124, 13);
			this.StartDateLabel.TabIndex = 6;
			this.StartDateLabel.Text = "Дата начала действия:";
			// 
			// EndDateLabel
			// 
			this.EndDateLabel.AutoSize = true;
			this.EndDateLabel.Location = new System.Drawing.Point(6, 85);
			this.EndDateLabel.Name = "EndDateLabel";
			this.EndDateLabel.Size = new System.Drawing.Size(142, 13);
			this.EndDateLabel.TabIndex = 8;
			this.EndDateLabel.Text = "Дата окончания действия:";
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.Location = new System.Drawing.Point(177, 29);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.NameDbcTextBox.TabIndex = 1;
			// 
			// NumberDbcTextBox
			// 
			this.NumberDbcTextBox.Location = new System.Drawing.Point(177, 3);
			this.NumberDbcTextBox.Name = "NumberDbcTextBox";
			this.NumberDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.NumberDbcTextBox.TabIndex = 0;
			// 
			// LpuMainVCLibLinkBox
			// 
			this.LpuMainVCLibLinkBox.EnteredText = "";
			this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(177, 107);
			this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
			this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.LpuMainVCLibLinkBox.TabIndex = 4;
			// 
			// StartDateVCLibDateBox
			// 
			this.StartDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.StartDateVCLibDateBox.Location = new System.Drawing.Point(177, 55);
			this.StartDateVCLibDateBox.Name = "StartDateVCLibDateBox";
			this.StartDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.StartDateVCLibDateBox.TabIndex = 2;
			// 
			// EndDateVCLibDateBox
			// 
			this.EndDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.EndDateVCLibDateBox.Location = new System.Drawing.Point(177, 81);
			this.EndDateVCLibDateBox.Name = "EndDateVCLibDateBox";
			this.EndDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.EndDateVCLibDateBox.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 138);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(116, 13);
			this.label1.TabIndex = 9;
			this.label1.Text = "Порядок сортировки:";
			// 
			// OrderNumBox
			// 
			this.OrderNumBox.BackColor = System.Drawing.SystemColors.Window;
			this.OrderNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OrderNumBox.Location = new System.Drawing.Point(177, 133);
			this.OrderNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.OrderNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.OrderNumBox.Name = "OrderNumBox";
			this.OrderNumBox.Size = new System.Drawing.Size(50, 20);
			this.OrderNumBox.TabIndex = 5;
			this.OrderNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// TableOfFeedForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.OrderNumBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.NameDbcTextBox);
			this.Controls.Add(this.NumberLabel);
			this.Controls.Add(this.NumberDbcTextBox);
			this.Controls.Add(this.LpuMainLabel);
			this.Controls.Add(this.LpuMainVCLibLinkBox);
			this.Controls.Add(this.StartDateLabel);
			this.Controls.Add(this.StartDateVCLibDateBox);
			this.Controls.Add(this.EndDateLabel);
			this.Controls.Add(this.EndDateVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(406, 159);
			this.MinimumSize = new System.Drawing.Size(406, 159);
			this.Name = "TableOfFeedForm";
			this.Size = new System.Drawing.Size(406, 159);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		protected override void CustomInitControls()
		{
			this.NameDbcTextBox.SetDataPath(AKUZ.Entities.TABLE_OF_FEED.siaName);
			this.Connect(this.NameDbcTextBox);
			this.NumberDbcTextBox.SetDataPath(AKUZ.Entities.TABLE_OF_FEED.siaNumber);
			this.Connect(this.NumberDbcTextBox);
			this.LpuMainVCLibLinkBox.SetDataPath(AKUZ.Entities.TABLE_OF_FEED.sipLpuMain);
			this.Connect(this.LpuMainVCLibLinkBox);
			this.StartDateVCLibDateBox.SetDataPath(AKUZ.Entities.TABLE_OF_FEED.siaStartDate);
			this.Connect(this.StartDateVCLibDateBox);
			this.EndDateVCLibDateBox.SetDataPath(AKUZ.Entities.TABLE_OF_FEED.siaEndDate);
			this.Connect(this.EndDateVCLibDateBox);
			this.OrderNumBox.SetDataPath(AKUZ.Entities.TABLE_OF_FEED.siaSortOrder);
			this.Connect(this.OrderNumBox);
		}
		#endregion
	}
}
