namespace AKUZ.Client
{
    partial class CdaSignstudResinfoEquipmentForm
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
            this.DocNumberLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MISIdLabel = new System.Windows.Forms.Label();
            this.EquipmentIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EquipmentExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DocNumberLabel
            // 
            this.DocNumberLabel.AutoSize = true;
            this.DocNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocNumberLabel.Location = new System.Drawing.Point(5, 7);
            this.DocNumberLabel.Name = "DocNumberLabel";
            this.DocNumberLabel.Size = new System.Drawing.Size(382, 13);
            this.DocNumberLabel.TabIndex = 0;
            this.DocNumberLabel.Text = "Наименование из справочника оборудования информационной системы:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(3, 26);
            this.NameDbcTextBox.Multiline = true;
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(436, 47);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // MISIdLabel
            // 
            this.MISIdLabel.AutoSize = true;
            this.MISIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.MISIdLabel.Location = new System.Drawing.Point(3, 76);
            this.MISIdLabel.Name = "MISIdLabel";
            this.MISIdLabel.Size = new System.Drawing.Size(317, 13);
            this.MISIdLabel.TabIndex = 2;
            this.MISIdLabel.Text = "ID из cправочника оборудования информационной системы:";
            // 
            // EquipmentIdDbcTextBox
            // 
            this.EquipmentIdDbcTextBox.Location = new System.Drawing.Point(3, 95);
            this.EquipmentIdDbcTextBox.Name = "EquipmentIdDbcTextBox";
            this.EquipmentIdDbcTextBox.Size = new System.Drawing.Size(330, 20);
            this.EquipmentIdDbcTextBox.TabIndex = 3;
            // 
            // EquipmentExtensionDbcTextBox
            // 
            this.EquipmentExtensionDbcTextBox.Location = new System.Drawing.Point(339, 95);
            this.EquipmentExtensionDbcTextBox.Name = "EquipmentExtensionDbcTextBox";
            this.EquipmentExtensionDbcTextBox.Size = new System.Drawing.Size(100, 20);
            this.EquipmentExtensionDbcTextBox.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(336, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Расширение:";
            // 
            // CdaSignstudResinfoEquipmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MISIdLabel);
            this.Controls.Add(this.EquipmentIdDbcTextBox);
            this.Controls.Add(this.EquipmentExtensionDbcTextBox);
            this.Controls.Add(this.DocNumberLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(442, 122);
            this.MinimumSize = new System.Drawing.Size(442, 122);
            this.Name = "CdaSignstudResinfoEquipmentForm";
            this.Size = new System.Drawing.Size(442, 122);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label DocNumberLabel;
        private System.Windows.Forms.Label MISIdLabel;
        private PriteTra.UI.DbcTextBox EquipmentIdDbcTextBox;
        private PriteTra.UI.DbcTextBox EquipmentExtensionDbcTextBox;
        private System.Windows.Forms.Label label1;
    }
}
