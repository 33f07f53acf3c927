namespace AKUZ.Client
{
    partial class PatientRrpPatientidentityForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.DocumentTypeLabel = new System.Windows.Forms.Label();
            this.DocumentSeriesLabel = new System.Windows.Forms.Label();
            this.DocumentNumberLabel = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.expirationDateLabel = new System.Windows.Forms.Label();
            this.IssuerLabel = new System.Windows.Forms.Label();
            this.DocumentTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocumentSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocumentNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.expirationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.IssuerDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.DocumentType = new System.Windows.Forms.ColumnHeader();
            this.DocumentSeries = new System.Windows.Forms.ColumnHeader();
            this.DocumentNumber = new System.Windows.Forms.ColumnHeader();
            this.IssueDate = new System.Windows.Forms.ColumnHeader();
            this.expirationDate = new System.Windows.Forms.ColumnHeader();
            this.Issuer = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DocumentTypeLabel
            // 
            this.DocumentTypeLabel.AutoSize = true;
            this.DocumentTypeLabel.Location = new System.Drawing.Point(7, 6);
            this.DocumentTypeLabel.Name = "DocumentTypeLabel";
            this.DocumentTypeLabel.Size = new System.Drawing.Size(86, 13);
            this.DocumentTypeLabel.TabIndex = 2;
            this.DocumentTypeLabel.Text = "Тип документа:";
            // 
            // DocumentSeriesLabel
            // 
            this.DocumentSeriesLabel.AutoSize = true;
            this.DocumentSeriesLabel.Location = new System.Drawing.Point(7, 32);
            this.DocumentSeriesLabel.Name = "DocumentSeriesLabel";
            this.DocumentSeriesLabel.Size = new System.Drawing.Size(41, 13);
            this.DocumentSeriesLabel.TabIndex = 4;
            this.DocumentSeriesLabel.Text = "Серия:";
            // 
            // DocumentNumberLabel
            // 
            this.DocumentNumberLabel.AutoSize = true;
            this.DocumentNumberLabel.Location = new System.Drawing.Point(7, 58);
            this.DocumentNumberLabel.Name = "DocumentNumberLabel";
            this.DocumentNumberLabel.Size = new System.Drawing.Size(44, 13);
            this.DocumentNumberLabel.TabIndex = 6;
            this.DocumentNumberLabel.Text = "Номер:";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.Location = new System.Drawing.Point(7, 84);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(76, 13);
            this.IssueDateLabel.TabIndex = 8;
            this.IssueDateLabel.Text = "Дата выдачи:";
            // 
            // expirationDateLabel
            // 
            this.expirationDateLabel.AutoSize = true;
            this.expirationDateLabel.Location = new System.Drawing.Point(7, 110);
            this.expirationDateLabel.Name = "expirationDateLabel";
            this.expirationDateLabel.Size = new System.Drawing.Size(142, 13);
            this.expirationDateLabel.TabIndex = 10;
            this.expirationDateLabel.Text = "Дата окончания действия:";
            // 
            // IssuerLabel
            // 
            this.IssuerLabel.AutoSize = true;
            this.IssuerLabel.Location = new System.Drawing.Point(7, 134);
            this.IssuerLabel.Name = "IssuerLabel";
            this.IssuerLabel.Size = new System.Drawing.Size(263, 13);
            this.IssuerLabel.TabIndex = 12;
            this.IssuerLabel.Text = "Наименование организации, выдавшей документ:";
            // 
            // DocumentTypeVCLibLinkBox
            // 
            this.DocumentTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocumentTypeVCLibLinkBox.EnteredText = "";
            this.DocumentTypeVCLibLinkBox.Location = new System.Drawing.Point(99, 3);
            this.DocumentTypeVCLibLinkBox.Name = "DocumentTypeVCLibLinkBox";
            this.DocumentTypeVCLibLinkBox.Size = new System.Drawing.Size(227, 20);
            this.DocumentTypeVCLibLinkBox.TabIndex = 3;
            // 
            // DocumentSeriesDbcTextBox
            // 
            this.DocumentSeriesDbcTextBox.Location = new System.Drawing.Point(99, 29);
            this.DocumentSeriesDbcTextBox.Name = "DocumentSeriesDbcTextBox";
            this.DocumentSeriesDbcTextBox.Size = new System.Drawing.Size(227, 20);
            this.DocumentSeriesDbcTextBox.TabIndex = 5;
            // 
            // DocumentNumberDbcTextBox
            // 
            this.DocumentNumberDbcTextBox.Location = new System.Drawing.Point(99, 55);
            this.DocumentNumberDbcTextBox.Name = "DocumentNumberDbcTextBox";
            this.DocumentNumberDbcTextBox.Size = new System.Drawing.Size(227, 20);
            this.DocumentNumberDbcTextBox.TabIndex = 7;
            // 
            // IssueDateVCLibDateBox
            // 
            this.IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(203, 81);
            this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
            this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(123, 20);
            this.IssueDateVCLibDateBox.TabIndex = 9;
            // 
            // expirationDateVCLibDateBox
            // 
            this.expirationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.expirationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.expirationDateVCLibDateBox.Location = new System.Drawing.Point(203, 107);
            this.expirationDateVCLibDateBox.Name = "expirationDateVCLibDateBox";
            this.expirationDateVCLibDateBox.Size = new System.Drawing.Size(123, 20);
            this.expirationDateVCLibDateBox.TabIndex = 11;
            // 
            // IssuerDbcTextBox
            // 
            this.IssuerDbcTextBox.Location = new System.Drawing.Point(10, 150);
            this.IssuerDbcTextBox.Name = "IssuerDbcTextBox";
            this.IssuerDbcTextBox.Size = new System.Drawing.Size(316, 20);
            this.IssuerDbcTextBox.TabIndex = 13;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ListView);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(332, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(465, 167);
            this.panel1.TabIndex = 14;
            // 
            // ListView
            // 
            this.ListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DocumentType,
            this.DocumentSeries,
            this.DocumentNumber,
            this.IssueDate,
            this.expirationDate,
            this.Issuer});
            this.ListView.FullRowSelect = true;
            this.ListView.GridLines = true;
            this.ListView.HideSelection = false;
            this.ListView.Location = new System.Drawing.Point(3, 20);
            this.ListView.MultiSelect = false;
            this.ListView.Name = "ListView";
            this.ListView.Size = new System.Drawing.Size(457, 144);
            this.ListView.TabIndex = 1;
            this.ListView.UseCompatibleStateImageBehavior = false;
            this.ListView.View = System.Windows.Forms.View.Details;
            // 
            // DocumentType
            // 
            this.DocumentType.Text = "Тип документа";
            this.DocumentType.Width = 70;
            // 
            // DocumentSeries
            // 
            this.DocumentSeries.Text = "Серия";
            // 
            // DocumentNumber
            // 
            this.DocumentNumber.Text = "Номер";
            // 
            // IssueDate
            // 
            this.IssueDate.Text = "Дата выдачи";
            // 
            // expirationDate
            // 
            this.expirationDate.Text = "Дата окончания действия";
            // 
            // Issuer
            // 
            this.Issuer.Text = "Наименование организации, выдавшей документ";
            this.Issuer.Width = 143;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(294, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Данные из Регионального регистра пациентов:";
            // 
            // PatientRrpPatientidentityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.DocumentTypeLabel);
            this.Controls.Add(this.DocumentTypeVCLibLinkBox);
            this.Controls.Add(this.DocumentSeriesLabel);
            this.Controls.Add(this.DocumentSeriesDbcTextBox);
            this.Controls.Add(this.DocumentNumberLabel);
            this.Controls.Add(this.DocumentNumberDbcTextBox);
            this.Controls.Add(this.IssueDateLabel);
            this.Controls.Add(this.IssueDateVCLibDateBox);
            this.Controls.Add(this.expirationDateLabel);
            this.Controls.Add(this.expirationDateVCLibDateBox);
            this.Controls.Add(this.IssuerLabel);
            this.Controls.Add(this.IssuerDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(1100, 177);
            this.MinimumSize = new System.Drawing.Size(329, 177);
            this.Name = "PatientRrpPatientidentityForm";
            this.Size = new System.Drawing.Size(800, 177);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PriteTra.UI.VCLibLinkBox DocumentTypeVCLibLinkBox;
        private PriteTra.UI.DbcTextBox DocumentSeriesDbcTextBox;
        private PriteTra.UI.DbcTextBox DocumentNumberDbcTextBox;
        private PriteTra.UI.VCLibDateBox IssueDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox expirationDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox IssuerDbcTextBox;
        private System.Windows.Forms.Label DocumentTypeLabel;
        private System.Windows.Forms.Label DocumentSeriesLabel;
        private System.Windows.Forms.Label DocumentNumberLabel;
        private System.Windows.Forms.Label IssueDateLabel;
        private System.Windows.Forms.Label expirationDateLabel;
        private System.Windows.Forms.Label IssuerLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private PriteTra.Controls.SimpleControls.SmartListView ListView;
        private System.Windows.Forms.ColumnHeader DocumentType;
        private System.Windows.Forms.ColumnHeader DocumentSeries;
        private System.Windows.Forms.ColumnHeader DocumentNumber;
        private System.Windows.Forms.ColumnHeader IssueDate;
        private System.Windows.Forms.ColumnHeader expirationDate;
        private System.Windows.Forms.ColumnHeader Issuer;
    }
}
