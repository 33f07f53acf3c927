/*
 * A WinForms data form that edits a CDA_SECTION_PURPOSE_REFERRAL record through two link boxes and
 * a multiline comment box. InitializeComponent builds and places the controls, and
 * CustomInitControls binds each one to its field path and then connects it to the form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Common;

namespace AKUZ.Client
{
	public class CdaSectionPurposeReferralForm : AKUZDataForm
	{
		private IContainer components;
		private VCLibLinkBox EhrRusC42007VCLibLinkBox;
		private VCLibLinkBox LpuMainVCLibLinkBox;
		private DbcTextBox CommentDbcTextBox;
		private Label EhrRusC42007Label;
		private Label LpuMainLabel;
		private Label CommentLabel;

		private CDA_SECTION_PURPOSE_REFERRAL CdaSectionPurposeReferral { get { return (CDA_SECTION_PURPOSE_REFERRAL)DataObjectAtPath; } }

		public CdaSectionPurposeReferralForm()
		{
			InitializeComponent();
		}

		protected override void  CustomInitControls()
		{
			EhrRusC42007VCLibLinkBox.SetDataPath(CDA_SECTION_PURPOSE_REFERRAL.sipEhrRusC42007);
			Connect(EhrRusC42007VCLibLinkBox);

			LpuMainVCLibLinkBox.SetDataPath(CDA_SECTION_PURPOSE_REFERRAL.sipLpuMain);
			Connect(LpuMainVCLibLinkBox);

			CommentDbcTextBox.SetDataPath(CDA_SECTION_PURPOSE_REFERRAL.siaComment);
			Connect(CommentDbcTextBox);
		}

		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so this null check keeps Dispose from
			// throwing, and base.Dispose runs in either case.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout and the inherited error and preset providers are held in their init state until
		/// every control is added, then released together.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRusC42007Label = new Label();
			this.LpuMainLabel = new Label();
			this.CommentLabel = new Label();
			this.EhrRusC42007VCLibLinkBox = new VCLibLinkBox();
			this.LpuMainVCLibLinkBox = new VCLibLinkBox();
			this.CommentDbcTextBox = new DbcTextBox();
			((ISupportInitialize)(this.errorProvider)).BeginInit();
			((ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusC42007Label
			// 
			this.EhrRusC42007Label.AutoSize = true;
			this.EhrRusC42007Label.BackColor = Color.Transparent;
			this.EhrRusC42007Label.Location = new Point(12, 12);
			this.EhrRusC42007Label.Name = "EhrRusC42007Label";
			this.EhrRusC42007Label.Size = new Size(357, 13);
			this.EhrRusC42007Label.TabIndex = 4;
			this.EhrRusC42007Label.Text = "Вид случая госпитализации или обращения (первичный, повторный):";
			// 
			// LpuMainLabel
			// 
			this.LpuMainLabel.AutoSize = true;
			this.LpuMainLabel.BackColor = Color.Transparent;
			this.LpuMainLabel.Location = new Point(225, 38);
			this.LpuMainLabel.Name = "LpuMainLabel";
			this.LpuMainLabel.Size = new Size(27, 13);
			this.LpuMainLabel.TabIndex = 6;
			this.LpuMainLabel.Text = "МО:";
			// 
			// CommentLabel
			// 
			this.CommentLabel.AutoSize = true;
			this.CommentLabel.BackColor = Color.Transparent;
			this.CommentLabel.Location = new Point(12, 84);
			this.CommentLabel.Name = "CommentLabel";
			this.CommentLabel.Size = new Size(80, 13);
			this.CommentLabel.TabIndex = 8;
			this.CommentLabel.Text = "Комментарий:";
			// 
			// EhrRusC42007VCLibLinkBox
			// 
			this.EhrRusC42007VCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.EhrRusC42007VCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			this.EhrRusC42007VCLibLinkBox.EnteredText = "";
			this.EhrRusC42007VCLibLinkBox.Location = new Point(389, 12);
			this.EhrRusC42007VCLibLinkBox.Name = "EhrRusC42007VCLibLinkBox";
			this.EhrRusC42007VCLibLinkBox.Size = new Size(107, 20);
			this.EhrRusC42007VCLibLinkBox.TabIndex = 0;
			// 
			// LpuMainVCLibLinkBox
			// 
			this.LpuMainVCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.LpuMainVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			this.LpuMainVCLibLinkBox.EnteredText = "";
			this.LpuMainVCLibLinkBox.Location = new Point(272, 38);
			this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
			this.LpuMainVCLibLinkBox.Size = new Size(224, 20);
			this.LpuMainVCLibLinkBox.TabIndex = 1;
			// 
			// CommentDbcTextBox
			// 
			this.CommentDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.CommentDbcTextBox.Location = new Point(98, 64);
			this.CommentDbcTextBox.Multiline = true;
			this.CommentDbcTextBox.Name = "CommentDbcTextBox";
			this.CommentDbcTextBox.Size = new Size(398, 82);
			this.CommentDbcTextBox.TabIndex = 2;
			// 
			// CdaSectionPurposeReferralForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusC42007Label);
			this.Controls.Add(this.EhrRusC42007VCLibLinkBox);
			this.Controls.Add(this.LpuMainLabel);
			this.Controls.Add(this.LpuMainVCLibLinkBox);
			this.Controls.Add(this.CommentLabel);
			this.Controls.Add(this.CommentDbcTextBox);
			this.FetchMode = default(FetchMode);
			this.Name = "CdaSectionPurposeReferralForm";
			this.Size = new Size(502, 160);
			((ISupportInitialize)(this.errorProvider)).EndInit();
			((ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
