namespace AKUZ.Client
{
    partial class EventServicesDiscountForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.label9 = new System.Windows.Forms.Label();
            this.ContractLabel = new PriteTra.UI.DbcLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.EventServicesListView = new PriteTra.Controls.SimpleControls.SmartDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ContractCostLabel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DiscountBox = new System.Windows.Forms.NumericUpDown();
            this.DiscountExecute = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.DatebeginLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SearchButton = new System.Windows.Forms.Button();
            this.SearchTextBox = new System.Windows.Forms.TextBox();
            this.FindLabel = new System.Windows.Forms.Label();
            this.DiscountComboBox = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EventServicesListView)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountBox)).BeginInit();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 440);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(172, 13);
            this.label9.TabIndex = 67;
            this.label9.Text = "Должность врача профпатолога";
            // 
            // ContractLabel
            // 
            this.ContractLabel.AutoSize = true;
            this.ContractLabel.Location = new System.Drawing.Point(103, 11);
            this.ContractLabel.Name = "ContractLabel";
            this.ContractLabel.Size = new System.Drawing.Size(10, 13);
            this.ContractLabel.TabIndex = 69;
            this.ContractLabel.Text = "!";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 68;
            this.label2.Text = "Договор";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(5, 394);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(118, 13);
            this.label10.TabIndex = 70;
            this.label10.Text = "Итого по договору";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.EventServicesListView);
            this.groupBox1.Location = new System.Drawing.Point(3, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(788, 274);
            this.groupBox1.TabIndex = 71;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Состав услуг по договору";
            // 
            // EventServicesListView
            // 
            this.EventServicesListView.AllowUserToAddRows = false;
            this.EventServicesListView.AllowUserToDeleteRows = false;
            this.EventServicesListView.AllowUserToResizeColumns = false;
            this.EventServicesListView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.EventServicesListView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7});
            this.EventServicesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventServicesListView.Location = new System.Drawing.Point(3, 16);
            this.EventServicesListView.MultiSelect = false;
            this.EventServicesListView.Name = "EventServicesListView";
            this.EventServicesListView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.EventServicesListView.Size = new System.Drawing.Size(782, 255);
            this.EventServicesListView.TabIndex = 0;
            this.EventServicesListView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.EventServicesListView_CellBeginEdit);
            this.EventServicesListView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.EventServicesListView_CellContentClick);
            this.EventServicesListView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.EventServicesListView_CellEndEdit);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Код МИС";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 80;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Наименование";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 230;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Кратность";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 80;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Цена за ед.";
            this.Column4.Name = "Column4";
            this.Column4.Width = 80;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Скидка";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 80;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Итого";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 80;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "";
            this.Column7.Name = "Column7";
            this.Column7.Text = " ";
            // 
            // ContractCostLabel
            // 
            this.ContractCostLabel.AutoSize = true;
            this.ContractCostLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ContractCostLabel.Location = new System.Drawing.Point(138, 394);
            this.ContractCostLabel.Name = "ContractCostLabel";
            this.ContractCostLabel.Size = new System.Drawing.Size(31, 13);
            this.ContractCostLabel.TabIndex = 70;
            this.ContractCostLabel.Text = "руб.";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DiscountBox);
            this.groupBox2.Controls.Add(this.DiscountExecute);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.DateEndLabel);
            this.groupBox2.Controls.Add(this.DatebeginLabel);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.SearchButton);
            this.groupBox2.Controls.Add(this.SearchTextBox);
            this.groupBox2.Controls.Add(this.FindLabel);
            this.groupBox2.Controls.Add(this.DiscountComboBox);
            this.groupBox2.Location = new System.Drawing.Point(3, 312);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(788, 72);
            this.groupBox2.TabIndex = 73;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Дисконтная карта";
            // 
            // DiscountBox
            // 
            this.DiscountBox.DecimalPlaces = 2;
            this.DiscountBox.InterceptArrowKeys = false;
            this.DiscountBox.Location = new System.Drawing.Point(707, 19);
            this.DiscountBox.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.DiscountBox.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.DiscountBox.Name = "DiscountBox";
            this.DiscountBox.Size = new System.Drawing.Size(46, 20);
            this.DiscountBox.TabIndex = 18;
            this.DiscountBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DiscountExecute
            // 
            this.DiscountExecute.Location = new System.Drawing.Point(619, 43);
            this.DiscountExecute.Name = "DiscountExecute";
            this.DiscountExecute.Size = new System.Drawing.Size(153, 23);
            this.DiscountExecute.TabIndex = 17;
            this.DiscountExecute.Text = "Применить для всех";
            this.DiscountExecute.UseVisualStyleBackColor = true;
            this.DiscountExecute.Click += new System.EventHandler(this.DiscountExecute_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(760, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(15, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "%";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(616, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Размер скидки";
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.Location = new System.Drawing.Point(539, 49);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(35, 13);
            this.DateEndLabel.TabIndex = 14;
            this.DateEndLabel.Text = "label5";
            // 
            // DatebeginLabel
            // 
            this.DatebeginLabel.AutoSize = true;
            this.DatebeginLabel.Location = new System.Drawing.Point(539, 23);
            this.DatebeginLabel.Name = "DatebeginLabel";
            this.DatebeginLabel.Size = new System.Drawing.Size(35, 13);
            this.DatebeginLabel.TabIndex = 14;
            this.DatebeginLabel.Text = "label5";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(399, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(139, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Дата окончания действия";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(399, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Дата начала действия";
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(159, 44);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(224, 23);
            this.SearchButton.TabIndex = 11;
            this.SearchButton.Text = "Найти";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.Location = new System.Drawing.Point(53, 45);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(91, 20);
            this.SearchTextBox.TabIndex = 10;
            // 
            // FindLabel
            // 
            this.FindLabel.AutoSize = true;
            this.FindLabel.Location = new System.Drawing.Point(6, 48);
            this.FindLabel.Name = "FindLabel";
            this.FindLabel.Size = new System.Drawing.Size(39, 13);
            this.FindLabel.TabIndex = 9;
            this.FindLabel.Text = "Поиск";
            // 
            // DiscountComboBox
            // 
            this.DiscountComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DiscountComboBox.FormattingEnabled = true;
            this.DiscountComboBox.Location = new System.Drawing.Point(9, 18);
            this.DiscountComboBox.Name = "DiscountComboBox";
            this.DiscountComboBox.Size = new System.Drawing.Size(374, 21);
            this.DiscountComboBox.TabIndex = 2;
            this.DiscountComboBox.SelectedIndexChanged += new System.EventHandler(this.DiscountComboBox_SelectedIndexChanged);
            // 
            // EventServicesDiscountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ContractCostLabel);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.ContractLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label9);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(794, 415);
            this.MinimumSize = new System.Drawing.Size(794, 415);
            this.Name = "EventServicesDiscountForm";
            this.Size = new System.Drawing.Size(794, 415);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EventServicesListView)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label9;
        private PriteTra.UI.DbcLabel ContractLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label ContractCostLabel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox DiscountComboBox;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.TextBox SearchTextBox;
        private System.Windows.Forms.Label FindLabel;
        private System.Windows.Forms.Label DateEndLabel;
        private System.Windows.Forms.Label DatebeginLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button DiscountExecute;
        private System.Windows.Forms.Label label6;
        private PriteTra.Controls.SimpleControls.SmartDataGridView EventServicesListView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewButtonColumn Column7;
        private System.Windows.Forms.NumericUpDown DiscountBox;
    }
}
