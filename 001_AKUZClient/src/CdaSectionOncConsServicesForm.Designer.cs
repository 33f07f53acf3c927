namespace AKUZ.Client
{
	partial class CdaSectionOncConsServicesForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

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

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.NumberOfServicesLabel = new System.Windows.Forms.Label();
			this.CdaOncConsServicesDetailsLabel = new System.Windows.Forms.Label();
			this.NumberOfServicesAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.CdaOncConsServicesDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// NumberOfServicesLabel
			// 
			this.NumberOfServicesLabel.AutoSize = true;
			this.NumberOfServicesLabel.BackColor = System.Drawing.Color.Transparent;
			this.NumberOfServicesLabel.Location = new System.Drawing.Point(10, 18);
			this.NumberOfServicesLabel.Name = "NumberOfServicesLabel";
			this.NumberOfServicesLabel.Size = new System.Drawing.Size(224, 13);
			this.NumberOfServicesLabel.TabIndex = 4;
			this.NumberOfServicesLabel.Text = "Количество оказанных медицинских услуг";
			// 
			// CdaOncConsServicesDetailsLabel
			// 
			this.CdaOncConsServicesDetailsLabel.AutoSize = true;
			this.CdaOncConsServicesDetailsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOncConsServicesDetailsLabel.Location = new System.Drawing.Point(10, 46);
			this.CdaOncConsServicesDetailsLabel.Name = "CdaOncConsServicesDetailsLabel";
			this.CdaOncConsServicesDetailsLabel.Size = new System.Drawing.Size(248, 13);
			this.CdaOncConsServicesDetailsLabel.TabIndex = 6;
			this.CdaOncConsServicesDetailsLabel.Text = "Сведения о выполненных медицинских услугах";
			// 
			// NumberOfServicesAKUZNumBox
			// 
			this.NumberOfServicesAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NumberOfServicesAKUZNumBox.Editing = false;
			this.NumberOfServicesAKUZNumBox.Location = new System.Drawing.Point(270, 15);
			this.NumberOfServicesAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.NumberOfServicesAKUZNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.NumberOfServicesAKUZNumBox.Name = "NumberOfServicesAKUZNumBox";
			this.NumberOfServicesAKUZNumBox.Size = new System.Drawing.Size(194, 20);
			this.NumberOfServicesAKUZNumBox.TabIndex = 5;
			// 
			// CdaOncConsServicesDetailsDbcListView2
			// 
			this.CdaOncConsServicesDetailsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaOncConsServicesDetailsDbcListView2.CanOpenObjects = true;
			this.CdaOncConsServicesDetailsDbcListView2.ForceReadOnly = false;
			this.CdaOncConsServicesDetailsDbcListView2.FullRowSelect = true;
			this.CdaOncConsServicesDetailsDbcListView2.GridLines = true;
			this.CdaOncConsServicesDetailsDbcListView2.HideSelection = false;
			this.CdaOncConsServicesDetailsDbcListView2.Location = new System.Drawing.Point(13, 64);
			this.CdaOncConsServicesDetailsDbcListView2.Name = "CdaOncConsServicesDetailsDbcListView2";
			this.CdaOncConsServicesDetailsDbcListView2.SelectedObject = null;
			this.CdaOncConsServicesDetailsDbcListView2.ShowItemToolTips = true;
			this.CdaOncConsServicesDetailsDbcListView2.Size = new System.Drawing.Size(451, 120);
			this.CdaOncConsServicesDetailsDbcListView2.StyleType = null;
			this.CdaOncConsServicesDetailsDbcListView2.TabIndex = 7;
			this.CdaOncConsServicesDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOncConsServicesDetailsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionOncConsServicesForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.NumberOfServicesLabel);
			this.Controls.Add(this.NumberOfServicesAKUZNumBox);
			this.Controls.Add(this.CdaOncConsServicesDetailsLabel);
			this.Controls.Add(this.CdaOncConsServicesDetailsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(478, 197);
			this.MinimumSize = new System.Drawing.Size(478, 197);
			this.Name = "CdaSectionOncConsServicesForm";
			this.Size = new System.Drawing.Size(478, 197);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Label NumberOfServicesLabel;
		private PriteTra.UI.AKUZNumBox NumberOfServicesAKUZNumBox;
		private System.Windows.Forms.Label CdaOncConsServicesDetailsLabel;
		private PriteTra.UI.DbcListView2 CdaOncConsServicesDetailsDbcListView2;
		protected AKUZ.Entities.CDA_SECTION_ONC_CONS_SERVICES CdaSectionOncConsServices { get { return (AKUZ.Entities.CDA_SECTION_ONC_CONS_SERVICES)DataObjectAtPath; } }
	}
}
