namespace AKUZ.Client
{
    partial class FrmohousegroundaddressForm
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
            this.postIndexLabel = new System.Windows.Forms.Label();
            this.postIndexDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.cadastralNumberLabel = new System.Windows.Forms.Label();
            this.cadastralNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.latitudeLabel = new System.Windows.Forms.Label();
            this.latitudeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.longtitudeLabel = new System.Windows.Forms.Label();
            this.longtitudeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.frmoaddressForm = new AKUZ.Client.FrmoaddressForm();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // postIndexLabel
            // 
            this.postIndexLabel.AutoSize = true;
            this.postIndexLabel.Location = new System.Drawing.Point(13, 12);
            this.postIndexLabel.Name = "postIndexLabel";
            this.postIndexLabel.Size = new System.Drawing.Size(96, 13);
            this.postIndexLabel.TabIndex = 0;
            this.postIndexLabel.Text = "Почтовый индекс";
            // 
            // postIndexDbcTextBox
            // 
            this.postIndexDbcTextBox.Location = new System.Drawing.Point(231, 10);
            this.postIndexDbcTextBox.Name = "postIndexDbcTextBox";
            this.postIndexDbcTextBox.Size = new System.Drawing.Size(177, 20);
            this.postIndexDbcTextBox.TabIndex = 0;
            // 
            // cadastralNumberLabel
            // 
            this.cadastralNumberLabel.AutoSize = true;
            this.cadastralNumberLabel.Location = new System.Drawing.Point(13, 90);
            this.cadastralNumberLabel.Name = "cadastralNumberLabel";
            this.cadastralNumberLabel.Size = new System.Drawing.Size(110, 13);
            this.cadastralNumberLabel.TabIndex = 11;
            this.cadastralNumberLabel.Text = "Кадастровый номер";
            // 
            // cadastralNumberDbcTextBox
            // 
            this.cadastralNumberDbcTextBox.Location = new System.Drawing.Point(231, 89);
            this.cadastralNumberDbcTextBox.Name = "cadastralNumberDbcTextBox";
            this.cadastralNumberDbcTextBox.Size = new System.Drawing.Size(177, 20);
            this.cadastralNumberDbcTextBox.TabIndex = 2;
            // 
            // latitudeLabel
            // 
            this.latitudeLabel.AutoSize = true;
            this.latitudeLabel.Location = new System.Drawing.Point(13, 36);
            this.latitudeLabel.Name = "latitudeLabel";
            this.latitudeLabel.Size = new System.Drawing.Size(154, 13);
            this.latitudeLabel.TabIndex = 14;
            this.latitudeLabel.Text = "Координаты здания (широта)";
            // 
            // latitudeAKUZNumBox
            // 
            this.latitudeAKUZNumBox.Editing = false;
            this.latitudeAKUZNumBox.Location = new System.Drawing.Point(231, 36);
            this.latitudeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.latitudeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.latitudeAKUZNumBox.Name = "latitudeAKUZNumBox";
            this.latitudeAKUZNumBox.Size = new System.Drawing.Size(177, 20);
            this.latitudeAKUZNumBox.TabIndex = 3;
            // 
            // longtitudeLabel
            // 
            this.longtitudeLabel.AutoSize = true;
            this.longtitudeLabel.Location = new System.Drawing.Point(13, 62);
            this.longtitudeLabel.Name = "longtitudeLabel";
            this.longtitudeLabel.Size = new System.Drawing.Size(157, 13);
            this.longtitudeLabel.TabIndex = 15;
            this.longtitudeLabel.Text = "Координаты здания (долгота)";
            // 
            // longtitudeAKUZNumBox
            // 
            this.longtitudeAKUZNumBox.Editing = false;
            this.longtitudeAKUZNumBox.Location = new System.Drawing.Point(231, 63);
            this.longtitudeAKUZNumBox.MaxValue = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.longtitudeAKUZNumBox.MinValue = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.longtitudeAKUZNumBox.Name = "longtitudeAKUZNumBox";
            this.longtitudeAKUZNumBox.Size = new System.Drawing.Size(177, 20);
            this.longtitudeAKUZNumBox.TabIndex = 4;
            // 
            // frmoaddressForm
            // 
            this.frmoaddressForm.DisplayAttributes = null;
            this.frmoaddressForm.DisplayFormat = null;
            this.frmoaddressForm.InModalState = false;
            this.frmoaddressForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.frmoaddressForm.Location = new System.Drawing.Point(6, 19);
            this.frmoaddressForm.MaximumSize = new System.Drawing.Size(646, 253);
            this.frmoaddressForm.MinimumSize = new System.Drawing.Size(646, 253);
            this.frmoaddressForm.Name = "frmoaddressForm";
            this.frmoaddressForm.ShowErrorsForm = true;
            this.frmoaddressForm.Size = new System.Drawing.Size(646, 253);
            this.frmoaddressForm.TabIndex = 16;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.frmoaddressForm);
            this.groupBox1.Location = new System.Drawing.Point(16, 117);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(653, 274);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Адрес";
            // 
            // FrmohousegroundaddressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cadastralNumberLabel);
            this.Controls.Add(this.latitudeLabel);
            this.Controls.Add(this.cadastralNumberDbcTextBox);
            this.Controls.Add(this.latitudeAKUZNumBox);
            this.Controls.Add(this.longtitudeLabel);
            this.Controls.Add(this.longtitudeAKUZNumBox);
            this.Controls.Add(this.postIndexLabel);
            this.Controls.Add(this.postIndexDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximumSize = new System.Drawing.Size(685, 403);
            this.MinimumSize = new System.Drawing.Size(685, 403);
            this.Name = "FrmohousegroundaddressForm";
            this.Size = new System.Drawing.Size(685, 403);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.DbcTextBox postIndexDbcTextBox;
        private System.Windows.Forms.Label postIndexLabel;
        private System.Windows.Forms.Label cadastralNumberLabel;
        private PriteTra.UI.DbcTextBox cadastralNumberDbcTextBox;
        private System.Windows.Forms.Label latitudeLabel;
        private PriteTra.UI.AKUZNumBox latitudeAKUZNumBox;
        private System.Windows.Forms.Label longtitudeLabel;
        private PriteTra.UI.AKUZNumBox longtitudeAKUZNumBox;
        private AKUZ.Client.FrmoaddressForm frmoaddressForm;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
