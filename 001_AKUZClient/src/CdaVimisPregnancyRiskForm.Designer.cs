namespace AKUZ.Client {
    partial class CdaVimisPregnancyRiskForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.NumeratorValueResultLabel = new System.Windows.Forms.Label();
            this.DenumeratorValueResultLabel = new System.Windows.Forms.Label();
            this.EhrRus2glkfs0nqjLabel = new System.Windows.Forms.Label();
            this.NumeratorValueResultAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DenumeratorValueResultAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRus2glkfs0nqjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NumeratorValueResultLabel
            // 
            this.NumeratorValueResultLabel.AutoSize = true;
            this.NumeratorValueResultLabel.BackColor = System.Drawing.Color.Transparent;
            this.NumeratorValueResultLabel.Location = new System.Drawing.Point(12, 10);
            this.NumeratorValueResultLabel.Name = "NumeratorValueResultLabel";
            this.NumeratorValueResultLabel.Size = new System.Drawing.Size(167, 13);
            this.NumeratorValueResultLabel.TabIndex = 0;
            this.NumeratorValueResultLabel.Text = "Значение числителя результат:";
            // 
            // DenumeratorValueResultLabel
            // 
            this.DenumeratorValueResultLabel.AutoSize = true;
            this.DenumeratorValueResultLabel.BackColor = System.Drawing.Color.Transparent;
            this.DenumeratorValueResultLabel.Location = new System.Drawing.Point(12, 35);
            this.DenumeratorValueResultLabel.Name = "DenumeratorValueResultLabel";
            this.DenumeratorValueResultLabel.Size = new System.Drawing.Size(182, 13);
            this.DenumeratorValueResultLabel.TabIndex = 2;
            this.DenumeratorValueResultLabel.Text = "Значение знаменателя результат:";
            // 
            // EhrRus2glkfs0nqjLabel
            // 
            this.EhrRus2glkfs0nqjLabel.AutoSize = true;
            this.EhrRus2glkfs0nqjLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus2glkfs0nqjLabel.Location = new System.Drawing.Point(12, 60);
            this.EhrRus2glkfs0nqjLabel.Name = "EhrRus2glkfs0nqjLabel";
            this.EhrRus2glkfs0nqjLabel.Size = new System.Drawing.Size(248, 13);
            this.EhrRus2glkfs0nqjLabel.TabIndex = 4;
            this.EhrRus2glkfs0nqjLabel.Text = "Справочник кодов интерпретации результатов:";
            // 
            // NumeratorValueResultAKUZNumBox
            // 
            this.NumeratorValueResultAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NumeratorValueResultAKUZNumBox.Editing = false;
            this.NumeratorValueResultAKUZNumBox.Location = new System.Drawing.Point(240, 10);
            this.NumeratorValueResultAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumeratorValueResultAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumeratorValueResultAKUZNumBox.Name = "NumeratorValueResultAKUZNumBox";
            this.NumeratorValueResultAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.NumeratorValueResultAKUZNumBox.TabIndex = 1;
            // 
            // DenumeratorValueResultAKUZNumBox
            // 
            this.DenumeratorValueResultAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DenumeratorValueResultAKUZNumBox.Editing = false;
            this.DenumeratorValueResultAKUZNumBox.Location = new System.Drawing.Point(240, 35);
            this.DenumeratorValueResultAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DenumeratorValueResultAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DenumeratorValueResultAKUZNumBox.Name = "DenumeratorValueResultAKUZNumBox";
            this.DenumeratorValueResultAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.DenumeratorValueResultAKUZNumBox.TabIndex = 3;
            // 
            // EhrRus2glkfs0nqjVCLibLinkBox
            // 
            this.EhrRus2glkfs0nqjVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus2glkfs0nqjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus2glkfs0nqjVCLibLinkBox.EnteredText = "";
            this.EhrRus2glkfs0nqjVCLibLinkBox.Location = new System.Drawing.Point(15, 90);
            this.EhrRus2glkfs0nqjVCLibLinkBox.Name = "EhrRus2glkfs0nqjVCLibLinkBox";
            this.EhrRus2glkfs0nqjVCLibLinkBox.Size = new System.Drawing.Size(449, 20);
            this.EhrRus2glkfs0nqjVCLibLinkBox.TabIndex = 5;
            // 
            // CdaVimisPregnancyRiskForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.NumeratorValueResultLabel);
            this.Controls.Add(this.NumeratorValueResultAKUZNumBox);
            this.Controls.Add(this.DenumeratorValueResultLabel);
            this.Controls.Add(this.DenumeratorValueResultAKUZNumBox);
            this.Controls.Add(this.EhrRus2glkfs0nqjLabel);
            this.Controls.Add(this.EhrRus2glkfs0nqjVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaVimisPregnancyRiskForm";
            this.Size = new System.Drawing.Size(490, 135);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.AKUZNumBox NumeratorValueResultAKUZNumBox;
        private PriteTra.UI.AKUZNumBox DenumeratorValueResultAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox EhrRus2glkfs0nqjVCLibLinkBox;
        private System.Windows.Forms.Label NumeratorValueResultLabel;
        private System.Windows.Forms.Label DenumeratorValueResultLabel;
        private System.Windows.Forms.Label EhrRus2glkfs0nqjLabel;
    }
}
