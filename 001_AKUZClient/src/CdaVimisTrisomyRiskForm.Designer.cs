namespace AKUZ.Client {
    partial class CdaVimisTrisomyRiskForm {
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.NumeratorrValueBaseLabel = new System.Windows.Forms.Label();
            this.DenominatorValueBaseLabel = new System.Windows.Forms.Label();
            this.NumeratorValueResultLabel = new System.Windows.Forms.Label();
            this.DenomeratorValueResultLabel = new System.Windows.Forms.Label();
            this.EhrRus2glkfs0nqjLabel = new System.Windows.Forms.Label();
            this.NumeratorrValueBaseAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DenominatorValueBaseAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.NumeratorValueResultAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DenomeratorValueResultAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRus2glkfs0nqjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NumeratorrValueBaseLabel
            // 
            this.NumeratorrValueBaseLabel.AutoSize = true;
            this.NumeratorrValueBaseLabel.BackColor = System.Drawing.Color.Transparent;
            this.NumeratorrValueBaseLabel.Location = new System.Drawing.Point(12, 21);
            this.NumeratorrValueBaseLabel.Name = "NumeratorrValueBaseLabel";
            this.NumeratorrValueBaseLabel.Size = new System.Drawing.Size(187, 13);
            this.NumeratorrValueBaseLabel.TabIndex = 2;
            this.NumeratorrValueBaseLabel.Text = "Значение числителя базовый риск:";
            // 
            // DenominatorValueBaseLabel
            // 
            this.DenominatorValueBaseLabel.AutoSize = true;
            this.DenominatorValueBaseLabel.BackColor = System.Drawing.Color.Transparent;
            this.DenominatorValueBaseLabel.Location = new System.Drawing.Point(12, 50);
            this.DenominatorValueBaseLabel.Name = "DenominatorValueBaseLabel";
            this.DenominatorValueBaseLabel.Size = new System.Drawing.Size(202, 13);
            this.DenominatorValueBaseLabel.TabIndex = 4;
            this.DenominatorValueBaseLabel.Text = "Значение знаменателя базовый риск:";
            // 
            // NumeratorValueResultLabel
            // 
            this.NumeratorValueResultLabel.AutoSize = true;
            this.NumeratorValueResultLabel.BackColor = System.Drawing.Color.Transparent;
            this.NumeratorValueResultLabel.Location = new System.Drawing.Point(12, 76);
            this.NumeratorValueResultLabel.Name = "NumeratorValueResultLabel";
            this.NumeratorValueResultLabel.Size = new System.Drawing.Size(167, 13);
            this.NumeratorValueResultLabel.TabIndex = 6;
            this.NumeratorValueResultLabel.Text = "Значение числителя результат:";
            // 
            // DenomeratorValueResultLabel
            // 
            this.DenomeratorValueResultLabel.AutoSize = true;
            this.DenomeratorValueResultLabel.BackColor = System.Drawing.Color.Transparent;
            this.DenomeratorValueResultLabel.Location = new System.Drawing.Point(12, 101);
            this.DenomeratorValueResultLabel.Name = "DenomeratorValueResultLabel";
            this.DenomeratorValueResultLabel.Size = new System.Drawing.Size(182, 13);
            this.DenomeratorValueResultLabel.TabIndex = 8;
            this.DenomeratorValueResultLabel.Text = "Значение знаменателя результат:";
            // 
            // EhrRus2glkfs0nqjLabel
            // 
            this.EhrRus2glkfs0nqjLabel.AutoSize = true;
            this.EhrRus2glkfs0nqjLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus2glkfs0nqjLabel.Location = new System.Drawing.Point(12, 135);
            this.EhrRus2glkfs0nqjLabel.Name = "EhrRus2glkfs0nqjLabel";
            this.EhrRus2glkfs0nqjLabel.Size = new System.Drawing.Size(248, 13);
            this.EhrRus2glkfs0nqjLabel.TabIndex = 10;
            this.EhrRus2glkfs0nqjLabel.Text = "Справочник кодов интерпретации результатов:";
            // 
            // NumeratorrValueBaseAKUZNumBox
            // 
            this.NumeratorrValueBaseAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NumeratorrValueBaseAKUZNumBox.Editing = false;
            this.NumeratorrValueBaseAKUZNumBox.Location = new System.Drawing.Point(240, 21);
            this.NumeratorrValueBaseAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumeratorrValueBaseAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumeratorrValueBaseAKUZNumBox.Name = "NumeratorrValueBaseAKUZNumBox";
            this.NumeratorrValueBaseAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.NumeratorrValueBaseAKUZNumBox.TabIndex = 3;
            // 
            // DenominatorValueBaseAKUZNumBox
            // 
            this.DenominatorValueBaseAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DenominatorValueBaseAKUZNumBox.Editing = false;
            this.DenominatorValueBaseAKUZNumBox.Location = new System.Drawing.Point(240, 50);
            this.DenominatorValueBaseAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DenominatorValueBaseAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DenominatorValueBaseAKUZNumBox.Name = "DenominatorValueBaseAKUZNumBox";
            this.DenominatorValueBaseAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.DenominatorValueBaseAKUZNumBox.TabIndex = 5;
            // 
            // NumeratorValueResultAKUZNumBox
            // 
            this.NumeratorValueResultAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NumeratorValueResultAKUZNumBox.Editing = false;
            this.NumeratorValueResultAKUZNumBox.Location = new System.Drawing.Point(240, 76);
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
            this.NumeratorValueResultAKUZNumBox.TabIndex = 7;
            // 
            // DenomeratorValueResultAKUZNumBox
            // 
            this.DenomeratorValueResultAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DenomeratorValueResultAKUZNumBox.Editing = false;
            this.DenomeratorValueResultAKUZNumBox.Location = new System.Drawing.Point(240, 102);
            this.DenomeratorValueResultAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DenomeratorValueResultAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DenomeratorValueResultAKUZNumBox.Name = "DenomeratorValueResultAKUZNumBox";
            this.DenomeratorValueResultAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.DenomeratorValueResultAKUZNumBox.TabIndex = 9;
            // 
            // EhrRus2glkfs0nqjVCLibLinkBox
            // 
            this.EhrRus2glkfs0nqjVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus2glkfs0nqjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus2glkfs0nqjVCLibLinkBox.EnteredText = "";
            this.EhrRus2glkfs0nqjVCLibLinkBox.Location = new System.Drawing.Point(15, 163);
            this.EhrRus2glkfs0nqjVCLibLinkBox.Name = "EhrRus2glkfs0nqjVCLibLinkBox";
            this.EhrRus2glkfs0nqjVCLibLinkBox.Size = new System.Drawing.Size(449, 20);
            this.EhrRus2glkfs0nqjVCLibLinkBox.TabIndex = 11;
            // 
            // CdaVimisTrisomyRiskForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.NumeratorrValueBaseLabel);
            this.Controls.Add(this.NumeratorrValueBaseAKUZNumBox);
            this.Controls.Add(this.DenominatorValueBaseLabel);
            this.Controls.Add(this.DenominatorValueBaseAKUZNumBox);
            this.Controls.Add(this.NumeratorValueResultLabel);
            this.Controls.Add(this.NumeratorValueResultAKUZNumBox);
            this.Controls.Add(this.DenomeratorValueResultLabel);
            this.Controls.Add(this.DenomeratorValueResultAKUZNumBox);
            this.Controls.Add(this.EhrRus2glkfs0nqjLabel);
            this.Controls.Add(this.EhrRus2glkfs0nqjVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaVimisTrisomyRiskForm";
            this.Size = new System.Drawing.Size(490, 205);

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.AKUZNumBox NumeratorrValueBaseAKUZNumBox;
        private PriteTra.UI.AKUZNumBox DenominatorValueBaseAKUZNumBox;
        private PriteTra.UI.AKUZNumBox NumeratorValueResultAKUZNumBox;
        private PriteTra.UI.AKUZNumBox DenomeratorValueResultAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox EhrRus2glkfs0nqjVCLibLinkBox;
        private System.Windows.Forms.Label NumeratorrValueBaseLabel;
        private System.Windows.Forms.Label DenominatorValueBaseLabel;
        private System.Windows.Forms.Label NumeratorValueResultLabel;
        private System.Windows.Forms.Label DenomeratorValueResultLabel;
        private System.Windows.Forms.Label EhrRus2glkfs0nqjLabel;
    }
}
