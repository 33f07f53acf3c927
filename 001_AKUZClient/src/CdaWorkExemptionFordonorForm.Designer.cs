namespace AKUZ.Client
{
    partial class CdaWorkExemptionFordonorForm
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
            this.button1Delete = new PriteTra.UI.GlassButton();
            this.label1 = new System.Windows.Forms.Label();
            this.button1Add = new PriteTra.UI.GlassButton();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Size = new System.Drawing.Size(514, 41);
            this.label13.Text = "Справка донору об освобождении от работы в день кроводачи и предоставлении ему доп" +
                "олнительного дня отдыха (Редакция 1)";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(4, 22);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            this.splitContainer1.Size = new System.Drawing.Size(1113, 667);
            this.splitContainer1.SplitterDistance = 587;
            // 
            // PrintEpicrisbutton
            // 
            this.PrintEpicrisbutton.Location = new System.Drawing.Point(10, 636);
            // 
            // AdditionalDataButton
            // 
            this.AdditionalDataButton.Size = new System.Drawing.Size(493, 23);
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Delete.BackColor = System.Drawing.Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button1Delete.Location = new System.Drawing.Point(474, 160);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size(30, 23);
            this.button1Delete.TabIndex = 2;
            this.button1Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 167);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
            // 
            // button1Add
            // 
            this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button1Add.Location = new System.Drawing.Point(394, 160);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 43;
            this.button1Add.Tag = "CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // CdaWorkExemptionFordonorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MinimumSize = new System.Drawing.Size(1120, 695);
            this.Name = "CdaWorkExemptionFordonorForm";
            this.Size = new System.Drawing.Size(1120, 695);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.GlassButton button1Delete;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.GlassButton button1Add;
    }
}
