namespace AKUZ.Client
{
    partial class CdaSectionDocinfoBirthCertForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected System.Windows.Forms.Label ExecuteDateLabel;
        protected System.Windows.Forms.Label PassportSeriaLabel;
        protected PriteTra.UI.VCLibDateBox ExecuteDateVCLibDateBox;
        protected PriteTra.UI.DbcTextBox DocumentSeriaDbcTextBox;
        protected PriteTra.UI.DbcTextBox NumberDocumentDbcTextBox;
        private System.Windows.Forms.Label ConsentElectDocLabel;
        private System.Windows.Forms.Button RequestNumberButton;
        private PriteTra.UI.DbcComboBoxTbl ConsentElectDocDbcComboBoxTbl;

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
            this.ExecuteDateLabel = new System.Windows.Forms.Label();
            this.PassportSeriaLabel = new System.Windows.Forms.Label();
            this.ExecuteDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DocumentSeriaDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberDocumentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ConsentElectDocLabel = new System.Windows.Forms.Label();
            this.RequestNumberButton = new System.Windows.Forms.Button();
            this.ConsentElectDocDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ExecuteDateLabel
            // 
            this.ExecuteDateLabel.AutoSize = true;
            this.ExecuteDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ExecuteDateLabel.Location = new System.Drawing.Point(8, 11);
            this.ExecuteDateLabel.Name = "ExecuteDateLabel";
            this.ExecuteDateLabel.Size = new System.Drawing.Size(117, 13);
            this.ExecuteDateLabel.TabIndex = 10;
            this.ExecuteDateLabel.Text = "Дата выдачи на руки:";
            // 
            // PassportSeriaLabel
            // 
            this.PassportSeriaLabel.AutoSize = true;
            this.PassportSeriaLabel.BackColor = System.Drawing.Color.Transparent;
            this.PassportSeriaLabel.Location = new System.Drawing.Point(8, 103);
            this.PassportSeriaLabel.Name = "PassportSeriaLabel";
            this.PassportSeriaLabel.Size = new System.Drawing.Size(164, 13);
            this.PassportSeriaLabel.TabIndex = 20;
            this.PassportSeriaLabel.Text = "Серия и номер свидетельства:";
            // 
            // ExecuteDateVCLibDateBox
            // 
            this.ExecuteDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExecuteDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ExecuteDateVCLibDateBox.Location = new System.Drawing.Point(275, 8);
            this.ExecuteDateVCLibDateBox.Name = "ExecuteDateVCLibDateBox";
            this.ExecuteDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ExecuteDateVCLibDateBox.TabIndex = 0;
            this.ExecuteDateVCLibDateBox.OnEdited += new System.EventHandler(this.ExecuteDateVCLibDateBox_OnEdited);
            // 
            // DocumentSeriaDbcTextBox
            // 
            this.DocumentSeriaDbcTextBox.ForceReadOnly = true;
            this.DocumentSeriaDbcTextBox.Location = new System.Drawing.Point(176, 100);
            this.DocumentSeriaDbcTextBox.Name = "DocumentSeriaDbcTextBox";
            this.DocumentSeriaDbcTextBox.Size = new System.Drawing.Size(48, 20);
            this.DocumentSeriaDbcTextBox.TabIndex = 3;
            // 
            // NumberDocumentDbcTextBox
            // 
            this.NumberDocumentDbcTextBox.ForceReadOnly = true;
            this.NumberDocumentDbcTextBox.Location = new System.Drawing.Point(233, 100);
            this.NumberDocumentDbcTextBox.Name = "NumberDocumentDbcTextBox";
            this.NumberDocumentDbcTextBox.Size = new System.Drawing.Size(162, 20);
            this.NumberDocumentDbcTextBox.TabIndex = 4;
            // 
            // ConsentElectDocLabel
            // 
            this.ConsentElectDocLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConsentElectDocLabel.Location = new System.Drawing.Point(8, 36);
            this.ConsentElectDocLabel.Name = "ConsentElectDocLabel";
            this.ConsentElectDocLabel.Size = new System.Drawing.Size(346, 31);
            this.ConsentElectDocLabel.TabIndex = 23;
            this.ConsentElectDocLabel.Text = "Наличие согласия на формирование медицинского свидетельства о рождении в форме эл" +
                "ектронного документа:";
            // 
            // RequestNumberButton
            // 
            this.RequestNumberButton.Location = new System.Drawing.Point(11, 70);
            this.RequestNumberButton.Name = "RequestNumberButton";
            this.RequestNumberButton.Size = new System.Drawing.Size(384, 23);
            this.RequestNumberButton.TabIndex = 2;
            this.RequestNumberButton.Text = "Запросить номер";
            this.RequestNumberButton.UseVisualStyleBackColor = true;
            this.RequestNumberButton.Click += new System.EventHandler(this.RequestNumberButton_Click);
            // 
            // ConsentElectDocDbcComboBoxTbl
            // 
            this.ConsentElectDocDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ConsentElectDocDbcComboBoxTbl.Cursor = System.Windows.Forms.Cursors.Default;
            this.ConsentElectDocDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConsentElectDocDbcComboBoxTbl.ForceReadOnly = true;
            this.ConsentElectDocDbcComboBoxTbl.Location = new System.Drawing.Point(345, 40);
            this.ConsentElectDocDbcComboBoxTbl.Name = "ConsentElectDocDbcComboBoxTbl";
            this.ConsentElectDocDbcComboBoxTbl.Size = new System.Drawing.Size(49, 21);
            this.ConsentElectDocDbcComboBoxTbl.TabIndex = 1;
            this.ConsentElectDocDbcComboBoxTbl.OnEdited += new System.EventHandler(this.ConsentElectDocDbcComboBoxTbl_OnEdited);
            // 
            // CdaSectionDocinfoBirthCertForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.ConsentElectDocDbcComboBoxTbl);
            this.Controls.Add(this.RequestNumberButton);
            this.Controls.Add(this.ExecuteDateLabel);
            this.Controls.Add(this.ExecuteDateVCLibDateBox);
            this.Controls.Add(this.PassportSeriaLabel);
            this.Controls.Add(this.DocumentSeriaDbcTextBox);
            this.Controls.Add(this.NumberDocumentDbcTextBox);
            this.Controls.Add(this.ConsentElectDocLabel);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.Name = "CdaSectionDocinfoBirthCertForm";
            this.Size = new System.Drawing.Size(403, 128);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
