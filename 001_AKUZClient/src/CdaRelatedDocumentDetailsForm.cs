/*
 * Presents the details of a related medical document through a link box for the document kind, a
 * multiline notes box, the issue date, the document number, and two unique-identifier boxes whose
 * labels refer to the MIS and the REMD. InitializeComponent creates the label and control pairs
 * and stacks them vertically. The CustomInitControls override binds each of the six input controls
 * to a CDA_RELATED_DOCUMENT_DETAILS field path and passes it to Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Data;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaRelatedDocumentDetailsForm : AKUZDataForm
    {
        private IContainer components;
        private VCLibLinkBox EhrRusSlm365RaldaViaLinkBox;
        /// <summary>
        /// Multiline with both scroll bars and anchored only left and right, so it widens with the
        /// form while its height stays at 53 pixels.
        /// </summary>
        private DbcTextBox DocumentDetailsDbcTextBox;
        private VCLibDateBox DateIssueRaldaViaDateBox;
        private DbcTextBox DocumentNumberDbcTextBox;
        private DbcTextBox UQmisDbcTextBox;
        private DbcTextBox UQremdDbcTextBox;
        private Label EhrRusSlm365Label;
        private Label DocumentDetailsLabel;
        private Label DateIssueLabel;
        private Label DocumentNumberLabel;
        private Label UQmisLabel;
        private Label UQremdLabel;

        private CDA_RELATED_DOCUMENT_DETAILS CdaRelatedDocumentDetails
        {
            // This is a direct cast, so a null DataObjectAtPath gives null and another type throws
            // InvalidCastException.
            get { return (CDA_RELATED_DOCUMENT_DETAILS)this.DataObjectAtPath; }
        }

        public CdaRelatedDocumentDetailsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control receives its field path through SetDataPath before it is handed to Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusSlm365RaldaViaLinkBox.SetDataPath(CDA_RELATED_DOCUMENT_DETAILS.sipEhrRusSlm365);
            this.Connect(EhrRusSlm365RaldaViaLinkBox);

            DocumentDetailsDbcTextBox.SetDataPath(CDA_RELATED_DOCUMENT_DETAILS.siaDocumentDetails);
            this.Connect(DocumentDetailsDbcTextBox);

            DateIssueRaldaViaDateBox.SetDataPath(CDA_RELATED_DOCUMENT_DETAILS.siaDateIssue);
            this.Connect(DateIssueRaldaViaDateBox);

            DocumentNumberDbcTextBox.SetDataPath(CDA_RELATED_DOCUMENT_DETAILS.siaDocumentNumber);
            this.Connect(DocumentNumberDbcTextBox);

            UQmisDbcTextBox.SetDataPath(CDA_RELATED_DOCUMENT_DETAILS.siaUQmis);
            this.Connect(UQmisDbcTextBox);

            UQremdDbcTextBox.SetDataPath(CDA_RELATED_DOCUMENT_DETAILS.siaUQremd);
            this.Connect(UQremdDbcTextBox);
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
            this.EhrRusSlm365Label = new System.Windows.Forms.Label();
            this.DocumentDetailsLabel = new System.Windows.Forms.Label();
            this.DateIssueLabel = new System.Windows.Forms.Label();
            this.DocumentNumberLabel = new System.Windows.Forms.Label();
            this.UQmisLabel = new System.Windows.Forms.Label();
            this.UQremdLabel = new System.Windows.Forms.Label();
            this.EhrRusSlm365RaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocumentDetailsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DateIssueRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.DocumentNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UQmisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UQremdDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 14);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new System.Drawing.Size(183, 13);
            this.EhrRusSlm365Label.TabIndex = 2;
            this.EhrRusSlm365Label.Text = "Виды медицинской документации:";
            // 
            // DocumentDetailsLabel
            // 
            this.DocumentDetailsLabel.AutoSize = true;
            this.DocumentDetailsLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentDetailsLabel.Location = new System.Drawing.Point(12, 77);
            this.DocumentDetailsLabel.Name = "DocumentDetailsLabel";
            this.DocumentDetailsLabel.Size = new System.Drawing.Size(138, 13);
            this.DocumentDetailsLabel.TabIndex = 4;
            this.DocumentDetailsLabel.Text = "Примечания к документу:";
            // 
            // DateIssueLabel
            // 
            this.DateIssueLabel.AutoSize = true;
            this.DateIssueLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateIssueLabel.Location = new System.Drawing.Point(12, 153);
            this.DateIssueLabel.Name = "DateIssueLabel";
            this.DateIssueLabel.Size = new System.Drawing.Size(133, 13);
            this.DateIssueLabel.TabIndex = 6;
            this.DateIssueLabel.Text = "Дата выдачи документа:";
            // 
            // DocumentNumberLabel
            // 
            this.DocumentNumberLabel.AutoSize = true;
            this.DocumentNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentNumberLabel.Location = new System.Drawing.Point(12, 190);
            this.DocumentNumberLabel.Name = "DocumentNumberLabel";
            this.DocumentNumberLabel.Size = new System.Drawing.Size(101, 13);
            this.DocumentNumberLabel.TabIndex = 8;
            this.DocumentNumberLabel.Text = "Номер документа:";
            // 
            // UQmisLabel
            // 
            this.UQmisLabel.AutoSize = true;
            this.UQmisLabel.BackColor = System.Drawing.Color.Transparent;
            this.UQmisLabel.Location = new System.Drawing.Point(12, 223);
            this.UQmisLabel.Name = "UQmisLabel";
            this.UQmisLabel.Size = new System.Drawing.Size(248, 13);
            this.UQmisLabel.TabIndex = 10;
            this.UQmisLabel.Text = "Уникальный идентификатор документа в МИС:";
            // 
            // UQremdLabel
            // 
            this.UQremdLabel.AutoSize = true;
            this.UQremdLabel.BackColor = System.Drawing.Color.Transparent;
            this.UQremdLabel.Location = new System.Drawing.Point(12, 272);
            this.UQremdLabel.Name = "UQremdLabel";
            this.UQremdLabel.Size = new System.Drawing.Size(256, 13);
            this.UQremdLabel.TabIndex = 12;
            this.UQremdLabel.Text = "Уникальный идентификатор документа в РЭМД:";
            // 
            // EhrRusSlm365RaldaViaLinkBox
            // 
            this.EhrRusSlm365RaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusSlm365RaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSlm365RaldaViaLinkBox.EnteredText = "";
            this.EhrRusSlm365RaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusSlm365RaldaViaLinkBox.Location = new System.Drawing.Point(15, 39);
            this.EhrRusSlm365RaldaViaLinkBox.Name = "EhrRusSlm365RaldaViaLinkBox";
            this.EhrRusSlm365RaldaViaLinkBox.Size = new System.Drawing.Size(383, 20);
            this.EhrRusSlm365RaldaViaLinkBox.TabIndex = 3;
            // 
            // DocumentDetailsDbcTextBox
            // 
            this.DocumentDetailsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentDetailsDbcTextBox.Location = new System.Drawing.Point(15, 94);
            this.DocumentDetailsDbcTextBox.Multiline = true;
            this.DocumentDetailsDbcTextBox.Name = "DocumentDetailsDbcTextBox";
            this.DocumentDetailsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DocumentDetailsDbcTextBox.Size = new System.Drawing.Size(383, 53);
            this.DocumentDetailsDbcTextBox.TabIndex = 5;
            // 
            // DateIssueRaldaViaDateBox
            // 
            this.DateIssueRaldaViaDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DateIssueRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateIssueRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.DateIssueRaldaViaDateBox.Location = new System.Drawing.Point(240, 153);
            this.DateIssueRaldaViaDateBox.Name = "DateIssueRaldaViaDateBox";
            this.DateIssueRaldaViaDateBox.Size = new System.Drawing.Size(158, 20);
            this.DateIssueRaldaViaDateBox.TabIndex = 7;
            // 
            // DocumentNumberDbcTextBox
            // 
            this.DocumentNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentNumberDbcTextBox.Location = new System.Drawing.Point(136, 187);
            this.DocumentNumberDbcTextBox.Name = "DocumentNumberDbcTextBox";
            this.DocumentNumberDbcTextBox.Size = new System.Drawing.Size(262, 20);
            this.DocumentNumberDbcTextBox.TabIndex = 9;
            // 
            // UQmisDbcTextBox
            // 
            this.UQmisDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UQmisDbcTextBox.Location = new System.Drawing.Point(15, 239);
            this.UQmisDbcTextBox.Name = "UQmisDbcTextBox";
            this.UQmisDbcTextBox.Size = new System.Drawing.Size(383, 20);
            this.UQmisDbcTextBox.TabIndex = 11;
            // 
            // UQremdDbcTextBox
            // 
            this.UQremdDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UQremdDbcTextBox.Location = new System.Drawing.Point(15, 288);
            this.UQremdDbcTextBox.Name = "UQremdDbcTextBox";
            this.UQremdDbcTextBox.Size = new System.Drawing.Size(383, 20);
            this.UQremdDbcTextBox.TabIndex = 13;
            // 
            // CdaRelatedDocumentDetailsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.EhrRusSlm365RaldaViaLinkBox);
            this.Controls.Add(this.DocumentDetailsLabel);
            this.Controls.Add(this.DocumentDetailsDbcTextBox);
            this.Controls.Add(this.DateIssueLabel);
            this.Controls.Add(this.DateIssueRaldaViaDateBox);
            this.Controls.Add(this.DocumentNumberLabel);
            this.Controls.Add(this.DocumentNumberDbcTextBox);
            this.Controls.Add(this.UQmisLabel);
            this.Controls.Add(this.UQmisDbcTextBox);
            this.Controls.Add(this.UQremdLabel);
            this.Controls.Add(this.UQremdDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaRelatedDocumentDetailsForm";
            this.Size = new System.Drawing.Size(407, 318);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
