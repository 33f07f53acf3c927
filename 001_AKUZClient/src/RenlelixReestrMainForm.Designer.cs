namespace AKUZ.Client
{
    partial class RenlelixReestrMainForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RenlelixReestrMainForm));
            this.CostLabel = new System.Windows.Forms.Label();
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.ItemCountLabel = new System.Windows.Forms.Label();
            this.MakeDateLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.DateBeginAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DateEndAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.MakeDateAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.NumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.WarrantyProgramLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ErrElemsButton = new System.Windows.Forms.Button();
            this.RatioNumBox = new PriteTra.UI.DbcNumBox();
            this.ElemsButton = new System.Windows.Forms.Button();
            this.SocCategComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.IsDpCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PrintSvodButton = new System.Windows.Forms.Button();
            this.PrintPersButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ItemCountTextBox = new PriteTra.UI.DbcTextBox();
            this.CostTextBox = new PriteTra.UI.DbcTextBox();
            this.SaveFileButton = new System.Windows.Forms.Button();
            this.IsTakedCheckBox = new System.Windows.Forms.CheckBox();
            this.TyperComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label1 = new System.Windows.Forms.Label();
            this.ContractLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.BtnMake = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.MainItemsTabControl = new System.Windows.Forms.TabControl();
            this.WpFilterTabPage = new System.Windows.Forms.TabPage();
            this.WPFiltersTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ExclamationLabel = new System.Windows.Forms.Label();
            this.dbcFilterEditor1 = new VCLib.Client.dbcFilterEditor();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.MainItemsTabControl.SuspendLayout();
            this.WpFilterTabPage.SuspendLayout();
            this.WPFiltersTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CostLabel
            // 
            this.CostLabel.AutoSize = true;
            this.CostLabel.Location = new System.Drawing.Point(250, 174);
            this.CostLabel.Name = "CostLabel";
            this.CostLabel.Size = new System.Drawing.Size(41, 13);
            this.CostLabel.TabIndex = 14;
            this.CostLabel.Text = "Сумма";
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.Location = new System.Drawing.Point(6, 124);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(68, 13);
            this.DateBeginLabel.TabIndex = 10;
            this.DateBeginLabel.Text = "За период с";
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.Location = new System.Drawing.Point(253, 124);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(19, 13);
            this.DateEndLabel.TabIndex = 9;
            this.DateEndLabel.Text = "по";
            // 
            // ItemCountLabel
            // 
            this.ItemCountLabel.AutoSize = true;
            this.ItemCountLabel.Location = new System.Drawing.Point(6, 174);
            this.ItemCountLabel.Name = "ItemCountLabel";
            this.ItemCountLabel.Size = new System.Drawing.Size(63, 13);
            this.ItemCountLabel.TabIndex = 14;
            this.ItemCountLabel.Text = "Элементов";
            // 
            // MakeDateLabel
            // 
            this.MakeDateLabel.AutoSize = true;
            this.MakeDateLabel.Location = new System.Drawing.Point(250, 22);
            this.MakeDateLabel.Name = "MakeDateLabel";
            this.MakeDateLabel.Size = new System.Drawing.Size(33, 13);
            this.MakeDateLabel.TabIndex = 1;
            this.MakeDateLabel.Text = "Дата";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(6, 22);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(41, 13);
            this.NumberLabel.TabIndex = 0;
            this.NumberLabel.Text = "Номер";
            // 
            // DateBeginAKUZDateBox3
            // 
            this.DateBeginAKUZDateBox3.DataObject = null;
            this.DateBeginAKUZDateBox3.Editing = false;
            this.DateBeginAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DateBeginAKUZDateBox3.Location = new System.Drawing.Point(89, 121);
            this.DateBeginAKUZDateBox3.Name = "DateBeginAKUZDateBox3";
            this.DateBeginAKUZDateBox3.ParentControl = null;
            this.DateBeginAKUZDateBox3.Size = new System.Drawing.Size(158, 20);
            this.DateBeginAKUZDateBox3.TabIndex = 8;
            // 
            // DateEndAKUZDateBox3
            // 
            this.DateEndAKUZDateBox3.DataObject = null;
            this.DateEndAKUZDateBox3.Editing = false;
            this.DateEndAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DateEndAKUZDateBox3.Location = new System.Drawing.Point(306, 121);
            this.DateEndAKUZDateBox3.Name = "DateEndAKUZDateBox3";
            this.DateEndAKUZDateBox3.ParentControl = null;
            this.DateEndAKUZDateBox3.Size = new System.Drawing.Size(150, 20);
            this.DateEndAKUZDateBox3.TabIndex = 10;
            // 
            // MakeDateAKUZDateBox3
            // 
            this.MakeDateAKUZDateBox3.DataObject = null;
            this.MakeDateAKUZDateBox3.Editing = false;
            this.MakeDateAKUZDateBox3.EditTextInShortDateFromat = true;
            this.MakeDateAKUZDateBox3.Location = new System.Drawing.Point(306, 19);
            this.MakeDateAKUZDateBox3.Name = "MakeDateAKUZDateBox3";
            this.MakeDateAKUZDateBox3.ParentControl = null;
            this.MakeDateAKUZDateBox3.Size = new System.Drawing.Size(150, 20);
            this.MakeDateAKUZDateBox3.TabIndex = 2;
            // 
            // NumberAKUZNumBox
            // 
            this.NumberAKUZNumBox.Editing = false;
            this.NumberAKUZNumBox.ForceEditable = true;
            this.NumberAKUZNumBox.Location = new System.Drawing.Point(89, 19);
            this.NumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumberAKUZNumBox.Name = "NumberAKUZNumBox";
            this.NumberAKUZNumBox.ParentControl = null;
            this.NumberAKUZNumBox.Size = new System.Drawing.Size(158, 20);
            this.NumberAKUZNumBox.TabIndex = 0;
            this.NumberAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.WarrantyProgramLibLinkBox);
            this.groupBox1.Controls.Add(this.ErrElemsButton);
            this.groupBox1.Controls.Add(this.RatioNumBox);
            this.groupBox1.Controls.Add(this.ElemsButton);
            this.groupBox1.Controls.Add(this.SocCategComboBox);
            this.groupBox1.Controls.Add(this.IsDpCheckBox);
            this.groupBox1.Controls.Add(this.PrintSvodButton);
            this.groupBox1.Controls.Add(this.PrintPersButton);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.ItemCountTextBox);
            this.groupBox1.Controls.Add(this.CostTextBox);
            this.groupBox1.Controls.Add(this.SaveFileButton);
            this.groupBox1.Controls.Add(this.IsTakedCheckBox);
            this.groupBox1.Controls.Add(this.TyperComboBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ContractLinkBox);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.BtnMake);
            this.groupBox1.Controls.Add(this.NumberLabel);
            this.groupBox1.Controls.Add(this.CostLabel);
            this.groupBox1.Controls.Add(this.NumberAKUZNumBox);
            this.groupBox1.Controls.Add(this.MakeDateAKUZDateBox3);
            this.groupBox1.Controls.Add(this.ItemCountLabel);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.DateBeginLabel);
            this.groupBox1.Controls.Add(this.MakeDateLabel);
            this.groupBox1.Controls.Add(this.DateBeginAKUZDateBox3);
            this.groupBox1.Controls.Add(this.DateEndAKUZDateBox3);
            this.groupBox1.Controls.Add(this.DateEndLabel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(660, 201);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Формрование счетов";
            // 
            // WarrantyProgramLibLinkBox
            // 
            this.WarrantyProgramLibLinkBox.EnteredText = "";
            this.WarrantyProgramLibLinkBox.ForceEditable = true;
            this.WarrantyProgramLibLinkBox.Location = new System.Drawing.Point(89, 95);
            this.WarrantyProgramLibLinkBox.Name = "WarrantyProgramLibLinkBox";
            this.WarrantyProgramLibLinkBox.Size = new System.Drawing.Size(367, 20);
            this.WarrantyProgramLibLinkBox.TabIndex = 7;
            this.WarrantyProgramLibLinkBox.OnEdited += new System.EventHandler(this.WarrantyProgramLibLinkBox_OnEdited);
            // 
            // ErrElemsButton
            // 
            this.ErrElemsButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ErrElemsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ErrElemsButton.ForeColor = System.Drawing.Color.Red;
            this.ErrElemsButton.Location = new System.Drawing.Point(539, 140);
            this.ErrElemsButton.Name = "ErrElemsButton";
            this.ErrElemsButton.Size = new System.Drawing.Size(38, 23);
            this.ErrElemsButton.TabIndex = 21;
            this.ErrElemsButton.Text = "->";
            this.ErrElemsButton.UseVisualStyleBackColor = true;
            this.ErrElemsButton.Click += new System.EventHandler(this.ErrElemsButton_Click);
            // 
            // RatioNumBox
            // 
            this.RatioNumBox.ForceEditable = true;
            this.RatioNumBox.Location = new System.Drawing.Point(89, 146);
            this.RatioNumBox.MaxDecimal = 7;
            this.RatioNumBox.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.RatioNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RatioNumBox.Name = "RatioNumBox";
            this.RatioNumBox.ParentControl = null;
            this.RatioNumBox.Size = new System.Drawing.Size(158, 20);
            this.RatioNumBox.TabIndex = 11;
            this.RatioNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ElemsButton
            // 
            this.ElemsButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ElemsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ElemsButton.Location = new System.Drawing.Point(462, 140);
            this.ElemsButton.Name = "ElemsButton";
            this.ElemsButton.Size = new System.Drawing.Size(76, 23);
            this.ElemsButton.TabIndex = 20;
            this.ElemsButton.Text = "Элементы";
            this.ElemsButton.UseVisualStyleBackColor = true;
            this.ElemsButton.Click += new System.EventHandler(this.ElemsButton_Click);
            // 
            // SocCategComboBox
            // 
            this.SocCategComboBox.ChoiceAttributeMode = true;
            this.SocCategComboBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SocCategComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SocCategComboBox.Editing = false;
            this.SocCategComboBox.Location = new System.Drawing.Point(306, 44);
            this.SocCategComboBox.Name = "SocCategComboBox";
            this.SocCategComboBox.ParentControl = null;
            this.SocCategComboBox.Size = new System.Drawing.Size(150, 21);
            this.SocCategComboBox.TabIndex = 5;
            // 
            // IsDpCheckBox
            // 
            this.IsDpCheckBox.AutoSize = true;
            this.IsDpCheckBox.ForceReadOnly = true;
            this.IsDpCheckBox.Location = new System.Drawing.Point(306, 148);
            this.IsDpCheckBox.Name = "IsDpCheckBox";
            this.IsDpCheckBox.ParentControl = null;
            this.IsDpCheckBox.Size = new System.Drawing.Size(119, 17);
            this.IsDpCheckBox.TabIndex = 12;
            this.IsDpCheckBox.TabStop = false;
            this.IsDpCheckBox.Text = "Диспансеризация";
            this.IsDpCheckBox.UseVisualStyleBackColor = true;
            // 
            // PrintSvodButton
            // 
            this.PrintSvodButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PrintSvodButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PrintSvodButton.Location = new System.Drawing.Point(462, 116);
            this.PrintSvodButton.Name = "PrintSvodButton";
            this.PrintSvodButton.Size = new System.Drawing.Size(115, 23);
            this.PrintSvodButton.TabIndex = 19;
            this.PrintSvodButton.Text = "Печать(свод.)";
            this.PrintSvodButton.UseVisualStyleBackColor = true;
            this.PrintSvodButton.Click += new System.EventHandler(this.PrintSvodButton_Click);
            // 
            // PrintPersButton
            // 
            this.PrintPersButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PrintPersButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PrintPersButton.Location = new System.Drawing.Point(462, 92);
            this.PrintPersButton.Name = "PrintPersButton";
            this.PrintPersButton.Size = new System.Drawing.Size(115, 23);
            this.PrintPersButton.TabIndex = 18;
            this.PrintPersButton.Text = "Печать(перс.)";
            this.PrintPersButton.UseVisualStyleBackColor = true;
            this.PrintPersButton.Click += new System.EventHandler(this.PrintPersButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Соц. кат.";
            // 
            // ItemCountTextBox
            // 
            this.ItemCountTextBox.ForceReadOnly = true;
            this.ItemCountTextBox.Location = new System.Drawing.Point(89, 171);
            this.ItemCountTextBox.Name = "ItemCountTextBox";
            this.ItemCountTextBox.ParentControl = null;
            this.ItemCountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ItemCountTextBox.Size = new System.Drawing.Size(158, 20);
            this.ItemCountTextBox.TabIndex = 13;
            // 
            // CostTextBox
            // 
            this.CostTextBox.ForceReadOnly = true;
            this.CostTextBox.Location = new System.Drawing.Point(306, 171);
            this.CostTextBox.Name = "CostTextBox";
            this.CostTextBox.ParentControl = null;
            this.CostTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CostTextBox.Size = new System.Drawing.Size(150, 20);
            this.CostTextBox.TabIndex = 15;
            // 
            // SaveFileButton
            // 
            this.SaveFileButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SaveFileButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveFileButton.Location = new System.Drawing.Point(462, 68);
            this.SaveFileButton.Name = "SaveFileButton";
            this.SaveFileButton.Size = new System.Drawing.Size(115, 23);
            this.SaveFileButton.TabIndex = 17;
            this.SaveFileButton.Text = "Выгрузить";
            this.SaveFileButton.UseVisualStyleBackColor = true;
            this.SaveFileButton.Click += new System.EventHandler(this.SaveFileButton_Click);
            // 
            // IsTakedCheckBox
            // 
            this.IsTakedCheckBox.AutoSize = true;
            this.IsTakedCheckBox.Location = new System.Drawing.Point(501, 21);
            this.IsTakedCheckBox.Name = "IsTakedCheckBox";
            this.IsTakedCheckBox.Size = new System.Drawing.Size(76, 17);
            this.IsTakedCheckBox.TabIndex = 15;
            this.IsTakedCheckBox.TabStop = false;
            this.IsTakedCheckBox.Text = "Счет сдан";
            this.IsTakedCheckBox.UseVisualStyleBackColor = true;
            this.IsTakedCheckBox.Visible = false;
            this.IsTakedCheckBox.Click += new System.EventHandler(this.IsTakedCheckBox_Click);
            // 
            // TyperComboBox
            // 
            this.TyperComboBox.ChoiceAttributeMode = true;
            this.TyperComboBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TyperComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TyperComboBox.Editing = false;
            this.TyperComboBox.ForceReadOnly = true;
            this.TyperComboBox.Location = new System.Drawing.Point(89, 44);
            this.TyperComboBox.Name = "TyperComboBox";
            this.TyperComboBox.ParentControl = null;
            this.TyperComboBox.Size = new System.Drawing.Size(158, 21);
            this.TyperComboBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Вид помощи";
            // 
            // ContractLinkBox
            // 
            this.ContractLinkBox.EnteredText = "";
            this.ContractLinkBox.Location = new System.Drawing.Point(89, 69);
            this.ContractLinkBox.Name = "ContractLinkBox";
            this.ContractLinkBox.Size = new System.Drawing.Size(367, 20);
            this.ContractLinkBox.TabIndex = 6;
            this.ContractLinkBox.OnEdited += new System.EventHandler(this.ContractLinkBox_OnEdited);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Программа";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Договор";
            // 
            // BtnMake
            // 
            this.BtnMake.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnMake.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnMake.Location = new System.Drawing.Point(462, 44);
            this.BtnMake.Name = "BtnMake";
            this.BtnMake.Size = new System.Drawing.Size(115, 23);
            this.BtnMake.TabIndex = 16;
            this.BtnMake.Text = "Сформировать";
            this.BtnMake.UseVisualStyleBackColor = true;
            this.BtnMake.Click += new System.EventHandler(this.BtnMake_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 149);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Коэффициент";
            // 
            // MainItemsTabControl
            // 
            this.MainItemsTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.MainItemsTabControl.Controls.Add(this.WpFilterTabPage);
            this.MainItemsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainItemsTabControl.Location = new System.Drawing.Point(0, 201);
            this.MainItemsTabControl.Name = "MainItemsTabControl";
            this.MainItemsTabControl.SelectedIndex = 0;
            this.MainItemsTabControl.Size = new System.Drawing.Size(660, 296);
            this.MainItemsTabControl.TabIndex = 1;
            // 
            // WpFilterTabPage
            // 
            this.WpFilterTabPage.Controls.Add(this.WPFiltersTabControl);
            this.WpFilterTabPage.Location = new System.Drawing.Point(4, 25);
            this.WpFilterTabPage.Name = "WpFilterTabPage";
            this.WpFilterTabPage.Size = new System.Drawing.Size(652, 267);
            this.WpFilterTabPage.TabIndex = 3;
            this.WpFilterTabPage.Text = "Фильтр ПС";
            this.WpFilterTabPage.UseVisualStyleBackColor = true;
            // 
            // WPFiltersTabControl
            // 
            this.WPFiltersTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.WPFiltersTabControl.Controls.Add(this.tabPage1);
            this.WPFiltersTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WPFiltersTabControl.Location = new System.Drawing.Point(0, 0);
            this.WPFiltersTabControl.Multiline = true;
            this.WPFiltersTabControl.Name = "WPFiltersTabControl";
            this.WPFiltersTabControl.SelectedIndex = 0;
            this.WPFiltersTabControl.Size = new System.Drawing.Size(652, 267);
            this.WPFiltersTabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ExclamationLabel);
            this.tabPage1.Controls.Add(this.dbcFilterEditor1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(644, 238);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ExclamationLabel
            // 
            this.ExclamationLabel.AutoSize = true;
            this.ExclamationLabel.BackColor = System.Drawing.Color.Transparent;
            this.ExclamationLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ExclamationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ExclamationLabel.ForeColor = System.Drawing.Color.Red;
            this.ExclamationLabel.Location = new System.Drawing.Point(3, 211);
            this.ExclamationLabel.Name = "ExclamationLabel";
            this.ExclamationLabel.Size = new System.Drawing.Size(333, 24);
            this.ExclamationLabel.TabIndex = 1;
            this.ExclamationLabel.Text = "Доступен только для просмотра";
            this.ExclamationLabel.Visible = false;
            // 
            // dbcFilterEditor1
            // 
            this.dbcFilterEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbcFilterEditor1.EntName = null;
            this.dbcFilterEditor1.Location = new System.Drawing.Point(3, 3);
            this.dbcFilterEditor1.Name = "dbcFilterEditor1";
            this.dbcFilterEditor1.ParentControl = null;
            this.dbcFilterEditor1.ShowCalculated = false;
            this.dbcFilterEditor1.Size = new System.Drawing.Size(638, 232);
            this.dbcFilterEditor1.TabIndex = 0;
            // 
            // RenlelixReestrMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainItemsTabControl);
            this.Controls.Add(this.groupBox1);
            this.Name = "RenlelixReestrMainForm";
            this.Size = new System.Drawing.Size(660, 497);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.MainItemsTabControl.ResumeLayout(false);
            this.WpFilterTabPage.ResumeLayout(false);
            this.WPFiltersTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private PriteTra.UI.VCLibDateBox DateBeginAKUZDateBox3;
        private PriteTra.UI.VCLibDateBox DateEndAKUZDateBox3;
        private PriteTra.UI.VCLibDateBox MakeDateAKUZDateBox3;
        private PriteTra.UI.AKUZNumBox NumberAKUZNumBox;
        private System.Windows.Forms.Label CostLabel;
        private System.Windows.Forms.Label DateBeginLabel;
        private System.Windows.Forms.Label DateEndLabel;
        private System.Windows.Forms.Label ItemCountLabel;
        private System.Windows.Forms.Label MakeDateLabel;
        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button BtnMake;
        private PriteTra.UI.VCLibLinkBox ContractLinkBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcComboBoxTbl TyperComboBox;
        private System.Windows.Forms.CheckBox IsTakedCheckBox;
        private System.Windows.Forms.Button SaveFileButton;
        private PriteTra.UI.DbcTextBox CostTextBox;
        private PriteTra.UI.DbcTextBox ItemCountTextBox;
        private System.Windows.Forms.TabControl MainItemsTabControl;
        private System.Windows.Forms.TabPage WpFilterTabPage;
        private System.Windows.Forms.TabControl WPFiltersTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label ExclamationLabel;
        private VCLib.Client.dbcFilterEditor dbcFilterEditor1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button PrintSvodButton;
        private System.Windows.Forms.Button PrintPersButton;
        private PriteTra.UI.DbcCheckBox IsDpCheckBox;
        private PriteTra.UI.DbcComboBoxTbl SocCategComboBox;
        private System.Windows.Forms.Button ElemsButton;
        private PriteTra.UI.DbcNumBox RatioNumBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button ErrElemsButton;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibLinkBox WarrantyProgramLibLinkBox;
    }
}
