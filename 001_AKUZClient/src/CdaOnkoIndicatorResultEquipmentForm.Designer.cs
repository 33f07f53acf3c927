namespace AKUZ.Client
{
    partial class CdaOnkoIndicatorResultEquipmentForm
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
            ParticipantLabel = new System.Windows.Forms.Label();
            UsedMaterialIDLabel = new System.Windows.Forms.Label();
            UsedMaterialNameLabel = new System.Windows.Forms.Label();
            this.ParticipantDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.UsedMaterialIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UsedMaterialNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ParticipantLabel
            // 
            ParticipantLabel.AutoSize = true;
            ParticipantLabel.Location = new System.Drawing.Point(3, 6);
            ParticipantLabel.Name = "ParticipantLabel";
            ParticipantLabel.Size = new System.Drawing.Size(76, 13);
            ParticipantLabel.TabIndex = 0;
            ParticipantLabel.Text = "Тип реактива";
            // 
            // UsedMaterialIDLabel
            // 
            UsedMaterialIDLabel.AutoSize = true;
            UsedMaterialIDLabel.Location = new System.Drawing.Point(242, 6);
            UsedMaterialIDLabel.Name = "UsedMaterialIDLabel";
            UsedMaterialIDLabel.Size = new System.Drawing.Size(84, 13);
            UsedMaterialIDLabel.TabIndex = 2;
            UsedMaterialIDLabel.Text = "Код материала";
            // 
            // UsedMaterialNameLabel
            // 
            UsedMaterialNameLabel.AutoSize = true;
            UsedMaterialNameLabel.Location = new System.Drawing.Point(3, 32);
            UsedMaterialNameLabel.Name = "UsedMaterialNameLabel";
            UsedMaterialNameLabel.Size = new System.Drawing.Size(141, 13);
            UsedMaterialNameLabel.TabIndex = 4;
            UsedMaterialNameLabel.Text = "Наименование материала";
            // 
            // ParticipantDbcComboBoxTbl
            // 
            this.ParticipantDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ParticipantDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ParticipantDbcComboBoxTbl.FormattingEnabled = true;
            this.ParticipantDbcComboBoxTbl.Location = new System.Drawing.Point(85, 3);
            this.ParticipantDbcComboBoxTbl.Name = "ParticipantDbcComboBoxTbl";
            this.ParticipantDbcComboBoxTbl.Size = new System.Drawing.Size(151, 21);
            this.ParticipantDbcComboBoxTbl.TabIndex = 1;
            // 
            // UsedMaterialIDDbcTextBox
            // 
            this.UsedMaterialIDDbcTextBox.Location = new System.Drawing.Point(332, 3);
            this.UsedMaterialIDDbcTextBox.Name = "UsedMaterialIDDbcTextBox";
            this.UsedMaterialIDDbcTextBox.Size = new System.Drawing.Size(122, 20);
            this.UsedMaterialIDDbcTextBox.TabIndex = 3;
            // 
            // UsedMaterialNameDbcTextBox
            // 
            this.UsedMaterialNameDbcTextBox.Location = new System.Drawing.Point(150, 29);
            this.UsedMaterialNameDbcTextBox.Name = "UsedMaterialNameDbcTextBox";
            this.UsedMaterialNameDbcTextBox.Size = new System.Drawing.Size(304, 20);
            this.UsedMaterialNameDbcTextBox.TabIndex = 5;
            // 
            // CdaOnkoIndicatorResultEquipmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(ParticipantLabel);
            this.Controls.Add(this.ParticipantDbcComboBoxTbl);
            this.Controls.Add(UsedMaterialIDLabel);
            this.Controls.Add(this.UsedMaterialIDDbcTextBox);
            this.Controls.Add(UsedMaterialNameLabel);
            this.Controls.Add(this.UsedMaterialNameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(456, 51);
            this.MinimumSize = new System.Drawing.Size(456, 51);
            this.Name = "CdaOnkoIndicatorResultEquipmentForm";
            this.Size = new System.Drawing.Size(456, 51);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PriteTra.UI.DbcComboBoxTbl ParticipantDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox UsedMaterialIDDbcTextBox;
        private PriteTra.UI.DbcTextBox UsedMaterialNameDbcTextBox;
        private System.Windows.Forms.Label ParticipantLabel;
        private System.Windows.Forms.Label UsedMaterialIDLabel;
        private System.Windows.Forms.Label UsedMaterialNameLabel;

    }
}
