namespace AKUZ.Client {
    partial class PatientLogAddParameterForm {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private PriteTra.UI.VCViewLexemBoxTT ParameterLexemStringDbcTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.LinkLabel PathToPatientLexemBoxLabel;
        private PriteTra.UI.DbcTextBox ParameterNameDbcTextBox;
        private System.Windows.Forms.Label ParameterNameLabel;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.ParameterLexemStringDbcTextBox = new PriteTra.UI.VCViewLexemBoxTT();
            this.label7 = new System.Windows.Forms.Label();
            this.ParameterNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PathToPatientLexemBoxLabel = new System.Windows.Forms.LinkLabel();
            this.ParameterNameLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ParameterLexemStringDbcTextBox);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.ParameterNameDbcTextBox);
            this.panel1.Controls.Add(this.PathToPatientLexemBoxLabel);
            this.panel1.Controls.Add(this.ParameterNameLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(753, 364);
            this.panel1.TabIndex = 9;
            // 
            // ParameterLexemStringDbcTextBox
            // 
            this.ParameterLexemStringDbcTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.ParameterLexemStringDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ParameterLexemStringDbcTextBox.Location = new System.Drawing.Point(3, 48);
            this.ParameterLexemStringDbcTextBox.Name = "ParameterLexemStringDbcTextBox";
            this.ParameterLexemStringDbcTextBox.Size = new System.Drawing.Size(742, 265);
            this.ParameterLexemStringDbcTextBox.TabIndex = 13;
            this.ParameterLexemStringDbcTextBox.ValueMode = true;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.label7.Location = new System.Drawing.Point(3, 316);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(742, 45);
            this.label7.TabIndex = 14;
            this.label7.Text = "* - лексема должна возвращать дополнительный параметр\r\n";
            // 
            // ParameterNameDbcTextBox
            // 
            this.ParameterNameDbcTextBox.Location = new System.Drawing.Point(109, 3);
            this.ParameterNameDbcTextBox.Name = "ParameterNameDbcTextBox";
            this.ParameterNameDbcTextBox.Size = new System.Drawing.Size(636, 20);
            this.ParameterNameDbcTextBox.TabIndex = 5;
            // 
            // PathToPatientLexemBoxLabel
            // 
            this.PathToPatientLexemBoxLabel.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.PathToPatientLexemBoxLabel.Location = new System.Drawing.Point(3, 28);
            this.PathToPatientLexemBoxLabel.Name = "PathToPatientLexemBoxLabel";
            this.PathToPatientLexemBoxLabel.Size = new System.Drawing.Size(742, 20);
            this.PathToPatientLexemBoxLabel.TabIndex = 12;
            this.PathToPatientLexemBoxLabel.TabStop = true;
            this.PathToPatientLexemBoxLabel.Text = "Изменить";
            this.PathToPatientLexemBoxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PathToPatientLexemBoxLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ParameterLexemString);
            // 
            // ParameterNameLabel
            // 
            this.ParameterNameLabel.AutoSize = true;
            this.ParameterNameLabel.Location = new System.Drawing.Point(11, 7);
            this.ParameterNameLabel.Name = "ParameterNameLabel";
            this.ParameterNameLabel.Size = new System.Drawing.Size(90, 13);
            this.ParameterNameLabel.TabIndex = 4;
            this.ParameterNameLabel.Text = "Имя параметра:";
            // 
            // PatientLogAddParameterForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "PatientLogAddParameterForm";
            this.Size = new System.Drawing.Size(753, 364);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
