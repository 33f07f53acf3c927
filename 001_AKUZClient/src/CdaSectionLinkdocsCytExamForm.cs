/*
 * Edits a linked-document section with a document-kind link picker, the document name, the issue
 * date and time, and an identifier with its extension. CustomInitControls binds every control with
 * SetDataPath and then Connect. Equal minimum, maximum and initial sizes fix the form at 896 by
 * 104.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaSectionLinkdocsCytExamForm : AKUZDataForm
    {
        private IContainer components = null;
        private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.VCLibDateBox IssueDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox MISIdDbcTextBox;
        private PriteTra.UI.DbcTextBox MISIdExtensionDbcTextBox;
        private System.Windows.Forms.Label EhrRusSlm365Label;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label IssueDateLabel;
        private System.Windows.Forms.Label MISIdLabel;
        private PriteTra.UI.VCLibDateBox IssueTimeVcLibDateBox;

        private CDA_SECTION_LINKDOCS_CYT_EXAM CdaSectionLinkdocsCytExam { get { return (CDA_SECTION_LINKDOCS_CYT_EXAM)DataObjectAtPath; } }

        public CdaSectionLinkdocsCytExamForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_SECTION_LINKDOCS_CYT_EXAM.sipEhrRusSlm365);
            base.Connect(this.EhrRusSlm365VCLibLinkBox);

            this.NameDbcTextBox.SetDataPath(CDA_SECTION_LINKDOCS_CYT_EXAM.siaName);
            base.Connect(this.NameDbcTextBox);

            this.IssueDateVCLibDateBox.SetDataPath(CDA_SECTION_LINKDOCS_CYT_EXAM.siaIssueDate);
            base.Connect(this.IssueDateVCLibDateBox);

            // This box uses the same attribute as the date box above, but shows and takes the
            // value as HH:mm, with DateTime input and no button. Date and time are therefore
            // edited as one stored value.
            this.IssueTimeVcLibDateBox.SetDataPath(CDA_SECTION_LINKDOCS_CYT_EXAM.siaIssueDate);
            base.Connect(this.IssueTimeVcLibDateBox);

            // The identifier and its extension sit side by side on one row under the single
            // MISIdLabel, each bound to its own attribute.
            this.MISIdDbcTextBox.SetDataPath(CDA_SECTION_LINKDOCS_CYT_EXAM.siaMISId);
            base.Connect(this.MISIdDbcTextBox);

            this.MISIdExtensionDbcTextBox.SetDataPath(CDA_SECTION_LINKDOCS_CYT_EXAM.siaMISIdExtension);
            base.Connect(this.MISIdExtensionDbcTextBox);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.EhrRusSlm365Label = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.MISIdLabel = new System.Windows.Forms.Label();
            this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MISIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MISIdExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSlm365Label.Location = new System.Drawing.Point(6, 3);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new System.Drawing.Size(170, 13);
            this.EhrRusSlm365Label.TabIndex = 4;
            this.EhrRusSlm365Label.Text = "Виды медицинских документов:";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.BackColor = System.Drawing.Color.Transparent;
            this.NameLabel.Location = new System.Drawing.Point(6, 28);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(117, 13);
            this.NameLabel.TabIndex = 6;
            this.NameLabel.Text = "Название документа:";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.IssueDateLabel.Location = new System.Drawing.Point(6, 53);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(76, 13);
            this.IssueDateLabel.TabIndex = 8;
            this.IssueDateLabel.Text = "Дата выдачи:";
            // 
            // MISIdLabel
            // 
            this.MISIdLabel.AutoSize = true;
            this.MISIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.MISIdLabel.Location = new System.Drawing.Point(6, 78);
            this.MISIdLabel.Name = "MISIdLabel";
            this.MISIdLabel.Size = new System.Drawing.Size(242, 13);
            this.MISIdLabel.TabIndex = 10;
            this.MISIdLabel.Text = "Ссылка на исходный документ-исследование:";
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(342, 3);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(551, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 0;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(342, 28);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(551, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // IssueDateVCLibDateBox
            // 
            this.IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(342, 53);
            this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
            this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.IssueDateVCLibDateBox.TabIndex = 2;
            // 
            // MISIdDbcTextBox
            // 
            this.MISIdDbcTextBox.Location = new System.Drawing.Point(342, 79);
            this.MISIdDbcTextBox.Name = "MISIdDbcTextBox";
            this.MISIdDbcTextBox.Size = new System.Drawing.Size(308, 20);
            this.MISIdDbcTextBox.TabIndex = 4;
            // 
            // MISIdExtensionDbcTextBox
            // 
            this.MISIdExtensionDbcTextBox.Location = new System.Drawing.Point(656, 79);
            this.MISIdExtensionDbcTextBox.Name = "MISIdExtensionDbcTextBox";
            this.MISIdExtensionDbcTextBox.Size = new System.Drawing.Size(237, 20);
            this.MISIdExtensionDbcTextBox.TabIndex = 5;
            // 
            // IssueTimeVcLibDateBox
            // 
            this.IssueTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IssueTimeVcLibDateBox.ButtonVisible = false;
            this.IssueTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.IssueTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.IssueTimeVcLibDateBox.Location = new System.Drawing.Point(468, 53);
            this.IssueTimeVcLibDateBox.Name = "IssueTimeVcLibDateBox";
            this.IssueTimeVcLibDateBox.Size = new System.Drawing.Size(98, 20);
            this.IssueTimeVcLibDateBox.TabIndex = 3;
            // 
            // CdaSectionLinkdocsCytExamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.IssueTimeVcLibDateBox);
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.IssueDateLabel);
            this.Controls.Add(this.IssueDateVCLibDateBox);
            this.Controls.Add(this.MISIdLabel);
            this.Controls.Add(this.MISIdDbcTextBox);
            this.Controls.Add(this.MISIdExtensionDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(896, 104);
            this.MinimumSize = new System.Drawing.Size(896, 104);
            this.Name = "CdaSectionLinkdocsCytExamForm";
            this.Size = new System.Drawing.Size(896, 104);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
