/*
 * Edits one linked-document record of type CDA_LINKDOCS_ADOPT_MED_EXAM in a fixed-size panel.
 * InitializeComponent creates and places the controls, and CustomInitControls binds each editor to
 * one attribute of the record and connects it to the form. The record is reached through
 * DataObjectAtPath, so the form edits whatever object its base class puts at that path.
 */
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

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for CdaLinkdocsAdoptMedExamForm.
	/// </summary>
	public class CdaLinkdocsAdoptMedExamForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox EhrRusslm365vcLibLinkBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcTextBox DocumentRemarkTextBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcTextBox DocumentNumberDbcTextBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label RefDocLinkLabel;
		private PriteTra.UI.DbcTextBox RefMisDocDbcTextBox;
		private PriteTra.UI.DbcTextBox RefMisDocExtDbcTextBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibDateBox TimeDateBox;
		private PriteTra.UI.VCLibDateBox DocIssueDateVCLibDateBox;

		private CDA_LINKDOCS_ADOPT_MED_EXAM CdaLinkdocsAdoptMedExam
		{
			// This is a hard cast, so an object of another type at the path throws
			// InvalidCastException instead of giving null.
			get { return (CDA_LINKDOCS_ADOPT_MED_EXAM)DataObjectAtPath; }
		}

		public CdaLinkdocsAdoptMedExamForm() : base()
		{
			// Requis pour la prise en charge du Concepteur Windows Form
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			EhrRusslm365vcLibLinkBox.SetDataPath(CDA_LINKDOCS_ADOPT_MED_EXAM.sipDocumentType);
			Connect(EhrRusslm365vcLibLinkBox);
			DocumentRemarkTextBox.SetDataPath(CDA_LINKDOCS_ADOPT_MED_EXAM.siaDocumentNote);
			Connect(DocumentRemarkTextBox);
			DocIssueDateVCLibDateBox.SetDataPath(CDA_LINKDOCS_ADOPT_MED_EXAM.siaDocumentIssueDate);
			Connect(DocIssueDateVCLibDateBox);
			// TimeDateBox is bound to the same siaDocumentIssueDate as DocIssueDateVCLibDateBox.
			// Its HH:mm format and time-only input make it edit the time of the value the other
			// box shows.
			TimeDateBox.SetDataPath(CDA_LINKDOCS_ADOPT_MED_EXAM.siaDocumentIssueDate);
			Connect(TimeDateBox);
			DocumentNumberDbcTextBox.SetDataPath(CDA_LINKDOCS_ADOPT_MED_EXAM.siaDocumentNumber);
			Connect(DocumentNumberDbcTextBox);
			RefMisDocDbcTextBox.SetDataPath(CDA_LINKDOCS_ADOPT_MED_EXAM.siaRefMisDoc);
			Connect(RefMisDocDbcTextBox);
			RefMisDocExtDbcTextBox.SetDataPath(CDA_LINKDOCS_ADOPT_MED_EXAM.siaRefMisDocExt);
			Connect(RefMisDocExtDbcTextBox);
		}

		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit dispose (disposing true) and only if
			// it exists, while base.Dispose runs in every case.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.EhrRusslm365vcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			this.DocumentRemarkTextBox = new PriteTra.UI.DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.DocumentNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.RefDocLinkLabel = new System.Windows.Forms.Label();
			this.RefMisDocDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RefMisDocExtDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.TimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.DocIssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusslm365vcLibLinkBox
			// 
			this.EhrRusslm365vcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			this.EhrRusslm365vcLibLinkBox.EnteredText = "";
			this.EhrRusslm365vcLibLinkBox.Location = new System.Drawing.Point(6, 20);
			this.EhrRusslm365vcLibLinkBox.Name = "EhrRusslm365vcLibLinkBox";
			this.EhrRusslm365vcLibLinkBox.Size = new System.Drawing.Size(525, 20);
			this.EhrRusslm365vcLibLinkBox.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(3, 3);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(86, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Вид документа:";
			// 
			// DocumentRemarkTextBox
			// 
			this.DocumentRemarkTextBox.Location = new System.Drawing.Point(6, 62);
			this.DocumentRemarkTextBox.Multiline = true;
			this.DocumentRemarkTextBox.Name = "DocumentRemarkTextBox";
			this.DocumentRemarkTextBox.Size = new System.Drawing.Size(525, 48);
			this.DocumentRemarkTextBox.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(3, 46);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(138, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Примечание к документу:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(3, 113);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(133, 13);
			this.label6.TabIndex = 4;
			this.label6.Text = "Дата выдачи документа:\r\n";
			// 
			// DocumentNumberDbcTextBox
			// 
			this.DocumentNumberDbcTextBox.Location = new System.Drawing.Point(6, 168);
			this.DocumentNumberDbcTextBox.Name = "DocumentNumberDbcTextBox";
			this.DocumentNumberDbcTextBox.Size = new System.Drawing.Size(525, 20);
			this.DocumentNumberDbcTextBox.TabIndex = 8;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(3, 152);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(101, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "Номер документа:\r\n";
			// 
			// RefDocLinkLabel
			// 
			this.RefDocLinkLabel.AutoSize = true;
			this.RefDocLinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.RefDocLinkLabel.Location = new System.Drawing.Point(-280, 204);
			this.RefDocLinkLabel.Name = "RefDocLinkLabel";
			this.RefDocLinkLabel.Size = new System.Drawing.Size(151, 13);
			this.RefDocLinkLabel.TabIndex = 20;
			this.RefDocLinkLabel.Text = "Ссылка на документ в МИС:";
			// 
			// RefMisDocDbcTextBox
			// 
			this.RefMisDocDbcTextBox.Location = new System.Drawing.Point(5, 207);
			this.RefMisDocDbcTextBox.Name = "RefMisDocDbcTextBox";
			this.RefMisDocDbcTextBox.Size = new System.Drawing.Size(266, 20);
			this.RefMisDocDbcTextBox.TabIndex = 10;
			// 
			// RefMisDocExtDbcTextBox
			// 
			this.RefMisDocExtDbcTextBox.Location = new System.Drawing.Point(277, 207);
			this.RefMisDocExtDbcTextBox.Name = "RefMisDocExtDbcTextBox";
			this.RefMisDocExtDbcTextBox.Size = new System.Drawing.Size(254, 20);
			this.RefMisDocExtDbcTextBox.TabIndex = 11;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(3, 191);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(151, 13);
			this.label1.TabIndex = 9;
			this.label1.Text = "Ссылка на документ в МИС:\r\n";
			// 
			// TimeDateBox
			// 
			this.TimeDateBox.BorderStyle = BorderStyle.FixedSingle;
			this.TimeDateBox.ButtonVisible = false;
			this.TimeDateBox.DateTimeFormat = "HH:mm";
			this.TimeDateBox.EditTextInShortDateFromat = true;
			this.TimeDateBox.InputDateFormat = VCLibDateBox.InputFormat.Time;
			this.TimeDateBox.Location = new System.Drawing.Point(456, 129);
			this.TimeDateBox.Name = "TimeDateBox";
			this.TimeDateBox.Size = new System.Drawing.Size(75, 20);
			this.TimeDateBox.TabIndex = 6;
			// 
			// DocIssueDateVCLibDateBox
			// 
			this.DocIssueDateVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
			this.DocIssueDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DocIssueDateVCLibDateBox.Location = new System.Drawing.Point(6, 129);
			this.DocIssueDateVCLibDateBox.Name = "DocIssueDateVCLibDateBox";
			this.DocIssueDateVCLibDateBox.Size = new System.Drawing.Size(444, 20);
			this.DocIssueDateVCLibDateBox.TabIndex = 5;
			// 
			// CdaLinkdocsAdoptMedExamForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.TimeDateBox);
			this.Controls.Add(this.DocIssueDateVCLibDateBox);
			this.Controls.Add(this.RefDocLinkLabel);
			this.Controls.Add(this.RefMisDocDbcTextBox);
			this.Controls.Add(this.RefMisDocExtDbcTextBox);
			this.Controls.Add(this.DocumentNumberDbcTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.DocumentRemarkTextBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.EhrRusslm365vcLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 237);
			this.MinimumSize = new System.Drawing.Size(542, 237);
			this.Name = "CdaLinkdocsAdoptMedExamForm";
			this.Size = new System.Drawing.Size(542, 237);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


	}
}
