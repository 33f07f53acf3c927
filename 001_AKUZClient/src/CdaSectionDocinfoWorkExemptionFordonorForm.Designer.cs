namespace AKUZ.Client
{
    partial class CdaSectionDocinfoWorkExemptionFordonorForm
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
            this.DocumentDescLabel = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocNumberdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BloodDonationTimeBox = new PriteTra.UI.VCLibDateBox();
            this.BloodDonationDateBox = new PriteTra.UI.VCLibDateBox();
            this.DocSeriesdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DocumentDescLabel
            // 
            this.DocumentDescLabel.AutoSize = true;
            this.DocumentDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentDescLabel.Location = new System.Drawing.Point(12, 58);
            this.DocumentDescLabel.Name = "DocumentDescLabel";
            this.DocumentDescLabel.Size = new System.Drawing.Size(80, 13);
            this.DocumentDescLabel.TabIndex = 6;
            this.DocumentDescLabel.Text = "Комментарий:";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.IssueDateLabel.Location = new System.Drawing.Point(220, 11);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(145, 13);
            this.IssueDateLabel.TabIndex = 8;
            this.IssueDateLabel.Text = "Дата и время сдачи крови:";
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Location = new System.Drawing.Point(15, 74);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.CommentDbcTextBox.Size = new System.Drawing.Size(395, 65);
            this.CommentDbcTextBox.TabIndex = 7;
            // 
            // DocNumberdbcTextBox
            // 
            this.DocNumberdbcTextBox.Location = new System.Drawing.Point(15, 27);
            this.DocNumberdbcTextBox.Name = "DocNumberdbcTextBox";
            this.DocNumberdbcTextBox.Size = new System.Drawing.Size(98, 20);
            this.DocNumberdbcTextBox.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Номер справки:";
            // 
            // BloodDonationTimeBox
            // 
            this.BloodDonationTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BloodDonationTimeBox.ButtonVisible = false;
            this.BloodDonationTimeBox.DateTimeFormat = "HH:mm";
            this.BloodDonationTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.BloodDonationTimeBox.Location = new System.Drawing.Point(350, 27);
            this.BloodDonationTimeBox.Name = "BloodDonationTimeBox";
            this.BloodDonationTimeBox.Size = new System.Drawing.Size(60, 20);
            this.BloodDonationTimeBox.TabIndex = 39;
            // 
            // BloodDonationDateBox
            // 
            this.BloodDonationDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BloodDonationDateBox.EditTextInShortDateFromat = true;
            this.BloodDonationDateBox.Location = new System.Drawing.Point(223, 27);
            this.BloodDonationDateBox.Name = "BloodDonationDateBox";
            this.BloodDonationDateBox.Size = new System.Drawing.Size(121, 20);
            this.BloodDonationDateBox.TabIndex = 38;
            // 
            // DocSeriesdbcTextBox
            // 
            this.DocSeriesdbcTextBox.Location = new System.Drawing.Point(119, 27);
            this.DocSeriesdbcTextBox.Name = "DocSeriesdbcTextBox";
            this.DocSeriesdbcTextBox.Size = new System.Drawing.Size(98, 20);
            this.DocSeriesdbcTextBox.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(116, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Серия справки:";
            // 
            // CdaSectionDocinfoWorkExemptionFordonorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.BloodDonationTimeBox);
            this.Controls.Add(this.BloodDonationDateBox);
            this.Controls.Add(this.DocumentDescLabel);
            this.Controls.Add(this.CommentDbcTextBox);
            this.Controls.Add(this.IssueDateLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DocSeriesdbcTextBox);
            this.Controls.Add(this.DocNumberdbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(420, 161);
            this.MinimumSize = new System.Drawing.Size(420, 161);
            this.Name = "CdaSectionDocinfoWorkExemptionFordonorForm";
            this.Size = new System.Drawing.Size(420, 161);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
        private System.Windows.Forms.Label DocumentDescLabel;
        private System.Windows.Forms.Label IssueDateLabel;
        private PriteTra.UI.DbcTextBox DocNumberdbcTextBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox BloodDonationTimeBox;
        private PriteTra.UI.VCLibDateBox BloodDonationDateBox;
        private PriteTra.UI.DbcTextBox DocSeriesdbcTextBox;
        private System.Windows.Forms.Label label3;
    }
}
