using PriteTra.UI;

namespace AKUZ.Client
{
    partial class EmdrDocTypeForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.EhrRusS2DLJAP3QTLabel = new System.Windows.Forms.Label();
            this.REMDCodeNumBox = new PriteTra.UI.AKUZNumBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusS2DLJAP3QTVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SignRolesGroupBox = new System.Windows.Forms.GroupBox();
            this.SignRolesListView = new PriteTra.UI.VCLibListView();
            this.codeColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.nameColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.signTypeColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.FillLabel = new System.Windows.Forms.LinkLabel();
            this.DelSignRolesLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddSignRolesLinkLabel = new System.Windows.Forms.LinkLabel();
            this.SemdXsltTemplateNameLabel = new System.Windows.Forms.Label();
            this.SemdXsltTemplateNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SignPdfDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsSemdDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.PriorityDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label13 = new System.Windows.Forms.Label();
            this.DeleteSchematronButton = new System.Windows.Forms.Button();
            this.SchematronButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.VIMISCodeNumBox = new PriteTra.UI.AKUZNumBox();
            this.ActiveDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label6 = new System.Windows.Forms.Label();
            this.EhrRusSlm365VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SemdEntityLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusNjatrjirhqVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusNjatrjirhqLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label12 = new System.Windows.Forms.Label();
            this.VimisProfilesDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.DocTypeVersion5DbcNumBox = new PriteTra.UI.DbcNumBox();
            this.label10 = new System.Windows.Forms.Label();
            this.DocTypeVersion4DbcNumBox = new PriteTra.UI.DbcNumBox();
            this.label9 = new System.Windows.Forms.Label();
            this.DocTypeVersion3DbcNumBox = new PriteTra.UI.DbcNumBox();
            this.DocTypeVersion2DbcNumBox = new PriteTra.UI.DbcNumBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.DocTypeVersion1DbcNumBox = new PriteTra.UI.DbcNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TriggerPointsDbcCheckedListBox = new PriteTra.UI.DbcCheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.WhereToSendDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.EMDRAssnFilterDbcListView2 = new PriteTra.UI.DbcListView2();
            this.TemplateTabPage = new System.Windows.Forms.TabPage();
            this.TemplateDbcWordProcessor = new PriteTra.UI.DbcWordProcessor();
            this.DeleteExcludeDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SignRolesGroupBox.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.TemplateTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(6, 42);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(61, 13);
            this.CodeLabel.TabIndex = 0;
            this.CodeLabel.Text = "Код РЭМД";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(6, 2);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(83, 13);
            this.NameLabel.TabIndex = 2;
            this.NameLabel.Text = "Наименование";
            // 
            // EhrRusS2DLJAP3QTLabel
            // 
            this.EhrRusS2DLJAP3QTLabel.AutoSize = true;
            this.EhrRusS2DLJAP3QTLabel.Location = new System.Drawing.Point(70, 42);
            this.EhrRusS2DLJAP3QTLabel.Name = "EhrRusS2DLJAP3QTLabel";
            this.EhrRusS2DLJAP3QTLabel.Size = new System.Drawing.Size(187, 13);
            this.EhrRusS2DLJAP3QTLabel.TabIndex = 4;
            this.EhrRusS2DLJAP3QTLabel.Text = "РЭМД. Виды регистрируемых ЭМД";
            // 
            // REMDCodeNumBox
            // 
            this.REMDCodeNumBox.Editing = false;
            this.REMDCodeNumBox.Location = new System.Drawing.Point(6, 61);
            this.REMDCodeNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.REMDCodeNumBox.MinimumSize = new System.Drawing.Size(58, 20);
            this.REMDCodeNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.REMDCodeNumBox.Name = "REMDCodeNumBox";
            this.REMDCodeNumBox.Size = new System.Drawing.Size(58, 20);
            this.REMDCodeNumBox.TabIndex = 1;
            this.REMDCodeNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NameDbcTextBox.Location = new System.Drawing.Point(6, 19);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(557, 20);
            this.NameDbcTextBox.TabIndex = 3;
            // 
            // EhrRusS2DLJAP3QTVCLibLinkBox
            // 
            this.EhrRusS2DLJAP3QTVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusS2DLJAP3QTVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusS2DLJAP3QTVCLibLinkBox.EnteredText = "";
            this.EhrRusS2DLJAP3QTVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusS2DLJAP3QTVCLibLinkBox.Location = new System.Drawing.Point(73, 61);
            this.EhrRusS2DLJAP3QTVCLibLinkBox.MinimumSize = new System.Drawing.Size(659, 20);
            this.EhrRusS2DLJAP3QTVCLibLinkBox.Name = "EhrRusS2DLJAP3QTVCLibLinkBox";
            this.EhrRusS2DLJAP3QTVCLibLinkBox.Size = new System.Drawing.Size(659, 20);
            this.EhrRusS2DLJAP3QTVCLibLinkBox.TabIndex = 5;
            this.EhrRusS2DLJAP3QTVCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusS2DLJAP3QTVCLibLinkBox_OnEdited);
            // 
            // SignRolesGroupBox
            // 
            this.SignRolesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SignRolesGroupBox.Controls.Add(this.SignRolesListView);
            this.SignRolesGroupBox.Controls.Add(this.FillLabel);
            this.SignRolesGroupBox.Controls.Add(this.DelSignRolesLinkLabel);
            this.SignRolesGroupBox.Controls.Add(this.AddSignRolesLinkLabel);
            this.SignRolesGroupBox.Location = new System.Drawing.Point(6, 249);
            this.SignRolesGroupBox.Name = "SignRolesGroupBox";
            this.SignRolesGroupBox.Size = new System.Drawing.Size(732, 151);
            this.SignRolesGroupBox.TabIndex = 12;
            this.SignRolesGroupBox.TabStop = false;
            this.SignRolesGroupBox.Text = "Роли сотрудников при подписи ЭМД";
            // 
            // SignRolesListView
            // 
            this.SignRolesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SignRolesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.codeColumnHeader,
            this.nameColumnHeader,
            this.signTypeColumnHeader});
            this.SignRolesListView.FullRowSelect = true;
            this.SignRolesListView.GridLines = true;
            this.SignRolesListView.HeaderImages = null;
            this.SignRolesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.SignRolesListView.HideSelection = false;
            this.SignRolesListView.Location = new System.Drawing.Point(6, 28);
            this.SignRolesListView.MultiSelect = false;
            this.SignRolesListView.Name = "SignRolesListView";
            this.SignRolesListView.OwnerDraw = true;
            this.SignRolesListView.SelectedObject = null;
            this.SignRolesListView.ShowItemToolTips = true;
            this.SignRolesListView.Size = new System.Drawing.Size(720, 117);
            this.SignRolesListView.StyleType = null;
            this.SignRolesListView.TabIndex = 3;
            this.SignRolesListView.TabStop = false;
            this.SignRolesListView.UseCompatibleStateImageBehavior = false;
            this.SignRolesListView.View = System.Windows.Forms.View.Details;
            this.SignRolesListView.ViewFilter = null;
            // 
            // codeColumnHeader
            // 
            this.codeColumnHeader.Text = "Код";
            this.codeColumnHeader.Width = 136;
            // 
            // nameColumnHeader
            // 
            this.nameColumnHeader.Text = "Наименование";
            this.nameColumnHeader.Width = 214;
            // 
            // signTypeColumnHeader
            // 
            this.signTypeColumnHeader.Text = "Тип подписи";
            this.signTypeColumnHeader.Width = 204;
            // 
            // FillLabel
            // 
            this.FillLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FillLabel.AutoSize = true;
            this.FillLabel.Location = new System.Drawing.Point(541, 12);
            this.FillLabel.Name = "FillLabel";
            this.FillLabel.Size = new System.Drawing.Size(61, 13);
            this.FillLabel.TabIndex = 0;
            this.FillLabel.TabStop = true;
            this.FillLabel.Text = "Заполнить";
            this.FillLabel.Click += new System.EventHandler(this.FillLabel_Click);
            // 
            // DelSignRolesLinkLabel
            // 
            this.DelSignRolesLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelSignRolesLinkLabel.AutoSize = true;
            this.DelSignRolesLinkLabel.Location = new System.Drawing.Point(676, 12);
            this.DelSignRolesLinkLabel.Name = "DelSignRolesLinkLabel";
            this.DelSignRolesLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelSignRolesLinkLabel.TabIndex = 2;
            this.DelSignRolesLinkLabel.TabStop = true;
            this.DelSignRolesLinkLabel.Text = "Удалить";
            // 
            // AddSignRolesLinkLabel
            // 
            this.AddSignRolesLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddSignRolesLinkLabel.AutoSize = true;
            this.AddSignRolesLinkLabel.Location = new System.Drawing.Point(613, 12);
            this.AddSignRolesLinkLabel.Name = "AddSignRolesLinkLabel";
            this.AddSignRolesLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddSignRolesLinkLabel.TabIndex = 1;
            this.AddSignRolesLinkLabel.TabStop = true;
            this.AddSignRolesLinkLabel.Text = "Добавить";
            // 
            // SemdXsltTemplateNameLabel
            // 
            this.SemdXsltTemplateNameLabel.AutoSize = true;
            this.SemdXsltTemplateNameLabel.Location = new System.Drawing.Point(6, 126);
            this.SemdXsltTemplateNameLabel.Name = "SemdXsltTemplateNameLabel";
            this.SemdXsltTemplateNameLabel.Size = new System.Drawing.Size(165, 13);
            this.SemdXsltTemplateNameLabel.TabIndex = 8;
            this.SemdXsltTemplateNameLabel.Text = "Наименование шаблона СЭМД";
            // 
            // SemdXsltTemplateNameDbcTextBox
            // 
            this.SemdXsltTemplateNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.SemdXsltTemplateNameDbcTextBox.Location = new System.Drawing.Point(6, 142);
            this.SemdXsltTemplateNameDbcTextBox.Name = "SemdXsltTemplateNameDbcTextBox";
            this.SemdXsltTemplateNameDbcTextBox.Size = new System.Drawing.Size(665, 20);
            this.SemdXsltTemplateNameDbcTextBox.TabIndex = 9;
            // 
            // SignPdfDbcCheckBox
            // 
            this.SignPdfDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SignPdfDbcCheckBox.AutoSize = true;
            this.SignPdfDbcCheckBox.Location = new System.Drawing.Point(6, 406);
            this.SignPdfDbcCheckBox.Name = "SignPdfDbcCheckBox";
            this.SignPdfDbcCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SignPdfDbcCheckBox.Size = new System.Drawing.Size(113, 17);
            this.SignPdfDbcCheckBox.TabIndex = 13;
            this.SignPdfDbcCheckBox.Text = "Подписывать pdf";
            this.SignPdfDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // IsSemdDbcCheckBox
            // 
            this.IsSemdDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IsSemdDbcCheckBox.AutoSize = true;
            this.IsSemdDbcCheckBox.Location = new System.Drawing.Point(677, 145);
            this.IsSemdDbcCheckBox.Name = "IsSemdDbcCheckBox";
            this.IsSemdDbcCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.IsSemdDbcCheckBox.Size = new System.Drawing.Size(58, 17);
            this.IsSemdDbcCheckBox.TabIndex = 31;
            this.IsSemdDbcCheckBox.Text = "СЭМД";
            this.IsSemdDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.TemplateTabPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.MinimumSize = new System.Drawing.Size(744, 451);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(752, 454);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.DeleteExcludeDbcCheckBox);
            this.tabPage1.Controls.Add(this.PriorityDbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.DeleteSchematronButton);
            this.tabPage1.Controls.Add(this.SchematronButton);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.VIMISCodeNumBox);
            this.tabPage1.Controls.Add(this.ActiveDateVcLibDateBox);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.EhrRusSlm365VcLibLinkBox);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.SemdEntityLinkBox);
            this.tabPage1.Controls.Add(this.EhrRusNjatrjirhqVCLibLinkBox);
            this.tabPage1.Controls.Add(this.EhrRusNjatrjirhqLabel);
            this.tabPage1.Controls.Add(this.REMDCodeNumBox);
            this.tabPage1.Controls.Add(this.IsSemdDbcCheckBox);
            this.tabPage1.Controls.Add(this.CodeLabel);
            this.tabPage1.Controls.Add(this.SignPdfDbcCheckBox);
            this.tabPage1.Controls.Add(this.EhrRusS2DLJAP3QTVCLibLinkBox);
            this.tabPage1.Controls.Add(this.SemdXsltTemplateNameDbcTextBox);
            this.tabPage1.Controls.Add(this.NameDbcTextBox);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.SemdXsltTemplateNameLabel);
            this.tabPage1.Controls.Add(this.SignRolesGroupBox);
            this.tabPage1.Controls.Add(this.EhrRusS2DLJAP3QTLabel);
            this.tabPage1.Controls.Add(this.NameLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(744, 428);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Документ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // PriorityDbcComboBoxTbl
            // 
            this.PriorityDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PriorityDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PriorityDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PriorityDbcComboBoxTbl.FormattingEnabled = true;
            this.PriorityDbcComboBoxTbl.Location = new System.Drawing.Point(569, 181);
            this.PriorityDbcComboBoxTbl.Name = "PriorityDbcComboBoxTbl";
            this.PriorityDbcComboBoxTbl.Size = new System.Drawing.Size(163, 21);
            this.PriorityDbcComboBoxTbl.TabIndex = 43;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(566, 165);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(152, 13);
            this.label13.TabIndex = 42;
            this.label13.Text = "Приоритет отправки (РЭМД)";
            // 
            // DeleteSchematronButton
            // 
            this.DeleteSchematronButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteSchematronButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteSchematronButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DeleteSchematronButton.Location = new System.Drawing.Point(712, 223);
            this.DeleteSchematronButton.Name = "DeleteSchematronButton";
            this.DeleteSchematronButton.Size = new System.Drawing.Size(23, 23);
            this.DeleteSchematronButton.TabIndex = 41;
            this.DeleteSchematronButton.UseVisualStyleBackColor = true;
            this.DeleteSchematronButton.Click += new System.EventHandler(this.DeleteSchematronButton_Click);
            // 
            // SchematronButton
            // 
            this.SchematronButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SchematronButton.Location = new System.Drawing.Point(569, 223);
            this.SchematronButton.Name = "SchematronButton";
            this.SchematronButton.Size = new System.Drawing.Size(137, 23);
            this.SchematronButton.TabIndex = 40;
            this.SchematronButton.Text = "Схематрон";
            this.SchematronButton.UseVisualStyleBackColor = true;
            this.SchematronButton.Click += new System.EventHandler(this.SchematronButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 39;
            this.label5.Text = "Код ВИМИС";
            // 
            // VIMISCodeNumBox
            // 
            this.VIMISCodeNumBox.Editing = false;
            this.VIMISCodeNumBox.Location = new System.Drawing.Point(6, 103);
            this.VIMISCodeNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.VIMISCodeNumBox.MinimumSize = new System.Drawing.Size(58, 20);
            this.VIMISCodeNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VIMISCodeNumBox.Name = "VIMISCodeNumBox";
            this.VIMISCodeNumBox.Size = new System.Drawing.Size(58, 20);
            this.VIMISCodeNumBox.TabIndex = 38;
            this.VIMISCodeNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // ActiveDateVcLibDateBox
            // 
            this.ActiveDateVcLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ActiveDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ActiveDateVcLibDateBox.Location = new System.Drawing.Point(569, 19);
            this.ActiveDateVcLibDateBox.Name = "ActiveDateVcLibDateBox";
            this.ActiveDateVcLibDateBox.Size = new System.Drawing.Size(166, 20);
            this.ActiveDateVcLibDateBox.TabIndex = 37;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(566, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 13);
            this.label6.TabIndex = 36;
            this.label6.Text = "Дата активности";
            // 
            // EhrRusSlm365VcLibLinkBox
            // 
            this.EhrRusSlm365VcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusSlm365VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusSlm365VcLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusSlm365VcLibLinkBox.Location = new System.Drawing.Point(6, 223);
            this.EhrRusSlm365VcLibLinkBox.Name = "EhrRusSlm365VcLibLinkBox";
            this.EhrRusSlm365VcLibLinkBox.Size = new System.Drawing.Size(557, 20);
            this.EhrRusSlm365VcLibLinkBox.TabIndex = 33;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 206);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(172, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Вид медицинской документации";
            // 
            // SemdEntityLinkBox
            // 
            this.SemdEntityLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.SemdEntityLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SemdEntityLinkBox.EnteredText = "";
            this.SemdEntityLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SemdEntityLinkBox.Location = new System.Drawing.Point(6, 181);
            this.SemdEntityLinkBox.Name = "SemdEntityLinkBox";
            this.SemdEntityLinkBox.Size = new System.Drawing.Size(557, 20);
            this.SemdEntityLinkBox.TabIndex = 11;
            // 
            // EhrRusNjatrjirhqVCLibLinkBox
            // 
            this.EhrRusNjatrjirhqVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusNjatrjirhqVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusNjatrjirhqVCLibLinkBox.EnteredText = "";
            this.EhrRusNjatrjirhqVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusNjatrjirhqVCLibLinkBox.Location = new System.Drawing.Point(73, 103);
            this.EhrRusNjatrjirhqVCLibLinkBox.MinimumSize = new System.Drawing.Size(659, 20);
            this.EhrRusNjatrjirhqVCLibLinkBox.Name = "EhrRusNjatrjirhqVCLibLinkBox";
            this.EhrRusNjatrjirhqVCLibLinkBox.Size = new System.Drawing.Size(662, 20);
            this.EhrRusNjatrjirhqVCLibLinkBox.TabIndex = 7;
            // 
            // EhrRusNjatrjirhqLabel
            // 
            this.EhrRusNjatrjirhqLabel.AutoSize = true;
            this.EhrRusNjatrjirhqLabel.Location = new System.Drawing.Point(70, 87);
            this.EhrRusNjatrjirhqLabel.Name = "EhrRusNjatrjirhqLabel";
            this.EhrRusNjatrjirhqLabel.Size = new System.Drawing.Size(302, 13);
            this.EhrRusNjatrjirhqLabel.TabIndex = 6;
            this.EhrRusNjatrjirhqLabel.Text = "ВИМИС. Типы структурированных медицинских сведений";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 165);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(149, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Сущность документа СЭМД";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.VimisProfilesDbcBitCheckedListBox);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.TriggerPointsDbcCheckedListBox);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.WhereToSendDbcBitCheckedListBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(744, 428);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Отправка";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(296, 4);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 13);
            this.label12.TabIndex = 40;
            this.label12.Text = "Профили ВИМИС";
            // 
            // VimisProfilesDbcBitCheckedListBox
            // 
            this.VimisProfilesDbcBitCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.VimisProfilesDbcBitCheckedListBox.CheckOnClick = true;
            this.VimisProfilesDbcBitCheckedListBox.ColumnWidth = 240;
            this.VimisProfilesDbcBitCheckedListBox.FormattingEnabled = true;
            this.VimisProfilesDbcBitCheckedListBox.ItemsList = null;
            this.VimisProfilesDbcBitCheckedListBox.Location = new System.Drawing.Point(293, 22);
            this.VimisProfilesDbcBitCheckedListBox.MultiColumn = true;
            this.VimisProfilesDbcBitCheckedListBox.Name = "VimisProfilesDbcBitCheckedListBox";
            this.VimisProfilesDbcBitCheckedListBox.Size = new System.Drawing.Size(442, 64);
            this.VimisProfilesDbcBitCheckedListBox.TabIndex = 39;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.DocTypeVersion5DbcNumBox);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.DocTypeVersion4DbcNumBox);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.DocTypeVersion3DbcNumBox);
            this.groupBox1.Controls.Add(this.DocTypeVersion2DbcNumBox);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.DocTypeVersion1DbcNumBox);
            this.groupBox1.Location = new System.Drawing.Point(9, 92);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(726, 51);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Версии типов документа";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(390, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(154, 13);
            this.label11.TabIndex = 47;
            this.label11.Text = "Инфекционные заболевания";
            // 
            // DocTypeVersion5DbcNumBox
            // 
            this.DocTypeVersion5DbcNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DocTypeVersion5DbcNumBox.Location = new System.Drawing.Point(544, 19);
            this.DocTypeVersion5DbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DocTypeVersion5DbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DocTypeVersion5DbcNumBox.Name = "DocTypeVersion5DbcNumBox";
            this.DocTypeVersion5DbcNumBox.Size = new System.Drawing.Size(34, 20);
            this.DocTypeVersion5DbcNumBox.TabIndex = 46;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(262, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 13);
            this.label10.TabIndex = 45;
            this.label10.Text = "Профилактика";
            // 
            // DocTypeVersion4DbcNumBox
            // 
            this.DocTypeVersion4DbcNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DocTypeVersion4DbcNumBox.Location = new System.Drawing.Point(344, 19);
            this.DocTypeVersion4DbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DocTypeVersion4DbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DocTypeVersion4DbcNumBox.Name = "DocTypeVersion4DbcNumBox";
            this.DocTypeVersion4DbcNumBox.Size = new System.Drawing.Size(34, 20);
            this.DocTypeVersion4DbcNumBox.TabIndex = 44;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(178, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 43;
            this.label9.Text = "ОНКО";
            // 
            // DocTypeVersion3DbcNumBox
            // 
            this.DocTypeVersion3DbcNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DocTypeVersion3DbcNumBox.Location = new System.Drawing.Point(216, 19);
            this.DocTypeVersion3DbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DocTypeVersion3DbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DocTypeVersion3DbcNumBox.Name = "DocTypeVersion3DbcNumBox";
            this.DocTypeVersion3DbcNumBox.Size = new System.Drawing.Size(34, 20);
            this.DocTypeVersion3DbcNumBox.TabIndex = 42;
            // 
            // DocTypeVersion2DbcNumBox
            // 
            this.DocTypeVersion2DbcNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DocTypeVersion2DbcNumBox.Location = new System.Drawing.Point(132, 19);
            this.DocTypeVersion2DbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DocTypeVersion2DbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DocTypeVersion2DbcNumBox.Name = "DocTypeVersion2DbcNumBox";
            this.DocTypeVersion2DbcNumBox.Size = new System.Drawing.Size(34, 20);
            this.DocTypeVersion2DbcNumBox.TabIndex = 41;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(80, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 13);
            this.label8.TabIndex = 40;
            this.label8.Text = "АКИНЕО";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.TabIndex = 39;
            this.label7.Text = "ССЗ";
            // 
            // DocTypeVersion1DbcNumBox
            // 
            this.DocTypeVersion1DbcNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DocTypeVersion1DbcNumBox.Location = new System.Drawing.Point(34, 19);
            this.DocTypeVersion1DbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DocTypeVersion1DbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DocTypeVersion1DbcNumBox.Name = "DocTypeVersion1DbcNumBox";
            this.DocTypeVersion1DbcNumBox.Size = new System.Drawing.Size(34, 20);
            this.DocTypeVersion1DbcNumBox.TabIndex = 37;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 146);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(166, 13);
            this.label2.TabIndex = 36;
            this.label2.Text = "Разрешенные тригерные точки";
            // 
            // TriggerPointsDbcCheckedListBox
            // 
            this.TriggerPointsDbcCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TriggerPointsDbcCheckedListBox.FormattingEnabled = true;
            this.TriggerPointsDbcCheckedListBox.ItemsList = null;
            this.TriggerPointsDbcCheckedListBox.Location = new System.Drawing.Point(3, 163);
            this.TriggerPointsDbcCheckedListBox.Name = "TriggerPointsDbcCheckedListBox";
            this.TriggerPointsDbcCheckedListBox.Size = new System.Drawing.Size(732, 259);
            this.TriggerPointsDbcCheckedListBox.TabIndex = 35;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Отправка в";
            // 
            // WhereToSendDbcBitCheckedListBox
            // 
            this.WhereToSendDbcBitCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.WhereToSendDbcBitCheckedListBox.CheckOnClick = true;
            this.WhereToSendDbcBitCheckedListBox.ColumnWidth = 240;
            this.WhereToSendDbcBitCheckedListBox.FormattingEnabled = true;
            this.WhereToSendDbcBitCheckedListBox.ItemsList = null;
            this.WhereToSendDbcBitCheckedListBox.Location = new System.Drawing.Point(6, 22);
            this.WhereToSendDbcBitCheckedListBox.MultiColumn = true;
            this.WhereToSendDbcBitCheckedListBox.Name = "WhereToSendDbcBitCheckedListBox";
            this.WhereToSendDbcBitCheckedListBox.Size = new System.Drawing.Size(281, 64);
            this.WhereToSendDbcBitCheckedListBox.TabIndex = 33;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.EMDRAssnFilterDbcListView2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(744, 428);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Фильтры на связанные документы";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // EMDRAssnFilterDbcListView2
            // 
            this.EMDRAssnFilterDbcListView2.CanOpenObjects = true;
            this.EMDRAssnFilterDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EMDRAssnFilterDbcListView2.ForceReadOnly = false;
            this.EMDRAssnFilterDbcListView2.FullRowSelect = true;
            this.EMDRAssnFilterDbcListView2.GridLines = true;
            this.EMDRAssnFilterDbcListView2.HideSelection = false;
            this.EMDRAssnFilterDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.EMDRAssnFilterDbcListView2.Name = "EMDRAssnFilterDbcListView2";
            this.EMDRAssnFilterDbcListView2.OwnerDraw = true;
            this.EMDRAssnFilterDbcListView2.SelectedObject = null;
            this.EMDRAssnFilterDbcListView2.ShowItemToolTips = true;
            this.EMDRAssnFilterDbcListView2.Size = new System.Drawing.Size(744, 428);
            this.EMDRAssnFilterDbcListView2.StyleType = null;
            this.EMDRAssnFilterDbcListView2.TabIndex = 0;
            this.EMDRAssnFilterDbcListView2.UseCompatibleStateImageBehavior = false;
            this.EMDRAssnFilterDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // TemplateTabPage
            // 
            this.TemplateTabPage.Controls.Add(this.TemplateDbcWordProcessor);
            this.TemplateTabPage.Location = new System.Drawing.Point(4, 22);
            this.TemplateTabPage.Name = "TemplateTabPage";
            this.TemplateTabPage.Size = new System.Drawing.Size(744, 428);
            this.TemplateTabPage.TabIndex = 3;
            this.TemplateTabPage.Text = "HTML шаблон";
            this.TemplateTabPage.UseVisualStyleBackColor = true;
            // 
            // TemplateDbcWordProcessor
            // 
            this.TemplateDbcWordProcessor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TemplateDbcWordProcessor.Location = new System.Drawing.Point(0, 0);
            this.TemplateDbcWordProcessor.Name = "TemplateDbcWordProcessor";
            this.TemplateDbcWordProcessor.ObjectType = PriteTra.UI.DbcWordProcessor.DataObjectType.None;
            this.TemplateDbcWordProcessor.Printable = false;
            this.TemplateDbcWordProcessor.Size = new System.Drawing.Size(744, 428);
            this.TemplateDbcWordProcessor.TabIndex = 0;
            this.TemplateDbcWordProcessor.LexemEnterEvent += new System.EventHandler<VCLib.WinForms.Controls.WordProcessor.LexemEventArgs>(this.TemplateWordProcessor_LexemEnterEvent);
            // 
            // DeleteExcludeDbcCheckBox
            // 
            this.DeleteExcludeDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DeleteExcludeDbcCheckBox.AutoSize = true;
            this.DeleteExcludeDbcCheckBox.Location = new System.Drawing.Point(125, 405);
            this.DeleteExcludeDbcCheckBox.Name = "DeleteExcludeDbcCheckBox";
            this.DeleteExcludeDbcCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DeleteExcludeDbcCheckBox.Size = new System.Drawing.Size(147, 17);
            this.DeleteExcludeDbcCheckBox.TabIndex = 44;
            this.DeleteExcludeDbcCheckBox.Text = "Исключить из удаления";
            this.DeleteExcludeDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // EmdrDocTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.tabControl1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(752, 454);
            this.Name = "EmdrDocTypeForm";
            this.Size = new System.Drawing.Size(752, 454);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.SignRolesGroupBox.ResumeLayout(false);
            this.SignRolesGroupBox.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.TemplateTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label EhrRusS2DLJAP3QTLabel;
        private PriteTra.UI.AKUZNumBox REMDCodeNumBox;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS2DLJAP3QTVCLibLinkBox;
        private System.Windows.Forms.GroupBox SignRolesGroupBox;
        private PriteTra.UI.VCLibListView SignRolesListView;
        private System.Windows.Forms.ColumnHeader codeColumnHeader;
        private System.Windows.Forms.ColumnHeader nameColumnHeader;
        private System.Windows.Forms.LinkLabel DelSignRolesLinkLabel;
        private System.Windows.Forms.LinkLabel AddSignRolesLinkLabel;
        private System.Windows.Forms.Label SemdXsltTemplateNameLabel;
        private PriteTra.UI.DbcTextBox SemdXsltTemplateNameDbcTextBox;
        private PriteTra.UI.DbcCheckBox SignPdfDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsSemdDbcCheckBox;
        private System.Windows.Forms.LinkLabel FillLabel;
        private System.Windows.Forms.ColumnHeader signTypeColumnHeader;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private DbcBitCheckedListBox WhereToSendDbcBitCheckedListBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DbcCheckedListBox TriggerPointsDbcCheckedListBox;
        private PriteTra.UI.VCLibLinkBox EhrRusNjatrjirhqVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusNjatrjirhqLabel;
        private PriteTra.UI.VCLibLinkBox SemdEntityLinkBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibLinkBox EhrRusSlm365VcLibLinkBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibDateBox ActiveDateVcLibDateBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcNumBox DocTypeVersion1DbcNumBox;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.DbcNumBox DocTypeVersion3DbcNumBox;
        private PriteTra.UI.DbcNumBox DocTypeVersion2DbcNumBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage tabPage3;
        private PriteTra.UI.DbcListView2 EMDRAssnFilterDbcListView2;
        private System.Windows.Forms.Label label5;
        private AKUZNumBox VIMISCodeNumBox;
        private System.Windows.Forms.Button SchematronButton;
        private System.Windows.Forms.Button DeleteSchematronButton;
        private System.Windows.Forms.TabPage TemplateTabPage;
        private DbcWordProcessor TemplateDbcWordProcessor;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcNumBox DocTypeVersion4DbcNumBox;
        private System.Windows.Forms.Label label12;
        private DbcBitCheckedListBox VimisProfilesDbcBitCheckedListBox;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.DbcNumBox DocTypeVersion5DbcNumBox;
        private PriteTra.UI.DbcComboBoxTbl PriorityDbcComboBoxTbl;
        private System.Windows.Forms.Label label13;
        private DbcCheckBox DeleteExcludeDbcCheckBox;
    }
}
