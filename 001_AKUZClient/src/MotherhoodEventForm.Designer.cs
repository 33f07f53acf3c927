namespace AKUZ.Client
{
    partial class MotherhoodEventForm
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
            this.EventPerposeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label6 = new System.Windows.Forms.Label();
            this.EventDateDTP = new PriteTra.UI.VCLibDateBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.PassportNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EventPerposeComboBox
            // 
            this.EventPerposeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EventPerposeComboBox.Enabled = false;
            this.EventPerposeComboBox.EnumAutoFillMode = true;
            this.EventPerposeComboBox.ForceReadOnly = true;
            this.EventPerposeComboBox.Location = new System.Drawing.Point(138, 29);
            this.EventPerposeComboBox.Name = "EventPerposeComboBox";
            this.EventPerposeComboBox.Size = new System.Drawing.Size(202, 21);
            this.EventPerposeComboBox.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Цель обращения";
            // 
            // EventDateDTP
            // 
            this.EventDateDTP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EventDateDTP.EditTextInShortDateFromat = true;
            this.EventDateDTP.Location = new System.Drawing.Point(138, 3);
            this.EventDateDTP.Name = "EventDateDTP";
            this.EventDateDTP.Size = new System.Drawing.Size(120, 20);
            this.EventDateDTP.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Дата обращения";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 56);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(123, 20);
            this.button1.TabIndex = 3;
            this.button1.Text = "Получить номер";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // PassportNumberDbcTextBox
            // 
            this.PassportNumberDbcTextBox.Location = new System.Drawing.Point(138, 56);
            this.PassportNumberDbcTextBox.Name = "PassportNumberDbcTextBox";
            this.PassportNumberDbcTextBox.Size = new System.Drawing.Size(202, 20);
            this.PassportNumberDbcTextBox.TabIndex = 4;
            // 
            // MotherhoodEventForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PassportNumberDbcTextBox);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.EventPerposeComboBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.EventDateDTP);
            this.Controls.Add(this.label4);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(344, 80);
            this.MinimumSize = new System.Drawing.Size(344, 80);
            this.Name = "MotherhoodEventForm";
            this.Size = new System.Drawing.Size(344, 80);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcComboBoxTbl EventPerposeComboBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.VCLibDateBox EventDateDTP;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button1;
        private PriteTra.UI.DbcTextBox PassportNumberDbcTextBox;
    }
}
