using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
	public partial class CdaScoporgRefMedicalServiceSemdForm
	{
        private System.Windows.Forms.Label EhrRusCncm76clkeLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusCncm76clkeVCLibLinkBox;
        private System.Windows.Forms.Label Referral_TypeLabel;
        private PriteTra.UI.DbcComboBoxTbl Referral_TypeDbcComboBoxTbl;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private System.Windows.Forms.GroupBox groupBox1;

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Код, автоматически созданный конструктором компонентов

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaScoporgRefMedicalServiceSemdForm));
            this.EhrRusCncm76clkeLabel = new System.Windows.Forms.Label();
            this.EhrRusCncm76clkeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.Referral_TypeLabel = new System.Windows.Forms.Label();
            this.Referral_TypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusCncm76clkeLabel
            // 
            this.EhrRusCncm76clkeLabel.AutoSize = true;
            this.EhrRusCncm76clkeLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusCncm76clkeLabel.Location = new System.Drawing.Point(6, 16);
            this.EhrRusCncm76clkeLabel.Name = "EhrRusCncm76clkeLabel";
            this.EhrRusCncm76clkeLabel.Size = new System.Drawing.Size(175, 13);
            this.EhrRusCncm76clkeLabel.TabIndex = 2;
            this.EhrRusCncm76clkeLabel.Text = "Справочник типов консультаций:";
            // 
            // EhrRusCncm76clkeVCLibLinkBox
            // 
            this.EhrRusCncm76clkeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusCncm76clkeVCLibLinkBox.Enabled = false;
            this.EhrRusCncm76clkeVCLibLinkBox.EnteredText = "";
            this.EhrRusCncm76clkeVCLibLinkBox.Location = new System.Drawing.Point(9, 34);
            this.EhrRusCncm76clkeVCLibLinkBox.Name = "EhrRusCncm76clkeVCLibLinkBox";
            this.EhrRusCncm76clkeVCLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusCncm76clkeVCLibLinkBox.TabIndex = 3;
            // 
            // Referral_TypeLabel
            // 
            this.Referral_TypeLabel.AutoSize = true;
            this.Referral_TypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.Referral_TypeLabel.Location = new System.Drawing.Point(12, 10);
            this.Referral_TypeLabel.Name = "Referral_TypeLabel";
            this.Referral_TypeLabel.Size = new System.Drawing.Size(105, 13);
            this.Referral_TypeLabel.TabIndex = 4;
            this.Referral_TypeLabel.Text = "Цель направления:";
            // 
            // Referral_TypeDbcComboBoxTbl
            // 
            this.Referral_TypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.Referral_TypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Referral_TypeDbcComboBoxTbl.FormattingEnabled = true;
            this.Referral_TypeDbcComboBoxTbl.Location = new System.Drawing.Point(15, 28);
            this.Referral_TypeDbcComboBoxTbl.Name = "Referral_TypeDbcComboBoxTbl";
            this.Referral_TypeDbcComboBoxTbl.Size = new System.Drawing.Size(393, 21);
            this.Referral_TypeDbcComboBoxTbl.TabIndex = 5;
            this.Referral_TypeDbcComboBoxTbl.SelectedIndexChanged += new System.EventHandler(this.Referral_TypeDbcComboBoxTbl_SelectedIndexChanged);
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(6, 61);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(184, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 6;
            this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг:";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Enabled = false;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(9, 79);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.EhrRusCncm76clkeLabel);
            this.groupBox1.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.groupBox1.Controls.Add(this.EhrRusCncm76clkeVCLibLinkBox);
            this.groupBox1.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.groupBox1.Location = new System.Drawing.Point(15, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(393, 112);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "На консультацию";
            // 
            // CdaScoporgRefMedicalServiceSemdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Referral_TypeLabel);
            this.Controls.Add(this.Referral_TypeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaScoporgRefMedicalServiceSemdForm";
            this.Size = new System.Drawing.Size(427, 184);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
