namespace AKUZ.Client
{
    partial class SMSForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SMSForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.MessageTextBox = new PriteTra.UI.DbcTextBox();
            this.CellNumberComboBox = new System.Windows.Forms.ComboBox();
            this.PatientLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CellNumberTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Номер телефона";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Текст сообщения";
            // 
            // MessageTextBox
            // 
            this.MessageTextBox.Location = new System.Drawing.Point(115, 61);
            this.MessageTextBox.Multiline = true;
            this.MessageTextBox.Name = "MessageTextBox";
            this.MessageTextBox.ParentControl = null;
            this.MessageTextBox.Size = new System.Drawing.Size(348, 111);
            this.MessageTextBox.TabIndex = 2;
            // 
            // CellNumberComboBox
            // 
            this.CellNumberComboBox.FormattingEnabled = true;
            this.CellNumberComboBox.Location = new System.Drawing.Point(115, 34);
            this.CellNumberComboBox.Name = "CellNumberComboBox";
            this.CellNumberComboBox.Size = new System.Drawing.Size(180, 21);
            this.CellNumberComboBox.TabIndex = 1;
            this.CellNumberComboBox.SelectedIndexChanged += new System.EventHandler(this.CellNumberComboBox_TextUpdate);
            this.CellNumberComboBox.TextUpdate += new System.EventHandler(this.CellNumberComboBox_TextUpdate);
            // 
            // PatientLinkBox
            // 
            this.PatientLinkBox.EnteredText = "";
            this.PatientLinkBox.Location = new System.Drawing.Point(115, 8);
            this.PatientLinkBox.Name = "PatientLinkBox";
            this.PatientLinkBox.Size = new System.Drawing.Size(348, 20);
            this.PatientLinkBox.TabIndex = 0;
            this.PatientLinkBox.OnEdited += new System.EventHandler(this.PatientLinkBox_OnEdited);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Пациент";
            // 
            // CellNumberTextBox
            // 
            this.CellNumberTextBox.ForceReadOnly = true;
            this.CellNumberTextBox.Location = new System.Drawing.Point(299, 35);
            this.CellNumberTextBox.Name = "CellNumberTextBox";
            this.CellNumberTextBox.ParentControl = null;
            this.CellNumberTextBox.ReadOnly = true;
            this.CellNumberTextBox.Size = new System.Drawing.Size(164, 20);
            this.CellNumberTextBox.TabIndex = 2;
            // 
            // SMSForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PatientLinkBox);
            this.Controls.Add(this.CellNumberComboBox);
            this.Controls.Add(this.CellNumberTextBox);
            this.Controls.Add(this.MessageTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Name = "SMSForm";
            this.Size = new System.Drawing.Size(471, 181);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox MessageTextBox;
        private System.Windows.Forms.ComboBox CellNumberComboBox;
        private PriteTra.UI.VCLibLinkBox PatientLinkBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox CellNumberTextBox;
    }
}
