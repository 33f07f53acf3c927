namespace AKUZ.Client
{
    partial class RequestResultInputForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Dispose the initializ existing resources used.
        /// </summary>
        /// <param name="disposing">true, If should disposed manages resources; otherwise false;</param>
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
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.RequestNameTextBox = new PriteTra.UI.DbcTextBox();
            this.RequestDescriptionTextBox = new PriteTra.UI.DbcTextBox();
            this.WorkPlaceTextBox = new PriteTra.UI.DbcTextBox();
            this.AktCreateDateBox = new PriteTra.UI.DbcDateBox2();
            this.OldRecomendationListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label9 = new System.Windows.Forms.Label();
            this.NewRecomendationListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.label10 = new System.Windows.Forms.Label();
            this.DirectorInfobutton = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.PrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SanitaryLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.AllWorkerCountControl = new PriteTra.UI.DbcNumBox();
            this.AllWorkerFemaleCountControl = new PriteTra.UI.DbcNumBox();
            this.AllWorkerCountWithHazardControl = new PriteTra.UI.DbcNumBox();
            this.AllWorkerFemaleCountWithHazardControl = new PriteTra.UI.DbcNumBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.CalcCardCountControl = new PriteTra.UI.DbcNumBox();
            this.CalcCardWithResultCounterControl = new PriteTra.UI.DbcNumBox();
            this.ListViewViewlabel = new System.Windows.Forms.LinkLabel();
            this.label14 = new System.Windows.Forms.LinkLabel();
            this.WorkerListAdditionalExamBox = new System.Windows.Forms.TextBox();
            this.WorkerListAmbulanceTherapyBox = new System.Windows.Forms.TextBox();
            this.WorkerListStacionarTherapyBox = new System.Windows.Forms.TextBox();
            this.WorkerListCPTherapyBox = new System.Windows.Forms.TextBox();
            this.WorkerListSanatoryTherapyBox = new System.Windows.Forms.TextBox();
            this.WorkerListFinishExamBox = new System.Windows.Forms.TextBox();
            this.WorkerListNoFinishExamBox = new System.Windows.Forms.TextBox();
            this.WorkerListNoExamBox = new System.Windows.Forms.TextBox();
            this.WorkerListTemporaryContraBox = new System.Windows.Forms.TextBox();
            this.WorkerListConstantContraBox = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.LinkLabel();
            this.label20 = new System.Windows.Forms.LinkLabel();
            this.label21 = new System.Windows.Forms.LinkLabel();
            this.label22 = new System.Windows.Forms.LinkLabel();
            this.label23 = new System.Windows.Forms.LinkLabel();
            this.label24 = new System.Windows.Forms.LinkLabel();
            this.label25 = new System.Windows.Forms.LinkLabel();
            this.label26 = new System.Windows.Forms.LinkLabel();
            this.label27 = new System.Windows.Forms.LinkLabel();
            this.label28 = new System.Windows.Forms.LinkLabel();
            this.label12 = new System.Windows.Forms.Label();
            this.OccupationDoctorPostLinkBox = new PriteTra.UI.PostLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CalcStatusComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label13 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 67;
            this.label2.Text = "Наименование";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 67;
            this.label4.Text = "Описание";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 67;
            this.label5.Text = "Предприятие";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 67;
            this.label7.Text = "Дата создания акта";
            // 
            // RequestNameTextBox
            // 
            this.RequestNameTextBox.ForceReadOnly = true;
            this.RequestNameTextBox.Location = new System.Drawing.Point(127, 37);
            this.RequestNameTextBox.Name = "RequestNameTextBox";
            this.RequestNameTextBox.Size = new System.Drawing.Size(820, 20);
            this.RequestNameTextBox.TabIndex = 0;
            // 
            // RequestDescriptionTextBox
            // 
            this.RequestDescriptionTextBox.ForceReadOnly = true;
            this.RequestDescriptionTextBox.Location = new System.Drawing.Point(127, 63);
            this.RequestDescriptionTextBox.Name = "RequestDescriptionTextBox";
            this.RequestDescriptionTextBox.Size = new System.Drawing.Size(820, 20);
            this.RequestDescriptionTextBox.TabIndex = 1;
            // 
            // WorkPlaceTextBox
            // 
            this.WorkPlaceTextBox.ForceReadOnly = true;
            this.WorkPlaceTextBox.Location = new System.Drawing.Point(127, 89);
            this.WorkPlaceTextBox.Name = "WorkPlaceTextBox";
            this.WorkPlaceTextBox.Size = new System.Drawing.Size(820, 20);
            this.WorkPlaceTextBox.TabIndex = 2;
            // 
            // AktCreateDateBox
            // 
            this.AktCreateDateBox.Location = new System.Drawing.Point(127, 115);
            this.AktCreateDateBox.Name = "AktCreateDateBox";
            this.AktCreateDateBox.Size = new System.Drawing.Size(200, 20);
            this.AktCreateDateBox.TabIndex = 3;
            // 
            // OldRecomendationListView
            // 
            this.OldRecomendationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.OldRecomendationListView.FullRowSelect = true;
            this.OldRecomendationListView.GridLines = true;
            this.OldRecomendationListView.HideSelection = false;
            this.OldRecomendationListView.Location = new System.Drawing.Point(504, 158);
            this.OldRecomendationListView.MultiSelect = false;
            this.OldRecomendationListView.Name = "OldRecomendationListView";
            this.OldRecomendationListView.SelectedObject = null;
            this.OldRecomendationListView.Size = new System.Drawing.Size(443, 116);
            this.OldRecomendationListView.StyleType = null;
            this.OldRecomendationListView.TabIndex = 10;
            this.OldRecomendationListView.UseCompatibleStateImageBehavior = false;
            this.OldRecomendationListView.View = System.Windows.Forms.View.Details;
            this.OldRecomendationListView.ViewFilter = null;
            this.OldRecomendationListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.OldRecomendationListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Рекомендация";
            this.columnHeader1.Width = 160;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Описание";
            this.columnHeader2.Width = 146;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Контрольная дата";
            this.columnHeader3.Width = 130;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(501, 141);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(198, 13);
            this.label9.TabIndex = 75;
            this.label9.Text = "Рекомендации предидущего осмотра";
            // 
            // NewRecomendationListView
            // 
            this.NewRecomendationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.NewRecomendationListView.FullRowSelect = true;
            this.NewRecomendationListView.GridLines = true;
            this.NewRecomendationListView.HideSelection = false;
            this.NewRecomendationListView.Location = new System.Drawing.Point(504, 297);
            this.NewRecomendationListView.MultiSelect = false;
            this.NewRecomendationListView.Name = "NewRecomendationListView";
            this.NewRecomendationListView.SelectedObject = null;
            this.NewRecomendationListView.Size = new System.Drawing.Size(443, 141);
            this.NewRecomendationListView.StyleType = null;
            this.NewRecomendationListView.TabIndex = 11;
            this.NewRecomendationListView.UseCompatibleStateImageBehavior = false;
            this.NewRecomendationListView.View = System.Windows.Forms.View.Details;
            this.NewRecomendationListView.ViewFilter = null;
            this.NewRecomendationListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.NewRecomendationListView_OnAdd);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Рекомендация";
            this.columnHeader4.Width = 163;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Описание";
            this.columnHeader5.Width = 146;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Контрольная дата";
            this.columnHeader6.Width = 119;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(501, 280);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(118, 13);
            this.label10.TabIndex = 75;
            this.label10.Text = "Новые рекомендации";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // DirectorInfobutton
            // 
            this.DirectorInfobutton.Location = new System.Drawing.Point(717, 114);
            this.DirectorInfobutton.Name = "DirectorInfobutton";
            this.DirectorInfobutton.Size = new System.Drawing.Size(230, 23);
            this.DirectorInfobutton.TabIndex = 5;
            this.DirectorInfobutton.Text = "Данные для подписи акта";
            this.DirectorInfobutton.UseVisualStyleBackColor = true;
            this.DirectorInfobutton.Click += new System.EventHandler(this.DirectorInfobutton_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(955, 24);
            this.menuStrip1.TabIndex = 76;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // PrintToolStripMenuItem
            // 
            this.PrintToolStripMenuItem.Name = "PrintToolStripMenuItem";
            this.PrintToolStripMenuItem.Size = new System.Drawing.Size(99, 20);
            this.PrintToolStripMenuItem.Text = "Документация";
            this.PrintToolStripMenuItem.Click += new System.EventHandler(this.PrintToolStripMenuItem_Click);
            // 
            // SanitaryLibListView
            // 
            this.SanitaryLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.SanitaryLibListView.FullRowSelect = true;
            this.SanitaryLibListView.GridLines = true;
            this.SanitaryLibListView.HideSelection = false;
            this.SanitaryLibListView.Location = new System.Drawing.Point(504, 460);
            this.SanitaryLibListView.MultiSelect = false;
            this.SanitaryLibListView.Name = "SanitaryLibListView";
            this.SanitaryLibListView.SelectedObject = null;
            this.SanitaryLibListView.Size = new System.Drawing.Size(443, 100);
            this.SanitaryLibListView.StyleType = null;
            this.SanitaryLibListView.TabIndex = 12;
            this.SanitaryLibListView.UseCompatibleStateImageBehavior = false;
            this.SanitaryLibListView.View = System.Windows.Forms.View.Details;
            this.SanitaryLibListView.ViewFilter = null;
            this.SanitaryLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.SanitaryLibListView_OnAdd);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Рекомендация";
            this.columnHeader7.Width = 163;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Описание";
            this.columnHeader8.Width = 148;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Контрольная дата";
            this.columnHeader9.Width = 118;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(501, 444);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(181, 13);
            this.label1.TabIndex = 75;
            this.label1.Text = "Рекомендации Роспотребнадзора";
            this.label1.Click += new System.EventHandler(this.label10_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(99, 161);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(182, 13);
            this.label3.TabIndex = 77;
            this.label3.Text = "Всего работников на предприятии";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(198, 239);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 13);
            this.label6.TabIndex = 77;
            this.label6.Text = "из них женщин";
            // 
            // AllWorkerCountControl
            // 
            this.AllWorkerCountControl.Location = new System.Drawing.Point(446, 158);
            this.AllWorkerCountControl.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.AllWorkerCountControl.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AllWorkerCountControl.Name = "AllWorkerCountControl";
            this.AllWorkerCountControl.Size = new System.Drawing.Size(41, 20);
            this.AllWorkerCountControl.TabIndex = 6;
            // 
            // AllWorkerFemaleCountControl
            // 
            this.AllWorkerFemaleCountControl.Location = new System.Drawing.Point(446, 184);
            this.AllWorkerFemaleCountControl.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.AllWorkerFemaleCountControl.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AllWorkerFemaleCountControl.Name = "AllWorkerFemaleCountControl";
            this.AllWorkerFemaleCountControl.Size = new System.Drawing.Size(41, 20);
            this.AllWorkerFemaleCountControl.TabIndex = 7;
            // 
            // AllWorkerCountWithHazardControl
            // 
            this.AllWorkerCountWithHazardControl.Location = new System.Drawing.Point(446, 210);
            this.AllWorkerCountWithHazardControl.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.AllWorkerCountWithHazardControl.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AllWorkerCountWithHazardControl.Name = "AllWorkerCountWithHazardControl";
            this.AllWorkerCountWithHazardControl.Size = new System.Drawing.Size(41, 20);
            this.AllWorkerCountWithHazardControl.TabIndex = 8;
            // 
            // AllWorkerFemaleCountWithHazardControl
            // 
            this.AllWorkerFemaleCountWithHazardControl.Location = new System.Drawing.Point(446, 236);
            this.AllWorkerFemaleCountWithHazardControl.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.AllWorkerFemaleCountWithHazardControl.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AllWorkerFemaleCountWithHazardControl.Name = "AllWorkerFemaleCountWithHazardControl";
            this.AllWorkerFemaleCountWithHazardControl.Size = new System.Drawing.Size(41, 20);
            this.AllWorkerFemaleCountWithHazardControl.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(99, 213);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(306, 13);
            this.label8.TabIndex = 77;
            this.label8.Text = "Всего работников на предприятии с вредными факторами";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(198, 187);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 13);
            this.label11.TabIndex = 77;
            this.label11.Text = "из них женщин";
            // 
            // CalcCardCountControl
            // 
            this.CalcCardCountControl.ForceReadOnly = true;
            this.CalcCardCountControl.Location = new System.Drawing.Point(442, 14);
            this.CalcCardCountControl.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CalcCardCountControl.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CalcCardCountControl.Name = "CalcCardCountControl";
            this.CalcCardCountControl.Size = new System.Drawing.Size(41, 20);
            this.CalcCardCountControl.TabIndex = 12;
            // 
            // CalcCardWithResultCounterControl
            // 
            this.CalcCardWithResultCounterControl.ForceReadOnly = true;
            this.CalcCardWithResultCounterControl.Location = new System.Drawing.Point(442, 42);
            this.CalcCardWithResultCounterControl.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CalcCardWithResultCounterControl.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CalcCardWithResultCounterControl.Name = "CalcCardWithResultCounterControl";
            this.CalcCardWithResultCounterControl.Size = new System.Drawing.Size(41, 20);
            this.CalcCardWithResultCounterControl.TabIndex = 14;
            // 
            // ListViewViewlabel
            // 
            this.ListViewViewlabel.AutoSize = true;
            this.ListViewViewlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ListViewViewlabel.LinkColor = System.Drawing.Color.Black;
            this.ListViewViewlabel.Location = new System.Drawing.Point(95, 17);
            this.ListViewViewlabel.Name = "ListViewViewlabel";
            this.ListViewViewlabel.Size = new System.Drawing.Size(218, 13);
            this.ListViewViewlabel.TabIndex = 0;
            this.ListViewViewlabel.TabStop = true;
            this.ListViewViewlabel.Text = "Число работников подлежащих МО";
            this.ListViewViewlabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.ListViewViewlabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ListViewViewlabel_LinkClicked);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.LinkColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(95, 46);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(300, 13);
            this.label14.TabIndex = 1;
            this.label14.TabStop = true;
            this.label14.Text = "Число работников c заключением профпатолога";
            this.label14.VisitedLinkColor = System.Drawing.Color.Black;
            this.label14.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ListViewViewlabel_LinkClicked);
            // 
            // WorkerListAdditionalExamBox
            // 
            this.WorkerListAdditionalExamBox.Location = new System.Drawing.Point(446, 418);
            this.WorkerListAdditionalExamBox.Name = "WorkerListAdditionalExamBox";
            this.WorkerListAdditionalExamBox.ReadOnly = true;
            this.WorkerListAdditionalExamBox.Size = new System.Drawing.Size(41, 20);
            this.WorkerListAdditionalExamBox.TabIndex = 23;
            this.WorkerListAdditionalExamBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // WorkerListAmbulanceTherapyBox
            // 
            this.WorkerListAmbulanceTherapyBox.Location = new System.Drawing.Point(446, 444);
            this.WorkerListAmbulanceTherapyBox.Name = "WorkerListAmbulanceTherapyBox";
            this.WorkerListAmbulanceTherapyBox.ReadOnly = true;
            this.WorkerListAmbulanceTherapyBox.Size = new System.Drawing.Size(41, 20);
            this.WorkerListAmbulanceTherapyBox.TabIndex = 24;
            this.WorkerListAmbulanceTherapyBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // WorkerListStacionarTherapyBox
            // 
            this.WorkerListStacionarTherapyBox.Location = new System.Drawing.Point(446, 470);
            this.WorkerListStacionarTherapyBox.Name = "WorkerListStacionarTherapyBox";
            this.WorkerListStacionarTherapyBox.ReadOnly = true;
            this.WorkerListStacionarTherapyBox.Size = new System.Drawing.Size(41, 20);
            this.WorkerListStacionarTherapyBox.TabIndex = 25;
            this.WorkerListStacionarTherapyBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // WorkerListCPTherapyBox
            // 
            this.WorkerListCPTherapyBox.Location = new System.Drawing.Point(446, 496);
            this.WorkerListCPTherapyBox.Name = "WorkerListCPTherapyBox";
            this.WorkerListCPTherapyBox.ReadOnly = true;
            this.WorkerListCPTherapyBox.Size = new System.Drawing.Size(41, 20);
            this.WorkerListCPTherapyBox.TabIndex = 26;
            this.WorkerListCPTherapyBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // WorkerListSanatoryTherapyBox
            // 
            this.WorkerListSanatoryTherapyBox.Location = new System.Drawing.Point(446, 522);
            this.WorkerListSanatoryTherapyBox.Name = "WorkerListSanatoryTherapyBox";
            this.WorkerListSanatoryTherapyBox.ReadOnly = true;
            this.WorkerListSanatoryTherapyBox.Size = new System.Drawing.Size(41, 20);
            this.WorkerListSanatoryTherapyBox.TabIndex = 27;
            this.WorkerListSanatoryTherapyBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // WorkerListFinishExamBox
            // 
            this.WorkerListFinishExamBox.Location = new System.Drawing.Point(207, 418);
            this.WorkerListFinishExamBox.Name = "WorkerListFinishExamBox";
            this.WorkerListFinishExamBox.ReadOnly = true;
            this.WorkerListFinishExamBox.Size = new System.Drawing.Size(41, 20);
            this.WorkerListFinishExamBox.TabIndex = 18;
            this.WorkerListFinishExamBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // WorkerListNoFinishExamBox
            // 
            this.WorkerListNoFinishExamBox.Location = new System.Drawing.Point(207, 444);
            this.WorkerListNoFinishExamBox.Name = "WorkerListNoFinishExamBox";
            this.WorkerListNoFinishExamBox.ReadOnly = true;
            this.WorkerListNoFinishExamBox.Size = new System.Drawing.Size(41, 20);
            this.WorkerListNoFinishExamBox.TabIndex = 19;
            this.WorkerListNoFinishExamBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // WorkerListNoExamBox
            // 
            this.WorkerListNoExamBox.Location = new System.Drawing.Point(207, 470);
            this.WorkerListNoExamBox.Name = "WorkerListNoExamBox";
            this.WorkerListNoExamBox.ReadOnly = true;
            this.WorkerListNoExamBox.Size = new System.Drawing.Size(41, 20);
            this.WorkerListNoExamBox.TabIndex = 20;
            this.WorkerListNoExamBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // WorkerListTemporaryContraBox
            // 
            this.WorkerListTemporaryContraBox.Location = new System.Drawing.Point(207, 496);
            this.WorkerListTemporaryContraBox.Name = "WorkerListTemporaryContraBox";
            this.WorkerListTemporaryContraBox.ReadOnly = true;
            this.WorkerListTemporaryContraBox.Size = new System.Drawing.Size(41, 20);
            this.WorkerListTemporaryContraBox.TabIndex = 21;
            this.WorkerListTemporaryContraBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // WorkerListConstantContraBox
            // 
            this.WorkerListConstantContraBox.Location = new System.Drawing.Point(207, 522);
            this.WorkerListConstantContraBox.Name = "WorkerListConstantContraBox";
            this.WorkerListConstantContraBox.ReadOnly = true;
            this.WorkerListConstantContraBox.Size = new System.Drawing.Size(41, 20);
            this.WorkerListConstantContraBox.TabIndex = 22;
            this.WorkerListConstantContraBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.LinkColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(3, 447);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(146, 13);
            this.label19.TabIndex = 15;
            this.label19.TabStop = true;
            this.label19.Text = "Число не завершивших МО";
            this.label19.VisitedLinkColor = System.Drawing.Color.Black;
            this.label19.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ListViewViewlabel_LinkClicked);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.LinkColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(3, 421);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(131, 13);
            this.label20.TabIndex = 14;
            this.label20.TabStop = true;
            this.label20.Text = "Число завершивших МО";
            this.label20.VisitedLinkColor = System.Drawing.Color.Black;
            this.label20.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ListViewViewlabel_LinkClicked);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.LinkColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(3, 473);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(134, 13);
            this.label21.TabIndex = 16;
            this.label21.TabStop = true;
            this.label21.Text = "Число не прошедших МО";
            this.label21.VisitedLinkColor = System.Drawing.Color.Black;
            this.label21.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ListViewViewlabel_LinkClicked);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.LinkColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(3, 499);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(199, 13);
            this.label22.TabIndex = 17;
            this.label22.TabStop = true;
            this.label22.Text = "Имеет временные противопоказания";
            this.label22.VisitedLinkColor = System.Drawing.Color.Black;
            this.label22.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ListViewViewlabel_LinkClicked);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.LinkColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(3, 525);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(202, 13);
            this.label23.TabIndex = 18;
            this.label23.TabStop = true;
            this.label23.Text = "Имеет постоянные противопоказания";
            this.label23.VisitedLinkColor = System.Drawing.Color.Black;
            this.label23.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ListViewViewlabel_LinkClicked);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.LinkColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(263, 421);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(170, 13);
            this.label24.TabIndex = 19;
            this.label24.TabStop = true;
            this.label24.Text = "Нуждаются в доп.обследовании";
            this.label24.VisitedLinkColor = System.Drawing.Color.Black;
            this.label24.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ListViewViewlabel_LinkClicked);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.LinkColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(263, 447);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(163, 13);
            this.label25.TabIndex = 20;
            this.label25.TabStop = true;
            this.label25.Text = "Нуждаются в амбулат.лечении";
            this.label25.VisitedLinkColor = System.Drawing.Color.Black;
            this.label25.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ListViewViewlabel_LinkClicked);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.LinkColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(263, 473);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(144, 13);
            this.label26.TabIndex = 21;
            this.label26.TabStop = true;
            this.label26.Text = "Нуждаются в стац.лечении";
            this.label26.VisitedLinkColor = System.Drawing.Color.Black;
            this.label26.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ListViewViewlabel_LinkClicked);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.LinkColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(263, 499);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(177, 13);
            this.label27.TabIndex = 22;
            this.label27.TabStop = true;
            this.label27.Text = "Нуждаются в обследовании в ЦП";
            this.label27.VisitedLinkColor = System.Drawing.Color.Black;
            this.label27.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ListViewViewlabel_LinkClicked);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.LinkColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(263, 525);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(159, 13);
            this.label28.TabIndex = 23;
            this.label28.TabStop = true;
            this.label28.Text = "Нуждаются в сан-кур.лечении";
            this.label28.VisitedLinkColor = System.Drawing.Color.Black;
            this.label28.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ListViewViewlabel_LinkClicked);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(333, 119);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 13);
            this.label12.TabIndex = 67;
            this.label12.Text = "Врач-профпатолог";
            // 
            // OccupationDoctorPostLinkBox
            // 
            this.OccupationDoctorPostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OccupationDoctorPostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OccupationDoctorPostLinkBox.EnteredText = "";
            this.OccupationDoctorPostLinkBox.Location = new System.Drawing.Point(439, 116);
            this.OccupationDoctorPostLinkBox.Name = "OccupationDoctorPostLinkBox";
            this.OccupationDoctorPostLinkBox.Size = new System.Drawing.Size(272, 20);
            this.OccupationDoctorPostLinkBox.TabIndex = 4;
            this.OccupationDoctorPostLinkBox.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.groupBox1.Controls.Add(this.ListViewViewlabel);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.CalcCardCountControl);
            this.groupBox1.Controls.Add(this.CalcCardWithResultCounterControl);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.errorProvider.SetIconAlignment(this.groupBox1, System.Windows.Forms.ErrorIconAlignment.TopRight);
            this.groupBox1.Location = new System.Drawing.Point(4, 305);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(494, 73);
            this.groupBox1.TabIndex = 79;
            this.groupBox1.TabStop = false;
            // 
            // CalcStatusComboBox
            // 
            this.CalcStatusComboBox.ChoiceAttributeMode = true;
            this.CalcStatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CalcStatusComboBox.FormattingEnabled = true;
            this.CalcStatusComboBox.Location = new System.Drawing.Point(214, 272);
            this.CalcStatusComboBox.Name = "CalcStatusComboBox";
            this.CalcStatusComboBox.Size = new System.Drawing.Size(273, 21);
            this.CalcStatusComboBox.TabIndex = 13;
            this.CalcStatusComboBox.OnEdited += new System.EventHandler(this.CalcStatusComboBox_OnEdited);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(99, 275);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(109, 13);
            this.label13.TabIndex = 82;
            this.label13.Text = "Статус калькуляции";
            // 
            // RequestResultInputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CalcStatusComboBox);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.OccupationDoctorPostLinkBox);
            this.Controls.Add(this.WorkerListConstantContraBox);
            this.Controls.Add(this.WorkerListSanatoryTherapyBox);
            this.Controls.Add(this.WorkerListTemporaryContraBox);
            this.Controls.Add(this.WorkerListCPTherapyBox);
            this.Controls.Add(this.WorkerListNoExamBox);
            this.Controls.Add(this.WorkerListNoFinishExamBox);
            this.Controls.Add(this.WorkerListStacionarTherapyBox);
            this.Controls.Add(this.WorkerListFinishExamBox);
            this.Controls.Add(this.WorkerListAmbulanceTherapyBox);
            this.Controls.Add(this.WorkerListAdditionalExamBox);
            this.Controls.Add(this.AllWorkerFemaleCountWithHazardControl);
            this.Controls.Add(this.AllWorkerCountWithHazardControl);
            this.Controls.Add(this.AllWorkerFemaleCountControl);
            this.Controls.Add(this.AllWorkerCountControl);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DirectorInfobutton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.SanitaryLibListView);
            this.Controls.Add(this.NewRecomendationListView);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.OldRecomendationListView);
            this.Controls.Add(this.AktCreateDateBox);
            this.Controls.Add(this.WorkPlaceTextBox);
            this.Controls.Add(this.RequestDescriptionTextBox);
            this.Controls.Add(this.RequestNameTextBox);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.menuStrip1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(955, 563);
            this.MinimumSize = new System.Drawing.Size(955, 563);
            this.Name = "RequestResultInputForm";
            this.Size = new System.Drawing.Size(955, 563);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcTextBox RequestNameTextBox;
        private PriteTra.UI.DbcTextBox RequestDescriptionTextBox;
        private PriteTra.UI.DbcTextBox WorkPlaceTextBox;
        private PriteTra.UI.DbcDateBox2 AktCreateDateBox;
        private PriteTra.UI.VCLibListView OldRecomendationListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.VCLibListView NewRecomendationListView;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button DirectorInfobutton;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem PrintToolStripMenuItem;
        private PriteTra.UI.VCLibListView SanitaryLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcNumBox AllWorkerCountControl;
        private PriteTra.UI.DbcNumBox AllWorkerFemaleCountControl;
        private PriteTra.UI.DbcNumBox AllWorkerCountWithHazardControl;
        private PriteTra.UI.DbcNumBox AllWorkerFemaleCountWithHazardControl;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.DbcNumBox CalcCardCountControl;
        private PriteTra.UI.DbcNumBox CalcCardWithResultCounterControl;
        private System.Windows.Forms.LinkLabel ListViewViewlabel;
        private System.Windows.Forms.LinkLabel label14;
        private System.Windows.Forms.TextBox WorkerListAdditionalExamBox;
        private System.Windows.Forms.TextBox WorkerListAmbulanceTherapyBox;
        private System.Windows.Forms.TextBox WorkerListStacionarTherapyBox;
        private System.Windows.Forms.TextBox WorkerListCPTherapyBox;
        private System.Windows.Forms.TextBox WorkerListSanatoryTherapyBox;
        private System.Windows.Forms.TextBox WorkerListFinishExamBox;
        private System.Windows.Forms.TextBox WorkerListNoFinishExamBox;
        private System.Windows.Forms.TextBox WorkerListNoExamBox;
        private System.Windows.Forms.TextBox WorkerListTemporaryContraBox;
        private System.Windows.Forms.TextBox WorkerListConstantContraBox;
        private System.Windows.Forms.LinkLabel label19;
        private System.Windows.Forms.LinkLabel label20;
        private System.Windows.Forms.LinkLabel label21;
        private System.Windows.Forms.LinkLabel label22;
        private System.Windows.Forms.LinkLabel label23;
        private System.Windows.Forms.LinkLabel label24;
        private System.Windows.Forms.LinkLabel label25;
        private System.Windows.Forms.LinkLabel label26;
        private System.Windows.Forms.LinkLabel label27;
        private System.Windows.Forms.LinkLabel label28;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.PostLinkBox OccupationDoctorPostLinkBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcComboBoxTbl CalcStatusComboBox;
        private System.Windows.Forms.Label label13;

        #endregion
    }
}
