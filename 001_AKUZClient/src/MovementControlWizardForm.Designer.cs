namespace AKUZ.Client {
    partial class MovementControlWizardForm {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovementControlWizardForm));
            this.firstpanel = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.divisionNamelabel = new PriteTra.UI.DbcLabel();
            this.FaceButton = new PriteTra.UI.GlassButton();
            this.RearButton = new PriteTra.UI.GlassButton();
            this.glassButton1 = new PriteTra.UI.GlassButton();
            this.PostingDateBox = new PriteTra.UI.VCLibDateBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ResultDeleteButton = new PriteTra.UI.GlassButton();
            this.Nextstep1glassButton = new PriteTra.UI.GlassButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.MovementsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.EditModecheckBox = new System.Windows.Forms.CheckBox();
            this.RebuildMLPUcheckBox = new System.Windows.Forms.CheckBox();
            this.IsOldSevenFormAnalizecheckBox = new System.Windows.Forms.CheckBox();
            this.CheckPatientsInDivisioncheckBox = new System.Windows.Forms.CheckBox();
            this.secondpanel = new System.Windows.Forms.Panel();
            this.Back2Button = new PriteTra.UI.GlassButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.wb_main = new System.Windows.Forms.WebBrowser();
            this.FreeOk3panel = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.listView1 = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.MovenmentsVariantView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.VariantTrueButton = new PriteTra.UI.GlassButton();
            this.glassButton2 = new PriteTra.UI.GlassButton();
            this.Back3Button = new PriteTra.UI.GlassButton();
            this.PostingDateCheckBox = new System.Windows.Forms.CheckBox();
            this.FourOkpanel = new System.Windows.Forms.Panel();
            this.WithAccompaningLabel = new PriteTra.UI.DbcLabel();
            this.label13 = new System.Windows.Forms.Label();
            this.SoprBedLabel = new PriteTra.UI.DbcLabel();
            this.RepairBedLabel = new PriteTra.UI.DbcLabel();
            this.AllBedsLabel = new PriteTra.UI.DbcLabel();
            this.DayendWomanLabel = new PriteTra.UI.DbcLabel();
            this.DayendManLabel = new PriteTra.UI.DbcLabel();
            this.dayendLabel = new PriteTra.UI.DbcLabel();
            this.OutDeadLabel = new PriteTra.UI.DbcLabel();
            this.OutTodayLabel = new PriteTra.UI.DbcLabel();
            this.OutToLpuLabel = new PriteTra.UI.DbcLabel();
            this.OutcomeLabel = new PriteTra.UI.DbcLabel();
            this.OutToDivisionLabel = new PriteTra.UI.DbcLabel();
            this.ComeDivisionLabel = new PriteTra.UI.DbcLabel();
            this.ComeTatarLabel = new PriteTra.UI.DbcLabel();
            this.ComeGrannyLabel = new PriteTra.UI.DbcLabel();
            this.ComeChildrenLabel = new PriteTra.UI.DbcLabel();
            this.ComeVillagerLabel = new PriteTra.UI.DbcLabel();
            this.ComeLabel = new PriteTra.UI.DbcLabel();
            this.DayBeginlabel = new PriteTra.UI.DbcLabel();
            this.Datelabel = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.FourBackButton = new PriteTra.UI.GlassButton();
            this.FourOkButton = new PriteTra.UI.GlassButton();
            this.label22 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.firstpanel.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.secondpanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.FreeOk3panel.SuspendLayout();
            this.FourOkpanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // firstpanel
            // 
            this.firstpanel.Controls.Add(this.button1);
            this.firstpanel.Controls.Add(this.groupBox3);
            this.firstpanel.Controls.Add(this.glassButton1);
            this.firstpanel.Controls.Add(this.PostingDateBox);
            this.firstpanel.Controls.Add(this.label24);
            this.firstpanel.Controls.Add(this.label1);
            this.firstpanel.Controls.Add(this.ResultDeleteButton);
            this.firstpanel.Controls.Add(this.Nextstep1glassButton);
            this.firstpanel.Controls.Add(this.tabControl1);
            this.firstpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.firstpanel.Location = new System.Drawing.Point(0, 0);
            this.firstpanel.Name = "firstpanel";
            this.firstpanel.Size = new System.Drawing.Size(785, 464);
            this.firstpanel.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button1.Image = global::AKUZ.Client.Properties.Resources.reload2;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(648, 28);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(132, 23);
            this.button1.TabIndex = 20;
            this.button1.Text = "Обновить список";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.divisionNamelabel);
            this.groupBox3.Controls.Add(this.FaceButton);
            this.groupBox3.Controls.Add(this.RearButton);
            this.groupBox3.Location = new System.Drawing.Point(3, 393);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(779, 37);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            // 
            // divisionNamelabel
            // 
            this.divisionNamelabel.AutoSize = true;
            this.divisionNamelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.divisionNamelabel.Location = new System.Drawing.Point(7, 16);
            this.divisionNamelabel.Name = "divisionNamelabel";
            this.divisionNamelabel.ParentControl = null;
            this.divisionNamelabel.Size = new System.Drawing.Size(11, 13);
            this.divisionNamelabel.TabIndex = 0;
            this.divisionNamelabel.Text = ".";
            // 
            // FaceButton
            // 
            this.FaceButton.BackColor = System.Drawing.Color.Transparent;
            this.FaceButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FaceButton.ForeColor = System.Drawing.Color.Black;
            this.FaceButton.GlowColor = System.Drawing.Color.Teal;
            this.FaceButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FaceButton.Location = new System.Drawing.Point(602, 9);
            this.FaceButton.Name = "FaceButton";
            this.FaceButton.Size = new System.Drawing.Size(174, 25);
            this.FaceButton.TabIndex = 14;
            this.FaceButton.Text = "Оборотная сторона";
            this.FaceButton.Click += new System.EventHandler(this.FaceButton_Click);
            // 
            // RearButton
            // 
            this.RearButton.BackColor = System.Drawing.Color.Transparent;
            this.RearButton.Enabled = false;
            this.RearButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RearButton.ForeColor = System.Drawing.Color.Black;
            this.RearButton.GlowColor = System.Drawing.Color.Teal;
            this.RearButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RearButton.Location = new System.Drawing.Point(446, 9);
            this.RearButton.Name = "RearButton";
            this.RearButton.Size = new System.Drawing.Size(150, 25);
            this.RearButton.TabIndex = 14;
            this.RearButton.Text = "Лицевая сторона";
            this.RearButton.Click += new System.EventHandler(this.RearButton_Click);
            // 
            // glassButton1
            // 
            this.glassButton1.BackColor = System.Drawing.Color.Transparent;
            this.glassButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassButton1.ForeColor = System.Drawing.Color.Black;
            this.glassButton1.GlowColor = System.Drawing.Color.Teal;
            this.glassButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.glassButton1.Location = new System.Drawing.Point(282, 4);
            this.glassButton1.Name = "glassButton1";
            this.glassButton1.Size = new System.Drawing.Size(160, 25);
            this.glassButton1.TabIndex = 14;
            this.glassButton1.Text = "Выбрать дату";
            this.glassButton1.Click += new System.EventHandler(this.glassButton2_Click);
            // 
            // PostingDateBox
            // 
            this.PostingDateBox.DataObject = null;
            this.PostingDateBox.Editing = false;
            this.PostingDateBox.EditTextInShortDateFromat = true;
            this.PostingDateBox.Location = new System.Drawing.Point(116, 6);
            this.PostingDateBox.Name = "PostingDateBox";
            this.PostingDateBox.ParentControl = null;
            this.PostingDateBox.Size = new System.Drawing.Size(160, 20);
            this.PostingDateBox.TabIndex = 16; 
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label24.Location = new System.Drawing.Point(522, 11);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(237, 13);
            this.label24.TabIndex = 15;
            this.label24.Text = "Дата последнего расчета - 01.01.2012";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Дата актуальности";
            // 
            // ResultDeleteButton
            // 
            this.ResultDeleteButton.BackColor = System.Drawing.Color.Transparent;
            this.ResultDeleteButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResultDeleteButton.ForeColor = System.Drawing.Color.Black;
            this.ResultDeleteButton.GlowColor = System.Drawing.Color.Red;
            this.ResultDeleteButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ResultDeleteButton.Location = new System.Drawing.Point(435, 436);
            this.ResultDeleteButton.Name = "ResultDeleteButton";
            this.ResultDeleteButton.Size = new System.Drawing.Size(227, 25);
            this.ResultDeleteButton.TabIndex = 3;
            this.ResultDeleteButton.Text = "Удаление результатов расчета";
            this.ResultDeleteButton.Click += new System.EventHandler(this.ResultDeleteButton_Click);
            // 
            // Nextstep1glassButton
            // 
            this.Nextstep1glassButton.BackColor = System.Drawing.Color.Transparent;
            this.Nextstep1glassButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nextstep1glassButton.ForeColor = System.Drawing.Color.Black;
            this.Nextstep1glassButton.GlowColor = System.Drawing.Color.Red;
            this.Nextstep1glassButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Nextstep1glassButton.Location = new System.Drawing.Point(663, 436);
            this.Nextstep1glassButton.Name = "Nextstep1glassButton";
            this.Nextstep1glassButton.Size = new System.Drawing.Size(119, 25);
            this.Nextstep1glassButton.TabIndex = 3;
            this.Nextstep1glassButton.Text = "Расчет дня";
            this.Nextstep1glassButton.Click += new System.EventHandler(this.Nextstep1glassButton_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(3, 32);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(779, 365);
            this.tabControl1.TabIndex = 19;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.MovementsListView);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(771, 339);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Данные";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // MovementsListView
            // 
            this.MovementsListView.BackColor = System.Drawing.SystemColors.Info;
            this.MovementsListView.CanAddObjects = false;
            this.MovementsListView.CanDeleteObjects = false;
            this.MovementsListView.CanOpenObjects = false;
            this.MovementsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader2,
            this.columnHeader1});
            this.MovementsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MovementsListView.FocusColor = System.Drawing.SystemColors.Info;
            this.MovementsListView.FullRowSelect = true;
            this.MovementsListView.GridLines = true;
            this.MovementsListView.HideSelection = false;
            this.MovementsListView.Location = new System.Drawing.Point(3, 3);
            this.MovementsListView.MultiSelect = false;
            this.MovementsListView.Name = "MovementsListView";
            this.MovementsListView.ParentControl = null;
            this.MovementsListView.SelectedObject = null;
            this.MovementsListView.Size = new System.Drawing.Size(765, 333);
            this.MovementsListView.StyleType = null;
            this.MovementsListView.TabIndex = 1;
            this.MovementsListView.UseCompatibleStateImageBehavior = false;
            this.MovementsListView.View = System.Windows.Forms.View.Details;
            this.MovementsListView.ViewFilter = null;
            this.MovementsListView.CanOpenObjects = true;
            this.MovementsListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.MovenmentsListView_ItemActivate);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Код";
            this.columnHeader6.Width = 81;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Отделение";
            this.columnHeader2.Width = 452;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Информация";
            this.columnHeader1.Width = 215;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.PostingDateCheckBox);
            this.tabPage2.Controls.Add(this.EditModecheckBox);
            this.tabPage2.Controls.Add(this.RebuildMLPUcheckBox);
            this.tabPage2.Controls.Add(this.IsOldSevenFormAnalizecheckBox);
            this.tabPage2.Controls.Add(this.CheckPatientsInDivisioncheckBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(771, 339);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Настройки";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // EditModecheckBox
            // 
            this.EditModecheckBox.AutoSize = true;
            this.EditModecheckBox.Location = new System.Drawing.Point(6, 99);
            this.EditModecheckBox.Name = "EditModecheckBox";
            this.EditModecheckBox.Size = new System.Drawing.Size(258, 17);
            this.EditModecheckBox.TabIndex = 4;
            this.EditModecheckBox.Text = "Разрешить редактировать данные отделений";
            this.EditModecheckBox.UseVisualStyleBackColor = true;
            // 
            // RebuildMLPUcheckBox
            // 
            this.RebuildMLPUcheckBox.AutoSize = true;
            this.RebuildMLPUcheckBox.Location = new System.Drawing.Point(6, 76);
            this.RebuildMLPUcheckBox.Name = "RebuildMLPUcheckBox";
            this.RebuildMLPUcheckBox.Size = new System.Drawing.Size(230, 17);
            this.RebuildMLPUcheckBox.TabIndex = 4;
            this.RebuildMLPUcheckBox.Text = "Rebuild Movements_LPU при выборе дня";
            this.RebuildMLPUcheckBox.UseVisualStyleBackColor = true;
            // 
            // IsOldSevenFormAnalizecheckBox
            // 
            this.IsOldSevenFormAnalizecheckBox.AutoSize = true;
            this.IsOldSevenFormAnalizecheckBox.Checked = true;
            this.IsOldSevenFormAnalizecheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IsOldSevenFormAnalizecheckBox.Location = new System.Drawing.Point(6, 53);
            this.IsOldSevenFormAnalizecheckBox.Name = "IsOldSevenFormAnalizecheckBox";
            this.IsOldSevenFormAnalizecheckBox.Size = new System.Drawing.Size(352, 17);
            this.IsOldSevenFormAnalizecheckBox.TabIndex = 4;
            this.IsOldSevenFormAnalizecheckBox.Text = "Проверка данных с предыдущим днем (отключать при импорте)";
            this.IsOldSevenFormAnalizecheckBox.UseVisualStyleBackColor = true;
            // 
            // CheckPatientsInDivisioncheckBox
            // 
            this.CheckPatientsInDivisioncheckBox.Checked = true;
            this.CheckPatientsInDivisioncheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckPatientsInDivisioncheckBox.Location = new System.Drawing.Point(6, 5);
            this.CheckPatientsInDivisioncheckBox.Name = "CheckPatientsInDivisioncheckBox";
            this.CheckPatientsInDivisioncheckBox.Size = new System.Drawing.Size(401, 47);
            this.CheckPatientsInDivisioncheckBox.TabIndex = 1;
            this.CheckPatientsInDivisioncheckBox.Text = "Проверить наличие пациентов в отделениях перед проверкой переводов (отключать  пр" + 
                "и отсутствии необходимости проверки при вводе перевода ребенка)";
            this.CheckPatientsInDivisioncheckBox.UseVisualStyleBackColor = true;
            // 
            // secondpanel
            // 
            this.secondpanel.Controls.Add(this.Back2Button);
            this.secondpanel.Controls.Add(this.groupBox1);
            this.secondpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.secondpanel.Location = new System.Drawing.Point(0, 0);
            this.secondpanel.Name = "secondpanel";
            this.secondpanel.Size = new System.Drawing.Size(785, 464);
            this.secondpanel.TabIndex = 1;
            // 
            // Back2Button
            // 
            this.Back2Button.BackColor = System.Drawing.Color.Transparent;
            this.Back2Button.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Back2Button.ForeColor = System.Drawing.Color.Black;
            this.Back2Button.GlowColor = System.Drawing.Color.Teal;
            this.Back2Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Back2Button.Location = new System.Drawing.Point(663, 434);
            this.Back2Button.Name = "Back2Button";
            this.Back2Button.Size = new System.Drawing.Size(119, 25);
            this.Back2Button.TabIndex = 3;
            this.Back2Button.Text = "Назад...";
            this.Back2Button.Click += new System.EventHandler(this.Back2Button_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.wb_main);
            this.groupBox1.Location = new System.Drawing.Point(5, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(777, 427);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // wb_main
            // 
            this.wb_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb_main.Location = new System.Drawing.Point(3, 16);
            this.wb_main.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb_main.Name = "wb_main";
            this.wb_main.Size = new System.Drawing.Size(771, 408);
            this.wb_main.TabIndex = 0;
            // 
            // FreeOk3panel
            // 
            this.FreeOk3panel.Controls.Add(this.label3);
            this.FreeOk3panel.Controls.Add(this.comboBox1);
            this.FreeOk3panel.Controls.Add(this.label2);
            this.FreeOk3panel.Controls.Add(this.listView1);
            this.FreeOk3panel.Controls.Add(this.MovenmentsVariantView);
            this.FreeOk3panel.Controls.Add(this.VariantTrueButton);
            this.FreeOk3panel.Controls.Add(this.glassButton2);
            this.FreeOk3panel.Controls.Add(this.Back3Button);
            this.FreeOk3panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FreeOk3panel.Location = new System.Drawing.Point(0, 0);
            this.FreeOk3panel.Name = "FreeOk3panel";
            this.FreeOk3panel.Size = new System.Drawing.Size(785, 464);
            this.FreeOk3panel.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(390, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(152, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Выберите вариант перевода";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(547, 8);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(142, 21);
            this.comboBox1.TabIndex = 7;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Пациенты";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(393, 33);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(388, 396);
            this.listView1.TabIndex = 4;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Номер";
            this.columnHeader4.Width = 66;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Откуда";
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Куда";
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Тип перевода";
            this.columnHeader11.Width = 195;
            // 
            // MovenmentsVariantView
            // 
            this.MovenmentsVariantView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader8});
            this.MovenmentsVariantView.FullRowSelect = true;
            this.MovenmentsVariantView.GridLines = true;
            this.MovenmentsVariantView.HideSelection = false;
            this.MovenmentsVariantView.Location = new System.Drawing.Point(8, 33);
            this.MovenmentsVariantView.Name = "MovenmentsVariantView";
            this.MovenmentsVariantView.Size = new System.Drawing.Size(379, 396);
            this.MovenmentsVariantView.TabIndex = 4;
            this.MovenmentsVariantView.UseCompatibleStateImageBehavior = false;
            this.MovenmentsVariantView.View = System.Windows.Forms.View.Details;
            this.MovenmentsVariantView.ItemActivate += new System.EventHandler(this.MovenmentsVariantView_ItemActivate);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Номер";
            this.columnHeader3.Width = 82;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "ФИО";
            this.columnHeader8.Width = 280;
            // 
            // VariantTrueButton
            // 
            this.VariantTrueButton.BackColor = System.Drawing.Color.Transparent;
            this.VariantTrueButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VariantTrueButton.ForeColor = System.Drawing.Color.Black;
            this.VariantTrueButton.GlowColor = System.Drawing.Color.Teal;
            this.VariantTrueButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.VariantTrueButton.Location = new System.Drawing.Point(702, 6);
            this.VariantTrueButton.Name = "VariantTrueButton";
            this.VariantTrueButton.Size = new System.Drawing.Size(79, 25);
            this.VariantTrueButton.TabIndex = 3;
            this.VariantTrueButton.Text = "Ок";
            this.VariantTrueButton.Click += new System.EventHandler(this.VariantTrueButton_Click);
            // 
            // glassButton2
            // 
            this.glassButton2.BackColor = System.Drawing.Color.Transparent;
            this.glassButton2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassButton2.ForeColor = System.Drawing.Color.Black;
            this.glassButton2.GlowColor = System.Drawing.Color.Teal;
            this.glassButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.glassButton2.Location = new System.Drawing.Point(663, 434);
            this.glassButton2.Name = "glassButton2";
            this.glassButton2.Size = new System.Drawing.Size(119, 25);
            this.glassButton2.TabIndex = 3;
            this.glassButton2.Text = "Далее";
            this.glassButton2.Click += new System.EventHandler(this.Next3Button_Click);
            // 
            // Back3Button
            // 
            this.Back3Button.BackColor = System.Drawing.Color.Transparent;
            this.Back3Button.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Back3Button.ForeColor = System.Drawing.Color.Black;
            this.Back3Button.GlowColor = System.Drawing.Color.Teal;
            this.Back3Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Back3Button.Location = new System.Drawing.Point(542, 434);
            this.Back3Button.Name = "Back3Button";
            this.Back3Button.Size = new System.Drawing.Size(119, 25);
            this.Back3Button.TabIndex = 3;
            this.Back3Button.Text = "Назад...";
            this.Back3Button.Click += new System.EventHandler(this.Back3Button_Click);
            // 
            // PostingDateCheckBox
            // 
            this.PostingDateCheckBox.AutoSize = true;
            this.PostingDateCheckBox.Location = new System.Drawing.Point(6, 122);
            this.PostingDateCheckBox.Name = "PostingDateCheckBox";
            this.PostingDateCheckBox.Size = new System.Drawing.Size(238, 17);
            this.PostingDateCheckBox.TabIndex = 4;
            this.PostingDateCheckBox.Text = "Отключить проверку на дату поступления";
            this.PostingDateCheckBox.UseVisualStyleBackColor = true;
            // 
            // FourOkpanel
            // 
            this.FourOkpanel.Controls.Add(this.WithAccompaningLabel);
            this.FourOkpanel.Controls.Add(this.label13);
            this.FourOkpanel.Controls.Add(this.SoprBedLabel);
            this.FourOkpanel.Controls.Add(this.RepairBedLabel);
            this.FourOkpanel.Controls.Add(this.AllBedsLabel);
            this.FourOkpanel.Controls.Add(this.DayendWomanLabel);
            this.FourOkpanel.Controls.Add(this.DayendManLabel);
            this.FourOkpanel.Controls.Add(this.dayendLabel);
            this.FourOkpanel.Controls.Add(this.OutDeadLabel);
            this.FourOkpanel.Controls.Add(this.OutTodayLabel);
            this.FourOkpanel.Controls.Add(this.OutToLpuLabel);
            this.FourOkpanel.Controls.Add(this.OutcomeLabel);
            this.FourOkpanel.Controls.Add(this.OutToDivisionLabel);
            this.FourOkpanel.Controls.Add(this.ComeDivisionLabel);
            this.FourOkpanel.Controls.Add(this.ComeTatarLabel);
            this.FourOkpanel.Controls.Add(this.ComeGrannyLabel);
            this.FourOkpanel.Controls.Add(this.ComeChildrenLabel);
            this.FourOkpanel.Controls.Add(this.ComeVillagerLabel);
            this.FourOkpanel.Controls.Add(this.ComeLabel);
            this.FourOkpanel.Controls.Add(this.DayBeginlabel);
            this.FourOkpanel.Controls.Add(this.Datelabel);
            this.FourOkpanel.Controls.Add(this.label23);
            this.FourOkpanel.Controls.Add(this.label21);
            this.FourOkpanel.Controls.Add(this.label12);
            this.FourOkpanel.Controls.Add(this.label18);
            this.FourOkpanel.Controls.Add(this.label17);
            this.FourOkpanel.Controls.Add(this.label15);
            this.FourOkpanel.Controls.Add(this.label7);
            this.FourOkpanel.Controls.Add(this.label5);
            this.FourOkpanel.Controls.Add(this.label26);
            this.FourOkpanel.Controls.Add(this.label4);
            this.FourOkpanel.Controls.Add(this.label6);
            this.FourOkpanel.Controls.Add(this.label19);
            this.FourOkpanel.Controls.Add(this.label8);
            this.FourOkpanel.Controls.Add(this.label9);
            this.FourOkpanel.Controls.Add(this.label10);
            this.FourOkpanel.Controls.Add(this.label11);
            this.FourOkpanel.Controls.Add(this.label14);
            this.FourOkpanel.Controls.Add(this.label20);
            this.FourOkpanel.Controls.Add(this.FourBackButton);
            this.FourOkpanel.Controls.Add(this.FourOkButton);
            this.FourOkpanel.Controls.Add(this.label22);
            this.FourOkpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FourOkpanel.Location = new System.Drawing.Point(0, 0);
            this.FourOkpanel.Name = "FourOkpanel";
            this.FourOkpanel.Size = new System.Drawing.Size(785, 464);
            this.FourOkpanel.TabIndex = 3;
            // 
            // WithAccompaningLabel
            // 
            this.WithAccompaningLabel.AutoSize = true;
            this.WithAccompaningLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.WithAccompaningLabel.Location = new System.Drawing.Point(372, 247);
            this.WithAccompaningLabel.Name = "WithAccompaningLabel";
            this.WithAccompaningLabel.ParentControl = null;
            this.WithAccompaningLabel.Size = new System.Drawing.Size(16, 16);
            this.WithAccompaningLabel.TabIndex = 68;
            this.WithAccompaningLabel.Text = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new System.Drawing.Point(193, 247);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(127, 16);
            this.label13.TabIndex = 67;
            this.label13.Text = "с сопровождающими";
            // 
            // SoprBedLabel
            // 
            this.SoprBedLabel.AutoSize = true;
            this.SoprBedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SoprBedLabel.Location = new System.Drawing.Point(728, 300);
            this.SoprBedLabel.Name = "SoprBedLabel";
            this.SoprBedLabel.ParentControl = null;
            this.SoprBedLabel.Size = new System.Drawing.Size(16, 16);
            this.SoprBedLabel.TabIndex = 63;
            this.SoprBedLabel.Text = "0";
            // 
            // RepairBedLabel
            // 
            this.RepairBedLabel.AutoSize = true;
            this.RepairBedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RepairBedLabel.Location = new System.Drawing.Point(728, 274);
            this.RepairBedLabel.Name = "RepairBedLabel";
            this.RepairBedLabel.ParentControl = null;
            this.RepairBedLabel.Size = new System.Drawing.Size(16, 16);
            this.RepairBedLabel.TabIndex = 66;
            this.RepairBedLabel.Text = "0";
            // 
            // AllBedsLabel
            // 
            this.AllBedsLabel.AutoSize = true;
            this.AllBedsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AllBedsLabel.Location = new System.Drawing.Point(728, 248);
            this.AllBedsLabel.Name = "AllBedsLabel";
            this.AllBedsLabel.ParentControl = null;
            this.AllBedsLabel.Size = new System.Drawing.Size(16, 16);
            this.AllBedsLabel.TabIndex = 65;
            this.AllBedsLabel.Text = "0";
            // 
            // DayendWomanLabel
            // 
            this.DayendWomanLabel.AutoSize = true;
            this.DayendWomanLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DayendWomanLabel.Location = new System.Drawing.Point(728, 221);
            this.DayendWomanLabel.Name = "DayendWomanLabel";
            this.DayendWomanLabel.ParentControl = null;
            this.DayendWomanLabel.Size = new System.Drawing.Size(16, 16);
            this.DayendWomanLabel.TabIndex = 62;
            this.DayendWomanLabel.Text = "0";
            // 
            // DayendManLabel
            // 
            this.DayendManLabel.AutoSize = true;
            this.DayendManLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DayendManLabel.Location = new System.Drawing.Point(728, 195);
            this.DayendManLabel.Name = "DayendManLabel";
            this.DayendManLabel.ParentControl = null;
            this.DayendManLabel.Size = new System.Drawing.Size(16, 16);
            this.DayendManLabel.TabIndex = 59;
            this.DayendManLabel.Text = "0";
            // 
            // dayendLabel
            // 
            this.dayendLabel.AutoSize = true;
            this.dayendLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dayendLabel.Location = new System.Drawing.Point(728, 168);
            this.dayendLabel.Name = "dayendLabel";
            this.dayendLabel.ParentControl = null;
            this.dayendLabel.Size = new System.Drawing.Size(16, 16);
            this.dayendLabel.TabIndex = 58;
            this.dayendLabel.Text = "0";
            // 
            // OutDeadLabel
            // 
            this.OutDeadLabel.AutoSize = true;
            this.OutDeadLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OutDeadLabel.Location = new System.Drawing.Point(728, 141);
            this.OutDeadLabel.Name = "OutDeadLabel";
            this.OutDeadLabel.ParentControl = null;
            this.OutDeadLabel.Size = new System.Drawing.Size(16, 16);
            this.OutDeadLabel.TabIndex = 61;
            this.OutDeadLabel.Text = "0";
            // 
            // OutTodayLabel
            // 
            this.OutTodayLabel.AutoSize = true;
            this.OutTodayLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OutTodayLabel.Location = new System.Drawing.Point(728, 114);
            this.OutTodayLabel.Name = "OutTodayLabel";
            this.OutTodayLabel.ParentControl = null;
            this.OutTodayLabel.Size = new System.Drawing.Size(16, 16);
            this.OutTodayLabel.TabIndex = 60;
            this.OutTodayLabel.Text = "0";
            // 
            // OutToLpuLabel
            // 
            this.OutToLpuLabel.AutoSize = true;
            this.OutToLpuLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OutToLpuLabel.Location = new System.Drawing.Point(728, 87);
            this.OutToLpuLabel.Name = "OutToLpuLabel";
            this.OutToLpuLabel.ParentControl = null;
            this.OutToLpuLabel.Size = new System.Drawing.Size(16, 16);
            this.OutToLpuLabel.TabIndex = 60;
            this.OutToLpuLabel.Text = "0";
            // 
            // OutcomeLabel
            // 
            this.OutcomeLabel.AutoSize = true;
            this.OutcomeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OutcomeLabel.Location = new System.Drawing.Point(372, 327);
            this.OutcomeLabel.Name = "OutcomeLabel";
            this.OutcomeLabel.ParentControl = null;
            this.OutcomeLabel.Size = new System.Drawing.Size(16, 16);
            this.OutcomeLabel.TabIndex = 57;
            this.OutcomeLabel.Text = "0";
            // 
            // OutToDivisionLabel
            // 
            this.OutToDivisionLabel.AutoSize = true;
            this.OutToDivisionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OutToDivisionLabel.Location = new System.Drawing.Point(372, 299);
            this.OutToDivisionLabel.Name = "OutToDivisionLabel";
            this.OutToDivisionLabel.ParentControl = null;
            this.OutToDivisionLabel.Size = new System.Drawing.Size(16, 16);
            this.OutToDivisionLabel.TabIndex = 57;
            this.OutToDivisionLabel.Text = "0";
            // 
            // ComeDivisionLabel
            // 
            this.ComeDivisionLabel.AutoSize = true;
            this.ComeDivisionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ComeDivisionLabel.Location = new System.Drawing.Point(372, 273);
            this.ComeDivisionLabel.Name = "ComeDivisionLabel";
            this.ComeDivisionLabel.ParentControl = null;
            this.ComeDivisionLabel.Size = new System.Drawing.Size(16, 16);
            this.ComeDivisionLabel.TabIndex = 57;
            this.ComeDivisionLabel.Text = "0";
            // 
            // ComeTatarLabel
            // 
            this.ComeTatarLabel.AutoSize = true;
            this.ComeTatarLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ComeTatarLabel.Location = new System.Drawing.Point(372, 222);
            this.ComeTatarLabel.Name = "ComeTatarLabel";
            this.ComeTatarLabel.ParentControl = null;
            this.ComeTatarLabel.Size = new System.Drawing.Size(16, 16);
            this.ComeTatarLabel.TabIndex = 57;
            this.ComeTatarLabel.Text = "0";
            // 
            // ComeGrannyLabel
            // 
            this.ComeGrannyLabel.AutoSize = true;
            this.ComeGrannyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ComeGrannyLabel.Location = new System.Drawing.Point(372, 195);
            this.ComeGrannyLabel.Name = "ComeGrannyLabel";
            this.ComeGrannyLabel.ParentControl = null;
            this.ComeGrannyLabel.Size = new System.Drawing.Size(16, 16);
            this.ComeGrannyLabel.TabIndex = 57;
            this.ComeGrannyLabel.Text = "0";
            // 
            // ComeChildrenLabel
            // 
            this.ComeChildrenLabel.AutoSize = true;
            this.ComeChildrenLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ComeChildrenLabel.Location = new System.Drawing.Point(372, 169);
            this.ComeChildrenLabel.Name = "ComeChildrenLabel";
            this.ComeChildrenLabel.ParentControl = null;
            this.ComeChildrenLabel.Size = new System.Drawing.Size(16, 16);
            this.ComeChildrenLabel.TabIndex = 57;
            this.ComeChildrenLabel.Text = "0";
            // 
            // ComeVillagerLabel
            // 
            this.ComeVillagerLabel.AutoSize = true;
            this.ComeVillagerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ComeVillagerLabel.Location = new System.Drawing.Point(372, 142);
            this.ComeVillagerLabel.Name = "ComeVillagerLabel";
            this.ComeVillagerLabel.ParentControl = null;
            this.ComeVillagerLabel.Size = new System.Drawing.Size(16, 16);
            this.ComeVillagerLabel.TabIndex = 57;
            this.ComeVillagerLabel.Text = "0";
            // 
            // ComeLabel
            // 
            this.ComeLabel.AutoSize = true;
            this.ComeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ComeLabel.Location = new System.Drawing.Point(372, 115);
            this.ComeLabel.Name = "ComeLabel";
            this.ComeLabel.ParentControl = null;
            this.ComeLabel.Size = new System.Drawing.Size(16, 16);
            this.ComeLabel.TabIndex = 57;
            this.ComeLabel.Text = "0";
            // 
            // DayBeginlabel
            // 
            this.DayBeginlabel.AutoSize = true;
            this.DayBeginlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DayBeginlabel.Location = new System.Drawing.Point(372, 88);
            this.DayBeginlabel.Name = "DayBeginlabel";
            this.DayBeginlabel.ParentControl = null;
            this.DayBeginlabel.Size = new System.Drawing.Size(16, 16);
            this.DayBeginlabel.TabIndex = 57;
            this.DayBeginlabel.Text = "0";
            // 
            // Datelabel
            // 
            this.Datelabel.AutoSize = true;
            this.Datelabel.Font = new System.Drawing.Font("Courier New", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Datelabel.ForeColor = System.Drawing.Color.Black;
            this.Datelabel.Location = new System.Drawing.Point(517, 35);
            this.Datelabel.Name = "Datelabel";
            this.Datelabel.Size = new System.Drawing.Size(78, 16);
            this.Datelabel.TabIndex = 56;
            this.Datelabel.Text = "00.00.0000";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Courier New", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label23.Location = new System.Drawing.Point(491, 300);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(190, 16);
            this.label23.TabIndex = 55;
            this.label23.Text = "в т.ч. по уходу за больным";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Courier New", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label21.Location = new System.Drawing.Point(519, 274);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(162, 16);
            this.label21.TabIndex = 48;
            this.label21.Text = "в т.ч. коек на ремонте";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Courier New", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label12.Location = new System.Drawing.Point(414, 169);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(232, 16);
            this.label12.TabIndex = 47;
            this.label12.Text = "Состоит на начало следующего дня";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Courier New", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label18.Location = new System.Drawing.Point(414, 249);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(169, 16);
            this.label18.TabIndex = 46;
            this.label18.Text = "Всего коек в отделениях";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Courier New", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label17.Location = new System.Drawing.Point(582, 223);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(99, 16);
            this.label17.TabIndex = 54;
            this.label17.Text = "в т.ч. женщин";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Courier New", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label15.Location = new System.Drawing.Point(582, 196);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(99, 16);
            this.label15.TabIndex = 23;
            this.label15.Text = "в т.ч. мужчин";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Courier New", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(102, 300);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(155, 16);
            this.label7.TabIndex = 27;
            this.label7.Text = "Переводов в отделения";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Courier New", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(102, 274);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(169, 16);
            this.label5.TabIndex = 26;
            this.label5.Text = "Переводов из  отделений";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Courier New", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label26.Location = new System.Drawing.Point(414, 142);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(64, 16);
            this.label26.TabIndex = 25;
            this.label26.Text = "Умерли: ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Courier New", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(102, 328);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 16);
            this.label4.TabIndex = 25;
            this.label4.Text = "Выписано:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Courier New", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(207, 223);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(113, 16);
            this.label6.TabIndex = 21;
            this.label6.Text = "жителей региона";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Courier New", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label19.Location = new System.Drawing.Point(172, 196);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(148, 16);
            this.label19.TabIndex = 19;
            this.label19.Text = "в т.ч. старше 60 лет";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Courier New", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(200, 170);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 16);
            this.label8.TabIndex = 35;
            this.label8.Text = "в т.ч. до 17 лет";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Courier New", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(228, 143);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(92, 16);
            this.label9.TabIndex = 39;
            this.label9.Text = "жителей села";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Courier New", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(414, 115);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(218, 16);
            this.label10.TabIndex = 38;
            this.label10.Text = "Переведены в дневной стационар";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Courier New", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(414, 87);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(218, 16);
            this.label11.TabIndex = 38;
            this.label11.Text = "Переведены в другие стационары";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Courier New", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(102, 116);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(78, 16);
            this.label14.TabIndex = 28;
            this.label14.Text = "Поступило:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Courier New", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label20.Location = new System.Drawing.Point(102, 89);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(204, 16);
            this.label20.TabIndex = 31;
            this.label20.Text = "Состояло на начало ист.суток";
            // 
            // FourBackButton
            // 
            this.FourBackButton.BackColor = System.Drawing.Color.Transparent;
            this.FourBackButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FourBackButton.ForeColor = System.Drawing.Color.Black;
            this.FourBackButton.GlowColor = System.Drawing.Color.Teal;
            this.FourBackButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FourBackButton.Location = new System.Drawing.Point(537, 434);
            this.FourBackButton.Name = "FourBackButton";
            this.FourBackButton.Size = new System.Drawing.Size(119, 25);
            this.FourBackButton.TabIndex = 3;
            this.FourBackButton.Text = "Назад...";
            this.FourBackButton.Click += new System.EventHandler(this.FourBackButton_Click);
            // 
            // FourOkButton
            // 
            this.FourOkButton.BackColor = System.Drawing.Color.Transparent;
            this.FourOkButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FourOkButton.ForeColor = System.Drawing.Color.Black;
            this.FourOkButton.GlowColor = System.Drawing.Color.Teal;
            this.FourOkButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FourOkButton.Location = new System.Drawing.Point(662, 434);
            this.FourOkButton.Name = "FourOkButton";
            this.FourOkButton.Size = new System.Drawing.Size(119, 25);
            this.FourOkButton.TabIndex = 3;
            this.FourOkButton.Text = "Готово...";
            this.FourOkButton.Click += new System.EventHandler(this.FourOkButton_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Courier New", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label22.Location = new System.Drawing.Point(236, 35);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(281, 16);
            this.label22.TabIndex = 31;
            this.label22.Text = "Состояние коечного фонда стационара на ";
            // 
            // MovementControlWizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.FourOkpanel);
            this.Controls.Add(this.firstpanel);
            this.Controls.Add(this.secondpanel);
            this.Controls.Add(this.FreeOk3panel);
            this.IsFetchBackground = true;
            this.MaximumSize = new System.Drawing.Size(785, 464);
            this.MinimumSize = new System.Drawing.Size(785, 464);
            this.Name = "MovementControlWizardForm";
            this.Size = new System.Drawing.Size(785, 464);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.firstpanel.ResumeLayout(false);
            this.firstpanel.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.secondpanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.FreeOk3panel.ResumeLayout(false);
            this.FreeOk3panel.PerformLayout();
            this.FourOkpanel.ResumeLayout(false);
            this.FourOkpanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel firstpanel;
        private PriteTra.UI.GlassButton Nextstep1glassButton;
        private PriteTra.UI.GlassButton RearButton;
        private PriteTra.UI.VCLibDateBox PostingDateBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibListView MovementsListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Panel secondpanel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.WebBrowser wb_main;
        private PriteTra.UI.GlassButton Back2Button;
        private System.Windows.Forms.Panel FreeOk3panel;
        private PriteTra.UI.GlassButton Back3Button;
        private System.Windows.Forms.Label label2;
        private PriteTra.Controls.SimpleControls.SmartListView MovenmentsVariantView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox1;
        private PriteTra.UI.GlassButton VariantTrueButton;
        private System.Windows.Forms.GroupBox groupBox3;
        private PriteTra.UI.DbcLabel divisionNamelabel;
        private PriteTra.UI.GlassButton FaceButton;
        private PriteTra.UI.GlassButton glassButton1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.CheckBox CheckPatientsInDivisioncheckBox;        
        private PriteTra.Controls.SimpleControls.SmartListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;        
        private PriteTra.UI.GlassButton ResultDeleteButton;
        private System.Windows.Forms.CheckBox IsOldSevenFormAnalizecheckBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox RebuildMLPUcheckBox;
        private PriteTra.UI.GlassButton glassButton2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.CheckBox EditModecheckBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox PostingDateCheckBox;

        private System.Windows.Forms.Panel FourOkpanel;
        private PriteTra.UI.DbcLabel WithAccompaningLabel;
        private System.Windows.Forms.Label label13;
        private PriteTra.UI.DbcLabel SoprBedLabel;
        private PriteTra.UI.DbcLabel RepairBedLabel;
        private PriteTra.UI.DbcLabel AllBedsLabel;
        private PriteTra.UI.DbcLabel DayendWomanLabel;
        private PriteTra.UI.DbcLabel DayendManLabel;
        private PriteTra.UI.DbcLabel dayendLabel;
        private PriteTra.UI.DbcLabel OutDeadLabel;
        private PriteTra.UI.DbcLabel OutTodayLabel;
        private PriteTra.UI.DbcLabel OutToLpuLabel;
        private PriteTra.UI.DbcLabel OutcomeLabel;
        private PriteTra.UI.DbcLabel OutToDivisionLabel;
        private PriteTra.UI.DbcLabel ComeDivisionLabel;
        private PriteTra.UI.DbcLabel ComeTatarLabel;
        private PriteTra.UI.DbcLabel ComeGrannyLabel;
        private PriteTra.UI.DbcLabel ComeChildrenLabel;
        private PriteTra.UI.DbcLabel ComeVillagerLabel;
        private PriteTra.UI.DbcLabel ComeLabel;
        private PriteTra.UI.DbcLabel DayBeginlabel;
        private System.Windows.Forms.Label Datelabel;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label20;
        private PriteTra.UI.GlassButton FourBackButton;
        private PriteTra.UI.GlassButton FourOkButton;
        private System.Windows.Forms.Label label22;
    }
}
