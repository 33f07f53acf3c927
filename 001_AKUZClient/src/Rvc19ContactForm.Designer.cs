namespace AKUZ.Client {

    partial class Rvc19ContactForm {

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.contactAKUZMaskedTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.contact_typeLabel = new System.Windows.Forms.Label();
            this.contact_typeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // contactAKUZMaskedTextBox
            // 
            this.contactAKUZMaskedTextBox.Editing = false;
            this.contactAKUZMaskedTextBox.Location = new System.Drawing.Point(67, 33);
            this.contactAKUZMaskedTextBox.Mask = "+79999999999";
            this.contactAKUZMaskedTextBox.Name = "contactAKUZMaskedTextBox";
            this.contactAKUZMaskedTextBox.Size = new System.Drawing.Size(156, 20);
            this.contactAKUZMaskedTextBox.TabIndex = 9;
            // 
            // contact_typeLabel
            // 
            this.contact_typeLabel.AutoSize = true;
            this.contact_typeLabel.Location = new System.Drawing.Point(6, 9);
            this.contact_typeLabel.Name = "contact_typeLabel";
            this.contact_typeLabel.Size = new System.Drawing.Size(55, 13);
            this.contact_typeLabel.TabIndex = 7;
            this.contact_typeLabel.Text = "Телефон:";
            // 
            // contact_typeDbcComboBoxTbl
            // 
            this.contact_typeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.contact_typeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.contact_typeDbcComboBoxTbl.FormattingEnabled = true;
            this.contact_typeDbcComboBoxTbl.Location = new System.Drawing.Point(67, 6);
            this.contact_typeDbcComboBoxTbl.Name = "contact_typeDbcComboBoxTbl";
            this.contact_typeDbcComboBoxTbl.Size = new System.Drawing.Size(156, 21);
            this.contact_typeDbcComboBoxTbl.TabIndex = 8;
            // 
            // Rvc19ContactForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.contactAKUZMaskedTextBox);
            this.Controls.Add(this.contact_typeLabel);
            this.Controls.Add(this.contact_typeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(228, 59);
            this.MinimumSize = new System.Drawing.Size(228, 59);
            this.Name = "Rvc19ContactForm";
            this.Size = new System.Drawing.Size(228, 59);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private PriteTra.UI.AKUZMaskedTextBox contactAKUZMaskedTextBox;
        private System.Windows.Forms.Label contact_typeLabel;
        private PriteTra.UI.DbcComboBoxTbl contact_typeDbcComboBoxTbl;
    }
}
