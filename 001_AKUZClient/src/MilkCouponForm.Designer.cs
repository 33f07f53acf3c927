namespace AKUZ.Client
{
    partial class MilkCouponForm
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

        #region Код, автоматически созданный компонентом Windows Forms

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.CategoryLabel = new System.Windows.Forms.Label();
            this.SearchTextDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CategoryDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.EndDateAkuzDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.BeginDateAkuzDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.SearchGroupBox = new System.Windows.Forms.GroupBox();
            this.ScanerActivityLabel = new System.Windows.Forms.Label();
            this.FindButton = new System.Windows.Forms.Button();
            this.CouponGroupBox = new System.Windows.Forms.GroupBox();
            this.DmkAddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.DmkIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.DirectionNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ProductsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label8 = new System.Windows.Forms.Label();
            this.IssueButton = new System.Windows.Forms.Button();
            this.IssuedLabel = new System.Windows.Forms.Label();
            this.IssuedPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SearchGroupBox.SuspendLayout();
            this.CouponGroupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.IssuedPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(359, 22);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(67, 13);
            this.CodeLabel.TabIndex = 8;
            this.CodeLabel.Text = "Код купона:";
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(8, 22);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(42, 13);
            this.SearchLabel.TabIndex = 1;
            this.SearchLabel.Text = "Поиск:";
            // 
            // CategoryLabel
            // 
            this.CategoryLabel.AutoSize = true;
            this.CategoryLabel.Location = new System.Drawing.Point(359, 106);
            this.CategoryLabel.Name = "CategoryLabel";
            this.CategoryLabel.Size = new System.Drawing.Size(63, 13);
            this.CategoryLabel.TabIndex = 12;
            this.CategoryLabel.Text = "Категория:";
            // 
            // SearchTextDbcTextBox
            // 
            this.SearchTextDbcTextBox.ForceReadOnly = true;
            this.SearchTextDbcTextBox.Location = new System.Drawing.Point(56, 19);
            this.SearchTextDbcTextBox.Name = "SearchTextDbcTextBox";
            this.SearchTextDbcTextBox.Size = new System.Drawing.Size(523, 20);
            this.SearchTextDbcTextBox.TabIndex = 2;
            this.SearchTextDbcTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchTextDbcTextBox_KeyDown);
            // 
            // CategoryDbcComboBoxTbl
            // 
            this.CategoryDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CategoryDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CategoryDbcComboBoxTbl.FormattingEnabled = true;
            this.CategoryDbcComboBoxTbl.Location = new System.Drawing.Point(362, 125);
            this.CategoryDbcComboBoxTbl.Name = "CategoryDbcComboBoxTbl";
            this.CategoryDbcComboBoxTbl.Size = new System.Drawing.Size(270, 21);
            this.CategoryDbcComboBoxTbl.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(170, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "по";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Действует с";
            // 
            // EndDateAkuzDateBox3
            // 
            this.EndDateAkuzDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndDateAkuzDateBox3.EditTextInShortDateFromat = true;
            this.EndDateAkuzDateBox3.ForceReadOnly = true;
            this.EndDateAkuzDateBox3.Location = new System.Drawing.Point(173, 83);
            this.EndDateAkuzDateBox3.Name = "EndDateAkuzDateBox3";
            this.EndDateAkuzDateBox3.Size = new System.Drawing.Size(108, 20);
            this.EndDateAkuzDateBox3.TabIndex = 5;
            // 
            // BeginDateAkuzDateBox3
            // 
            this.BeginDateAkuzDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginDateAkuzDateBox3.EditTextInShortDateFromat = true;
            this.BeginDateAkuzDateBox3.Location = new System.Drawing.Point(13, 83);
            this.BeginDateAkuzDateBox3.Name = "BeginDateAkuzDateBox3";
            this.BeginDateAkuzDateBox3.Size = new System.Drawing.Size(108, 20);
            this.BeginDateAkuzDateBox3.TabIndex = 3;
            // 
            // SearchGroupBox
            // 
            this.SearchGroupBox.Controls.Add(this.ScanerActivityLabel);
            this.SearchGroupBox.Controls.Add(this.FindButton);
            this.SearchGroupBox.Controls.Add(this.SearchTextDbcTextBox);
            this.SearchGroupBox.Controls.Add(this.SearchLabel);
            this.SearchGroupBox.Location = new System.Drawing.Point(3, 0);
            this.SearchGroupBox.Name = "SearchGroupBox";
            this.SearchGroupBox.Size = new System.Drawing.Size(666, 53);
            this.SearchGroupBox.TabIndex = 0;
            this.SearchGroupBox.TabStop = false;
            // 
            // ScanerActivityLabel
            // 
            this.ScanerActivityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ScanerActivityLabel.AutoSize = true;
            this.ScanerActivityLabel.Location = new System.Drawing.Point(53, 0);
            this.ScanerActivityLabel.Name = "ScanerActivityLabel";
            this.ScanerActivityLabel.Size = new System.Drawing.Size(88, 13);
            this.ScanerActivityLabel.TabIndex = 0;
            this.ScanerActivityLabel.Text = "Сканер активен";
            this.ScanerActivityLabel.Visible = false;
            // 
            // FindButton
            // 
            this.FindButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.FindButton.Location = new System.Drawing.Point(585, 17);
            this.FindButton.Name = "FindButton";
            this.FindButton.Size = new System.Drawing.Size(75, 23);
            this.FindButton.TabIndex = 3;
            this.FindButton.Text = "Найти";
            this.FindButton.UseVisualStyleBackColor = true;
            this.FindButton.Click += new System.EventHandler(this.FindButton_Click);
            // 
            // CouponGroupBox
            // 
            this.CouponGroupBox.Controls.Add(this.DmkAddressDbcTextBox);
            this.CouponGroupBox.Controls.Add(this.label7);
            this.CouponGroupBox.Controls.Add(this.DmkIdDbcTextBox);
            this.CouponGroupBox.Controls.Add(this.label4);
            this.CouponGroupBox.Controls.Add(this.DirectionNumberDbcTextBox);
            this.CouponGroupBox.Controls.Add(this.label3);
            this.CouponGroupBox.Controls.Add(this.CodeDbcTextBox);
            this.CouponGroupBox.Controls.Add(this.CodeLabel);
            this.CouponGroupBox.Controls.Add(this.CategoryDbcComboBoxTbl);
            this.CouponGroupBox.Controls.Add(this.CategoryLabel);
            this.CouponGroupBox.Controls.Add(this.label6);
            this.CouponGroupBox.Controls.Add(this.EndDateAkuzDateBox3);
            this.CouponGroupBox.Controls.Add(this.label5);
            this.CouponGroupBox.Controls.Add(this.BeginDateAkuzDateBox3);
            this.CouponGroupBox.Location = new System.Drawing.Point(3, 59);
            this.CouponGroupBox.Name = "CouponGroupBox";
            this.CouponGroupBox.Size = new System.Drawing.Size(666, 163);
            this.CouponGroupBox.TabIndex = 1;
            this.CouponGroupBox.TabStop = false;
            this.CouponGroupBox.Text = "Купон";
            // 
            // DmkAddressDbcTextBox
            // 
            this.DmkAddressDbcTextBox.ForceReadOnly = true;
            this.DmkAddressDbcTextBox.Location = new System.Drawing.Point(362, 83);
            this.DmkAddressDbcTextBox.Name = "DmkAddressDbcTextBox";
            this.DmkAddressDbcTextBox.Size = new System.Drawing.Size(270, 20);
            this.DmkAddressDbcTextBox.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(359, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Адрес пункта выдачи:";
            // 
            // DmkIdDbcTextBox
            // 
            this.DmkIdDbcTextBox.ForceReadOnly = true;
            this.DmkIdDbcTextBox.Location = new System.Drawing.Point(13, 125);
            this.DmkIdDbcTextBox.Name = "DmkIdDbcTextBox";
            this.DmkIdDbcTextBox.Size = new System.Drawing.Size(270, 20);
            this.DmkIdDbcTextBox.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(121, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Номер пункта выдачи:";
            // 
            // DirectionNumberDbcTextBox
            // 
            this.DirectionNumberDbcTextBox.ForceReadOnly = true;
            this.DirectionNumberDbcTextBox.Location = new System.Drawing.Point(13, 41);
            this.DirectionNumberDbcTextBox.Name = "DirectionNumberDbcTextBox";
            this.DirectionNumberDbcTextBox.Size = new System.Drawing.Size(270, 20);
            this.DirectionNumberDbcTextBox.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Номер направления:";
            // 
            // CodeDbcTextBox
            // 
            this.CodeDbcTextBox.ForceReadOnly = true;
            this.CodeDbcTextBox.Location = new System.Drawing.Point(362, 41);
            this.CodeDbcTextBox.Name = "CodeDbcTextBox";
            this.CodeDbcTextBox.Size = new System.Drawing.Size(270, 20);
            this.CodeDbcTextBox.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ProductsListView);
            this.panel1.Location = new System.Drawing.Point(3, 246);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(666, 172);
            this.panel1.TabIndex = 55;
            // 
            // ProductsListView
            // 
            this.ProductsListView.CanAddObjects = false;
            this.ProductsListView.CanDeleteObjects = false;
            this.ProductsListView.CanOpenObjects = false;
            this.ProductsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader24,
            this.columnHeader1});
            this.ProductsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProductsListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.ProductsListView.FullRowSelect = true;
            this.ProductsListView.GridLines = true;
            this.ProductsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ProductsListView.HideSelection = false;
            this.ProductsListView.Location = new System.Drawing.Point(0, 0);
            this.ProductsListView.MultiSelect = false;
            this.ProductsListView.Name = "ProductsListView";
            this.ProductsListView.SelectedObject = null;
            this.ProductsListView.ShowItemToolTips = true;
            this.ProductsListView.Size = new System.Drawing.Size(666, 172);
            this.ProductsListView.StyleType = null;
            this.ProductsListView.TabIndex = 0;
            this.ProductsListView.UseCompatibleStateImageBehavior = false;
            this.ProductsListView.View = System.Windows.Forms.View.Details;
            this.ProductsListView.ViewFilter = null;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Наименование";
            this.columnHeader24.Width = 450;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Количество";
            this.columnHeader1.Width = 200;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 225);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Продукты:";
            // 
            // IssueButton
            // 
            this.IssueButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.IssueButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IssueButton.Location = new System.Drawing.Point(3, 424);
            this.IssueButton.Name = "IssueButton";
            this.IssueButton.Size = new System.Drawing.Size(666, 38);
            this.IssueButton.TabIndex = 3;
            this.IssueButton.Text = "ВЫДАТЬ";
            this.IssueButton.UseVisualStyleBackColor = true;
            this.IssueButton.Click += new System.EventHandler(this.IssueButton_Click);
            // 
            // IssuedLabel
            // 
            this.IssuedLabel.AutoSize = true;
            this.IssuedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IssuedLabel.ForeColor = System.Drawing.Color.Green;
            this.IssuedLabel.Location = new System.Drawing.Point(303, 10);
            this.IssuedLabel.Name = "IssuedLabel";
            this.IssuedLabel.Size = new System.Drawing.Size(56, 15);
            this.IssuedLabel.TabIndex = 8;
            this.IssuedLabel.Text = "ВЫДАН";
            // 
            // IssuedPanel
            // 
            this.IssuedPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IssuedPanel.Controls.Add(this.IssuedLabel);
            this.IssuedPanel.Location = new System.Drawing.Point(3, 424);
            this.IssuedPanel.Name = "IssuedPanel";
            this.IssuedPanel.Size = new System.Drawing.Size(666, 38);
            this.IssuedPanel.TabIndex = 14;
            // 
            // MilkCouponForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.IssuedPanel);
            this.Controls.Add(this.IssueButton);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.CouponGroupBox);
            this.Controls.Add(this.SearchGroupBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(672, 468);
            this.MinimumSize = new System.Drawing.Size(672, 468);
            this.Name = "MilkCouponForm";
            this.Size = new System.Drawing.Size(672, 468);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.SearchGroupBox.ResumeLayout(false);
            this.SearchGroupBox.PerformLayout();
            this.CouponGroupBox.ResumeLayout(false);
            this.CouponGroupBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.IssuedPanel.ResumeLayout(false);
            this.IssuedPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox SearchTextDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl CategoryDbcComboBoxTbl;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.Label CategoryLabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibDateBox EndDateAkuzDateBox3;
        private PriteTra.UI.VCLibDateBox BeginDateAkuzDateBox3;
        private System.Windows.Forms.GroupBox SearchGroupBox;
        private System.Windows.Forms.GroupBox CouponGroupBox;
        private System.Windows.Forms.Button FindButton;
        private PriteTra.UI.DbcTextBox CodeDbcTextBox;
        private PriteTra.UI.DbcTextBox DirectionNumberDbcTextBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox DmkIdDbcTextBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox DmkAddressDbcTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.VCLibListView ProductsListView;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label ScanerActivityLabel;
        private System.Windows.Forms.Button IssueButton;
        private System.Windows.Forms.Label IssuedLabel;
        private System.Windows.Forms.Panel IssuedPanel;
    }
}
