namespace AKUZ.Client
{
	partial class CdaSectionOncConsSumForm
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
			this.CdaOncConsSumDetailsLabel = new System.Windows.Forms.Label();
			this.CdaOncConsSumDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaOncConsSumDetailsLabel
			// 
			this.CdaOncConsSumDetailsLabel.AutoSize = true;
			this.CdaOncConsSumDetailsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOncConsSumDetailsLabel.Location = new System.Drawing.Point(13, 11);
			this.CdaOncConsSumDetailsLabel.Name = "CdaOncConsSumDetailsLabel";
			this.CdaOncConsSumDetailsLabel.Size = new System.Drawing.Size(339, 13);
			this.CdaOncConsSumDetailsLabel.TabIndex = 4;
			this.CdaOncConsSumDetailsLabel.Text = "Сведения о проведенном лечении онкологического заболевания";
			// 
			// CdaOncConsSumDetailsDbcListView2
			// 
			this.CdaOncConsSumDetailsDbcListView2.CanOpenObjects = true;
			this.CdaOncConsSumDetailsDbcListView2.ForceReadOnly = false;
			this.CdaOncConsSumDetailsDbcListView2.FullRowSelect = true;
			this.CdaOncConsSumDetailsDbcListView2.GridLines = true;
			this.CdaOncConsSumDetailsDbcListView2.HideSelection = false;
			this.CdaOncConsSumDetailsDbcListView2.Location = new System.Drawing.Point(16, 29);
			this.CdaOncConsSumDetailsDbcListView2.Name = "CdaOncConsSumDetailsDbcListView2";
			this.CdaOncConsSumDetailsDbcListView2.SelectedObject = null;
			this.CdaOncConsSumDetailsDbcListView2.ShowItemToolTips = true;
			this.CdaOncConsSumDetailsDbcListView2.Size = new System.Drawing.Size(449, 97);
			this.CdaOncConsSumDetailsDbcListView2.StyleType = null;
			this.CdaOncConsSumDetailsDbcListView2.TabIndex = 5;
			this.CdaOncConsSumDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOncConsSumDetailsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionOncConsSumForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaOncConsSumDetailsLabel);
			this.Controls.Add(this.CdaOncConsSumDetailsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(484, 141);
			this.MinimumSize = new System.Drawing.Size(484, 141);
			this.Name = "CdaSectionOncConsSumForm";
			this.Size = new System.Drawing.Size(484, 141);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label CdaOncConsSumDetailsLabel;
		private PriteTra.UI.DbcListView2 CdaOncConsSumDetailsDbcListView2;
		protected AKUZ.Entities.CDA_SECTION_ONC_CONS_SUM CdaSectionOncConsSum { get { return (AKUZ.Entities.CDA_SECTION_ONC_CONS_SUM)DataObjectAtPath; } }
	}
}
