namespace AKUZ.Client
{
    partial class ContrVacctinationForm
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

        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox ContrVacctinationTextTextBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcCheckBox IsTemporaryCheckBox;
        private PriteTra.UI.DbcNumBox DurationNumBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.MKBCodeLinkBox MkbCodeLinkBox;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DurationNumBox = new PriteTra.UI.DbcNumBox();
            this.IsTemporaryCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ContrVacctinationTextTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.DiagnosisTextBox);
            this.groupBox5.Controls.Add(this.MkbCodeLinkBox);
            this.groupBox5.Controls.Add(this.groupBox1);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.ContrVacctinationTextTextBox);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(395, 416);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Описание противопоказания";
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.ForceReadOnly = true;
            this.DiagnosisTextBox.Location = new System.Drawing.Point(63, 108);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisTextBox.Size = new System.Drawing.Size(315, 98);
            this.DiagnosisTextBox.TabIndex = 120;
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Location = new System.Drawing.Point(65, 72);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(87, 20);
            this.MkbCodeLinkBox.TabIndex = 119;
            this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbCodeLinkBox_OnEdited);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.DurationNumBox);
            this.groupBox1.Controls.Add(this.IsTemporaryCheckBox);
            this.groupBox1.Location = new System.Drawing.Point(9, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(380, 43);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Временный медотвод";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(240, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "месяцев";
            // 
            // DurationNumBox
            // 
            this.DurationNumBox.CheckRange = true;
            this.DurationNumBox.ForceReadOnly = false;
            this.DurationNumBox.Location = new System.Drawing.Point(146, 14);
            this.DurationNumBox.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.DurationNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DurationNumBox.Name = "DurationNumBox";
            this.DurationNumBox.Size = new System.Drawing.Size(88, 20);
            this.DurationNumBox.TabIndex = 1;
            // 
            // IsTemporaryCheckBox
            // 
            this.IsTemporaryCheckBox.AutoSize = true;
            this.IsTemporaryCheckBox.Location = new System.Drawing.Point(44, 16);
            this.IsTemporaryCheckBox.Name = "IsTemporaryCheckBox";
            this.IsTemporaryCheckBox.Size = new System.Drawing.Size(99, 17);
            this.IsTemporaryCheckBox.TabIndex = 0;
            this.IsTemporaryCheckBox.Text = "Длительность";
            this.IsTemporaryCheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Диагноз";
            // 
            // ContrVacctinationTextTextBox
            // 
            this.ContrVacctinationTextTextBox.Location = new System.Drawing.Point(9, 230);
            this.ContrVacctinationTextTextBox.Multiline = true;
            this.ContrVacctinationTextTextBox.Name = "ContrVacctinationTextTextBox";
            this.ContrVacctinationTextTextBox.Size = new System.Drawing.Size(380, 177);
            this.ContrVacctinationTextTextBox.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 209);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(199, 18);
            this.label6.TabIndex = 5;
            this.label6.Text = "Дополнительное описание";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(378, 297);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(0, 13);
            this.label11.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "МКБ";
            // 
            // ContrVacctinationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox5);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Name = "ContrVacctinationForm";
            this.Size = new System.Drawing.Size(401, 423);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
