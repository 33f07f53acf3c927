using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using EHR.Entities;
using EHR.Common;
using SELSARIA.Entities;
using STOR.Entities;
using OBSC.Entities;
using FIAS.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
	partial class CdaSectionReferralForm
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
			this.CdaReferralIssuedsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// CdaReferralIssuedsDbcListView2
			// 
			this.CdaReferralIssuedsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaReferralIssuedsDbcListView2.CanOpenObjects = true;
			this.CdaReferralIssuedsDbcListView2.ForceReadOnly = false;
			this.CdaReferralIssuedsDbcListView2.FullRowSelect = true;
			this.CdaReferralIssuedsDbcListView2.GridLines = true;
			this.CdaReferralIssuedsDbcListView2.HideSelection = false;
			this.CdaReferralIssuedsDbcListView2.Location = new System.Drawing.Point(6, 19);
			this.CdaReferralIssuedsDbcListView2.Name = "CdaReferralIssuedsDbcListView2";
			this.CdaReferralIssuedsDbcListView2.SelectedObject = null;
			this.CdaReferralIssuedsDbcListView2.ShowItemToolTips = true;
			this.CdaReferralIssuedsDbcListView2.Size = new System.Drawing.Size(472, 251);
			this.CdaReferralIssuedsDbcListView2.StyleType = null;
			this.CdaReferralIssuedsDbcListView2.TabIndex = 0;
			this.CdaReferralIssuedsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaReferralIssuedsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.groupBox1.Controls.Add(this.CdaReferralIssuedsDbcListView2);
			this.groupBox1.Location = new System.Drawing.Point(3, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(484, 276);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Выданные направления";
			// 
			// CdaSectionReferralForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(490, 279);
			this.MinimumSize = new System.Drawing.Size(490, 279);
			this.Name = "CdaSectionReferralForm";
			this.Size = new System.Drawing.Size(490, 279);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private PriteTra.UI.DbcListView2 CdaReferralIssuedsDbcListView2;
		private System.Windows.Forms.GroupBox groupBox1;
	}
}
