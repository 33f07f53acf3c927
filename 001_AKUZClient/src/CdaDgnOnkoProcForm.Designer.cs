namespace AKUZ.Client
{
	partial class CdaDgnOnkoProcForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaConcomitantDiseasessLabel = new System.Windows.Forms.Label();
			this.AddContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.EhrRusApke6ar2v5VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.CdaAllDiseaseOnkoListView = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaConcomitantDiseasessLabel
			// 
			this.CdaConcomitantDiseasessLabel.AutoSize = true;
			this.CdaConcomitantDiseasessLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaConcomitantDiseasessLabel.Location = new System.Drawing.Point(4, 4);
			this.CdaConcomitantDiseasessLabel.Name = "CdaConcomitantDiseasessLabel";
			this.CdaConcomitantDiseasessLabel.Size = new System.Drawing.Size(188, 13);
			this.CdaConcomitantDiseasessLabel.TabIndex = 0;
			this.CdaConcomitantDiseasessLabel.Text = "Степень обоснованности диагноза:";
			// 
			// AddContextMenuStrip
			// 
			this.AddContextMenuStrip.Name = "AddContextMenuStrip";
			this.AddContextMenuStrip.Size = new System.Drawing.Size(61, 4);
			// 
			// EhrRusApke6ar2v5VCLibLinkBox
			// 
			this.EhrRusApke6ar2v5VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusApke6ar2v5VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusApke6ar2v5VCLibLinkBox.EnteredText = "";
			this.EhrRusApke6ar2v5VCLibLinkBox.Location = new System.Drawing.Point(7, 20);
			this.EhrRusApke6ar2v5VCLibLinkBox.Name = "EhrRusApke6ar2v5VCLibLinkBox";
			this.EhrRusApke6ar2v5VCLibLinkBox.Size = new System.Drawing.Size(389, 20);
			this.EhrRusApke6ar2v5VCLibLinkBox.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(4, 43);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(253, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Диагноз с указанием нозологической единицы:";
			// 
			// CdaAllDiseaseOnkoListView
			// 
			this.CdaAllDiseaseOnkoListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.CdaAllDiseaseOnkoListView.CanOpenObjects = true;
			this.CdaAllDiseaseOnkoListView.ForceReadOnly = false;
			this.CdaAllDiseaseOnkoListView.FullRowSelect = true;
			this.CdaAllDiseaseOnkoListView.GridLines = true;
			this.CdaAllDiseaseOnkoListView.HideSelection = false;
			this.CdaAllDiseaseOnkoListView.Location = new System.Drawing.Point(7, 63);
			this.CdaAllDiseaseOnkoListView.Name = "CdaAllDiseaseOnkoListView";
			this.CdaAllDiseaseOnkoListView.OwnerDraw = true;
			this.CdaAllDiseaseOnkoListView.SelectedObject = null;
			this.CdaAllDiseaseOnkoListView.ShowItemToolTips = true;
			this.CdaAllDiseaseOnkoListView.Size = new System.Drawing.Size(389, 107);
			this.CdaAllDiseaseOnkoListView.StyleType = null;
			this.CdaAllDiseaseOnkoListView.TabIndex = 3;
			this.CdaAllDiseaseOnkoListView.UseCompatibleStateImageBehavior = false;
			this.CdaAllDiseaseOnkoListView.View = System.Windows.Forms.View.Details;
			this.CdaAllDiseaseOnkoListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOnkoDgnsDbcListView2_OnAdd);
			// 
			// CdaDgnOnkoProcForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaAllDiseaseOnkoListView);
			this.Controls.Add(this.EhrRusApke6ar2v5VCLibLinkBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.CdaConcomitantDiseasessLabel);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(406, 183);
			this.MinimumSize = new System.Drawing.Size(406, 183);
			this.Name = "CdaDgnOnkoProcForm";
			this.Size = new System.Drawing.Size(406, 183);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label CdaConcomitantDiseasessLabel;
		private System.Windows.Forms.ContextMenuStrip AddContextMenuStrip;
		private PriteTra.UI.VCLibLinkBox EhrRusApke6ar2v5VCLibLinkBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcListView2 CdaAllDiseaseOnkoListView;
	}
}
