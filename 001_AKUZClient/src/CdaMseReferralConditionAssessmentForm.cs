/*
 * Shows one condition assessment for a medical-social examination referral, with a link box bound
 * to the EhrRusLn9t6ke2bi attribute and a checked list bound to the evaluation type.
 */
using System;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// Оценки состояния для МСЭ
	/// </summary>
	public class CdaMseReferralConditionAssessmentForm : AKUZDataForm
	{
		private AKUZ.Entities.CDA_MSE_REFERRAL_CONDITION_ASSESSMENT CdaMseReferralConditionAssessment
		{
			get { return (AKUZ.Entities.CDA_MSE_REFERRAL_CONDITION_ASSESSMENT) DataObjectAtPath; }
		}

		public CdaMseReferralConditionAssessmentForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// Each control gets its attribute path before Connect is called for it, and both
			// controls follow this order.
			EhrRusLn9t6ke2biVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_MSE_REFERRAL_CONDITION_ASSESSMENT.sipEhrRusLn9t6ke2bi);
			Connect(EhrRusLn9t6ke2biVCLibLinkBox);
			EvaluationTypeDbcBitCheckedListBox.SetDataPath(AKUZ.Entities.CDA_MSE_REFERRAL_CONDITION_ASSESSMENT.sichEvaluationType);
			Connect(EvaluationTypeDbcBitCheckedListBox);
		}

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;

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
			this.EhrRusLn9t6ke2biLabel = new System.Windows.Forms.Label();
			this.EvaluationTypeLabel = new System.Windows.Forms.Label();
			this.EhrRusLn9t6ke2biVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EvaluationTypeDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();

			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();

			// EhrRusLn9t6ke2biLabel
			// 
			this.EhrRusLn9t6ke2biLabel.AutoSize = true;
			this.EhrRusLn9t6ke2biLabel.Location = new System.Drawing.Point(12, 10);
			this.EhrRusLn9t6ke2biLabel.Name = "EhrRusLn9t6ke2biLabel";
			this.EhrRusLn9t6ke2biLabel.Size = new System.Drawing.Size(151, 13);
			this.EhrRusLn9t6ke2biLabel.TabIndex = 0;
			this.EhrRusLn9t6ke2biLabel.Text = "Оценки состояния для МСЭ:";
			// 
			// EvaluationTypeLabel
			// 
			this.EvaluationTypeLabel.AutoSize = true;
			this.EvaluationTypeLabel.Location = new System.Drawing.Point(12, 35);
			this.EvaluationTypeLabel.Name = "EvaluationTypeLabel";
			this.EvaluationTypeLabel.Size = new System.Drawing.Size(68, 13);
			this.EvaluationTypeLabel.TabIndex = 2;
			this.EvaluationTypeLabel.Text = "Тип оценки:";
			// 
			// EhrRusLn9t6ke2biVCLibLinkBox
			// 
			this.EhrRusLn9t6ke2biVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusLn9t6ke2biVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusLn9t6ke2biVCLibLinkBox.EnteredText = "";
			this.EhrRusLn9t6ke2biVCLibLinkBox.Location = new System.Drawing.Point(169, 7);
			this.EhrRusLn9t6ke2biVCLibLinkBox.Name = "EhrRusLn9t6ke2biVCLibLinkBox";
			this.EhrRusLn9t6ke2biVCLibLinkBox.Size = new System.Drawing.Size(362, 20);
			this.EhrRusLn9t6ke2biVCLibLinkBox.TabIndex = 1;
			// 
			// EvaluationTypeDbcBitCheckedListBox
			// 
			this.EvaluationTypeDbcBitCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EvaluationTypeDbcBitCheckedListBox.CheckOnClick = true;
			this.EvaluationTypeDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.EvaluationTypeDbcBitCheckedListBox.ItemsList = null;
			this.EvaluationTypeDbcBitCheckedListBox.Location = new System.Drawing.Point(169, 33);
			this.EvaluationTypeDbcBitCheckedListBox.Name = "EvaluationTypeDbcBitCheckedListBox";
			this.EvaluationTypeDbcBitCheckedListBox.Size = new System.Drawing.Size(362, 184);
			this.EvaluationTypeDbcBitCheckedListBox.TabIndex = 3;
			// 
			// CdaMseReferralConditionAssessmentForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.EhrRusLn9t6ke2biLabel);
			this.Controls.Add(this.EhrRusLn9t6ke2biVCLibLinkBox);
			this.Controls.Add(this.EvaluationTypeLabel);
			this.Controls.Add(this.EvaluationTypeDbcBitCheckedListBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(540, 226);
			this.Name = "CdaMseReferralConditionAssessmentForm";
			this.Size = new System.Drawing.Size(540, 226);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private PriteTra.UI.VCLibLinkBox EhrRusLn9t6ke2biVCLibLinkBox;
		private PriteTra.UI.DbcBitCheckedListBox EvaluationTypeDbcBitCheckedListBox;
		private System.Windows.Forms.Label EhrRusLn9t6ke2biLabel;
		private System.Windows.Forms.Label EvaluationTypeLabel;
		#endregion
	}
}
