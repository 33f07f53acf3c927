using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using AKUZ.Client.Properties;

namespace AKUZ.Client
{
	public partial class CdaRepresentativeRouttodiagForm
	{
		//Required by the Windows Form Designer
		private IContainer components;
		private PriteTra.UI.VCLibDateBox BirthdayVCLibDateBox;
		private PriteTra.UI.DbcTextBox OMSPolicyDbcTextBox;
		private PriteTra.UI.VCLibLinkBox AddressLivingVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox AddressRegistryVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaContactRouttodiagsDbcListView2;
		private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
		private System.Windows.Forms.Label BirthdayLabel;
		private System.Windows.Forms.Label OMSPolicyLabel;
		private System.Windows.Forms.Label AddressLivingLabel;
		private System.Windows.Forms.Label AddressRegistryLabel;
		private System.Windows.Forms.Label CdaContactRouttodiagsLabel;
		private System.Windows.Forms.Label LpuMainLabel;
		private PriteTra.UI.GlassButton DeleteButton2;
		private PriteTra.UI.GlassButton CdaAuthorityDocRouttodiagButton;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcTextBox IssueOrgCodeDbcTextBox;

		//Required by the Windows Form Designer
		protected override void Dispose(bool disposing)
		{
			//Do not re-create Dispose, but can be modified
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Метод и его содержимое требуются для поддержки конструктора форм Windows Forms — не изменяйте
		// с помощью редактора кода.
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.BirthdayLabel = new System.Windows.Forms.Label();
            this.OMSPolicyLabel = new System.Windows.Forms.Label();
            this.AddressLivingLabel = new System.Windows.Forms.Label();
            this.AddressRegistryLabel = new System.Windows.Forms.Label();
            this.CdaContactRouttodiagsLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.BirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.OMSPolicyDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AddressLivingVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AddressRegistryVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaContactRouttodiagsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DeleteButton2 = new PriteTra.UI.GlassButton();
            this.CdaAuthorityDocRouttodiagButton = new PriteTra.UI.GlassButton();
            this.IssueOrgCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Size = new System.Drawing.Size(542, 134);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(6, 221);
            this.groupBox2.Size = new System.Drawing.Size(542, 174);
            // 
            // SearchParentTextBox
            // 
            this.SearchParentTextBox.Size = new System.Drawing.Size(412, 22);
            // 
            // BirthdayLabel
            // 
            this.BirthdayLabel.AutoSize = true;
            this.BirthdayLabel.BackColor = System.Drawing.Color.Transparent;
            this.BirthdayLabel.Location = new System.Drawing.Point(12, 193);
            this.BirthdayLabel.Name = "BirthdayLabel";
            this.BirthdayLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthdayLabel.TabIndex = 8;
            this.BirthdayLabel.Text = "Дата рождения:";
            // 
            // OMSPolicyLabel
            // 
            this.OMSPolicyLabel.AutoSize = true;
            this.OMSPolicyLabel.BackColor = System.Drawing.Color.Transparent;
            this.OMSPolicyLabel.Location = new System.Drawing.Point(275, 194);
            this.OMSPolicyLabel.Name = "OMSPolicyLabel";
            this.OMSPolicyLabel.Size = new System.Drawing.Size(69, 13);
            this.OMSPolicyLabel.TabIndex = 10;
            this.OMSPolicyLabel.Text = "Полис ОМС:";
            // 
            // AddressLivingLabel
            // 
            this.AddressLivingLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AddressLivingLabel.AutoSize = true;
            this.AddressLivingLabel.BackColor = System.Drawing.Color.Transparent;
            this.AddressLivingLabel.Location = new System.Drawing.Point(12, 458);
            this.AddressLivingLabel.Name = "AddressLivingLabel";
            this.AddressLivingLabel.Size = new System.Drawing.Size(106, 13);
            this.AddressLivingLabel.TabIndex = 18;
            this.AddressLivingLabel.Text = "Адрес проживания:";
            // 
            // AddressRegistryLabel
            // 
            this.AddressRegistryLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AddressRegistryLabel.AutoSize = true;
            this.AddressRegistryLabel.BackColor = System.Drawing.Color.Transparent;
            this.AddressRegistryLabel.Location = new System.Drawing.Point(12, 483);
            this.AddressRegistryLabel.Name = "AddressRegistryLabel";
            this.AddressRegistryLabel.Size = new System.Drawing.Size(108, 13);
            this.AddressRegistryLabel.TabIndex = 20;
            this.AddressRegistryLabel.Text = "Адрес регистрации:";
            // 
            // CdaContactRouttodiagsLabel
            // 
            this.CdaContactRouttodiagsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CdaContactRouttodiagsLabel.AutoSize = true;
            this.CdaContactRouttodiagsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaContactRouttodiagsLabel.Location = new System.Drawing.Point(12, 509);
            this.CdaContactRouttodiagsLabel.Name = "CdaContactRouttodiagsLabel";
            this.CdaContactRouttodiagsLabel.Size = new System.Drawing.Size(112, 13);
            this.CdaContactRouttodiagsLabel.TabIndex = 22;
            this.CdaContactRouttodiagsLabel.Text = "Контактные данные:";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.BackColor = System.Drawing.Color.Transparent;
            this.LpuMainLabel.Location = new System.Drawing.Point(14, 610);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(27, 13);
            this.LpuMainLabel.TabIndex = 24;
            this.LpuMainLabel.Text = "МО:";
            // 
            // BirthdayVCLibDateBox
            // 
            this.BirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BirthdayVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthdayVCLibDateBox.Location = new System.Drawing.Point(148, 191);
            this.BirthdayVCLibDateBox.Name = "BirthdayVCLibDateBox";
            this.BirthdayVCLibDateBox.Size = new System.Drawing.Size(113, 20);
            this.BirthdayVCLibDateBox.TabIndex = 4;
            // 
            // OMSPolicyDbcTextBox
            // 
            this.OMSPolicyDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OMSPolicyDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OMSPolicyDbcTextBox.Location = new System.Drawing.Point(355, 191);
            this.OMSPolicyDbcTextBox.Name = "OMSPolicyDbcTextBox";
            this.OMSPolicyDbcTextBox.Size = new System.Drawing.Size(193, 20);
            this.OMSPolicyDbcTextBox.TabIndex = 5;
            // 
            // AddressLivingVCLibLinkBox
            // 
            this.AddressLivingVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddressLivingVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AddressLivingVCLibLinkBox.EnteredText = "";
            this.AddressLivingVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.AddressLivingVCLibLinkBox.Location = new System.Drawing.Point(148, 458);
            this.AddressLivingVCLibLinkBox.Name = "AddressLivingVCLibLinkBox";
            this.AddressLivingVCLibLinkBox.Size = new System.Drawing.Size(412, 20);
            this.AddressLivingVCLibLinkBox.TabIndex = 11;
            // 
            // AddressRegistryVCLibLinkBox
            // 
            this.AddressRegistryVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddressRegistryVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AddressRegistryVCLibLinkBox.EnteredText = "";
            this.AddressRegistryVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.AddressRegistryVCLibLinkBox.Location = new System.Drawing.Point(148, 483);
            this.AddressRegistryVCLibLinkBox.Name = "AddressRegistryVCLibLinkBox";
            this.AddressRegistryVCLibLinkBox.Size = new System.Drawing.Size(412, 20);
            this.AddressRegistryVCLibLinkBox.TabIndex = 12;
            // 
            // CdaContactRouttodiagsDbcListView2
            // 
            this.CdaContactRouttodiagsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaContactRouttodiagsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaContactRouttodiagsDbcListView2.ForceReadOnly = false;
            this.CdaContactRouttodiagsDbcListView2.FullRowSelect = true;
            this.CdaContactRouttodiagsDbcListView2.GridLines = true;
            this.CdaContactRouttodiagsDbcListView2.HideSelection = false;
            this.CdaContactRouttodiagsDbcListView2.Location = new System.Drawing.Point(15, 526);
            this.CdaContactRouttodiagsDbcListView2.Name = "CdaContactRouttodiagsDbcListView2";
            this.CdaContactRouttodiagsDbcListView2.SelectedObject = null;
            this.CdaContactRouttodiagsDbcListView2.ShowItemToolTips = true;
            this.CdaContactRouttodiagsDbcListView2.Size = new System.Drawing.Size(545, 65);
            this.CdaContactRouttodiagsDbcListView2.StyleType = null;
            this.CdaContactRouttodiagsDbcListView2.TabIndex = 13;
            this.CdaContactRouttodiagsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaContactRouttodiagsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(60, 607);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(500, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 14;
            // 
            // DeleteButton2
            // 
            this.DeleteButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteButton2.BackColor = System.Drawing.Color.Transparent;
            this.DeleteButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeleteButton2.ForeColor = System.Drawing.Color.Black;
            this.DeleteButton2.GlowColor = System.Drawing.Color.Teal;
            this.DeleteButton2.Image = AKUZ.Client.Properties.Resources.delete1;
            this.DeleteButton2.Location = new System.Drawing.Point(530, 426);
            this.DeleteButton2.Name = "DeleteButton2";
            this.DeleteButton2.Size = new System.Drawing.Size(30, 23);
            this.DeleteButton2.TabIndex = 9;
            this.DeleteButton2.Click += new System.EventHandler(this.DeleteButton2_Click);
            // 
            // CdaAuthorityDocRouttodiagButton
            // 
            this.CdaAuthorityDocRouttodiagButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaAuthorityDocRouttodiagButton.BackColor = System.Drawing.Color.Transparent;
            this.CdaAuthorityDocRouttodiagButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.CdaAuthorityDocRouttodiagButton.ForeColor = System.Drawing.Color.Black;
            this.CdaAuthorityDocRouttodiagButton.GlowColor = System.Drawing.Color.Teal;
            this.CdaAuthorityDocRouttodiagButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CdaAuthorityDocRouttodiagButton.Location = new System.Drawing.Point(15, 426);
            this.CdaAuthorityDocRouttodiagButton.Name = "CdaAuthorityDocRouttodiagButton";
            this.CdaAuthorityDocRouttodiagButton.Size = new System.Drawing.Size(499, 23);
            this.CdaAuthorityDocRouttodiagButton.TabIndex = 8;
            this.CdaAuthorityDocRouttodiagButton.Text = "Документ, удостоверяющий полномочия представителя";
            this.CdaAuthorityDocRouttodiagButton.Click += new System.EventHandler(this.CdaAuthorityDocRouttodiagButton_Click);
            // 
            // IssueOrgCodeDbcTextBox
            // 
            this.IssueOrgCodeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IssueOrgCodeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IssueOrgCodeDbcTextBox.Location = new System.Drawing.Point(148, 402);
            this.IssueOrgCodeDbcTextBox.Name = "IssueOrgCodeDbcTextBox";
            this.IssueOrgCodeDbcTextBox.Size = new System.Drawing.Size(49, 20);
            this.IssueOrgCodeDbcTextBox.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 404);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Код подразделения:";
            // 
            // CdaRepresentativeRouttodiagForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.IssueOrgCodeDbcTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.OMSPolicyDbcTextBox);
            this.Controls.Add(this.OMSPolicyLabel);
            this.Controls.Add(this.BirthdayLabel);
            this.Controls.Add(this.BirthdayVCLibDateBox);
            this.Controls.Add(this.DeleteButton2);
            this.Controls.Add(this.CdaAuthorityDocRouttodiagButton);
            this.Controls.Add(this.AddressLivingLabel);
            this.Controls.Add(this.AddressLivingVCLibLinkBox);
            this.Controls.Add(this.AddressRegistryLabel);
            this.Controls.Add(this.AddressRegistryVCLibLinkBox);
            this.Controls.Add(this.CdaContactRouttodiagsLabel);
            this.Controls.Add(this.CdaContactRouttodiagsDbcListView2);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(568, 645);
            this.MinimumSize = new System.Drawing.Size(568, 645);
            this.Name = "CdaRepresentativeRouttodiagForm";
            this.Size = new System.Drawing.Size(568, 645);
            this.Controls.SetChildIndex(this.LpuMainVCLibLinkBox, 0);
            this.Controls.SetChildIndex(this.LpuMainLabel, 0);
            this.Controls.SetChildIndex(this.CdaContactRouttodiagsDbcListView2, 0);
            this.Controls.SetChildIndex(this.CdaContactRouttodiagsLabel, 0);
            this.Controls.SetChildIndex(this.AddressRegistryVCLibLinkBox, 0);
            this.Controls.SetChildIndex(this.AddressRegistryLabel, 0);
            this.Controls.SetChildIndex(this.AddressLivingVCLibLinkBox, 0);
            this.Controls.SetChildIndex(this.AddressLivingLabel, 0);
            this.Controls.SetChildIndex(this.CdaAuthorityDocRouttodiagButton, 0);
            this.Controls.SetChildIndex(this.DeleteButton2, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.BirthdayVCLibDateBox, 0);
            this.Controls.SetChildIndex(this.SearchParentTextBox, 0);
            this.Controls.SetChildIndex(this.BirthdayLabel, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.OMSPolicyLabel, 0);
            this.Controls.SetChildIndex(this.OMSPolicyDbcTextBox, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.IssueOrgCodeDbcTextBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
