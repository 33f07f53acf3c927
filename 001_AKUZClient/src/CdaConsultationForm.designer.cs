namespace AKUZ.Client
{
    partial class CdaConsultationForm
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AKUZ.Client.CdaConsultationForm));
            this.PostLabel = new System.Windows.Forms.Label();
            this.MedicalExaminationLinkBox = new PriteTra.UI.LinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dbcComboBoxTbl1 = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(3, 13);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(119, 13);
            this.PostLabel.TabIndex = 0;
            this.PostLabel.Text = "Медицинский осмотр:";
            // 
            // MedicalExaminationLinkBox
            // 
            this.MedicalExaminationLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicalExaminationLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedicalExaminationLinkBox.Location = new System.Drawing.Point(146, 10);
            this.MedicalExaminationLinkBox.Name = "MedicalExaminationLinkBox";
            this.MedicalExaminationLinkBox.Size = new System.Drawing.Size(195, 20);
            this.MedicalExaminationLinkBox.TabIndex = 1;
            this.MedicalExaminationLinkBox.OnEdited += new System.EventHandler(this.MedicalExaminationLinkBox_OnEdited);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Приоритет консультации:";
            // 
            // dbcComboBoxTbl1
            // 
            this.dbcComboBoxTbl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcComboBoxTbl1.ChoiceAttributeMode = true;
            this.dbcComboBoxTbl1.FormattingEnabled = true;
            this.dbcComboBoxTbl1.Location = new System.Drawing.Point(146, 46);
            this.dbcComboBoxTbl1.Name = "dbcComboBoxTbl1";
            this.dbcComboBoxTbl1.Size = new System.Drawing.Size(195, 21);
            this.dbcComboBoxTbl1.TabIndex = 3;
            // 
            // CdaConsultationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.formFon;
            this.Controls.Add(this.dbcComboBoxTbl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.MedicalExaminationLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(1000, 79);
            this.MinimumSize = new System.Drawing.Size(351, 79);
            this.Name = "CdaConsultationForm";
            this.Size = new System.Drawing.Size(353, 79);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
