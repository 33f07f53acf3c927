/*
 * Designer half of the document details form: three inputs sit in a right-hand column at x 271,
 * while the last link box sits at the left edge below its long caption and spans 354 pixels.
 */
namespace AKUZ.Client {
	partial class CdaSectionDocumentDetailsForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			// components stays null until InitializeComponent runs, and managed objects are
			// released only on a disposing call.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.EhrRusCncm76clkeLabel = new System.Windows.Forms.Label();
			this.NumberMedicalServLabel = new System.Windows.Forms.Label();
			this.CdaMedicalServCodingRecsLabel = new System.Windows.Forms.Label();
			this.EhrRusC42007Label = new System.Windows.Forms.Label();
			this.EhrRusCncm76clkeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NumberMedicalServAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.CdaMedicalServCodingRecsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.EhrRusC42007VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusCncm76clkeLabel
			// 
			this.EhrRusCncm76clkeLabel.AutoSize = true;
			this.EhrRusCncm76clkeLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusCncm76clkeLabel.Location = new System.Drawing.Point(12, 17);
			this.EhrRusCncm76clkeLabel.Name = "EhrRusCncm76clkeLabel";
			this.EhrRusCncm76clkeLabel.Size = new System.Drawing.Size(175, 13);
			this.EhrRusCncm76clkeLabel.TabIndex = 4;
			this.EhrRusCncm76clkeLabel.Text = "Справочник типов консультаций:";
			// 
			// NumberMedicalServLabel
			// 
			this.NumberMedicalServLabel.AutoSize = true;
			this.NumberMedicalServLabel.BackColor = System.Drawing.Color.Transparent;
			this.NumberMedicalServLabel.Location = new System.Drawing.Point(12, 54);
			this.NumberMedicalServLabel.Name = "NumberMedicalServLabel";
			this.NumberMedicalServLabel.Size = new System.Drawing.Size(241, 13);
			this.NumberMedicalServLabel.TabIndex = 6;
			this.NumberMedicalServLabel.Text = "Количество выполненных медицинских услуг:";
			// 
			// CdaMedicalServCodingRecsLabel
			// 
			this.CdaMedicalServCodingRecsLabel.AutoSize = true;
			this.CdaMedicalServCodingRecsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaMedicalServCodingRecsLabel.Location = new System.Drawing.Point(12, 94);
			this.CdaMedicalServCodingRecsLabel.Name = "CdaMedicalServCodingRecsLabel";
			this.CdaMedicalServCodingRecsLabel.Size = new System.Drawing.Size(184, 13);
			this.CdaMedicalServCodingRecsLabel.TabIndex = 8;
			this.CdaMedicalServCodingRecsLabel.Text = "Кодирование медицинской услуги:";
			// 
			// EhrRusC42007Label
			// 
			this.EhrRusC42007Label.AutoSize = true;
			this.EhrRusC42007Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC42007Label.Location = new System.Drawing.Point(12, 182);
			this.EhrRusC42007Label.Name = "EhrRusC42007Label";
			this.EhrRusC42007Label.Size = new System.Drawing.Size(357, 13);
			this.EhrRusC42007Label.TabIndex = 10;
			this.EhrRusC42007Label.Text = "Вид случая госпитализации или обращения (первичный, повторный):";
			// 
			// EhrRusCncm76clkeVCLibLinkBox
			// 
			this.EhrRusCncm76clkeVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusCncm76clkeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusCncm76clkeVCLibLinkBox.EnteredText = "";
			this.EhrRusCncm76clkeVCLibLinkBox.Location = new System.Drawing.Point(271, 17);
			this.EhrRusCncm76clkeVCLibLinkBox.Name = "EhrRusCncm76clkeVCLibLinkBox";
			this.EhrRusCncm76clkeVCLibLinkBox.Size = new System.Drawing.Size(212, 20);
			this.EhrRusCncm76clkeVCLibLinkBox.TabIndex = 0;
			// 
			// NumberMedicalServAKUZNumBox
			// 
			this.NumberMedicalServAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.NumberMedicalServAKUZNumBox.Editing = false;
			this.NumberMedicalServAKUZNumBox.Location = new System.Drawing.Point(271, 54);
			this.NumberMedicalServAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.NumberMedicalServAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.NumberMedicalServAKUZNumBox.Name = "NumberMedicalServAKUZNumBox";
			this.NumberMedicalServAKUZNumBox.Size = new System.Drawing.Size(212, 20);
			this.NumberMedicalServAKUZNumBox.TabIndex = 1;
			// 
			// CdaMedicalServCodingRecsDbcListView2
			// 
			this.CdaMedicalServCodingRecsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaMedicalServCodingRecsDbcListView2.CanOpenObjects = true;
			this.CdaMedicalServCodingRecsDbcListView2.ForceReadOnly = false;
			this.CdaMedicalServCodingRecsDbcListView2.FullRowSelect = true;
			this.CdaMedicalServCodingRecsDbcListView2.GridLines = true;
			this.CdaMedicalServCodingRecsDbcListView2.HideSelection = false;
			this.CdaMedicalServCodingRecsDbcListView2.Location = new System.Drawing.Point(271, 94);
			this.CdaMedicalServCodingRecsDbcListView2.Name = "CdaMedicalServCodingRecsDbcListView2";
			this.CdaMedicalServCodingRecsDbcListView2.OwnerDraw = true;
			this.CdaMedicalServCodingRecsDbcListView2.SelectedObject = null;
			this.CdaMedicalServCodingRecsDbcListView2.ShowItemToolTips = true;
			this.CdaMedicalServCodingRecsDbcListView2.Size = new System.Drawing.Size(212, 67);
			this.CdaMedicalServCodingRecsDbcListView2.StyleType = null;
			this.CdaMedicalServCodingRecsDbcListView2.TabIndex = 2;
			this.CdaMedicalServCodingRecsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaMedicalServCodingRecsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// EhrRusC42007VCLibLinkBox
			// 
			this.EhrRusC42007VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusC42007VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusC42007VCLibLinkBox.EnteredText = "";
			this.EhrRusC42007VCLibLinkBox.Location = new System.Drawing.Point(15, 215);
			this.EhrRusC42007VCLibLinkBox.Name = "EhrRusC42007VCLibLinkBox";
			this.EhrRusC42007VCLibLinkBox.Size = new System.Drawing.Size(354, 20);
			this.EhrRusC42007VCLibLinkBox.TabIndex = 3;
			// 
			// CdaSectionDocumentDetailsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusCncm76clkeLabel);
			this.Controls.Add(this.EhrRusCncm76clkeVCLibLinkBox);
			this.Controls.Add(this.NumberMedicalServLabel);
			this.Controls.Add(this.NumberMedicalServAKUZNumBox);
			this.Controls.Add(this.CdaMedicalServCodingRecsLabel);
			this.Controls.Add(this.CdaMedicalServCodingRecsDbcListView2);
			this.Controls.Add(this.EhrRusC42007Label);
			this.Controls.Add(this.EhrRusC42007VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaSectionDocumentDetailsForm";
			this.Size = new System.Drawing.Size(490, 255);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		
		private PriteTra.UI.VCLibLinkBox EhrRusCncm76clkeVCLibLinkBox;
		/// <summary>
		/// Its decimal bit arrays {100,0,0,0} and {0,0,0,0} give MaxValue 100 and MinValue 0.
		/// </summary>
		private PriteTra.UI.AKUZNumBox NumberMedicalServAKUZNumBox;
		private PriteTra.UI.DbcListView2 CdaMedicalServCodingRecsDbcListView2;
		private PriteTra.UI.VCLibLinkBox EhrRusC42007VCLibLinkBox;
		private System.Windows.Forms.Label EhrRusCncm76clkeLabel;
		private System.Windows.Forms.Label NumberMedicalServLabel;
		private System.Windows.Forms.Label CdaMedicalServCodingRecsLabel;
		private System.Windows.Forms.Label EhrRusC42007Label;
	}
}
