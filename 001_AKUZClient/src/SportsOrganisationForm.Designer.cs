namespace AKUZ.Client
{
    partial class SportsOrganisationForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SportsOrganisationForm));
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ProfileDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ProfileLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 14);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(154, 13);
            this.NameLabel.TabIndex = 2;
            this.NameLabel.Text = "Наименование организации:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(246, 10);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(354, 20);
            this.NameDbcTextBox.TabIndex = 0;
            // 
            // ProfileDbcComboBoxTbl
            // 
            this.ProfileDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ProfileDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProfileDbcComboBoxTbl.FormattingEnabled = true;
            this.ProfileDbcComboBoxTbl.Location = new System.Drawing.Point(246, 35);
            this.ProfileDbcComboBoxTbl.Name = "ProfileDbcComboBoxTbl";
            this.ProfileDbcComboBoxTbl.Size = new System.Drawing.Size(354, 21);
            this.ProfileDbcComboBoxTbl.TabIndex = 1;
            // 
            // ProfileLabel
            // 
            this.ProfileLabel.AutoSize = true;
            this.ProfileLabel.Location = new System.Drawing.Point(12, 39);
            this.ProfileLabel.Name = "ProfileLabel";
            this.ProfileLabel.Size = new System.Drawing.Size(226, 13);
            this.ProfileLabel.TabIndex = 3;
            this.ProfileLabel.Text = "Спортивно-образовательное объединение:";
            // 
            // SportsOrganisationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ProfileDbcComboBoxTbl);
            this.Controls.Add(this.ProfileLabel);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(620, 73);
            this.MinimumSize = new System.Drawing.Size(620, 73);
            this.Name = "SportsOrganisationForm";
            this.Size = new System.Drawing.Size(620, 73);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label NameLabel;
        private PriteTra.UI.DbcComboBoxTbl ProfileDbcComboBoxTbl;
        private System.Windows.Forms.Label ProfileLabel;
    }
}
