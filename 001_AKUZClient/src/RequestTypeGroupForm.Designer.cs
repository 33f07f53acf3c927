namespace AKUZ.Client
{
    partial class RequestTypeGroupForm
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
        /// Необходимый метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.RequestGroupRequestsLabel = new System.Windows.Forms.Label();
            this.TTLLabel = new System.Windows.Forms.Label();
            this.DescrLabel = new System.Windows.Forms.Label();
            this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RequestGroupRequestsDbcListView2 = new PriteTra.UI.DbcListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.TTLVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DescrDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FixTimeDateBox1 = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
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
            this.NameLabel.Location = new System.Drawing.Point(250, 12);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(60, 13);
            this.NameLabel.TabIndex = 2;
            this.NameLabel.Text = "Название:";
            // 
            // RequestGroupRequestsLabel
            // 
            this.RequestGroupRequestsLabel.AutoSize = true;
            this.RequestGroupRequestsLabel.Location = new System.Drawing.Point(12, 78);
            this.RequestGroupRequestsLabel.Name = "RequestGroupRequestsLabel";
            this.RequestGroupRequestsLabel.Size = new System.Drawing.Size(207, 13);
            this.RequestGroupRequestsLabel.TabIndex = 4;
            this.RequestGroupRequestsLabel.Text = "Связка группы заявок с типом заявки:";
            // 
            // TTLLabel
            // 
            this.TTLLabel.AutoSize = true;
            this.TTLLabel.Location = new System.Drawing.Point(486, 40);
            this.TTLLabel.Name = "TTLLabel";
            this.TTLLabel.Size = new System.Drawing.Size(192, 13);
            this.TTLLabel.TabIndex = 6;
            this.TTLLabel.Text = "Время жизни обработанных заявок:";
            // 
            // DescrLabel
            // 
            this.DescrLabel.AutoSize = true;
            this.DescrLabel.Location = new System.Drawing.Point(12, 271);
            this.DescrLabel.Name = "DescrLabel";
            this.DescrLabel.Size = new System.Drawing.Size(215, 13);
            this.DescrLabel.TabIndex = 8;
            this.DescrLabel.Text = "Описание процесса выполнения заявки:";
            // 
            // CodeDbcTextBox
            // 
            this.CodeDbcTextBox.Location = new System.Drawing.Point(47, 9);
            this.CodeDbcTextBox.Name = "CodeDbcTextBox";
            this.CodeDbcTextBox.Size = new System.Drawing.Size(172, 20);
            this.CodeDbcTextBox.TabIndex = 1;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(316, 10);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(470, 20);
            this.NameDbcTextBox.TabIndex = 3;
            // 
            // RequestGroupRequestsDbcListView2
            // 
            this.RequestGroupRequestsDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.RequestGroupRequestsDbcListView2.FullRowSelect = true;
            this.RequestGroupRequestsDbcListView2.GridLines = true;
            this.RequestGroupRequestsDbcListView2.HideSelection = false;
            this.RequestGroupRequestsDbcListView2.Location = new System.Drawing.Point(15, 103);
            this.RequestGroupRequestsDbcListView2.MultiSelect = false;
            this.RequestGroupRequestsDbcListView2.Name = "RequestGroupRequestsDbcListView2";
            this.RequestGroupRequestsDbcListView2.SelectedObject = null;
            this.RequestGroupRequestsDbcListView2.Size = new System.Drawing.Size(771, 158);
            this.RequestGroupRequestsDbcListView2.StyleType = null;
            this.RequestGroupRequestsDbcListView2.TabIndex = 5;
            this.RequestGroupRequestsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.RequestGroupRequestsDbcListView2.View = System.Windows.Forms.View.Details;
            this.RequestGroupRequestsDbcListView2.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Название";
            this.columnHeader1.Width = 488;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Подпись";
            this.columnHeader2.Width = 94;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Выполнение";
            this.columnHeader3.Width = 170;
            // 
            // TTLVCLibDateBox
            // 
            this.TTLVCLibDateBox.EditTextInShortDateFromat = true;
            this.TTLVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TTLVCLibDateBox.Location = new System.Drawing.Point(684, 36);
            this.TTLVCLibDateBox.Name = "TTLVCLibDateBox";
            this.TTLVCLibDateBox.Size = new System.Drawing.Size(102, 20);
            this.TTLVCLibDateBox.TabIndex = 7;
            // 
            // DescrDbcTextBox
            // 
            this.DescrDbcTextBox.Location = new System.Drawing.Point(15, 297);
            this.DescrDbcTextBox.Multiline = true;
            this.DescrDbcTextBox.Name = "DescrDbcTextBox";
            this.DescrDbcTextBox.Size = new System.Drawing.Size(771, 72);
            this.DescrDbcTextBox.TabIndex = 9;
            // 
            // FixTimeDateBox1
            // 
            this.FixTimeDateBox1.EditTextInShortDateFromat = true;
            this.FixTimeDateBox1.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.FixTimeDateBox1.Location = new System.Drawing.Point(684, 62);
            this.FixTimeDateBox1.Name = "FixTimeDateBox1";
            this.FixTimeDateBox1.Size = new System.Drawing.Size(102, 20);
            this.FixTimeDateBox1.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(509, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(169, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Время фиксации новых заявок:";
            // 
            // RequestTypeGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeDbcTextBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.RequestGroupRequestsLabel);
            this.Controls.Add(this.RequestGroupRequestsDbcListView2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TTLLabel);
            this.Controls.Add(this.FixTimeDateBox1);
            this.Controls.Add(this.TTLVCLibDateBox);
            this.Controls.Add(this.DescrLabel);
            this.Controls.Add(this.DescrDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(798, 372);
            this.MinimumSize = new System.Drawing.Size(798, 372);
            this.Name = "RequestTypeGroupForm";
            this.Size = new System.Drawing.Size(798, 372);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox CodeDbcTextBox;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcListView RequestGroupRequestsDbcListView2;
        private PriteTra.UI.VCLibDateBox TTLVCLibDateBox;
        private PriteTra.UI.DbcTextBox DescrDbcTextBox;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label RequestGroupRequestsLabel;
        private System.Windows.Forms.Label TTLLabel;
        private System.Windows.Forms.Label DescrLabel;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private PriteTra.UI.VCLibDateBox FixTimeDateBox1;
        private System.Windows.Forms.Label label1;
    }
}
