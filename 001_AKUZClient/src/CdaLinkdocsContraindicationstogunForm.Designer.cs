namespace AKUZ.Client {
    partial class CdaLinkdocsContraindicationstogunForm {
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
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.EhrRusSlm365Label = new System.Windows.Forms.Label();
            this.DocumentDescLabel = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.DocNumberLabel = new System.Windows.Forms.Label();
            this.RefDocLinkLabel = new System.Windows.Forms.Label();
            this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RemarkDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocIdentifierInMisLinkDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocSeriadbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DocIdentifierInMisLinkExtensiondbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DocIdentifierInRemdLinkdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocIdentifierInRemdLinkExtensiondbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 3);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new System.Drawing.Size(86, 13);
            this.EhrRusSlm365Label.TabIndex = 4;
            this.EhrRusSlm365Label.Text = "Вид документа:";
            // 
            // DocumentDescLabel
            // 
            this.DocumentDescLabel.AutoSize = true;
            this.DocumentDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentDescLabel.Location = new System.Drawing.Point(12, 42);
            this.DocumentDescLabel.Name = "DocumentDescLabel";
            this.DocumentDescLabel.Size = new System.Drawing.Size(138, 13);
            this.DocumentDescLabel.TabIndex = 6;
            this.DocumentDescLabel.Text = "Примечание к документу:";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.IssueDateLabel.Location = new System.Drawing.Point(246, 126);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(76, 13);
            this.IssueDateLabel.TabIndex = 8;
            this.IssueDateLabel.Text = "Дата выдачи:";
            // 
            // DocNumberLabel
            // 
            this.DocNumberLabel.AutoSize = true;
            this.DocNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocNumberLabel.Location = new System.Drawing.Point(127, 126);
            this.DocNumberLabel.Name = "DocNumberLabel";
            this.DocNumberLabel.Size = new System.Drawing.Size(101, 13);
            this.DocNumberLabel.TabIndex = 10;
            this.DocNumberLabel.Text = "Номер документа:";
            // 
            // RefDocLinkLabel
            // 
            this.RefDocLinkLabel.AutoSize = true;
            this.RefDocLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefDocLinkLabel.Location = new System.Drawing.Point(12, 165);
            this.RefDocLinkLabel.Name = "RefDocLinkLabel";
            this.RefDocLinkLabel.Size = new System.Drawing.Size(248, 13);
            this.RefDocLinkLabel.TabIndex = 14;
            this.RefDocLinkLabel.Text = "Уникальный идентификатор документа в МИС:";
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(15, 19);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(354, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 5;
            // 
            // RemarkDbcTextBox
            // 
            this.RemarkDbcTextBox.Location = new System.Drawing.Point(15, 58);
            this.RemarkDbcTextBox.Multiline = true;
            this.RemarkDbcTextBox.Name = "RemarkDbcTextBox";
            this.RemarkDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.RemarkDbcTextBox.Size = new System.Drawing.Size(354, 65);
            this.RemarkDbcTextBox.TabIndex = 7;
            // 
            // IssueDateVCLibDateBox
            // 
            this.IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(249, 142);
            this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
            this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.IssueDateVCLibDateBox.TabIndex = 9;
            // 
            // DocNumberDbcTextBox
            // 
            this.DocNumberDbcTextBox.Location = new System.Drawing.Point(130, 142);
            this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
            this.DocNumberDbcTextBox.Size = new System.Drawing.Size(113, 20);
            this.DocNumberDbcTextBox.TabIndex = 11;
            // 
            // DocIdentifierInMisLinkDbcTextBox
            // 
            this.DocIdentifierInMisLinkDbcTextBox.Location = new System.Drawing.Point(15, 181);
            this.DocIdentifierInMisLinkDbcTextBox.Name = "DocIdentifierInMisLinkDbcTextBox";
            this.DocIdentifierInMisLinkDbcTextBox.Size = new System.Drawing.Size(266, 20);
            this.DocIdentifierInMisLinkDbcTextBox.TabIndex = 15;
            // 
            // DocSeriadbcTextBox
            // 
            this.DocSeriadbcTextBox.Location = new System.Drawing.Point(15, 142);
            this.DocSeriadbcTextBox.Name = "DocSeriadbcTextBox";
            this.DocSeriadbcTextBox.Size = new System.Drawing.Size(109, 20);
            this.DocSeriadbcTextBox.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 126);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Серия документа:";
            // 
            // DocIdentifierInMisLinkExtensiondbcTextBox
            // 
            this.DocIdentifierInMisLinkExtensiondbcTextBox.Location = new System.Drawing.Point(287, 181);
            this.DocIdentifierInMisLinkExtensiondbcTextBox.Name = "DocIdentifierInMisLinkExtensiondbcTextBox";
            this.DocIdentifierInMisLinkExtensiondbcTextBox.Size = new System.Drawing.Size(82, 20);
            this.DocIdentifierInMisLinkExtensiondbcTextBox.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(284, 165);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Расширение:";
            // 
            // DocIdentifierInRemdLinkdbcTextBox
            // 
            this.DocIdentifierInRemdLinkdbcTextBox.Location = new System.Drawing.Point(15, 220);
            this.DocIdentifierInRemdLinkdbcTextBox.Name = "DocIdentifierInRemdLinkdbcTextBox";
            this.DocIdentifierInRemdLinkdbcTextBox.Size = new System.Drawing.Size(266, 20);
            this.DocIdentifierInRemdLinkdbcTextBox.TabIndex = 15;
            // 
            // DocIdentifierInRemdLinkExtensiondbcTextBox
            // 
            this.DocIdentifierInRemdLinkExtensiondbcTextBox.Location = new System.Drawing.Point(287, 220);
            this.DocIdentifierInRemdLinkExtensiondbcTextBox.Name = "DocIdentifierInRemdLinkExtensiondbcTextBox";
            this.DocIdentifierInRemdLinkExtensiondbcTextBox.Size = new System.Drawing.Size(82, 20);
            this.DocIdentifierInRemdLinkExtensiondbcTextBox.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 204);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(256, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Уникальный идентификатор документа в РЭМД:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(284, 204);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Расширение:";
            // 
            // CdaLinkdocsContraindicationstogunForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
            this.Controls.Add(this.DocumentDescLabel);
            this.Controls.Add(this.RemarkDbcTextBox);
            this.Controls.Add(this.IssueDateLabel);
            this.Controls.Add(this.IssueDateVCLibDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DocNumberLabel);
            this.Controls.Add(this.DocSeriadbcTextBox);
            this.Controls.Add(this.DocNumberDbcTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DocIdentifierInRemdLinkExtensiondbcTextBox);
            this.Controls.Add(this.RefDocLinkLabel);
            this.Controls.Add(this.DocIdentifierInRemdLinkdbcTextBox);
            this.Controls.Add(this.DocIdentifierInMisLinkExtensiondbcTextBox);
            this.Controls.Add(this.DocIdentifierInMisLinkDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(383, 256);
            this.MinimumSize = new System.Drawing.Size(383, 256);
            this.Name = "CdaLinkdocsContraindicationstogunForm";
            this.Size = new System.Drawing.Size(383, 256);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
        private PriteTra.UI.DbcTextBox RemarkDbcTextBox;
        private PriteTra.UI.VCLibDateBox IssueDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox DocNumberDbcTextBox;
        private PriteTra.UI.DbcTextBox DocIdentifierInMisLinkDbcTextBox;
        private System.Windows.Forms.Label EhrRusSlm365Label;
        private System.Windows.Forms.Label DocumentDescLabel;
        private System.Windows.Forms.Label IssueDateLabel;
        private System.Windows.Forms.Label DocNumberLabel;
        private System.Windows.Forms.Label RefDocLinkLabel;
        private PriteTra.UI.DbcTextBox DocSeriadbcTextBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox DocIdentifierInMisLinkExtensiondbcTextBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox DocIdentifierInRemdLinkdbcTextBox;
        private PriteTra.UI.DbcTextBox DocIdentifierInRemdLinkExtensiondbcTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;

    }
}
