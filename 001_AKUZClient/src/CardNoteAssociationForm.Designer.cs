namespace AKUZ.Client
{
    partial class CardNoteAssociationForm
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.NameLabel = new System.Windows.Forms.Label();
            this.DepartmentNameLabel = new System.Windows.Forms.Label();
            this.DocumentNumberLabel = new System.Windows.Forms.Label();
            this.CreationDateTimeLabel = new System.Windows.Forms.Label();
            this.SignerInfoLinksLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DepartmentNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocumentNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CreationDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ShowContentButton = new System.Windows.Forms.Button();
            this.SignersVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.AssociationsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 10);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(57, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Название";
            // 
            // DepartmentNameLabel
            // 
            this.DepartmentNameLabel.AutoSize = true;
            this.DepartmentNameLabel.Location = new System.Drawing.Point(12, 60);
            this.DepartmentNameLabel.Name = "DepartmentNameLabel";
            this.DepartmentNameLabel.Size = new System.Drawing.Size(167, 13);
            this.DepartmentNameLabel.TabIndex = 36;
            this.DepartmentNameLabel.Text = "Наименование подразделения:";
            // 
            // DocumentNumberLabel
            // 
            this.DocumentNumberLabel.AutoSize = true;
            this.DocumentNumberLabel.Location = new System.Drawing.Point(12, 86);
            this.DocumentNumberLabel.Name = "DocumentNumberLabel";
            this.DocumentNumberLabel.Size = new System.Drawing.Size(101, 13);
            this.DocumentNumberLabel.TabIndex = 38;
            this.DocumentNumberLabel.Text = "Номер документа:";
            // 
            // CreationDateTimeLabel
            // 
            this.CreationDateTimeLabel.AutoSize = true;
            this.CreationDateTimeLabel.Location = new System.Drawing.Point(12, 112);
            this.CreationDateTimeLabel.Name = "CreationDateTimeLabel";
            this.CreationDateTimeLabel.Size = new System.Drawing.Size(144, 13);
            this.CreationDateTimeLabel.TabIndex = 40;
            this.CreationDateTimeLabel.Text = "Дата создания документа:";
            // 
            // SignerInfoLinksLabel
            // 
            this.SignerInfoLinksLabel.AutoSize = true;
            this.SignerInfoLinksLabel.Location = new System.Drawing.Point(12, 141);
            this.SignerInfoLinksLabel.Name = "SignerInfoLinksLabel";
            this.SignerInfoLinksLabel.Size = new System.Drawing.Size(138, 13);
            this.SignerInfoLinksLabel.TabIndex = 58;
            this.SignerInfoLinksLabel.Text = "Подписавшие сотрудники";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.ForceReadOnly = true;
            this.NameDbcTextBox.Location = new System.Drawing.Point(240, 10);
            this.NameDbcTextBox.Multiline = true;
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.NameDbcTextBox.Size = new System.Drawing.Size(311, 44);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // DepartmentNameDbcTextBox
            // 
            this.DepartmentNameDbcTextBox.ForceReadOnly = true;
            this.DepartmentNameDbcTextBox.Location = new System.Drawing.Point(240, 60);
            this.DepartmentNameDbcTextBox.Name = "DepartmentNameDbcTextBox";
            this.DepartmentNameDbcTextBox.Size = new System.Drawing.Size(311, 20);
            this.DepartmentNameDbcTextBox.TabIndex = 37;
            // 
            // DocumentNumberDbcTextBox
            // 
            this.DocumentNumberDbcTextBox.ForceReadOnly = true;
            this.DocumentNumberDbcTextBox.Location = new System.Drawing.Point(240, 86);
            this.DocumentNumberDbcTextBox.Name = "DocumentNumberDbcTextBox";
            this.DocumentNumberDbcTextBox.Size = new System.Drawing.Size(311, 20);
            this.DocumentNumberDbcTextBox.TabIndex = 39;
            // 
            // CreationDateTimeVCLibDateBox
            // 
            this.CreationDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CreationDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.CreationDateTimeVCLibDateBox.ForceReadOnly = true;
            this.CreationDateTimeVCLibDateBox.Location = new System.Drawing.Point(240, 112);
            this.CreationDateTimeVCLibDateBox.Name = "CreationDateTimeVCLibDateBox";
            this.CreationDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.CreationDateTimeVCLibDateBox.TabIndex = 41;
            // 
            // ShowContentButton
            // 
            this.ShowContentButton.Location = new System.Drawing.Point(15, 303);
            this.ShowContentButton.Name = "ShowContentButton";
            this.ShowContentButton.Size = new System.Drawing.Size(134, 23);
            this.ShowContentButton.TabIndex = 60;
            this.ShowContentButton.Text = "Просмотр документа";
            this.ShowContentButton.UseVisualStyleBackColor = true;
            this.ShowContentButton.Click += new System.EventHandler(this.ShowContentButton_Click);
            // 
            // SignersVcLibListView
            // 
            this.SignersVcLibListView.CanAddObjects = false;
            this.SignersVcLibListView.CanDeleteObjects = false;
            this.SignersVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.SignersVcLibListView.FullRowSelect = true;
            this.SignersVcLibListView.GridLines = true;
            this.SignersVcLibListView.HeaderImages = null;
            this.SignersVcLibListView.HideSelection = false;
            this.SignersVcLibListView.Location = new System.Drawing.Point(240, 138);
            this.SignersVcLibListView.MultiSelect = false;
            this.SignersVcLibListView.Name = "SignersVcLibListView";
            this.SignersVcLibListView.OwnerDraw = true;
            this.SignersVcLibListView.SelectedObject = null;
            this.SignersVcLibListView.ShowItemToolTips = true;
            this.SignersVcLibListView.Size = new System.Drawing.Size(311, 91);
            this.SignersVcLibListView.StyleType = null;
            this.SignersVcLibListView.TabIndex = 61;
            this.SignersVcLibListView.UseCompatibleStateImageBehavior = false;
            this.SignersVcLibListView.View = System.Windows.Forms.View.Details;
            this.SignersVcLibListView.ViewFilter = null;
            this.SignersVcLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.SignersVcLibListView_OnOpen);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Должность";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Специальность";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "ФИО";
            // 
            // AssociationsVcLibListView
            // 
            this.AssociationsVcLibListView.CanAddObjects = false;
            this.AssociationsVcLibListView.CanDeleteObjects = false;
            this.AssociationsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader7});
            this.AssociationsVcLibListView.FullRowSelect = true;
            this.AssociationsVcLibListView.GridLines = true;
            this.AssociationsVcLibListView.HeaderImages = null;
            this.AssociationsVcLibListView.HideSelection = false;
            this.AssociationsVcLibListView.Location = new System.Drawing.Point(240, 235);
            this.AssociationsVcLibListView.MultiSelect = false;
            this.AssociationsVcLibListView.Name = "AssociationsVcLibListView";
            this.AssociationsVcLibListView.OwnerDraw = true;
            this.AssociationsVcLibListView.SelectedObject = null;
            this.AssociationsVcLibListView.ShowItemToolTips = true;
            this.AssociationsVcLibListView.Size = new System.Drawing.Size(311, 91);
            this.AssociationsVcLibListView.StyleType = null;
            this.AssociationsVcLibListView.TabIndex = 63;
            this.AssociationsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.AssociationsVcLibListView.View = System.Windows.Forms.View.Details;
            this.AssociationsVcLibListView.ViewFilter = null;
            this.AssociationsVcLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.AssociationsVcLibListView_OnOpen);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Тип связи";
            this.columnHeader4.Width = 117;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Название";
            this.columnHeader7.Width = 92;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 241);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 13);
            this.label1.TabIndex = 62;
            this.label1.Text = "Связанные документы";
            // 
            // CardNoteAssociationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AssociationsVcLibListView);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SignersVcLibListView);
            this.Controls.Add(this.ShowContentButton);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.DepartmentNameLabel);
            this.Controls.Add(this.DepartmentNameDbcTextBox);
            this.Controls.Add(this.DocumentNumberLabel);
            this.Controls.Add(this.DocumentNumberDbcTextBox);
            this.Controls.Add(this.CreationDateTimeLabel);
            this.Controls.Add(this.CreationDateTimeVCLibDateBox);
            this.Controls.Add(this.SignerInfoLinksLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(560, 236);
            this.Name = "CardNoteAssociationForm";
            this.Size = new System.Drawing.Size(560, 332);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcTextBox DepartmentNameDbcTextBox;
        private PriteTra.UI.DbcTextBox DocumentNumberDbcTextBox;
        private PriteTra.UI.VCLibDateBox CreationDateTimeVCLibDateBox;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label DepartmentNameLabel;
        private System.Windows.Forms.Label DocumentNumberLabel;
        private System.Windows.Forms.Label CreationDateTimeLabel;
        private System.Windows.Forms.Label SignerInfoLinksLabel;
        private System.Windows.Forms.Button ShowContentButton;
        private PriteTra.UI.VCLibListView SignersVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private PriteTra.UI.VCLibListView AssociationsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label label1;
    }
}
