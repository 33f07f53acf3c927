namespace AKUZ.Client
{
    partial class ChildInfoForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.SexLabel = new System.Windows.Forms.Label();
            this.HeightLabel = new System.Windows.Forms.Label();
            this.WeightLabel = new System.Windows.Forms.Label();
            this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.HeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.WeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Location = new System.Drawing.Point(12, 6);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(30, 13);
            this.SexLabel.TabIndex = 2;
            this.SexLabel.Text = "Пол:";
            // 
            // HeightLabel
            // 
            this.HeightLabel.AutoSize = true;
            this.HeightLabel.Location = new System.Drawing.Point(12, 33);
            this.HeightLabel.Name = "HeightLabel";
            this.HeightLabel.Size = new System.Drawing.Size(54, 13);
            this.HeightLabel.TabIndex = 4;
            this.HeightLabel.Text = "Рост(см):";
            // 
            // WeightLabel
            // 
            this.WeightLabel.AutoSize = true;
            this.WeightLabel.Location = new System.Drawing.Point(12, 58);
            this.WeightLabel.Name = "WeightLabel";
            this.WeightLabel.Size = new System.Drawing.Size(40, 13);
            this.WeightLabel.TabIndex = 6;
            this.WeightLabel.Text = "Вес(г):";
            // 
            // SexDbcComboBoxTbl
            // 
            this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexDbcComboBoxTbl.EnumAutoFillMode = true;
            this.SexDbcComboBoxTbl.FormattingEnabled = true;
            this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(114, 3);
            this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
            this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(103, 21);
            this.SexDbcComboBoxTbl.TabIndex = 3;
            // 
            // HeightAKUZNumBox
            // 
            this.HeightAKUZNumBox.Editing = false;
            this.HeightAKUZNumBox.Location = new System.Drawing.Point(114, 30);
            this.HeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HeightAKUZNumBox.Name = "HeightAKUZNumBox";
            this.HeightAKUZNumBox.Size = new System.Drawing.Size(57, 20);
            this.HeightAKUZNumBox.TabIndex = 5;
            // 
            // WeightAKUZNumBox
            // 
            this.WeightAKUZNumBox.Editing = false;
            this.WeightAKUZNumBox.Location = new System.Drawing.Point(114, 55);
            this.WeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightAKUZNumBox.Name = "WeightAKUZNumBox";
            this.WeightAKUZNumBox.Size = new System.Drawing.Size(57, 20);
            this.WeightAKUZNumBox.TabIndex = 7;
            // 
            // ChildInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SexLabel);
            this.Controls.Add(this.SexDbcComboBoxTbl);
            this.Controls.Add(this.HeightLabel);
            this.Controls.Add(this.HeightAKUZNumBox);
            this.Controls.Add(this.WeightLabel);
            this.Controls.Add(this.WeightAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(221, 81);
            this.MinimumSize = new System.Drawing.Size(221, 81);
            this.Name = "ChildInfoForm";
            this.Size = new System.Drawing.Size(221, 81);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcComboBoxTbl SexDbcComboBoxTbl;
        private PriteTra.UI.AKUZNumBox HeightAKUZNumBox;
        private PriteTra.UI.AKUZNumBox WeightAKUZNumBox;
        private System.Windows.Forms.Label SexLabel;
        private System.Windows.Forms.Label HeightLabel;
        private System.Windows.Forms.Label WeightLabel;
    }
}
