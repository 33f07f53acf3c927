namespace AKUZ.Client
{
    partial class DMSProgramForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label NameLabel;
        private PriteTra.UI.DbcTextBox NameTextBox;
        private PriteTra.UI.VCLibLinkBox DmsContractLinkBox;
        public System.Windows.Forms.Label DmsContractLabel;

        protected override void CustomInitControls()
        {
            DmsContractLinkBox.SetDataPath(AKUZ.Entities.DMS_PROGRAM.sipDmsContract);
            this.Connect(DmsContractLinkBox);

            NameTextBox.SetDataPath(AKUZ.Entities.DMS_PROGRAM.siaName);
            this.Connect(NameTextBox);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }      

        #region Код, автоматически созданный конструктором форм Windows

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AKUZ.Client.DMSProgramForm));
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameTextBox = new PriteTra.UI.DbcTextBox();
            this.DmsContractLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DmsContractLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(2, 38);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(83, 13);
            this.NameLabel.TabIndex = 3;
            this.NameLabel.Text = "Наименование";
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(92, 37);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.ParentControl = null;
            this.NameTextBox.Size = new System.Drawing.Size(293, 20);
            this.NameTextBox.TabIndex = 1;
            // 
            // DmsContractLinkBox
            // 
            this.DmsContractLinkBox.EnteredText = "";
            this.DmsContractLinkBox.ForceReadOnly = true;
            this.DmsContractLinkBox.Location = new System.Drawing.Point(92, 3);
            this.DmsContractLinkBox.Name = "DmsContractLinkBox";
            this.DmsContractLinkBox.Size = new System.Drawing.Size(293, 20);
            this.DmsContractLinkBox.TabIndex = 0;
            // 
            // DmsContractLabel
            // 
            this.DmsContractLabel.AutoSize = true;
            this.DmsContractLabel.Location = new System.Drawing.Point(2, 5);
            this.DmsContractLabel.Name = "DmsContractLabel";
            this.DmsContractLabel.Size = new System.Drawing.Size(76, 13);
            this.DmsContractLabel.TabIndex = 2;
            this.DmsContractLabel.Text = "ДМС договор";
            // 
            // DMSProgramForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DmsContractLinkBox);
            this.Controls.Add(this.DmsContractLabel);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.NameLabel);
            this.MinimumSize = new System.Drawing.Size(388, 91);
            this.Name = "DMSProgramForm";
            this.Size = new System.Drawing.Size(388, 91);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
