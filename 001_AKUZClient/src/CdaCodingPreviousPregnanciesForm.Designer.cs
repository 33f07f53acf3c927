namespace AKUZ.Client
{
	partial class CdaCodingPreviousPregnanciesForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox EhrRusHvp675VCLibLinkBox;
		private PriteTra.UI.VCLibDateBox YearEndPregnVCLibDateBox;
		private PriteTra.UI.DbcCheckBox LinkPregnVRTDbcCheckBox;
		private PriteTra.UI.DbcListView2 CdaObstetricPathsDbcListView2;
		private System.Windows.Forms.Label EhrRusHvp675Label;
		private System.Windows.Forms.Label YearEndPregnLabel;
		private System.Windows.Forms.Label CdaObstetricPathsLabel;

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
			this.EhrRusHvp675Label = new System.Windows.Forms.Label();
			this.YearEndPregnLabel = new System.Windows.Forms.Label();
			this.CdaObstetricPathsLabel = new System.Windows.Forms.Label();
			this.EhrRusHvp675VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.YearEndPregnVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.LinkPregnVRTDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.CdaObstetricPathsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusHvp675Label
			// 
			this.EhrRusHvp675Label.AutoSize = true;
			this.EhrRusHvp675Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusHvp675Label.Location = new System.Drawing.Point(12, 10);
			this.EhrRusHvp675Label.Name = "EhrRusHvp675Label";
			this.EhrRusHvp675Label.Size = new System.Drawing.Size(125, 13);
			this.EhrRusHvp675Label.TabIndex = 2;
			this.EhrRusHvp675Label.Text = "Исходы беременности:";
			// 
			// YearEndPregnLabel
			// 
			this.YearEndPregnLabel.AutoSize = true;
			this.YearEndPregnLabel.BackColor = System.Drawing.Color.Transparent;
			this.YearEndPregnLabel.Location = new System.Drawing.Point(12, 44);
			this.YearEndPregnLabel.Name = "YearEndPregnLabel";
			this.YearEndPregnLabel.Size = new System.Drawing.Size(348, 13);
			this.YearEndPregnLabel.TabIndex = 4;
			this.YearEndPregnLabel.Text = "Год, в котором отмечалось окончание предыдущей беременности:";
			// 
			// CdaObstetricPathsLabel
			// 
			this.CdaObstetricPathsLabel.AutoSize = true;
			this.CdaObstetricPathsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaObstetricPathsLabel.Location = new System.Drawing.Point(12, 110);
			this.CdaObstetricPathsLabel.Name = "CdaObstetricPathsLabel";
			this.CdaObstetricPathsLabel.Size = new System.Drawing.Size(295, 13);
			this.CdaObstetricPathsLabel.TabIndex = 8;
			this.CdaObstetricPathsLabel.Text = "Акушерская патология при предыдущих беременностях:";
			// 
			// EhrRusHvp675VCLibLinkBox
			// 
			this.EhrRusHvp675VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusHvp675VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusHvp675VCLibLinkBox.EnteredText = "";
			this.EhrRusHvp675VCLibLinkBox.Location = new System.Drawing.Point(272, 10);
			this.EhrRusHvp675VCLibLinkBox.Name = "EhrRusHvp675VCLibLinkBox";
			this.EhrRusHvp675VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusHvp675VCLibLinkBox.TabIndex = 0;
			// 
			// YearEndPregnVCLibDateBox
			// 
			this.YearEndPregnVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.YearEndPregnVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.YearEndPregnVCLibDateBox.EditTextInShortDateFromat = true;
			this.YearEndPregnVCLibDateBox.Location = new System.Drawing.Point(376, 44);
			this.YearEndPregnVCLibDateBox.Name = "YearEndPregnVCLibDateBox";
			this.YearEndPregnVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.YearEndPregnVCLibDateBox.TabIndex = 1;
			// 
			// LinkPregnVRTDbcCheckBox
			// 
			this.LinkPregnVRTDbcCheckBox.AutoSize = true;
			this.LinkPregnVRTDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.LinkPregnVRTDbcCheckBox.Location = new System.Drawing.Point(15, 73);
			this.LinkPregnVRTDbcCheckBox.Name = "LinkPregnVRTDbcCheckBox";
			this.LinkPregnVRTDbcCheckBox.Size = new System.Drawing.Size(306, 17);
			this.LinkPregnVRTDbcCheckBox.TabIndex = 2;
			this.LinkPregnVRTDbcCheckBox.Text = "Связь наступления беременности с применением ВРТ";
			this.LinkPregnVRTDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// CdaObstetricPathsDbcListView2
			// 
			this.CdaObstetricPathsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaObstetricPathsDbcListView2.CanOpenObjects = true;
			this.CdaObstetricPathsDbcListView2.ForceReadOnly = false;
			this.CdaObstetricPathsDbcListView2.FullRowSelect = true;
			this.CdaObstetricPathsDbcListView2.GridLines = true;
			this.CdaObstetricPathsDbcListView2.HideSelection = false;
			this.CdaObstetricPathsDbcListView2.Location = new System.Drawing.Point(272, 135);
			this.CdaObstetricPathsDbcListView2.Name = "CdaObstetricPathsDbcListView2";
			this.CdaObstetricPathsDbcListView2.OwnerDraw = true;
			this.CdaObstetricPathsDbcListView2.SelectedObject = null;
			this.CdaObstetricPathsDbcListView2.ShowItemToolTips = true;
			this.CdaObstetricPathsDbcListView2.Size = new System.Drawing.Size(224, 69);
			this.CdaObstetricPathsDbcListView2.StyleType = null;
			this.CdaObstetricPathsDbcListView2.TabIndex = 3;
			this.CdaObstetricPathsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaObstetricPathsDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaObstetricPathsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaObstetricPathsDbcListView2_OnAdd);
			// 
			// CdaCodingPreviousPregnanciesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusHvp675Label);
			this.Controls.Add(this.EhrRusHvp675VCLibLinkBox);
			this.Controls.Add(this.YearEndPregnLabel);
			this.Controls.Add(this.YearEndPregnVCLibDateBox);
			this.Controls.Add(this.LinkPregnVRTDbcCheckBox);
			this.Controls.Add(this.CdaObstetricPathsLabel);
			this.Controls.Add(this.CdaObstetricPathsDbcListView2);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.Name = "CdaCodingPreviousPregnanciesForm";
			this.Size = new System.Drawing.Size(513, 217);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
