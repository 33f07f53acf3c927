namespace AKUZ.Client
{
	partial class CdaSectionResinstrRenmezoForm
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
			this.CdaInstrumentalResearchResinstrAkeneosLabel = new System.Windows.Forms.Label();
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaInstrumentalResearchResinstrAkeneosLabel
			// 
			this.CdaInstrumentalResearchResinstrAkeneosLabel.AutoSize = true;
			this.CdaInstrumentalResearchResinstrAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaInstrumentalResearchResinstrAkeneosLabel.Location = new System.Drawing.Point(3, 55);
			this.CdaInstrumentalResearchResinstrAkeneosLabel.Name = "CdaInstrumentalResearchResinstrAkeneosLabel";
			this.CdaInstrumentalResearchResinstrAkeneosLabel.Size = new System.Drawing.Size(181, 13);
			this.CdaInstrumentalResearchResinstrAkeneosLabel.TabIndex = 4;
			this.CdaInstrumentalResearchResinstrAkeneosLabel.Text = "Инструментальные исследования";
			// 
			// CdaInstrumentalResearchResinstrAkeneosVcLibListView
			// 
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right));
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.FullRowSelect = true;
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.GridLines = true;
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.HideSelection = false;
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.Location = new System.Drawing.Point(190, 3);
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.MultiSelect = false;
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.Name = "CdaInstrumentalResearchResinstrAkeneosVcLibListView";
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.SelectedObject = null;
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.Size = new System.Drawing.Size(297, 121);
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.StyleType = null;
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.TabIndex = 0;
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.ViewFilter = null;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Исследование";
			this.columnHeader3.Width = 133;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Приоритет исследования";
			this.columnHeader4.Width = 151;
			// 
			// CdaSectionResinstrRenmezoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaInstrumentalResearchResinstrAkeneosVcLibListView);
			this.Controls.Add(this.CdaInstrumentalResearchResinstrAkeneosLabel);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MinimumSize = new System.Drawing.Size(490, 127);
			this.Name = "CdaSectionResinstrRenmezoForm";
			this.Size = new System.Drawing.Size(490, 127);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label CdaInstrumentalResearchResinstrAkeneosLabel;
		private PriteTra.UI.VCLibListView CdaInstrumentalResearchResinstrAkeneosVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
	}
}
