using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common.UI.Resources;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    partial class RegisterForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegisterForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CorrListView = new PriteTra.UI.DbcListView2();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.makeButton = new System.Windows.Forms.Button();
            this.makeCorrButton = new System.Windows.Forms.Button();
            this.corrPrintButton = new System.Windows.Forms.LinkLabel();
            this.corrSaveFileButton = new System.Windows.Forms.LinkLabel();
            this.corrDelButton = new System.Windows.Forms.LinkLabel();
            this.CorrListButton = new System.Windows.Forms.Button();
            this.loadErrorsButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.FreeItemCountTextBox = new PriteTra.UI.DbcTextBox();
            this.printButton = new System.Windows.Forms.Button();
            this.saveFileButton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.TotalCostTextBox = new PriteTra.UI.DbcTextBox();
            this.CostTextBox = new PriteTra.UI.DbcTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.NumberNumBox = new PriteTra.UI.DbcNumBox();
            this.ContractLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateEndDTP = new PriteTra.UI.VCLibDateBox();
            this.DateBeginDTP = new PriteTra.UI.VCLibDateBox();
            this.MedicalCareTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label9 = new System.Windows.Forms.Label();
            this.IsTakedCheckBox = new System.Windows.Forms.CheckBox();
            this.MakeDateBox = new PriteTra.UI.VCLibDateBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.errFilesListView = new PriteTra.UI.DbcListView2();
            this.AddlinkLabel = new System.Windows.Forms.LinkLabel();
            this.RatioNumBox = new PriteTra.UI.DbcNumBox();
            this.RatioLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Номер реестра";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "За период с";
            // 
            // CorrListView
            // 
            this.CorrListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CorrListView.CanAddObjects = false;
            this.CorrListView.FetchConnected = PriteTra.UI.FetchConnectedBehaviour.Never;
            this.CorrListView.ForceEditable = true;
            this.CorrListView.ForceReadOnly = false;
            this.CorrListView.FullRowSelect = true;
            this.CorrListView.GridLines = true;
            this.CorrListView.HideSelection = false;
            this.CorrListView.ListContext = "ChildList";
            this.CorrListView.Location = new System.Drawing.Point(3, 24);
            this.CorrListView.Name = "CorrListView";
            this.CorrListView.ParentControl = null;
            this.CorrListView.SelectedObject = null;
            this.CorrListView.Size = new System.Drawing.Size(522, 103);
            this.CorrListView.TabIndex = 3;
            this.CorrListView.UseCompatibleStateImageBehavior = false;
            this.CorrListView.View = System.Windows.Forms.View.Details;
            this.CorrListView.SelectedIndexChanged += new System.EventHandler(this.CorrListView_SelectedIndexChanged);
            this.CorrListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.CorrListView_OnDeleted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(264, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Дата";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Договор";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(264, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "по";
            // 
            // makeButton
            // 
            this.makeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.makeButton.Location = new System.Drawing.Point(452, 92);
            this.makeButton.Name = "makeButton";
            this.makeButton.Size = new System.Drawing.Size(103, 23);
            this.makeButton.TabIndex = 18;
            this.makeButton.Text = "Сформировать";
            this.makeButton.UseVisualStyleBackColor = true;
            this.makeButton.Click += new System.EventHandler(this.makeButton_Click);
            // 
            // makeCorrButton
            // 
            this.makeCorrButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.makeCorrButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.makeCorrButton.Location = new System.Drawing.Point(336, 191);
            this.makeCorrButton.Name = "makeCorrButton";
            this.makeCorrButton.Size = new System.Drawing.Size(195, 23);
            this.makeCorrButton.TabIndex = 8;
            this.makeCorrButton.Text = "Сформировать исправительный";
            this.makeCorrButton.UseVisualStyleBackColor = true;
            this.makeCorrButton.Click += new System.EventHandler(this.makeCorrButton_Click);
            // 
            // corrPrintButton
            // 
            this.corrPrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.corrPrintButton.AutoSize = true;
            this.corrPrintButton.Location = new System.Drawing.Point(432, 6);
            this.corrPrintButton.Name = "corrPrintButton";
            this.corrPrintButton.Size = new System.Drawing.Size(43, 13);
            this.corrPrintButton.TabIndex = 1;
            this.corrPrintButton.TabStop = true;
            this.corrPrintButton.Text = "Печать";
            this.corrPrintButton.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.corrPrintButton_LinkClicked);
            // 
            // corrSaveFileButton
            // 
            this.corrSaveFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.corrSaveFileButton.AutoSize = true;
            this.corrSaveFileButton.Location = new System.Drawing.Point(273, 6);
            this.corrSaveFileButton.Name = "corrSaveFileButton";
            this.corrSaveFileButton.Size = new System.Drawing.Size(153, 13);
            this.corrSaveFileButton.TabIndex = 0;
            this.corrSaveFileButton.TabStop = true;
            this.corrSaveFileButton.Text = "Сохранить файл экспертизы";
            this.corrSaveFileButton.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.corrSaveFileButton_LinkClicked);
            // 
            // corrDelButton
            // 
            this.corrDelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.corrDelButton.AutoSize = true;
            this.corrDelButton.Location = new System.Drawing.Point(481, 6);
            this.corrDelButton.Name = "corrDelButton";
            this.corrDelButton.Size = new System.Drawing.Size(50, 13);
            this.corrDelButton.TabIndex = 2;
            this.corrDelButton.TabStop = true;
            this.corrDelButton.Text = "Удалить";
            // 
            // CorrListButton
            // 
            this.CorrListButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CorrListButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CorrListButton.Image = global::AKUZ.Client.Properties.Resources.listicon;
            this.CorrListButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CorrListButton.Location = new System.Drawing.Point(336, 162);
            this.CorrListButton.Name = "CorrListButton";
            this.CorrListButton.Size = new System.Drawing.Size(195, 23);
            this.CorrListButton.TabIndex = 7;
            this.CorrListButton.Text = "Исправлять по непринятым ->";
            this.CorrListButton.UseVisualStyleBackColor = true;
            this.CorrListButton.Click += new System.EventHandler(this.CorrListButton_Click);
            // 
            // loadErrorsButton
            // 
            this.loadErrorsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.loadErrorsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.loadErrorsButton.Location = new System.Drawing.Point(336, 133);
            this.loadErrorsButton.Name = "loadErrorsButton";
            this.loadErrorsButton.Size = new System.Drawing.Size(195, 23);
            this.loadErrorsButton.TabIndex = 6;
            this.loadErrorsButton.Text = "Загрузить файл с ошибками...";
            this.loadErrorsButton.UseVisualStyleBackColor = true;
            this.loadErrorsButton.Click += new System.EventHandler(this.loadErrorsButton_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 167);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(187, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Количество непринятых элементов";
            // 
            // FreeItemCountTextBox
            // 
            this.FreeItemCountTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.FreeItemCountTextBox.ForceReadOnly = true;
            this.FreeItemCountTextBox.Location = new System.Drawing.Point(197, 164);
            this.FreeItemCountTextBox.Name = "FreeItemCountTextBox";
            this.FreeItemCountTextBox.ParentControl = null;
            this.FreeItemCountTextBox.Size = new System.Drawing.Size(77, 20);
            this.FreeItemCountTextBox.TabIndex = 5;
            // 
            // printButton
            // 
            this.printButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.printButton.Location = new System.Drawing.Point(452, 146);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(103, 23);
            this.printButton.TabIndex = 19;
            this.printButton.Text = "Печать";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // saveFileButton
            // 
            this.saveFileButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveFileButton.Location = new System.Drawing.Point(116, 146);
            this.saveFileButton.Name = "saveFileButton";
            this.saveFileButton.Size = new System.Drawing.Size(322, 23);
            this.saveFileButton.TabIndex = 16;
            this.saveFileButton.Text = "Сохранить файл экспертизы";
            this.saveFileButton.UseVisualStyleBackColor = true;
            this.saveFileButton.Click += new System.EventHandler(this.saveFileButton_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Общая сумма";
            // 
            // TotalCostTextBox
            // 
            this.TotalCostTextBox.ForceReadOnly = true;
            this.TotalCostTextBox.Location = new System.Drawing.Point(116, 119);
            this.TotalCostTextBox.Name = "TotalCostTextBox";
            this.TotalCostTextBox.ParentControl = null;
            this.TotalCostTextBox.Size = new System.Drawing.Size(127, 20);
            this.TotalCostTextBox.TabIndex = 13;
            // 
            // CostTextBox
            // 
            this.CostTextBox.ForceReadOnly = true;
            this.CostTextBox.Location = new System.Drawing.Point(311, 119);
            this.CostTextBox.Name = "CostTextBox";
            this.CostTextBox.ParentControl = null;
            this.CostTextBox.Size = new System.Drawing.Size(127, 20);
            this.CostTextBox.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(264, 122);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Сумма";
            // 
            // NumberNumBox
            // 
            this.NumberNumBox.CheckRange = true;
            this.NumberNumBox.Location = new System.Drawing.Point(116, 13);
            this.NumberNumBox.MaxDecimal = 0;
            this.NumberNumBox.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.NumberNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumberNumBox.Name = "NumberNumBox";
            this.NumberNumBox.ParentControl = null;
            this.NumberNumBox.Size = new System.Drawing.Size(127, 20);
            this.NumberNumBox.TabIndex = 1;
            this.NumberNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ContractLinkBox
            // 
            this.ContractLinkBox.EnteredText = "";
            this.ContractLinkBox.Location = new System.Drawing.Point(116, 39);
            this.ContractLinkBox.Name = "ContractLinkBox";
            this.ContractLinkBox.Size = new System.Drawing.Size(322, 20);
            this.ContractLinkBox.TabIndex = 5;
            this.ContractLinkBox.OnEdited += new System.EventHandler(this.ContractLinkBox_OnEdited);
            // 
            // DateEndDTP
            // 
            this.DateEndDTP.DataObject = null;
            this.DateEndDTP.Editing = true;
            this.DateEndDTP.EditTextInShortDateFromat = true;
            this.DateEndDTP.Location = new System.Drawing.Point(311, 93);
            this.DateEndDTP.Name = "DateEndDTP";
            this.DateEndDTP.ParentControl = null;
            this.DateEndDTP.Size = new System.Drawing.Size(127, 20);
            this.DateEndDTP.TabIndex = 11;
            // 
            // DateBeginDTP
            // 
            this.DateBeginDTP.DataObject = null;
            this.DateBeginDTP.Editing = true;
            this.DateBeginDTP.EditTextInShortDateFromat = true;
            this.DateBeginDTP.Location = new System.Drawing.Point(116, 93);
            this.DateBeginDTP.Name = "DateBeginDTP";
            this.DateBeginDTP.ParentControl = null;
            this.DateBeginDTP.Size = new System.Drawing.Size(127, 20);
            this.DateBeginDTP.TabIndex = 9;
            // 
            // MedicalCareTypeComboBox
            // 
            this.MedicalCareTypeComboBox.ChoiceAttributeMode = true;
            this.MedicalCareTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MedicalCareTypeComboBox.Editing = false;
            this.MedicalCareTypeComboBox.ForceReadOnly = true;
            this.MedicalCareTypeComboBox.FormattingEnabled = true;
            this.MedicalCareTypeComboBox.Location = new System.Drawing.Point(116, 65);
            this.MedicalCareTypeComboBox.Name = "MedicalCareTypeComboBox";
            this.MedicalCareTypeComboBox.ParentControl = null;
            this.MedicalCareTypeComboBox.Size = new System.Drawing.Size(322, 21);
            this.MedicalCareTypeComboBox.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 68);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(93, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Вид мед.помощи";
            // 
            // IsTakedCheckBox
            // 
            this.IsTakedCheckBox.AutoSize = true;
            this.IsTakedCheckBox.Location = new System.Drawing.Point(492, 15);
            this.IsTakedCheckBox.Name = "IsTakedCheckBox";
            this.IsTakedCheckBox.Size = new System.Drawing.Size(63, 17);
            this.IsTakedCheckBox.TabIndex = 17;
            this.IsTakedCheckBox.TabStop = false;
            this.IsTakedCheckBox.Text = "Принят";
            this.IsTakedCheckBox.UseVisualStyleBackColor = true;
            this.IsTakedCheckBox.Visible = false;
            this.IsTakedCheckBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.IsTakedCheckBox_MouseClick);
            // 
            // MakeDateBox
            // 
            this.MakeDateBox.DataObject = null;
            this.MakeDateBox.Editing = true;
            this.MakeDateBox.EditTextInShortDateFromat = true;
            this.MakeDateBox.Location = new System.Drawing.Point(311, 13);
            this.MakeDateBox.Name = "MakeDateBox";
            this.MakeDateBox.ParentControl = null;
            this.MakeDateBox.Size = new System.Drawing.Size(127, 20);
            this.MakeDateBox.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(7, 190);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(548, 249);
            this.tabControl1.TabIndex = 20;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(540, 223);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Исправления к счету-реестру";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.corrPrintButton);
            this.panel1.Controls.Add(this.CorrListView);
            this.panel1.Controls.Add(this.loadErrorsButton);
            this.panel1.Controls.Add(this.CorrListButton);
            this.panel1.Controls.Add(this.makeCorrButton);
            this.panel1.Controls.Add(this.corrSaveFileButton);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.FreeItemCountTextBox);
            this.panel1.Controls.Add(this.corrDelButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(534, 217);
            this.panel1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(540, 223);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Файлы-экспертизы";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.errFilesListView);
            this.panel2.Controls.Add(this.AddlinkLabel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(534, 217);
            this.panel2.TabIndex = 0;
            // 
            // errFilesListView
            // 
            this.errFilesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.errFilesListView.CanAddObjects = false;
            this.errFilesListView.FetchConnected = PriteTra.UI.FetchConnectedBehaviour.Never;
            this.errFilesListView.ForceEditable = true;
            this.errFilesListView.ForceReadOnly = false;
            this.errFilesListView.FullRowSelect = true;
            this.errFilesListView.GridLines = true;
            this.errFilesListView.HideSelection = false;
            this.errFilesListView.ListContext = "ChildList";
            this.errFilesListView.Location = new System.Drawing.Point(3, 21);
            this.errFilesListView.Name = "errFilesListView";
            this.errFilesListView.ParentControl = null;
            this.errFilesListView.SelectedObject = null;
            this.errFilesListView.Size = new System.Drawing.Size(528, 193);
            this.errFilesListView.TabIndex = 4;
            this.errFilesListView.UseCompatibleStateImageBehavior = false;
            this.errFilesListView.View = System.Windows.Forms.View.Details;
            this.errFilesListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.errFilesListView_OnDel);
            // 
            // AddlinkLabel
            // 
            this.AddlinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddlinkLabel.AutoSize = true;
            this.AddlinkLabel.Location = new System.Drawing.Point(474, 5);
            this.AddlinkLabel.Name = "AddlinkLabel";
            this.AddlinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddlinkLabel.TabIndex = 5;
            this.AddlinkLabel.TabStop = true;
            this.AddlinkLabel.Text = "Добавить";
            this.AddlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddNewErrFile);
            // 
            // RatioNumBox
            // 
            this.RatioNumBox.CheckRange = true;
            this.RatioNumBox.Location = new System.Drawing.Point(452, 66);
            this.RatioNumBox.MaxDecimal = 0;
            this.RatioNumBox.MaxValue = new decimal(new int[] {
            9999999,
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
            this.RatioNumBox.Size = new System.Drawing.Size(103, 20);
            this.RatioNumBox.TabIndex = 21;
            this.RatioNumBox.TabStop = false;
            this.RatioNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // RatioLabel
            // 
            this.RatioLabel.AutoSize = true;
            this.RatioLabel.Location = new System.Drawing.Point(449, 50);
            this.RatioLabel.Name = "RatioLabel";
            this.RatioLabel.Size = new System.Drawing.Size(77, 13);
            this.RatioLabel.TabIndex = 8;
            this.RatioLabel.Text = "Коэффициент";
            // 
            // RegisterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RatioNumBox);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.MakeDateBox);
            this.Controls.Add(this.IsTakedCheckBox);
            this.Controls.Add(this.MedicalCareTypeComboBox);
            this.Controls.Add(this.NumberNumBox);
            this.Controls.Add(this.saveFileButton);
            this.Controls.Add(this.printButton);
            this.Controls.Add(this.makeButton);
            this.Controls.Add(this.ContractLinkBox);
            this.Controls.Add(this.DateEndDTP);
            this.Controls.Add(this.DateBeginDTP);
            this.Controls.Add(this.CostTextBox);
            this.Controls.Add(this.TotalCostTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RatioLabel);
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Name = "RegisterForm";
            this.Size = new System.Drawing.Size(564, 447);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
        private Label label2;
        private PriteTra.UI.DbcListView2 CorrListView;
        private PriteTra.UI.VCLibDateBox DateBeginDTP;
        private Label label3;
        private PriteTra.UI.VCLibLinkBox ContractLinkBox;
        private Label label4;
        private Label label5;
        private PriteTra.UI.VCLibDateBox DateEndDTP;
        private Button makeButton;
        private Button makeCorrButton;
        private Label label6;
        private PriteTra.UI.DbcTextBox FreeItemCountTextBox;
        private LinkLabel corrDelButton;
        private Button loadErrorsButton;
        private LinkLabel corrPrintButton;
        private LinkLabel corrSaveFileButton;
        private Button printButton;
        private Button saveFileButton;
        private Label label7;
        private PriteTra.UI.DbcTextBox TotalCostTextBox;
        private PriteTra.UI.DbcTextBox CostTextBox;
        private Label label8;
        private PriteTra.UI.DbcNumBox NumberNumBox;
        private PriteTra.UI.DbcComboBoxTbl MedicalCareTypeComboBox;
        private Label label9;
        private Button CorrListButton;
        private CheckBox IsTakedCheckBox;
        private PriteTra.UI.VCLibDateBox MakeDateBox;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private LinkLabel AddlinkLabel;
        private PriteTra.UI.DbcListView2 errFilesListView;
        private Panel panel1;
        private Panel panel2;
        private PriteTra.UI.DbcNumBox RatioNumBox;
        private Label RatioLabel;
    }
}
