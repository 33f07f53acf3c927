namespace AKUZ.Client
{
    partial class VisitPurposeForm
    {
        /// <summary> 
        /// Требуемая переменная конструктора.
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
			this.components = new System.ComponentModel.Container();
			this.CodeLabel = new System.Windows.Forms.Label();
			this.NameLabel = new System.Windows.Forms.Label();
			this.PurposeTypeLabel = new System.Windows.Forms.Label();
			this.TFomsCodeLabel = new System.Windows.Forms.Label();
			this.CodeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PurposeTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.TFomsCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.AvailableVisitResultsDbcListView = new PriteTra.UI.DbcListView();
			this.CodeColumn = new System.Windows.Forms.ColumnHeader();
			this.NameColumn = new System.Windows.Forms.ColumnHeader();
			this.AvailableVisitResultsBox1 = new System.Windows.Forms.GroupBox();
			this.RemoveLabel = new System.Windows.Forms.LinkLabel();
			this.AddLabel = new System.Windows.Forms.LinkLabel();
			this.ActualDate = new PriteTra.UI.VCLibDateBox();
			this.ActualDateLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.AvailableVisitResultsBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// CodeLabel
			// 
			this.CodeLabel.AutoSize = true;
			this.CodeLabel.Location = new System.Drawing.Point(12, 10);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new System.Drawing.Size(29, 13);
			this.CodeLabel.TabIndex = 0;
			this.CodeLabel.Text = "Код:";
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(12, 35);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(86, 13);
			this.NameLabel.TabIndex = 2;
			this.NameLabel.Text = "Наименование:";
			// 
			// PurposeTypeLabel
			// 
			this.PurposeTypeLabel.AutoSize = true;
			this.PurposeTypeLabel.Location = new System.Drawing.Point(12, 60);
			this.PurposeTypeLabel.Name = "PurposeTypeLabel";
			this.PurposeTypeLabel.Size = new System.Drawing.Size(29, 13);
			this.PurposeTypeLabel.TabIndex = 4;
			this.PurposeTypeLabel.Text = "Тип:";
			// 
			// TFomsCodeLabel
			// 
			this.TFomsCodeLabel.AutoSize = true;
			this.TFomsCodeLabel.Location = new System.Drawing.Point(12, 85);
			this.TFomsCodeLabel.Name = "TFomsCodeLabel";
			this.TFomsCodeLabel.Size = new System.Drawing.Size(74, 13);
			this.TFomsCodeLabel.TabIndex = 6;
			this.TFomsCodeLabel.Text = "Код ТФОМС:";
			// 
			// CodeAKUZNumBox
			// 
			this.CodeAKUZNumBox.Editing = false;
			this.CodeAKUZNumBox.Location = new System.Drawing.Point(123, 10);
			this.CodeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.CodeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.CodeAKUZNumBox.Name = "CodeAKUZNumBox";
			this.CodeAKUZNumBox.Size = new System.Drawing.Size(360, 20);
			this.CodeAKUZNumBox.TabIndex = 1;
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.Location = new System.Drawing.Point(123, 35);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(360, 20);
			this.NameDbcTextBox.TabIndex = 3;
			// 
			// PurposeTypeDbcComboBoxTbl
			// 
			this.PurposeTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.PurposeTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PurposeTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.PurposeTypeDbcComboBoxTbl.Location = new System.Drawing.Point(123, 61);
			this.PurposeTypeDbcComboBoxTbl.Name = "PurposeTypeDbcComboBoxTbl";
			this.PurposeTypeDbcComboBoxTbl.Size = new System.Drawing.Size(360, 21);
			this.PurposeTypeDbcComboBoxTbl.TabIndex = 5;
			// 
			// TFomsCodeDbcTextBox
			// 
			this.TFomsCodeDbcTextBox.Location = new System.Drawing.Point(123, 85);
			this.TFomsCodeDbcTextBox.Name = "TFomsCodeDbcTextBox";
			this.TFomsCodeDbcTextBox.Size = new System.Drawing.Size(360, 20);
			this.TFomsCodeDbcTextBox.TabIndex = 7;
			// 
			// AvailableVisitResultsDbcListView
			// 
			this.AvailableVisitResultsDbcListView.CanOpenObjects = false;
			this.AvailableVisitResultsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CodeColumn,
            this.NameColumn});
			this.AvailableVisitResultsDbcListView.FullRowSelect = true;
			this.AvailableVisitResultsDbcListView.GridLines = true;
			this.AvailableVisitResultsDbcListView.HideSelection = false;
			this.AvailableVisitResultsDbcListView.Location = new System.Drawing.Point(6, 19);
			this.AvailableVisitResultsDbcListView.MultiSelect = false;
			this.AvailableVisitResultsDbcListView.Name = "AvailableVisitResultsDbcListView";
			this.AvailableVisitResultsDbcListView.SelectedObject = null;
			this.AvailableVisitResultsDbcListView.Size = new System.Drawing.Size(456, 112);
			this.AvailableVisitResultsDbcListView.StyleType = null;
			this.AvailableVisitResultsDbcListView.TabIndex = 9;
			this.AvailableVisitResultsDbcListView.UseCompatibleStateImageBehavior = false;
			this.AvailableVisitResultsDbcListView.View = System.Windows.Forms.View.Details;
			this.AvailableVisitResultsDbcListView.ViewFilter = null;
			this.AvailableVisitResultsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AvailableVisitResultsDbcListView_OnAdd);
			// 
			// CodeColumn
			// 
			this.CodeColumn.Text = "Код";
			this.CodeColumn.Width = 70;
			// 
			// NameColumn
			// 
			this.NameColumn.Text = "Наименование";
			this.NameColumn.Width = 206;
			// 
			// AvailableVisitResultsBox1
			// 
			this.AvailableVisitResultsBox1.Controls.Add(this.RemoveLabel);
			this.AvailableVisitResultsBox1.Controls.Add(this.AddLabel);
			this.AvailableVisitResultsBox1.Controls.Add(this.AvailableVisitResultsDbcListView);
			this.AvailableVisitResultsBox1.Location = new System.Drawing.Point(15, 141);
			this.AvailableVisitResultsBox1.Name = "AvailableVisitResultsBox1";
			this.AvailableVisitResultsBox1.Size = new System.Drawing.Size(468, 137);
			this.AvailableVisitResultsBox1.TabIndex = 10;
			this.AvailableVisitResultsBox1.TabStop = false;
			this.AvailableVisitResultsBox1.Text = "Доступные результаты посещения:";
			// 
			// RemoveLabel
			// 
			this.RemoveLabel.AutoSize = true;
			this.RemoveLabel.Location = new System.Drawing.Point(393, 0);
			this.RemoveLabel.Name = "RemoveLabel";
			this.RemoveLabel.Size = new System.Drawing.Size(50, 13);
			this.RemoveLabel.TabIndex = 12;
			this.RemoveLabel.TabStop = true;
			this.RemoveLabel.Text = "Удалить";
			// 
			// AddLabel
			// 
			this.AddLabel.AutoSize = true;
			this.AddLabel.Location = new System.Drawing.Point(330, 0);
			this.AddLabel.Name = "AddLabel";
			this.AddLabel.Size = new System.Drawing.Size(57, 13);
			this.AddLabel.TabIndex = 11;
			this.AddLabel.TabStop = true;
			this.AddLabel.Text = "Добавить";
			// 
			// ActualDate
			// 
			this.ActualDate.Location = new System.Drawing.Point(123, 111);
			this.ActualDate.Name = "ActualDate";
			this.ActualDate.Size = new System.Drawing.Size(118, 24);
			this.ActualDate.TabIndex = 8;
			// 
			// ActualDateLabel
			// 
			this.ActualDateLabel.AutoSize = true;
			this.ActualDateLabel.Location = new System.Drawing.Point(12, 111);
			this.ActualDateLabel.Name = "ActualDateLabel";
			this.ActualDateLabel.Size = new System.Drawing.Size(92, 13);
			this.ActualDateLabel.TabIndex = 12;
			this.ActualDateLabel.Text = "Актуальная дата";
			// 
			// VisitPurposeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ActualDateLabel);
			this.Controls.Add(this.ActualDate);
			this.Controls.Add(this.CodeLabel);
			this.Controls.Add(this.CodeAKUZNumBox);
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.NameDbcTextBox);
			this.Controls.Add(this.PurposeTypeLabel);
			this.Controls.Add(this.PurposeTypeDbcComboBoxTbl);
			this.Controls.Add(this.TFomsCodeLabel);
			this.Controls.Add(this.TFomsCodeDbcTextBox);
			this.Controls.Add(this.AvailableVisitResultsBox1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(497, 280);
			this.MinimumSize = new System.Drawing.Size(497, 280);
			this.Name = "VisitPurposeForm";
			this.Size = new System.Drawing.Size(497, 280);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.AvailableVisitResultsBox1.ResumeLayout(false);
			this.AvailableVisitResultsBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.AKUZNumBox CodeAKUZNumBox;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl PurposeTypeDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox TFomsCodeDbcTextBox;
        private PriteTra.UI.DbcListView AvailableVisitResultsDbcListView;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label PurposeTypeLabel;
        private System.Windows.Forms.Label TFomsCodeLabel;
        private System.Windows.Forms.GroupBox AvailableVisitResultsBox1;
        private System.Windows.Forms.ColumnHeader CodeColumn;
        private System.Windows.Forms.ColumnHeader NameColumn;
        private System.Windows.Forms.LinkLabel AddLabel;
        private System.Windows.Forms.LinkLabel RemoveLabel;
		private PriteTra.UI.VCLibDateBox ActualDate;
		private System.Windows.Forms.Label ActualDateLabel;
    }
}
