namespace AKUZ.Client
{
  partial class CdaLabResearchRenmezoForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaLabResearchRenmezoForm));
      this.StudiesGroupingLabel = new System.Windows.Forms.Label();
      this.NoteSetDateLabel = new System.Windows.Forms.Label();
      this.NoteReferenceToLabEmployeeRenmezoLabel = new System.Windows.Forms.Label();
      this.AttachmentCreationDateLabel = new System.Windows.Forms.Label();
      this.AttachmentReferenceToLabEmployeeRenmezoLabel = new System.Windows.Forms.Label();
      this.CdaLabParameterAkeneosLabel = new System.Windows.Forms.Label();
      this.StudiesGroupingDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.NoteSetDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.AttachmentCreationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.LabParamsVcLibListView = new PriteTra.UI.VCLibListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.FileNameLabel = new System.Windows.Forms.Label();
      this.FileNameDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.AddFilelinkLabel = new System.Windows.Forms.LinkLabel();
      this.EditFilelinkLabel = new System.Windows.Forms.LinkLabel();
      this.DelFilelinkLabel = new System.Windows.Forms.LinkLabel();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.NoteEmployeeButtonAdd = new PriteTra.UI.GlassButton();
      this.NoteTextDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.NoteEmployeeButtonDelete = new PriteTra.UI.GlassButton();
      this.NoteEmployeeTextBox = new System.Windows.Forms.TextBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.AttachmentEmployeeAddButton = new PriteTra.UI.GlassButton();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.AnalysersVcLibListView = new PriteTra.UI.VCLibListView();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.AttachmentEmployeeDeleteButton = new PriteTra.UI.GlassButton();
      this.ConsumablesVcLibListView = new PriteTra.UI.VCLibListView();
      this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
      this.AttachmentEmployeeTextBox = new System.Windows.Forms.TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.SuspendLayout();
      // 
      // StudiesGroupingLabel
      // 
      this.StudiesGroupingLabel.AutoSize = true;
      this.StudiesGroupingLabel.BackColor = System.Drawing.Color.Transparent;
      this.StudiesGroupingLabel.Location = new System.Drawing.Point(3, 6);
      this.StudiesGroupingLabel.Name = "StudiesGroupingLabel";
      this.StudiesGroupingLabel.Size = new System.Drawing.Size(226, 13);
      this.StudiesGroupingLabel.TabIndex = 0;
      this.StudiesGroupingLabel.Text = "Произвольная группировка исследований:";
      // 
      // NoteSetDateLabel
      // 
      this.NoteSetDateLabel.AutoSize = true;
      this.NoteSetDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.NoteSetDateLabel.Location = new System.Drawing.Point(6, 21);
      this.NoteSetDateLabel.Name = "NoteSetDateLabel";
      this.NoteSetDateLabel.Size = new System.Drawing.Size(155, 13);
      this.NoteSetDateLabel.TabIndex = 4;
      this.NoteSetDateLabel.Text = "Дата установки примечания:";
      // 
      // NoteReferenceToLabEmployeeRenmezoLabel
      // 
      this.NoteReferenceToLabEmployeeRenmezoLabel.AutoSize = true;
      this.NoteReferenceToLabEmployeeRenmezoLabel.BackColor = System.Drawing.Color.Transparent;
      this.NoteReferenceToLabEmployeeRenmezoLabel.Location = new System.Drawing.Point(6, 44);
      this.NoteReferenceToLabEmployeeRenmezoLabel.Name = "NoteReferenceToLabEmployeeRenmezoLabel";
      this.NoteReferenceToLabEmployeeRenmezoLabel.Size = new System.Drawing.Size(104, 13);
      this.NoteReferenceToLabEmployeeRenmezoLabel.TabIndex = 6;
      this.NoteReferenceToLabEmployeeRenmezoLabel.Text = "Автор примечания:";
      // 
      // AttachmentCreationDateLabel
      // 
      this.AttachmentCreationDateLabel.AutoSize = true;
      this.AttachmentCreationDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.AttachmentCreationDateLabel.Location = new System.Drawing.Point(6, 44);
      this.AttachmentCreationDateLabel.Name = "AttachmentCreationDateLabel";
      this.AttachmentCreationDateLabel.Size = new System.Drawing.Size(140, 13);
      this.AttachmentCreationDateLabel.TabIndex = 10;
      this.AttachmentCreationDateLabel.Text = "Дата создания вложения:";
      // 
      // AttachmentReferenceToLabEmployeeRenmezoLabel
      // 
      this.AttachmentReferenceToLabEmployeeRenmezoLabel.AutoSize = true;
      this.AttachmentReferenceToLabEmployeeRenmezoLabel.BackColor = System.Drawing.Color.Transparent;
      this.AttachmentReferenceToLabEmployeeRenmezoLabel.Location = new System.Drawing.Point(3, 21);
      this.AttachmentReferenceToLabEmployeeRenmezoLabel.Name = "AttachmentReferenceToLabEmployeeRenmezoLabel";
      this.AttachmentReferenceToLabEmployeeRenmezoLabel.Size = new System.Drawing.Size(93, 13);
      this.AttachmentReferenceToLabEmployeeRenmezoLabel.TabIndex = 12;
      this.AttachmentReferenceToLabEmployeeRenmezoLabel.Text = "Автор вложения:";
      // 
      // CdaLabParameterAkeneosLabel
      // 
      this.CdaLabParameterAkeneosLabel.AutoSize = true;
      this.CdaLabParameterAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaLabParameterAkeneosLabel.Location = new System.Drawing.Point(3, 29);
      this.CdaLabParameterAkeneosLabel.Name = "CdaLabParameterAkeneosLabel";
      this.CdaLabParameterAkeneosLabel.Size = new System.Drawing.Size(145, 13);
      this.CdaLabParameterAkeneosLabel.TabIndex = 14;
      this.CdaLabParameterAkeneosLabel.Text = "Лабораторный параметры:";
      // 
      // StudiesGroupingDbcTextBox
      // 
      this.StudiesGroupingDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.StudiesGroupingDbcTextBox.Location = new System.Drawing.Point(240, 3);
      this.StudiesGroupingDbcTextBox.Name = "StudiesGroupingDbcTextBox";
      this.StudiesGroupingDbcTextBox.Size = new System.Drawing.Size(260, 20);
      this.StudiesGroupingDbcTextBox.TabIndex = 0;
      // 
      // NoteSetDateVCLibDateBox
      // 
      this.NoteSetDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.NoteSetDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.NoteSetDateVCLibDateBox.Location = new System.Drawing.Point(167, 18);
      this.NoteSetDateVCLibDateBox.Name = "NoteSetDateVCLibDateBox";
      this.NoteSetDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.NoteSetDateVCLibDateBox.TabIndex = 0;
      // 
      // AttachmentCreationDateVCLibDateBox
      // 
      this.AttachmentCreationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.AttachmentCreationDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.AttachmentCreationDateVCLibDateBox.Location = new System.Drawing.Point(243, 44);
      this.AttachmentCreationDateVCLibDateBox.Name = "AttachmentCreationDateVCLibDateBox";
      this.AttachmentCreationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.AttachmentCreationDateVCLibDateBox.TabIndex = 3;
      // 
      // LabParamsVcLibListView
      // 
      this.LabParamsVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.LabParamsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
      this.LabParamsVcLibListView.FullRowSelect = true;
      this.LabParamsVcLibListView.GridLines = true;
      this.LabParamsVcLibListView.HideSelection = false;
      this.LabParamsVcLibListView.Location = new System.Drawing.Point(240, 29);
      this.LabParamsVcLibListView.MultiSelect = false;
      this.LabParamsVcLibListView.Name = "LabParamsVcLibListView";
      this.LabParamsVcLibListView.SelectedObject = null;
      this.LabParamsVcLibListView.Size = new System.Drawing.Size(261, 97);
      this.LabParamsVcLibListView.StyleType = null;
      this.LabParamsVcLibListView.TabIndex = 1;
      this.LabParamsVcLibListView.UseCompatibleStateImageBehavior = false;
      this.LabParamsVcLibListView.View = System.Windows.Forms.View.Details;
      this.LabParamsVcLibListView.ViewFilter = null;
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Показатель";
      this.columnHeader1.Width = 89;
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "Результат";
      this.columnHeader2.Width = 104;
      // 
      // FileNameLabel
      // 
      this.FileNameLabel.AutoSize = true;
      this.FileNameLabel.BackColor = System.Drawing.Color.Transparent;
      this.FileNameLabel.Location = new System.Drawing.Point(6, 73);
      this.FileNameLabel.Name = "FileNameLabel";
      this.FileNameLabel.Size = new System.Drawing.Size(222, 13);
      this.FileNameLabel.TabIndex = 17;
      this.FileNameLabel.Text = "Прикрепленные данные по исследованию";
      // 
      // FileNameDbcTextBox
      // 
      this.FileNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.FileNameDbcTextBox.ForceReadOnly = true;
      this.FileNameDbcTextBox.Location = new System.Drawing.Point(243, 70);
      this.FileNameDbcTextBox.Name = "FileNameDbcTextBox";
      this.FileNameDbcTextBox.Size = new System.Drawing.Size(220, 20);
      this.FileNameDbcTextBox.TabIndex = 4;
      // 
      // AddFilelinkLabel
      // 
      this.AddFilelinkLabel.AutoSize = true;
      this.AddFilelinkLabel.BackColor = System.Drawing.Color.Transparent;
      this.AddFilelinkLabel.Location = new System.Drawing.Point(240, 93);
      this.AddFilelinkLabel.Name = "AddFilelinkLabel";
      this.AddFilelinkLabel.Size = new System.Drawing.Size(67, 13);
      this.AddFilelinkLabel.TabIndex = 5;
      this.AddFilelinkLabel.TabStop = true;
      this.AddFilelinkLabel.Text = "Установить";
      this.AddFilelinkLabel.Click += new System.EventHandler(this.AddFilelinkLabel_Click);
      // 
      // EditFilelinkLabel
      // 
      this.EditFilelinkLabel.AutoSize = true;
      this.EditFilelinkLabel.BackColor = System.Drawing.Color.Transparent;
      this.EditFilelinkLabel.Location = new System.Drawing.Point(313, 93);
      this.EditFilelinkLabel.Name = "EditFilelinkLabel";
      this.EditFilelinkLabel.Size = new System.Drawing.Size(84, 13);
      this.EditFilelinkLabel.TabIndex = 6;
      this.EditFilelinkLabel.TabStop = true;
      this.EditFilelinkLabel.Text = "Редактировать";
      this.EditFilelinkLabel.Click += new System.EventHandler(this.EditFilelinkLabel_Click);
      // 
      // DelFilelinkLabel
      // 
      this.DelFilelinkLabel.AutoSize = true;
      this.DelFilelinkLabel.BackColor = System.Drawing.Color.Transparent;
      this.DelFilelinkLabel.Location = new System.Drawing.Point(403, 93);
      this.DelFilelinkLabel.Name = "DelFilelinkLabel";
      this.DelFilelinkLabel.Size = new System.Drawing.Size(50, 13);
      this.DelFilelinkLabel.TabIndex = 7;
      this.DelFilelinkLabel.TabStop = true;
      this.DelFilelinkLabel.Text = "Удалить";
      this.DelFilelinkLabel.Click += new System.EventHandler(this.DelFilelinkLabel_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
      this.groupBox1.Controls.Add(this.NoteEmployeeButtonAdd);
      this.groupBox1.Controls.Add(this.NoteTextDbcTextBox);
      this.groupBox1.Controls.Add(this.NoteEmployeeButtonDelete);
      this.groupBox1.Controls.Add(this.NoteEmployeeTextBox);
      this.groupBox1.Controls.Add(this.NoteReferenceToLabEmployeeRenmezoLabel);
      this.groupBox1.Controls.Add(this.NoteSetDateVCLibDateBox);
      this.groupBox1.Controls.Add(this.NoteSetDateLabel);
      this.groupBox1.Location = new System.Drawing.Point(3, 132);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(495, 120);
      this.groupBox1.TabIndex = 2;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Примечание";
      // 
      // NoteEmployeeButtonAdd
      // 
      this.NoteEmployeeButtonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.NoteEmployeeButtonAdd.BackColor = System.Drawing.Color.White;
      this.NoteEmployeeButtonAdd.CornerRadius = 1;
      this.NoteEmployeeButtonAdd.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.NoteEmployeeButtonAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
      this.NoteEmployeeButtonAdd.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
      this.NoteEmployeeButtonAdd.Location = new System.Drawing.Point(379, 41);
      this.NoteEmployeeButtonAdd.Name = "NoteEmployeeButtonAdd";
      this.NoteEmployeeButtonAdd.Size = new System.Drawing.Size(75, 23);
      this.NoteEmployeeButtonAdd.TabIndex = 1;
      this.NoteEmployeeButtonAdd.Tag = "";
      this.NoteEmployeeButtonAdd.Text = "Добавить";
      this.NoteEmployeeButtonAdd.Click += new System.EventHandler(this.NoteEmployeeButtonAdd_Click);
      // 
      // NoteTextDbcTextBox
      // 
      this.NoteTextDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.NoteTextDbcTextBox.Location = new System.Drawing.Point(166, 70);
      this.NoteTextDbcTextBox.Multiline = true;
      this.NoteTextDbcTextBox.Name = "NoteTextDbcTextBox";
      this.NoteTextDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.NoteTextDbcTextBox.Size = new System.Drawing.Size(323, 44);
      this.NoteTextDbcTextBox.TabIndex = 3;
      // 
      // NoteEmployeeButtonDelete
      // 
      this.NoteEmployeeButtonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.NoteEmployeeButtonDelete.BackColor = System.Drawing.Color.White;
      this.NoteEmployeeButtonDelete.CornerRadius = 1;
      this.NoteEmployeeButtonDelete.Enabled = false;
      this.NoteEmployeeButtonDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
      this.NoteEmployeeButtonDelete.Location = new System.Drawing.Point(459, 41);
      this.NoteEmployeeButtonDelete.Name = "NoteEmployeeButtonDelete";
      this.NoteEmployeeButtonDelete.Size = new System.Drawing.Size(30, 23);
      this.NoteEmployeeButtonDelete.TabIndex = 2;
      this.NoteEmployeeButtonDelete.Click += new System.EventHandler(this.NoteEmployeeButtonDelete_Click);
      // 
      // NoteEmployeeTextBox
      // 
      this.NoteEmployeeTextBox.Enabled = false;
      this.NoteEmployeeTextBox.Location = new System.Drawing.Point(166, 43);
      this.NoteEmployeeTextBox.Name = "NoteEmployeeTextBox";
      this.NoteEmployeeTextBox.Size = new System.Drawing.Size(207, 20);
      this.NoteEmployeeTextBox.TabIndex = 1;
      // 
      // groupBox2
      // 
      this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
      this.groupBox2.Controls.Add(this.AttachmentEmployeeAddButton);
      this.groupBox2.Controls.Add(this.label2);
      this.groupBox2.Controls.Add(this.label1);
      this.groupBox2.Controls.Add(this.AnalysersVcLibListView);
      this.groupBox2.Controls.Add(this.AttachmentEmployeeDeleteButton);
      this.groupBox2.Controls.Add(this.ConsumablesVcLibListView);
      this.groupBox2.Controls.Add(this.FileNameLabel);
      this.groupBox2.Controls.Add(this.AttachmentCreationDateVCLibDateBox);
      this.groupBox2.Controls.Add(this.AttachmentEmployeeTextBox);
      this.groupBox2.Controls.Add(this.FileNameDbcTextBox);
      this.groupBox2.Controls.Add(this.AttachmentCreationDateLabel);
      this.groupBox2.Controls.Add(this.AttachmentReferenceToLabEmployeeRenmezoLabel);
      this.groupBox2.Controls.Add(this.AddFilelinkLabel);
      this.groupBox2.Controls.Add(this.DelFilelinkLabel);
      this.groupBox2.Controls.Add(this.EditFilelinkLabel);
      this.groupBox2.Location = new System.Drawing.Point(507, 3);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(469, 249);
      this.groupBox2.TabIndex = 3;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Вложение";
      // 
      // AttachmentEmployeeAddButton
      // 
      this.AttachmentEmployeeAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.AttachmentEmployeeAddButton.BackColor = System.Drawing.Color.White;
      this.AttachmentEmployeeAddButton.CornerRadius = 1;
      this.AttachmentEmployeeAddButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.AttachmentEmployeeAddButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
      this.AttachmentEmployeeAddButton.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
      this.AttachmentEmployeeAddButton.Location = new System.Drawing.Point(353, 16);
      this.AttachmentEmployeeAddButton.Name = "AttachmentEmployeeAddButton";
      this.AttachmentEmployeeAddButton.Size = new System.Drawing.Size(75, 23);
      this.AttachmentEmployeeAddButton.TabIndex = 1;
      this.AttachmentEmployeeAddButton.Tag = "";
      this.AttachmentEmployeeAddButton.Text = "Добавить";
      this.AttachmentEmployeeAddButton.Click += new System.EventHandler(this.AttachmentEmployeeButtonAdd_Click);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(240, 108);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(213, 13);
      this.label2.TabIndex = 8;
      this.label2.Text = "Использованные расходные материалы";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(6, 108);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(167, 13);
      this.label1.TabIndex = 26;
      this.label1.Text = "Использованное оборудование";
      // 
      // AnalysersVcLibListView
      // 
      this.AnalysersVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.AnalysersVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
      this.AnalysersVcLibListView.FullRowSelect = true;
      this.AnalysersVcLibListView.GridLines = true;
      this.AnalysersVcLibListView.HideSelection = false;
      this.AnalysersVcLibListView.Location = new System.Drawing.Point(6, 129);
      this.AnalysersVcLibListView.MultiSelect = false;
      this.AnalysersVcLibListView.Name = "AnalysersVcLibListView";
      this.AnalysersVcLibListView.SelectedObject = null;
      this.AnalysersVcLibListView.Size = new System.Drawing.Size(224, 114);
      this.AnalysersVcLibListView.StyleType = null;
      this.AnalysersVcLibListView.TabIndex = 8;
      this.AnalysersVcLibListView.UseCompatibleStateImageBehavior = false;
      this.AnalysersVcLibListView.View = System.Windows.Forms.View.Details;
      this.AnalysersVcLibListView.ViewFilter = null;
      this.AnalysersVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AnalysersVcLibListView_OnAdd);
      this.AnalysersVcLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.AnalysersVcLibListView_OnOpen);
      // 
      // columnHeader3
      // 
      this.columnHeader3.Text = "Наименование";
      this.columnHeader3.Width = 164;
      // 
      // AttachmentEmployeeDeleteButton
      // 
      this.AttachmentEmployeeDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.AttachmentEmployeeDeleteButton.BackColor = System.Drawing.Color.White;
      this.AttachmentEmployeeDeleteButton.CornerRadius = 1;
      this.AttachmentEmployeeDeleteButton.Enabled = false;
      this.AttachmentEmployeeDeleteButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
      this.AttachmentEmployeeDeleteButton.Location = new System.Drawing.Point(433, 16);
      this.AttachmentEmployeeDeleteButton.Name = "AttachmentEmployeeDeleteButton";
      this.AttachmentEmployeeDeleteButton.Size = new System.Drawing.Size(30, 23);
      this.AttachmentEmployeeDeleteButton.TabIndex = 2;
      this.AttachmentEmployeeDeleteButton.Click += new System.EventHandler(this.AttachmentEmployeeButtonDelete_Click);
      // 
      // ConsumablesVcLibListView
      // 
      this.ConsumablesVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ConsumablesVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
      this.ConsumablesVcLibListView.FullRowSelect = true;
      this.ConsumablesVcLibListView.GridLines = true;
      this.ConsumablesVcLibListView.HideSelection = false;
      this.ConsumablesVcLibListView.Location = new System.Drawing.Point(239, 129);
      this.ConsumablesVcLibListView.MultiSelect = false;
      this.ConsumablesVcLibListView.Name = "ConsumablesVcLibListView";
      this.ConsumablesVcLibListView.SelectedObject = null;
      this.ConsumablesVcLibListView.Size = new System.Drawing.Size(224, 114);
      this.ConsumablesVcLibListView.StyleType = null;
      this.ConsumablesVcLibListView.TabIndex = 9;
      this.ConsumablesVcLibListView.UseCompatibleStateImageBehavior = false;
      this.ConsumablesVcLibListView.View = System.Windows.Forms.View.Details;
      this.ConsumablesVcLibListView.ViewFilter = null;
      this.ConsumablesVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ConsumablesVcLibListView_OnAdd);
      this.ConsumablesVcLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ConsumablesVcLibListView_OnOpen);
      // 
      // columnHeader4
      // 
      this.columnHeader4.Text = "Наименование";
      this.columnHeader4.Width = 164;
      // 
      // AttachmentEmployeeTextBox
      // 
      this.AttachmentEmployeeTextBox.Enabled = false;
      this.AttachmentEmployeeTextBox.Location = new System.Drawing.Point(102, 18);
      this.AttachmentEmployeeTextBox.Name = "AttachmentEmployeeTextBox";
      this.AttachmentEmployeeTextBox.Size = new System.Drawing.Size(245, 20);
      this.AttachmentEmployeeTextBox.TabIndex = 0;
      // 
      // CdaLabResearchRenmezoForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.LabParamsVcLibListView);
      this.Controls.Add(this.StudiesGroupingLabel);
      this.Controls.Add(this.StudiesGroupingDbcTextBox);
      this.Controls.Add(this.CdaLabParameterAkeneosLabel);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(980, 254);
      this.MinimumSize = new System.Drawing.Size(980, 254);
      this.Name = "CdaLabResearchRenmezoForm";
      this.Size = new System.Drawing.Size(980, 254);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private PriteTra.UI.DbcTextBox StudiesGroupingDbcTextBox;
    private PriteTra.UI.VCLibDateBox NoteSetDateVCLibDateBox;
    private PriteTra.UI.VCLibDateBox AttachmentCreationDateVCLibDateBox;
    private System.Windows.Forms.Label StudiesGroupingLabel;
    private System.Windows.Forms.Label NoteSetDateLabel;
    private System.Windows.Forms.Label NoteReferenceToLabEmployeeRenmezoLabel;
    private System.Windows.Forms.Label AttachmentCreationDateLabel;
    private System.Windows.Forms.Label AttachmentReferenceToLabEmployeeRenmezoLabel;
    private System.Windows.Forms.Label CdaLabParameterAkeneosLabel;
    private PriteTra.UI.VCLibListView LabParamsVcLibListView;
    private System.Windows.Forms.Label FileNameLabel;
    private PriteTra.UI.DbcTextBox FileNameDbcTextBox;
    private System.Windows.Forms.LinkLabel AddFilelinkLabel;
    private System.Windows.Forms.LinkLabel EditFilelinkLabel;
    private System.Windows.Forms.LinkLabel DelFilelinkLabel;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.GroupBox groupBox2;
    private PriteTra.UI.DbcTextBox NoteTextDbcTextBox;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private PriteTra.UI.VCLibListView AnalysersVcLibListView;
    private PriteTra.UI.VCLibListView ConsumablesVcLibListView;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.ColumnHeader columnHeader4;
    private PriteTra.UI.GlassButton NoteEmployeeButtonAdd;
    private PriteTra.UI.GlassButton NoteEmployeeButtonDelete;
    private System.Windows.Forms.TextBox NoteEmployeeTextBox;
    private PriteTra.UI.GlassButton AttachmentEmployeeAddButton;
    private PriteTra.UI.GlassButton AttachmentEmployeeDeleteButton;
    private System.Windows.Forms.TextBox AttachmentEmployeeTextBox;
  }
}
