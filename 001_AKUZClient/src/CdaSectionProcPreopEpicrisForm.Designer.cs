namespace AKUZ.Client { 
	partial class CdaSectionProcPreopEpicrisForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.DbcListView2 CdaConsStageEpicrisisVcLibListView2;
		private PriteTra.UI.DbcListView2 CdaReslabStageEpicrisisvcLibListView2;
		private PriteTra.UI.DbcListView2 CdaResinstrStageEpicrisisvcLibListView2;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.CdaConsStageEpicrisisVcLibListView2 = new PriteTra.UI.DbcListView2();
			this.CdaReslabStageEpicrisisvcLibListView2 = new PriteTra.UI.DbcListView2();
			this.CdaResinstrStageEpicrisisvcLibListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(13, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(241, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "СЕКЦИЯ: Консультации врачей специалистов";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(15, 141);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(271, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "СЕКЦИЯ:  Результаты лабораторных исследований";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(13, 274);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(295, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "СЕКЦИЯ:  Результаты инструментальных исследований";
			// 
			// CdaConsStageEpicrisisVcLibListView2
			// 
			this.CdaConsStageEpicrisisVcLibListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaConsStageEpicrisisVcLibListView2.CanOpenObjects = true;
			this.CdaConsStageEpicrisisVcLibListView2.ForceReadOnly = false;
			this.CdaConsStageEpicrisisVcLibListView2.FullRowSelect = true;
			this.CdaConsStageEpicrisisVcLibListView2.GridLines = true;
			this.CdaConsStageEpicrisisVcLibListView2.HideSelection = false;
			this.CdaConsStageEpicrisisVcLibListView2.Location = new System.Drawing.Point(17, 26);
			this.CdaConsStageEpicrisisVcLibListView2.Name = "CdaConsStageEpicrisisVcLibListView2";
			this.CdaConsStageEpicrisisVcLibListView2.SelectedObject = null;
			this.CdaConsStageEpicrisisVcLibListView2.ShowItemToolTips = true;
			this.CdaConsStageEpicrisisVcLibListView2.Size = new System.Drawing.Size(412, 110);
			this.CdaConsStageEpicrisisVcLibListView2.StyleType = null;
			this.CdaConsStageEpicrisisVcLibListView2.TabIndex = 56;
			this.CdaConsStageEpicrisisVcLibListView2.UseCompatibleStateImageBehavior = false;
			this.CdaConsStageEpicrisisVcLibListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaReslabStageEpicrisisvcLibListView2
			// 
			this.CdaReslabStageEpicrisisvcLibListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaReslabStageEpicrisisvcLibListView2.CanOpenObjects = true;
			this.CdaReslabStageEpicrisisvcLibListView2.ForceReadOnly = false;
			this.CdaReslabStageEpicrisisvcLibListView2.FullRowSelect = true;
			this.CdaReslabStageEpicrisisvcLibListView2.GridLines = true;
			this.CdaReslabStageEpicrisisvcLibListView2.HideSelection = false;
			this.CdaReslabStageEpicrisisvcLibListView2.Location = new System.Drawing.Point(15, 159);
			this.CdaReslabStageEpicrisisvcLibListView2.Name = "CdaReslabStageEpicrisisvcLibListView2";
			this.CdaReslabStageEpicrisisvcLibListView2.SelectedObject = null;
			this.CdaReslabStageEpicrisisvcLibListView2.ShowItemToolTips = true;
			this.CdaReslabStageEpicrisisvcLibListView2.Size = new System.Drawing.Size(412, 110);
			this.CdaReslabStageEpicrisisvcLibListView2.StyleType = null;
			this.CdaReslabStageEpicrisisvcLibListView2.TabIndex = 57;
			this.CdaReslabStageEpicrisisvcLibListView2.UseCompatibleStateImageBehavior = false;
			this.CdaReslabStageEpicrisisvcLibListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaResinstrStageEpicrisisvcLibListView2
			// 
			this.CdaResinstrStageEpicrisisvcLibListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaResinstrStageEpicrisisvcLibListView2.CanOpenObjects = true;
			this.CdaResinstrStageEpicrisisvcLibListView2.ForceReadOnly = false;
			this.CdaResinstrStageEpicrisisvcLibListView2.FullRowSelect = true;
			this.CdaResinstrStageEpicrisisvcLibListView2.GridLines = true;
			this.CdaResinstrStageEpicrisisvcLibListView2.HideSelection = false;
			this.CdaResinstrStageEpicrisisvcLibListView2.Location = new System.Drawing.Point(15, 292);
			this.CdaResinstrStageEpicrisisvcLibListView2.Name = "CdaResinstrStageEpicrisisvcLibListView2";
			this.CdaResinstrStageEpicrisisvcLibListView2.SelectedObject = null;
			this.CdaResinstrStageEpicrisisvcLibListView2.ShowItemToolTips = true;
			this.CdaResinstrStageEpicrisisvcLibListView2.Size = new System.Drawing.Size(412, 110);
			this.CdaResinstrStageEpicrisisvcLibListView2.StyleType = null;
			this.CdaResinstrStageEpicrisisvcLibListView2.TabIndex = 57;
			this.CdaResinstrStageEpicrisisvcLibListView2.UseCompatibleStateImageBehavior = false;
			this.CdaResinstrStageEpicrisisvcLibListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionProcPreopEpicrisForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMargin = new System.Drawing.Size(0, 15);
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaResinstrStageEpicrisisvcLibListView2);
			this.Controls.Add(this.CdaReslabStageEpicrisisvcLibListView2);
			this.Controls.Add(this.CdaConsStageEpicrisisVcLibListView2);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(444, 417);
			this.MinimumSize = new System.Drawing.Size(444, 417);
			this.Name = "CdaSectionProcPreopEpicrisForm";
			this.Size = new System.Drawing.Size(444, 417);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
