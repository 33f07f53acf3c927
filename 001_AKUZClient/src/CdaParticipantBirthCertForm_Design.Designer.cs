namespace AKUZ.Client {
    using PriteTra.UI;
    using PriteTra.Presentation;
    using PriteTra.UI.Common;
    using AKUZ.Client;
    partial class CdaParticipantBirthCertForm {

        protected override void Dispose(bool disposing) {
           if (disposing && (components != null)) {
               components.Dispose();
           }
           base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.ReceivingDateLabel = new System.Windows.Forms.Label();
            this.ReceivingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PrefillButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(9, 81);
            this.groupBox1.Size = new System.Drawing.Size(552, 127);
            this.groupBox1.Text = "Данные отношения к ребенку";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(9, 213);
            this.groupBox2.Size = new System.Drawing.Size(552, 214);
            // 
            // SearchParentTextBox
            // 
            this.SearchParentTextBox.Size = new System.Drawing.Size(413, 22);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 10);
            // 
            // ReceivingDateLabel
            // 
            this.ReceivingDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ReceivingDateLabel.AutoSize = true;
            this.ReceivingDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReceivingDateLabel.Location = new System.Drawing.Point(6, 437);
            this.ReceivingDateLabel.Name = "ReceivingDateLabel";
            this.ReceivingDateLabel.Size = new System.Drawing.Size(293, 13);
            this.ReceivingDateLabel.TabIndex = 4;
            this.ReceivingDateLabel.Text = "Дата выдачи медицинского свидетельства о рождении:";
            // 
            // ReceivingDateVCLibDateBox
            // 
            this.ReceivingDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ReceivingDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReceivingDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ReceivingDateVCLibDateBox.Location = new System.Drawing.Point(314, 434);
            this.ReceivingDateVCLibDateBox.Name = "ReceivingDateVCLibDateBox";
            this.ReceivingDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ReceivingDateVCLibDateBox.TabIndex = 5;
            // 
            // PrefillButton
            // 
            this.PrefillButton.Location = new System.Drawing.Point(148, 48);
            this.PrefillButton.Name = "PrefillButton";
            this.PrefillButton.Size = new System.Drawing.Size(244, 27);
            this.PrefillButton.TabIndex = 27;
            this.PrefillButton.Text = "Предзаполнить из сведений о матери";
            this.PrefillButton.UseVisualStyleBackColor = true;
            this.PrefillButton.Click += new System.EventHandler(this.PrefillButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(151, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "ИЛИ";
            // 
            // CdaParticipantBirthCertForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.PrefillButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ReceivingDateLabel);
            this.Controls.Add(this.ReceivingDateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaParticipantBirthCertForm";
            this.Size = new System.Drawing.Size(570, 461);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.SearchParentTextBox, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.ReceivingDateVCLibDateBox, 0);
            this.Controls.SetChildIndex(this.ReceivingDateLabel, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.PrefillButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
