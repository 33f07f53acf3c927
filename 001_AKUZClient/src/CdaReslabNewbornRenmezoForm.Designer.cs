namespace AKUZ.Client
{
	partial class CdaReslabNewbornRenmezoForm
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
			if ( disposing && ( components != null ) )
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
			this.components = new System.ComponentModel.Container();
			this.CdaLabResearchMatherinityAkeneosLabel = new System.Windows.Forms.Label();
			this.CdaLabResearchMatherinityAkeneosRaldaViaListView = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaLabResearchMatherinityAkeneosLabel
			// 
			this.CdaLabResearchMatherinityAkeneosLabel.AutoSize = true;
			this.CdaLabResearchMatherinityAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaLabResearchMatherinityAkeneosLabel.Location = new System.Drawing.Point(6, 8);
			this.CdaLabResearchMatherinityAkeneosLabel.Name = "CdaLabResearchMatherinityAkeneosLabel";
			this.CdaLabResearchMatherinityAkeneosLabel.Size = new System.Drawing.Size(160, 13);
			this.CdaLabResearchMatherinityAkeneosLabel.TabIndex = 4;
			this.CdaLabResearchMatherinityAkeneosLabel.Text = "Лабораторные исследования:";
			// 
			// CdaLabResearchMatherinityAkeneosRaldaViaListView
			// 
			this.CdaLabResearchMatherinityAkeneosRaldaViaListView.CanOpenObjects = true;
			this.CdaLabResearchMatherinityAkeneosRaldaViaListView.ForceReadOnly = false;
			this.CdaLabResearchMatherinityAkeneosRaldaViaListView.FullRowSelect = true;
			this.CdaLabResearchMatherinityAkeneosRaldaViaListView.GridLines = true;
			this.CdaLabResearchMatherinityAkeneosRaldaViaListView.HideSelection = false;
			this.CdaLabResearchMatherinityAkeneosRaldaViaListView.Location = new System.Drawing.Point(3, 29);
			this.CdaLabResearchMatherinityAkeneosRaldaViaListView.Name = "CdaLabResearchMatherinityAkeneosRaldaViaListView";
			this.CdaLabResearchMatherinityAkeneosRaldaViaListView.SelectedObject = null;
			this.CdaLabResearchMatherinityAkeneosRaldaViaListView.ShowItemToolTips = true;
			this.CdaLabResearchMatherinityAkeneosRaldaViaListView.Size = new System.Drawing.Size(484, 178);
			this.CdaLabResearchMatherinityAkeneosRaldaViaListView.StyleType = null;
			this.CdaLabResearchMatherinityAkeneosRaldaViaListView.TabIndex = 5;
			this.CdaLabResearchMatherinityAkeneosRaldaViaListView.UseCompatibleStateImageBehavior = false;
			this.CdaLabResearchMatherinityAkeneosRaldaViaListView.View = System.Windows.Forms.View.Details;
			// 
			// CdaReslabNewbornRenmezoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaLabResearchMatherinityAkeneosRaldaViaListView);
			this.Controls.Add(this.CdaLabResearchMatherinityAkeneosLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(490, 210);
			this.Name = "CdaReslabNewbornRenmezoForm";
			this.Size = new System.Drawing.Size(490, 210);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Label CdaLabResearchMatherinityAkeneosLabel;
		private PriteTra.UI.DbcListView2 CdaLabResearchMatherinityAkeneosRaldaViaListView;
	}
}
