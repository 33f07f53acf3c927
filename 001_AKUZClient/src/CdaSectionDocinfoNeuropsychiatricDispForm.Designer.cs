namespace AKUZ.Client {
    public partial class CdaSectionDocinfoNeuropsychiatricDispForm {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.EhrRus876TV2P893Label = new System.Windows.Forms.Label();
            this.EhrRusCeqeuksg9rLabel = new System.Windows.Forms.Label();
            this.CommentLabel = new System.Windows.Forms.Label();
            this.EhrRus876TV2P893VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusCeqeuksg9rVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus876TV2P893Label
            // 
            this.EhrRus876TV2P893Label.AutoSize = true;
            this.EhrRus876TV2P893Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus876TV2P893Label.Location = new System.Drawing.Point(3, 3);
            this.EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
            this.EhrRus876TV2P893Label.Size = new System.Drawing.Size(264, 13);
            this.EhrRus876TV2P893Label.TabIndex = 4;
            this.EhrRus876TV2P893Label.Text = "Перечень заключений в медицинских документах:";
            // 
            // EhrRusCeqeuksg9rLabel
            // 
            this.EhrRusCeqeuksg9rLabel.AutoSize = true;
            this.EhrRusCeqeuksg9rLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusCeqeuksg9rLabel.Location = new System.Drawing.Point(3, 28);
            this.EhrRusCeqeuksg9rLabel.Name = "EhrRusCeqeuksg9rLabel";
            this.EhrRusCeqeuksg9rLabel.Size = new System.Drawing.Size(360, 13);
            this.EhrRusCeqeuksg9rLabel.TabIndex = 6;
            this.EhrRusCeqeuksg9rLabel.Text = "Цель прохождения медицинского освидетельствования диспансере:";
            // 
            // CommentLabel
            // 
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommentLabel.Location = new System.Drawing.Point(3, 53);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(80, 13);
            this.CommentLabel.TabIndex = 8;
            this.CommentLabel.Text = "Комментарий:";
            // 
            // EhrRus876TV2P893VCLibLinkBox
            // 
            this.EhrRus876TV2P893VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus876TV2P893VCLibLinkBox.EnteredText = "";
            this.EhrRus876TV2P893VCLibLinkBox.Location = new System.Drawing.Point(405, 3);
            this.EhrRus876TV2P893VCLibLinkBox.Name = "EhrRus876TV2P893VCLibLinkBox";
            this.EhrRus876TV2P893VCLibLinkBox.Size = new System.Drawing.Size(363, 20);
            this.EhrRus876TV2P893VCLibLinkBox.TabIndex = 0;
            this.EhrRus876TV2P893VCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRus876TV2P893VCLibLinkBox_OnSelecting);
            // 
            // EhrRusCeqeuksg9rVCLibLinkBox
            // 
            this.EhrRusCeqeuksg9rVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusCeqeuksg9rVCLibLinkBox.EnteredText = "";
            this.EhrRusCeqeuksg9rVCLibLinkBox.Location = new System.Drawing.Point(405, 28);
            this.EhrRusCeqeuksg9rVCLibLinkBox.Name = "EhrRusCeqeuksg9rVCLibLinkBox";
            this.EhrRusCeqeuksg9rVCLibLinkBox.Size = new System.Drawing.Size(363, 20);
            this.EhrRusCeqeuksg9rVCLibLinkBox.TabIndex = 1;
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Location = new System.Drawing.Point(405, 53);
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.Size = new System.Drawing.Size(363, 20);
            this.CommentDbcTextBox.TabIndex = 2;
            // 
            // CdaSectionDocinfoNeuropsychiatricDispForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRus876TV2P893Label);
            this.Controls.Add(this.EhrRus876TV2P893VCLibLinkBox);
            this.Controls.Add(this.EhrRusCeqeuksg9rLabel);
            this.Controls.Add(this.EhrRusCeqeuksg9rVCLibLinkBox);
            this.Controls.Add(this.CommentLabel);
            this.Controls.Add(this.CommentDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(770, 78);
            this.MinimumSize = new System.Drawing.Size(770, 78);
            this.Name = "CdaSectionDocinfoNeuropsychiatricDispForm";
            this.Size = new System.Drawing.Size(770, 78);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRus876TV2P893VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusCeqeuksg9rVCLibLinkBox;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
        private System.Windows.Forms.Label EhrRus876TV2P893Label;
        private System.Windows.Forms.Label EhrRusCeqeuksg9rLabel;
        private System.Windows.Forms.Label CommentLabel;
    }
}
