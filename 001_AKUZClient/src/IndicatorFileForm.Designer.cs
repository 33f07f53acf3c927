namespace AKUZ.Client
{
    partial class IndicatorFileForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IndicatorFileForm));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ElementsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.MonthsComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.YearNumBox = new PriteTra.UI.DbcNumBox();
            this.GetFileButton = new System.Windows.Forms.Button();
            this.CalculateButton = new System.Windows.Forms.Button();
            this.LoadCriteriesButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Файлы данных по медработникам|KM*.7z|Все файлы|*.*";
            this.openFileDialog1.Title = "Выберите файл с медработниками";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(321, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Месяц и год, на который формируется файл с индикаторами:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ElementsListView);
            this.groupBox1.Location = new System.Drawing.Point(21, 69);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(668, 349);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Индикаторы";
            // 
            // ElementsListView
            // 
            this.ElementsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ElementsListView.CanAddObjects = false;
            this.ElementsListView.CanDeleteObjects = false;
            this.ElementsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.ElementsListView.FocusColor = System.Drawing.Color.Azure;
            this.ElementsListView.FullRowSelect = true;
            this.ElementsListView.GridLines = true;
            this.ElementsListView.HideSelection = false;
            this.ElementsListView.Location = new System.Drawing.Point(9, 19);
            this.ElementsListView.MultiSelect = false;
            this.ElementsListView.Name = "ElementsListView";
            this.ElementsListView.ParentControl = null;
            this.ElementsListView.SelectedObject = null;
            this.ElementsListView.Size = new System.Drawing.Size(653, 324);
            this.ElementsListView.TabIndex = 0;
            this.ElementsListView.UseCompatibleStateImageBehavior = false;
            this.ElementsListView.View = System.Windows.Forms.View.Details;
            this.ElementsListView.ViewFilter = null;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Медработник";
            this.columnHeader10.Width = 220;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Индикатор";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Показатель 1";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Показатель 2";
            this.columnHeader3.Width = 100;
            // 
            // MonthsComboBox
            // 
            this.MonthsComboBox.Editing = false;
            this.MonthsComboBox.EnumAutoFillMode = true;
            this.MonthsComboBox.ForceReadOnly = true;
            this.MonthsComboBox.FormattingEnabled = true;
            this.MonthsComboBox.Location = new System.Drawing.Point(345, 13);
            this.MonthsComboBox.Name = "MonthsComboBox";
            this.MonthsComboBox.ParentControl = null;
            this.MonthsComboBox.Size = new System.Drawing.Size(149, 21);
            this.MonthsComboBox.TabIndex = 1;
            // 
            // YearNumBox
            // 
            this.YearNumBox.ForceReadOnly = true;
            this.YearNumBox.Location = new System.Drawing.Point(500, 13);
            this.YearNumBox.MaxValue = new decimal(new int[] {
            2999,
            0,
            0,
            0});
            this.YearNumBox.MinValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.YearNumBox.Name = "YearNumBox";
            this.YearNumBox.ParentControl = null;
            this.YearNumBox.Size = new System.Drawing.Size(51, 20);
            this.YearNumBox.TabIndex = 2;
            this.YearNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GetFileButton
            // 
            this.GetFileButton.Location = new System.Drawing.Point(297, 40);
            this.GetFileButton.Name = "GetFileButton";
            this.GetFileButton.Size = new System.Drawing.Size(125, 23);
            this.GetFileButton.TabIndex = 5;
            this.GetFileButton.Text = "Получить файл";
            this.GetFileButton.UseVisualStyleBackColor = true;
            this.GetFileButton.Click += new System.EventHandler(this.GetFileButton_Click);
            // 
            // CalculateButton
            // 
            this.CalculateButton.Enabled = false;
            this.CalculateButton.Location = new System.Drawing.Point(159, 40);
            this.CalculateButton.Name = "CalculateButton";
            this.CalculateButton.Size = new System.Drawing.Size(132, 23);
            this.CalculateButton.TabIndex = 4;
            this.CalculateButton.Text = "Предзаполнить";
            this.CalculateButton.UseVisualStyleBackColor = true;
            // 
            // LoadCriteriesButton
            // 
            this.LoadCriteriesButton.Location = new System.Drawing.Point(21, 40);
            this.LoadCriteriesButton.Name = "LoadCriteriesButton";
            this.LoadCriteriesButton.Size = new System.Drawing.Size(132, 23);
            this.LoadCriteriesButton.TabIndex = 3;
            this.LoadCriteriesButton.Text = "Загрузить критерии";
            this.LoadCriteriesButton.UseVisualStyleBackColor = true;
            this.LoadCriteriesButton.Click += new System.EventHandler(this.LoadCriteriesButton_Click);
            // 
            // IndicatorFileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LoadCriteriesButton);
            this.Controls.Add(this.CalculateButton);
            this.Controls.Add(this.GetFileButton);
            this.Controls.Add(this.YearNumBox);
            this.Controls.Add(this.MonthsComboBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(708, 433);
            this.Name = "IndicatorFileForm";
            this.Size = new System.Drawing.Size(708, 433);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
