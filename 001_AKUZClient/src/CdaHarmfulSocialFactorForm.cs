/*
 * Edits one harmful social factor record as a data form. The constructor builds the layout, and
 * CustomInitControls then binds a link box and a multiline description box to two paths of the
 * record and connects each one to the form, so the base form moves values between the controls and
 * the record.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public class CdaHarmfulSocialFactorForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		
		private DbcTextBox DescriptionDbcTextBox;
		private VCLibLinkBox EhrRusDng358VCLibLinkBox;
		private Label DescriptionLabel;
		private Label EhrRusDng358Label;
		
		/// <summary>
		/// This is a direct cast, so an object of another type at the data path throws instead of
		/// giving null.
		/// </summary>
		private CDA_HARMFUL_SOCIAL_FACTOR  CdaHarmfulSocialFactor
		{
			get
			{
				return (CDA_HARMFUL_SOCIAL_FACTOR) this.DataObjectAtPath;
			}
		}
		
		public CdaHarmfulSocialFactorForm(): base()
		{
			this.InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			this.DescriptionDbcTextBox.SetDataPath(CDA_HARMFUL_SOCIAL_FACTOR.siaDescription);
			Connect(this.DescriptionDbcTextBox);
			
			this.EhrRusDng358VCLibLinkBox.SetDataPath(CDA_HARMFUL_SOCIAL_FACTOR.sipEhrRusDng358);
			Connect(this.EhrRusDng358VCLibLinkBox);
		}

		#region Windows Form Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing
			  && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.DescriptionLabel = new System.Windows.Forms.Label();
			this.EhrRusDng358Label = new System.Windows.Forms.Label();
			this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusDng358VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DescriptionLabel
			// 
			this.DescriptionLabel.AutoSize = true;
			this.DescriptionLabel.Location = new System.Drawing.Point( 9, 57);
			this.DescriptionLabel.Name = "DescriptionLabel";
			this.DescriptionLabel.Size = new System.Drawing.Size( 60, 13);
			this.DescriptionLabel.TabIndex = 2;
			this.DescriptionLabel.Text = "Описание:";
			// 
			// EhrRusDng358Label
			// 
			this.EhrRusDng358Label.AutoSize = true;
			this.EhrRusDng358Label.Location = new System.Drawing.Point( 7, 7);
			this.EhrRusDng358Label.Name = "EhrRusDng358Label";
			this.EhrRusDng358Label.Size = new System.Drawing.Size( 315, 13);
			this.EhrRusDng358Label.TabIndex = 4;
			this.EhrRusDng358Label.Text = "Потенциально-опасные для здоровья социальные факторы:";
			// 
			// DescriptionDbcTextBox
			// 
			this.DescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.DescriptionDbcTextBox.Location = new System.Drawing.Point( 7, 75);
			this.DescriptionDbcTextBox.Multiline = true;
			this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
			this.DescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DescriptionDbcTextBox.Size = new System.Drawing.Size( 377, 105);
			this.DescriptionDbcTextBox.TabIndex = 1;
			// 
			// EhrRusDng358VCLibLinkBox
			// 
			this.EhrRusDng358VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.EhrRusDng358VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusDng358VCLibLinkBox.EnteredText = "";
			this.EhrRusDng358VCLibLinkBox.Location = new System.Drawing.Point( 7, 25);
			this.EhrRusDng358VCLibLinkBox.Name = "EhrRusDng358VCLibLinkBox";
			this.EhrRusDng358VCLibLinkBox.Size = new System.Drawing.Size( 377, 20);
			this.EhrRusDng358VCLibLinkBox.TabIndex = 0;
			// 
			// CdaHarmfulSocialFactorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DescriptionLabel);
			this.Controls.Add(this.DescriptionDbcTextBox);
			this.Controls.Add(this.EhrRusDng358Label);
			this.Controls.Add(this.EhrRusDng358VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size( 393, 187);
			this.Name = "CdaHarmfulSocialFactorForm";
			this.Size = new System.Drawing.Size( 393, 187);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
