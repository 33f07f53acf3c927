namespace AKUZ.Client {

    partial class Rvc19DocumentForm {

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.persdoc_typeLabel = new System.Windows.Forms.Label();
            this.pd_seriesLabel = new System.Windows.Forms.Label();
            this.pd_numberLabel = new System.Windows.Forms.Label();
            this.issued_byLabel = new System.Windows.Forms.Label();
            this.date_beginLabel = new System.Windows.Forms.Label();
            this.persdoc_typeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.pd_seriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.pd_numberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.issued_byDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.date_beginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // persdoc_typeLabel
            // 
            this.persdoc_typeLabel.AutoSize = true;
            this.persdoc_typeLabel.Location = new System.Drawing.Point(6, 9);
            this.persdoc_typeLabel.Name = "persdoc_typeLabel";
            this.persdoc_typeLabel.Size = new System.Drawing.Size(86, 13);
            this.persdoc_typeLabel.TabIndex = 2;
            this.persdoc_typeLabel.Text = "Тип документа:";
            // 
            // pd_seriesLabel
            // 
            this.pd_seriesLabel.AutoSize = true;
            this.pd_seriesLabel.Location = new System.Drawing.Point(6, 33);
            this.pd_seriesLabel.Name = "pd_seriesLabel";
            this.pd_seriesLabel.Size = new System.Drawing.Size(41, 13);
            this.pd_seriesLabel.TabIndex = 4;
            this.pd_seriesLabel.Text = "Серия:";
            // 
            // pd_numberLabel
            // 
            this.pd_numberLabel.AutoSize = true;
            this.pd_numberLabel.Location = new System.Drawing.Point(207, 33);
            this.pd_numberLabel.Name = "pd_numberLabel";
            this.pd_numberLabel.Size = new System.Drawing.Size(44, 13);
            this.pd_numberLabel.TabIndex = 6;
            this.pd_numberLabel.Text = "Номер:";
            // 
            // issued_byLabel
            // 
            this.issued_byLabel.AutoSize = true;
            this.issued_byLabel.Location = new System.Drawing.Point(6, 60);
            this.issued_byLabel.Name = "issued_byLabel";
            this.issued_byLabel.Size = new System.Drawing.Size(66, 13);
            this.issued_byLabel.TabIndex = 8;
            this.issued_byLabel.Text = "Кем выдан:";
            // 
            // date_beginLabel
            // 
            this.date_beginLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.date_beginLabel.AutoSize = true;
            this.date_beginLabel.Location = new System.Drawing.Point(6, 109);
            this.date_beginLabel.Name = "date_beginLabel";
            this.date_beginLabel.Size = new System.Drawing.Size(76, 13);
            this.date_beginLabel.TabIndex = 10;
            this.date_beginLabel.Text = "Дата выдачи:";
            // 
            // persdoc_typeVCLibLinkBox
            // 
            this.persdoc_typeVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.persdoc_typeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.persdoc_typeVCLibLinkBox.EnteredText = "";
            this.persdoc_typeVCLibLinkBox.Location = new System.Drawing.Point(98, 6);
            this.persdoc_typeVCLibLinkBox.Name = "persdoc_typeVCLibLinkBox";
            this.persdoc_typeVCLibLinkBox.Size = new System.Drawing.Size(325, 20);
            this.persdoc_typeVCLibLinkBox.TabIndex = 0;
            // 
            // pd_seriesDbcTextBox
            // 
            this.pd_seriesDbcTextBox.Location = new System.Drawing.Point(98, 30);
            this.pd_seriesDbcTextBox.Name = "pd_seriesDbcTextBox";
            this.pd_seriesDbcTextBox.Size = new System.Drawing.Size(89, 20);
            this.pd_seriesDbcTextBox.TabIndex = 1;
            // 
            // pd_numberDbcTextBox
            // 
            this.pd_numberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pd_numberDbcTextBox.Location = new System.Drawing.Point(255, 30);
            this.pd_numberDbcTextBox.Name = "pd_numberDbcTextBox";
            this.pd_numberDbcTextBox.Size = new System.Drawing.Size(168, 20);
            this.pd_numberDbcTextBox.TabIndex = 2;
            // 
            // issued_byDbcTextBox
            // 
            this.issued_byDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.issued_byDbcTextBox.Location = new System.Drawing.Point(98, 55);
            this.issued_byDbcTextBox.Multiline = true;
            this.issued_byDbcTextBox.Name = "issued_byDbcTextBox";
            this.issued_byDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.issued_byDbcTextBox.Size = new System.Drawing.Size(325, 44);
            this.issued_byDbcTextBox.TabIndex = 3;
            // 
            // date_beginVCLibDateBox
            // 
            this.date_beginVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.date_beginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.date_beginVCLibDateBox.EditTextInShortDateFromat = true;
            this.date_beginVCLibDateBox.Location = new System.Drawing.Point(98, 105);
            this.date_beginVCLibDateBox.Name = "date_beginVCLibDateBox";
            this.date_beginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.date_beginVCLibDateBox.TabIndex = 4;
            // 
            // Rvc19DocumentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.persdoc_typeLabel);
            this.Controls.Add(this.persdoc_typeVCLibLinkBox);
            this.Controls.Add(this.pd_seriesLabel);
            this.Controls.Add(this.pd_seriesDbcTextBox);
            this.Controls.Add(this.pd_numberLabel);
            this.Controls.Add(this.pd_numberDbcTextBox);
            this.Controls.Add(this.issued_byLabel);
            this.Controls.Add(this.issued_byDbcTextBox);
            this.Controls.Add(this.date_beginLabel);
            this.Controls.Add(this.date_beginVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(430, 132);
            this.Name = "Rvc19DocumentForm";
            this.Size = new System.Drawing.Size(430, 132);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private PriteTra.UI.VCLibLinkBox persdoc_typeVCLibLinkBox;
        private PriteTra.UI.DbcTextBox pd_seriesDbcTextBox;
        private PriteTra.UI.DbcTextBox pd_numberDbcTextBox;
        private PriteTra.UI.DbcTextBox issued_byDbcTextBox;
        private PriteTra.UI.VCLibDateBox date_beginVCLibDateBox;
        private System.Windows.Forms.Label persdoc_typeLabel;
        private System.Windows.Forms.Label pd_seriesLabel;
        private System.Windows.Forms.Label pd_numberLabel;
        private System.Windows.Forms.Label issued_byLabel;
        private System.Windows.Forms.Label date_beginLabel;
    }
}
