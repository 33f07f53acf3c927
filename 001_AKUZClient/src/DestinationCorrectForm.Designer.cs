namespace AKUZ.Client
{
    partial class DestinationCorrectForm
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
            this.components = new System.ComponentModel.Container();
            this.DrugInteractionForm = new AKUZ.Client.DrugInteractionForm();
            this.DateAddDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostAddLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.AppointmentNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DescrTextBox = new PriteTra.UI.DbcTextBox();
            this.RegimeIntakeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label6 = new System.Windows.Forms.Label();
            this.ComponentEditor = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddMedicamentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddProcedureMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteComponentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label16 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ComponentsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ProlongationsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.SchemaGroupBox = new System.Windows.Forms.GroupBox();
            this.AppointmentsFrequencyDictionaryComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.choiceCheckBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.dayOfWeekListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.label12 = new System.Windows.Forms.Label();
            this.InfoTextBox = new PriteTra.UI.DbcTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.PeriodicalyBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label11 = new System.Windows.Forms.Label();
            this.FrequencyBox = new PriteTra.UI.DbcNumBox();
            this.NumberBox = new PriteTra.UI.DbcNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.MotorActivityComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.DestTabPage = new System.Windows.Forms.TabPage();
            this.IntakeTypeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label9 = new System.Windows.Forms.Label();
            this.MedicamentsTabPage = new System.Windows.Forms.TabPage();
            this.FormPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.ComponentEditor.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SchemaGroupBox.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.DestTabPage.SuspendLayout();
            this.MedicamentsTabPage.SuspendLayout();
            this.FormPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DrugInteractionForm
            // 
            this.DrugInteractionForm.BackColor = System.Drawing.SystemColors.Control;
            this.DrugInteractionForm.DisplayAttributes = null;
            this.DrugInteractionForm.DisplayFormat = null;
            this.DrugInteractionForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DrugInteractionForm.ForceReadOnly = true;
            this.DrugInteractionForm.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.DrugInteractionForm.InModalState = false;
            this.DrugInteractionForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.DrugInteractionForm.Location = new System.Drawing.Point(0, 0);
            this.DrugInteractionForm.Name = "DrugInteractionForm";
            this.DrugInteractionForm.ShowErrorsForm = true;
            this.DrugInteractionForm.Size = new System.Drawing.Size(817, 439);
            this.DrugInteractionForm.TabIndex = 0;
            // 
            // DateAddDateBox
            // 
            this.DateAddDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateAddDateBox.EditTextInShortDateFromat = true;
            this.DateAddDateBox.ForceReadOnly = true;
            this.DateAddDateBox.Location = new System.Drawing.Point(171, 6);
            this.DateAddDateBox.Name = "DateAddDateBox";
            this.DateAddDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateAddDateBox.TabIndex = 0;
            // 
            // PostAddLinkBox
            // 
            this.PostAddLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostAddLinkBox.EnteredText = "";
            this.PostAddLinkBox.ForceReadOnly = true;
            this.PostAddLinkBox.Location = new System.Drawing.Point(500, 6);
            this.PostAddLinkBox.Name = "PostAddLinkBox";
            this.PostAddLinkBox.Size = new System.Drawing.Size(321, 20);
            this.PostAddLinkBox.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(379, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 13);
            this.label3.TabIndex = 133;
            this.label3.Text = "Изменил назначение";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(145, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "Наименование назначения";
            // 
            // AppointmentNameTextBox
            // 
            this.AppointmentNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.AppointmentNameTextBox.Location = new System.Drawing.Point(171, 57);
            this.AppointmentNameTextBox.Name = "AppointmentNameTextBox";
            this.AppointmentNameTextBox.Size = new System.Drawing.Size(653, 20);
            this.AppointmentNameTextBox.TabIndex = 3;
            this.AppointmentNameTextBox.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 30;
            this.label5.Text = "Описание";
            // 
            // DescrTextBox
            // 
            this.DescrTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DescrTextBox.Location = new System.Drawing.Point(171, 83);
            this.DescrTextBox.Multiline = true;
            this.DescrTextBox.Name = "DescrTextBox";
            this.DescrTextBox.Size = new System.Drawing.Size(653, 42);
            this.DescrTextBox.TabIndex = 4;
            this.DescrTextBox.TabStop = false;
            // 
            // RegimeIntakeComboBox
            // 
            this.RegimeIntakeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RegimeIntakeComboBox.ChoiceAttributeMode = true;
            this.RegimeIntakeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RegimeIntakeComboBox.FormattingEnabled = true;
            this.RegimeIntakeComboBox.Items.AddRange(new object[] {
            "раза в неделю",
            "раз в день",
            "раз в 10 дней",
            "через день",
            "по дням недели"});
            this.RegimeIntakeComboBox.Location = new System.Drawing.Point(171, 30);
            this.RegimeIntakeComboBox.Name = "RegimeIntakeComboBox";
            this.RegimeIntakeComboBox.Size = new System.Drawing.Size(653, 21);
            this.RegimeIntakeComboBox.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 13);
            this.label6.TabIndex = 30;
            this.label6.Text = "Режим назначения";
            // 
            // ComponentEditor
            // 
            this.ComponentEditor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddMedicamentMenuItem,
            this.AddProcedureMenuItem,
            this.DeleteComponentMenuItem});
            this.ComponentEditor.Name = "ComponentEditor";
            this.ComponentEditor.Size = new System.Drawing.Size(197, 70);
            // 
            // AddMedicamentMenuItem
            // 
            this.AddMedicamentMenuItem.Name = "AddMedicamentMenuItem";
            this.AddMedicamentMenuItem.Size = new System.Drawing.Size(196, 22);
            this.AddMedicamentMenuItem.Text = "Добавить медикамент";
            // 
            // AddProcedureMenuItem
            // 
            this.AddProcedureMenuItem.Name = "AddProcedureMenuItem";
            this.AddProcedureMenuItem.Size = new System.Drawing.Size(196, 22);
            this.AddProcedureMenuItem.Text = "Добавить процедуру";
            // 
            // DeleteComponentMenuItem
            // 
            this.DeleteComponentMenuItem.Name = "DeleteComponentMenuItem";
            this.DeleteComponentMenuItem.Size = new System.Drawing.Size(196, 22);
            this.DeleteComponentMenuItem.Text = "Удалить компонент";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(84, 13);
            this.label16.TabIndex = 134;
            this.label16.Text = "Дата создания";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(9, 131);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(815, 113);
            this.tabControl1.TabIndex = 148;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ComponentsListView);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(807, 87);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Компоненты";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ComponentsListView
            // 
            this.ComponentsListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ComponentsListView.BackColor = System.Drawing.SystemColors.Info;
            this.ComponentsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader8,
            this.columnHeader4});
            this.ComponentsListView.FocusColor = System.Drawing.SystemColors.Info;
            this.ComponentsListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ComponentsListView.FullRowSelect = true;
            this.ComponentsListView.GridLines = true;
            this.ComponentsListView.HeaderImages = null;
            this.ComponentsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ComponentsListView.HideSelection = false;
            this.ComponentsListView.Location = new System.Drawing.Point(3, 3);
            this.ComponentsListView.MultiSelect = false;
            this.ComponentsListView.Name = "ComponentsListView";
            this.ComponentsListView.OwnerDraw = true;
            this.ComponentsListView.SelectedObject = null;
            this.ComponentsListView.ShowItemToolTips = true;
            this.ComponentsListView.Size = new System.Drawing.Size(798, 81);
            this.ComponentsListView.StyleType = null;
            this.ComponentsListView.TabIndex = 6;
            this.ComponentsListView.UseCompatibleStateImageBehavior = false;
            this.ComponentsListView.View = System.Windows.Forms.View.Details;
            this.ComponentsListView.ViewFilter = null;
            this.ComponentsListView.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.ComponentsListView_OnAdded);
            this.ComponentsListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.ComponentsListView_OnAdded);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "МНН";
            this.columnHeader2.Width = 167;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ТРН";
            this.columnHeader1.Width = 119;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Доза";
            this.columnHeader3.Width = 136;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Ед. изм.";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Процедура";
            this.columnHeader4.Width = 187;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ProlongationsListView);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(807, 87);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Продления";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ProlongationsListView
            // 
            this.ProlongationsListView.BackColor = System.Drawing.SystemColors.Info;
            this.ProlongationsListView.CanAddObjects = false;
            this.ProlongationsListView.CanOpenObjects = false;
            this.ProlongationsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.ProlongationsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProlongationsListView.FocusColor = System.Drawing.SystemColors.Info;
            this.ProlongationsListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ProlongationsListView.ForceEditable = true;
            this.ProlongationsListView.FullRowSelect = true;
            this.ProlongationsListView.GridLines = true;
            this.ProlongationsListView.HeaderImages = null;
            this.ProlongationsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ProlongationsListView.HideSelection = false;
            this.ProlongationsListView.Location = new System.Drawing.Point(3, 3);
            this.ProlongationsListView.MultiSelect = false;
            this.ProlongationsListView.Name = "ProlongationsListView";
            this.ProlongationsListView.OwnerDraw = true;
            this.ProlongationsListView.SelectedObject = null;
            this.ProlongationsListView.ShowItemToolTips = true;
            this.ProlongationsListView.Size = new System.Drawing.Size(801, 81);
            this.ProlongationsListView.StyleType = null;
            this.ProlongationsListView.TabIndex = 7;
            this.ProlongationsListView.UseCompatibleStateImageBehavior = false;
            this.ProlongationsListView.View = System.Windows.Forms.View.Details;
            this.ProlongationsListView.ViewFilter = null;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Дата добавления";
            this.columnHeader5.Width = 148;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Продление";
            this.columnHeader6.Width = 136;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Должность";
            this.columnHeader7.Width = 414;
            // 
            // SchemaGroupBox
            // 
            this.SchemaGroupBox.Controls.Add(this.AppointmentsFrequencyDictionaryComboBox);
            this.SchemaGroupBox.Controls.Add(this.choiceCheckBox);
            this.SchemaGroupBox.Controls.Add(this.dayOfWeekListBox);
            this.SchemaGroupBox.Controls.Add(this.label12);
            this.SchemaGroupBox.Controls.Add(this.InfoTextBox);
            this.SchemaGroupBox.Controls.Add(this.label8);
            this.SchemaGroupBox.Controls.Add(this.label7);
            this.SchemaGroupBox.Controls.Add(this.label13);
            this.SchemaGroupBox.Controls.Add(this.label10);
            this.SchemaGroupBox.Controls.Add(this.PeriodicalyBox);
            this.SchemaGroupBox.Controls.Add(this.label11);
            this.SchemaGroupBox.Controls.Add(this.FrequencyBox);
            this.SchemaGroupBox.Controls.Add(this.NumberBox);
            this.SchemaGroupBox.Location = new System.Drawing.Point(9, 277);
            this.SchemaGroupBox.Name = "SchemaGroupBox";
            this.SchemaGroupBox.Size = new System.Drawing.Size(604, 170);
            this.SchemaGroupBox.TabIndex = 150;
            this.SchemaGroupBox.TabStop = false;
            this.SchemaGroupBox.Text = "Схема приема";
            // 
            // AppointmentsFrequencyDictionaryComboBox
            // 
            this.AppointmentsFrequencyDictionaryComboBox.ChoiceAttributeMode = true;
            this.AppointmentsFrequencyDictionaryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AppointmentsFrequencyDictionaryComboBox.FormattingEnabled = true;
            this.AppointmentsFrequencyDictionaryComboBox.Items.AddRange(new object[] {
            "раза в неделю",
            "раз в день",
            "раз в 10 дней",
            "через день",
            "По дням недели"});
            this.AppointmentsFrequencyDictionaryComboBox.Location = new System.Drawing.Point(162, 20);
            this.AppointmentsFrequencyDictionaryComboBox.Name = "AppointmentsFrequencyDictionaryComboBox";
            this.AppointmentsFrequencyDictionaryComboBox.Size = new System.Drawing.Size(246, 21);
            this.AppointmentsFrequencyDictionaryComboBox.TabIndex = 164;
            this.AppointmentsFrequencyDictionaryComboBox.OnEdited += new System.EventHandler(this.AppointmentsFrequencyDictionaryComboBox_OnEdited);
            // 
            // choiceCheckBox
            // 
            this.choiceCheckBox.FormattingEnabled = true;
            this.choiceCheckBox.ItemsList = null;
            this.choiceCheckBox.Location = new System.Drawing.Point(162, 52);
            this.choiceCheckBox.Name = "choiceCheckBox";
            this.choiceCheckBox.Size = new System.Drawing.Size(246, 64);
            this.choiceCheckBox.TabIndex = 163;
            // 
            // dayOfWeekListBox
            // 
            this.dayOfWeekListBox.FormattingEnabled = true;
            this.dayOfWeekListBox.Items.AddRange(new object[] {
            "Понедельник",
            "Вторник",
            "Среда",
            "Четверг",
            "Пятница",
            "Суббота",
            "Воскресенье"});
            this.dayOfWeekListBox.ItemsList = null;
            this.dayOfWeekListBox.Location = new System.Drawing.Point(434, 50);
            this.dayOfWeekListBox.Name = "dayOfWeekListBox";
            this.dayOfWeekListBox.Size = new System.Drawing.Size(138, 109);
            this.dayOfWeekListBox.TabIndex = 160;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 142);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 13);
            this.label12.TabIndex = 159;
            this.label12.Text = "Схема приема";
            // 
            // InfoTextBox
            // 
            this.InfoTextBox.Location = new System.Drawing.Point(162, 139);
            this.InfoTextBox.Name = "InfoTextBox";
            this.InfoTextBox.Size = new System.Drawing.Size(246, 20);
            this.InfoTextBox.TabIndex = 158;
            this.InfoTextBox.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(431, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 13);
            this.label8.TabIndex = 155;
            this.label8.Text = "повторять";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(203, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 13);
            this.label7.TabIndex = 154;
            this.label7.Text = "(раз(а) в день)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(537, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 13);
            this.label13.TabIndex = 153;
            this.label13.Text = "день(дней)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 13);
            this.label10.TabIndex = 138;
            this.label10.Text = "Выполнять";
            // 
            // PeriodicalyBox
            // 
            this.PeriodicalyBox.ChoiceAttributeMode = true;
            this.PeriodicalyBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PeriodicalyBox.FormattingEnabled = true;
            this.PeriodicalyBox.Items.AddRange(new object[] {
            "раза в неделю",
            "раз в день",
            "раз в 10 дней",
            "через день",
            "по дням недели"});
            this.PeriodicalyBox.Location = new System.Drawing.Point(288, 19);
            this.PeriodicalyBox.Name = "PeriodicalyBox";
            this.PeriodicalyBox.Size = new System.Drawing.Size(120, 21);
            this.PeriodicalyBox.TabIndex = 1;
            this.PeriodicalyBox.OnEdited += new System.EventHandler(this.PeriodicalyBox_OnEdited);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 13);
            this.label11.TabIndex = 151;
            this.label11.Text = "Период выполнения";
            // 
            // FrequencyBox
            // 
            this.FrequencyBox.Location = new System.Drawing.Point(162, 20);
            this.FrequencyBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FrequencyBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FrequencyBox.Name = "FrequencyBox";
            this.FrequencyBox.Size = new System.Drawing.Size(35, 20);
            this.FrequencyBox.TabIndex = 0;
            // 
            // NumberBox
            // 
            this.NumberBox.Location = new System.Drawing.Point(496, 19);
            this.NumberBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumberBox.Name = "NumberBox";
            this.NumberBox.Size = new System.Drawing.Size(35, 20);
            this.NumberBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(619, 281);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(184, 13);
            this.label1.TabIndex = 152;
            this.label1.Text = "Режимы двигательной активности";
            // 
            // MotorActivityComboBox
            // 
            this.MotorActivityComboBox.ChoiceAttributeMode = true;
            this.MotorActivityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MotorActivityComboBox.FormattingEnabled = true;
            this.MotorActivityComboBox.Items.AddRange(new object[] {
            "раз",
            "дней"});
            this.MotorActivityComboBox.Location = new System.Drawing.Point(634, 299);
            this.MotorActivityComboBox.Name = "MotorActivityComboBox";
            this.MotorActivityComboBox.Size = new System.Drawing.Size(162, 21);
            this.MotorActivityComboBox.TabIndex = 151;
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.DestTabPage);
            this.MainTabControl.Controls.Add(this.MedicamentsTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(3, 3);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(838, 480);
            this.MainTabControl.TabIndex = 162;
            // 
            // DestTabPage
            // 
            this.DestTabPage.Controls.Add(this.IntakeTypeLinkBox);
            this.DestTabPage.Controls.Add(this.label9);
            this.DestTabPage.Controls.Add(this.DateAddDateBox);
            this.DestTabPage.Controls.Add(this.label4);
            this.DestTabPage.Controls.Add(this.label6);
            this.DestTabPage.Controls.Add(this.SchemaGroupBox);
            this.DestTabPage.Controls.Add(this.label3);
            this.DestTabPage.Controls.Add(this.label1);
            this.DestTabPage.Controls.Add(this.label5);
            this.DestTabPage.Controls.Add(this.MotorActivityComboBox);
            this.DestTabPage.Controls.Add(this.PostAddLinkBox);
            this.DestTabPage.Controls.Add(this.tabControl1);
            this.DestTabPage.Controls.Add(this.label16);
            this.DestTabPage.Controls.Add(this.DescrTextBox);
            this.DestTabPage.Controls.Add(this.RegimeIntakeComboBox);
            this.DestTabPage.Controls.Add(this.AppointmentNameTextBox);
            this.DestTabPage.Location = new System.Drawing.Point(4, 22);
            this.DestTabPage.Name = "DestTabPage";
            this.DestTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DestTabPage.Size = new System.Drawing.Size(830, 454);
            this.DestTabPage.TabIndex = 0;
            this.DestTabPage.Text = "Назначение";
            this.DestTabPage.UseVisualStyleBackColor = true;
            // 
            // IntakeTypeLinkBox
            // 
            this.IntakeTypeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IntakeTypeLinkBox.EnteredText = "";
            this.IntakeTypeLinkBox.Location = new System.Drawing.Point(171, 251);
            this.IntakeTypeLinkBox.Name = "IntakeTypeLinkBox";
            this.IntakeTypeLinkBox.Size = new System.Drawing.Size(653, 20);
            this.IntakeTypeLinkBox.TabIndex = 155;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 253);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 13);
            this.label9.TabIndex = 154;
            this.label9.Text = "Метод";
            // 
            // MedicamentsTabPage
            // 
            this.MedicamentsTabPage.Controls.Add(this.FormPanel);
            this.MedicamentsTabPage.Location = new System.Drawing.Point(4, 22);
            this.MedicamentsTabPage.Name = "MedicamentsTabPage";
            this.MedicamentsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MedicamentsTabPage.Size = new System.Drawing.Size(830, 454);
            this.MedicamentsTabPage.TabIndex = 1;
            this.MedicamentsTabPage.Text = "Медикаменты по случаю";
            this.MedicamentsTabPage.UseVisualStyleBackColor = true;
            // 
            // FormPanel
            // 
            this.FormPanel.Controls.Add(this.DrugInteractionForm);
            this.FormPanel.Location = new System.Drawing.Point(7, 7);
            this.FormPanel.Name = "FormPanel";
            this.FormPanel.Size = new System.Drawing.Size(817, 439);
            this.FormPanel.TabIndex = 0;
            // 
            // DestinationCorrectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(843, 486);
            this.MinimumSize = new System.Drawing.Size(843, 486);
            this.Name = "DestinationCorrectForm";
            this.Size = new System.Drawing.Size(843, 486);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ComponentEditor.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.SchemaGroupBox.ResumeLayout(false);
            this.SchemaGroupBox.PerformLayout();
            this.MainTabControl.ResumeLayout(false);
            this.DestTabPage.ResumeLayout(false);
            this.DestTabPage.PerformLayout();
            this.MedicamentsTabPage.ResumeLayout(false);
            this.FormPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.VCLibDateBox DateAddDateBox;
        private PriteTra.UI.VCLibLinkBox PostAddLinkBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox AppointmentNameTextBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcTextBox DescrTextBox;
        private PriteTra.UI.DbcComboBoxTbl RegimeIntakeComboBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ContextMenuStrip ComponentEditor;
        private System.Windows.Forms.ToolStripMenuItem AddMedicamentMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddProcedureMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteComponentMenuItem;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private PriteTra.UI.VCLibListView ComponentsListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.GroupBox SchemaGroupBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcComboBoxTbl PeriodicalyBox;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.DbcNumBox FrequencyBox;
        private PriteTra.UI.DbcNumBox NumberBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcComboBoxTbl MotorActivityComboBox;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.VCLibListView ProlongationsListView;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.DbcTextBox InfoTextBox;
        private PriteTra.UI.DbcBitCheckedListBox dayOfWeekListBox;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage DestTabPage;
        private System.Windows.Forms.TabPage MedicamentsTabPage;
        private System.Windows.Forms.Panel FormPanel;
        private DrugInteractionForm DrugInteractionForm;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private PriteTra.UI.VCLibLinkBox IntakeTypeLinkBox;
        private PriteTra.UI.DbcBitCheckedListBox choiceCheckBox;
        private PriteTra.UI.DbcComboBoxTbl AppointmentsFrequencyDictionaryComboBox;
    }
}
