/*
 * Edits the document-info section of a CDA_SECTION_DOCINFO_ADOPT_MED_EXAM record through two
 * controls: a link box for sipMedExamConclusion and a multiline text box for
 * siaReceivedOrganization. InitializeComponent creates and places the controls. CustomInitControls
 * then binds each control to its attribute, and the link box gets a hidden filter before it is
 * connected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Diagnostics;
using PriteTra.Api;
using PriteTra.Processes.Security;
using AKUZ.Entities;
using AKUZ.Common;
using VCLib.Entities;
using PriteTra.Processes.UI;
using PriteTra.Processes;
using EHR.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for CDA_SECTION_DOCINFO_ADOPT_MED_EXAM.
	/// </summary>
	public class CdaSectionDocinfoAdoptMedExamForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox EhrRus876TV2P893VCLibLinkBox;
		private System.Windows.Forms.Label EhrRus876TV2P893Label;
		private PriteTra.UI.DbcTextBox ReceivedOrganizationDbcTextBox;
		private System.Windows.Forms.Label label1;

		private CDA_SECTION_DOCINFO_ADOPT_MED_EXAM CdaSectionDocinfoAdoptMedExam
		{
			get { return (CDA_SECTION_DOCINFO_ADOPT_MED_EXAM)DataObjectAtPath; }
		}

		public CdaSectionDocinfoAdoptMedExamForm() : base()
		{
			// Requis pour la prise en charge du Concepteur Windows Form
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			EhrRus876TV2P893VCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_ADOPT_MED_EXAM.sipMedExamConclusion);

			// The filter compares EHR_RUS_876TV2P893.siaNameForm with the constant 68. It is set
			// before Connect, so the box is already filtered when it is connected to the form.
			EhrRus876TV2P893VCLibLinkBox.HiddenFilter = new Criterion(new Path(EHR_RUS_876TV2P893.siaNameForm), new ConstOperand(68));

			Connect(EhrRus876TV2P893VCLibLinkBox);
			ReceivedOrganizationDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_ADOPT_MED_EXAM.siaReceivedOrganization);
			Connect(ReceivedOrganizationDbcTextBox);
		}

		private void EhrRus876TV2P893VCLibLinkBox_OnSelecting(object sender, System.EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is released only during an explicit dispose and only if it
			// exists, and base.Dispose is always called afterwards.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.EhrRus876TV2P893Label = new System.Windows.Forms.Label();
			this.EhrRus876TV2P893VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ReceivedOrganizationDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRus876TV2P893Label
			// 
			this.EhrRus876TV2P893Label.AutoSize = true;
			this.EhrRus876TV2P893Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus876TV2P893Label.Location = new System.Drawing.Point(15, 19);
			this.EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
			this.EhrRus876TV2P893Label.Size = new System.Drawing.Size(69, 13);
			this.EhrRus876TV2P893Label.TabIndex = 0;
			this.EhrRus876TV2P893Label.Text = "Заключение";
			// 
			// EhrRus876TV2P893VCLibLinkBox
			// 
			this.EhrRus876TV2P893VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRus876TV2P893VCLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			this.EhrRus876TV2P893VCLibLinkBox.EnteredText = "";
			this.EhrRus876TV2P893VCLibLinkBox.Location = new System.Drawing.Point(94, 16);
			this.EhrRus876TV2P893VCLibLinkBox.Name = "EhrRus876TV2P893VCLibLinkBox";
			this.EhrRus876TV2P893VCLibLinkBox.Size = new System.Drawing.Size(424, 20);
			this.EhrRus876TV2P893VCLibLinkBox.TabIndex = 1;
			this.EhrRus876TV2P893VCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRus876TV2P893VCLibLinkBox_OnSelecting);
			// 
			// ReceivedOrganizationDbcTextBox
			// 
			this.ReceivedOrganizationDbcTextBox.BorderStyle = BorderStyle.FixedSingle;
			this.ReceivedOrganizationDbcTextBox.Location = new System.Drawing.Point(155, 42);
			this.ReceivedOrganizationDbcTextBox.Multiline = true;
			this.ReceivedOrganizationDbcTextBox.Name = "ReceivedOrganizationDbcTextBox";
			this.ReceivedOrganizationDbcTextBox.Size = new System.Drawing.Size(363, 40);
			this.ReceivedOrganizationDbcTextBox.TabIndex = 54;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(15, 45);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(134, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Организация-получатель";
			// 
			// CdaSectionDocinfoAdoptMedExamForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.ReceivedOrganizationDbcTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.EhrRus876TV2P893Label);
			this.Controls.Add(this.EhrRus876TV2P893VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(531, 95);
			this.MinimumSize = new System.Drawing.Size(531, 95);
			this.Name = "CdaSectionDocinfoAdoptMedExamForm";
			this.Size = new System.Drawing.Size(531, 95);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


	}
}
