namespace AKUZ.Client
{
	partial class AmbulanceDoctorInspectionEditForm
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
		/// Required method for Designer support - do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.NumberLabel = new PriteTra.UI.DbcLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.CardNumberLabel = new PriteTra.UI.DbcLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.visitsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader12 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.PatientLabel = new PriteTra.UI.DbcLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.visitDORDEREL0Form1 = new AKUZ.Client.VisitDORDERELForm();
            this.label9 = new System.Windows.Forms.Label();
            this.OutcomePostLabel = new PriteTra.UI.DbcLabel();
            this.OutcomeLabel = new PriteTra.UI.DbcLabel();
            this.OutcomeButton = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dependInspectionsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader14 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader16 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader17 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader18 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.divHeadInspectionsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader13 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader11 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.CertificateListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.RoutesTab = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.RouteToExaminationLabel = new System.Windows.Forms.LinkLabel();
            this.RouteToInspectionLabel = new System.Windows.Forms.LinkLabel();
            this.RoutesListView = new PriteTra.UI.VCLibListView();
            this.columnHeader44 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader47 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader48 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.HospitalizationListView = new PriteTra.UI.VCLibListView();
            this.columnHeader24 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader27 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader28 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader25 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.статталонToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.удалитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EntryTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.PatientBirthdayLabel = new PriteTra.UI.DbcLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.PaymentTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.RoutesTab.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NumberLabel.Location = new System.Drawing.Point(142, 30);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(81, 16);
            this.NumberLabel.TabIndex = 2;
            this.NumberLabel.Text = "dbcLabel1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(5, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Статталон №";
            // 
            // CardNumberLabel
            // 
            this.CardNumberLabel.AutoSize = true;
            this.CardNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CardNumberLabel.Location = new System.Drawing.Point(406, 30);
            this.CardNumberLabel.Name = "CardNumberLabel";
            this.CardNumberLabel.Size = new System.Drawing.Size(81, 16);
            this.CardNumberLabel.TabIndex = 4;
            this.CardNumberLabel.Text = "dbcLabel1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(228, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(172, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "к амбулаторной карте №";
            // 
            // visitsListView
            // 
            this.visitsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader1,
            this.columnHeader12,
            this.columnHeader2});
            this.visitsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.visitsListView.FocusColor = System.Drawing.SystemColors.Info;
            this.visitsListView.FormContext = "operator";
            this.visitsListView.FullRowSelect = true;
            this.visitsListView.GridLines = true;
            this.visitsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.visitsListView.HideSelection = false;
            this.visitsListView.Location = new System.Drawing.Point(3, 16);
            this.visitsListView.MultiSelect = false;
            this.visitsListView.Name = "visitsListView";
            this.visitsListView.SelectedObject = null;
            this.visitsListView.ShowItemToolTips = true;
            this.visitsListView.Size = new System.Drawing.Size(741, 81);
            this.visitsListView.StyleType = null;
            this.visitsListView.TabIndex = 0;
            this.visitsListView.UseCompatibleStateImageBehavior = false;
            this.visitsListView.View = System.Windows.Forms.View.Details;
            this.visitsListView.ViewFilter = null;
            this.visitsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.visitsListView_OnAdd);
            this.visitsListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.visitsListView_OnOpen);
            this.visitsListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.visitsListView_OnEdited);
            this.visitsListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.visitsListView_OnDeleted);
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Дата";
            this.columnHeader9.Width = 70;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Врач";
            this.columnHeader1.Width = 280;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "МКБ";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Диагноз";
            this.columnHeader2.Width = 260;
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.Location = new System.Drawing.Point(142, 59);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(81, 16);
            this.PatientLabel.TabIndex = 6;
            this.PatientLabel.Text = "dbcLabel1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 16);
            this.label6.TabIndex = 5;
            this.label6.Text = "Пациент";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.RoutesTab);
            this.tabControl1.Location = new System.Drawing.Point(3, 113);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(765, 363);
            this.tabControl1.TabIndex = 13;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.OutcomePostLabel);
            this.tabPage1.Controls.Add(this.OutcomeLabel);
            this.tabPage1.Controls.Add(this.OutcomeButton);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(757, 337);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Посещения";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.visitsListView);
            this.groupBox2.Location = new System.Drawing.Point(6, 199);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(747, 100);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Повторные посещения";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.visitDORDEREL0Form1);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(747, 187);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Первичное посещение";
            // 
            // visitDORDEREL0Form1
            // 
            this.visitDORDEREL0Form1.DisplayAttributes = null;
            this.visitDORDEREL0Form1.DisplayFormat = null;
            this.visitDORDEREL0Form1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.visitDORDEREL0Form1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.visitDORDEREL0Form1.Location = new System.Drawing.Point(3, 16);
            this.visitDORDEREL0Form1.MaximumSize = new System.Drawing.Size(735, 163);
            this.visitDORDEREL0Form1.MinimumSize = new System.Drawing.Size(735, 163);
            this.visitDORDEREL0Form1.Name = "visitDORDEREL0Form1";
            this.visitDORDEREL0Form1.ShowErrorsForm = true;
            this.visitDORDEREL0Form1.Size = new System.Drawing.Size(735, 163);
            this.visitDORDEREL0Form1.TabIndex = 0;
            this.visitDORDEREL0Form1.OnEdited += new System.EventHandler(this.visitDORDEREL0Form1_OnEdited);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(406, 313);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 13);
            this.label9.TabIndex = 41;
            this.label9.Text = "Врач";
            // 
            // OutcomePostLabel
            // 
            this.OutcomePostLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OutcomePostLabel.Location = new System.Drawing.Point(443, 311);
            this.OutcomePostLabel.Name = "OutcomePostLabel";
            this.OutcomePostLabel.Size = new System.Drawing.Size(264, 16);
            this.OutcomePostLabel.TabIndex = 21;
            this.OutcomePostLabel.Text = "dbcLabel1";
            // 
            // OutcomeLabel
            // 
            this.OutcomeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OutcomeLabel.Location = new System.Drawing.Point(96, 311);
            this.OutcomeLabel.Name = "OutcomeLabel";
            this.OutcomeLabel.Size = new System.Drawing.Size(304, 16);
            this.OutcomeLabel.TabIndex = 21;
            this.OutcomeLabel.Text = "dbcLabel1";
            // 
            // OutcomeButton
            // 
            this.OutcomeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OutcomeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OutcomeButton.Location = new System.Drawing.Point(6, 308);
            this.OutcomeButton.Name = "OutcomeButton";
            this.OutcomeButton.Size = new System.Drawing.Size(84, 23);
            this.OutcomeButton.TabIndex = 2;
            this.OutcomeButton.Text = "Исход";
            this.OutcomeButton.UseVisualStyleBackColor = true;
            this.OutcomeButton.Click += new System.EventHandler(this.OutcomeButton_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(757, 337);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Зависимые консультации";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dependInspectionsListView);
            this.groupBox4.Location = new System.Drawing.Point(6, 154);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(701, 161);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Внутриполиклинические консультации";
            // 
            // dependInspectionsListView
            // 
            this.dependInspectionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader14,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18});
            this.dependInspectionsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dependInspectionsListView.FocusColor = System.Drawing.SystemColors.Info;
            this.dependInspectionsListView.FormContext = "operator";
            this.dependInspectionsListView.FullRowSelect = true;
            this.dependInspectionsListView.GridLines = true;
            this.dependInspectionsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.dependInspectionsListView.HideSelection = false;
            this.dependInspectionsListView.Location = new System.Drawing.Point(3, 16);
            this.dependInspectionsListView.MultiSelect = false;
            this.dependInspectionsListView.Name = "dependInspectionsListView";
            this.dependInspectionsListView.SelectedObject = null;
            this.dependInspectionsListView.ShowItemToolTips = true;
            this.dependInspectionsListView.Size = new System.Drawing.Size(695, 142);
            this.dependInspectionsListView.StyleType = null;
            this.dependInspectionsListView.TabIndex = 0;
            this.dependInspectionsListView.UseCompatibleStateImageBehavior = false;
            this.dependInspectionsListView.View = System.Windows.Forms.View.Details;
            this.dependInspectionsListView.ViewFilter = null;
            this.dependInspectionsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.dependInspectionsListView_OnAdd);
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Дата";
            this.columnHeader14.Width = 90;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Врач";
            this.columnHeader16.Width = 280;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "МКБ";
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Исход";
            this.columnHeader18.Width = 230;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.divHeadInspectionsListView);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(701, 133);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Консультации заведующей";
            // 
            // divHeadInspectionsListView
            // 
            this.divHeadInspectionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader10,
            this.columnHeader13,
            this.columnHeader11});
            this.divHeadInspectionsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divHeadInspectionsListView.FocusColor = System.Drawing.SystemColors.Info;
            this.divHeadInspectionsListView.FormContext = "operator";
            this.divHeadInspectionsListView.FullRowSelect = true;
            this.divHeadInspectionsListView.GridLines = true;
            this.divHeadInspectionsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.divHeadInspectionsListView.HideSelection = false;
            this.divHeadInspectionsListView.Location = new System.Drawing.Point(3, 16);
            this.divHeadInspectionsListView.MultiSelect = false;
            this.divHeadInspectionsListView.Name = "divHeadInspectionsListView";
            this.divHeadInspectionsListView.SelectedObject = null;
            this.divHeadInspectionsListView.ShowItemToolTips = true;
            this.divHeadInspectionsListView.Size = new System.Drawing.Size(695, 114);
            this.divHeadInspectionsListView.StyleType = null;
            this.divHeadInspectionsListView.TabIndex = 0;
            this.divHeadInspectionsListView.UseCompatibleStateImageBehavior = false;
            this.divHeadInspectionsListView.View = System.Windows.Forms.View.Details;
            this.divHeadInspectionsListView.ViewFilter = null;
            this.divHeadInspectionsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.divHeadInspectionsListView_OnAdd);
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Дата";
            this.columnHeader8.Width = 90;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Врач";
            this.columnHeader10.Width = 280;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "МКБ";
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Диагноз";
            this.columnHeader11.Width = 260;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(757, 337);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Листы нетрудоспособности";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.CertificateListView);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(701, 135);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Листы нетрудоспособности";
            // 
            // CertificateListView
            // 
            this.CertificateListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.CertificateListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CertificateListView.FocusColor = System.Drawing.SystemColors.Info;
            this.CertificateListView.FullRowSelect = true;
            this.CertificateListView.GridLines = true;
            this.CertificateListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.CertificateListView.HideSelection = false;
            this.CertificateListView.Location = new System.Drawing.Point(3, 16);
            this.CertificateListView.MultiSelect = false;
            this.CertificateListView.Name = "CertificateListView";
            this.CertificateListView.SelectedObject = null;
            this.CertificateListView.ShowItemToolTips = true;
            this.CertificateListView.Size = new System.Drawing.Size(695, 116);
            this.CertificateListView.StyleType = null;
            this.CertificateListView.TabIndex = 0;
            this.CertificateListView.TabStop = false;
            this.CertificateListView.UseCompatibleStateImageBehavior = false;
            this.CertificateListView.View = System.Windows.Forms.View.Details;
            this.CertificateListView.ViewFilter = null;
            this.CertificateListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CertificateListView_OnAdd);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Номер";
            this.columnHeader3.Width = 110;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Дата открытия";
            this.columnHeader4.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Дата закрытия";
            this.columnHeader5.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Причина";
            this.columnHeader6.Width = 220;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Диагноз";
            this.columnHeader7.Width = 120;
            // 
            // RoutesTab
            // 
            this.RoutesTab.Controls.Add(this.groupBox9);
            this.RoutesTab.Controls.Add(this.groupBox6);
            this.RoutesTab.Location = new System.Drawing.Point(4, 22);
            this.RoutesTab.Name = "RoutesTab";
            this.RoutesTab.Padding = new System.Windows.Forms.Padding(3);
            this.RoutesTab.Size = new System.Drawing.Size(757, 337);
            this.RoutesTab.TabIndex = 3;
            this.RoutesTab.Text = "Направления";
            this.RoutesTab.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.RouteToExaminationLabel);
            this.groupBox9.Controls.Add(this.RouteToInspectionLabel);
            this.groupBox9.Controls.Add(this.RoutesListView);
            this.groupBox9.Location = new System.Drawing.Point(6, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(745, 154);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "На обследования и услуги";
            // 
            // RouteToExaminationLabel
            // 
            this.RouteToExaminationLabel.AutoSize = true;
            this.RouteToExaminationLabel.Location = new System.Drawing.Point(633, -1);
            this.RouteToExaminationLabel.Name = "RouteToExaminationLabel";
            this.RouteToExaminationLabel.Size = new System.Drawing.Size(112, 13);
            this.RouteToExaminationLabel.TabIndex = 1;
            this.RouteToExaminationLabel.TabStop = true;
            this.RouteToExaminationLabel.Text = "Направить на услугу";
            this.RouteToExaminationLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.routeToExaminationLabel_LinkClicked);
            // 
            // RouteToInspectionLabel
            // 
            this.RouteToInspectionLabel.AutoSize = true;
            this.RouteToInspectionLabel.Location = new System.Drawing.Point(475, -1);
            this.RouteToInspectionLabel.Name = "RouteToInspectionLabel";
            this.RouteToInspectionLabel.Size = new System.Drawing.Size(152, 13);
            this.RouteToInspectionLabel.TabIndex = 0;
            this.RouteToInspectionLabel.TabStop = true;
            this.RouteToInspectionLabel.Text = "Направить на обследование";
            this.RouteToInspectionLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.routeToInspectionLabel_LinkClicked);
            // 
            // RoutesListView
            // 
            this.RoutesListView.BackColor = System.Drawing.SystemColors.Window;
            this.RoutesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader44,
            this.columnHeader47,
            this.columnHeader48});
            this.RoutesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RoutesListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.RoutesListView.FullRowSelect = true;
            this.RoutesListView.GridLines = true;
            this.RoutesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.RoutesListView.HideSelection = false;
            this.RoutesListView.Location = new System.Drawing.Point(3, 16);
            this.RoutesListView.MultiSelect = false;
            this.RoutesListView.Name = "RoutesListView";
            this.RoutesListView.SelectedObject = null;
            this.RoutesListView.Size = new System.Drawing.Size(739, 135);
            this.RoutesListView.StyleType = null;
            this.RoutesListView.TabIndex = 2;
            this.RoutesListView.UseCompatibleStateImageBehavior = false;
            this.RoutesListView.View = System.Windows.Forms.View.Details;
            this.RoutesListView.ViewFilter = null;
            this.RoutesListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.RoutesListView_OnOpen);
            this.RoutesListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.RoutesListView_OnDel);
            // 
            // columnHeader44
            // 
            this.columnHeader44.Text = "Дата записи";
            this.columnHeader44.Width = 94;
            // 
            // columnHeader47
            // 
            this.columnHeader47.Text = "Услуга/Специальность";
            this.columnHeader47.Width = 429;
            // 
            // columnHeader48
            // 
            this.columnHeader48.Text = "Диагноз";
            this.columnHeader48.Width = 235;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.HospitalizationListView);
            this.groupBox6.Location = new System.Drawing.Point(6, 163);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(745, 168);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "На госпитализацию";
            // 
            // HospitalizationListView
            // 
            this.HospitalizationListView.CanDeleteObjects = false;
            this.HospitalizationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader24,
            this.columnHeader27,
            this.columnHeader28,
            this.columnHeader25});
            this.HospitalizationListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HospitalizationListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.HospitalizationListView.FullRowSelect = true;
            this.HospitalizationListView.GridLines = true;
            this.HospitalizationListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.HospitalizationListView.HideSelection = false;
            this.HospitalizationListView.Location = new System.Drawing.Point(3, 16);
            this.HospitalizationListView.MultiSelect = false;
            this.HospitalizationListView.Name = "HospitalizationListView";
            this.HospitalizationListView.SelectedObject = null;
            this.HospitalizationListView.ShowItemToolTips = true;
            this.HospitalizationListView.Size = new System.Drawing.Size(739, 149);
            this.HospitalizationListView.StyleType = null;
            this.HospitalizationListView.TabIndex = 0;
            this.HospitalizationListView.UseCompatibleStateImageBehavior = false;
            this.HospitalizationListView.View = System.Windows.Forms.View.Details;
            this.HospitalizationListView.ViewFilter = null;
            this.HospitalizationListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.HospitalizationListView_OnAdd);
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Дата направления";
            this.columnHeader24.Width = 111;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "Диагноз АПУ";
            this.columnHeader27.Width = 87;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "Вид стационара";
            this.columnHeader28.Width = 227;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "Цель направления";
            this.columnHeader25.Width = 279;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.статталонToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(768, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // статталонToolStripMenuItem
            // 
            this.статталонToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.удалитьToolStripMenuItem});
            this.статталонToolStripMenuItem.Name = "статталонToolStripMenuItem";
            this.статталонToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.статталонToolStripMenuItem.Text = "Сервис";
            // 
            // удалитьToolStripMenuItem
            // 
            this.удалитьToolStripMenuItem.Name = "удалитьToolStripMenuItem";
            this.удалитьToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.удалитьToolStripMenuItem.Text = "Удалить запись";
            this.удалитьToolStripMenuItem.Click += new System.EventHandler(this.удалитьToolStripMenuItem_Click);
            // 
            // EntryTypeComboBox
            // 
            this.EntryTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EntryTypeComboBox.EnumAutoFillMode = true;
            this.EntryTypeComboBox.Location = new System.Drawing.Point(145, 86);
            this.EntryTypeComboBox.Name = "EntryTypeComboBox";
            this.EntryTypeComboBox.Size = new System.Drawing.Size(262, 21);
            this.EntryTypeComboBox.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(5, 87);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(128, 16);
            this.label7.TabIndex = 9;
            this.label7.Text = "Вид консультации";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(559, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 16);
            this.label5.TabIndex = 7;
            this.label5.Text = "Дата рожд.";
            // 
            // PatientBirthdayLabel
            // 
            this.PatientBirthdayLabel.AutoSize = true;
            this.PatientBirthdayLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientBirthdayLabel.Location = new System.Drawing.Point(639, 59);
            this.PatientBirthdayLabel.Name = "PatientBirthdayLabel";
            this.PatientBirthdayLabel.Size = new System.Drawing.Size(81, 16);
            this.PatientBirthdayLabel.TabIndex = 8;
            this.PatientBirthdayLabel.Text = "dbcLabel1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(413, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 16);
            this.label3.TabIndex = 11;
            this.label3.Text = "Вид оплаты";
            // 
            // PaymentTypeComboBox
            // 
            this.PaymentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaymentTypeComboBox.EnumAutoFillMode = true;
            this.PaymentTypeComboBox.Location = new System.Drawing.Point(503, 86);
            this.PaymentTypeComboBox.Name = "PaymentTypeComboBox";
            this.PaymentTypeComboBox.Size = new System.Drawing.Size(211, 21);
            this.PaymentTypeComboBox.TabIndex = 12;
            this.PaymentTypeComboBox.TabStop = false;
            // 
            // AmbulanceDoctorInspectionEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.PatientBirthdayLabel);
            this.Controls.Add(this.PaymentTypeComboBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.EntryTypeComboBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.CardNumberLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PatientLabel);
            this.Controls.Add(this.menuStrip1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(768, 477);
            this.MinimumSize = new System.Drawing.Size(768, 477);
            this.Name = "AmbulanceDoctorInspectionEditForm";
            this.Size = new System.Drawing.Size(768, 477);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.RoutesTab.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.DbcLabel NumberLabel;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcLabel CardNumberLabel;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.VCLibListView visitsListView;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private PriteTra.UI.DbcLabel PatientLabel;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private PriteTra.UI.VCLibListView CertificateListView;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem статталонToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem удалитьToolStripMenuItem;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.Button OutcomeButton;
		private PriteTra.UI.DbcLabel OutcomeLabel;
		private PriteTra.UI.DbcComboBoxTbl EntryTypeComboBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
		private PriteTra.UI.DbcLabel OutcomePostLabel;
		private System.Windows.Forms.TabPage tabPage3;
		private VisitDORDERELForm visitDORDEREL0Form1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private PriteTra.UI.VCLibListView dependInspectionsListView;
		private System.Windows.Forms.ColumnHeader columnHeader14;
		private System.Windows.Forms.ColumnHeader columnHeader16;
		private System.Windows.Forms.ColumnHeader columnHeader17;
		private System.Windows.Forms.ColumnHeader columnHeader18;
		private PriteTra.UI.VCLibListView divHeadInspectionsListView;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private System.Windows.Forms.ColumnHeader columnHeader13;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.DbcLabel PatientBirthdayLabel;
		private System.Windows.Forms.Label label3;
		public PriteTra.UI.DbcComboBoxTbl PaymentTypeComboBox;
		private System.Windows.Forms.TabPage RoutesTab;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.LinkLabel RouteToExaminationLabel;
		private System.Windows.Forms.LinkLabel RouteToInspectionLabel;
		private PriteTra.UI.VCLibListView RoutesListView;
		private System.Windows.Forms.ColumnHeader columnHeader44;
		private System.Windows.Forms.ColumnHeader columnHeader47;
		private System.Windows.Forms.ColumnHeader columnHeader48;
		private System.Windows.Forms.GroupBox groupBox6;
		private PriteTra.UI.VCLibListView HospitalizationListView;
		private System.Windows.Forms.ColumnHeader columnHeader24;
		private System.Windows.Forms.ColumnHeader columnHeader27;
		private System.Windows.Forms.ColumnHeader columnHeader28;
		private System.Windows.Forms.ColumnHeader columnHeader25;
    }
}
