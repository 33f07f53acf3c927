namespace AKUZ.Client
{
    partial class ExportToRSPKForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ExitButton = new System.Windows.Forms.Button();
            this.ExportButton = new System.Windows.Forms.Button();
            this.EndDate = new System.Windows.Forms.Label();
            this.PathLabel = new System.Windows.Forms.Label();
            this.KazanFileNameLabel = new System.Windows.Forms.Label();
            this.AllRadioButton = new System.Windows.Forms.RadioButton();
            this.KazanRadioButton = new System.Windows.Forms.RadioButton();
            this.BeginDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.RepublicRadioButton = new System.Windows.Forms.RadioButton();
            this.BeginDate = new System.Windows.Forms.Label();
            this.EndDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PathTextBox = new System.Windows.Forms.TextBox();
            this.KazanFileNameTextBox = new System.Windows.Forms.TextBox();
            this.RepublicFileBameTextBox = new System.Windows.Forms.TextBox();
            this.RepublicFileNameLabel = new System.Windows.Forms.Label();
            this.PathButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ExitButton
            // 
            this.ExitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ExitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ExitButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExitButton.Location = new System.Drawing.Point(364, 183);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(75, 23);
            this.ExitButton.TabIndex = 13;
            this.ExitButton.Text = "Выход";
            this.ExitButton.UseVisualStyleBackColor = true;
            // 
            // ExportButton
            // 
            this.ExportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ExportButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExportButton.Location = new System.Drawing.Point(283, 183);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.Size = new System.Drawing.Size(75, 23);
            this.ExportButton.TabIndex = 12;
            this.ExportButton.Text = "Экспорт";
            this.ExportButton.UseVisualStyleBackColor = true;
            this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
            // 
            // EndDate
            // 
            this.EndDate.AutoSize = true;
            this.EndDate.Location = new System.Drawing.Point(203, 39);
            this.EndDate.Name = "EndDate";
            this.EndDate.Size = new System.Drawing.Size(92, 13);
            this.EndDate.TabIndex = 3;
            this.EndDate.Text = "Дата окончания:";
            // 
            // PathLabel
            // 
            this.PathLabel.AutoSize = true;
            this.PathLabel.Location = new System.Drawing.Point(9, 97);
            this.PathLabel.Name = "PathLabel";
            this.PathLabel.Size = new System.Drawing.Size(85, 13);
            this.PathLabel.TabIndex = 5;
            this.PathLabel.Text = "Путь выгрузки:";
            // 
            // KazanFileNameLabel
            // 
            this.KazanFileNameLabel.AutoSize = true;
            this.KazanFileNameLabel.Location = new System.Drawing.Point(9, 136);
            this.KazanFileNameLabel.Name = "KazanFileNameLabel";
            this.KazanFileNameLabel.Size = new System.Drawing.Size(192, 13);
            this.KazanFileNameLabel.TabIndex = 8;
            this.KazanFileNameLabel.Text = "Имя файла для Казанской таблицы:";
            // 
            // AllRadioButton
            // 
            this.AllRadioButton.AutoSize = true;
            this.AllRadioButton.Location = new System.Drawing.Point(36, 17);
            this.AllRadioButton.Name = "AllRadioButton";
            this.AllRadioButton.Size = new System.Drawing.Size(44, 17);
            this.AllRadioButton.TabIndex = 0;
            this.AllRadioButton.TabStop = true;
            this.AllRadioButton.Text = "Все";
            this.AllRadioButton.UseVisualStyleBackColor = true;
            // 
            // KazanRadioButton
            // 
            this.KazanRadioButton.AutoSize = true;
            this.KazanRadioButton.Location = new System.Drawing.Point(36, 38);
            this.KazanRadioButton.Name = "KazanRadioButton";
            this.KazanRadioButton.Size = new System.Drawing.Size(62, 17);
            this.KazanRadioButton.TabIndex = 1;
            this.KazanRadioButton.TabStop = true;
            this.KazanRadioButton.Text = "Казань";
            this.KazanRadioButton.UseVisualStyleBackColor = true;
            // 
            // BeginDateTimePicker
            // 
            this.BeginDateTimePicker.Location = new System.Drawing.Point(299, 12);
            this.BeginDateTimePicker.Name = "BeginDateTimePicker";
            this.BeginDateTimePicker.Size = new System.Drawing.Size(139, 20);
            this.BeginDateTimePicker.TabIndex = 2;
            // 
            // RepublicRadioButton
            // 
            this.RepublicRadioButton.AutoSize = true;
            this.RepublicRadioButton.Location = new System.Drawing.Point(36, 59);
            this.RepublicRadioButton.Name = "RepublicRadioButton";
            this.RepublicRadioButton.Size = new System.Drawing.Size(85, 17);
            this.RepublicRadioButton.TabIndex = 2;
            this.RepublicRadioButton.TabStop = true;
            this.RepublicRadioButton.Text = "Республика";
            this.RepublicRadioButton.UseVisualStyleBackColor = true;
            // 
            // BeginDate
            // 
            this.BeginDate.Location = new System.Drawing.Point(203, 15);
            this.BeginDate.Name = "BeginDate";
            this.BeginDate.Size = new System.Drawing.Size(89, 16);
            this.BeginDate.TabIndex = 1;
            this.BeginDate.Text = "Дата начала:";
            // 
            // EndDateTimePicker
            // 
            this.EndDateTimePicker.Location = new System.Drawing.Point(299, 35);
            this.EndDateTimePicker.Name = "EndDateTimePicker";
            this.EndDateTimePicker.Size = new System.Drawing.Size(139, 20);
            this.EndDateTimePicker.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.AllRadioButton);
            this.groupBox1.Controls.Add(this.RepublicRadioButton);
            this.groupBox1.Controls.Add(this.KazanRadioButton);
            this.groupBox1.Location = new System.Drawing.Point(12, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(145, 86);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Типы таблиц";
            // 
            // PathTextBox
            // 
            this.PathTextBox.Location = new System.Drawing.Point(12, 113);
            this.PathTextBox.Name = "PathTextBox";
            this.PathTextBox.Size = new System.Drawing.Size(389, 20);
            this.PathTextBox.TabIndex = 6;
            // 
            // KazanFileNameTextBox
            // 
            this.KazanFileNameTextBox.Location = new System.Drawing.Point(12, 152);
            this.KazanFileNameTextBox.Name = "KazanFileNameTextBox";
            this.KazanFileNameTextBox.Size = new System.Drawing.Size(186, 20);
            this.KazanFileNameTextBox.TabIndex = 9;
            // 
            // RepublicFileBameTextBox
            // 
            this.RepublicFileBameTextBox.Location = new System.Drawing.Point(214, 152);
            this.RepublicFileBameTextBox.Name = "RepublicFileBameTextBox";
            this.RepublicFileBameTextBox.Size = new System.Drawing.Size(221, 20);
            this.RepublicFileBameTextBox.TabIndex = 11;
            // 
            // RepublicFileNameLabel
            // 
            this.RepublicFileNameLabel.AutoSize = true;
            this.RepublicFileNameLabel.Location = new System.Drawing.Point(211, 136);
            this.RepublicFileNameLabel.Name = "RepublicFileNameLabel";
            this.RepublicFileNameLabel.Size = new System.Drawing.Size(227, 13);
            this.RepublicFileNameLabel.TabIndex = 10;
            this.RepublicFileNameLabel.Text = "Имя файла для Республиканской таблицы:";
            // 
            // PathButton
            // 
            this.PathButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PathButton.Location = new System.Drawing.Point(407, 113);
            this.PathButton.Name = "PathButton";
            this.PathButton.Size = new System.Drawing.Size(28, 21);
            this.PathButton.TabIndex = 7;
            this.PathButton.Text = "...";
            this.PathButton.UseVisualStyleBackColor = true;
            this.PathButton.Click += new System.EventHandler(this.PathButton_Click);
            // 
            // ExportToRSPKForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(446, 213);
            this.Controls.Add(this.PathButton);
            this.Controls.Add(this.RepublicFileBameTextBox);
            this.Controls.Add(this.RepublicFileNameLabel);
            this.Controls.Add(this.KazanFileNameTextBox);
            this.Controls.Add(this.PathTextBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EndDateTimePicker);
            this.Controls.Add(this.BeginDateTimePicker);
            this.Controls.Add(this.KazanFileNameLabel);
            this.Controls.Add(this.PathLabel);
            this.Controls.Add(this.EndDate);
            this.Controls.Add(this.BeginDate);
            this.Controls.Add(this.ExportButton);
            this.Controls.Add(this.ExitButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(454, 240);
            this.Name = "ExportToRSPKForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Экспорт для РСПК";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button ExitButton;
        private System.Windows.Forms.Button ExportButton;
        private System.Windows.Forms.Label EndDate;
        private System.Windows.Forms.Label PathLabel;
        private System.Windows.Forms.Label KazanFileNameLabel;
        private System.Windows.Forms.RadioButton AllRadioButton;
        private System.Windows.Forms.RadioButton KazanRadioButton;
        private System.Windows.Forms.DateTimePicker BeginDateTimePicker;
        private System.Windows.Forms.RadioButton RepublicRadioButton;
        private System.Windows.Forms.Label BeginDate;
        private System.Windows.Forms.DateTimePicker EndDateTimePicker;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox PathTextBox;
        private System.Windows.Forms.TextBox KazanFileNameTextBox;
        private System.Windows.Forms.TextBox RepublicFileBameTextBox;
        private System.Windows.Forms.Label RepublicFileNameLabel;
        private System.Windows.Forms.Button PathButton;
    }
}
