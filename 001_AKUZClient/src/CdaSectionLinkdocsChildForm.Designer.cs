using AKUZ.Common;

namespace AKUZ.Client
{
    public class CdaSectionLinkdocsChildForm : AKUZDataForm
    {
        /// <summary> 
        /// Содержит компоненты, созданные в конструкторе
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
        private PriteTra.UI.DbcTextBox DocumentTextDbcTextBox;
        private PriteTra.UI.VCLibDateBox DocumentCreationDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox DocumentSeriesDbcTextBox;
        private PriteTra.UI.DbcTextBox DocumentNumberDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusVjqd8ittojVCLibLinkBox;
        private PriteTra.UI.DbcTextBox DocumentLinkDbcTextBox;
        private System.Windows.Forms.Label EhrRusSlm365Label;
        private System.Windows.Forms.Label DocumentTextLabel;
        private System.Windows.Forms.Label DocumentCreationDateLabel;
        private System.Windows.Forms.Label DocumentSeriesLabel;
        private System.Windows.Forms.Label EhrRusVjqd8ittojLabel;
        private System.Windows.Forms.Label DocumentLinkLabel;

        private AKUZ.Entities.CDA_SECTION_LINKDOCS_CHILD CdaSectionLinkdocsChild { get { return (AKUZ.Entities.CDA_SECTION_LINKDOCS_CHILD)DataObjectAtPath; } }

        public CdaSectionLinkdocsChildForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.EhrRusSlm365VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_LINKDOCS_CHILD.sipEhrRusSlm365); this.Connect(EhrRusSlm365VCLibLinkBox);
            this.DocumentTextDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_LINKDOCS_CHILD.siaDocumentText); this.Connect(DocumentTextDbcTextBox);
            this.DocumentCreationDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_LINKDOCS_CHILD.siaDocumentCreationDate); this.Connect(DocumentCreationDateVCLibDateBox);
            this.DocumentSeriesDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_LINKDOCS_CHILD.siaDocumentSeries); this.Connect(DocumentSeriesDbcTextBox);
            this.DocumentNumberDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_LINKDOCS_CHILD.siaDocumentNumber); this.Connect(DocumentNumberDbcTextBox);
            this.EhrRusVjqd8ittojVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_LINKDOCS_CHILD.sipEhrRusVjqd8ittoj); this.Connect(EhrRusVjqd8ittojVCLibLinkBox);
            this.DocumentLinkDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_LINKDOCS_CHILD.siaDocumentLink); this.Connect(DocumentLinkDbcTextBox);
		}

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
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
            this.EhrRusSlm365Label.Location = new System.Drawing.Point(15, 15);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new System.Drawing.Size(183, 13);
            this.EhrRusSlm365Label.TabIndex = 4;
            this.EhrRusSlm365Label.Text = "Виды медицинской документации:";
            // 
            // DocumentTextLabel
            // 
            this.DocumentTextLabel.AutoSize = true;
            this.DocumentTextLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentTextLabel.Location = new System.Drawing.Point(15, 201);
            this.DocumentTextLabel.Name = "DocumentTextLabel";
            this.DocumentTextLabel.Size = new System.Drawing.Size(138, 13);
            this.DocumentTextLabel.TabIndex = 6;
            this.DocumentTextLabel.Text = "Примечания к документу:";
            // 
            // DocumentCreationDateLabel
            // 
            this.DocumentCreationDateLabel.AutoSize = true;
            this.DocumentCreationDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentCreationDateLabel.Location = new System.Drawing.Point(15, 74);
            this.DocumentCreationDateLabel.Name = "DocumentCreationDateLabel";
            this.DocumentCreationDateLabel.Size = new System.Drawing.Size(172, 13);
            this.DocumentCreationDateLabel.TabIndex = 8;
            this.DocumentCreationDateLabel.Text = "Дата формирования документа:";
            // 
            // DocumentSeriesLabel
            // 
            this.DocumentSeriesLabel.AutoSize = true;
            this.DocumentSeriesLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentSeriesLabel.Location = new System.Drawing.Point(15, 107);
            this.DocumentSeriesLabel.Name = "DocumentSeriesLabel";
            this.DocumentSeriesLabel.Size = new System.Drawing.Size(142, 13);
            this.DocumentSeriesLabel.TabIndex = 10;
            this.DocumentSeriesLabel.Text = "Серия и номер документа:";
            // 
            // EhrRusVjqd8ittojLabel
            // 
            this.EhrRusVjqd8ittojLabel.AutoSize = true;
            this.EhrRusVjqd8ittojLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusVjqd8ittojLabel.Location = new System.Drawing.Point(15, 167);
            this.EhrRusVjqd8ittojLabel.Name = "EhrRusVjqd8ittojLabel";
            this.EhrRusVjqd8ittojLabel.Size = new System.Drawing.Size(104, 13);
            this.EhrRusVjqd8ittojLabel.TabIndex = 14;
            this.EhrRusVjqd8ittojLabel.Text = "Форма документа:";
            // 
            // DocumentLinkLabel
            // 
            this.DocumentLinkLabel.AutoSize = true;
            this.DocumentLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentLinkLabel.Location = new System.Drawing.Point(15, 294);
            this.DocumentLinkLabel.Name = "DocumentLinkLabel";
            this.DocumentLinkLabel.Size = new System.Drawing.Size(162, 13);
            this.DocumentLinkLabel.TabIndex = 16;
            this.DocumentLinkLabel.Text = "Ссылка на внешний документ:";
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(18, 40);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(450, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 5;
            // 
            // DocumentTextDbcTextBox
            // 
            this.DocumentTextDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.DocumentTextDbcTextBox.Location = new System.Drawing.Point(15, 221);
            this.DocumentTextDbcTextBox.Multiline = true;
            this.DocumentTextDbcTextBox.Name = "DocumentTextDbcTextBox";
            this.DocumentTextDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DocumentTextDbcTextBox.Size = new System.Drawing.Size(453, 59);
            this.DocumentTextDbcTextBox.TabIndex = 7;
            // 
            // DocumentCreationDateVCLibDateBox
            // 
            this.DocumentCreationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocumentCreationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DocumentCreationDateVCLibDateBox.Location = new System.Drawing.Point(201, 74);
            this.DocumentCreationDateVCLibDateBox.Name = "DocumentCreationDateVCLibDateBox";
            this.DocumentCreationDateVCLibDateBox.Size = new System.Drawing.Size(132, 20);
            this.DocumentCreationDateVCLibDateBox.TabIndex = 9;
            // 
            // DocumentSeriesDbcTextBox
            // 
            this.DocumentSeriesDbcTextBox.Location = new System.Drawing.Point(15, 132);
            this.DocumentSeriesDbcTextBox.Name = "DocumentSeriesDbcTextBox";
            this.DocumentSeriesDbcTextBox.Size = new System.Drawing.Size(101, 20);
            this.DocumentSeriesDbcTextBox.TabIndex = 11;
            // 
            // DocumentNumberDbcTextBox
            // 
            this.DocumentNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.DocumentNumberDbcTextBox.Location = new System.Drawing.Point(132, 132);
            this.DocumentNumberDbcTextBox.Name = "DocumentNumberDbcTextBox";
            this.DocumentNumberDbcTextBox.Size = new System.Drawing.Size(201, 20);
            this.DocumentNumberDbcTextBox.TabIndex = 13;
            // 
            // EhrRusVjqd8ittojVCLibLinkBox
            // 
            this.EhrRusVjqd8ittojVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.EhrRusVjqd8ittojVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusVjqd8ittojVCLibLinkBox.EnteredText = "";
            this.EhrRusVjqd8ittojVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusVjqd8ittojVCLibLinkBox.Location = new System.Drawing.Point(132, 167);
            this.EhrRusVjqd8ittojVCLibLinkBox.Name = "EhrRusVjqd8ittojVCLibLinkBox";
            this.EhrRusVjqd8ittojVCLibLinkBox.Size = new System.Drawing.Size(336, 20);
            this.EhrRusVjqd8ittojVCLibLinkBox.TabIndex = 15;
            // 
            // DocumentLinkDbcTextBox
            // 
            this.DocumentLinkDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentLinkDbcTextBox.Location = new System.Drawing.Point(15, 319);
            this.DocumentLinkDbcTextBox.Name = "DocumentLinkDbcTextBox";
            this.DocumentLinkDbcTextBox.Size = new System.Drawing.Size(453, 20);
            this.DocumentLinkDbcTextBox.TabIndex = 17;
            // 
            // CdaSectionLinkdocsChildForm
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
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "CdaSectionLinkdocsChildForm";
            this.Size = new System.Drawing.Size(485, 361);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
