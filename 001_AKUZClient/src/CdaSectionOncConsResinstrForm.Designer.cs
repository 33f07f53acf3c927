namespace AKUZ.Client
{
	partial class CdaSectionOncConsResinstrForm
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
			this.CdaOncConsResinstrDetailsLabel = new System.Windows.Forms.Label();
			this.CdaOncConsResinstrDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaOncConsResinstrDetailsLabel
			// 
			this.CdaOncConsResinstrDetailsLabel.AutoSize = true;
			this.CdaOncConsResinstrDetailsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOncConsResinstrDetailsLabel.Location = new System.Drawing.Point(13, 11);
			this.CdaOncConsResinstrDetailsLabel.Name = "CdaOncConsResinstrDetailsLabel";
			this.CdaOncConsResinstrDetailsLabel.Size = new System.Drawing.Size(311, 13);
			this.CdaOncConsResinstrDetailsLabel.TabIndex = 4;
			this.CdaOncConsResinstrDetailsLabel.Text = "Сведения о проведенном инструментальном исследовании";
			// 
			// CdaOncConsResinstrDetailsDbcListView2
			// 
			this.CdaOncConsResinstrDetailsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaOncConsResinstrDetailsDbcListView2.CanOpenObjects = true;
			this.CdaOncConsResinstrDetailsDbcListView2.ForceReadOnly = false;
			this.CdaOncConsResinstrDetailsDbcListView2.FullRowSelect = true;
			this.CdaOncConsResinstrDetailsDbcListView2.GridLines = true;
			this.CdaOncConsResinstrDetailsDbcListView2.HideSelection = false;
			this.CdaOncConsResinstrDetailsDbcListView2.Location = new System.Drawing.Point(16, 29);
			this.CdaOncConsResinstrDetailsDbcListView2.Name = "CdaOncConsResinstrDetailsDbcListView2";
			this.CdaOncConsResinstrDetailsDbcListView2.SelectedObject = null;
			this.CdaOncConsResinstrDetailsDbcListView2.ShowItemToolTips = true;
			this.CdaOncConsResinstrDetailsDbcListView2.Size = new System.Drawing.Size(449, 97);
			this.CdaOncConsResinstrDetailsDbcListView2.StyleType = null;
			this.CdaOncConsResinstrDetailsDbcListView2.TabIndex = 5;
			this.CdaOncConsResinstrDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOncConsResinstrDetailsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionOncConsResinstrForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaOncConsResinstrDetailsLabel);
			this.Controls.Add(this.CdaOncConsResinstrDetailsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(484, 141);
			this.MinimumSize = new System.Drawing.Size(484, 141);
			this.Name = "CdaSectionOncConsResinstrForm";
			this.Size = new System.Drawing.Size(484, 141);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label CdaOncConsResinstrDetailsLabel;
		private PriteTra.UI.DbcListView2 CdaOncConsResinstrDetailsDbcListView2;
		protected AKUZ.Entities.CDA_SECTION_ONC_CONS_RESINSTR CdaSectionOncConsResinstr { get { return (AKUZ.Entities.CDA_SECTION_ONC_CONS_RESINSTR)DataObjectAtPath; } }
	}
}
