namespace AKUZ.Client
{
    partial class GuaranteePayLetterForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.PayLimitBox = new PriteTra.UI.DbcNumBox();
            this.FinishDateBox = new PriteTra.UI.VCLibDateBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ExternalLimitBox = new PriteTra.UI.DbcNumBox();
            this.CreateDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.NumberTextBox = new PriteTra.UI.DbcTextBox();
            this.DocIndicatorlabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.AdditionalInfoBox = new PriteTra.UI.DbcTextBox();
            this.ServicesGridView = new PriteTra.Controls.SimpleControls.SmartDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddServiceLabel = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.IsAdditionalCheckBox = new PriteTra.UI.DbcCheckBox();
            this.FilesListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.DogovorInfoLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServicesGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Договор";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Лимит";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(300, 95);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 30);
            this.label5.TabIndex = 0;
            this.label5.Text = "Дата окончания действия";
            // 
            // PayLimitBox
            // 
            this.PayLimitBox.Location = new System.Drawing.Point(113, 72);
            this.PayLimitBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PayLimitBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PayLimitBox.Name = "PayLimitBox";
            this.PayLimitBox.Size = new System.Drawing.Size(184, 20);
            this.PayLimitBox.TabIndex = 2;
            // 
            // FinishDateBox
            // 
            this.FinishDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FinishDateBox.EditTextInShortDateFromat = true;
            this.FinishDateBox.Location = new System.Drawing.Point(391, 98);
            this.FinishDateBox.Name = "FinishDateBox";
            this.FinishDateBox.Size = new System.Drawing.Size(138, 20);
            this.FinishDateBox.TabIndex = 5;
            this.FinishDateBox.OnEdited += new System.EventHandler(this.FinishDateBox_OnEdited);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 493);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Доп. лимит";
            // 
            // ExternalLimitBox
            // 
            this.ExternalLimitBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ExternalLimitBox.Location = new System.Drawing.Point(113, 490);
            this.ExternalLimitBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ExternalLimitBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ExternalLimitBox.Name = "ExternalLimitBox";
            this.ExternalLimitBox.Size = new System.Drawing.Size(184, 20);
            this.ExternalLimitBox.TabIndex = 12;
            // 
            // CreateDateDateBox
            // 
            this.CreateDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CreateDateDateBox.EditTextInShortDateFromat = true;
            this.CreateDateDateBox.Location = new System.Drawing.Point(113, 98);
            this.CreateDateDateBox.Name = "CreateDateDateBox";
            this.CreateDateDateBox.Size = new System.Drawing.Size(184, 20);
            this.CreateDateDateBox.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(5, 95);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(102, 26);
            this.label8.TabIndex = 0;
            this.label8.Text = "Дата начала действия";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(346, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Номер";
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.Location = new System.Drawing.Point(391, 72);
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.Size = new System.Drawing.Size(138, 20);
            this.NumberTextBox.TabIndex = 3;
            // 
            // DocIndicatorlabel
            // 
            this.DocIndicatorlabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DocIndicatorlabel.Location = new System.Drawing.Point(3, 349);
            this.DocIndicatorlabel.Name = "DocIndicatorlabel";
            this.DocIndicatorlabel.Size = new System.Drawing.Size(99, 28);
            this.DocIndicatorlabel.TabIndex = 0;
            this.DocIndicatorlabel.Text = "Прикрепленные документы";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.Location = new System.Drawing.Point(5, 518);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 35);
            this.label3.TabIndex = 12;
            this.label3.Text = "Дополнительные данные";
            // 
            // AdditionalInfoBox
            // 
            this.AdditionalInfoBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AdditionalInfoBox.Location = new System.Drawing.Point(113, 516);
            this.AdditionalInfoBox.Multiline = true;
            this.AdditionalInfoBox.Name = "AdditionalInfoBox";
            this.AdditionalInfoBox.Size = new System.Drawing.Size(416, 52);
            this.AdditionalInfoBox.TabIndex = 13;
            // 
            // ServicesGridView
            // 
            this.ServicesGridView.AllowUserToAddRows = false;
            this.ServicesGridView.AllowUserToDeleteRows = false;
            this.ServicesGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ServicesGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.ServicesGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.ServicesGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ServicesGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column4});
            this.ServicesGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.ServicesGridView.Location = new System.Drawing.Point(113, 139);
            this.ServicesGridView.MultiSelect = false;
            this.ServicesGridView.Name = "ServicesGridView";
            this.ServicesGridView.ReadOnly = true;
            this.ServicesGridView.Size = new System.Drawing.Size(416, 204);
            this.ServicesGridView.TabIndex = 9;
            this.ServicesGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ServicesGridView_KeyDown);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Наименование";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 280;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Кол-во";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 60;
            // 
            // AddServiceLabel
            // 
            this.AddServiceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddServiceLabel.AutoSize = true;
            this.AddServiceLabel.Location = new System.Drawing.Point(468, 121);
            this.AddServiceLabel.Name = "AddServiceLabel";
            this.AddServiceLabel.Size = new System.Drawing.Size(57, 13);
            this.AddServiceLabel.TabIndex = 6;
            this.AddServiceLabel.TabStop = true;
            this.AddServiceLabel.Text = "Добавить";
            this.AddServiceLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddServiceLabel_LinkClicked);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(302, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "руб.";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(302, 493);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "руб.";
            // 
            // IsAdditionalCheckBox
            // 
            this.IsAdditionalCheckBox.AutoSize = true;
            this.IsAdditionalCheckBox.Location = new System.Drawing.Point(113, 6);
            this.IsAdditionalCheckBox.Name = "IsAdditionalCheckBox";
            this.IsAdditionalCheckBox.Size = new System.Drawing.Size(184, 17);
            this.IsAdditionalCheckBox.TabIndex = 0;
            this.IsAdditionalCheckBox.Text = "- дополнительное направление";
            this.IsAdditionalCheckBox.UseVisualStyleBackColor = true;
            // 
            // FilesListView
            // 
            this.FilesListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.FilesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.FilesListView.GridLines = true;
            this.FilesListView.HideSelection = false;
            this.FilesListView.Location = new System.Drawing.Point(113, 349);
            this.FilesListView.MultiSelect = false;
            this.FilesListView.Name = "FilesListView";
            this.FilesListView.SelectedObject = null;
            this.FilesListView.Size = new System.Drawing.Size(416, 135);
            this.FilesListView.StyleType = null;
            this.FilesListView.TabIndex = 79;
            this.FilesListView.UseCompatibleStateImageBehavior = false;
            this.FilesListView.View = System.Windows.Forms.View.Details;
            this.FilesListView.ViewFilter = null;
            this.FilesListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.FilesListView_OnAdd);
            this.FilesListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.FilesListView_OnOpen);
            this.FilesListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.FilesListView_OnDel);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование документа";
            this.columnHeader1.Width = 383;
            // 
            // DogovorInfoLabel
            // 
            this.DogovorInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DogovorInfoLabel.Location = new System.Drawing.Point(113, 31);
            this.DogovorInfoLabel.Name = "DogovorInfoLabel";
            this.DogovorInfoLabel.Size = new System.Drawing.Size(416, 38);
            this.DogovorInfoLabel.TabIndex = 80;
            this.DogovorInfoLabel.Text = "!!!";
            // 
            // GuaranteePayLetterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DogovorInfoLabel);
            this.Controls.Add(this.FilesListView);
            this.Controls.Add(this.IsAdditionalCheckBox);
            this.Controls.Add(this.AddServiceLabel);
            this.Controls.Add(this.ServicesGridView);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.AdditionalInfoBox);
            this.Controls.Add(this.NumberTextBox);
            this.Controls.Add(this.ExternalLimitBox);
            this.Controls.Add(this.PayLimitBox);
            this.Controls.Add(this.FinishDateBox);
            this.Controls.Add(this.CreateDateDateBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.DocIndicatorlabel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label2);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(537, 571);
            this.MinimumSize = new System.Drawing.Size(537, 571);
            this.Name = "GuaranteePayLetterForm";
            this.Size = new System.Drawing.Size(537, 571);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServicesGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcNumBox PayLimitBox;
        private PriteTra.UI.VCLibDateBox FinishDateBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcNumBox ExternalLimitBox;
        private PriteTra.UI.VCLibDateBox CreateDateDateBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcTextBox NumberTextBox;
        private System.Windows.Forms.Label DocIndicatorlabel;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox AdditionalInfoBox;
        private PriteTra.Controls.SimpleControls.SmartDataGridView ServicesGridView;
        private System.Windows.Forms.LinkLabel AddServiceLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.DbcCheckBox IsAdditionalCheckBox;
        private PriteTra.UI.VCLibListView FilesListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label DogovorInfoLabel;
    }
}
