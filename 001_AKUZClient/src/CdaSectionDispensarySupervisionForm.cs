/*
 * Designer half of the dispensary supervision form: four captioned inputs stacked in one
 * right-hand column at x 270, each anchored left and right so it widens with the 490 by 262 form.
 */
namespace AKUZ.Client {
	partial class CdaSectionDispensarySupervisionForm {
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
			this.EhrRusFl82iuutibLabel = new System.Windows.Forms.Label();
			this.NumberDocLabel = new System.Windows.Forms.Label();
			this.EhrRusEp3fvd4dulLabel = new System.Windows.Forms.Label();
			this.CdaDispensaryDatasLabel = new System.Windows.Forms.Label();
			this.EhrRusFl82iuutibVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NumberDocAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.EhrRusEp3fvd4dulVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaDispensaryDatasDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusFl82iuutibLabel
			// 
			this.EhrRusFl82iuutibLabel.AutoSize = true;
			this.EhrRusFl82iuutibLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusFl82iuutibLabel.Location = new System.Drawing.Point(12, 17);
			this.EhrRusFl82iuutibLabel.Name = "EhrRusFl82iuutibLabel";
			this.EhrRusFl82iuutibLabel.Size = new System.Drawing.Size(183, 13);
			this.EhrRusFl82iuutibLabel.TabIndex = 4;
			this.EhrRusFl82iuutibLabel.Text = "ФРМО. Типы врачебных участков:";
			// 
			// NumberDocLabel
			// 
			this.NumberDocLabel.AutoSize = true;
			this.NumberDocLabel.BackColor = System.Drawing.Color.Transparent;
			this.NumberDocLabel.Location = new System.Drawing.Point(12, 64);
			this.NumberDocLabel.Name = "NumberDocLabel";
			this.NumberDocLabel.Size = new System.Drawing.Size(147, 13);
			this.NumberDocLabel.TabIndex = 6;
			this.NumberDocLabel.Text = "Номер врачебного участка:";
			// 
			// EhrRusEp3fvd4dulLabel
			// 
			this.EhrRusEp3fvd4dulLabel.AutoSize = true;
			this.EhrRusEp3fvd4dulLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusEp3fvd4dulLabel.Location = new System.Drawing.Point(12, 110);
			this.EhrRusEp3fvd4dulLabel.Name = "EhrRusEp3fvd4dulLabel";
			this.EhrRusEp3fvd4dulLabel.Size = new System.Drawing.Size(232, 13);
			this.EhrRusEp3fvd4dulLabel.TabIndex = 8;
			this.EhrRusEp3fvd4dulLabel.Text = "ФРМО. Справочник отделений и кабинетов:";
			// 
			// CdaDispensaryDatasLabel
			// 
			this.CdaDispensaryDatasLabel.AutoSize = true;
			this.CdaDispensaryDatasLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaDispensaryDatasLabel.Location = new System.Drawing.Point(12, 171);
			this.CdaDispensaryDatasLabel.Name = "CdaDispensaryDatasLabel";
			this.CdaDispensaryDatasLabel.Size = new System.Drawing.Size(196, 13);
			this.CdaDispensaryDatasLabel.TabIndex = 10;
			this.CdaDispensaryDatasLabel.Text = "Данные диспансерного наблюдения:";
			// 
			// EhrRusFl82iuutibVCLibLinkBox
			// 
			this.EhrRusFl82iuutibVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusFl82iuutibVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusFl82iuutibVCLibLinkBox.EnteredText = "";
			this.EhrRusFl82iuutibVCLibLinkBox.Location = new System.Drawing.Point(270, 17);
			this.EhrRusFl82iuutibVCLibLinkBox.Name = "EhrRusFl82iuutibVCLibLinkBox";
			this.EhrRusFl82iuutibVCLibLinkBox.Size = new System.Drawing.Size(210, 20);
			this.EhrRusFl82iuutibVCLibLinkBox.TabIndex = 0;
			// 
			// NumberDocAKUZNumBox
			// 
			this.NumberDocAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.NumberDocAKUZNumBox.Editing = false;
			this.NumberDocAKUZNumBox.Location = new System.Drawing.Point(270, 64);
			this.NumberDocAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.NumberDocAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.NumberDocAKUZNumBox.Name = "NumberDocAKUZNumBox";
			this.NumberDocAKUZNumBox.Size = new System.Drawing.Size(210, 20);
			this.NumberDocAKUZNumBox.TabIndex = 1;
			// 
			// EhrRusEp3fvd4dulVCLibLinkBox
			// 
			this.EhrRusEp3fvd4dulVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusEp3fvd4dulVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusEp3fvd4dulVCLibLinkBox.EnteredText = "";
			this.EhrRusEp3fvd4dulVCLibLinkBox.Location = new System.Drawing.Point(270, 110);
			this.EhrRusEp3fvd4dulVCLibLinkBox.Name = "EhrRusEp3fvd4dulVCLibLinkBox";
			this.EhrRusEp3fvd4dulVCLibLinkBox.Size = new System.Drawing.Size(210, 20);
			this.EhrRusEp3fvd4dulVCLibLinkBox.TabIndex = 2;
			// 
			// CdaDispensaryDatasDbcListView2
			// 
			this.CdaDispensaryDatasDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaDispensaryDatasDbcListView2.CanOpenObjects = true;
			this.CdaDispensaryDatasDbcListView2.ForceReadOnly = false;
			this.CdaDispensaryDatasDbcListView2.FullRowSelect = true;
			this.CdaDispensaryDatasDbcListView2.GridLines = true;
			this.CdaDispensaryDatasDbcListView2.HideSelection = false;
			this.CdaDispensaryDatasDbcListView2.Location = new System.Drawing.Point(270, 171);
			this.CdaDispensaryDatasDbcListView2.Name = "CdaDispensaryDatasDbcListView2";
			this.CdaDispensaryDatasDbcListView2.OwnerDraw = true;
			this.CdaDispensaryDatasDbcListView2.SelectedObject = null;
			this.CdaDispensaryDatasDbcListView2.ShowItemToolTips = true;
			this.CdaDispensaryDatasDbcListView2.Size = new System.Drawing.Size(210, 59);
			this.CdaDispensaryDatasDbcListView2.StyleType = null;
			this.CdaDispensaryDatasDbcListView2.TabIndex = 3;
			this.CdaDispensaryDatasDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaDispensaryDatasDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionDispensarySupervisionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusFl82iuutibLabel);
			this.Controls.Add(this.EhrRusFl82iuutibVCLibLinkBox);
			this.Controls.Add(this.NumberDocLabel);
			this.Controls.Add(this.NumberDocAKUZNumBox);
			this.Controls.Add(this.EhrRusEp3fvd4dulLabel);
			this.Controls.Add(this.EhrRusEp3fvd4dulVCLibLinkBox);
			this.Controls.Add(this.CdaDispensaryDatasLabel);
			this.Controls.Add(this.CdaDispensaryDatasDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaSectionDispensarySupervisionForm";
			this.Size = new System.Drawing.Size(490, 262);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibLinkBox EhrRusFl82iuutibVCLibLinkBox;
		/// <summary>
		/// Its decimal bit arrays {100,0,0,0} and {0,0,0,0} give MaxValue 100 and MinValue 0.
		/// </summary>
		private PriteTra.UI.AKUZNumBox NumberDocAKUZNumBox;
		private PriteTra.UI.VCLibLinkBox EhrRusEp3fvd4dulVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaDispensaryDatasDbcListView2;
		private System.Windows.Forms.Label EhrRusFl82iuutibLabel;
		private System.Windows.Forms.Label NumberDocLabel;
		private System.Windows.Forms.Label EhrRusEp3fvd4dulLabel;
		private System.Windows.Forms.Label CdaDispensaryDatasLabel;
	}
}
