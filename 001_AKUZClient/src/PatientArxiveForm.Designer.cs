namespace AKUZ.Client
{
    public partial class PatientArxiveForm
    {
        private void InitializeComponent()
        {
            label6 = new System.Windows.Forms.Label();
            PatientLabel = new System.Windows.Forms.Label();
            RoutesplitContainer = new System.Windows.Forms.SplitContainer();
            ResultsTreeView = new System.Windows.Forms.TreeView();
            panel1 = new System.Windows.Forms.Panel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panel2 = new System.Windows.Forms.Panel();
            DEndPicker = new System.Windows.Forms.DateTimePicker();
            DBeginPicker = new System.Windows.Forms.DateTimePicker();
            label7 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            FilterpictureBox = new System.Windows.Forms.PictureBox();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            DiapazonEnableCheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            MOcheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            DatecheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            DiagnosischeckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            label1 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            SelectAllbutton = new System.Windows.Forms.Button();
            UnselectAllButton = new System.Windows.Forms.Button();
            Printbutton = new System.Windows.Forms.Button();
            Mainpanel = new System.Windows.Forms.Panel();
            WebBrowser = new System.Windows.Forms.WebBrowser();
            label3 = new System.Windows.Forms.Label();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            tabPage2 = new System.Windows.Forms.TabPage();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            tableListView = new VCLib.WinForms.Controls.ScallableListView();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            columnHeader4 = new System.Windows.Forms.ColumnHeader();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader6 = new System.Windows.Forms.ColumnHeader();
            columnHeader5 = new System.Windows.Forms.ColumnHeader();
            columnHeader7 = new System.Windows.Forms.ColumnHeader();
            columnHeader8 = new System.Windows.Forms.ColumnHeader();
            searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            label18 = new System.Windows.Forms.Label();
            button1 = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            panel5 = new System.Windows.Forms.Panel();
            label19 = new System.Windows.Forms.Label();
            button3 = new System.Windows.Forms.Button();
            tabPage3 = new System.Windows.Forms.TabPage();
            label11 = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            rightButton = new VCLib.WinForms.Controls.WinUIButton();
            leftButton = new VCLib.WinForms.Controls.WinUIButton();
            CurrentYearPicker = new System.Windows.Forms.DateTimePicker();
            groupBox5 = new System.Windows.Forms.GroupBox();
            sicnessLostListView = new PriteTra.UI.VCLibListView();
            columnHeader25 = new System.Windows.Forms.ColumnHeader();
            columnHeader26 = new System.Windows.Forms.ColumnHeader();
            columnHeader27 = new System.Windows.Forms.ColumnHeader();
            groupBox4 = new System.Windows.Forms.GroupBox();
            knownChronicListView = new PriteTra.UI.VCLibListView();
            columnHeader21 = new System.Windows.Forms.ColumnHeader();
            columnHeader22 = new System.Windows.Forms.ColumnHeader();
            columnHeader23 = new System.Windows.Forms.ColumnHeader();
            groupBox3 = new System.Windows.Forms.GroupBox();
            manifestedChronicListView = new PriteTra.UI.VCLibListView();
            columnHeader17 = new System.Windows.Forms.ColumnHeader();
            columnHeader18 = new System.Windows.Forms.ColumnHeader();
            columnHeader19 = new System.Windows.Forms.ColumnHeader();
            groupBox1 = new System.Windows.Forms.GroupBox();
            firstChronicListView = new PriteTra.UI.VCLibListView();
            columnHeader13 = new System.Windows.Forms.ColumnHeader();
            columnHeader14 = new System.Windows.Forms.ColumnHeader();
            columnHeader15 = new System.Windows.Forms.ColumnHeader();
            groupBox2 = new System.Windows.Forms.GroupBox();
            acutedListView = new PriteTra.UI.VCLibListView();
            columnHeader9 = new System.Windows.Forms.ColumnHeader();
            columnHeader10 = new System.Windows.Forms.ColumnHeader();
            columnHeader11 = new System.Windows.Forms.ColumnHeader();
            tabPage4 = new System.Windows.Forms.TabPage();
            label12 = new System.Windows.Forms.Label();
            dispInitsListView = new PriteTra.UI.VCLibListView();
            columnHeader12 = new System.Windows.Forms.ColumnHeader();
            columnHeader16 = new System.Windows.Forms.ColumnHeader();
            columnHeader20 = new System.Windows.Forms.ColumnHeader();
            columnHeader24 = new System.Windows.Forms.ColumnHeader();
            columnHeader29 = new System.Windows.Forms.ColumnHeader();
            columnHeader28 = new System.Windows.Forms.ColumnHeader();
            panel4 = new System.Windows.Forms.Panel();
            rightButton2 = new VCLib.WinForms.Controls.WinUIButton();
            leftButton2 = new VCLib.WinForms.Controls.WinUIButton();
            label15 = new System.Windows.Forms.Label();
            DInitCurrentYearPicker = new System.Windows.Forms.DateTimePicker();
            tabPage5 = new System.Windows.Forms.TabPage();
            allergicListView = new PriteTra.UI.VCLibListView();
            columnHeader30 = new System.Windows.Forms.ColumnHeader();
            columnHeader35 = new System.Windows.Forms.ColumnHeader();
            columnHeader34 = new System.Windows.Forms.ColumnHeader();
            columnHeader36 = new System.Windows.Forms.ColumnHeader();
            columnHeader37 = new System.Windows.Forms.ColumnHeader();
            columnHeader32 = new System.Windows.Forms.ColumnHeader();
            columnHeader33 = new System.Windows.Forms.ColumnHeader();
            label13 = new System.Windows.Forms.Label();
            tabPage6 = new System.Windows.Forms.TabPage();
            splitContainer2 = new System.Windows.Forms.SplitContainer();
            MedicalCertificateListView = new PriteTra.UI.VCLibListView();
            columnHeader31 = new System.Windows.Forms.ColumnHeader();
            columnHeader38 = new System.Windows.Forms.ColumnHeader();
            columnHeader40 = new System.Windows.Forms.ColumnHeader();
            columnHeader43 = new System.Windows.Forms.ColumnHeader();
            columnHeader39 = new System.Windows.Forms.ColumnHeader();
            columnHeader41 = new System.Windows.Forms.ColumnHeader();
            columnHeader42 = new System.Windows.Forms.ColumnHeader();
            columnHeader44 = new System.Windows.Forms.ColumnHeader();
            label14 = new System.Windows.Forms.Label();
            button4 = new System.Windows.Forms.Button();
            button5 = new System.Windows.Forms.Button();
            panel6 = new System.Windows.Forms.Panel();
            label16 = new System.Windows.Forms.Label();
            button6 = new System.Windows.Forms.Button();
            WordPrintButton = new System.Windows.Forms.Button();
            RoutesplitContainer.Panel1.SuspendLayout();
            RoutesplitContainer.Panel2.SuspendLayout();
            RoutesplitContainer.SuspendLayout();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)FilterpictureBox).BeginInit();
            Mainpanel.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            tabPage3.SuspendLayout();
            panel3.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            tabPage4.SuspendLayout();
            panel4.SuspendLayout();
            tabPage5.SuspendLayout();
            tabPage6.SuspendLayout();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            SuspendLayout();
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            label6.ForeColor = System.Drawing.Color.Blue;
            label6.Location = new System.Drawing.Point(10, 9);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(57, 15);
            label6.TabIndex = 0;
            label6.Text = "Пациент";
            // 
            // PatientLabel
            // 
            PatientLabel.AutoSize = true;
            PatientLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            PatientLabel.ForeColor = System.Drawing.Color.Blue;
            PatientLabel.Location = new System.Drawing.Point(67, 9);
            PatientLabel.Name = "PatientLabel";
            PatientLabel.Size = new System.Drawing.Size(0, 15);
            PatientLabel.TabIndex = 3;
            // 
            // RoutesplitContainer
            // 
            RoutesplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            RoutesplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            RoutesplitContainer.Location = new System.Drawing.Point(3, 3);
            RoutesplitContainer.Name = "RoutesplitContainer";

            // 
            // RoutesplitContainer.Panel1
            // 
            RoutesplitContainer.Panel1.Controls.Add(ResultsTreeView);
            RoutesplitContainer.Panel1.Controls.Add(panel1);
            RoutesplitContainer.Panel1.Controls.Add(label2);
            RoutesplitContainer.Panel1MinSize = 50;
            // 
            // RoutesplitContainer.Panel2
            // 
            RoutesplitContainer.Panel2.Controls.Add(SelectAllbutton);
            RoutesplitContainer.Panel2.Controls.Add(UnselectAllButton);
            RoutesplitContainer.Panel2.Controls.Add(WordPrintButton);
            RoutesplitContainer.Panel2.Controls.Add(Printbutton);
            RoutesplitContainer.Panel2.Controls.Add(Mainpanel);
            RoutesplitContainer.Panel2.Controls.Add(label3);
            RoutesplitContainer.Size = new System.Drawing.Size(998, 578);
            RoutesplitContainer.SplitterDistance = 315;
            RoutesplitContainer.TabIndex = 1;
            // 
            // ResultsTreeView
            // 
            ResultsTreeView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ResultsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            ResultsTreeView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            ResultsTreeView.FullRowSelect = true;
            ResultsTreeView.Location = new System.Drawing.Point(0, 52);
            ResultsTreeView.Name = "ResultsTreeView";
            ResultsTreeView.ShowNodeToolTips = true;
            ResultsTreeView.Size = new System.Drawing.Size(315, 526);
            ResultsTreeView.TabIndex = 5;
            ResultsTreeView.AfterSelect += ResultsTreeView_AfterSelect;
            ResultsTreeView.DoubleClick += ResultsTreeView_DoubleClick;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            panel1.Controls.Add(tableLayoutPanel1);
            panel1.Cursor = System.Windows.Forms.Cursors.Hand;
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 27);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(315, 25);
            panel1.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.Controls.Add(panel2, 1, 2);
            tableLayoutPanel1.Controls.Add(FilterpictureBox, 2, 0);
            tableLayoutPanel1.Controls.Add(label8, 1, 3);
            tableLayoutPanel1.Controls.Add(label9, 1, 4);
            tableLayoutPanel1.Controls.Add(label10, 1, 5);
            tableLayoutPanel1.Controls.Add(DiapazonEnableCheckBox, 0, 2);
            tableLayoutPanel1.Controls.Add(MOcheckBox, 0, 3);
            tableLayoutPanel1.Controls.Add(DatecheckBox, 0, 4);
            tableLayoutPanel1.Controls.Add(DiagnosischeckBox, 0, 5);
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(label4, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(315, 25);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // panel2
            // 
            tableLayoutPanel1.SetColumnSpan(panel2, 2);
            panel2.Controls.Add(DEndPicker);
            panel2.Controls.Add(DBeginPicker);
            panel2.Controls.Add(label7);
            panel2.Controls.Add(label5);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(25, 50);
            panel2.Margin = new System.Windows.Forms.Padding(0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(290, 30);
            panel2.TabIndex = 2;
            // 
            // DEndPicker
            // 
            DEndPicker.CustomFormat = "dd.MM.yyyy";
            DEndPicker.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            DEndPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            DEndPicker.Location = new System.Drawing.Point(153, 3);
            DEndPicker.Name = "DEndPicker";
            DEndPicker.Size = new System.Drawing.Size(98, 23);
            DEndPicker.TabIndex = 2;
            // 
            // DBeginPicker
            // 
            DBeginPicker.CustomFormat = "dd.MM.yyyy";
            DBeginPicker.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            DBeginPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            DBeginPicker.Location = new System.Drawing.Point(24, 3);
            DBeginPicker.Name = "DBeginPicker";
            DBeginPicker.Size = new System.Drawing.Size(98, 23);
            DBeginPicker.TabIndex = 2;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            label7.Location = new System.Drawing.Point(128, 7);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(23, 17);
            label7.TabIndex = 1;
            label7.Text = "по";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            label5.Location = new System.Drawing.Point(5, 7);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(14, 17);
            label5.TabIndex = 0;
            label5.Text = "c";
            // 
            // FilterpictureBox
            // 
            FilterpictureBox.BackgroundImage =  AKUZ.Client.Properties.Resources.chevron_down;
            FilterpictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            FilterpictureBox.Location = new System.Drawing.Point(290, 0);
            FilterpictureBox.Margin = new System.Windows.Forms.Padding(0);
            FilterpictureBox.Name = "FilterpictureBox";
            FilterpictureBox.Size = new System.Drawing.Size(25, 25);
            FilterpictureBox.TabIndex = 4;
            FilterpictureBox.TabStop = false;
            FilterpictureBox.Click += FilterpictureBox_Click;
            // 
            // label8
            // 
            tableLayoutPanel1.SetColumnSpan(label8, 2);
            label8.Dock = System.Windows.Forms.DockStyle.Fill;
            label8.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            label8.Location = new System.Drawing.Point(28, 80);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(284, 25);
            label8.TabIndex = 5;
            label8.Text = "Сортировка по МО";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            tableLayoutPanel1.SetColumnSpan(label9, 2);
            label9.Dock = System.Windows.Forms.DockStyle.Fill;
            label9.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            label9.Location = new System.Drawing.Point(28, 105);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(284, 25);
            label9.TabIndex = 5;
            label9.Text = "Сортировка по дате";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            tableLayoutPanel1.SetColumnSpan(label10, 2);
            label10.Dock = System.Windows.Forms.DockStyle.Fill;
            label10.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            label10.Location = new System.Drawing.Point(28, 130);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(284, 20);
            label10.TabIndex = 5;
            label10.Text = "Сортировка по диагнозу";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiapazonEnableCheckBox
            // 
            DiapazonEnableCheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            DiapazonEnableCheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            DiapazonEnableCheckBox.AutoSize = true;
            DiapazonEnableCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            DiapazonEnableCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            DiapazonEnableCheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            DiapazonEnableCheckBox.Location = new System.Drawing.Point(3, 53);
            DiapazonEnableCheckBox.Name = "DiapazonEnableCheckBox";
            DiapazonEnableCheckBox.Size = new System.Drawing.Size(19, 24);
            DiapazonEnableCheckBox.TabIndex = 3;
            DiapazonEnableCheckBox.UseVisualStyleBackColor = true;
            DiapazonEnableCheckBox.CheckedChanged += DiapazonEnableCheckBox_CheckedChanged;
            // 
            // MOcheckBox
            // 
            MOcheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            MOcheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            MOcheckBox.AutoSize = true;
            MOcheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            MOcheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            MOcheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            MOcheckBox.Location = new System.Drawing.Point(3, 83);
            MOcheckBox.Name = "MOcheckBox";
            MOcheckBox.Size = new System.Drawing.Size(19, 19);
            MOcheckBox.TabIndex = 6;
            MOcheckBox.UseVisualStyleBackColor = true;
            MOcheckBox.CheckedChanged += MOcheckBox_CheckedChanged;
            MOcheckBox.MouseDown += MOcheckBox_MouseDown;
            MOcheckBox.MouseUp += MOcheckBox_MouseUp;
            // 
            // DatecheckBox
            // 
            DatecheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            DatecheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            DatecheckBox.AutoSize = true;
            DatecheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            DatecheckBox.Checked = true;
            DatecheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            DatecheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            DatecheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            DatecheckBox.Location = new System.Drawing.Point(3, 108);
            DatecheckBox.Name = "DatecheckBox";
            DatecheckBox.Size = new System.Drawing.Size(19, 19);
            DatecheckBox.TabIndex = 7;
            DatecheckBox.UseVisualStyleBackColor = true;
            DatecheckBox.CheckedChanged += DatecheckBox_CheckedChanged;
            DatecheckBox.MouseDown += DatecheckBox_MouseDown;
            DatecheckBox.MouseUp += DatecheckBox_MouseUp;
            // 
            // DiagnosischeckBox
            // 
            DiagnosischeckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            DiagnosischeckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            DiagnosischeckBox.AutoSize = true;
            DiagnosischeckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            DiagnosischeckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            DiagnosischeckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            DiagnosischeckBox.Location = new System.Drawing.Point(3, 133);
            DiagnosischeckBox.Name = "DiagnosischeckBox";
            DiagnosischeckBox.Size = new System.Drawing.Size(19, 14);
            DiagnosischeckBox.TabIndex = 8;
            DiagnosischeckBox.Text = "Сортировка по диагнозу";
            DiagnosischeckBox.UseVisualStyleBackColor = true;
            DiagnosischeckBox.CheckedChanged += DiagnosischeckBox_CheckedChanged;
            DiagnosischeckBox.MouseDown += DiagnosischeckBox_MouseDown;
            DiagnosischeckBox.MouseUp += DiagnosischeckBox_MouseUp;
            // 
            // label1
            // 
            tableLayoutPanel1.SetColumnSpan(label1, 2);
            label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            label1.Location = new System.Drawing.Point(3, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(284, 25);
            label1.TabIndex = 0;
            label1.Text = "Фильтр";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            tableLayoutPanel1.SetColumnSpan(label4, 3);
            label4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            label4.Location = new System.Drawing.Point(3, 25);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(309, 25);
            label4.TabIndex = 1;
            label4.Text = "По диапазону дат";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.Silver;
            label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label2.Dock = System.Windows.Forms.DockStyle.Top;
            label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            label2.Location = new System.Drawing.Point(0, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(315, 27);
            label2.TabIndex = 0;
            label2.Text = "История";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectAllbutton
            // 
            SelectAllbutton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            SelectAllbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            SelectAllbutton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            SelectAllbutton.Location = new System.Drawing.Point(376, 1);
            SelectAllbutton.Name = "SelectAllbutton";
            SelectAllbutton.Size = new System.Drawing.Size(120, 25);
            SelectAllbutton.TabIndex = 8;
            SelectAllbutton.Text = "Выделить все";
            SelectAllbutton.UseVisualStyleBackColor = true;
            SelectAllbutton.Click += SelectAllbutton_Click;
            // 
            // UnselectAllButton
            // 
            UnselectAllButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            UnselectAllButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            UnselectAllButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            UnselectAllButton.Location = new System.Drawing.Point(497, 1);
            UnselectAllButton.Name = "UnselectAllButton";
            UnselectAllButton.Size = new System.Drawing.Size(120, 25);
            UnselectAllButton.TabIndex = 7;
            UnselectAllButton.Text = "Снять выделение";
            UnselectAllButton.UseVisualStyleBackColor = true;
            UnselectAllButton.Click += UnselectAllButton_Click;
            // 
            // Printbutton
            // 
            Printbutton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Printbutton.BackgroundImage =  AKUZ.Client.Properties.Resources.printNew;
            Printbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Printbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            Printbutton.Location = new System.Drawing.Point(618, 1);
            Printbutton.Name = "Printbutton";
            Printbutton.Size = new System.Drawing.Size(29, 25);
            Printbutton.TabIndex = 6;
            Printbutton.UseVisualStyleBackColor = true;
            Printbutton.Click += Printbutton_Click;
            // 
            // Mainpanel
            // 
            Mainpanel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            Mainpanel.Controls.Add(WebBrowser);
            Mainpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            Mainpanel.Location = new System.Drawing.Point(0, 27);
            Mainpanel.Name = "Mainpanel";
            Mainpanel.Size = new System.Drawing.Size(679, 551);
            Mainpanel.TabIndex = 2;
            // 
            // WebBrowser
            // 
            WebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            WebBrowser.Location = new System.Drawing.Point(0, 0);
            WebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            WebBrowser.Name = "WebBrowser";
            WebBrowser.Size = new System.Drawing.Size(679, 551);
            WebBrowser.TabIndex = 0;
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.Silver;
            label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label3.Dock = System.Windows.Forms.DockStyle.Top;
            label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            label3.Location = new System.Drawing.Point(0, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(679, 27);
            label3.TabIndex = 0;
            label3.Text = "Детально";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabControl1
            // 
            tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Controls.Add(tabPage5);
            tabControl1.Controls.Add(tabPage6);
            tabControl1.Location = new System.Drawing.Point(0, 27);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1012, 610);
            tabControl1.TabIndex = 0;
            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(RoutesplitContainer);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(1004, 584);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "В виде дерева";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(splitContainer1);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(1004, 584);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "В виде таблицы";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainer1.Location = new System.Drawing.Point(3, 3);
            splitContainer1.Name = "splitContainer1";

            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(tableListView);
            splitContainer1.Panel1.Controls.Add(searchControl1);
            splitContainer1.Panel1.Controls.Add(label18);
            splitContainer1.Panel1MinSize = 50;
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(button1);
            splitContainer1.Panel2.Controls.Add(button2);
            splitContainer1.Panel2.Controls.Add(panel5);
            splitContainer1.Panel2.Controls.Add(label19);
            splitContainer1.Panel2.Controls.Add(button3);
            splitContainer1.Panel2Collapsed = true;
            splitContainer1.Size = new System.Drawing.Size(998, 578);
            splitContainer1.SplitterDistance = 315;
            splitContainer1.TabIndex = 2;
            // 
            // tableListView
            // 
            tableListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;

            tableListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader3, columnHeader4, columnHeader1, columnHeader2, columnHeader6, columnHeader5, columnHeader7, columnHeader8 });
            tableListView.EditorMode = false;
            tableListView.FullRowSelect = true;
            tableListView.GridLines = true;
            tableListView.GroupItemByColor = false;
            tableListView.HideSelection = false;
            tableListView.Location = new System.Drawing.Point(0, 55);
            tableListView.MultiSelect = false;
            tableListView.Name = "tableListView";
            tableListView.OwnerDraw = true;
            tableListView.ShowItemToolTips = true;
            tableListView.Size = new System.Drawing.Size(998, 518);
            tableListView.TabIndex = 4;
            tableListView.UseCompatibleStateImageBehavior = false;
            tableListView.View = System.Windows.Forms.View.Details;
            tableListView.SelectedIndexChanged += tableListView_SelectedIndexChanged;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "с";
            columnHeader3.Width = 67;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "по";
            columnHeader4.Width = 67;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Тип записи";
            columnHeader1.Width = 128;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Отделение";
            columnHeader2.Width = 115;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "Врач";
            columnHeader6.Width = 145;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "МКБ";
            columnHeader5.Width = 103;
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "исход";
            columnHeader7.Width = 213;
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "МО";
            // 
            // searchControl1
            // 
            searchControl1.BackColor = System.Drawing.Color.Transparent;
            searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            searchControl1.Location = new System.Drawing.Point(0, 27);
            searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            searchControl1.Name = "searchControl1";
            searchControl1.Size = new System.Drawing.Size(998, 27);
            searchControl1.TabIndex = 5;
            // 
            // label18
            // 
            label18.BackColor = System.Drawing.Color.Silver;
            label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label18.Dock = System.Windows.Forms.DockStyle.Top;
            label18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            label18.Location = new System.Drawing.Point(0, 0);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(998, 27);
            label18.TabIndex = 0;
            label18.Text = "История";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            button1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            button1.Location = new System.Drawing.Point(744, 1);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(120, 25);
            button1.TabIndex = 8;
            button1.Text = "Выделить все";
            button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            button2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            button2.Location = new System.Drawing.Point(864, 1);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(120, 25);
            button2.TabIndex = 7;
            button2.Text = "Снять выделение";
            button2.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            panel5.Location = new System.Drawing.Point(0, 27);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(96, 73);
            panel5.TabIndex = 2;
            // 
            // label19
            // 
            label19.BackColor = System.Drawing.Color.Silver;
            label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label19.Dock = System.Windows.Forms.DockStyle.Top;
            label19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            label19.Location = new System.Drawing.Point(0, 0);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(96, 27);
            label19.TabIndex = 0;
            label19.Text = "Детально";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button3
            // 
            button3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button3.BackgroundImage =  AKUZ.Client.Properties.Resources.printNew;
            button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button3.Location = new System.Drawing.Point(984, 1);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(29, 25);
            button3.TabIndex = 6;
            button3.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(label11);
            tabPage3.Controls.Add(panel3);
            tabPage3.Controls.Add(groupBox5);
            tabPage3.Controls.Add(groupBox4);
            tabPage3.Controls.Add(groupBox3);
            tabPage3.Controls.Add(groupBox1);
            tabPage3.Controls.Add(groupBox2);
            tabPage3.Location = new System.Drawing.Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new System.Windows.Forms.Padding(3);
            tabPage3.Size = new System.Drawing.Size(1004, 584);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Лист заключительных диагнозов";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            label11.BackColor = System.Drawing.Color.Silver;
            label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label11.Dock = System.Windows.Forms.DockStyle.Top;
            label11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            label11.Location = new System.Drawing.Point(3, 3);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(998, 27);
            label11.TabIndex = 124;
            label11.Text = "История";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            panel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel3.BackColor = System.Drawing.SystemColors.ControlLight;
            panel3.Controls.Add(rightButton);
            panel3.Controls.Add(leftButton);
            panel3.Controls.Add(CurrentYearPicker);
            panel3.Location = new System.Drawing.Point(3, 30);
            panel3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(998, 34);
            panel3.TabIndex = 123;
            // 
            // rightButton
            // 
            rightButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            rightButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            rightButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            rightButton.BackColor = System.Drawing.SystemColors.ControlLight;
            rightButton.Border = true;
            rightButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            rightButton.BorderSize = 1F;
            rightButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            rightButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            rightButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            rightButton.FocusedBorder = false;
            rightButton.Font = new System.Drawing.Font("Segoe UI", 18F);
            rightButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            rightButton.Location = new System.Drawing.Point(967, 3);
            rightButton.Name = "rightButton";
            rightButton.Radius = 4;
            rightButton.Size = new System.Drawing.Size(27, 27);
            rightButton.TabIndex = 133;
            rightButton.Text = ">";
            rightButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            rightButton.UseVisualStyleBackColor = false;
            rightButton.Click += rightButton_Click;
            // 
            // leftButton
            // 
            leftButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            leftButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            leftButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            leftButton.BackColor = System.Drawing.SystemColors.ControlLight;
            leftButton.Border = true;
            leftButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            leftButton.BorderSize = 1F;
            leftButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            leftButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            leftButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            leftButton.FocusedBorder = false;
            leftButton.Font = new System.Drawing.Font("Segoe UI", 18F);
            leftButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            leftButton.Location = new System.Drawing.Point(855, 3);
            leftButton.Name = "leftButton";
            leftButton.Radius = 4;
            leftButton.Size = new System.Drawing.Size(27, 27);
            leftButton.TabIndex = 132;
            leftButton.Text = "<";
            leftButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            leftButton.UseVisualStyleBackColor = false;
            leftButton.Click += leftButton_Click;
            // 
            // CurrentYearPicker
            // 
            CurrentYearPicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            CurrentYearPicker.CustomFormat = "yyyy";
            CurrentYearPicker.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            CurrentYearPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            CurrentYearPicker.Location = new System.Drawing.Point(884, 2);
            CurrentYearPicker.Name = "CurrentYearPicker";
            CurrentYearPicker.Size = new System.Drawing.Size(81, 29);
            CurrentYearPicker.TabIndex = 116;
            CurrentYearPicker.Value = new System.DateTime(2023, 12, 25, 0, 0, 0, 0);
            CurrentYearPicker.ValueChanged += CurrentYearPicker_ValueChanged;
            // 
            // groupBox5
            // 
            groupBox5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox5.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            groupBox5.Controls.Add(sicnessLostListView);
            groupBox5.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            groupBox5.Location = new System.Drawing.Point(3, 490);
            groupBox5.MinimumSize = new System.Drawing.Size(810, 77);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(998, 91);
            groupBox5.TabIndex = 119;
            groupBox5.TabStop = false;
            groupBox5.Text = "Заболевания без указания характера";
            // 
            // sicnessLostListView
            // 
            sicnessLostListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            sicnessLostListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader25, columnHeader26, columnHeader27 });
            sicnessLostListView.Dock = System.Windows.Forms.DockStyle.Fill;
            sicnessLostListView.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            sicnessLostListView.FullRowSelect = true;
            sicnessLostListView.GridLines = true;
            sicnessLostListView.HeaderImages = null;
            sicnessLostListView.HideSelection = false;
            sicnessLostListView.Location = new System.Drawing.Point(3, 21);
            sicnessLostListView.MultiSelect = false;
            sicnessLostListView.Name = "sicnessLostListView";
            sicnessLostListView.OwnerDraw = true;
            sicnessLostListView.SelectedObject = null;
            sicnessLostListView.ShowItemToolTips = true;
            sicnessLostListView.Size = new System.Drawing.Size(992, 67);
            sicnessLostListView.StyleType = null;
            sicnessLostListView.TabIndex = 116;
            sicnessLostListView.UseCompatibleStateImageBehavior = false;
            sicnessLostListView.View = System.Windows.Forms.View.Details;
            sicnessLostListView.ViewFilter = null;
            // 
            // columnHeader25
            // 
            columnHeader25.Text = "Дата постановки";
            columnHeader25.Width = 123;
            // 
            // columnHeader26
            // 
            columnHeader26.Text = "Код МКБ";
            columnHeader26.Width = 141;
            // 
            // columnHeader27
            // 
            columnHeader27.Text = "Диагноз";
            columnHeader27.Width = 500;
            // 
            // groupBox4
            // 
            groupBox4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox4.BackColor = System.Drawing.Color.FromArgb(247, 240, 240);
            groupBox4.Controls.Add(knownChronicListView);
            groupBox4.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            groupBox4.Location = new System.Drawing.Point(3, 385);
            groupBox4.MinimumSize = new System.Drawing.Size(810, 77);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(998, 105);
            groupBox4.TabIndex = 120;
            groupBox4.TabStop = false;
            groupBox4.Text = "Хронические раннее зарегистрированные события";
            // 
            // knownChronicListView
            // 
            knownChronicListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            knownChronicListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader21, columnHeader22, columnHeader23 });
            knownChronicListView.Dock = System.Windows.Forms.DockStyle.Fill;
            knownChronicListView.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            knownChronicListView.FullRowSelect = true;
            knownChronicListView.GridLines = true;
            knownChronicListView.HeaderImages = null;
            knownChronicListView.HideSelection = false;
            knownChronicListView.Location = new System.Drawing.Point(3, 21);
            knownChronicListView.MultiSelect = false;
            knownChronicListView.Name = "knownChronicListView";
            knownChronicListView.OwnerDraw = true;
            knownChronicListView.SelectedObject = null;
            knownChronicListView.ShowItemToolTips = true;
            knownChronicListView.Size = new System.Drawing.Size(992, 81);
            knownChronicListView.StyleType = null;
            knownChronicListView.TabIndex = 116;
            knownChronicListView.UseCompatibleStateImageBehavior = false;
            knownChronicListView.View = System.Windows.Forms.View.Details;
            knownChronicListView.ViewFilter = null;
            // 
            // columnHeader21
            // 
            columnHeader21.Text = "Дата постановки";
            columnHeader21.Width = 123;
            // 
            // columnHeader22
            // 
            columnHeader22.Text = "Код МКБ";
            columnHeader22.Width = 141;
            // 
            // columnHeader23
            // 
            columnHeader23.Text = "Диагноз";
            columnHeader23.Width = 500;
            // 
            // groupBox3
            // 
            groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox3.BackColor = System.Drawing.Color.FromArgb(243, 243, 235);
            groupBox3.Controls.Add(manifestedChronicListView);
            groupBox3.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            groupBox3.Location = new System.Drawing.Point(3, 280);
            groupBox3.MinimumSize = new System.Drawing.Size(810, 77);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(998, 105);
            groupBox3.TabIndex = 119;
            groupBox3.TabStop = false;
            groupBox3.Text = "Обострения хронических раннее зарегистрированных заболеваний";
            // 
            // manifestedChronicListView
            // 
            manifestedChronicListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            manifestedChronicListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader17, columnHeader18, columnHeader19 });
            manifestedChronicListView.Dock = System.Windows.Forms.DockStyle.Fill;
            manifestedChronicListView.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            manifestedChronicListView.FullRowSelect = true;
            manifestedChronicListView.GridLines = true;
            manifestedChronicListView.HeaderImages = null;
            manifestedChronicListView.HideSelection = false;
            manifestedChronicListView.Location = new System.Drawing.Point(3, 21);
            manifestedChronicListView.MultiSelect = false;
            manifestedChronicListView.Name = "manifestedChronicListView";
            manifestedChronicListView.OwnerDraw = true;
            manifestedChronicListView.SelectedObject = null;
            manifestedChronicListView.ShowItemToolTips = true;
            manifestedChronicListView.Size = new System.Drawing.Size(992, 81);
            manifestedChronicListView.StyleType = null;
            manifestedChronicListView.TabIndex = 116;
            manifestedChronicListView.UseCompatibleStateImageBehavior = false;
            manifestedChronicListView.View = System.Windows.Forms.View.Details;
            manifestedChronicListView.ViewFilter = null;
            // 
            // columnHeader17
            // 
            columnHeader17.Text = "Дата постановки";
            columnHeader17.Width = 123;
            // 
            // columnHeader18
            // 
            columnHeader18.Text = "Код МКБ";
            columnHeader18.Width = 141;
            // 
            // columnHeader19
            // 
            columnHeader19.Text = "Диагноз";
            columnHeader19.Width = 500;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.BackColor = System.Drawing.Color.FromArgb(240, 245, 247);
            groupBox1.Controls.Add(firstChronicListView);
            groupBox1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            groupBox1.Location = new System.Drawing.Point(3, 175);
            groupBox1.MinimumSize = new System.Drawing.Size(810, 77);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(998, 105);
            groupBox1.TabIndex = 119;
            groupBox1.TabStop = false;
            groupBox1.Text = "Впервые зарегистрированные хронические заболевания";
            // 
            // firstChronicListView
            // 
            firstChronicListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            firstChronicListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader13, columnHeader14, columnHeader15 });
            firstChronicListView.Dock = System.Windows.Forms.DockStyle.Fill;
            firstChronicListView.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            firstChronicListView.FullRowSelect = true;
            firstChronicListView.GridLines = true;
            firstChronicListView.HeaderImages = null;
            firstChronicListView.HideSelection = false;
            firstChronicListView.Location = new System.Drawing.Point(3, 21);
            firstChronicListView.MultiSelect = false;
            firstChronicListView.Name = "firstChronicListView";
            firstChronicListView.OwnerDraw = true;
            firstChronicListView.SelectedObject = null;
            firstChronicListView.ShowItemToolTips = true;
            firstChronicListView.Size = new System.Drawing.Size(992, 81);
            firstChronicListView.StyleType = null;
            firstChronicListView.TabIndex = 116;
            firstChronicListView.UseCompatibleStateImageBehavior = false;
            firstChronicListView.View = System.Windows.Forms.View.Details;
            firstChronicListView.ViewFilter = null;
            // 
            // columnHeader13
            // 
            columnHeader13.Text = "Дата постановки";
            columnHeader13.Width = 123;
            // 
            // columnHeader14
            // 
            columnHeader14.Text = "Код МКБ";
            columnHeader14.Width = 141;
            // 
            // columnHeader15
            // 
            columnHeader15.Text = "Диагноз";
            columnHeader15.Width = 500;
            // 
            // groupBox2
            // 
            groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox2.BackColor = System.Drawing.Color.FromArgb(240, 249, 240);
            groupBox2.Controls.Add(acutedListView);
            groupBox2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            groupBox2.Location = new System.Drawing.Point(3, 66);
            groupBox2.MinimumSize = new System.Drawing.Size(810, 61);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(998, 109);
            groupBox2.TabIndex = 118;
            groupBox2.TabStop = false;
            groupBox2.Text = "Зарегистрированные острые заболевания";
            // 
            // acutedListView
            // 
            acutedListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            acutedListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader9, columnHeader10, columnHeader11 });
            acutedListView.Dock = System.Windows.Forms.DockStyle.Fill;
            acutedListView.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            acutedListView.FullRowSelect = true;
            acutedListView.GridLines = true;
            acutedListView.HeaderImages = null;
            acutedListView.HideSelection = false;
            acutedListView.Location = new System.Drawing.Point(3, 21);
            acutedListView.MultiSelect = false;
            acutedListView.Name = "acutedListView";
            acutedListView.OwnerDraw = true;
            acutedListView.SelectedObject = null;
            acutedListView.ShowItemToolTips = true;
            acutedListView.Size = new System.Drawing.Size(992, 85);
            acutedListView.StyleType = null;
            acutedListView.TabIndex = 115;
            acutedListView.UseCompatibleStateImageBehavior = false;
            acutedListView.View = System.Windows.Forms.View.Details;
            acutedListView.ViewFilter = null;
            // 
            // columnHeader9
            // 
            columnHeader9.Text = "Дата постановки";
            columnHeader9.Width = 123;
            // 
            // columnHeader10
            // 
            columnHeader10.Text = "Код МКБ";
            columnHeader10.Width = 141;
            // 
            // columnHeader11
            // 
            columnHeader11.Text = "Диагноз";
            columnHeader11.Width = 500;
            // 
            // tabPage4
            // 
            tabPage4.Controls.Add(label12);
            tabPage4.Controls.Add(dispInitsListView);
            tabPage4.Controls.Add(panel4);
            tabPage4.Location = new System.Drawing.Point(4, 22);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new System.Windows.Forms.Padding(3);
            tabPage4.Size = new System.Drawing.Size(1004, 584);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "Карты ДН";
            tabPage4.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            label12.BackColor = System.Drawing.Color.Silver;
            label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label12.Dock = System.Windows.Forms.DockStyle.Top;
            label12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            label12.Location = new System.Drawing.Point(3, 3);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(998, 27);
            label12.TabIndex = 125;
            label12.Text = "История";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dispInitsListView
            // 
            dispInitsListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dispInitsListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            dispInitsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader12, columnHeader16, columnHeader20, columnHeader24, columnHeader29, columnHeader28 });
            dispInitsListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            dispInitsListView.FullRowSelect = true;
            dispInitsListView.GridLines = true;
            dispInitsListView.HeaderImages = null;
            dispInitsListView.HideSelection = false;
            dispInitsListView.Location = new System.Drawing.Point(3, 65);
            dispInitsListView.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            dispInitsListView.MultiSelect = false;
            dispInitsListView.Name = "dispInitsListView";
            dispInitsListView.OwnerDraw = true;
            dispInitsListView.SelectedObject = null;
            dispInitsListView.ShowItemToolTips = true;
            dispInitsListView.Size = new System.Drawing.Size(998, 516);
            dispInitsListView.StyleType = null;
            dispInitsListView.TabIndex = 115;
            dispInitsListView.UseCompatibleStateImageBehavior = false;
            dispInitsListView.View = System.Windows.Forms.View.Details;
            dispInitsListView.ViewFilter = null;
            // 
            // columnHeader12
            // 
            columnHeader12.Text = "Дата постановки";
            columnHeader12.Width = 165;
            // 
            // columnHeader16
            // 
            columnHeader16.Text = "Код МКБ";
            columnHeader16.Width = 121;
            // 
            // columnHeader20
            // 
            columnHeader20.Text = "Диагноз";
            columnHeader20.Width = 262;
            // 
            // columnHeader24
            // 
            columnHeader24.Text = "Дата снятия";
            columnHeader24.Width = 159;
            // 
            // columnHeader29
            // 
            columnHeader29.Text = "Врач";
            columnHeader29.Width = 167;
            // 
            // columnHeader28
            // 
            columnHeader28.Text = "MO";
            columnHeader28.Width = 92;
            // 
            // panel4
            // 
            panel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel4.BackColor = System.Drawing.SystemColors.ControlLight;
            panel4.Controls.Add(rightButton2);
            panel4.Controls.Add(leftButton2);
            panel4.Controls.Add(label15);
            panel4.Controls.Add(DInitCurrentYearPicker);
            panel4.Location = new System.Drawing.Point(3, 30);
            panel4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(998, 35);
            panel4.TabIndex = 124;
            // 
            // rightButton2
            // 
            rightButton2.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            rightButton2.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            rightButton2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            rightButton2.BackColor = System.Drawing.SystemColors.ControlLight;
            rightButton2.Border = true;
            rightButton2.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            rightButton2.BorderSize = 1F;
            rightButton2.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            rightButton2.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            rightButton2.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            rightButton2.FocusedBorder = false;
            rightButton2.Font = new System.Drawing.Font("Segoe UI", 18F);
            rightButton2.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            rightButton2.Location = new System.Drawing.Point(967, 3);
            rightButton2.Name = "rightButton2";
            rightButton2.Radius = 4;
            rightButton2.Size = new System.Drawing.Size(27, 27);
            rightButton2.TabIndex = 135;
            rightButton2.Text = ">";
            rightButton2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            rightButton2.UseVisualStyleBackColor = false;
            rightButton2.Click += rightButton2_Click;
            // 
            // leftButton2
            // 
            leftButton2.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            leftButton2.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            leftButton2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            leftButton2.BackColor = System.Drawing.SystemColors.ControlLight;
            leftButton2.Border = true;
            leftButton2.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            leftButton2.BorderSize = 1F;
            leftButton2.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            leftButton2.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            leftButton2.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            leftButton2.FocusedBorder = false;
            leftButton2.Font = new System.Drawing.Font("Segoe UI", 18F);
            leftButton2.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            leftButton2.Location = new System.Drawing.Point(855, 3);
            leftButton2.Name = "leftButton2";
            leftButton2.Radius = 4;
            leftButton2.Size = new System.Drawing.Size(27, 27);
            leftButton2.TabIndex = 134;
            leftButton2.Text = "<";
            leftButton2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            leftButton2.UseVisualStyleBackColor = false;
            leftButton2.Click += leftButton2_Click;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Segoe UI", 15F);
            label15.Location = new System.Drawing.Point(682, 5);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(0, 28);
            label15.TabIndex = 126;
            // 
            // DInitCurrentYearPicker
            // 
            DInitCurrentYearPicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            DInitCurrentYearPicker.CustomFormat = "yyyy";
            DInitCurrentYearPicker.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            DInitCurrentYearPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            DInitCurrentYearPicker.Location = new System.Drawing.Point(884, 2);
            DInitCurrentYearPicker.Name = "DInitCurrentYearPicker";
            DInitCurrentYearPicker.Size = new System.Drawing.Size(81, 29);
            DInitCurrentYearPicker.TabIndex = 116;
            DInitCurrentYearPicker.Value = new System.DateTime(2023, 12, 25, 0, 0, 0, 0);
            DInitCurrentYearPicker.ValueChanged += DInitCurrentYearPicker_ValueChanged;
            // 
            // tabPage5
            // 
            tabPage5.Controls.Add(allergicListView);
            tabPage5.Controls.Add(label13);
            tabPage5.Location = new System.Drawing.Point(4, 22);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new System.Windows.Forms.Padding(3);
            tabPage5.Size = new System.Drawing.Size(1004, 584);
            tabPage5.TabIndex = 4;
            tabPage5.Text = "Аллергологический анамнез";
            tabPage5.UseVisualStyleBackColor = true;
            // 
            // allergicListView
            // 
            allergicListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            allergicListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            allergicListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader30, columnHeader35, columnHeader34, columnHeader36, columnHeader37, columnHeader32, columnHeader33 });
            allergicListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            allergicListView.FullRowSelect = true;
            allergicListView.GridLines = true;
            allergicListView.HeaderImages = null;
            allergicListView.HideSelection = false;
            allergicListView.Location = new System.Drawing.Point(3, 30);
            allergicListView.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            allergicListView.MultiSelect = false;
            allergicListView.Name = "allergicListView";
            allergicListView.OwnerDraw = true;
            allergicListView.SelectedObject = null;
            allergicListView.ShowItemToolTips = true;
            allergicListView.Size = new System.Drawing.Size(998, 551);
            allergicListView.StyleType = null;
            allergicListView.TabIndex = 126;
            allergicListView.UseCompatibleStateImageBehavior = false;
            allergicListView.View = System.Windows.Forms.View.Details;
            allergicListView.ViewFilter = null;
            allergicListView.SelectedIndexChanged += allergicListView_SelectedIndexChanged;
            // 
            // columnHeader30
            // 
            columnHeader30.Text = "Дата";
            columnHeader30.Width = 165;
            // 
            // columnHeader35
            // 
            columnHeader35.Text = "Аллергены";
            columnHeader35.Width = 200;
            // 
            // columnHeader34
            // 
            columnHeader34.Text = "Тип аллергена";
            columnHeader34.Width = 208;
            // 
            // columnHeader36
            // 
            columnHeader36.Text = "Тип патологической реакции";
            // 
            // columnHeader37
            // 
            columnHeader37.Text = "Проявление патологической реакции";
            columnHeader37.Width = 138;
            // 
            // columnHeader32
            // 
            columnHeader32.Text = "Установивший врач";
            columnHeader32.Width = 262;
            // 
            // columnHeader33
            // 
            columnHeader33.Text = "МО";
            columnHeader33.Width = 239;
            // 
            // label13
            // 
            label13.BackColor = System.Drawing.Color.Silver;
            label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label13.Dock = System.Windows.Forms.DockStyle.Top;
            label13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            label13.Location = new System.Drawing.Point(3, 3);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(998, 27);
            label13.TabIndex = 125;
            label13.Text = "История";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage6
            // 
            tabPage6.Controls.Add(splitContainer2);
            tabPage6.Location = new System.Drawing.Point(4, 22);
            tabPage6.Name = "tabPage6";
            tabPage6.Padding = new System.Windows.Forms.Padding(3);
            tabPage6.Size = new System.Drawing.Size(1004, 584);
            tabPage6.TabIndex = 5;
            tabPage6.Text = "Листы нетрудоспособности";
            tabPage6.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainer2.Location = new System.Drawing.Point(3, 3);
            splitContainer2.Name = "splitContainer2";

            // 
            // splitContainer2.Panel1
            // 
            splitContainer2.Panel1.Controls.Add(MedicalCertificateListView);
            splitContainer2.Panel1.Controls.Add(label14);
            splitContainer2.Panel1MinSize = 50;
            // 
            // splitContainer2.Panel2
            // 
            splitContainer2.Panel2.Controls.Add(button4);
            splitContainer2.Panel2.Controls.Add(button5);
            splitContainer2.Panel2.Controls.Add(panel6);
            splitContainer2.Panel2.Controls.Add(label16);
            splitContainer2.Panel2.Controls.Add(button6);
            splitContainer2.Panel2Collapsed = true;
            splitContainer2.Size = new System.Drawing.Size(998, 578);
            splitContainer2.SplitterDistance = 315;
            splitContainer2.TabIndex = 3;
            // 
            // MedicalCertificateListView
            // 
            MedicalCertificateListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            MedicalCertificateListView.CanAddObjects = false;
            MedicalCertificateListView.CanDeleteObjects = false;
            MedicalCertificateListView.CanOpenObjects = false;
            MedicalCertificateListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader31, columnHeader38, columnHeader40, columnHeader43, columnHeader39, columnHeader41, columnHeader42, columnHeader44 });
            MedicalCertificateListView.Dock = System.Windows.Forms.DockStyle.Fill;
            MedicalCertificateListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            MedicalCertificateListView.FullRowSelect = true;
            MedicalCertificateListView.GridLines = true;
            MedicalCertificateListView.HeaderImages = null;
            MedicalCertificateListView.HideSelection = false;
            MedicalCertificateListView.Location = new System.Drawing.Point(0, 27);
            MedicalCertificateListView.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            MedicalCertificateListView.MultiSelect = false;
            MedicalCertificateListView.Name = "MedicalCertificateListView";
            MedicalCertificateListView.OwnerDraw = true;
            MedicalCertificateListView.SelectedObject = null;
            MedicalCertificateListView.ShowItemToolTips = true;
            MedicalCertificateListView.Size = new System.Drawing.Size(998, 551);
            MedicalCertificateListView.StyleType = null;
            MedicalCertificateListView.TabIndex = 127;
            MedicalCertificateListView.UseCompatibleStateImageBehavior = false;
            MedicalCertificateListView.View = System.Windows.Forms.View.Details;
            MedicalCertificateListView.ViewFilter = null;
            // 
            // columnHeader31
            // 
            columnHeader31.Text = "Дата открытия";
            columnHeader31.Width = 100;
            // 
            // columnHeader38
            // 
            columnHeader38.Text = "Дата закрытия";
            columnHeader38.Width = 100;
            // 
            // columnHeader40
            // 
            columnHeader40.Text = "Номер";
            columnHeader40.Width = 130;
            // 
            // columnHeader43
            // 
            columnHeader43.Text = "Причина нетрудоспособности";
            columnHeader43.Width = 198;
            // 
            // columnHeader39
            // 
            columnHeader39.Text = "МО";
            columnHeader39.Width = 200;
            // 
            // columnHeader41
            // 
            columnHeader41.Text = "Врач";
            columnHeader41.Width = 200;
            // 
            // columnHeader42
            // 
            columnHeader42.Text = "МКБ";
            columnHeader42.Width = 100;
            // 
            // columnHeader44
            // 
            columnHeader44.Text = "Количество дней";
            columnHeader44.Width = 120;
            // 
            // label14
            // 
            label14.BackColor = System.Drawing.Color.Silver;
            label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label14.Dock = System.Windows.Forms.DockStyle.Top;
            label14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            label14.Location = new System.Drawing.Point(0, 0);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(998, 27);
            label14.TabIndex = 0;
            label14.Text = "История";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button4
            // 
            button4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            button4.Location = new System.Drawing.Point(744, 1);
            button4.Name = "button4";
            button4.Size = new System.Drawing.Size(120, 25);
            button4.TabIndex = 8;
            button4.Text = "Выделить все";
            button4.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            button5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            button5.Location = new System.Drawing.Point(864, 1);
            button5.Name = "button5";
            button5.Size = new System.Drawing.Size(120, 25);
            button5.TabIndex = 7;
            button5.Text = "Снять выделение";
            button5.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            panel6.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            panel6.Location = new System.Drawing.Point(0, 27);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(96, 73);
            panel6.TabIndex = 2;
            // 
            // label16
            // 
            label16.BackColor = System.Drawing.Color.Silver;
            label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label16.Dock = System.Windows.Forms.DockStyle.Top;
            label16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            label16.Location = new System.Drawing.Point(0, 0);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(96, 27);
            label16.TabIndex = 0;
            label16.Text = "Детально";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button6
            // 
            button6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button6.BackgroundImage =  AKUZ.Client.Properties.Resources.printNew;
            button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button6.Location = new System.Drawing.Point(984, 1);
            button6.Name = "button6";
            button6.Size = new System.Drawing.Size(29, 25);
            button6.TabIndex = 6;
            button6.UseVisualStyleBackColor = true;
            // 
            // WordPrintButton
            // 
            WordPrintButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            WordPrintButton.BackgroundImage = AKUZ.Client.Properties.Resources.word;
            WordPrintButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            WordPrintButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            WordPrintButton.Location = new System.Drawing.Point(648, 1);
            WordPrintButton.Name = "WordPrintButton";
            WordPrintButton.Size = new System.Drawing.Size(29, 25);
            WordPrintButton.TabIndex = 6;
            WordPrintButton.UseVisualStyleBackColor = true;
            WordPrintButton.Click += WordPrintButton_Click;

            // 
            // PatientArxiveForm
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(tabControl1);
            Controls.Add(PatientLabel);
            Controls.Add(label6);
            MinimumSize = new System.Drawing.Size(1015, 640);
            Name = "PatientArxiveForm";
            Size = new System.Drawing.Size(1015, 640);
            RoutesplitContainer.Panel1.ResumeLayout(false);
            RoutesplitContainer.Panel2.ResumeLayout(false);
            RoutesplitContainer.ResumeLayout(false);
            panel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)FilterpictureBox).EndInit();
            Mainpanel.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            panel3.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            tabPage4.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            tabPage5.ResumeLayout(false);
            tabPage6.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            splitContainer2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
