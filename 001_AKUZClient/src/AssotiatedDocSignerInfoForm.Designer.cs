namespace AKUZ.Client
{
    partial class AssotiatedDocSignerInfoForm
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusRl682Label = new System.Windows.Forms.Label();
            this.SurnameLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.PatrNameLabel = new System.Windows.Forms.Label();
            this.SnilsLabel = new System.Windows.Forms.Label();
            this.EhrRusUk23amlfl7Label = new System.Windows.Forms.Label();
            this.EhrRusLs9r0q4vr4Label = new System.Windows.Forms.Label();
            this.EhrRusRl682VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SurnameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PatrNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SnilsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusUk23amlfl7VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusLs9r0q4vr4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusRl682Label
            // 
            this.EhrRusRl682Label.AutoSize = true;
            this.EhrRusRl682Label.Location = new System.Drawing.Point(8, 80);
            this.EhrRusRl682Label.Name = "EhrRusRl682Label";
            this.EhrRusRl682Label.Size = new System.Drawing.Size(35, 13);
            this.EhrRusRl682Label.TabIndex = 2;
            this.EhrRusRl682Label.Text = "Роль:";
            // 
            // SurnameLabel
            // 
            this.SurnameLabel.AutoSize = true;
            this.SurnameLabel.Location = new System.Drawing.Point(8, 6);
            this.SurnameLabel.Name = "SurnameLabel";
            this.SurnameLabel.Size = new System.Drawing.Size(59, 13);
            this.SurnameLabel.TabIndex = 4;
            this.SurnameLabel.Text = "Фамилия:";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(8, 31);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(32, 13);
            this.NameLabel.TabIndex = 6;
            this.NameLabel.Text = "Имя:";
            // 
            // PatrNameLabel
            // 
            this.PatrNameLabel.AutoSize = true;
            this.PatrNameLabel.Location = new System.Drawing.Point(8, 56);
            this.PatrNameLabel.Name = "PatrNameLabel";
            this.PatrNameLabel.Size = new System.Drawing.Size(57, 13);
            this.PatrNameLabel.TabIndex = 8;
            this.PatrNameLabel.Text = "Отчество:";
            // 
            // SnilsLabel
            // 
            this.SnilsLabel.AutoSize = true;
            this.SnilsLabel.Location = new System.Drawing.Point(8, 106);
            this.SnilsLabel.Name = "SnilsLabel";
            this.SnilsLabel.Size = new System.Drawing.Size(41, 13);
            this.SnilsLabel.TabIndex = 10;
            this.SnilsLabel.Text = "Снилс:";
            // 
            // EhrRusUk23amlfl7Label
            // 
            this.EhrRusUk23amlfl7Label.AutoSize = true;
            this.EhrRusUk23amlfl7Label.Location = new System.Drawing.Point(8, 131);
            this.EhrRusUk23amlfl7Label.Name = "EhrRusUk23amlfl7Label";
            this.EhrRusUk23amlfl7Label.Size = new System.Drawing.Size(68, 13);
            this.EhrRusUk23amlfl7Label.TabIndex = 12;
            this.EhrRusUk23amlfl7Label.Text = "Должность:";
            // 
            // EhrRusLs9r0q4vr4Label
            // 
            this.EhrRusLs9r0q4vr4Label.AutoSize = true;
            this.EhrRusLs9r0q4vr4Label.Location = new System.Drawing.Point(8, 156);
            this.EhrRusLs9r0q4vr4Label.Name = "EhrRusLs9r0q4vr4Label";
            this.EhrRusLs9r0q4vr4Label.Size = new System.Drawing.Size(88, 13);
            this.EhrRusLs9r0q4vr4Label.TabIndex = 14;
            this.EhrRusLs9r0q4vr4Label.Text = "Специальность:";
            // 
            // EhrRusRl682VCLibLinkBox
            // 
            this.EhrRusRl682VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusRl682VCLibLinkBox.EnteredText = "";
            this.EhrRusRl682VCLibLinkBox.Location = new System.Drawing.Point(111, 77);
            this.EhrRusRl682VCLibLinkBox.Name = "EhrRusRl682VCLibLinkBox";
            this.EhrRusRl682VCLibLinkBox.Size = new System.Drawing.Size(376, 20);
            this.EhrRusRl682VCLibLinkBox.TabIndex = 3;
            // 
            // SurnameDbcTextBox
            // 
            this.SurnameDbcTextBox.Location = new System.Drawing.Point(111, 3);
            this.SurnameDbcTextBox.Name = "SurnameDbcTextBox";
            this.SurnameDbcTextBox.Size = new System.Drawing.Size(376, 20);
            this.SurnameDbcTextBox.TabIndex = 5;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(111, 28);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(376, 20);
            this.NameDbcTextBox.TabIndex = 7;
            // 
            // PatrNameDbcTextBox
            // 
            this.PatrNameDbcTextBox.Location = new System.Drawing.Point(111, 53);
            this.PatrNameDbcTextBox.Name = "PatrNameDbcTextBox";
            this.PatrNameDbcTextBox.Size = new System.Drawing.Size(376, 20);
            this.PatrNameDbcTextBox.TabIndex = 9;
            // 
            // SnilsDbcTextBox
            // 
            this.SnilsDbcTextBox.Location = new System.Drawing.Point(111, 103);
            this.SnilsDbcTextBox.Name = "SnilsDbcTextBox";
            this.SnilsDbcTextBox.Size = new System.Drawing.Size(376, 20);
            this.SnilsDbcTextBox.TabIndex = 11;
            // 
            // EhrRusUk23amlfl7VCLibLinkBox
            // 
            this.EhrRusUk23amlfl7VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusUk23amlfl7VCLibLinkBox.EnteredText = "";
            this.EhrRusUk23amlfl7VCLibLinkBox.Location = new System.Drawing.Point(111, 128);
            this.EhrRusUk23amlfl7VCLibLinkBox.Name = "EhrRusUk23amlfl7VCLibLinkBox";
            this.EhrRusUk23amlfl7VCLibLinkBox.Size = new System.Drawing.Size(376, 20);
            this.EhrRusUk23amlfl7VCLibLinkBox.TabIndex = 13;
            // 
            // EhrRusLs9r0q4vr4VCLibLinkBox
            // 
            this.EhrRusLs9r0q4vr4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusLs9r0q4vr4VCLibLinkBox.EnteredText = "";
            this.EhrRusLs9r0q4vr4VCLibLinkBox.Location = new System.Drawing.Point(111, 153);
            this.EhrRusLs9r0q4vr4VCLibLinkBox.Name = "EhrRusLs9r0q4vr4VCLibLinkBox";
            this.EhrRusLs9r0q4vr4VCLibLinkBox.Size = new System.Drawing.Size(376, 20);
            this.EhrRusLs9r0q4vr4VCLibLinkBox.TabIndex = 15;
            // 
            // AssotiatedDocSignerInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EhrRusRl682Label);
            this.Controls.Add(this.EhrRusRl682VCLibLinkBox);
            this.Controls.Add(this.SurnameLabel);
            this.Controls.Add(this.SurnameDbcTextBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.PatrNameLabel);
            this.Controls.Add(this.PatrNameDbcTextBox);
            this.Controls.Add(this.SnilsLabel);
            this.Controls.Add(this.SnilsDbcTextBox);
            this.Controls.Add(this.EhrRusUk23amlfl7Label);
            this.Controls.Add(this.EhrRusUk23amlfl7VCLibLinkBox);
            this.Controls.Add(this.EhrRusLs9r0q4vr4Label);
            this.Controls.Add(this.EhrRusLs9r0q4vr4VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(490, 178);
            this.MinimumSize = new System.Drawing.Size(490, 178);
            this.Name = "AssotiatedDocSignerInfoForm";
            this.Size = new System.Drawing.Size(490, 178);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusRl682VCLibLinkBox;
        private PriteTra.UI.DbcTextBox SurnameDbcTextBox;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcTextBox PatrNameDbcTextBox;
        private PriteTra.UI.DbcTextBox SnilsDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusUk23amlfl7VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusLs9r0q4vr4VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusRl682Label;
        private System.Windows.Forms.Label SurnameLabel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label PatrNameLabel;
        private System.Windows.Forms.Label SnilsLabel;
        private System.Windows.Forms.Label EhrRusUk23amlfl7Label;
        private System.Windows.Forms.Label EhrRusLs9r0q4vr4Label;
    }
}
