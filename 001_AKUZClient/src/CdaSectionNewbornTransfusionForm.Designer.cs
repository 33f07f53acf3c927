namespace AKUZ.Client
{
    partial class CdaSectionNewbornTransfusionForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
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
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.TransfusionDateTimeLabel = new System.Windows.Forms.Label();
            this.TransfusionDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TransfusionTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.StatusNoDbcCheckBox = new System.Windows.Forms.CheckBox();
            this.StatusYesDbcCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // TransfusionDateTimeLabel
            // 
            this.TransfusionDateTimeLabel.AutoSize = true;
            this.TransfusionDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.TransfusionDateTimeLabel.Location = new System.Drawing.Point(9, 12);
            this.TransfusionDateTimeLabel.Name = "TransfusionDateTimeLabel";
            this.TransfusionDateTimeLabel.Size = new System.Drawing.Size(182, 13);
            this.TransfusionDateTimeLabel.TabIndex = 0;
            this.TransfusionDateTimeLabel.Text = "Дата и время переливания крови:";
            // 
            // TransfusionDateTimeVCLibDateBox
            // 
            this.TransfusionDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TransfusionDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.TransfusionDateTimeVCLibDateBox.Enabled = false;
            this.TransfusionDateTimeVCLibDateBox.Location = new System.Drawing.Point(197, 8);
            this.TransfusionDateTimeVCLibDateBox.Name = "TransfusionDateTimeVCLibDateBox";
            this.TransfusionDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.TransfusionDateTimeVCLibDateBox.TabIndex = 1;
            // 
            // TransfusionTimeVCLibDateBox
            // 
            this.TransfusionTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TransfusionTimeVCLibDateBox.ButtonVisible = false;
            this.TransfusionTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.TransfusionTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.TransfusionTimeVCLibDateBox.Enabled = false;
            this.TransfusionTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TransfusionTimeVCLibDateBox.Location = new System.Drawing.Point(323, 8);
            this.TransfusionTimeVCLibDateBox.Name = "TransfusionTimeVCLibDateBox";
            this.TransfusionTimeVCLibDateBox.Size = new System.Drawing.Size(100, 20);
            this.TransfusionTimeVCLibDateBox.TabIndex = 2;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(-15, -15);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(80, 17);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // StatusNoDbcCheckBox
            // 
            this.StatusNoDbcCheckBox.AutoSize = true;
            this.StatusNoDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.StatusNoDbcCheckBox.Location = new System.Drawing.Point(29, 37);
            this.StatusNoDbcCheckBox.Name = "StatusNoDbcCheckBox";
            this.StatusNoDbcCheckBox.Size = new System.Drawing.Size(43, 17);
            this.StatusNoDbcCheckBox.TabIndex = 6;
            this.StatusNoDbcCheckBox.Tag = "0";
            this.StatusNoDbcCheckBox.Text = "нет";
            this.StatusNoDbcCheckBox.UseVisualStyleBackColor = false;
            this.StatusNoDbcCheckBox.Click += new System.EventHandler(this.StatusYesDbcCheckBox_Click);
            // 
            // StatusYesDbcCheckBox
            // 
            this.StatusYesDbcCheckBox.AutoSize = true;
            this.StatusYesDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.StatusYesDbcCheckBox.Location = new System.Drawing.Point(133, 37);
            this.StatusYesDbcCheckBox.Name = "StatusYesDbcCheckBox";
            this.StatusYesDbcCheckBox.Size = new System.Drawing.Size(38, 17);
            this.StatusYesDbcCheckBox.TabIndex = 6;
            this.StatusYesDbcCheckBox.Tag = "1";
            this.StatusYesDbcCheckBox.Text = "да";
            this.StatusYesDbcCheckBox.UseVisualStyleBackColor = false;
            this.StatusYesDbcCheckBox.Click += new System.EventHandler(this.StatusYesDbcCheckBox_Click);
            // 
            // CdaSectionNewbornTransfusionForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.StatusYesDbcCheckBox);
            this.Controls.Add(this.StatusNoDbcCheckBox);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.TransfusionTimeVCLibDateBox);
            this.Controls.Add(this.TransfusionDateTimeLabel);
            this.Controls.Add(this.TransfusionDateTimeVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(444, 64);
            this.MinimumSize = new System.Drawing.Size(444, 64);
            this.Name = "CdaSectionNewbornTransfusionForm";
            this.Size = new System.Drawing.Size(444, 64);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox TransfusionDateTimeVCLibDateBox;
        private System.Windows.Forms.Label TransfusionDateTimeLabel;
        private PriteTra.UI.VCLibDateBox TransfusionTimeVCLibDateBox;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox StatusNoDbcCheckBox;
        private System.Windows.Forms.CheckBox StatusYesDbcCheckBox;
    }
}
