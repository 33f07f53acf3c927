namespace AKUZ.Client
{
    partial class FrmolandsForm
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Код, автоматически созданный конструктором форм Windows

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

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.landNameLabel = new System.Windows.Forms.Label();
            this.landAreaLabel = new System.Windows.Forms.Label();
            this.FrmoMoLabel = new System.Windows.Forms.Label();
            this.landNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.landAreaAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.FrmoMoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // landNameLabel
            // 
            this.landNameLabel.AutoSize = true;
            this.landNameLabel.Location = new System.Drawing.Point(12, 10);
            this.landNameLabel.Name = "landNameLabel";
            this.landNameLabel.Size = new System.Drawing.Size(192, 13);
            this.landNameLabel.TabIndex = 0;
            this.landNameLabel.Text = "Наименование земельного участка:";
            // 
            // landAreaLabel
            // 
            this.landAreaLabel.AutoSize = true;
            this.landAreaLabel.Location = new System.Drawing.Point(12, 35);
            this.landAreaLabel.Name = "landAreaLabel";
            this.landAreaLabel.Size = new System.Drawing.Size(163, 13);
            this.landAreaLabel.TabIndex = 2;
            this.landAreaLabel.Text = "Площадь земельного участка:";
            // 
            // FrmoMoLabel
            // 
            this.FrmoMoLabel.AutoSize = true;
            this.FrmoMoLabel.Location = new System.Drawing.Point(12, 60);
            this.FrmoMoLabel.Name = "FrmoMoLabel";
            this.FrmoMoLabel.Size = new System.Drawing.Size(77, 13);
            this.FrmoMoLabel.TabIndex = 4;
            this.FrmoMoLabel.Text = "Организация:";
            // 
            // landNameDbcTextBox
            // 
            this.landNameDbcTextBox.Location = new System.Drawing.Point(210, 10);
            this.landNameDbcTextBox.Name = "landNameDbcTextBox";
            this.landNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.landNameDbcTextBox.TabIndex = 1;
            // 
            // landAreaAKUZNumBox
            // 
            this.landAreaAKUZNumBox.Editing = false;
            this.landAreaAKUZNumBox.Location = new System.Drawing.Point(210, 35);
            this.landAreaAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.landAreaAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.landAreaAKUZNumBox.Name = "landAreaAKUZNumBox";
            this.landAreaAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.landAreaAKUZNumBox.TabIndex = 3;
            // 
            // FrmoMoVCLibLinkBox
            // 
            this.FrmoMoVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FrmoMoVCLibLinkBox.EnteredText = "";
            this.FrmoMoVCLibLinkBox.Location = new System.Drawing.Point(210, 60);
            this.FrmoMoVCLibLinkBox.Name = "FrmoMoVCLibLinkBox";
            this.FrmoMoVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.FrmoMoVCLibLinkBox.TabIndex = 5;
            // 
            // FrmolandsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.landNameLabel);
            this.Controls.Add(this.landNameDbcTextBox);
            this.Controls.Add(this.landAreaLabel);
            this.Controls.Add(this.landAreaAKUZNumBox);
            this.Controls.Add(this.FrmoMoLabel);
            this.Controls.Add(this.FrmoMoVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(452, 93);
            this.MinimumSize = new System.Drawing.Size(452, 93);
            this.Name = "FrmolandsForm";
            this.Size = new System.Drawing.Size(452, 93);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox landNameDbcTextBox;
        private PriteTra.UI.AKUZNumBox landAreaAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox FrmoMoVCLibLinkBox;
        private System.Windows.Forms.Label landNameLabel;
        private System.Windows.Forms.Label landAreaLabel;
        private System.Windows.Forms.Label FrmoMoLabel;
    }
}
