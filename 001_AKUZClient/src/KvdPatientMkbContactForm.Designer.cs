namespace AKUZ.Client
{
    partial class KvdPatientMkbContactForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.ContactTypeLabel = new System.Windows.Forms.Label();
            this.FatherNameLabel = new System.Windows.Forms.Label();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.ContactTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ForceInfectedDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.MkbmkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ContactTypeLabel
            // 
            this.ContactTypeLabel.AutoSize = true;
            this.ContactTypeLabel.Location = new System.Drawing.Point(13, 95);
            this.ContactTypeLabel.Name = "ContactTypeLabel";
            this.ContactTypeLabel.Size = new System.Drawing.Size(78, 13);
            this.ContactTypeLabel.TabIndex = 6;
            this.ContactTypeLabel.Text = "Тип контакта:";
            // 
            // FatherNameLabel
            // 
            this.FatherNameLabel.AutoSize = true;
            this.FatherNameLabel.Location = new System.Drawing.Point(13, 69);
            this.FatherNameLabel.Name = "FatherNameLabel";
            this.FatherNameLabel.Size = new System.Drawing.Size(57, 13);
            this.FatherNameLabel.TabIndex = 4;
            this.FatherNameLabel.Text = "Отчество:";
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(13, 43);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel.TabIndex = 2;
            this.FirstNameLabel.Text = "Имя:";
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(13, 17);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel.TabIndex = 0;
            this.LastNameLabel.Text = "Фамилия:";
            // 
            // ContactTypeDbcComboBoxTbl
            // 
            this.ContactTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ContactTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ContactTypeDbcComboBoxTbl.Editing = false;
            this.ContactTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ContactTypeDbcComboBoxTbl.Location = new System.Drawing.Point(98, 92);
            this.ContactTypeDbcComboBoxTbl.Name = "ContactTypeDbcComboBoxTbl";
            this.ContactTypeDbcComboBoxTbl.ParentControl = null;
            this.ContactTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.ContactTypeDbcComboBoxTbl.TabIndex = 7;
            // 
            // FatherNameDbcTextBox
            // 
            this.FatherNameDbcTextBox.Location = new System.Drawing.Point(98, 66);
            this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            this.FatherNameDbcTextBox.ParentControl = null;
            this.FatherNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.FatherNameDbcTextBox.TabIndex = 5;
            this.FatherNameDbcTextBox.OnEdited += new System.EventHandler(this.DbcTextBox_OnEdited);
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(98, 40);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.ParentControl = null;
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.FirstNameDbcTextBox.TabIndex = 3;
            this.FirstNameDbcTextBox.OnEdited += new System.EventHandler(this.DbcTextBox_OnEdited);
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(98, 14);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.ParentControl = null;
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LastNameDbcTextBox.TabIndex = 1;
            this.LastNameDbcTextBox.OnEdited += new System.EventHandler(this.DbcTextBox_OnEdited);
            // 
            // ForceInfectedDbcComboBoxTbl
            // 
            this.ForceInfectedDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ForceInfectedDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ForceInfectedDbcComboBoxTbl.Editing = false;
            this.ForceInfectedDbcComboBoxTbl.FormattingEnabled = true;
            this.ForceInfectedDbcComboBoxTbl.Location = new System.Drawing.Point(98, 120);
            this.ForceInfectedDbcComboBoxTbl.Name = "ForceInfectedDbcComboBoxTbl";
            this.ForceInfectedDbcComboBoxTbl.ParentControl = null;
            this.ForceInfectedDbcComboBoxTbl.Size = new System.Drawing.Size(101, 21);
            this.ForceInfectedDbcComboBoxTbl.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 123);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Состояние:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(205, 123);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "МКБ:";
            // 
            // MkbmkbCodeLinkBox
            // 
            this.MkbmkbCodeLinkBox.EnteredText = "";
            this.MkbmkbCodeLinkBox.Location = new System.Drawing.Point(244, 119);
            this.MkbmkbCodeLinkBox.Name = "MkbmkbCodeLinkBox";
            this.MkbmkbCodeLinkBox.Size = new System.Drawing.Size(78, 20);
            this.MkbmkbCodeLinkBox.TabIndex = 11;
            // 
            // KvdPatientMkbContactForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MkbmkbCodeLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ForceInfectedDbcComboBoxTbl);
            this.Controls.Add(this.ContactTypeLabel);
            this.Controls.Add(this.ContactTypeDbcComboBoxTbl);
            this.Controls.Add(this.FatherNameLabel);
            this.Controls.Add(this.FatherNameDbcTextBox);
            this.Controls.Add(this.FirstNameLabel);
            this.Controls.Add(this.FirstNameDbcTextBox);
            this.Controls.Add(this.LastNameLabel);
            this.Controls.Add(this.LastNameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(333, 150);
            this.MinimumSize = new System.Drawing.Size(333, 150);
            this.Name = "KvdPatientMkbContactForm";
            this.Size = new System.Drawing.Size(333, 150);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private PriteTra.UI.DbcComboBoxTbl ContactTypeDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox FatherNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
        private System.Windows.Forms.Label ContactTypeLabel;
        private System.Windows.Forms.Label FatherNameLabel;
        private System.Windows.Forms.Label FirstNameLabel;
        private System.Windows.Forms.Label LastNameLabel;
        private PriteTra.UI.DbcComboBoxTbl ForceInfectedDbcComboBoxTbl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.MKBCodeLinkBox MkbmkbCodeLinkBox;

    }
}
