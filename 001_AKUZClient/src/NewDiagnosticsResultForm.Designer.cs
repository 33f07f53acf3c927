namespace AKUZ.Client {
	partial class NewDiagnosticsResultForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewDiagnosticsResultForm));
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.SicknessModeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.TimeToDateBox = new PriteTra.UI.VCLibDateBox();
			this.TimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.label6 = new System.Windows.Forms.Label();
			this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
			this.PaymentTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label16 = new System.Windows.Forms.Label();
			this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.ResearcherLinkBox = new PriteTra.UI.PostLinkBox();
			this.ExecuteDateDateBox = new PriteTra.UI.VCLibDateBox();
			this.label17 = new System.Windows.Forms.Label();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.ResearchLinkBox = new PriteTra.UI.MedicalServiceLinkBox();
			this.RouteButton = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.ResultTab = new System.Windows.Forms.TabPage();
			this.dbcWordProcessor1 = new PriteTra.UI.DbcWordProcessor();
			this.AddFiles = new System.Windows.Forms.TabPage();
			this.FilesForm = new AKUZ.Client.DiagnosticsResultFilesForm();
			this.AdditionalDResultTabPage = new System.Windows.Forms.TabPage();
			this.DelDResultLinkLabel = new System.Windows.Forms.LinkLabel();
			this.DResultListView = new PriteTra.UI.VCLibListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.CEMDTab = new System.Windows.Forms.TabPage();
			this.CardNotesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.PrintButton = new System.Windows.Forms.Button();
			this.RequiresSendingCheckBox = new PriteTra.UI.DbcCheckBox();
			this.MedicamentsButton = new System.Windows.Forms.Button();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.EquipTextBox = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.TypeLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.IshodLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ResultLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.QuantityNumBox = new PriteTra.UI.DbcNumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.AddEquipmentButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox5.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.ResultTab.SuspendLayout();
			this.AddFiles.SuspendLayout();
			this.AdditionalDResultTabPage.SuspendLayout();
			this.CEMDTab.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.QuantityNumBox)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox5
			// 
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.SetColumnSpan(this.groupBox5, 5);
			this.groupBox5.Controls.Add(this.label10);
			this.groupBox5.Controls.Add(this.SicknessModeComboBox);
			this.groupBox5.Controls.Add(this.TimeToDateBox);
			this.groupBox5.Controls.Add(this.TimeDateBox);
			this.groupBox5.Controls.Add(this.label6);
			this.groupBox5.Controls.Add(this.DiagnosisTextBox);
			this.groupBox5.Controls.Add(this.PaymentTypeComboBox);
			this.groupBox5.Controls.Add(this.label16);
			this.groupBox5.Controls.Add(this.MkbLinkBox);
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Controls.Add(this.label7);
			this.groupBox5.Controls.Add(this.label8);
			this.groupBox5.Controls.Add(this.ResearcherLinkBox);
			this.groupBox5.Controls.Add(this.ExecuteDateDateBox);
			this.groupBox5.Controls.Add(this.label17);
			this.groupBox5.Location = new System.Drawing.Point(3, 388);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(904, 173);
			this.groupBox5.TabIndex = 1;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Сведения о выполнении исследования";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label10.Location = new System.Drawing.Point(237, 19);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(142, 15);
			this.label10.TabIndex = 15;
			this.label10.Text = "Характер заболевания";
			// 
			// SicknessModeComboBox
			// 
			this.SicknessModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SicknessModeComboBox.EnumAutoFillMode = true;
			this.SicknessModeComboBox.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.SicknessModeComboBox.Location = new System.Drawing.Point(385, 16);
			this.SicknessModeComboBox.Name = "SicknessModeComboBox";
			this.SicknessModeComboBox.Size = new System.Drawing.Size(229, 23);
			this.SicknessModeComboBox.TabIndex = 16;
			// 
			// TimeToDateBox
			// 
			this.TimeToDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TimeToDateBox.ButtonVisible = false;
			this.TimeToDateBox.DateTimeFormat = "HH:mm";
			this.TimeToDateBox.EditTextInShortDateFromat = true;
			this.TimeToDateBox.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.TimeToDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.TimeToDateBox.Location = new System.Drawing.Point(295, 148);
			this.TimeToDateBox.Name = "TimeToDateBox";
			this.TimeToDateBox.Size = new System.Drawing.Size(52, 20);
			this.TimeToDateBox.TabIndex = 12;
			// 
			// TimeDateBox
			// 
			this.TimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TimeDateBox.ButtonVisible = false;
			this.TimeDateBox.DateTimeFormat = "HH:mm";
			this.TimeDateBox.EditTextInShortDateFromat = true;
			this.TimeDateBox.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.TimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.TimeDateBox.Location = new System.Drawing.Point(234, 148);
			this.TimeDateBox.Name = "TimeDateBox";
			this.TimeDateBox.Size = new System.Drawing.Size(52, 20);
			this.TimeDateBox.TabIndex = 10;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label6.Location = new System.Drawing.Point(7, 19);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(59, 15);
			this.label6.TabIndex = 2;
			this.label6.Text = "Код МКБ";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// DiagnosisTextBox
			// 
			this.DiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.DiagnosisTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DiagnosisTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.DiagnosisTextBox.Location = new System.Drawing.Point(118, 45);
			this.DiagnosisTextBox.Multiline = true;
			this.DiagnosisTextBox.Name = "DiagnosisTextBox";
			this.DiagnosisTextBox.Size = new System.Drawing.Size(780, 98);
			this.DiagnosisTextBox.TabIndex = 5;
			// 
			// PaymentTypeComboBox
			// 
			this.PaymentTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PaymentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PaymentTypeComboBox.EnumAutoFillMode = true;
			this.PaymentTypeComboBox.FormattingEnabled = true;
			this.PaymentTypeComboBox.Location = new System.Drawing.Point(819, 16);
			this.PaymentTypeComboBox.Name = "PaymentTypeComboBox";
			this.PaymentTypeComboBox.Size = new System.Drawing.Size(79, 23);
			this.PaymentTypeComboBox.TabIndex = 10;
			this.PaymentTypeComboBox.TabStop = false;
			// 
			// label16
			// 
			this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label16.AutoSize = true;
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.Location = new System.Drawing.Point(742, 20);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(71, 15);
			this.label16.TabIndex = 9;
			this.label16.Text = "Вид оплаты";
			// 
			// MkbLinkBox
			// 
			this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MkbLinkBox.EnteredText = "";
			this.MkbLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.MkbLinkBox.Location = new System.Drawing.Point(118, 19);
			this.MkbLinkBox.Name = "MkbLinkBox";
			this.MkbLinkBox.Size = new System.Drawing.Size(113, 20);
			this.MkbLinkBox.TabIndex = 3;
			this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label2.Location = new System.Drawing.Point(285, 149);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(11, 15);
			this.label2.TabIndex = 11;
			this.label2.Text = "-";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label7.Location = new System.Drawing.Point(6, 46);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(55, 15);
			this.label7.TabIndex = 4;
			this.label7.Text = "Диагноз";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(355, 151);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(34, 15);
			this.label8.TabIndex = 13;
			this.label8.Text = "Врач";
			// 
			// ResearcherLinkBox
			// 
			this.ResearcherLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ResearcherLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResearcherLinkBox.EnteredText = "";
			this.ResearcherLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.ResearcherLinkBox.ForceReadOnly = true;
			this.ResearcherLinkBox.Location = new System.Drawing.Point(395, 148);
			this.ResearcherLinkBox.Name = "ResearcherLinkBox";
			this.ResearcherLinkBox.Size = new System.Drawing.Size(503, 20);
			this.ResearcherLinkBox.TabIndex = 14;
			this.ResearcherLinkBox.OnEdited += new System.EventHandler(this.ResearcherLinkBox_OnEdited);
			this.ResearcherLinkBox.OnSelecting += new System.EventHandler(this.ResearcherLinkBox_OnSelecting);
			// 
			// ExecuteDateDateBox
			// 
			this.ExecuteDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ExecuteDateDateBox.EditTextInShortDateFromat = true;
			this.ExecuteDateDateBox.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ExecuteDateDateBox.ForceReadOnly = true;
			this.ExecuteDateDateBox.Location = new System.Drawing.Point(118, 148);
			this.ExecuteDateDateBox.Name = "ExecuteDateDateBox";
			this.ExecuteDateDateBox.Size = new System.Drawing.Size(113, 20);
			this.ExecuteDateDateBox.TabIndex = 9;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(7, 151);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(104, 15);
			this.label17.TabIndex = 8;
			this.label17.Text = "Дата выполнения";
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
			this.imageList1.Images.SetKeyName(0, "Help.bmp");
			// 
			// ResearchLinkBox
			// 
			this.ResearchLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResearchLinkBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ResearchLinkBox.EnteredText = "";
			this.ResearchLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.ResearchLinkBox.Location = new System.Drawing.Point(203, 3);
			this.ResearchLinkBox.Name = "ResearchLinkBox";
			this.ResearchLinkBox.Size = new System.Drawing.Size(386, 24);
			this.ResearchLinkBox.TabIndex = 1;
			this.ResearchLinkBox.OnSelecting += new System.EventHandler(this.ResearchLinkBox_OnSelecting);
			// 
			// RouteButton
			// 
			this.RouteButton.AutoSize = true;
			this.RouteButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RouteButton.Location = new System.Drawing.Point(595, 3);
			this.RouteButton.Name = "RouteButton";
			this.RouteButton.Size = new System.Drawing.Size(154, 24);
			this.RouteButton.TabIndex = 8;
			this.RouteButton.TabStop = false;
			this.RouteButton.Text = "Направление";
			this.RouteButton.UseVisualStyleBackColor = true;
			this.RouteButton.Click += new System.EventHandler(this.RouteButton_Click);
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Location = new System.Drawing.Point(3, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(194, 30);
			this.label1.TabIndex = 0;
			this.label1.Text = "Наименование исследования";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabControl1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.tabControl1, 5);
			this.tabControl1.Controls.Add(this.ResultTab);
			this.tabControl1.Controls.Add(this.AddFiles);
			this.tabControl1.Controls.Add(this.AdditionalDResultTabPage);
			this.tabControl1.Controls.Add(this.CEMDTab);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(3, 33);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(904, 319);
			this.tabControl1.TabIndex = 11;
			// 
			// ResultTab
			// 
			this.ResultTab.Controls.Add(this.dbcWordProcessor1);
			this.ResultTab.Location = new System.Drawing.Point(4, 24);
			this.ResultTab.Name = "ResultTab";
			this.ResultTab.Padding = new System.Windows.Forms.Padding(3);
			this.ResultTab.Size = new System.Drawing.Size(896, 291);
			this.ResultTab.TabIndex = 12;
			this.ResultTab.Text = "Результат исследования";
			this.ResultTab.UseVisualStyleBackColor = true;
			// 
			// dbcWordProcessor1
			// 
			this.dbcWordProcessor1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dbcWordProcessor1.Location = new System.Drawing.Point(3, 3);
			this.dbcWordProcessor1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.dbcWordProcessor1.Name = "dbcWordProcessor1";
			this.dbcWordProcessor1.ObjectType = PriteTra.UI.DbcWordProcessor.DataObjectType.Document;
			this.dbcWordProcessor1.Printable = false;
			this.dbcWordProcessor1.Size = new System.Drawing.Size(890, 285);
			this.dbcWordProcessor1.TabIndex = 0;
			this.dbcWordProcessor1.ContextMenuEnterEventMain += new System.EventHandler<VCLib.WinForms.Controls.WordProcessor.ContextMenuEventArgs>(this.dbcWordProcessor1_ContextMenuEnterEventMain);
			// 
			// AddFiles
			// 
			this.AddFiles.Controls.Add(this.FilesForm);
			this.AddFiles.Location = new System.Drawing.Point(4, 24);
			this.AddFiles.Name = "AddFiles";
			this.AddFiles.Size = new System.Drawing.Size(896, 291);
			this.AddFiles.TabIndex = 4;
			this.AddFiles.Text = "Прикрепленные изображения";
			this.AddFiles.UseVisualStyleBackColor = true;
			// 
			// FilesForm
			// 
			this.FilesForm.DisplayAttributes = null;
			this.FilesForm.DisplayFormat = null;
			this.FilesForm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FilesForm.InModalState = false;
			this.FilesForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.FilesForm.Location = new System.Drawing.Point(0, 0);
			this.FilesForm.Name = "FilesForm";
			this.FilesForm.ShowErrorsForm = true;
			this.FilesForm.Size = new System.Drawing.Size(896, 291);
			this.FilesForm.TabIndex = 0;
			// 
			// AdditionalDResultTabPage
			// 
			this.AdditionalDResultTabPage.Controls.Add(this.DelDResultLinkLabel);
			this.AdditionalDResultTabPage.Controls.Add(this.DResultListView);
			this.AdditionalDResultTabPage.Location = new System.Drawing.Point(4, 24);
			this.AdditionalDResultTabPage.Name = "AdditionalDResultTabPage";
			this.AdditionalDResultTabPage.Size = new System.Drawing.Size(896, 291);
			this.AdditionalDResultTabPage.TabIndex = 6;
			this.AdditionalDResultTabPage.Text = "Добавленные услуги";
			this.AdditionalDResultTabPage.UseVisualStyleBackColor = true;
			// 
			// DelDResultLinkLabel
			// 
			this.DelDResultLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DelDResultLinkLabel.AutoSize = true;
			this.DelDResultLinkLabel.Location = new System.Drawing.Point(810, 13);
			this.DelDResultLinkLabel.Name = "DelDResultLinkLabel";
			this.DelDResultLinkLabel.Size = new System.Drawing.Size(51, 15);
			this.DelDResultLinkLabel.TabIndex = 25;
			this.DelDResultLinkLabel.TabStop = true;
			this.DelDResultLinkLabel.Text = "Удалить";
			// 
			// DResultListView
			// 
			this.DResultListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.DResultListView.BackColor = System.Drawing.SystemColors.Window;
			this.DResultListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
			this.DResultListView.ForeColor = System.Drawing.SystemColors.WindowText;
			this.DResultListView.FullRowSelect = true;
			this.DResultListView.GridLines = true;
			this.DResultListView.HeaderImages = null;
			this.DResultListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.DResultListView.HideSelection = false;
			this.DResultListView.Location = new System.Drawing.Point(3, 31);
			this.DResultListView.MultiSelect = false;
			this.DResultListView.Name = "DResultListView";
			this.DResultListView.OwnerDraw = true;
			this.DResultListView.SelectedObject = null;
			this.DResultListView.ShowItemToolTips = true;
			this.DResultListView.Size = new System.Drawing.Size(854, 342);
			this.DResultListView.StyleType = null;
			this.DResultListView.TabIndex = 23;
			this.DResultListView.UseCompatibleStateImageBehavior = false;
			this.DResultListView.View = System.Windows.Forms.View.Details;
			this.DResultListView.ViewFilter = null;
			this.DResultListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DResultListView_OnAdd);
			this.DResultListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DResultListView_OnOpen);
			this.DResultListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DResultListView_OnDel);
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Наименование";
			this.columnHeader3.Width = 300;
			// 
			// CEMDTab
			// 
			this.CEMDTab.Controls.Add(this.CardNotesDbcListView2);
			this.CEMDTab.Location = new System.Drawing.Point(4, 24);
			this.CEMDTab.Name = "CEMDTab";
			this.CEMDTab.Size = new System.Drawing.Size(896, 291);
			this.CEMDTab.TabIndex = 11;
			this.CEMDTab.Text = "СЭМДы";
			this.CEMDTab.UseVisualStyleBackColor = true;
			// 
			// CardNotesDbcListView2
			// 
			this.CardNotesDbcListView2.CanOpenObjects = true;
			this.CardNotesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CardNotesDbcListView2.ForceReadOnly = false;
			this.CardNotesDbcListView2.FullRowSelect = true;
			this.CardNotesDbcListView2.GridLines = true;
			this.CardNotesDbcListView2.HideSelection = false;
			this.CardNotesDbcListView2.Location = new System.Drawing.Point(0, 0);
			this.CardNotesDbcListView2.Name = "CardNotesDbcListView2";
			this.CardNotesDbcListView2.OwnerDraw = true;
			this.CardNotesDbcListView2.SelectedObject = null;
			this.CardNotesDbcListView2.ShowItemToolTips = true;
			this.CardNotesDbcListView2.Size = new System.Drawing.Size(896, 291);
			this.CardNotesDbcListView2.StyleType = null;
			this.CardNotesDbcListView2.TabIndex = 1;
			this.CardNotesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CardNotesDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// toolTip
			// 
			this.toolTip.IsBalloon = true;
			this.toolTip.ShowAlways = true;
			this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTip.ToolTipTitle = "Изменения согласно новому регламенту.";
			// 
			// PrintButton
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.PrintButton, 2);
			this.PrintButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PrintButton.Location = new System.Drawing.Point(755, 598);
			this.PrintButton.Name = "PrintButton";
			this.PrintButton.Size = new System.Drawing.Size(152, 24);
			this.PrintButton.TabIndex = 9;
			this.PrintButton.TabStop = false;
			this.PrintButton.Text = "Печать";
			this.PrintButton.UseVisualStyleBackColor = true;
			this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
			// 
			// RequiresSendingCheckBox
			// 
			this.RequiresSendingCheckBox.AutoSize = true;
			this.RequiresSendingCheckBox.Dock = System.Windows.Forms.DockStyle.Right;
			this.RequiresSendingCheckBox.Location = new System.Drawing.Point(455, 598);
			this.RequiresSendingCheckBox.Name = "RequiresSendingCheckBox";
			this.RequiresSendingCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RequiresSendingCheckBox.Size = new System.Drawing.Size(134, 24);
			this.RequiresSendingCheckBox.TabIndex = 8;
			this.RequiresSendingCheckBox.Text = "Требуется отправка";
			this.RequiresSendingCheckBox.UseVisualStyleBackColor = true;
			// 
			// MedicamentsButton
			// 
			this.MedicamentsButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MedicamentsButton.Location = new System.Drawing.Point(3, 598);
			this.MedicamentsButton.Name = "MedicamentsButton";
			this.MedicamentsButton.Size = new System.Drawing.Size(194, 24);
			this.MedicamentsButton.TabIndex = 10;
			this.MedicamentsButton.Text = "Медикаменты";
			this.MedicamentsButton.UseVisualStyleBackColor = true;
			this.MedicamentsButton.Click += new System.EventHandler(this.MedicamentsButton_Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 5;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 71F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
			this.tableLayoutPanel1.Controls.Add(this.EquipTextBox, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.RequiresSendingCheckBox, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.MedicamentsButton, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.ResearchLinkBox, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.RouteButton, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.groupBox5, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.QuantityNumBox, 4, 0);
			this.tableLayoutPanel1.Controls.Add(this.label12, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.AddEquipmentButton, 3, 2);
			this.tableLayoutPanel1.Controls.Add(this.PrintButton, 3, 5);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 6;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 180F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(910, 625);
			this.tableLayoutPanel1.TabIndex = 12;
			// 
			// EquipTextBox
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.EquipTextBox, 2);
			this.EquipTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EquipTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.EquipTextBox.Location = new System.Drawing.Point(203, 358);
			this.EquipTextBox.Name = "EquipTextBox";
			this.EquipTextBox.ReadOnly = true;
			this.EquipTextBox.Size = new System.Drawing.Size(546, 23);
			this.EquipTextBox.TabIndex = 13;
			// 
			// label3
			// 
			this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label3.Location = new System.Drawing.Point(3, 355);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(194, 30);
			this.label3.TabIndex = 12;
			this.label3.Text = "Оборудование";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.panel1, 5);
			this.panel1.Controls.Add(this.TypeLinkBox);
			this.panel1.Controls.Add(this.IshodLinkBox);
			this.panel1.Controls.Add(this.ResultLinkBox);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 565);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(910, 30);
			this.panel1.TabIndex = 27;
			// 
			// TypeLinkBox
			// 
			this.TypeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TypeLinkBox.EnteredText = "";
			this.TypeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.TypeLinkBox.Location = new System.Drawing.Point(94, 5);
			this.TypeLinkBox.Name = "TypeLinkBox";
			this.TypeLinkBox.Size = new System.Drawing.Size(205, 20);
			this.TypeLinkBox.TabIndex = 9;
			this.TypeLinkBox.OnEdited += new System.EventHandler(this.TypeLinkBox_OnEdited);
			// 
			// IshodLinkBox
			// 
			this.IshodLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.IshodLinkBox.EnteredText = "";
			this.IshodLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.IshodLinkBox.Location = new System.Drawing.Point(668, 5);
			this.IshodLinkBox.Name = "IshodLinkBox";
			this.IshodLinkBox.Size = new System.Drawing.Size(203, 20);
			this.IshodLinkBox.TabIndex = 13;
			this.IshodLinkBox.OnSelecting += new System.EventHandler(this.ResultLinkBox_OnSelecting);
			// 
			// ResultLinkBox
			// 
			this.ResultLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResultLinkBox.EnteredText = "";
			this.ResultLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.ResultLinkBox.Location = new System.Drawing.Point(374, 5);
			this.ResultLinkBox.Name = "ResultLinkBox";
			this.ResultLinkBox.Size = new System.Drawing.Size(239, 20);
			this.ResultLinkBox.TabIndex = 11;
			this.ResultLinkBox.OnSelecting += new System.EventHandler(this.ResultLinkBox_OnSelecting);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.label13.Location = new System.Drawing.Point(305, 8);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(60, 15);
			this.label13.TabIndex = 10;
			this.label13.Text = "Результат";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.label14.Location = new System.Drawing.Point(621, 8);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(41, 15);
			this.label14.TabIndex = 12;
			this.label14.Text = "Исход";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.label9.Location = new System.Drawing.Point(11, 8);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(76, 15);
			this.label9.TabIndex = 8;
			this.label9.Text = "Условие МП";
			// 
			// QuantityNumBox
			// 
			this.QuantityNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.QuantityNumBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.QuantityNumBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.QuantityNumBox.Location = new System.Drawing.Point(826, 3);
			this.QuantityNumBox.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.QuantityNumBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.QuantityNumBox.Name = "QuantityNumBox";
			this.QuantityNumBox.Size = new System.Drawing.Size(81, 23);
			this.QuantityNumBox.TabIndex = 15;
			this.QuantityNumBox.TabStop = false;
			this.QuantityNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.QuantityNumBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label12.Location = new System.Drawing.Point(755, 0);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(65, 30);
			this.label12.TabIndex = 14;
			this.label12.Text = "Кратность";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// AddEquipmentButton
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.AddEquipmentButton, 2);
			this.AddEquipmentButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AddEquipmentButton.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.AddEquipmentButton.Location = new System.Drawing.Point(755, 358);
			this.AddEquipmentButton.Name = "AddEquipmentButton";
			this.AddEquipmentButton.Size = new System.Drawing.Size(152, 24);
			this.AddEquipmentButton.TabIndex = 26;
			this.AddEquipmentButton.TabStop = false;
			this.AddEquipmentButton.Text = "Добавить оборудование";
			this.AddEquipmentButton.UseVisualStyleBackColor = true;
			this.AddEquipmentButton.Click += new System.EventHandler(this.AddEquipmentButton_Click);
			// 
			// NewDiagnosticsResultForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.MinimumSize = new System.Drawing.Size(537, 614);
			this.Name = "NewDiagnosticsResultForm";
			this.Size = new System.Drawing.Size(910, 625);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.ResultTab.ResumeLayout(false);
			this.AddFiles.ResumeLayout(false);
			this.AdditionalDResultTabPage.ResumeLayout(false);
			this.AdditionalDResultTabPage.PerformLayout();
			this.CEMDTab.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.QuantityNumBox)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label17;
		private PriteTra.UI.VCLibDateBox ExecuteDateDateBox;
		private System.Windows.Forms.Label label8;
		private PriteTra.UI.PostLinkBox ResearcherLinkBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.MedicalServiceLinkBox ResearchLinkBox;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcTextBox DiagnosisTextBox;
		private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button RouteButton;
		private PriteTra.UI.DbcComboBoxTbl PaymentTypeComboBox;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button PrintButton;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage AddFiles;
		private System.Windows.Forms.TabPage AdditionalDResultTabPage;
		private System.Windows.Forms.LinkLabel DelDResultLinkLabel;
		private PriteTra.UI.VCLibListView DResultListView;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private DiagnosticsResultFilesForm FilesForm;
		private PriteTra.UI.DbcCheckBox RequiresSendingCheckBox;
		private PriteTra.UI.VCLibDateBox TimeDateBox;
		private PriteTra.UI.VCLibDateBox TimeToDateBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Button MedicamentsButton;
		private System.Windows.Forms.TabPage CEMDTab;
		private PriteTra.UI.DbcListView2 CardNotesDbcListView2;
		private System.Windows.Forms.TabPage ResultTab;
		private PriteTra.UI.DbcWordProcessor dbcWordProcessor1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox EquipTextBox;
		private System.Windows.Forms.Button AddEquipmentButton;
		private System.Windows.Forms.Label label10;
		private PriteTra.UI.DbcComboBoxTbl SicknessModeComboBox;
		private System.Windows.Forms.Panel panel1;
		private PriteTra.UI.VCLibLinkBox TypeLinkBox;
		private PriteTra.UI.VCLibLinkBox IshodLinkBox;
		private PriteTra.UI.VCLibLinkBox ResultLinkBox;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label9;
		private PriteTra.UI.DbcNumericUpDown QuantityNumBox;
		private System.Windows.Forms.Label label12;
	}
}
