namespace AKUZ.Client
{
    partial class PhoneNumberForm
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
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            PhoneTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ContactAKUZMaskedTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            CommentLabel = new System.Windows.Forms.Label();
            CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(7, 37);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(48, 13);
            label1.TabIndex = 0;
            label1.Text = "Контакт";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(6, 10);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(75, 13);
            label2.TabIndex = 0;
            label2.Text = "Тип контакта";
            // 
            // PhoneTypeDbcComboBoxTbl
            // 
            PhoneTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            PhoneTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            PhoneTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            PhoneTypeDbcComboBoxTbl.FormattingEnabled = true;
            PhoneTypeDbcComboBoxTbl.Location = new System.Drawing.Point(106, 7);
            PhoneTypeDbcComboBoxTbl.Name = "PhoneTypeDbcComboBoxTbl";
            PhoneTypeDbcComboBoxTbl.Size = new System.Drawing.Size(211, 21);
            PhoneTypeDbcComboBoxTbl.TabIndex = 2;
            PhoneTypeDbcComboBoxTbl.OnEdited += new System.EventHandler(PhoneTypeDbcComboBoxTbl_OnEdited);
            // 
            // ContactAKUZMaskedTextBox
            // 
            ContactAKUZMaskedTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            ContactAKUZMaskedTextBox.Editing = false;
            ContactAKUZMaskedTextBox.Location = new System.Drawing.Point(106, 35);
            ContactAKUZMaskedTextBox.Name = "ContactAKUZMaskedTextBox";
            ContactAKUZMaskedTextBox.Size = new System.Drawing.Size(211, 20);
            ContactAKUZMaskedTextBox.TabIndex = 3;
            ContactAKUZMaskedTextBox.OnEdited += new System.EventHandler(ContactAKUZMaskedTextBox_OnEdited);
            ContactAKUZMaskedTextBox.Leave += new System.EventHandler(ContactAKUZMaskedTextBox_Leave);
            // 
            // CommentLabel
            // 
            CommentLabel.AutoSize = true;
            CommentLabel.Location = new System.Drawing.Point(7, 61);
            CommentLabel.Name = "CommentLabel";
            CommentLabel.Size = new System.Drawing.Size(77, 13);
            CommentLabel.TabIndex = 4;
            CommentLabel.Text = "Комментарий";
            // 
            // CommentDbcTextBox
            // 
            CommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            CommentDbcTextBox.Location = new System.Drawing.Point(106, 61);
            CommentDbcTextBox.Multiline = true;
            CommentDbcTextBox.Name = "CommentDbcTextBox";
            CommentDbcTextBox.Size = new System.Drawing.Size(210, 92);
            CommentDbcTextBox.TabIndex = 5;
            // 
            // PhoneNumberForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(CommentDbcTextBox);
            Controls.Add(CommentLabel);
            Controls.Add(ContactAKUZMaskedTextBox);
            Controls.Add(PhoneTypeDbcComboBoxTbl);
            Controls.Add(label2);
            Controls.Add(label1);
            FetchMode = PriteTra.UI.FetchMode.None;
            MinimumSize = new System.Drawing.Size(321, 157);
            Name = "PhoneNumberForm";
            Size = new System.Drawing.Size(321, 157);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcComboBoxTbl PhoneTypeDbcComboBoxTbl;
        private PriteTra.UI.AKUZMaskedTextBox ContactAKUZMaskedTextBox;
        private System.Windows.Forms.Label CommentLabel;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
    }
}
