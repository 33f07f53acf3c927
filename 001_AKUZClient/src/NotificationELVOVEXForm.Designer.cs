namespace AKUZ.Client
{
    partial class NotificationELVOVEXForm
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
            this.fosterDoctorFIODbcTextBox = new PriteTra.UI.VCLibLinkBox();
            this.MKBDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
            this.HospitalizationLabel = new System.Windows.Forms.Label();
            this.HospitalizationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ReasonLabel = new System.Windows.Forms.Label();
            this.ReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.fosterDoctorFIOLabel = new System.Windows.Forms.Label();
            this.MKBLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // fosterDoctorFIODbcTextBox
            // 
            this.fosterDoctorFIODbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fosterDoctorFIODbcTextBox.EnteredText = "";
            this.fosterDoctorFIODbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.fosterDoctorFIODbcTextBox.ForceReadOnly = true;
            this.fosterDoctorFIODbcTextBox.Location = new System.Drawing.Point(304, 67);
            this.fosterDoctorFIODbcTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fosterDoctorFIODbcTextBox.Name = "fosterDoctorFIODbcTextBox";
            this.fosterDoctorFIODbcTextBox.Size = new System.Drawing.Size(283, 23);
            this.fosterDoctorFIODbcTextBox.TabIndex = 2;
            // 
            // MKBDbcTextBox
            // 
            this.MKBDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MKBDbcTextBox.EnteredText = "";
            this.MKBDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MKBDbcTextBox.ForceReadOnly = true;
            this.MKBDbcTextBox.Location = new System.Drawing.Point(304, 38);
            this.MKBDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MKBDbcTextBox.Name = "MKBDbcTextBox";
            this.MKBDbcTextBox.Size = new System.Drawing.Size(283, 23);
            this.MKBDbcTextBox.TabIndex = 1;
            // 
            // HospitalizationLabel
            // 
            this.HospitalizationLabel.AutoSize = true;
            this.HospitalizationLabel.Location = new System.Drawing.Point(7, 10);
            this.HospitalizationLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.HospitalizationLabel.Name = "HospitalizationLabel";
            this.HospitalizationLabel.Size = new System.Drawing.Size(155, 15);
            this.HospitalizationLabel.TabIndex = 10;
            this.HospitalizationLabel.Text = "Результат госпитализации:";
            // 
            // HospitalizationDbcComboBoxTbl
            // 
            this.HospitalizationDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.HospitalizationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HospitalizationDbcComboBoxTbl.ForceReadOnly = true;
            this.HospitalizationDbcComboBoxTbl.FormattingEnabled = true;
            this.HospitalizationDbcComboBoxTbl.Location = new System.Drawing.Point(304, 7);
            this.HospitalizationDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.HospitalizationDbcComboBoxTbl.Name = "HospitalizationDbcComboBoxTbl";
            this.HospitalizationDbcComboBoxTbl.Size = new System.Drawing.Size(283, 23);
            this.HospitalizationDbcComboBoxTbl.TabIndex = 0;
            // 
            // ReasonLabel
            // 
            this.ReasonLabel.AutoSize = true;
            this.ReasonLabel.Location = new System.Drawing.Point(7, 98);
            this.ReasonLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ReasonLabel.Name = "ReasonLabel";
            this.ReasonLabel.Size = new System.Drawing.Size(205, 15);
            this.ReasonLabel.TabIndex = 12;
            this.ReasonLabel.Text = "Доп информация/Причина отмены";
            // 
            // ReasonDbcTextBox
            // 
            this.ReasonDbcTextBox.Location = new System.Drawing.Point(6, 118);
            this.ReasonDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ReasonDbcTextBox.Multiline = true;
            this.ReasonDbcTextBox.Name = "ReasonDbcTextBox";
            this.ReasonDbcTextBox.Size = new System.Drawing.Size(582, 118);
            this.ReasonDbcTextBox.TabIndex = 3;
            // 
            // fosterDoctorFIOLabel
            // 
            this.fosterDoctorFIOLabel.AutoSize = true;
            this.fosterDoctorFIOLabel.Location = new System.Drawing.Point(7, 72);
            this.fosterDoctorFIOLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.fosterDoctorFIOLabel.Name = "fosterDoctorFIOLabel";
            this.fosterDoctorFIOLabel.Size = new System.Drawing.Size(197, 15);
            this.fosterDoctorFIOLabel.TabIndex = 16;
            this.fosterDoctorFIOLabel.Text = "ФИО врача приемного отделения:";
            // 
            // MKBLabel
            // 
            this.MKBLabel.AutoSize = true;
            this.MKBLabel.Location = new System.Drawing.Point(7, 43);
            this.MKBLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.MKBLabel.Name = "MKBLabel";
            this.MKBLabel.Size = new System.Drawing.Size(154, 15);
            this.MKBLabel.TabIndex = 14;
            this.MKBLabel.Text = "Предварительный диагноз";
            // 
            // NotificationELVOVEXForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fosterDoctorFIODbcTextBox);
            this.Controls.Add(this.MKBDbcTextBox);
            this.Controls.Add(this.HospitalizationLabel);
            this.Controls.Add(this.MKBLabel);
            this.Controls.Add(this.HospitalizationDbcComboBoxTbl);
            this.Controls.Add(this.fosterDoctorFIOLabel);
            this.Controls.Add(this.ReasonLabel);
            this.Controls.Add(this.ReasonDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximumSize = new System.Drawing.Size(592, 242);
            this.MinimumSize = new System.Drawing.Size(592, 242);
            this.Name = "NotificationELVOVEXForm";
            this.Size = new System.Drawing.Size(592, 242);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox fosterDoctorFIODbcTextBox;
        private PriteTra.UI.MKBCodeLinkBox MKBDbcTextBox;
        private System.Windows.Forms.Label HospitalizationLabel;
        private PriteTra.UI.DbcComboBoxTbl HospitalizationDbcComboBoxTbl;
        private System.Windows.Forms.Label ReasonLabel;
        private PriteTra.UI.DbcTextBox ReasonDbcTextBox;
        private System.Windows.Forms.Label fosterDoctorFIOLabel;
        private System.Windows.Forms.Label MKBLabel;
    }
}
