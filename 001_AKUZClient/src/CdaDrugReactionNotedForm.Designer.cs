namespace AKUZ.Client
{
	public partial class CdaDrugReactionNotedForm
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
			this.components = new System.ComponentModel.Container();
			this.DateReactionLabel = new System.Windows.Forms.Label();
			this.EhrRusDvl105Label = new System.Windows.Forms.Label();
			this.CdaReactionCodingDrugsLabel = new System.Windows.Forms.Label();
			this.EhrRusDvl105VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaReactionCodingDrugsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.DateReactionVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DateReactionLabel
			// 
			this.DateReactionLabel.AutoSize = true;
			this.DateReactionLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateReactionLabel.Location = new System.Drawing.Point(12, 19);
			this.DateReactionLabel.Name = "DateReactionLabel";
			this.DateReactionLabel.Size = new System.Drawing.Size(297, 13);
			this.DateReactionLabel.TabIndex = 2;
			this.DateReactionLabel.Text = "Дата выявления реакции на предыдущую иммунизацию:";
			// 
			// EhrRusDvl105Label
			// 
			this.EhrRusDvl105Label.AutoSize = true;
			this.EhrRusDvl105Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusDvl105Label.Location = new System.Drawing.Point(10, 59);
			this.EhrRusDvl105Label.Name = "EhrRusDvl105Label";
			this.EhrRusDvl105Label.Size = new System.Drawing.Size(278, 13);
			this.EhrRusDvl105Label.TabIndex = 4;
			this.EhrRusDvl105Label.Text = "Действующие вещества лекарственных препаратов:";
			// 
			// CdaReactionCodingDrugsLabel
			// 
			this.CdaReactionCodingDrugsLabel.AutoSize = true;
			this.CdaReactionCodingDrugsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaReactionCodingDrugsLabel.Location = new System.Drawing.Point(12, 134);
			this.CdaReactionCodingDrugsLabel.Name = "CdaReactionCodingDrugsLabel";
			this.CdaReactionCodingDrugsLabel.Size = new System.Drawing.Size(125, 13);
			this.CdaReactionCodingDrugsLabel.TabIndex = 6;
			this.CdaReactionCodingDrugsLabel.Text = "Кодирование реакции :";
			// 
			// EhrRusDvl105VCLibLinkBox
			// 
			this.EhrRusDvl105VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusDvl105VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusDvl105VCLibLinkBox.EnteredText = "";
			this.EhrRusDvl105VCLibLinkBox.Location = new System.Drawing.Point(336, 59);
			this.EhrRusDvl105VCLibLinkBox.Name = "EhrRusDvl105VCLibLinkBox";
			this.EhrRusDvl105VCLibLinkBox.Size = new System.Drawing.Size(163, 20);
			this.EhrRusDvl105VCLibLinkBox.TabIndex = 1;
			// 
			// CdaReactionCodingDrugsDbcListView2
			// 
			this.CdaReactionCodingDrugsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaReactionCodingDrugsDbcListView2.CanOpenObjects = true;
			this.CdaReactionCodingDrugsDbcListView2.ForceReadOnly = false;
			this.CdaReactionCodingDrugsDbcListView2.FullRowSelect = true;
			this.CdaReactionCodingDrugsDbcListView2.GridLines = true;
			this.CdaReactionCodingDrugsDbcListView2.HideSelection = false;
			this.CdaReactionCodingDrugsDbcListView2.Location = new System.Drawing.Point(152, 108);
			this.CdaReactionCodingDrugsDbcListView2.Name = "CdaReactionCodingDrugsDbcListView2";
			this.CdaReactionCodingDrugsDbcListView2.OwnerDraw = true;
			this.CdaReactionCodingDrugsDbcListView2.SelectedObject = null;
			this.CdaReactionCodingDrugsDbcListView2.ShowItemToolTips = true;
			this.CdaReactionCodingDrugsDbcListView2.Size = new System.Drawing.Size(193, 68);
			this.CdaReactionCodingDrugsDbcListView2.StyleType = null;
			this.CdaReactionCodingDrugsDbcListView2.TabIndex = 2;
			this.CdaReactionCodingDrugsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaReactionCodingDrugsDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaReactionCodingDrugsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaReactionCodingDrugsDbcListView2_OnAdd);
			// 
			// DateReactionVCLibDateBox
			// 
			this.DateReactionVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DateReactionVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateReactionVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateReactionVCLibDateBox.Location = new System.Drawing.Point(336, 19);
			this.DateReactionVCLibDateBox.Name = "DateReactionVCLibDateBox";
			this.DateReactionVCLibDateBox.Size = new System.Drawing.Size(163, 20);
			this.DateReactionVCLibDateBox.TabIndex = 0;
			// 
			// CdaDrugReactionNotedForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DateReactionVCLibDateBox);
			this.Controls.Add(this.DateReactionLabel);
			this.Controls.Add(this.EhrRusDvl105Label);
			this.Controls.Add(this.EhrRusDvl105VCLibLinkBox);
			this.Controls.Add(this.CdaReactionCodingDrugsLabel);
			this.Controls.Add(this.CdaReactionCodingDrugsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaDrugReactionNotedForm";
			this.Size = new System.Drawing.Size(502, 201);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private PriteTra.UI.VCLibLinkBox EhrRusDvl105VCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaReactionCodingDrugsDbcListView2;
		private System.Windows.Forms.Label DateReactionLabel;
		private System.Windows.Forms.Label EhrRusDvl105Label;
		private System.Windows.Forms.Label CdaReactionCodingDrugsLabel;
		private PriteTra.UI.VCLibDateBox DateReactionVCLibDateBox;
	}
}
