/*
 * Shows one SOCIAL_STATUS record in a data form. InitializeComponent builds and places the labels
 * and bound controls, and CustomInitControls then points each control at an attribute of the
 * record and connects it to the form. Code, name and the actual flag are forced read-only and the
 * TFOMS code box, limited to 0 to 100, is not editable, so the link to the EHR classifier is the
 * one bound control left without such a setting here.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Client;
using PriteTra.UI;
using PriteTra.UI.Common;

using PriteTra.Client.Data;
using PriteTra.Client.CS;

using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Client.Crypto;
using PriteTra.Common;

using FIAS.Entities;
using FIAS.Client;

using EHR.Entities;

using AKUZ.Entities;


namespace AKUZ.Client
{
	public class SocialStatusForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.DbcCheckBox ActualDbcCheckBox;
		private PriteTra.UI.DbcTextBox CodeDbcTextBox;
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private PriteTra.UI.AKUZNumBox TFomsCodeAKUZNumBox;
		private System.Windows.Forms.Label CodeLabel;
		private System.Windows.Forms.Label NameLabel;
		private System.Windows.Forms.Label TFomsCodeLabel;
		private System.Windows.Forms.Label EhrRusElvovex468Label;
		private PriteTra.UI.VCLibLinkBox EhrRusElvovex468VCLibLinkBox;

		/// <summary>
		/// Casts whatever the form's data path resolves to, so the cast throws if that object is
		/// not a SOCIAL_STATUS.
		/// </summary>
		private SOCIAL_STATUS SocialStatus { get { return (SOCIAL_STATUS)DataObjectAtPath; } }

		public SocialStatusForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// Every pair sets the attribute path before calling Connect.
			ActualDbcCheckBox.SetDataPath(SOCIAL_STATUS.siaActual);
			Connect(ActualDbcCheckBox);

			CodeDbcTextBox.SetDataPath(SOCIAL_STATUS.siaCode);
			Connect(CodeDbcTextBox);

			NameDbcTextBox.SetDataPath(SOCIAL_STATUS.siaName);
			Connect(NameDbcTextBox);

			TFomsCodeAKUZNumBox.SetDataPath(SOCIAL_STATUS.siaTFomsCode);
			Connect(TFomsCodeAKUZNumBox);

			EhrRusElvovex468VCLibLinkBox.SetDataPath(SOCIAL_STATUS.sipEhrRusElvovex468);
			Connect(EhrRusElvovex468VCLibLinkBox);
		}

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
			this.CodeLabel = new System.Windows.Forms.Label();
			this.NameLabel = new System.Windows.Forms.Label();
			this.TFomsCodeLabel = new System.Windows.Forms.Label();
			this.ActualDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.TFomsCodeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.EhrRusElvovex468Label = new System.Windows.Forms.Label();
			this.EhrRusElvovex468VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CodeLabel
			// 
			this.CodeLabel.AutoSize = true;
			this.CodeLabel.Location = new System.Drawing.Point(12, 9);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new System.Drawing.Size(29, 13);
			this.CodeLabel.TabIndex = 4;
			this.CodeLabel.Text = "Код:";
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(12, 61);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(86, 13);
			this.NameLabel.TabIndex = 6;
			this.NameLabel.Text = "Наименование:";
			// 
			// TFomsCodeLabel
			// 
			this.TFomsCodeLabel.AutoSize = true;
			this.TFomsCodeLabel.Location = new System.Drawing.Point(12, 35);
			this.TFomsCodeLabel.Name = "TFomsCodeLabel";
			this.TFomsCodeLabel.Size = new System.Drawing.Size(74, 13);
			this.TFomsCodeLabel.TabIndex = 5;
			this.TFomsCodeLabel.Text = "Код ТФОМС:";
			// 
			// ActualDbcCheckBox
			// 
			this.ActualDbcCheckBox.AutoSize = true;
			this.ActualDbcCheckBox.ForceReadOnly = true;
			this.ActualDbcCheckBox.Location = new System.Drawing.Point(314, 8);
			this.ActualDbcCheckBox.Name = "ActualDbcCheckBox";
			this.ActualDbcCheckBox.Size = new System.Drawing.Size(79, 17);
			this.ActualDbcCheckBox.TabIndex = 1;
			this.ActualDbcCheckBox.Text = "Актуально";
			this.ActualDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// CodeDbcTextBox
			// 
			this.CodeDbcTextBox.ForceReadOnly = true;
			this.CodeDbcTextBox.Location = new System.Drawing.Point(118, 9);
			this.CodeDbcTextBox.Name = "CodeDbcTextBox";
			this.CodeDbcTextBox.Size = new System.Drawing.Size(172, 20);
			this.CodeDbcTextBox.TabIndex = 0;
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.ForceReadOnly = true;
			this.NameDbcTextBox.Location = new System.Drawing.Point(118, 61);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(275, 20);
			this.NameDbcTextBox.TabIndex = 3;
			// 
			// TFomsCodeAKUZNumBox
			// 
			this.TFomsCodeAKUZNumBox.Editing = false;
			this.TFomsCodeAKUZNumBox.Location = new System.Drawing.Point(118, 35);
			this.TFomsCodeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.TFomsCodeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.TFomsCodeAKUZNumBox.Name = "TFomsCodeAKUZNumBox";
			this.TFomsCodeAKUZNumBox.Size = new System.Drawing.Size(172, 20);
			this.TFomsCodeAKUZNumBox.TabIndex = 2;
			// 
			// EhrRusElvovex468Label
			// 
			this.EhrRusElvovex468Label.Location = new System.Drawing.Point(12, 90);
			this.EhrRusElvovex468Label.Name = "EhrRusElvovex468Label";
			this.EhrRusElvovex468Label.Size = new System.Drawing.Size(194, 46);
			this.EhrRusElvovex468Label.TabIndex = 30;
			this.EhrRusElvovex468Label.Text = "Классификатор социальных статусов (в том числе занятости) населения (EHR.Entities" +
				".EHR_RUS_ELVOVEX468):";
			// 
			// EhrRusElvovex468VCLibLinkBox
			// 
			this.EhrRusElvovex468VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusElvovex468VCLibLinkBox.EnteredText = "";
			this.EhrRusElvovex468VCLibLinkBox.Location = new System.Drawing.Point(212, 109);
			this.EhrRusElvovex468VCLibLinkBox.Name = "EhrRusElvovex468VCLibLinkBox";
			this.EhrRusElvovex468VCLibLinkBox.Size = new System.Drawing.Size(181, 20);
			this.EhrRusElvovex468VCLibLinkBox.TabIndex = 31;
			// 
			// SocialStatusForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.EhrRusElvovex468Label);
			this.Controls.Add(this.EhrRusElvovex468VCLibLinkBox);
			this.Controls.Add(this.ActualDbcCheckBox);
			this.Controls.Add(this.CodeLabel);
			this.Controls.Add(this.CodeDbcTextBox);
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.NameDbcTextBox);
			this.Controls.Add(this.TFomsCodeLabel);
			this.Controls.Add(this.TFomsCodeAKUZNumBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.Name = "SocialStatusForm";
			this.Size = new System.Drawing.Size(407, 142);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

	}
}
