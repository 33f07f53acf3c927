namespace AKUZ.Client {
    partial class CdaSurgInterventionsSurConsumablesForm {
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
            this.ConsumablesNameLabel = new System.Windows.Forms.Label();
            this.ConsumablesNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ConsumablesIdLabel = new System.Windows.Forms.Label();
            this.ConsumablesIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ConsumablesNameLabel
            // 
            this.ConsumablesNameLabel.AutoSize = true;
            this.ConsumablesNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConsumablesNameLabel.Location = new System.Drawing.Point(192, 13);
            this.ConsumablesNameLabel.Name = "ConsumablesNameLabel";
            this.ConsumablesNameLabel.Size = new System.Drawing.Size(83, 13);
            this.ConsumablesNameLabel.TabIndex = 0;
            this.ConsumablesNameLabel.Text = "Наименование";
            // 
            // ConsumablesNameDbcTextBox
            // 
            this.ConsumablesNameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsumablesNameDbcTextBox.Location = new System.Drawing.Point(283, 10);
            this.ConsumablesNameDbcTextBox.Name = "ConsumablesNameDbcTextBox";
            this.ConsumablesNameDbcTextBox.Size = new System.Drawing.Size(256, 20);
            this.ConsumablesNameDbcTextBox.TabIndex = 1;
            // 
            // ConsumablesIdLabel
            // 
            this.ConsumablesIdLabel.AutoSize = true;
            this.ConsumablesIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConsumablesIdLabel.Location = new System.Drawing.Point(14, 13);
            this.ConsumablesIdLabel.Name = "ConsumablesIdLabel";
            this.ConsumablesIdLabel.Size = new System.Drawing.Size(18, 13);
            this.ConsumablesIdLabel.TabIndex = 2;
            this.ConsumablesIdLabel.Text = "ID";
            // 
            // ConsumablesIdDbcTextBox
            // 
            this.ConsumablesIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsumablesIdDbcTextBox.Location = new System.Drawing.Point(39, 10);
            this.ConsumablesIdDbcTextBox.Name = "ConsumablesIdDbcTextBox";
            this.ConsumablesIdDbcTextBox.Size = new System.Drawing.Size(145, 20);
            this.ConsumablesIdDbcTextBox.TabIndex = 3;
            // 
            // CdaSurgInterventionsSurConsumablesForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ConsumablesNameLabel);
            this.Controls.Add(this.ConsumablesNameDbcTextBox);
            this.Controls.Add(this.ConsumablesIdLabel);
            this.Controls.Add(this.ConsumablesIdDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(555, 42);
            this.MinimumSize = new System.Drawing.Size(555, 42);
            this.Name = "CdaSurgInterventionsSurConsumablesForm";
            this.Size = new System.Drawing.Size(555, 42);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label ConsumablesNameLabel;
        private PriteTra.UI.DbcTextBox ConsumablesNameDbcTextBox;
        private System.Windows.Forms.Label ConsumablesIdLabel;
        private PriteTra.UI.DbcTextBox ConsumablesIdDbcTextBox;

        #endregion
    }
}
