/*
 * Edits the coding of a medical document: the document kind as a reference link, the issue date,
 * the document number and a reference string into the MIS, each bound to a field of
 * CDA_DOCUMENT_CODING. CustomInitControls gives all four inputs their data paths and connects them
 * to the form. InitializeComponent places each input beside or below its label on a 480x198 panel.
 */
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaDocumentCodingForm : AKUZDataForm
    {
		private global::PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
		private global::PriteTra.UI.VCLibDateBox DateIssueDocumentVCLibDateBox;
		private global::PriteTra.UI.DbcTextBox NumberDocumentDbcTextBox;
		private global::PriteTra.UI.DbcTextBox LinkMISDbcTextBox;

		private System.Windows.Forms.Label EhrRusSlm365Label;
		private System.Windows.Forms.Label DateIssueDocumentLabel;
		private System.Windows.Forms.Label NumberDocumentLabel;
		private System.Windows.Forms.Label LinkMISLabel;
		
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Casts the bound object: null passes through as null, and an object of another type
        /// throws InvalidCastException.
        /// </summary>
        private CDA_DOCUMENT_CODING CdaDocumentCoding
        {
            get
            {
                return (CDA_DOCUMENT_CODING)this.DataObjectAtPath;
            }
        }

        public CdaDocumentCodingForm()
        {
            InitializeComponent();
        }

	    protected override void CustomInitControls()
	    {
	        EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_DOCUMENT_CODING.sipEhrRusSlm365);
	        this.Connect(EhrRusSlm365VCLibLinkBox);
	        DateIssueDocumentVCLibDateBox.SetDataPath(CDA_DOCUMENT_CODING.siaDateIssueDocument);
	        this.Connect(DateIssueDocumentVCLibDateBox);
	        NumberDocumentDbcTextBox.SetDataPath(CDA_DOCUMENT_CODING.siaNumberDocument);
	        this.Connect(NumberDocumentDbcTextBox);
	        LinkMISDbcTextBox.SetDataPath(CDA_DOCUMENT_CODING.siaLinkMIS);
	        this.Connect(LinkMISDbcTextBox);
	    }

        protected override void Dispose(bool disposing)
		{
			// InitializeComponent does not create components in this class, so it stays null
			// unless set elsewhere, and this check guards Dispose.
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
		    this.EhrRusSlm365Label = new System.Windows.Forms.Label();
			this.DateIssueDocumentLabel = new System.Windows.Forms.Label();
			this.NumberDocumentLabel = new System.Windows.Forms.Label();
			this.LinkMISLabel = new System.Windows.Forms.Label();
			this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DateIssueDocumentVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.NumberDocumentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.LinkMISDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusSlm365Label
			// 
			this.EhrRusSlm365Label.AutoSize = true;
			this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 20);
			this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
			this.EhrRusSlm365Label.Size = new System.Drawing.Size(170, 13);
			this.EhrRusSlm365Label.TabIndex = 2;
			this.EhrRusSlm365Label.Text = "Виды медицинских документов:";
			// 
			// DateIssueDocumentLabel
			// 
			this.DateIssueDocumentLabel.AutoSize = true;
			this.DateIssueDocumentLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateIssueDocumentLabel.Location = new System.Drawing.Point(12, 60);
			this.DateIssueDocumentLabel.Name = "DateIssueDocumentLabel";
			this.DateIssueDocumentLabel.Size = new System.Drawing.Size(133, 13);
			this.DateIssueDocumentLabel.TabIndex = 4;
			this.DateIssueDocumentLabel.Text = "Дата выдачи документа:";
			// 
			// NumberDocumentLabel
			// 
			this.NumberDocumentLabel.AutoSize = true;
			this.NumberDocumentLabel.BackColor = System.Drawing.Color.Transparent;
			this.NumberDocumentLabel.Location = new System.Drawing.Point(12, 97);
			this.NumberDocumentLabel.Name = "NumberDocumentLabel";
			this.NumberDocumentLabel.Size = new System.Drawing.Size(101, 13);
			this.NumberDocumentLabel.TabIndex = 6;
			this.NumberDocumentLabel.Text = "Номер документа:";
			// 
			// LinkMISLabel
			// 
			this.LinkMISLabel.AutoSize = true;
			this.LinkMISLabel.BackColor = System.Drawing.Color.Transparent;
			this.LinkMISLabel.Location = new System.Drawing.Point(12, 120);
			this.LinkMISLabel.Name = "LinkMISLabel";
			this.LinkMISLabel.Size = new System.Drawing.Size(372, 13);
			this.LinkMISLabel.TabIndex = 8;
			this.LinkMISLabel.Text = "Ссылка на электронный документ (уникальный идентификатор в МИС):";
			// 
			// EhrRusSlm365VCLibLinkBox
			// 
			this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
			this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(240, 20);
			this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
			this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusSlm365VCLibLinkBox.TabIndex = 3;
			// 
			// DateIssueDocumentVCLibDateBox
			// 
			this.DateIssueDocumentVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateIssueDocumentVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateIssueDocumentVCLibDateBox.Location = new System.Drawing.Point(240, 60);
			this.DateIssueDocumentVCLibDateBox.Name = "DateIssueDocumentVCLibDateBox";
			this.DateIssueDocumentVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateIssueDocumentVCLibDateBox.TabIndex = 5;
			// 
			// NumberDocumentDbcTextBox
			// 
			this.NumberDocumentDbcTextBox.Location = new System.Drawing.Point(240, 97);
			this.NumberDocumentDbcTextBox.Name = "NumberDocumentDbcTextBox";
			this.NumberDocumentDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.NumberDocumentDbcTextBox.TabIndex = 7;
			// 
			// LinkMISDbcTextBox
			// 
			this.LinkMISDbcTextBox.Location = new System.Drawing.Point(15, 148);
			this.LinkMISDbcTextBox.Name = "LinkMISDbcTextBox";
			this.LinkMISDbcTextBox.Size = new System.Drawing.Size(369, 20);
			this.LinkMISDbcTextBox.TabIndex = 9;
			// 
			// CdaDocumentCodingForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusSlm365Label);
			this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
			this.Controls.Add(this.DateIssueDocumentLabel);
			this.Controls.Add(this.DateIssueDocumentVCLibDateBox);
			this.Controls.Add(this.NumberDocumentLabel);
			this.Controls.Add(this.NumberDocumentDbcTextBox);
			this.Controls.Add(this.LinkMISLabel);
			this.Controls.Add(this.LinkMISDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaDocumentCodingForm";
			this.Size = new System.Drawing.Size(480, 198);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
