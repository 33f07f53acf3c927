namespace AKUZ.Client
{
    partial class LloProductsForOtherMoForm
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
            this.MedicationFormsLabel = new System.Windows.Forms.Label();
            this.DoseViewLabel = new System.Windows.Forms.Label();
            this.BillOfGoodsLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.MedicationFormsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DoseTextBox = new PriteTra.UI.DbcTextBox();
            this.MNNVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MNNLabel = new System.Windows.Forms.Label();
            this.BillOfGoodsVCLibLinkBox = new PriteTra.UI.LinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MedicationFormsLabel
            // 
            this.MedicationFormsLabel.AutoSize = true;
            this.MedicationFormsLabel.Location = new System.Drawing.Point(11, 72);
            this.MedicationFormsLabel.Name = "MedicationFormsLabel";
            this.MedicationFormsLabel.Size = new System.Drawing.Size(67, 13);
            this.MedicationFormsLabel.TabIndex = 0;
            this.MedicationFormsLabel.Text = "Лек. форма";
            // 
            // DoseViewLabel
            // 
            this.DoseViewLabel.AutoSize = true;
            this.DoseViewLabel.Location = new System.Drawing.Point(11, 98);
            this.DoseViewLabel.Name = "DoseViewLabel";
            this.DoseViewLabel.Size = new System.Drawing.Size(64, 13);
            this.DoseViewLabel.TabIndex = 2;
            this.DoseViewLabel.Text = "Дозировка";
            // 
            // BillOfGoodsLabel
            // 
            this.BillOfGoodsLabel.AutoSize = true;
            this.BillOfGoodsLabel.Location = new System.Drawing.Point(11, 17);
            this.BillOfGoodsLabel.Name = "BillOfGoodsLabel";
            this.BillOfGoodsLabel.Size = new System.Drawing.Size(56, 13);
            this.BillOfGoodsLabel.TabIndex = 4;
            this.BillOfGoodsLabel.Text = "Препарат";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(11, 124);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(99, 13);
            this.LpuMainLabel.TabIndex = 6;
            this.LpuMainLabel.Text = "Мед. организация";
            // 
            // MedicationFormsVCLibLinkBox
            // 
            this.MedicationFormsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedicationFormsVCLibLinkBox.EnteredText = "";
            this.MedicationFormsVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MedicationFormsVCLibLinkBox.Location = new System.Drawing.Point(116, 69);
            this.MedicationFormsVCLibLinkBox.Name = "MedicationFormsVCLibLinkBox";
            this.MedicationFormsVCLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.MedicationFormsVCLibLinkBox.TabIndex = 1;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(116, 121);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 7;
            // 
            // DoseTextBox
            // 
            this.DoseTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DoseTextBox.Location = new System.Drawing.Point(116, 95);
            this.DoseTextBox.MaxLength = 13;
            this.DoseTextBox.Name = "DoseTextBox";
            this.DoseTextBox.Size = new System.Drawing.Size(378, 20);
            this.DoseTextBox.TabIndex = 18;
            // 
            // MNNVcLibLinkBox
            // 
            this.MNNVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MNNVcLibLinkBox.EnteredText = "";
            this.MNNVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MNNVcLibLinkBox.Location = new System.Drawing.Point(116, 43);
            this.MNNVcLibLinkBox.Name = "MNNVcLibLinkBox";
            this.MNNVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.MNNVcLibLinkBox.TabIndex = 19;
            // 
            // MNNLabel
            // 
            this.MNNLabel.AutoSize = true;
            this.MNNLabel.Location = new System.Drawing.Point(11, 46);
            this.MNNLabel.Name = "MNNLabel";
            this.MNNLabel.Size = new System.Drawing.Size(32, 13);
            this.MNNLabel.TabIndex = 20;
            this.MNNLabel.Text = "МНН";
            // 
            // BillOfGoodsVCLibLinkBox
            // 
            this.BillOfGoodsVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BillOfGoodsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BillOfGoodsVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BillOfGoodsVCLibLinkBox.Location = new System.Drawing.Point(116, 17);
            this.BillOfGoodsVCLibLinkBox.Name = "BillOfGoodsVCLibLinkBox";
            this.BillOfGoodsVCLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.BillOfGoodsVCLibLinkBox.TabIndex = 21;
            this.BillOfGoodsVCLibLinkBox.Tag = "";
            this.BillOfGoodsVCLibLinkBox.OnEdited += new System.EventHandler(this.BillOfGoodsVCLibLinkBox_OnEdited);
            // 
            // LloProductsForOtherMoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.BillOfGoodsVCLibLinkBox);
            this.Controls.Add(this.MNNLabel);
            this.Controls.Add(this.MNNVcLibLinkBox);
            this.Controls.Add(this.DoseTextBox);
            this.Controls.Add(this.MedicationFormsLabel);
            this.Controls.Add(this.MedicationFormsVCLibLinkBox);
            this.Controls.Add(this.DoseViewLabel);
            this.Controls.Add(this.BillOfGoodsLabel);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(512, 154);
            this.MinimumSize = new System.Drawing.Size(512, 154);
            this.Name = "LloProductsForOtherMoForm";
            this.Size = new System.Drawing.Size(512, 154);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox MedicationFormsVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private System.Windows.Forms.Label MedicationFormsLabel;
        private System.Windows.Forms.Label DoseViewLabel;
        private System.Windows.Forms.Label BillOfGoodsLabel;
        private System.Windows.Forms.Label LpuMainLabel;
        private PriteTra.UI.DbcTextBox DoseTextBox;
        private PriteTra.UI.VCLibLinkBox MNNVcLibLinkBox;
        private System.Windows.Forms.Label MNNLabel;
        private PriteTra.UI.LinkBox BillOfGoodsVCLibLinkBox;
    }
}
