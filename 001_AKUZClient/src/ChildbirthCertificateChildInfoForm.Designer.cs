namespace AKUZ.Client
{
    partial class ChildbirthCertificateChildInfoForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.BirthDateLabel = new System.Windows.Forms.Label();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.SecondNameLabel = new System.Windows.Forms.Label();
            this.PatronymicLabel = new System.Windows.Forms.Label();
            this.BirthDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SecondNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PatronymicDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MedicalInsuranceNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.RegisterDateBox = new PriteTra.UI.VCLibDateBox();
            this.SnilsTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.WatchBeginDateBox = new PriteTra.UI.VCLibDateBox();
            this.label5 = new System.Windows.Forms.Label();
            this.WatchEndDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SearchRepresentativeButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BirthDateLabel
            // 
            this.BirthDateLabel.AutoSize = true;
            this.BirthDateLabel.Location = new System.Drawing.Point(20, 20);
            this.BirthDateLabel.Name = "BirthDateLabel";
            this.BirthDateLabel.Size = new System.Drawing.Size(134, 13);
            this.BirthDateLabel.TabIndex = 2;
            this.BirthDateLabel.Text = "Дата рождения ребенка:";
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(20, 49);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(77, 13);
            this.FirstNameLabel.TabIndex = 4;
            this.FirstNameLabel.Text = "Имя ребенка:";
            // 
            // SecondNameLabel
            // 
            this.SecondNameLabel.AutoSize = true;
            this.SecondNameLabel.Location = new System.Drawing.Point(20, 74);
            this.SecondNameLabel.Name = "SecondNameLabel";
            this.SecondNameLabel.Size = new System.Drawing.Size(104, 13);
            this.SecondNameLabel.TabIndex = 6;
            this.SecondNameLabel.Text = "Фамилия ребенка:";
            // 
            // PatronymicLabel
            // 
            this.PatronymicLabel.AutoSize = true;
            this.PatronymicLabel.Location = new System.Drawing.Point(20, 99);
            this.PatronymicLabel.Name = "PatronymicLabel";
            this.PatronymicLabel.Size = new System.Drawing.Size(102, 13);
            this.PatronymicLabel.TabIndex = 8;
            this.PatronymicLabel.Text = "Отчество ребенка:";
            // 
            // BirthDateVCLibDateBox
            // 
            this.BirthDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthDateVCLibDateBox.Location = new System.Drawing.Point(248, 20);
            this.BirthDateVCLibDateBox.Name = "BirthDateVCLibDateBox";
            this.BirthDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BirthDateVCLibDateBox.TabIndex = 0;
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(248, 45);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.FirstNameDbcTextBox.TabIndex = 1;
            // 
            // SecondNameDbcTextBox
            // 
            this.SecondNameDbcTextBox.Location = new System.Drawing.Point(248, 70);
            this.SecondNameDbcTextBox.Name = "SecondNameDbcTextBox";
            this.SecondNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.SecondNameDbcTextBox.TabIndex = 2;
            // 
            // PatronymicDbcTextBox
            // 
            this.PatronymicDbcTextBox.Location = new System.Drawing.Point(248, 95);
            this.PatronymicDbcTextBox.Name = "PatronymicDbcTextBox";
            this.PatronymicDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.PatronymicDbcTextBox.TabIndex = 3;
            // 
            // MedicalInsuranceNumberDbcTextBox
            // 
            this.MedicalInsuranceNumberDbcTextBox.Location = new System.Drawing.Point(248, 120);
            this.MedicalInsuranceNumberDbcTextBox.Name = "MedicalInsuranceNumberDbcTextBox";
            this.MedicalInsuranceNumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.MedicalInsuranceNumberDbcTextBox.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 124);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Номер полиса:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 174);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(182, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Дата постановки ребенка на учет:";
            // 
            // RegisterDateBox
            // 
            this.RegisterDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RegisterDateBox.EditTextInShortDateFromat = true;
            this.RegisterDateBox.Location = new System.Drawing.Point(248, 170);
            this.RegisterDateBox.Name = "RegisterDateBox";
            this.RegisterDateBox.Size = new System.Drawing.Size(120, 20);
            this.RegisterDateBox.TabIndex = 6;
            // 
            // SnilsTextBox
            // 
            this.SnilsTextBox.Location = new System.Drawing.Point(248, 145);
            this.SnilsTextBox.Name = "SnilsTextBox";
            this.SnilsTextBox.Size = new System.Drawing.Size(224, 20);
            this.SnilsTextBox.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 149);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "СНИЛС:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 199);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(184, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Дата начала периода наблюдения:";
            // 
            // WatchBeginDateBox
            // 
            this.WatchBeginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.WatchBeginDateBox.EditTextInShortDateFromat = true;
            this.WatchBeginDateBox.Location = new System.Drawing.Point(248, 195);
            this.WatchBeginDateBox.Name = "WatchBeginDateBox";
            this.WatchBeginDateBox.Size = new System.Drawing.Size(120, 20);
            this.WatchBeginDateBox.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 224);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(179, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Дата конца периода наблюдения:";
            // 
            // WatchEndDateBox
            // 
            this.WatchEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.WatchEndDateBox.EditTextInShortDateFromat = true;
            this.WatchEndDateBox.Location = new System.Drawing.Point(248, 220);
            this.WatchEndDateBox.Name = "WatchEndDateBox";
            this.WatchEndDateBox.Size = new System.Drawing.Size(120, 20);
            this.WatchEndDateBox.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.SearchRepresentativeButton);
            this.groupBox1.Controls.Add(this.WatchBeginDateBox);
            this.groupBox1.Controls.Add(this.BirthDateLabel);
            this.groupBox1.Controls.Add(this.PatronymicDbcTextBox);
            this.groupBox1.Controls.Add(this.WatchEndDateBox);
            this.groupBox1.Controls.Add(this.MedicalInsuranceNumberDbcTextBox);
            this.groupBox1.Controls.Add(this.SnilsTextBox);
            this.groupBox1.Controls.Add(this.RegisterDateBox);
            this.groupBox1.Controls.Add(this.PatronymicLabel);
            this.groupBox1.Controls.Add(this.BirthDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.FirstNameLabel);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.FirstNameDbcTextBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.SecondNameDbcTextBox);
            this.groupBox1.Controls.Add(this.SecondNameLabel);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(490, 262);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // SearchRepresentativeButton
            // 
            this.SearchRepresentativeButton.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.SearchRepresentativeButton.Location = new System.Drawing.Point(382, 19);
            this.SearchRepresentativeButton.Name = "SearchRepresentativeButton";
            this.SearchRepresentativeButton.Size = new System.Drawing.Size(90, 23);
            this.SearchRepresentativeButton.TabIndex = 3;
            this.SearchRepresentativeButton.Text = "Поиск";
            this.SearchRepresentativeButton.UseVisualStyleBackColor = false;
            this.SearchRepresentativeButton.Click += new System.EventHandler(this.SearchRepresentativeButton_Click);
            // 
            // ChildbirthCertificateChildInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(496, 268);
            this.MinimumSize = new System.Drawing.Size(496, 268);
            this.Name = "ChildbirthCertificateChildInfoForm";
            this.Size = new System.Drawing.Size(496, 268);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private PriteTra.UI.VCLibDateBox BirthDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox SecondNameDbcTextBox;
        private PriteTra.UI.DbcTextBox PatronymicDbcTextBox;
        private System.Windows.Forms.Label BirthDateLabel;
        private System.Windows.Forms.Label FirstNameLabel;
        private System.Windows.Forms.Label SecondNameLabel;
        private System.Windows.Forms.Label PatronymicLabel;
        private PriteTra.UI.DbcTextBox MedicalInsuranceNumberDbcTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibDateBox RegisterDateBox;
        private PriteTra.UI.DbcTextBox SnilsTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibDateBox WatchBeginDateBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibDateBox WatchEndDateBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button SearchRepresentativeButton;
    }
}
