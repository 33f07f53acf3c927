namespace AKUZ.Client
{
	partial class CdaCodingVitalParamsWeightForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibDateBox DateMeasureVCLibDateBox;
		private PriteTra.UI.DbcListView2 CdaCodingVitalWeightsDbcListView2;
		private System.Windows.Forms.Label DateMeasureLabel;
		private System.Windows.Forms.Label CdaCodingVitalWeightsLabel;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.DateMeasureLabel = new System.Windows.Forms.Label();
			this.CdaCodingVitalWeightsLabel = new System.Windows.Forms.Label();
			this.DateMeasureVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.CdaCodingVitalWeightsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DateMeasureLabel
			// 
			this.DateMeasureLabel.AutoSize = true;
			this.DateMeasureLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateMeasureLabel.Location = new System.Drawing.Point(12, 15);
			this.DateMeasureLabel.Name = "DateMeasureLabel";
			this.DateMeasureLabel.Size = new System.Drawing.Size(95, 13);
			this.DateMeasureLabel.TabIndex = 2;
			this.DateMeasureLabel.Text = "Дата измерения:";
			// 
			// CdaCodingVitalWeightsLabel
			// 
			this.CdaCodingVitalWeightsLabel.AutoSize = true;
			this.CdaCodingVitalWeightsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaCodingVitalWeightsLabel.Location = new System.Drawing.Point(12, 60);
			this.CdaCodingVitalWeightsLabel.Name = "CdaCodingVitalWeightsLabel";
			this.CdaCodingVitalWeightsLabel.Size = new System.Drawing.Size(193, 13);
			this.CdaCodingVitalWeightsLabel.TabIndex = 4;
			this.CdaCodingVitalWeightsLabel.Text = "Кодирование витального параметра";
			// 
			// DateMeasureVCLibDateBox
			// 
			this.DateMeasureVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateMeasureVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateMeasureVCLibDateBox.Location = new System.Drawing.Point(240, 15);
			this.DateMeasureVCLibDateBox.Name = "DateMeasureVCLibDateBox";
			this.DateMeasureVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateMeasureVCLibDateBox.TabIndex = 0;
			// 
			// CdaCodingVitalWeightsDbcListView2
			// 
			this.CdaCodingVitalWeightsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaCodingVitalWeightsDbcListView2.CanOpenObjects = true;
			this.CdaCodingVitalWeightsDbcListView2.ForceReadOnly = false;
			this.CdaCodingVitalWeightsDbcListView2.FullRowSelect = true;
			this.CdaCodingVitalWeightsDbcListView2.GridLines = true;
			this.CdaCodingVitalWeightsDbcListView2.HideSelection = false;
			this.CdaCodingVitalWeightsDbcListView2.Location = new System.Drawing.Point(240, 60);
			this.CdaCodingVitalWeightsDbcListView2.Name = "CdaCodingVitalWeightsDbcListView2";
			this.CdaCodingVitalWeightsDbcListView2.OwnerDraw = true;
			this.CdaCodingVitalWeightsDbcListView2.SelectedObject = null;
			this.CdaCodingVitalWeightsDbcListView2.ShowItemToolTips = true;
			this.CdaCodingVitalWeightsDbcListView2.Size = new System.Drawing.Size(224, 62);
			this.CdaCodingVitalWeightsDbcListView2.StyleType = null;
			this.CdaCodingVitalWeightsDbcListView2.TabIndex = 1;
			this.CdaCodingVitalWeightsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaCodingVitalWeightsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaCodingVitalParamsWeightForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DateMeasureLabel);
			this.Controls.Add(this.DateMeasureVCLibDateBox);
			this.Controls.Add(this.CdaCodingVitalWeightsLabel);
			this.Controls.Add(this.CdaCodingVitalWeightsDbcListView2);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.Name = "CdaCodingVitalParamsWeightForm";
			this.Size = new System.Drawing.Size(481, 149);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
