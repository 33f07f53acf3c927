namespace AKUZ.Client
{
    partial class KkmSubagentForm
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

        #region Code Generator generated code

        private void InitializeComponent()
        {
            this.PurveyorPhoneLabel = new System.Windows.Forms.Label();
            this.PurveyorNameLabel = new System.Windows.Forms.Label();
            this.PurveyorVATINLabel = new System.Windows.Forms.Label();
            this.PurveyorPhoneDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PurveyorNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PurveyorVATINDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PurveyorPhoneLabel
            // 
            this.PurveyorPhoneLabel.AutoSize = true;
            this.PurveyorPhoneLabel.Location = new System.Drawing.Point(12, 10);
            this.PurveyorPhoneLabel.Name = "PurveyorPhoneLabel";
            this.PurveyorPhoneLabel.Size = new System.Drawing.Size(120, 13);
            this.PurveyorPhoneLabel.TabIndex = 0;
            this.PurveyorPhoneLabel.Text = "Телефон поставщика:";
            // 
            // PurveyorNameLabel
            // 
            this.PurveyorNameLabel.AutoSize = true;
            this.PurveyorNameLabel.Location = new System.Drawing.Point(12, 35);
            this.PurveyorNameLabel.Name = "PurveyorNameLabel";
            this.PurveyorNameLabel.Size = new System.Drawing.Size(151, 13);
            this.PurveyorNameLabel.TabIndex = 2;
            this.PurveyorNameLabel.Text = "Наименование поставщика:";
            // 
            // PurveyorVATINLabel
            // 
            this.PurveyorVATINLabel.AutoSize = true;
            this.PurveyorVATINLabel.Location = new System.Drawing.Point(12, 60);
            this.PurveyorVATINLabel.Name = "PurveyorVATINLabel";
            this.PurveyorVATINLabel.Size = new System.Drawing.Size(99, 13);
            this.PurveyorVATINLabel.TabIndex = 4;
            this.PurveyorVATINLabel.Text = "ИНН поставщика:";
            // 
            // PurveyorPhoneDbcTextBox
            // 
            this.PurveyorPhoneDbcTextBox.Location = new System.Drawing.Point(240, 10);
            this.PurveyorPhoneDbcTextBox.Name = "PurveyorPhoneDbcTextBox";
            this.PurveyorPhoneDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.PurveyorPhoneDbcTextBox.TabIndex = 1;
            // 
            // PurveyorNameDbcTextBox
            // 
            this.PurveyorNameDbcTextBox.Location = new System.Drawing.Point(240, 35);
            this.PurveyorNameDbcTextBox.Name = "PurveyorNameDbcTextBox";
            this.PurveyorNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.PurveyorNameDbcTextBox.TabIndex = 3;
            // 
            // PurveyorVATINDbcTextBox
            // 
            this.PurveyorVATINDbcTextBox.Location = new System.Drawing.Point(240, 60);
            this.PurveyorVATINDbcTextBox.Name = "PurveyorVATINDbcTextBox";
            this.PurveyorVATINDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.PurveyorVATINDbcTextBox.TabIndex = 5;
            // 
            // KkmSubagentForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.PurveyorPhoneLabel);
            this.Controls.Add(this.PurveyorPhoneDbcTextBox);
            this.Controls.Add(this.PurveyorNameLabel);
            this.Controls.Add(this.PurveyorNameDbcTextBox);
            this.Controls.Add(this.PurveyorVATINLabel);
            this.Controls.Add(this.PurveyorVATINDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "KkmSubagentForm";
            this.Size = new System.Drawing.Size(475, 90);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Declaration

        private PriteTra.UI.DbcTextBox PurveyorPhoneDbcTextBox;
        private PriteTra.UI.DbcTextBox PurveyorNameDbcTextBox;
        private PriteTra.UI.DbcTextBox PurveyorVATINDbcTextBox;
        private System.Windows.Forms.Label PurveyorPhoneLabel;
        private System.Windows.Forms.Label PurveyorNameLabel;
        private System.Windows.Forms.Label PurveyorVATINLabel;

        #endregion
    }
}
