namespace PHARM.Client
{
    partial class MedicalFactorsGroupForm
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
            this.components = new System.ComponentModel.Container();
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MedicalFactorssDbcListView2 = new PriteTra.UI.DbcListView2();
            this.MedicamentsGroupBox = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MedicamentsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 13);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Наименование:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(104, 10);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(360, 20);
            this.NameDbcTextBox.TabIndex = 0;
            // 
            // MedicalFactorssDbcListView2
            // 
            this.MedicalFactorssDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicalFactorssDbcListView2.ForceReadOnly = false;
            this.MedicalFactorssDbcListView2.FullRowSelect = true;
            this.MedicalFactorssDbcListView2.GridLines = true;
            this.MedicalFactorssDbcListView2.HideSelection = false;
            this.MedicalFactorssDbcListView2.Location = new System.Drawing.Point(6, 19);
            this.MedicalFactorssDbcListView2.Name = "MedicalFactorssDbcListView2";
            this.MedicalFactorssDbcListView2.SelectedObject = null;
            this.MedicalFactorssDbcListView2.ShowItemToolTips = true;
            this.MedicalFactorssDbcListView2.Size = new System.Drawing.Size(455, 321);
            this.MedicalFactorssDbcListView2.StyleType = null;
            this.MedicalFactorssDbcListView2.TabIndex = 0;
            this.MedicalFactorssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.MedicalFactorssDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // MedicamentsGroupBox
            // 
            this.MedicamentsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicamentsGroupBox.Controls.Add(this.MedicalFactorssDbcListView2);
            this.MedicamentsGroupBox.Location = new System.Drawing.Point(3, 36);
            this.MedicamentsGroupBox.Name = "MedicamentsGroupBox";
            this.MedicamentsGroupBox.Size = new System.Drawing.Size(467, 346);
            this.MedicamentsGroupBox.TabIndex = 1;
            this.MedicamentsGroupBox.TabStop = false;
            this.MedicamentsGroupBox.Text = "Медицинские факторы";
            // 
            // MedicalFactorsGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MedicamentsGroupBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(473, 385);
            this.Name = "MedicalFactorsGroupForm";
            this.Size = new System.Drawing.Size(473, 385);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MedicamentsGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcListView2 MedicalFactorssDbcListView2;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.GroupBox MedicamentsGroupBox;
    }
}
