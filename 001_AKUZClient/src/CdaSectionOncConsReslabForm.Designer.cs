namespace AKUZ.Client
{
	partial class CdaSectionOncConsReslabForm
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
			this.CdaOncConsReslabDetailsLabel = new System.Windows.Forms.Label();
			this.CdaOncConsReslabDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaOncConsReslabDetailsLabel
			// 
			this.CdaOncConsReslabDetailsLabel.AutoSize = true;
			this.CdaOncConsReslabDetailsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOncConsReslabDetailsLabel.Location = new System.Drawing.Point(13, 11);
			this.CdaOncConsReslabDetailsLabel.Name = "CdaOncConsReslabDetailsLabel";
			this.CdaOncConsReslabDetailsLabel.Size = new System.Drawing.Size(284, 13);
			this.CdaOncConsReslabDetailsLabel.TabIndex = 4;
			this.CdaOncConsReslabDetailsLabel.Text = "Сведения о результатах лабораторного исследования";
			// 
			// CdaOncConsReslabDetailsDbcListView2
			// 
			this.CdaOncConsReslabDetailsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaOncConsReslabDetailsDbcListView2.CanOpenObjects = true;
			this.CdaOncConsReslabDetailsDbcListView2.ForceReadOnly = false;
			this.CdaOncConsReslabDetailsDbcListView2.FullRowSelect = true;
			this.CdaOncConsReslabDetailsDbcListView2.GridLines = true;
			this.CdaOncConsReslabDetailsDbcListView2.HideSelection = false;
			this.CdaOncConsReslabDetailsDbcListView2.Location = new System.Drawing.Point(16, 29);
			this.CdaOncConsReslabDetailsDbcListView2.Name = "CdaOncConsReslabDetailsDbcListView2";
			this.CdaOncConsReslabDetailsDbcListView2.SelectedObject = null;
			this.CdaOncConsReslabDetailsDbcListView2.ShowItemToolTips = true;
			this.CdaOncConsReslabDetailsDbcListView2.Size = new System.Drawing.Size(449, 97);
			this.CdaOncConsReslabDetailsDbcListView2.StyleType = null;
			this.CdaOncConsReslabDetailsDbcListView2.TabIndex = 5;
			this.CdaOncConsReslabDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOncConsReslabDetailsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionOncConsReslabForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaOncConsReslabDetailsLabel);
			this.Controls.Add(this.CdaOncConsReslabDetailsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(484, 141);
			this.MinimumSize = new System.Drawing.Size(484, 141);
			this.Name = "CdaSectionOncConsReslabForm";
			this.Size = new System.Drawing.Size(484, 141);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label CdaOncConsReslabDetailsLabel;
		private PriteTra.UI.DbcListView2 CdaOncConsReslabDetailsDbcListView2;
		protected AKUZ.Entities.CDA_SECTION_ONC_CONS_RESLAB CdaSectionOncConsReslab { get { return (AKUZ.Entities.CDA_SECTION_ONC_CONS_RESLAB)DataObjectAtPath; } }
	}
}
