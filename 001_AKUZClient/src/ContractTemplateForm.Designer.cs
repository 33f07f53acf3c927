namespace AKUZ.Client
{
    partial class ContractTemplateForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.DbcTextBox NumberDisplayFormatDbcTextBox;
        private PriteTra.UI.DbcTextBox NumberNameFormatDbcTextBox;
        private PriteTra.UI.DbcTextBox TemplateNameDbcTextBox;
        private System.Windows.Forms.Label NumberDisplayFormatLabel;
        private System.Windows.Forms.Label NumberNameFormatLabel;
        private System.Windows.Forms.Label TemplateNameLabel;
        private PriteTra.UI.VCLibListView ContractTemplateFilesAkuzListView;
        private System.Windows.Forms.ColumnHeader TemplateTypeColumnHeader;
        private System.Windows.Forms.ColumnHeader FileNameColumnHeader;
        private System.Windows.Forms.LinkLabel AddTemplateFileLinkLabel;
        private System.Windows.Forms.LinkLabel DelTemplateFileLinkLabel;
        private System.Windows.Forms.GroupBox ContractTemplateFilesGroupBox;
        private System.Windows.Forms.ColumnHeader PriorityColumnHeader;
        private PriteTra.UI.DbcNumericUpDown DurationOfTreatyNumericUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContractTemplateForm));
            this.NumberDisplayFormatLabel = new System.Windows.Forms.Label();
            this.NumberNameFormatLabel = new System.Windows.Forms.Label();
            this.TemplateNameLabel = new System.Windows.Forms.Label();
            this.NumberDisplayFormatDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberNameFormatDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TemplateNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ContractTemplateFilesAkuzListView = new PriteTra.UI.VCLibListView();
            this.PriorityColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.TemplateTypeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.FileNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.AddTemplateFileLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelTemplateFileLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ContractTemplateFilesGroupBox = new System.Windows.Forms.GroupBox();
            this.DurationOfTreatyNumericUpDown = new PriteTra.UI.DbcNumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            this.ContractTemplateFilesGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DurationOfTreatyNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // NumberDisplayFormatLabel
            // 
            this.NumberDisplayFormatLabel.AutoSize = true;
            this.NumberDisplayFormatLabel.Location = new System.Drawing.Point(3, 64);
            this.NumberDisplayFormatLabel.Name = "NumberDisplayFormatLabel";
            this.NumberDisplayFormatLabel.Size = new System.Drawing.Size(160, 13);
            this.NumberDisplayFormatLabel.TabIndex = 7;
            this.NumberDisplayFormatLabel.Text = "Шаблон отображения номера:";
            // 
            // NumberNameFormatLabel
            // 
            this.NumberNameFormatLabel.AutoSize = true;
            this.NumberNameFormatLabel.Location = new System.Drawing.Point(3, 90);
            this.NumberNameFormatLabel.Name = "NumberNameFormatLabel";
            this.NumberNameFormatLabel.Size = new System.Drawing.Size(167, 13);
            this.NumberNameFormatLabel.TabIndex = 8;
            this.NumberNameFormatLabel.Text = "Шаблон наименования номера:";
            // 
            // TemplateNameLabel
            // 
            this.TemplateNameLabel.AutoSize = true;
            this.TemplateNameLabel.Location = new System.Drawing.Point(3, 9);
            this.TemplateNameLabel.Name = "TemplateNameLabel";
            this.TemplateNameLabel.Size = new System.Drawing.Size(133, 13);
            this.TemplateNameLabel.TabIndex = 5;
            this.TemplateNameLabel.Text = "Наименование шаблона:";
            // 
            // NumberDisplayFormatDbcTextBox
            // 
            this.NumberDisplayFormatDbcTextBox.Location = new System.Drawing.Point(169, 61);
            this.NumberDisplayFormatDbcTextBox.Name = "NumberDisplayFormatDbcTextBox";
            this.NumberDisplayFormatDbcTextBox.ParentControl = null;
            this.NumberDisplayFormatDbcTextBox.Size = new System.Drawing.Size(110, 20);
            this.NumberDisplayFormatDbcTextBox.TabIndex = 2;
            // 
            // NumberNameFormatDbcTextBox
            // 
            this.NumberNameFormatDbcTextBox.Location = new System.Drawing.Point(169, 87);
            this.NumberNameFormatDbcTextBox.Name = "NumberNameFormatDbcTextBox";
            this.NumberNameFormatDbcTextBox.ParentControl = null;
            this.NumberNameFormatDbcTextBox.Size = new System.Drawing.Size(110, 20);
            this.NumberNameFormatDbcTextBox.TabIndex = 3;
            // 
            // TemplateNameDbcTextBox
            // 
            this.TemplateNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TemplateNameDbcTextBox.Location = new System.Drawing.Point(169, 9);
            this.TemplateNameDbcTextBox.Name = "TemplateNameDbcTextBox";
            this.TemplateNameDbcTextBox.ParentControl = null;
            this.TemplateNameDbcTextBox.Size = new System.Drawing.Size(304, 20);
            this.TemplateNameDbcTextBox.TabIndex = 0;
            // 
            // ContractTemplateFilesAkuzListView
            // 
            this.ContractTemplateFilesAkuzListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ContractTemplateFilesAkuzListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PriorityColumnHeader,
            this.TemplateTypeColumnHeader,
            this.FileNameColumnHeader});
            this.ContractTemplateFilesAkuzListView.FocusColor = System.Drawing.Color.Azure;
            this.ContractTemplateFilesAkuzListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ContractTemplateFilesAkuzListView.FullRowSelect = true;
            this.ContractTemplateFilesAkuzListView.GridLines = true;
            this.ContractTemplateFilesAkuzListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ContractTemplateFilesAkuzListView.HideSelection = false;
            this.ContractTemplateFilesAkuzListView.Location = new System.Drawing.Point(6, 32);
            this.ContractTemplateFilesAkuzListView.MultiSelect = false;
            this.ContractTemplateFilesAkuzListView.Name = "ContractTemplateFilesAkuzListView";
            this.ContractTemplateFilesAkuzListView.ParentControl = null;
            this.ContractTemplateFilesAkuzListView.SelectedObject = null;
            this.ContractTemplateFilesAkuzListView.ShowItemToolTips = true;
            this.ContractTemplateFilesAkuzListView.Size = new System.Drawing.Size(461, 191);
            this.ContractTemplateFilesAkuzListView.StyleType = null;
            this.ContractTemplateFilesAkuzListView.TabIndex = 0;
            this.ContractTemplateFilesAkuzListView.UseCompatibleStateImageBehavior = false;
            this.ContractTemplateFilesAkuzListView.View = System.Windows.Forms.View.Details;
            this.ContractTemplateFilesAkuzListView.ViewFilter = null;
            // 
            // PriorityColumnHeader
            // 
            this.PriorityColumnHeader.Text = "Приоритет";
            // 
            // TemplateTypeColumnHeader
            // 
            this.TemplateTypeColumnHeader.Text = "Тип";
            this.TemplateTypeColumnHeader.Width = 140;
            // 
            // FileNameColumnHeader
            // 
            this.FileNameColumnHeader.Text = "Файл";
            this.FileNameColumnHeader.Width = 235;
            // 
            // AddTemplateFileLinkLabel
            // 
            this.AddTemplateFileLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddTemplateFileLinkLabel.AutoSize = true;
            this.AddTemplateFileLinkLabel.Location = new System.Drawing.Point(354, 16);
            this.AddTemplateFileLinkLabel.Name = "AddTemplateFileLinkLabel";
            this.AddTemplateFileLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddTemplateFileLinkLabel.TabIndex = 1;
            this.AddTemplateFileLinkLabel.TabStop = true;
            this.AddTemplateFileLinkLabel.Text = "Добавить";
            // 
            // DelTemplateFileLinkLabel
            // 
            this.DelTemplateFileLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelTemplateFileLinkLabel.AutoSize = true;
            this.DelTemplateFileLinkLabel.Location = new System.Drawing.Point(417, 16);
            this.DelTemplateFileLinkLabel.Name = "DelTemplateFileLinkLabel";
            this.DelTemplateFileLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelTemplateFileLinkLabel.TabIndex = 2;
            this.DelTemplateFileLinkLabel.TabStop = true;
            this.DelTemplateFileLinkLabel.Text = "Удалить";
            // 
            // ContractTemplateFilesGroupBox
            // 
            this.ContractTemplateFilesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ContractTemplateFilesGroupBox.Controls.Add(this.ContractTemplateFilesAkuzListView);
            this.ContractTemplateFilesGroupBox.Controls.Add(this.DelTemplateFileLinkLabel);
            this.ContractTemplateFilesGroupBox.Controls.Add(this.AddTemplateFileLinkLabel);
            this.ContractTemplateFilesGroupBox.Location = new System.Drawing.Point(6, 113);
            this.ContractTemplateFilesGroupBox.Name = "ContractTemplateFilesGroupBox";
            this.ContractTemplateFilesGroupBox.Size = new System.Drawing.Size(472, 231);
            this.ContractTemplateFilesGroupBox.TabIndex = 4;
            this.ContractTemplateFilesGroupBox.TabStop = false;
            this.ContractTemplateFilesGroupBox.Text = "Файлы шаблона";
            // 
            // DurationOfTreatyNumericUpDown
            // 
            this.DurationOfTreatyNumericUpDown.Location = new System.Drawing.Point(169, 34);
            this.DurationOfTreatyNumericUpDown.Name = "DurationOfTreatyNumericUpDown";
            this.DurationOfTreatyNumericUpDown.ParentControl = null;
            this.DurationOfTreatyNumericUpDown.Size = new System.Drawing.Size(76, 20);
            this.DurationOfTreatyNumericUpDown.TabIndex = 1;
            this.DurationOfTreatyNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Срок действия договора";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(248, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "дней";
            // 
            // ContractTemplateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DurationOfTreatyNumericUpDown);
            this.Controls.Add(this.ContractTemplateFilesGroupBox);
            this.Controls.Add(this.NumberDisplayFormatDbcTextBox);
            this.Controls.Add(this.NumberNameFormatDbcTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TemplateNameLabel);
            this.Controls.Add(this.TemplateNameDbcTextBox);
            this.Controls.Add(this.NumberDisplayFormatLabel);
            this.Controls.Add(this.NumberNameFormatLabel);
            this.Controls.Add(this.label2);
            this.Name = "ContractTemplateForm";
            this.Size = new System.Drawing.Size(485, 347);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            this.ContractTemplateFilesGroupBox.ResumeLayout(false);
            this.ContractTemplateFilesGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DurationOfTreatyNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
