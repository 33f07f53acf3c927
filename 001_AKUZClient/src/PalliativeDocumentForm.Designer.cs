namespace AKUZ.Client
{
    public class PalliativeDocumentForm : AKUZDataForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcTextBox FileDescriptionDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl TypeDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox DocNameDbcTextBox;
        private System.Windows.Forms.Label FileDescriptionLabel;
        private System.Windows.Forms.Label TypeLabel;
        private System.Windows.Forms.Label DocNameLabel;
        private System.Windows.Forms.Label NameLabel;

        // Обрабатываемый объект
        private AKUZ.Entities.PALLIATIVE_DOCUMENT PalliativeDocument { get { return (AKUZ.Entities.PALLIATIVE_DOCUMENT)DataObjectAtPath; } }

        public PalliativeDocumentForm()
        {
            InitializeComponent();
        }


        protected override void CustomInitControls()
        {
            NameDbcTextBox.SetDataPath(VCLib.Entities.FILE.siaName);
            Connect(NameDbcTextBox);
            FileDescriptionDbcTextBox.SetDataPath(VCLib.Entities.FILE.siaFileDescription);
            Connect(FileDescriptionDbcTextBox);
            TypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.PALLIATIVE_DOCUMENT.sichType);
            Connect(TypeDbcComboBoxTbl);
            DocNameDbcTextBox.SetDataPath(AKUZ.Entities.PALLIATIVE_DOCUMENT.siaDocName);
            Connect(DocNameDbcTextBox);
        }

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
            this.FileDescriptionLabel = new System.Windows.Forms.Label();
            this.TypeLabel = new System.Windows.Forms.Label();
            this.DocNameLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FileDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DocNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NameLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // FileDescriptionLabel
            // 
            this.FileDescriptionLabel.AutoSize = true;
            this.FileDescriptionLabel.Location = new System.Drawing.Point(3, 82);
            this.FileDescriptionLabel.Name = "FileDescriptionLabel";
            this.FileDescriptionLabel.Size = new System.Drawing.Size(57, 13);
            this.FileDescriptionLabel.TabIndex = 2;
            this.FileDescriptionLabel.Text = "Описание";
            // 
            // TypeLabel
            // 
            this.TypeLabel.AutoSize = true;
            this.TypeLabel.Location = new System.Drawing.Point(3, 32);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new System.Drawing.Size(83, 13);
            this.TypeLabel.TabIndex = 16;
            this.TypeLabel.Text = "Тип документа";
            // 
            // DocNameLabel
            // 
            this.DocNameLabel.AutoSize = true;
            this.DocNameLabel.Location = new System.Drawing.Point(3, 57);
            this.DocNameLabel.Name = "DocNameLabel";
            this.DocNameLabel.Size = new System.Drawing.Size(121, 13);
            this.DocNameLabel.TabIndex = 18;
            this.DocNameLabel.Text = "Другой тип документа";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NameDbcTextBox.ForceReadOnly = true;
            this.NameDbcTextBox.Location = new System.Drawing.Point(129, 3);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(338, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // FileDescriptionDbcTextBox
            // 
            this.FileDescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FileDescriptionDbcTextBox.Location = new System.Drawing.Point(129, 79);
            this.FileDescriptionDbcTextBox.Name = "FileDescriptionDbcTextBox";
            this.FileDescriptionDbcTextBox.Size = new System.Drawing.Size(338, 20);
            this.FileDescriptionDbcTextBox.TabIndex = 3;
            // 
            // TypeDbcComboBoxTbl
            // 
            this.TypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeDbcComboBoxTbl.FormattingEnabled = true;
            this.TypeDbcComboBoxTbl.Location = new System.Drawing.Point(129, 28);
            this.TypeDbcComboBoxTbl.Name = "TypeDbcComboBoxTbl";
            this.TypeDbcComboBoxTbl.Size = new System.Drawing.Size(338, 21);
            this.TypeDbcComboBoxTbl.TabIndex = 17;
            // 
            // DocNameDbcTextBox
            // 
            this.DocNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DocNameDbcTextBox.Location = new System.Drawing.Point(129, 54);
            this.DocNameDbcTextBox.Name = "DocNameDbcTextBox";
            this.DocNameDbcTextBox.Size = new System.Drawing.Size(338, 20);
            this.DocNameDbcTextBox.TabIndex = 19;
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(3, 6);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(64, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Имя файла";
            // 
            // PalliativeDocumentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.FileDescriptionLabel);
            this.Controls.Add(this.FileDescriptionDbcTextBox);
            this.Controls.Add(this.TypeLabel);
            this.Controls.Add(this.TypeDbcComboBoxTbl);
            this.Controls.Add(this.DocNameLabel);
            this.Controls.Add(this.DocNameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(470, 102);
            this.MinimumSize = new System.Drawing.Size(470, 102);
            this.Name = "PalliativeDocumentForm";
            this.Size = new System.Drawing.Size(470, 102);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
