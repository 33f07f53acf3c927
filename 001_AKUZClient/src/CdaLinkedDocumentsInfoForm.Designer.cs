using System.Xml.Serialization;
using PriteTra.Common.Data.Persistent;
using PriteTra.UI.Common;
using PriteTra.UI.Visuals;
using VCLib.WinForms.Controls;
using PriteTra.Expression;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    partial class CdaLinkedDocumentsInfoForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusSlm365Label = new System.Windows.Forms.Label();
            this.DocumentNoteLabel = new System.Windows.Forms.Label();
            this.DocumentCreationDateLabel = new System.Windows.Forms.Label();
            this.DocumentSeriesLabel = new System.Windows.Forms.Label();
            this.EhrRusVjqd8ittojLabel = new System.Windows.Forms.Label();
            this.LinkDocumentLabel = new System.Windows.Forms.Label();
            this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocumentNoteDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocumentCreationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DocumentSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocumentNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusVjqd8ittojVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LinkDocumentDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 10);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new System.Drawing.Size(183, 13);
            this.EhrRusSlm365Label.TabIndex = 0;
            this.EhrRusSlm365Label.Text = "Виды медицинской документации:";
            // 
            // DocumentNoteLabel
            // 
            this.DocumentNoteLabel.AutoSize = true;
            this.DocumentNoteLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentNoteLabel.Location = new System.Drawing.Point(12, 68);
            this.DocumentNoteLabel.Name = "DocumentNoteLabel";
            this.DocumentNoteLabel.Size = new System.Drawing.Size(138, 13);
            this.DocumentNoteLabel.TabIndex = 2;
            this.DocumentNoteLabel.Text = "Примечание к документу:";
            // 
            // DocumentCreationDateLabel
            // 
            this.DocumentCreationDateLabel.AutoSize = true;
            this.DocumentCreationDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentCreationDateLabel.Location = new System.Drawing.Point(12, 126);
            this.DocumentCreationDateLabel.Name = "DocumentCreationDateLabel";
            this.DocumentCreationDateLabel.Size = new System.Drawing.Size(172, 13);
            this.DocumentCreationDateLabel.TabIndex = 4;
            this.DocumentCreationDateLabel.Text = "Дата формирования документа:";
            // 
            // DocumentSeriesLabel
            // 
            this.DocumentSeriesLabel.AutoSize = true;
            this.DocumentSeriesLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentSeriesLabel.Location = new System.Drawing.Point(12, 156);
            this.DocumentSeriesLabel.Name = "DocumentSeriesLabel";
            this.DocumentSeriesLabel.Size = new System.Drawing.Size(142, 13);
            this.DocumentSeriesLabel.TabIndex = 6;
            this.DocumentSeriesLabel.Text = "Серия и номер документа:";
            // 
            // EhrRusVjqd8ittojLabel
            // 
            this.EhrRusVjqd8ittojLabel.AutoSize = true;
            this.EhrRusVjqd8ittojLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusVjqd8ittojLabel.Location = new System.Drawing.Point(12, 211);
            this.EhrRusVjqd8ittojLabel.Name = "EhrRusVjqd8ittojLabel";
            this.EhrRusVjqd8ittojLabel.Size = new System.Drawing.Size(112, 13);
            this.EhrRusVjqd8ittojLabel.TabIndex = 10;
            this.EhrRusVjqd8ittojLabel.Text = "Формы документов:";
            // 
            // LinkDocumentLabel
            // 
            this.LinkDocumentLabel.AutoSize = true;
            this.LinkDocumentLabel.BackColor = System.Drawing.Color.Transparent;
            this.LinkDocumentLabel.Location = new System.Drawing.Point(12, 262);
            this.LinkDocumentLabel.Name = "LinkDocumentLabel";
            this.LinkDocumentLabel.Size = new System.Drawing.Size(162, 13);
            this.LinkDocumentLabel.TabIndex = 12;
            this.LinkDocumentLabel.Text = "Ссылка на внешний документ:";
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(15, 35);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(326, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 1;
            // 
            // DocumentNoteDbcTextBox
            // 
            this.DocumentNoteDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentNoteDbcTextBox.Location = new System.Drawing.Point(15, 93);
            this.DocumentNoteDbcTextBox.Multiline = true;
            this.DocumentNoteDbcTextBox.Name = "DocumentNoteDbcTextBox";
            this.DocumentNoteDbcTextBox.Size = new System.Drawing.Size(326, 20);
            this.DocumentNoteDbcTextBox.TabIndex = 3;
            // 
            // DocumentCreationDateVCLibDateBox
            // 
            this.DocumentCreationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocumentCreationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DocumentCreationDateVCLibDateBox.Location = new System.Drawing.Point(221, 126);
            this.DocumentCreationDateVCLibDateBox.Name = "DocumentCreationDateVCLibDateBox";
            this.DocumentCreationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DocumentCreationDateVCLibDateBox.TabIndex = 5;
            // 
            // DocumentSeriesDbcTextBox
            // 
            this.DocumentSeriesDbcTextBox.Location = new System.Drawing.Point(15, 179);
            this.DocumentSeriesDbcTextBox.Name = "DocumentSeriesDbcTextBox";
            this.DocumentSeriesDbcTextBox.Size = new System.Drawing.Size(109, 20);
            this.DocumentSeriesDbcTextBox.TabIndex = 7;
            // 
            // DocumentNumberDbcTextBox
            // 
            this.DocumentNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentNumberDbcTextBox.Location = new System.Drawing.Point(130, 179);
            this.DocumentNumberDbcTextBox.Name = "DocumentNumberDbcTextBox";
            this.DocumentNumberDbcTextBox.Size = new System.Drawing.Size(211, 20);
            this.DocumentNumberDbcTextBox.TabIndex = 9;
            // 
            // EhrRusVjqd8ittojVCLibLinkBox
            // 
            this.EhrRusVjqd8ittojVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusVjqd8ittojVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusVjqd8ittojVCLibLinkBox.EnteredText = "";
            this.EhrRusVjqd8ittojVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusVjqd8ittojVCLibLinkBox.Location = new System.Drawing.Point(15, 233);
            this.EhrRusVjqd8ittojVCLibLinkBox.Name = "EhrRusVjqd8ittojVCLibLinkBox";
            this.EhrRusVjqd8ittojVCLibLinkBox.Size = new System.Drawing.Size(326, 20);
            this.EhrRusVjqd8ittojVCLibLinkBox.TabIndex = 11;
            // 
            // LinkDocumentDbcTextBox
            // 
            this.LinkDocumentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LinkDocumentDbcTextBox.Location = new System.Drawing.Point(15, 282);
            this.LinkDocumentDbcTextBox.Name = "LinkDocumentDbcTextBox";
            this.LinkDocumentDbcTextBox.Size = new System.Drawing.Size(326, 20);
            this.LinkDocumentDbcTextBox.TabIndex = 13;
            // 
            // CdaLinkedDocumentsInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
            this.Controls.Add(this.DocumentNoteLabel);
            this.Controls.Add(this.DocumentNoteDbcTextBox);
            this.Controls.Add(this.DocumentCreationDateLabel);
            this.Controls.Add(this.DocumentCreationDateVCLibDateBox);
            this.Controls.Add(this.DocumentSeriesLabel);
            this.Controls.Add(this.DocumentSeriesDbcTextBox);
            this.Controls.Add(this.DocumentNumberDbcTextBox);
            this.Controls.Add(this.EhrRusVjqd8ittojLabel);
            this.Controls.Add(this.EhrRusVjqd8ittojVCLibLinkBox);
            this.Controls.Add(this.LinkDocumentLabel);
            this.Controls.Add(this.LinkDocumentDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaLinkedDocumentsInfoForm";
            this.Size = new System.Drawing.Size(351, 311);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
        private PriteTra.UI.DbcTextBox DocumentNoteDbcTextBox;
        private PriteTra.UI.VCLibDateBox DocumentCreationDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox DocumentSeriesDbcTextBox;
        private PriteTra.UI.DbcTextBox DocumentNumberDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusVjqd8ittojVCLibLinkBox;
        private PriteTra.UI.DbcTextBox LinkDocumentDbcTextBox;
        private System.Windows.Forms.Label EhrRusSlm365Label;
        private System.Windows.Forms.Label DocumentNoteLabel;
        private System.Windows.Forms.Label DocumentCreationDateLabel;
        private System.Windows.Forms.Label DocumentSeriesLabel;
        private System.Windows.Forms.Label EhrRusVjqd8ittojLabel;
        private System.Windows.Forms.Label LinkDocumentLabel;

    }
}
