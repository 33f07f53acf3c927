namespace AKUZ.Client
{
    partial class RequestCatalogPreviewForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RequestCatalogPreviewForm));
            this.RestOnDateTextBox = new System.Windows.Forms.TextBox();
            this.RestOnDateLabel = new System.Windows.Forms.Label();
            this.DateTextBox = new System.Windows.Forms.TextBox();
            this.DateLabel = new System.Windows.Forms.Label();
            this.OverRequestLabel = new System.Windows.Forms.Label();
            this.RestOnYearTextBox = new System.Windows.Forms.TextBox();
            this.OnYearLabel = new System.Windows.Forms.Label();
            this.CalculateRestButton = new System.Windows.Forms.Button();
            this.TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.RemainsTabControl = new System.Windows.Forms.TabControl();
            this.RemainsTabPage = new System.Windows.Forms.TabPage();
            this.ListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.ErrorTabPage = new System.Windows.Forms.TabPage();
            this.ErrorsTextBox = new System.Windows.Forms.TextBox();
            this.AnalogButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.TableLayoutPanel.SuspendLayout();
            this.RemainsTabControl.SuspendLayout();
            this.RemainsTabPage.SuspendLayout();
            this.ErrorTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // RestOnDateTextBox
            // 
            this.RestOnDateTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.RestOnDateTextBox.Location = new System.Drawing.Point(337, 29);
            this.RestOnDateTextBox.Name = "RestOnDateTextBox";
            this.RestOnDateTextBox.ReadOnly = true;
            this.RestOnDateTextBox.Size = new System.Drawing.Size(184, 20);
            this.RestOnDateTextBox.TabIndex = 3;
            // 
            // RestOnDateLabel
            // 
            this.RestOnDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RestOnDateLabel.AutoSize = true;
            this.RestOnDateLabel.Location = new System.Drawing.Point(232, 33);
            this.RestOnDateLabel.Name = "RestOnDateLabel";
            this.RestOnDateLabel.Size = new System.Drawing.Size(99, 13);
            this.RestOnDateLabel.TabIndex = 6;
            this.RestOnDateLabel.Text = "Остаток за месяц";
            // 
            // DateTextBox
            // 
            this.DateTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DateTextBox.Location = new System.Drawing.Point(42, 29);
            this.DateTextBox.Name = "DateTextBox";
            this.DateTextBox.ReadOnly = true;
            this.DateTextBox.Size = new System.Drawing.Size(184, 20);
            this.DateTextBox.TabIndex = 2;
            // 
            // DateLabel
            // 
            this.DateLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DateLabel.AutoSize = true;
            this.DateLabel.Location = new System.Drawing.Point(3, 33);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(33, 13);
            this.DateLabel.TabIndex = 4;
            this.DateLabel.Text = "Дата";
            // 
            // OverRequestLabel
            // 
            this.OverRequestLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OverRequestLabel.AutoSize = true;
            this.OverRequestLabel.ForeColor = System.Drawing.Color.Green;
            this.OverRequestLabel.Location = new System.Drawing.Point(4, 60);
            this.OverRequestLabel.Name = "OverRequestLabel";
            this.OverRequestLabel.Size = new System.Drawing.Size(262, 13);
            this.OverRequestLabel.TabIndex = 9;
            this.OverRequestLabel.Text = "Разрешено превышение заявки для текущего МО";
            this.OverRequestLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.OverRequestLabel.Visible = false;
            // 
            // RestOnYearTextBox
            // 
            this.RestOnYearTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.RestOnYearTextBox.Location = new System.Drawing.Point(337, 3);
            this.RestOnYearTextBox.Name = "RestOnYearTextBox";
            this.RestOnYearTextBox.ReadOnly = true;
            this.RestOnYearTextBox.Size = new System.Drawing.Size(184, 20);
            this.RestOnYearTextBox.TabIndex = 10;
            // 
            // OnYearLabel
            // 
            this.OnYearLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OnYearLabel.AutoSize = true;
            this.OnYearLabel.Location = new System.Drawing.Point(232, 6);
            this.OnYearLabel.Name = "OnYearLabel";
            this.OnYearLabel.Size = new System.Drawing.Size(84, 13);
            this.OnYearLabel.TabIndex = 11;
            this.OnYearLabel.Text = "Остаток за год";
            // 
            // CalculateRestButton
            // 
            this.CalculateRestButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CalculateRestButton.Location = new System.Drawing.Point(533, 7);
            this.CalculateRestButton.Name = "CalculateRestButton";
            this.CalculateRestButton.Size = new System.Drawing.Size(166, 23);
            this.CalculateRestButton.TabIndex = 10;
            this.CalculateRestButton.Text = "Рассчитать остатки";
            this.CalculateRestButton.UseVisualStyleBackColor = true;
            this.CalculateRestButton.Click += new System.EventHandler(this.CalculateRestButton_Click);
            // 
            // TableLayoutPanel
            // 
            this.TableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TableLayoutPanel.ColumnCount = 4;
            this.TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel.Controls.Add(this.DateLabel, 0, 1);
            this.TableLayoutPanel.Controls.Add(this.DateTextBox, 1, 1);
            this.TableLayoutPanel.Controls.Add(this.RestOnYearTextBox, 3, 0);
            this.TableLayoutPanel.Controls.Add(this.RestOnDateTextBox, 3, 1);
            this.TableLayoutPanel.Controls.Add(this.OnYearLabel, 2, 0);
            this.TableLayoutPanel.Controls.Add(this.RestOnDateLabel, 2, 1);
            this.TableLayoutPanel.Location = new System.Drawing.Point(3, 8);
            this.TableLayoutPanel.Name = "TableLayoutPanel";
            this.TableLayoutPanel.RowCount = 2;
            this.TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel.Size = new System.Drawing.Size(524, 53);
            this.TableLayoutPanel.TabIndex = 12;
            // 
            // RemainsTabControl
            // 
            this.RemainsTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RemainsTabControl.Controls.Add(this.RemainsTabPage);
            this.RemainsTabControl.Controls.Add(this.ErrorTabPage);
            this.RemainsTabControl.Location = new System.Drawing.Point(3, 76);
            this.RemainsTabControl.Name = "RemainsTabControl";
            this.RemainsTabControl.SelectedIndex = 0;
            this.RemainsTabControl.Size = new System.Drawing.Size(701, 137);
            this.RemainsTabControl.TabIndex = 13;
            // 
            // RemainsTabPage
            // 
            this.RemainsTabPage.Controls.Add(this.ListView);
            this.RemainsTabPage.Location = new System.Drawing.Point(4, 22);
            this.RemainsTabPage.Name = "RemainsTabPage";
            this.RemainsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RemainsTabPage.Size = new System.Drawing.Size(693, 111);
            this.RemainsTabPage.TabIndex = 0;
            this.RemainsTabPage.Text = "Остатки";
            this.RemainsTabPage.UseVisualStyleBackColor = true;
            // 
            // ListView
            // 
            this.ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader1,
            this.columnHeader5,
            this.columnHeader11,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader12});
            this.ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView.FullRowSelect = true;
            this.ListView.GridLines = true;
            this.ListView.HideSelection = false;
            this.ListView.Location = new System.Drawing.Point(3, 3);
            this.ListView.MultiSelect = false;
            this.ListView.Name = "ListView";
            this.ListView.Size = new System.Drawing.Size(687, 105);
            this.ListView.TabIndex = 0;
            this.ListView.UseCompatibleStateImageBehavior = false;
            this.ListView.View = System.Windows.Forms.View.Details;
            this.ListView.ItemActivate += new System.EventHandler(this.ListView_ItemActivate);
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Аптека";
            this.columnHeader10.Width = 71;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Препарат";
            this.columnHeader1.Width = 205;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Кол-во";
            this.columnHeader5.Width = 49;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Доза";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Лекарственная форма";
            this.columnHeader2.Width = 127;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Вид упаковки";
            this.columnHeader3.Width = 81;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Срок годности";
            this.columnHeader6.Width = 72;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Вид оплаты";
            this.columnHeader7.Width = 76;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Выписано упаковок";
            // 
            // ErrorTabPage
            // 
            this.ErrorTabPage.Controls.Add(this.ErrorsTextBox);
            this.ErrorTabPage.Location = new System.Drawing.Point(4, 22);
            this.ErrorTabPage.Name = "ErrorTabPage";
            this.ErrorTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ErrorTabPage.Size = new System.Drawing.Size(693, 111);
            this.ErrorTabPage.TabIndex = 1;
            this.ErrorTabPage.Text = "Ошибки";
            this.ErrorTabPage.UseVisualStyleBackColor = true;
            // 
            // ErrorsTextBox
            // 
            this.ErrorsTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ErrorsTextBox.Location = new System.Drawing.Point(3, 3);
            this.ErrorsTextBox.Multiline = true;
            this.ErrorsTextBox.Name = "ErrorsTextBox";
            this.ErrorsTextBox.ReadOnly = true;
            this.ErrorsTextBox.Size = new System.Drawing.Size(687, 105);
            this.ErrorsTextBox.TabIndex = 1;
            // 
            // AnalogButton
            // 
            this.AnalogButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AnalogButton.Location = new System.Drawing.Point(533, 36);
            this.AnalogButton.Name = "AnalogButton";
            this.AnalogButton.Size = new System.Drawing.Size(166, 23);
            this.AnalogButton.TabIndex = 14;
            this.AnalogButton.Text = "Аналоговая замена";
            this.AnalogButton.UseVisualStyleBackColor = true;
            this.AnalogButton.Click += new System.EventHandler(this.AnalogButton_Click);
            // 
            // RequestCatalogPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AnalogButton);
            this.Controls.Add(this.RemainsTabControl);
            this.Controls.Add(this.TableLayoutPanel);
            this.Controls.Add(this.CalculateRestButton);
            this.Controls.Add(this.OverRequestLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(707, 216);
            this.Name = "RequestCatalogPreviewForm";
            this.Size = new System.Drawing.Size(707, 216);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.TableLayoutPanel.ResumeLayout(false);
            this.TableLayoutPanel.PerformLayout();
            this.RemainsTabControl.ResumeLayout(false);
            this.RemainsTabPage.ResumeLayout(false);
            this.ErrorTabPage.ResumeLayout(false);
            this.ErrorTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox RestOnDateTextBox;
        private System.Windows.Forms.Label RestOnDateLabel;
        private System.Windows.Forms.Label DateLabel;
        private System.Windows.Forms.TextBox DateTextBox;
        private System.Windows.Forms.Label OverRequestLabel;
        private System.Windows.Forms.TextBox RestOnYearTextBox;
        private System.Windows.Forms.Label OnYearLabel;
        private System.Windows.Forms.Button CalculateRestButton;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel;
        private System.Windows.Forms.TabControl RemainsTabControl;
        private System.Windows.Forms.TabPage RemainsTabPage;
        private PriteTra.Controls.SimpleControls.SmartListView ListView;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.TabPage ErrorTabPage;
        private System.Windows.Forms.TextBox ErrorsTextBox;
        private System.Windows.Forms.Button AnalogButton;
    }
}
