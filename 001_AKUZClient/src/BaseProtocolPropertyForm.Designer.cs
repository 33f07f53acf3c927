namespace AKUZ.Client
{
    partial class BaseProtocolPropertyForm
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DateRemoveLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.EndDateBox = new PriteTra.UI.VCLibDateBox();
            this.LpuMainLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DizainLabel = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.PrintShablonlinkLabel = new System.Windows.Forms.LinkLabel();
            this.DisainRemovelinkLabel = new System.Windows.Forms.LinkLabel();
            this.PrintShablonRemovelinkLabel = new System.Windows.Forms.LinkLabel();
            this.EntityLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ProtocolNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ViewLexemBoxTT = new PriteTra.UI.VCViewLexemBoxTT();
            this.ChangeLabel = new System.Windows.Forms.LinkLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.HtmlTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.AttributesLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.AlternativeListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.IsMainCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ChildLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Exportbutton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DateRemoveLabel
            // 
            this.DateRemoveLabel.AutoSize = true;
            this.DateRemoveLabel.Location = new System.Drawing.Point(6, 64);
            this.DateRemoveLabel.Name = "DateRemoveLabel";
            this.DateRemoveLabel.Size = new System.Drawing.Size(195, 13);
            this.DateRemoveLabel.TabIndex = 6;
            this.DateRemoveLabel.Text = "Дата окончания действия настройки";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(6, 38);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(103, 13);
            this.NameLabel.TabIndex = 8;
            this.NameLabel.Text = "Наименование МО";
            // 
            // EndDateBox
            // 
            this.EndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EndDateBox.EditTextInShortDateFromat = true;
            this.EndDateBox.Location = new System.Drawing.Point(229, 61);
            this.EndDateBox.Name = "EndDateBox";
            this.EndDateBox.Size = new System.Drawing.Size(159, 20);
            this.EndDateBox.TabIndex = 2;
            // 
            // LpuMainLinkBox
            // 
            this.LpuMainLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LpuMainLinkBox.EnteredText = "";
            this.LpuMainLinkBox.Location = new System.Drawing.Point(229, 34);
            this.LpuMainLinkBox.Name = "LpuMainLinkBox";
            this.LpuMainLinkBox.Size = new System.Drawing.Size(337, 20);
            this.LpuMainLinkBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(163, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Дизайн отображаемой формы";
            // 
            // DizainLabel
            // 
            this.DizainLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DizainLabel.AutoSize = true;
            this.DizainLabel.Location = new System.Drawing.Point(226, 121);
            this.DizainLabel.Name = "DizainLabel";
            this.DizainLabel.Size = new System.Drawing.Size(49, 13);
            this.DizainLabel.TabIndex = 4;
            this.DizainLabel.TabStop = true;
            this.DizainLabel.Text = "Создать";
            this.DizainLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DizainLabel_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(134, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Шаблон печатной формы";
            // 
            // PrintShablonlinkLabel
            // 
            this.PrintShablonlinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintShablonlinkLabel.AutoSize = true;
            this.PrintShablonlinkLabel.Location = new System.Drawing.Point(226, 150);
            this.PrintShablonlinkLabel.Name = "PrintShablonlinkLabel";
            this.PrintShablonlinkLabel.Size = new System.Drawing.Size(57, 13);
            this.PrintShablonlinkLabel.TabIndex = 6;
            this.PrintShablonlinkLabel.TabStop = true;
            this.PrintShablonlinkLabel.Text = "Добавить";
            this.PrintShablonlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrintShablonlinkLabel_LinkClicked);
            // 
            // DisainRemovelinkLabel
            // 
            this.DisainRemovelinkLabel.ActiveLinkColor = System.Drawing.Color.Blue;
            this.DisainRemovelinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DisainRemovelinkLabel.AutoSize = true;
            this.DisainRemovelinkLabel.LinkColor = System.Drawing.Color.Red;
            this.DisainRemovelinkLabel.Location = new System.Drawing.Point(364, 121);
            this.DisainRemovelinkLabel.Name = "DisainRemovelinkLabel";
            this.DisainRemovelinkLabel.Size = new System.Drawing.Size(54, 13);
            this.DisainRemovelinkLabel.TabIndex = 5;
            this.DisainRemovelinkLabel.TabStop = true;
            this.DisainRemovelinkLabel.Text = "Очистить";
            this.DisainRemovelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DisainRemovelinkLabel_LinkClicked);
            // 
            // PrintShablonRemovelinkLabel
            // 
            this.PrintShablonRemovelinkLabel.ActiveLinkColor = System.Drawing.Color.Blue;
            this.PrintShablonRemovelinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintShablonRemovelinkLabel.AutoSize = true;
            this.PrintShablonRemovelinkLabel.LinkColor = System.Drawing.Color.Red;
            this.PrintShablonRemovelinkLabel.Location = new System.Drawing.Point(364, 150);
            this.PrintShablonRemovelinkLabel.Name = "PrintShablonRemovelinkLabel";
            this.PrintShablonRemovelinkLabel.Size = new System.Drawing.Size(50, 13);
            this.PrintShablonRemovelinkLabel.TabIndex = 7;
            this.PrintShablonRemovelinkLabel.TabStop = true;
            this.PrintShablonRemovelinkLabel.Text = "Удалить";
            this.PrintShablonRemovelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrintShablonRemovelinkLabel_LinkClicked);
            // 
            // EntityLinkBox
            // 
            this.EntityLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EntityLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EntityLinkBox.EnteredText = "";
            this.EntityLinkBox.Location = new System.Drawing.Point(229, 88);
            this.EntityLinkBox.Name = "EntityLinkBox";
            this.EntityLinkBox.Size = new System.Drawing.Size(470, 20);
            this.EntityLinkBox.TabIndex = 3;
            this.EntityLinkBox.OnEdited += new System.EventHandler(this.EntityLinkBox_OnEdited);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Объект протокола";
            // 
            // ProtocolNameTextBox
            // 
            this.ProtocolNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProtocolNameTextBox.Location = new System.Drawing.Point(229, 7);
            this.ProtocolNameTextBox.Name = "ProtocolNameTextBox";
            this.ProtocolNameTextBox.Size = new System.Drawing.Size(336, 20);
            this.ProtocolNameTextBox.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(139, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Наименование протокола";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(3, 206);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(699, 213);
            this.tabControl1.TabIndex = 8;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ViewLexemBoxTT);
            this.tabPage1.Controls.Add(this.ChangeLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(840, 361);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Критерий использования";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ViewLexemBoxTT
            // 
            this.ViewLexemBoxTT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ViewLexemBoxTT.BackColor = System.Drawing.SystemColors.Window;
            this.ViewLexemBoxTT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ViewLexemBoxTT.Location = new System.Drawing.Point(2, 24);
            this.ViewLexemBoxTT.Name = "ViewLexemBoxTT";
            this.ViewLexemBoxTT.Size = new System.Drawing.Size(835, 332);
            this.ViewLexemBoxTT.TabIndex = 8;
            // 
            // ChangeLabel
            // 
            this.ChangeLabel.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.ChangeLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChangeLabel.Location = new System.Drawing.Point(3, 3);
            this.ChangeLabel.Name = "ChangeLabel";
            this.ChangeLabel.Size = new System.Drawing.Size(834, 17);
            this.ChangeLabel.TabIndex = 2;
            this.ChangeLabel.TabStop = true;
            this.ChangeLabel.Text = "Изменить";
            this.ChangeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ChangeLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ChangeLabel_LinkClicked);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.HtmlTextBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(840, 361);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Html-тег";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // HtmlTextBox
            // 
            this.HtmlTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HtmlTextBox.Location = new System.Drawing.Point(3, 3);
            this.HtmlTextBox.MaxLength = 0;
            this.HtmlTextBox.Multiline = true;
            this.HtmlTextBox.Name = "HtmlTextBox";
            this.HtmlTextBox.Size = new System.Drawing.Size(834, 355);
            this.HtmlTextBox.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.AttributesLibListView);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(691, 187);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Настройка предустановленных атрибутов для нового объекта";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // AttributesLibListView
            // 
            this.AttributesLibListView.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.AttributesLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.AttributesLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AttributesLibListView.FocusColor = System.Drawing.Color.PaleGoldenrod;
            this.AttributesLibListView.FullRowSelect = true;
            this.AttributesLibListView.GridLines = true;
            this.AttributesLibListView.HeaderImages = null;
            this.AttributesLibListView.HideSelection = false;
            this.AttributesLibListView.Location = new System.Drawing.Point(3, 3);
            this.AttributesLibListView.MultiSelect = false;
            this.AttributesLibListView.Name = "AttributesLibListView";
            this.AttributesLibListView.SelectedObject = null;
            this.AttributesLibListView.ShowItemToolTips = true;
            this.AttributesLibListView.Size = new System.Drawing.Size(685, 181);
            this.AttributesLibListView.StyleType = null;
            this.AttributesLibListView.TabIndex = 0;
            this.AttributesLibListView.UseCompatibleStateImageBehavior = false;
            this.AttributesLibListView.View = System.Windows.Forms.View.Details;
            this.AttributesLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование атрибута";
            this.columnHeader1.Width = 226;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Условие";
            this.columnHeader2.Width = 450;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.AlternativeListView);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(691, 187);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Альтернативные формы объекта";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // AlternativeListView
            // 
            this.AlternativeListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7});
            this.AlternativeListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlternativeListView.FullRowSelect = true;
            this.AlternativeListView.GridLines = true;
            this.AlternativeListView.HeaderImages = null;
            this.AlternativeListView.HideSelection = false;
            this.AlternativeListView.Location = new System.Drawing.Point(3, 3);
            this.AlternativeListView.MultiSelect = false;
            this.AlternativeListView.Name = "AlternativeListView";
            this.AlternativeListView.SelectedObject = null;
            this.AlternativeListView.ShowItemToolTips = true;
            this.AlternativeListView.Size = new System.Drawing.Size(685, 181);
            this.AlternativeListView.StyleType = null;
            this.AlternativeListView.TabIndex = 0;
            this.AlternativeListView.UseCompatibleStateImageBehavior = false;
            this.AlternativeListView.View = System.Windows.Forms.View.Details;
            this.AlternativeListView.ViewFilter = null;
            this.AlternativeListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AlternativeListView_OnAdd);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Контекст";
            this.columnHeader6.Width = 199;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Xml";
            this.columnHeader7.Width = 419;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 180);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Основной протокол";
            // 
            // IsMainCheckBox
            // 
            this.IsMainCheckBox.AutoSize = true;
            this.IsMainCheckBox.Location = new System.Drawing.Point(229, 180);
            this.IsMainCheckBox.Name = "IsMainCheckBox";
            this.IsMainCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsMainCheckBox.TabIndex = 9;
            this.IsMainCheckBox.UseVisualStyleBackColor = true;
            // 
            // ChildLibListView
            // 
            this.ChildLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChildLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.ChildLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChildLibListView.FullRowSelect = true;
            this.ChildLibListView.GridLines = true;
            this.ChildLibListView.HeaderImages = null;
            this.ChildLibListView.HideSelection = false;
            this.ChildLibListView.Location = new System.Drawing.Point(3, 16);
            this.ChildLibListView.MultiSelect = false;
            this.ChildLibListView.Name = "ChildLibListView";
            this.ChildLibListView.SelectedObject = null;
            this.ChildLibListView.ShowItemToolTips = true;
            this.ChildLibListView.Size = new System.Drawing.Size(152, 68);
            this.ChildLibListView.StyleType = null;
            this.ChildLibListView.TabIndex = 10;
            this.ChildLibListView.UseCompatibleStateImageBehavior = false;
            this.ChildLibListView.View = System.Windows.Forms.View.Details;
            this.ChildLibListView.ViewFilter = null;
            this.ChildLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ChildLibListView_OnAdd);
            this.ChildLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ChildLibListView_OnOpen);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Сущность";
            this.columnHeader3.Width = 85;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Дизайн";
            this.columnHeader4.Width = 75;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Контекст";
            this.columnHeader5.Width = 82;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ChildLibListView);
            this.groupBox1.Location = new System.Drawing.Point(541, 114);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(158, 87);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Настройка отображения потомков";
            // 
            // Exportbutton
            // 
            this.Exportbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Exportbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Exportbutton.Location = new System.Drawing.Point(571, 5);
            this.Exportbutton.Name = "Exportbutton";
            this.Exportbutton.Size = new System.Drawing.Size(124, 23);
            this.Exportbutton.TabIndex = 12;
            this.Exportbutton.Text = "Экспорт протокола";
            this.Exportbutton.UseVisualStyleBackColor = true;
            this.Exportbutton.Click += new System.EventHandler(this.Importbutton_Click);
            // 
            // BaseProtocolPropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.Controls.Add(this.Exportbutton);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.IsMainCheckBox);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ProtocolNameTextBox);
            this.Controls.Add(this.PrintShablonRemovelinkLabel);
            this.Controls.Add(this.DisainRemovelinkLabel);
            this.Controls.Add(this.PrintShablonlinkLabel);
            this.Controls.Add(this.DizainLabel);
            this.Controls.Add(this.EntityLinkBox);
            this.Controls.Add(this.LpuMainLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EndDateBox);
            this.Controls.Add(this.DateRemoveLabel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.NameLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MinimumSize = new System.Drawing.Size(703, 425);
            this.Name = "BaseProtocolPropertyForm";
            this.Size = new System.Drawing.Size(703, 425);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox EndDateBox;
        private System.Windows.Forms.Label DateRemoveLabel;
        private System.Windows.Forms.Label NameLabel;
        private PriteTra.UI.VCLibLinkBox LpuMainLinkBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel DizainLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel PrintShablonlinkLabel;
        private System.Windows.Forms.LinkLabel DisainRemovelinkLabel;
        private System.Windows.Forms.LinkLabel PrintShablonRemovelinkLabel;
        private PriteTra.UI.VCLibLinkBox EntityLinkBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcTextBox ProtocolNameTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.DbcTextBox HtmlTextBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcCheckBox IsMainCheckBox;
        private System.Windows.Forms.TabPage tabPage3;
        private PriteTra.UI.VCLibListView AttributesLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.LinkLabel ChangeLabel;
        private PriteTra.UI.VCViewLexemBoxTT ViewLexemBoxTT;
        private PriteTra.UI.VCLibListView ChildLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button Exportbutton;
        private System.Windows.Forms.TabPage tabPage4;
        private PriteTra.UI.VCLibListView AlternativeListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;


    }
}
