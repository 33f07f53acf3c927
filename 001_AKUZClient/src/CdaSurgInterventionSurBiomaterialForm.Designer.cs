namespace AKUZ.Client {
    partial class CdaSurgInterventionSurBiomaterialForm {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BiomaterialInfoLabel = new System.Windows.Forms.Label();
            this.BiomaterialInfoDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.BackColor = System.Drawing.Color.Transparent;
            this.LpuMainLabel.Location = new System.Drawing.Point(17, 39);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(230, 13);
            this.LpuMainLabel.TabIndex = 0;
            this.LpuMainLabel.Text = "Организация, куда направлен биоматериал";
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(256, 36);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(255, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 1;
            // 
            // BiomaterialInfoLabel
            // 
            this.BiomaterialInfoLabel.AutoSize = true;
            this.BiomaterialInfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.BiomaterialInfoLabel.Location = new System.Drawing.Point(17, 13);
            this.BiomaterialInfoLabel.Name = "BiomaterialInfoLabel";
            this.BiomaterialInfoLabel.Size = new System.Drawing.Size(141, 13);
            this.BiomaterialInfoLabel.TabIndex = 4;
            this.BiomaterialInfoLabel.Text = "Сведения о биоматериале";
            // 
            // BiomaterialInfoDbcTextBox
            // 
            this.BiomaterialInfoDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BiomaterialInfoDbcTextBox.Location = new System.Drawing.Point(164, 10);
            this.BiomaterialInfoDbcTextBox.Name = "BiomaterialInfoDbcTextBox";
            this.BiomaterialInfoDbcTextBox.Size = new System.Drawing.Size(347, 20);
            this.BiomaterialInfoDbcTextBox.TabIndex = 5;
            // 
            // CdaSurgInterventionSurBiomaterialForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.Controls.Add(this.BiomaterialInfoLabel);
            this.Controls.Add(this.BiomaterialInfoDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(522, 69);
            this.MinimumSize = new System.Drawing.Size(522, 69);
            this.Name = "CdaSurgInterventionSurBiomaterialForm";
            this.Size = new System.Drawing.Size(522, 69);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label LpuMainLabel;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private System.Windows.Forms.Label BiomaterialInfoLabel;
        private PriteTra.UI.DbcTextBox BiomaterialInfoDbcTextBox;

        #endregion
    }
}
