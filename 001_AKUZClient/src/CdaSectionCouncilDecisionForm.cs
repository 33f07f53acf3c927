/*
 * Shows one council-decision section object as a multiline text box and a link box, each beside
 * its label. The constructor builds the controls, and CustomInitControls later gives each editor
 * its data path before passing it to Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaSectionCouncilDecisionForm : AKUZDataForm
	{
		private IContainer components;

		private DbcTextBox TextDescriptionDbcTextBox;
		private VCLibLinkBox EhrRusB415UBPNSDVCLibLinkBox;
		private Label TextDescriptionLabel;
		private Label EhrRusB415UBPNSDLabel;

		private CDA_SECTION_COUNCIL_DECISION CdaSectionCouncilDecision 
		{
			get { return (CDA_SECTION_COUNCIL_DECISION)DataObjectAtPath; }
		}
		
		public CdaSectionCouncilDecisionForm()
		{
			InitializeComponent();              
		}
        
        protected override void CustomInitControls()
        {
            TextDescriptionDbcTextBox.SetDataPath(CDA_SECTION_COUNCIL_DECISION.siaTextDescription);
            Connect(TextDescriptionDbcTextBox);
            EhrRusB415UBPNSDVCLibLinkBox.SetDataPath(CDA_SECTION_COUNCIL_DECISION.sipEhrRusB415UBPNSD);
            Connect(EhrRusB415UBPNSDVCLibLinkBox);
        }
        
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Both editors end at x 545 (240 + 305 and 347 + 198), inside the 548-wide form. This
		/// method never assigns components, so Dispose skips it.
		/// </summary>
		private void InitializeComponent()
		{
			this.TextDescriptionLabel = new System.Windows.Forms.Label();
			this.EhrRusB415UBPNSDLabel = new System.Windows.Forms.Label();
			this.TextDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusB415UBPNSDVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			this.TextDescriptionLabel.AutoSize = true;
			this.TextDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.TextDescriptionLabel.Location = new System.Drawing.Point(12, 12);
			this.TextDescriptionLabel.Name = "TextDescriptionLabel";
			this.TextDescriptionLabel.Size = new System.Drawing.Size(198, 13);
			this.TextDescriptionLabel.TabIndex = 2;
			this.TextDescriptionLabel.Text = "Текстовое описание решения общий:";
			this.EhrRusB415UBPNSDLabel.AutoSize = true;
			this.EhrRusB415UBPNSDLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusB415UBPNSDLabel.Location = new System.Drawing.Point(12, 123);
			this.EhrRusB415UBPNSDLabel.Name = "EhrRusB415UBPNSDLabel";
			this.EhrRusB415UBPNSDLabel.Size = new System.Drawing.Size(311, 13);
			this.EhrRusB415UBPNSDLabel.TabIndex = 4;
			this.EhrRusB415UBPNSDLabel.Text = "Результаты консилиума для оказания онкологической МП:";
			this.TextDescriptionDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.TextDescriptionDbcTextBox.Location = new System.Drawing.Point(240, 12);
			this.TextDescriptionDbcTextBox.Multiline = true;
			this.TextDescriptionDbcTextBox.Name = "TextDescriptionDbcTextBox";
			this.TextDescriptionDbcTextBox.Size = new System.Drawing.Size(305, 98);
			this.TextDescriptionDbcTextBox.TabIndex = 0;
			this.EhrRusB415UBPNSDVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.EhrRusB415UBPNSDVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusB415UBPNSDVCLibLinkBox.EnteredText = "";
			this.EhrRusB415UBPNSDVCLibLinkBox.Location = new System.Drawing.Point(347, 123);
			this.EhrRusB415UBPNSDVCLibLinkBox.Name = "EhrRusB415UBPNSDVCLibLinkBox";
			this.EhrRusB415UBPNSDVCLibLinkBox.Size = new System.Drawing.Size(198, 20);
			this.EhrRusB415UBPNSDVCLibLinkBox.TabIndex = 1;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = Properties.Resources.blueCDAFormFon;
			base.Controls.Add(this.TextDescriptionLabel);
			base.Controls.Add(this.TextDescriptionDbcTextBox);
			base.Controls.Add(this.EhrRusB415UBPNSDLabel);
			base.Controls.Add(this.EhrRusB415UBPNSDVCLibLinkBox);
			base.FetchMode = PriteTra.UI.FetchMode.Default;
			base.Name = "CdaSectionCouncilDecisionForm";
			base.Size = new System.Drawing.Size(548, 160);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
