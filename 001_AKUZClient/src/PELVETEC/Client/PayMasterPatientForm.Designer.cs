namespace AKUZ.Client
{
    partial class PayMasterPatientForm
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MainFoundForm = new FindContractBaseForm();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.PaymentPanel = new System.Windows.Forms.TableLayoutPanel();
            this.UslugiCounterLabel = new System.Windows.Forms.Label();
            this.CostContractLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.PayUslugiCounterLabel = new System.Windows.Forms.Label();
            this.ShowOldPaymentcheckBox = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.PartPaymentBox = new System.Windows.Forms.CheckBox();
            this.CrazyRemovelinkLabel = new System.Windows.Forms.LinkLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ServicesGridView = new PriteTra.Controls.SimpleControls.SmartDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.OpenCloseShiftButton = new PriteTra.UI.GlassButton();
            this.ReportButton = new PriteTra.UI.GlassButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ServicesGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainFoundForm
            // 
            this.MainFoundForm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainFoundForm.DisplayAttributes = null;
            this.MainFoundForm.DisplayFormat = null;
            this.MainFoundForm.InModalState = false;
            this.MainFoundForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.MainFoundForm.Location = new System.Drawing.Point(0, 0);
            this.MainFoundForm.MinimumSize = new System.Drawing.Size(624, 245);
            this.MainFoundForm.Name = "MainFoundForm";
            this.MainFoundForm.ShowErrorsForm = true;
            this.MainFoundForm.Size = new System.Drawing.Size(624, 245);
            this.MainFoundForm.TabIndex = 0;
            this.MainFoundForm.TabStop = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Enabled = false;
            this.linkLabel1.Location = new System.Drawing.Point(484, 10);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(115, 13);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Добавить квитанцию";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // PaymentPanel
            // 
            this.PaymentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PaymentPanel.AutoScroll = true;
            this.PaymentPanel.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.PaymentPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.PaymentPanel.ColumnCount = 1;
            this.PaymentPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.PaymentPanel.Location = new System.Drawing.Point(6, 29);
            this.PaymentPanel.Name = "PaymentPanel";
            this.PaymentPanel.RowCount = 1;
            this.PaymentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.PaymentPanel.Size = new System.Drawing.Size(593, 244);
            this.PaymentPanel.TabIndex = 3;
            // 
            // UslugiCounterLabel
            // 
            this.UslugiCounterLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UslugiCounterLabel.AutoSize = true;
            this.UslugiCounterLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.UslugiCounterLabel.Location = new System.Drawing.Point(453, 558);
            this.UslugiCounterLabel.Name = "UslugiCounterLabel";
            this.UslugiCounterLabel.Size = new System.Drawing.Size(15, 15);
            this.UslugiCounterLabel.TabIndex = 8;
            this.UslugiCounterLabel.Text = "0";
            // 
            // CostContractLabel
            // 
            this.CostContractLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CostContractLabel.AutoSize = true;
            this.CostContractLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CostContractLabel.Location = new System.Drawing.Point(169, 558);
            this.CostContractLabel.Name = "CostContractLabel";
            this.CostContractLabel.Size = new System.Drawing.Size(15, 15);
            this.CostContractLabel.TabIndex = 7;
            this.CostContractLabel.Text = "0";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(279, 559);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(164, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "Услуг в договоре всего:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(5, 558);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(157, 16);
            this.label2.TabIndex = 9;
            this.label2.Text = "Оплачено по договору";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(476, 559);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 16);
            this.label3.TabIndex = 10;
            this.label3.Text = "Из них оплачено:";
            // 
            // PayUslugiCounterLabel
            // 
            this.PayUslugiCounterLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PayUslugiCounterLabel.AutoSize = true;
            this.PayUslugiCounterLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PayUslugiCounterLabel.Location = new System.Drawing.Point(603, 559);
            this.PayUslugiCounterLabel.Name = "PayUslugiCounterLabel";
            this.PayUslugiCounterLabel.Size = new System.Drawing.Size(15, 15);
            this.PayUslugiCounterLabel.TabIndex = 8;
            this.PayUslugiCounterLabel.Text = "0";
            // 
            // ShowOldPaymentcheckBox
            // 
            this.ShowOldPaymentcheckBox.AutoSize = true;
            this.ShowOldPaymentcheckBox.Location = new System.Drawing.Point(9, 6);
            this.ShowOldPaymentcheckBox.Name = "ShowOldPaymentcheckBox";
            this.ShowOldPaymentcheckBox.Size = new System.Drawing.Size(183, 17);
            this.ShowOldPaymentcheckBox.TabIndex = 11;
            this.ShowOldPaymentcheckBox.Text = "показывать старые квитанции";
            this.ShowOldPaymentcheckBox.UseVisualStyleBackColor = true;
            this.ShowOldPaymentcheckBox.CheckedChanged += new System.EventHandler(this.ShowOldPaymentcheckBox_CheckedChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(8, 251);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(613, 305);
            this.tabControl1.TabIndex = 12;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.PartPaymentBox);
            this.tabPage1.Controls.Add(this.CrazyRemovelinkLabel);
            this.tabPage1.Controls.Add(this.ShowOldPaymentcheckBox);
            this.tabPage1.Controls.Add(this.linkLabel1);
            this.tabPage1.Controls.Add(this.PaymentPanel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(605, 279);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Квитанции";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // PartPaymentBox
            // 
            this.PartPaymentBox.AutoSize = true;
            this.PartPaymentBox.Location = new System.Drawing.Point(199, 7);
            this.PartPaymentBox.Name = "PartPaymentBox";
            this.PartPaymentBox.Size = new System.Drawing.Size(118, 17);
            this.PartPaymentBox.TabIndex = 13;
            this.PartPaymentBox.Text = "Частичная оплата";
            this.PartPaymentBox.UseVisualStyleBackColor = true;
            // 
            // CrazyRemovelinkLabel
            // 
            this.CrazyRemovelinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CrazyRemovelinkLabel.AutoSize = true;
            this.CrazyRemovelinkLabel.Location = new System.Drawing.Point(351, 10);
            this.CrazyRemovelinkLabel.Name = "CrazyRemovelinkLabel";
            this.CrazyRemovelinkLabel.Size = new System.Drawing.Size(127, 13);
            this.CrazyRemovelinkLabel.TabIndex = 12;
            this.CrazyRemovelinkLabel.TabStop = true;
            this.CrazyRemovelinkLabel.Text = "Удалить все квитанции";
            this.CrazyRemovelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CrazyRemovelinkLabel_LinkClicked);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ServicesGridView);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(605, 279);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Расписание";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ServicesGridView
            // 
            this.ServicesGridView.AllowUserToAddRows = false;
            this.ServicesGridView.AllowUserToDeleteRows = false;
            this.ServicesGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ServicesGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.ServicesGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ServicesGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column4,
            this.Column3,
            this.Column5});
            this.ServicesGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ServicesGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.ServicesGridView.Location = new System.Drawing.Point(3, 3);
            this.ServicesGridView.Name = "ServicesGridView";
            this.ServicesGridView.ReadOnly = true;
            this.ServicesGridView.RowHeadersVisible = false;
            this.ServicesGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ServicesGridView.Size = new System.Drawing.Size(599, 273);
            this.ServicesGridView.TabIndex = 4;
            this.ServicesGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ServicesGridView_CellContentClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Наименование";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Кол-во";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column3.HeaderText = "Запись";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column5
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column5.HeaderText = "Оплата";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // OpenCloseShiftButton
            // 
            this.OpenCloseShiftButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OpenCloseShiftButton.BackColor = System.Drawing.Color.Red;
            this.OpenCloseShiftButton.CornerRadius = 8;
            this.OpenCloseShiftButton.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OpenCloseShiftButton.ForeColor = System.Drawing.Color.Black;
            this.OpenCloseShiftButton.GlowColor = System.Drawing.Color.Olive;
            this.OpenCloseShiftButton.Location = new System.Drawing.Point(373, 3);
            this.OpenCloseShiftButton.Name = "OpenCloseShiftButton";
            this.OpenCloseShiftButton.OuterBorderColor = System.Drawing.Color.Transparent;
            this.OpenCloseShiftButton.ShineColor = System.Drawing.Color.Transparent;
            this.OpenCloseShiftButton.Size = new System.Drawing.Size(117, 30);
            this.OpenCloseShiftButton.SpecialSymbolColor = System.Drawing.Color.Gray;
            this.OpenCloseShiftButton.TabIndex = 13;
            this.OpenCloseShiftButton.Click += new System.EventHandler(this.OpenCloseShiftButton_Click);
            // 
            // ReportButton
            // 
            this.ReportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ReportButton.BackColor = System.Drawing.Color.Orange;
            this.ReportButton.CornerRadius = 8;
            this.ReportButton.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ReportButton.ForeColor = System.Drawing.Color.Black;
            this.ReportButton.GlowColor = System.Drawing.Color.Olive;
            this.ReportButton.Location = new System.Drawing.Point(275, 3);
            this.ReportButton.Name = "ReportButton";
            this.ReportButton.OuterBorderColor = System.Drawing.Color.Transparent;
            this.ReportButton.ShineColor = System.Drawing.Color.Transparent;
            this.ReportButton.Size = new System.Drawing.Size(92, 30);
            this.ReportButton.SpecialSymbolColor = System.Drawing.Color.Gray;
            this.ReportButton.TabIndex = 14;
            this.ReportButton.Text = "X - отчет";
            this.ReportButton.Click += new System.EventHandler(this.ReportButton_Click);
            // 
            // PayMasterPatientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ReportButton);
            this.Controls.Add(this.OpenCloseShiftButton);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.PayUslugiCounterLabel);
            this.Controls.Add(this.UslugiCounterLabel);
            this.Controls.Add(this.CostContractLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.MainFoundForm);
            this.MinimumSize = new System.Drawing.Size(624, 584);
            this.Name = "PayMasterPatientForm";
            this.Size = new System.Drawing.Size(624, 584);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ServicesGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private FindContractBaseForm MainFoundForm;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.TableLayoutPanel PaymentPanel;
        private System.Windows.Forms.Label UslugiCounterLabel;
        private System.Windows.Forms.Label CostContractLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label PayUslugiCounterLabel;
        private System.Windows.Forms.CheckBox ShowOldPaymentcheckBox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.Controls.SimpleControls.SmartDataGridView ServicesGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewLinkColumn Column3;
        private System.Windows.Forms.DataGridViewLinkColumn Column5;
        private System.Windows.Forms.LinkLabel CrazyRemovelinkLabel;
        private System.Windows.Forms.CheckBox PartPaymentBox;
        private PriteTra.UI.GlassButton OpenCloseShiftButton;
        private PriteTra.UI.GlassButton ReportButton;
    }
}
