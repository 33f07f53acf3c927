namespace AKUZ.Client
{
    partial class CardNoteTemplateForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.DbcTextBox descrTextBox;
        private PriteTra.UI.DbcTextBox nameTextBox;
        private PriteTra.UI.DbcComboBoxTbl TypeDocumentDbcComboBoxTbl;
        private System.Windows.Forms.Label DescriptionLabel;
        private System.Windows.Forms.Label FileNameLabel;
        private System.Windows.Forms.Label TypeDocumentLabel;        
        private System.Windows.Forms.GroupBox contentGroup;
        public System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button ExportBtn;
		private System.Windows.Forms.Button ImportBtn;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcComboBoxTbl OutFormatDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl ProcessingWayDbcComboBoxTbl;
        private System.Windows.Forms.TextBox FileSizeTextBox;
		public System.Windows.Forms.Label label4;
		private PriteTra.UI.DbcTextBox EncodingDbcTextBox;

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.DescriptionLabel = new System.Windows.Forms.Label();
			this.FileNameLabel = new System.Windows.Forms.Label();
			this.TypeDocumentLabel = new System.Windows.Forms.Label();
			this.descrTextBox = new PriteTra.UI.DbcTextBox();
			this.nameTextBox = new PriteTra.UI.DbcTextBox();
			this.TypeDocumentDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.contentGroup = new System.Windows.Forms.GroupBox();
			this.FileSizeTextBox = new System.Windows.Forms.TextBox();
			this.ExportBtn = new System.Windows.Forms.Button();
			this.ImportBtn = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.OutFormatDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.ProcessingWayDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.label4 = new System.Windows.Forms.Label();
			this.EncodingDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.contentGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// DescriptionLabel
			// 
			this.DescriptionLabel.AutoSize = true;
			this.DescriptionLabel.Location = new System.Drawing.Point(3, 13);
			this.DescriptionLabel.Name = "DescriptionLabel";
			this.DescriptionLabel.Size = new System.Drawing.Size(60, 13);
			this.DescriptionLabel.TabIndex = 1;
			this.DescriptionLabel.Text = "Описание:";
			// 
			// FileNameLabel
			// 
			this.FileNameLabel.AutoSize = true;
			this.FileNameLabel.Location = new System.Drawing.Point(3, 38);
			this.FileNameLabel.Name = "FileNameLabel";
			this.FileNameLabel.Size = new System.Drawing.Size(67, 13);
			this.FileNameLabel.TabIndex = 3;
			this.FileNameLabel.Text = "Имя файла:";
			// 
			// TypeDocumentLabel
			// 
			this.TypeDocumentLabel.AutoSize = true;
			this.TypeDocumentLabel.Location = new System.Drawing.Point(3, 63);
			this.TypeDocumentLabel.Name = "TypeDocumentLabel";
			this.TypeDocumentLabel.Size = new System.Drawing.Size(86, 13);
			this.TypeDocumentLabel.TabIndex = 5;
			this.TypeDocumentLabel.Text = "Тип документа:";
			// 
			// descrTextBox
			// 
			this.descrTextBox.Location = new System.Drawing.Point(115, 10);
			this.descrTextBox.Name = "descrTextBox";
			this.descrTextBox.Size = new System.Drawing.Size(506, 20);
			this.descrTextBox.TabIndex = 2;
			// 
			// nameTextBox
			// 
			this.nameTextBox.Location = new System.Drawing.Point(115, 35);
			this.nameTextBox.Name = "nameTextBox";
			this.nameTextBox.Size = new System.Drawing.Size(506, 20);
			this.nameTextBox.TabIndex = 4;
			// 
			// TypeDocumentDbcComboBoxTbl
			// 
			this.TypeDocumentDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.TypeDocumentDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TypeDocumentDbcComboBoxTbl.FormattingEnabled = true;
			this.TypeDocumentDbcComboBoxTbl.Location = new System.Drawing.Point(115, 60);
			this.TypeDocumentDbcComboBoxTbl.Name = "TypeDocumentDbcComboBoxTbl";
			this.TypeDocumentDbcComboBoxTbl.Size = new System.Drawing.Size(506, 21);
			this.TypeDocumentDbcComboBoxTbl.TabIndex = 6;
			// 
			// contentGroup
			// 
			this.contentGroup.Controls.Add(this.FileSizeTextBox);
			this.contentGroup.Controls.Add(this.ExportBtn);
			this.contentGroup.Controls.Add(this.ImportBtn);
			this.contentGroup.Controls.Add(this.label8);
			this.contentGroup.Location = new System.Drawing.Point(6, 87);
			this.contentGroup.Name = "contentGroup";
			this.contentGroup.Size = new System.Drawing.Size(615, 53);
			this.contentGroup.TabIndex = 7;
			this.contentGroup.TabStop = false;
			this.contentGroup.Text = "Содержимое";
			// 
			// FileSizeTextBox
			// 
			this.FileSizeTextBox.Enabled = false;
			this.FileSizeTextBox.Location = new System.Drawing.Point(90, 22);
			this.FileSizeTextBox.Name = "FileSizeTextBox";
			this.FileSizeTextBox.Size = new System.Drawing.Size(124, 20);
			this.FileSizeTextBox.TabIndex = 21;
			// 
			// ExportBtn
			// 
			this.ExportBtn.AutoSize = true;
			this.ExportBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ExportBtn.Location = new System.Drawing.Point(332, 22);
			this.ExportBtn.Name = "ExportBtn";
			this.ExportBtn.Size = new System.Drawing.Size(97, 23);
			this.ExportBtn.TabIndex = 12;
			this.ExportBtn.Text = "Экспорт в файл";
			this.ExportBtn.UseVisualStyleBackColor = true;
			this.ExportBtn.Click += new System.EventHandler(this.ExportBtn_Click);
			// 
			// ImportBtn
			// 
			this.ImportBtn.AutoSize = true;
			this.ImportBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ImportBtn.Location = new System.Drawing.Point(220, 22);
			this.ImportBtn.Name = "ImportBtn";
			this.ImportBtn.Size = new System.Drawing.Size(106, 23);
			this.ImportBtn.TabIndex = 13;
			this.ImportBtn.Text = "Импорт из файла";
			this.ImportBtn.UseVisualStyleBackColor = true;
			this.ImportBtn.Click += new System.EventHandler(this.ImportBtn_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 27);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(78, 13);
			this.label8.TabIndex = 20;
			this.label8.Text = "Размер. байт:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 149);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(102, 13);
			this.label2.TabIndex = 21;
			this.label2.Text = "Выходной формат:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(242, 149);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(103, 13);
			this.label3.TabIndex = 29;
			this.label3.Text = "Способ обработки:";
			// 
			// OutFormatDbcComboBoxTbl
			// 
			this.OutFormatDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.OutFormatDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.OutFormatDbcComboBoxTbl.FormattingEnabled = true;
			this.OutFormatDbcComboBoxTbl.Location = new System.Drawing.Point(111, 146);
			this.OutFormatDbcComboBoxTbl.Name = "OutFormatDbcComboBoxTbl";
			this.OutFormatDbcComboBoxTbl.Size = new System.Drawing.Size(125, 21);
			this.OutFormatDbcComboBoxTbl.TabIndex = 21;
			// 
			// ProcessingWayDbcComboBoxTbl
			// 
			this.ProcessingWayDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ProcessingWayDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ProcessingWayDbcComboBoxTbl.FormattingEnabled = true;
			this.ProcessingWayDbcComboBoxTbl.Location = new System.Drawing.Point(351, 146);
			this.ProcessingWayDbcComboBoxTbl.Name = "ProcessingWayDbcComboBoxTbl";
			this.ProcessingWayDbcComboBoxTbl.Size = new System.Drawing.Size(115, 21);
			this.ProcessingWayDbcComboBoxTbl.TabIndex = 30;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(472, 149);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(65, 13);
			this.label4.TabIndex = 31;
			this.label4.Text = "Кодировка:";
			// 
			// EncodingDbcTextBox
			// 
			this.EncodingDbcTextBox.Location = new System.Drawing.Point(543, 146);
			this.EncodingDbcTextBox.Name = "EncodingDbcTextBox";
			this.EncodingDbcTextBox.Size = new System.Drawing.Size(78, 20);
			this.EncodingDbcTextBox.TabIndex = 32;
			// 
			// CardNoteTemplateForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.EncodingDbcTextBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.ProcessingWayDbcComboBoxTbl);
			this.Controls.Add(this.OutFormatDbcComboBoxTbl);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.contentGroup);
			this.Controls.Add(this.DescriptionLabel);
			this.Controls.Add(this.descrTextBox);
			this.Controls.Add(this.FileNameLabel);
			this.Controls.Add(this.nameTextBox);
			this.Controls.Add(this.TypeDocumentLabel);
			this.Controls.Add(this.TypeDocumentDbcComboBoxTbl);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(626, 171);
			this.Name = "CardNoteTemplateForm";
			this.Size = new System.Drawing.Size(626, 171);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.contentGroup.ResumeLayout(false);
			this.contentGroup.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }																	
        #endregion
    }

}
