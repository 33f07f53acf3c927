/*
 * Binds the fields of a linked-documents section to input controls. CustomInitControls gives each
 * control an attribute path of CDA_SECTION_LINKDOCS_ELDERLY and then connects it to the form.
 * InitializeComponent builds the labels and layout.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Utils;
using PriteTra.DatabaseUI;
using PriteTra.Security;
using PriteTra.Security.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.WebControls;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для выбора связанных документов
    /// </summary>
    public class CdaSectionLinkdocsElderlyForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private VCLibLinkBox EhrRusSlm365VCLibLinkBox;
        private DbcTextBox DocumentTextDbcTextBox;
        private VCLibDateBox DocumentCreationDateVCLibDateBox;
        /// <summary>
        /// Series and number are two boxes side by side under the one DocumentSeriesLabel.
        /// DocumentNumberDbcTextBox has no label of its own.
        /// </summary>
        private DbcTextBox DocumentSeriesDbcTextBox;
        private DbcTextBox DocumentNumberDbcTextBox;
        private VCLibLinkBox EhrRusVjqd8ittojVCLibLinkBox;
        private DbcTextBox DocumentLinkDbcTextBox;
        private Label EhrRusSlm365Label;
        private Label DocumentTextLabel;
        private Label DocumentCreationDateLabel;
        private Label DocumentSeriesLabel;
        private Label EhrRusVjqd8ittojLabel;
        private Label DocumentLinkLabel;

        /// <summary>
        /// Explicit cast of DataObjectAtPath; a non-null object of another type throws
        /// InvalidCastException.
        /// </summary>
        private CDA_SECTION_LINKDOCS_ELDERLY CdaSectionLinkdocsElderly
        {
            get
            {
                return (CDA_SECTION_LINKDOCS_ELDERLY)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaSectionLinkdocsElderlyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each SetDataPath comes before its Connect, so the control has its path when it is
            // registered. Link boxes take sip paths, while the text and date boxes take sia paths.
            EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_SECTION_LINKDOCS_ELDERLY.sipEhrRusSlm365);
            Connect(EhrRusSlm365VCLibLinkBox);
            DocumentTextDbcTextBox.SetDataPath(CDA_SECTION_LINKDOCS_ELDERLY.siaDocumentText);
            Connect(DocumentTextDbcTextBox);
            DocumentCreationDateVCLibDateBox.SetDataPath(CDA_SECTION_LINKDOCS_ELDERLY.siaDocumentCreationDate);
            Connect(DocumentCreationDateVCLibDateBox);
            DocumentSeriesDbcTextBox.SetDataPath(CDA_SECTION_LINKDOCS_ELDERLY.siaDocumentSeries);
            Connect(DocumentSeriesDbcTextBox);
            DocumentNumberDbcTextBox.SetDataPath(CDA_SECTION_LINKDOCS_ELDERLY.siaDocumentNumber);
            Connect(DocumentNumberDbcTextBox);
            EhrRusVjqd8ittojVCLibLinkBox.SetDataPath(CDA_SECTION_LINKDOCS_ELDERLY.sipEhrRusVjqd8ittoj);
            Connect(EhrRusVjqd8ittojVCLibLinkBox);
            DocumentLinkDbcTextBox.SetDataPath(CDA_SECTION_LINKDOCS_ELDERLY.siaDocumentLink);
            Connect(DocumentLinkDbcTextBox);
        }

        /// <summary>
        /// Освобождает управляемые и неуправляемые ресурсы, используемые приложением
        /// </summary>
        /// <param name="disposing">Истинно, если управляемые ресурсы должны быть освобождены</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The date box edits in short date format, and the notes box is multiline with both scroll
        /// bars. AutoScaleMode.None keeps the positions as fixed pixels on a 375 x 367 surface.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusSlm365Label = new System.Windows.Forms.Label();
            this.DocumentTextLabel = new System.Windows.Forms.Label();
            this.DocumentCreationDateLabel = new System.Windows.Forms.Label();
            this.DocumentSeriesLabel = new System.Windows.Forms.Label();
            this.EhrRusVjqd8ittojLabel = new System.Windows.Forms.Label();
            this.DocumentLinkLabel = new System.Windows.Forms.Label();
            this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocumentTextDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocumentCreationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DocumentSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocumentNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusVjqd8ittojVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocumentLinkDbcTextBox = new PriteTra.UI.DbcTextBox();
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
            this.EhrRusSlm365Label.TabIndex = 4;
            this.EhrRusSlm365Label.Text = "Виды медицинской документации:";
            // 
            // DocumentTextLabel
            // 
            this.DocumentTextLabel.AutoSize = true;
            this.DocumentTextLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentTextLabel.Location = new System.Drawing.Point(12, 277);
            this.DocumentTextLabel.Name = "DocumentTextLabel";
            this.DocumentTextLabel.Size = new System.Drawing.Size(138, 13);
            this.DocumentTextLabel.TabIndex = 6;
            this.DocumentTextLabel.Text = "Примечания к документу:";
            // 
            // DocumentCreationDateLabel
            // 
            this.DocumentCreationDateLabel.AutoSize = true;
            this.DocumentCreationDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentCreationDateLabel.Location = new System.Drawing.Point(12, 70);
            this.DocumentCreationDateLabel.Name = "DocumentCreationDateLabel";
            this.DocumentCreationDateLabel.Size = new System.Drawing.Size(172, 13);
            this.DocumentCreationDateLabel.TabIndex = 8;
            this.DocumentCreationDateLabel.Text = "Дата формирования документа:";
            // 
            // DocumentSeriesLabel
            // 
            this.DocumentSeriesLabel.AutoSize = true;
            this.DocumentSeriesLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentSeriesLabel.Location = new System.Drawing.Point(12, 99);
            this.DocumentSeriesLabel.Name = "DocumentSeriesLabel";
            this.DocumentSeriesLabel.Size = new System.Drawing.Size(142, 13);
            this.DocumentSeriesLabel.TabIndex = 10;
            this.DocumentSeriesLabel.Text = "Серия и номер документа:";
            // 
            // EhrRusVjqd8ittojLabel
            // 
            this.EhrRusVjqd8ittojLabel.AutoSize = true;
            this.EhrRusVjqd8ittojLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusVjqd8ittojLabel.Location = new System.Drawing.Point(12, 158);
            this.EhrRusVjqd8ittojLabel.Name = "EhrRusVjqd8ittojLabel";
            this.EhrRusVjqd8ittojLabel.Size = new System.Drawing.Size(112, 13);
            this.EhrRusVjqd8ittojLabel.TabIndex = 14;
            this.EhrRusVjqd8ittojLabel.Text = "Формы документов:";
            // 
            // DocumentLinkLabel
            // 
            this.DocumentLinkLabel.AutoSize = true;
            this.DocumentLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentLinkLabel.Location = new System.Drawing.Point(12, 217);
            this.DocumentLinkLabel.Name = "DocumentLinkLabel";
            this.DocumentLinkLabel.Size = new System.Drawing.Size(162, 13);
            this.DocumentLinkLabel.TabIndex = 16;
            this.DocumentLinkLabel.Text = "Ссылка на внешний документ:";
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(15, 34);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(345, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 5;
            // 
            // DocumentTextDbcTextBox
            // 
            this.DocumentTextDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentTextDbcTextBox.Location = new System.Drawing.Point(15, 301);
            this.DocumentTextDbcTextBox.Multiline = true;
            this.DocumentTextDbcTextBox.Name = "DocumentTextDbcTextBox";
            this.DocumentTextDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DocumentTextDbcTextBox.Size = new System.Drawing.Size(345, 52);
            this.DocumentTextDbcTextBox.TabIndex = 7;
            // 
            // DocumentCreationDateVCLibDateBox
            // 
            this.DocumentCreationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocumentCreationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DocumentCreationDateVCLibDateBox.Location = new System.Drawing.Point(207, 70);
            this.DocumentCreationDateVCLibDateBox.Name = "DocumentCreationDateVCLibDateBox";
            this.DocumentCreationDateVCLibDateBox.Size = new System.Drawing.Size(153, 20);
            this.DocumentCreationDateVCLibDateBox.TabIndex = 9;
            // 
            // DocumentSeriesDbcTextBox
            // 
            this.DocumentSeriesDbcTextBox.Location = new System.Drawing.Point(15, 124);
            this.DocumentSeriesDbcTextBox.Name = "DocumentSeriesDbcTextBox";
            this.DocumentSeriesDbcTextBox.Size = new System.Drawing.Size(75, 20);
            this.DocumentSeriesDbcTextBox.TabIndex = 11;
            // 
            // DocumentNumberDbcTextBox
            // 
            this.DocumentNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentNumberDbcTextBox.Location = new System.Drawing.Point(96, 124);
            this.DocumentNumberDbcTextBox.Name = "DocumentNumberDbcTextBox";
            this.DocumentNumberDbcTextBox.Size = new System.Drawing.Size(264, 20);
            this.DocumentNumberDbcTextBox.TabIndex = 13;
            // 
            // EhrRusVjqd8ittojVCLibLinkBox
            // 
            this.EhrRusVjqd8ittojVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusVjqd8ittojVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusVjqd8ittojVCLibLinkBox.EnteredText = "";
            this.EhrRusVjqd8ittojVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusVjqd8ittojVCLibLinkBox.Location = new System.Drawing.Point(15, 184);
            this.EhrRusVjqd8ittojVCLibLinkBox.Name = "EhrRusVjqd8ittojVCLibLinkBox";
            this.EhrRusVjqd8ittojVCLibLinkBox.Size = new System.Drawing.Size(345, 20);
            this.EhrRusVjqd8ittojVCLibLinkBox.TabIndex = 15;
            // 
            // DocumentLinkDbcTextBox
            // 
            this.DocumentLinkDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentLinkDbcTextBox.Location = new System.Drawing.Point(15, 241);
            this.DocumentLinkDbcTextBox.Name = "DocumentLinkDbcTextBox";
            this.DocumentLinkDbcTextBox.Size = new System.Drawing.Size(345, 20);
            this.DocumentLinkDbcTextBox.TabIndex = 17;
            // 
            // CdaSectionLinkdocsElderlyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
            this.Controls.Add(this.DocumentTextLabel);
            this.Controls.Add(this.DocumentTextDbcTextBox);
            this.Controls.Add(this.DocumentCreationDateLabel);
            this.Controls.Add(this.DocumentCreationDateVCLibDateBox);
            this.Controls.Add(this.DocumentSeriesLabel);
            this.Controls.Add(this.DocumentSeriesDbcTextBox);
            this.Controls.Add(this.DocumentNumberDbcTextBox);
            this.Controls.Add(this.EhrRusVjqd8ittojLabel);
            this.Controls.Add(this.EhrRusVjqd8ittojVCLibLinkBox);
            this.Controls.Add(this.DocumentLinkLabel);
            this.Controls.Add(this.DocumentLinkDbcTextBox);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Name = "CdaSectionLinkdocsElderlyForm";
            this.Size = new System.Drawing.Size(375, 367);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
