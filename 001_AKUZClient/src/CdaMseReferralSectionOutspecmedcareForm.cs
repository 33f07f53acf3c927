/*
 * Edits the outside special medical care section of a referral through one multiline text box. The
 * box is bound to the siaDesc field of the CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE object at the
 * form's data path.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaMseReferralSectionOutspecmedcareForm : AKUZDataForm
	{
		#region Declarations

		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox DescDbcTextBox;
		private Label StateLabel;

		/// <summary>
		/// Typed cast of DataObjectAtPath; it throws if the object there is of another type.
		/// </summary>
		private CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE CdaMseReferralSectionOutspecmedcare { get { return (CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE)DataObjectAtPath; } }

		#endregion

		#region Init

		public CdaMseReferralSectionOutspecmedcareForm()
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		public override string Caption
		{
			// Fixed caption, the same text as the label above the text box.
			get { return "Посторонний специальный медицинский уход"; }
		}

		#endregion

		#region Events

		protected override void CustomInitControls()
		{
			// The field path is set before Connect binds the box.
			DescDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE.siaDesc);
			Connect(DescDbcTextBox);
		}

		#endregion

		#region Cleanup

		#region Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.StateLabel = new System.Windows.Forms.Label();
			this.DescDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// StateLabel
			// 
			this.StateLabel.AutoSize = true;
			this.StateLabel.Location = new System.Drawing.Point(4, 7);
			this.StateLabel.Name = "StateLabel";
			this.StateLabel.Size = new System.Drawing.Size(244, 13);
			this.StateLabel.TabIndex = 4;
			this.StateLabel.Text = "Посторонний специальный медицинский уход:";
			// 
			// DescDbcTextBox
			// 
			this.DescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DescDbcTextBox.Location = new System.Drawing.Point(7, 26);
			this.DescDbcTextBox.Multiline = true;
			this.DescDbcTextBox.Name = "DescDbcTextBox";
			this.DescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DescDbcTextBox.Size = new System.Drawing.Size(479, 268);
			this.DescDbcTextBox.TabIndex = 5;
			// 
			// CdaMseReferralSectionOutspecmedcareForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DescDbcTextBox);
			this.Controls.Add(this.StateLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(493, 300);
			this.Name = "CdaMseReferralSectionOutspecmedcareForm";
			this.Size = new System.Drawing.Size(493, 300);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion
	}
}
