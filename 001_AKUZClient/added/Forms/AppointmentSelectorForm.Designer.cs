// Added (no piece of AppointmentSelectorForm holds it): the designer half of the form, written from the control fields
// its shipped parts declare (AppointmentSelectorForm.cs) and the handlers they hold. The form is a wizard of four pages
// in vcPageControl1, in the order the code activates them: 0 the choice of services (price list, chosen referrals,
// categories, search), 1 the exchange points of the laboratory referrals (ExchangePointsGrid), 2 the booking of the
// local entries (ScheduleGridDataView), 3 the referral to another clinic (RomoteRefferalForm). Grid columns follow the
// cell indexes the code reads. Handlers are wired to the controls they are named after; the handlers named after
// controls no part declares get a control here (MakeDestStripButton "Назначить", the step from page 0 that
// MakeDestStripButton_Click makes, and CleartoolStripButton), and the context menu's merge items take the handlers
// of their tool strip twins. The lost layout and captions are not known; these are ours.
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Controls.SimpleControls;
using PriteTra.UI;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	partial class AppointmentSelectorForm
	{
		private ToolStripButton MakeDestStripButton;
		private ToolStripButton CleartoolStripButton;

		private static Button NewButton(string name, string text)
		{
			return new Button { Name = name, Text = text, AutoSize = true, Margin = new Padding(4) };
		}

		private static FlowLayoutPanel NewButtonRow(params Control[] buttons)
		{
			var row = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 38 };
			row.Controls.AddRange(buttons);
			return row;
		}

		private static void AddColumn(ColumnHeader column, string text, int weight)
		{
			column.Text = text;
			column.Width = 120;
			// ListView_SizeChanged shares the list's width out by these weights.
			column.Tag = weight;
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTip1 = new ToolTip(this.components);
			this.SearchtextBox = new TextBox();
			this.CalculatorView = new ListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.columnHeader4 = new ColumnHeader();
			this.columnHeader3 = new ColumnHeader();
			this.Наименование = new ColumnHeader();
			this.Принадлежность = new ColumnHeader();
			this.NewPricelistView = new SmartListView();
			this.columnHeader5 = new ColumnHeader();
			this.columnHeader6 = new ColumnHeader();
			this.columnHeader7 = new ColumnHeader();
			this.checkBox1 = new CheckBox();
			this.splitContainer1 = new SplitContainer();
			this.splitContainer2 = new SplitContainer();
			this.toolStrip1 = new ToolStrip();
			this.toolStripDropDownButton1 = new ToolStripDropDownButton();
			this.MergeRoutesMenuItem = new ToolStripMenuItem();
			this.UnMergeRoutesMenuItem = new ToolStripMenuItem();
			this.CreateTemplateStripButton = new ToolStripButton();
			this.MakeDestStripButton = new ToolStripButton();
			this.CleartoolStripButton = new ToolStripButton();
			this.ServiceAutoaggregationLabel = new ToolStripLabel();
			this.panel1 = new Panel();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.label3 = new Label();
			this.label1 = new Label();
			this.comboBoxTree1 = new ComboBoxTree();
			this.DefineSetbutton = NewButton("DefineSetbutton", "По умолчанию");
			this.radioButton3 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.radioButton1 = new RadioButton();
			this.MakeFirstFazebutton = NewButton("MakeFirstFazebutton", "Первая фаза");
			this.ClearFirstFazebutton = NewButton("ClearFirstFazebutton", "Очистить первую фазу");
			this.vcPageControl1 = new VCPageControl();
			this.FirstPage = new VCPage();
			this.SecondPage = new VCPage();
			this.ThirdPage = new VCPage();
			this.FourPage = new VCPage();
			this.tableLayoutPanel2 = new TableLayoutPanel();
			this.label2 = new Label();
			this.ExchangePointsGrid = new SmartDataGridView();
			this.NameColumn = new DataGridViewTextBoxColumn();
			this.ExchangeColumn = new DataGridViewComboBoxColumn();
			this.IsExchangeColumn = new DataGridViewCheckBoxColumn();
			this.StatusColumn = new DataGridViewTextBoxColumn();
			this.CompleteAndLisButton = NewButton("CompleteAndLisButton", "Далее");
			this.BackFromLisButton = NewButton("BackFromLisButton", "Назад");
			this.tableLayoutPanel3 = new TableLayoutPanel();
			this.label4 = new Label();
			this.panel2 = new Panel();
			this.ShowAllTypeTicketsCheckBox = new CheckBox();
			this.DuplicateRemovecheckBox = new CheckBox();
			this.ScheduleGridDataView = new SmartDataGridView();
			this.SpecName = new DataGridViewTextBoxColumn();
			this.DocName = new DataGridViewComboBoxColumn();
			this.Date = new DataGridViewComboBoxColumn();
			this.Time = new DataGridViewComboBoxColumn();
			this.Quota = new DataGridViewTextBoxColumn();
			this.Result = new DataGridViewTextBoxColumn();
			this.PlaceColumn = new DataGridViewTextBoxColumn();
			this.Print = new DataGridViewCheckBoxColumn();
			this.Status = new DataGridViewTextBoxColumn();
			this.button4 = NewButton("button4", "Готово");
			this.RecordBut = NewButton("RecordBut", "Записать");
			this.Printbutton = NewButton("Printbutton", "Печать");
			this.BackFromPrintButton = NewButton("BackFromPrintButton", "Назад");
			this.tableLayoutPanel4 = new TableLayoutPanel();
			this.label5 = new Label();
			this.RemoteLpuSelectorBox = new ComboBox();
			this.RomoteRefferalForm = new AppointmentSelectorRemoteReferralForm();
			this.CompleteAndRemoteButton = NewButton("CompleteAndRemoteButton", "Отправить");
			this.BackFromRemoteButton = NewButton("BackFromRemoteButton", "Назад");
			this.RemoteSavebutton = NewButton("RemoteSavebutton", "Сохранить");
			this.RightMenuStrip = new ContextMenuStrip(this.components);
			this.MergeContextMenuItem = new ToolStripMenuItem();
			this.UnMergeContextMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.AutoMergeMenuItem = new ToolStripMenuItem();
			this.ViewCategoryCheckBox = new CheckBox();
			this.SuspendLayout();

			// page 0: the choice of services
			this.label1.Text = "Категория:";
			this.label1.AutoSize = true;
			this.label1.Anchor = AnchorStyles.Left;
			this.comboBoxTree1.Name = "comboBoxTree1";
			this.comboBoxTree1.Dock = DockStyle.Fill;
			this.comboBoxTree1.Value_Changed += this.comboBoxTree1_Value_Changed;
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Text = "Консультации";
			this.radioButton1.AutoSize = true;
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Text = "Шаблоны";
			this.radioButton2.AutoSize = true;
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Text = "Исследования";
			this.radioButton3.AutoSize = true;
			this.radioButton1.CheckedChanged += this.radioButton1_CheckedChanged;
			this.radioButton2.CheckedChanged += this.radioButton1_CheckedChanged;
			this.radioButton3.CheckedChanged += this.radioButton1_CheckedChanged;
			this.DefineSetbutton.Click += this.DefineSetbutton_Click;
			this.label3.Text = "Поиск:";
			this.label3.AutoSize = true;
			this.label3.Anchor = AnchorStyles.Left;
			this.SearchtextBox.Name = "SearchtextBox";
			this.SearchtextBox.Dock = DockStyle.Fill;
			this.SearchtextBox.TextChanged += this.SearchtextBox_TextChanged;
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Text = "Своя МО";
			this.checkBox1.AutoSize = true;
			this.checkBox1.CheckedChanged += this.checkBox1_CheckedChanged;
			this.ViewCategoryCheckBox.Name = "ViewCategoryCheckBox";
			this.ViewCategoryCheckBox.Text = "Показывать категорию";
			this.ViewCategoryCheckBox.AutoSize = true;
			this.ViewCategoryCheckBox.CheckedChanged += this.ViewCategoryCheckBox_CheckedChanged;
			this.DuplicateRemovecheckBox.Name = "DuplicateRemovecheckBox";
			this.DuplicateRemovecheckBox.Text = "Убирать повторы";
			this.DuplicateRemovecheckBox.AutoSize = true;
			var radios = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true };
			radios.Controls.AddRange(new Control[] { this.radioButton1, this.radioButton2, this.radioButton3, this.DefineSetbutton });
			var checks = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true };
			checks.Controls.AddRange(new Control[] { this.checkBox1, this.ViewCategoryCheckBox, this.DuplicateRemovecheckBox, this.MakeFirstFazebutton, this.ClearFirstFazebutton });
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.comboBoxTree1, 1, 0);
			this.tableLayoutPanel1.Controls.Add(radios, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.SearchtextBox, 1, 2);
			this.tableLayoutPanel1.Controls.Add(checks, 1, 3);
			this.panel1.Name = "panel1";
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Height = 130;
			this.panel1.Controls.Add(this.tableLayoutPanel1);

			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Text = "Объединение";
			this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { this.MergeRoutesMenuItem, this.UnMergeRoutesMenuItem });
			this.toolStripDropDownButton1.DropDownOpened += this.toolStripDropDownButton1_DropDownOpened;
			this.MergeRoutesMenuItem.Name = "MergeRoutesMenuItem";
			this.MergeRoutesMenuItem.Text = "Объединить";
			this.MergeRoutesMenuItem.Click += this.MergeRoutesMenuItem_Click;
			this.UnMergeRoutesMenuItem.Name = "UnMergeRoutesMenuItem";
			this.UnMergeRoutesMenuItem.Text = "Разъединить";
			this.UnMergeRoutesMenuItem.Click += this.UnMergeRoutesMenuItem_Click;
			this.CreateTemplateStripButton.Name = "CreateTemplateStripButton";
			this.CreateTemplateStripButton.Text = "Создать шаблон";
			this.CreateTemplateStripButton.Click += this.CreateTemplateStripButton_Click;
			this.MakeDestStripButton.Name = "MakeDestStripButton";
			this.MakeDestStripButton.Text = "Назначить";
			this.MakeDestStripButton.Click += this.MakeDestStripButton_Click;
			this.CleartoolStripButton.Name = "CleartoolStripButton";
			this.CleartoolStripButton.Text = "Очистить";
			this.CleartoolStripButton.Click += this.CleartoolStripButton_Click;
			this.ServiceAutoaggregationLabel.Name = "ServiceAutoaggregationLabel";
			this.ServiceAutoaggregationLabel.Text = "Автообъединение услуг";
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Dock = DockStyle.Top;
			this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.MakeDestStripButton, this.toolStripDropDownButton1, this.CreateTemplateStripButton, this.CleartoolStripButton, this.ServiceAutoaggregationLabel });

			this.NewPricelistView.Name = "NewPricelistView";
			this.NewPricelistView.Dock = DockStyle.Fill;
			this.NewPricelistView.View = View.Details;
			this.NewPricelistView.FullRowSelect = true;
			this.NewPricelistView.VirtualMode = true;
			// GetItem makes the rows of both lists: code, name, belonging (common / local service), then the three
			// marks CalculatorView draws as icons (extra data needed, merged, to delete).
			this.NewPricelistView.Columns.AddRange(new ColumnHeader[] { this.columnHeader5, this.Наименование, this.Принадлежность });
			AddColumn(this.columnHeader5, "Код", 1);
			AddColumn(this.Наименование, "Наименование", 6);
			AddColumn(this.Принадлежность, "Принадлежность", 2);
			this.NewPricelistView.KeyDown += this.NewPricelistView_KeyDown;
			this.NewPricelistView.ItemActivate += this.NewPricelistView_ItemActivate;
			this.NewPricelistView.RetrieveVirtualItem += this.NewPricelistView_RetrieveVirtualItem;
			this.NewPricelistView.SizeChanged += this.ListView_SizeChanged;

			this.CalculatorView.Name = "CalculatorView";
			this.CalculatorView.Dock = DockStyle.Fill;
			this.CalculatorView.View = View.Details;
			this.CalculatorView.FullRowSelect = true;
			this.CalculatorView.OwnerDraw = true;
			this.CalculatorView.ContextMenuStrip = this.RightMenuStrip;
			this.CalculatorView.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader4, this.columnHeader3, this.columnHeader6, this.columnHeader7 });
			AddColumn(this.columnHeader1, "Код", 1);
			AddColumn(this.columnHeader2, "Наименование", 6);
			AddColumn(this.columnHeader4, "Принадлежность", 2);
			AddColumn(this.columnHeader3, "", 1);
			AddColumn(this.columnHeader6, "", 1);
			AddColumn(this.columnHeader7, "", 1);
			this.CalculatorView.KeyDown += this.CalculatorView_KeyDown;
			this.CalculatorView.MouseLeave += this.CalculatorView_MouseLeave;
			this.CalculatorView.MouseMove += this.CalculatorView_MouseMove;
			this.CalculatorView.MouseClick += this.CalculatorView_MouseClick;
			this.CalculatorView.SelectedIndexChanged += this.CalculatorView_SelectedIndexChanged;
			this.CalculatorView.MouseDoubleClick += this.CalculatorView_MouseDoubleClick;
			this.CalculatorView.ColumnClick += this.CalculatorView_ColumnClick;
			this.CalculatorView.SizeChanged += this.ListView_SizeChanged;

			this.MergeContextMenuItem.Name = "MergeContextMenuItem";
			this.MergeContextMenuItem.Text = "Объединить";
			this.MergeContextMenuItem.Click += this.MergeRoutesMenuItem_Click;
			this.UnMergeContextMenuItem.Name = "UnMergeContextMenuItem";
			this.UnMergeContextMenuItem.Text = "Разъединить";
			this.UnMergeContextMenuItem.Click += this.UnMergeRoutesMenuItem_Click;
			this.AutoMergeMenuItem.Name = "AutoMergeMenuItem";
			this.AutoMergeMenuItem.Text = "Автообъединение";
			this.AutoMergeMenuItem.CheckOnClick = true;
			this.AutoMergeMenuItem.Checked = true;
			this.RightMenuStrip.Name = "RightMenuStrip";
			this.RightMenuStrip.Items.AddRange(new ToolStripItem[] { this.MergeContextMenuItem, this.UnMergeContextMenuItem, this.toolStripSeparator1, this.AutoMergeMenuItem });
			this.RightMenuStrip.Opened += this.RightMenuStrip_Opened;

			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Dock = DockStyle.Fill;
			this.splitContainer2.Orientation = Orientation.Horizontal;
			this.splitContainer2.Panel1.Controls.Add(this.CalculatorView);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Panel1.Controls.Add(this.NewPricelistView);
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			this.FirstPage.Name = "FirstPage";
			this.FirstPage.Controls.Add(this.splitContainer1);
			this.FirstPage.Controls.Add(this.toolStrip1);
			this.FirstPage.Controls.Add(this.panel1);

			// page 1: the exchange points of the laboratory referrals
			this.label2.Text = "Точки обмена для направлений в лабораторию";
			this.label2.AutoSize = true;
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.Dock = DockStyle.Top;
			this.tableLayoutPanel2.Height = 28;
			this.tableLayoutPanel2.Controls.Add(this.label2, 0, 0);
			this.NameColumn.Name = "NameColumn";
			this.NameColumn.HeaderText = "Услуга";
			this.NameColumn.ReadOnly = true;
			this.ExchangeColumn.Name = "ExchangeColumn";
			this.ExchangeColumn.HeaderText = "Точка обмена";
			this.IsExchangeColumn.Name = "IsExchangeColumn";
			this.IsExchangeColumn.HeaderText = "Отправлять";
			this.StatusColumn.Name = "StatusColumn";
			this.StatusColumn.HeaderText = "Состояние";
			this.StatusColumn.ReadOnly = true;
			this.ExchangePointsGrid.Name = "ExchangePointsGrid";
			this.ExchangePointsGrid.Dock = DockStyle.Fill;
			this.ExchangePointsGrid.AllowUserToAddRows = false;
			this.ExchangePointsGrid.AllowUserToDeleteRows = false;
			this.ExchangePointsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.ExchangePointsGrid.Columns.AddRange(new DataGridViewColumn[] { this.NameColumn, this.ExchangeColumn, this.IsExchangeColumn, this.StatusColumn });
			this.ExchangePointsGrid.Scroll += this.ExchangePointsGrid_Scroll;
			this.ExchangePointsGrid.ColumnWidthChanged += this.ExchangePointsGrid_ColumnWidthChanged;
			this.ExchangePointsGrid.CurrentCellDirtyStateChanged += this.ExchangePointsGrid_CurrentCellDirtyStateChanged;
			this.ExchangePointsGrid.CellValueChanged += this.ExchangePointsGrid_CellValueChanged;
			this.ExchangePointsGrid.CellMouseDown += this.ExchangePointsGrid_CellMouseDown;
			this.ExchangePointsGrid.CellFormatting += this.ExchangePointsGrid_CellFormatting;
			this.CompleteAndLisButton.Click += this.CompleteAndLisButton_Click;
			this.BackFromLisButton.Click += this.BackFromLisButton_Click;
			this.SecondPage.Name = "SecondPage";
			this.SecondPage.Controls.Add(this.ExchangePointsGrid);
			this.SecondPage.Controls.Add(this.tableLayoutPanel2);
			this.SecondPage.Controls.Add(NewButtonRow(this.CompleteAndLisButton, this.BackFromLisButton));

			// page 2: the booking of the local entries
			this.label4.Text = "Запись на приём и исследования";
			this.label4.AutoSize = true;
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.Dock = DockStyle.Top;
			this.tableLayoutPanel3.Height = 28;
			this.tableLayoutPanel3.Controls.Add(this.label4, 0, 0);
			this.ShowAllTypeTicketsCheckBox.Name = "ShowAllTypeTicketsCheckBox";
			this.ShowAllTypeTicketsCheckBox.Text = "Показывать все типы талонов";
			this.ShowAllTypeTicketsCheckBox.AutoSize = true;
			this.ShowAllTypeTicketsCheckBox.Dock = DockStyle.Left;
			this.ShowAllTypeTicketsCheckBox.CheckedChanged += this.ShowAllTypeTicketsCheckBox_CheckedChanged;
			this.panel2.Name = "panel2";
			this.panel2.Dock = DockStyle.Top;
			this.panel2.Height = 26;
			this.panel2.Controls.Add(this.ShowAllTypeTicketsCheckBox);
			this.SpecName.Name = "SpecName";
			this.SpecName.HeaderText = "Услуга";
			this.DocName.Name = "DocName";
			this.DocName.HeaderText = "Ресурс";
			this.Date.Name = "Date";
			this.Date.HeaderText = "Дата";
			this.Time.Name = "Time";
			this.Time.HeaderText = "Время";
			this.Quota.Name = "Quota";
			this.Quota.HeaderText = "Квота";
			this.Quota.ReadOnly = true;
			this.Result.Name = "Result";
			this.Result.HeaderText = "Результат";
			this.Result.ReadOnly = true;
			this.PlaceColumn.Name = "PlaceColumn";
			this.PlaceColumn.HeaderText = "Место";
			this.Print.Name = "Print";
			this.Print.HeaderText = "Печать";
			this.Status.Name = "Status";
			this.Status.HeaderText = "Состояние";
			this.Status.ReadOnly = true;
			this.ScheduleGridDataView.Name = "ScheduleGridDataView";
			this.ScheduleGridDataView.Dock = DockStyle.Fill;
			this.ScheduleGridDataView.AllowUserToAddRows = false;
			this.ScheduleGridDataView.AllowUserToDeleteRows = false;
			this.ScheduleGridDataView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.ScheduleGridDataView.Columns.AddRange(new DataGridViewColumn[] { this.SpecName, this.DocName, this.Date, this.Time, this.Quota, this.Result, this.PlaceColumn, this.Print, this.Status });
			this.ScheduleGridDataView.Scroll += this.ScheduleGridDataView_Scroll;
			this.ScheduleGridDataView.CurrentCellDirtyStateChanged += this.ScheduleGridDataView_CurrentCellDirtyStateChanged;
			this.ScheduleGridDataView.CellValueChanged += this.ScheduleGridDataView_CellValueChanged;
			this.ScheduleGridDataView.CellMouseDown += this.ScheduleGridDataView_CellMouseDown;
			this.ScheduleGridDataView.SortCompare += this.ScheduleGridDataView_SortCompare;
			this.ScheduleGridDataView.ColumnWidthChanged += this.ScheduleGridDataView_ColumnWidthChanged;
			this.ScheduleGridDataView.CellFormatting += this.ScheduleGridDataView_CellFormatting;
			this.RecordBut.Click += this.RecordBut_Click;
			this.Printbutton.Click += this.Print_Click;
			this.button4.Click += this.button4_Click;
			this.BackFromPrintButton.Click += this.BackFromPrintButton_Click;
			this.ThirdPage.Name = "ThirdPage";
			this.ThirdPage.Controls.Add(this.ScheduleGridDataView);
			this.ThirdPage.Controls.Add(this.panel2);
			this.ThirdPage.Controls.Add(this.tableLayoutPanel3);
			this.ThirdPage.Controls.Add(NewButtonRow(this.button4, this.Printbutton, this.RecordBut, this.BackFromPrintButton));

			// page 3: the referral to another clinic
			this.label5.Text = "Медицинская организация:";
			this.label5.AutoSize = true;
			this.label5.Anchor = AnchorStyles.Left;
			this.RemoteLpuSelectorBox.Name = "RemoteLpuSelectorBox";
			this.RemoteLpuSelectorBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.RemoteLpuSelectorBox.Width = 400;
			this.RemoteLpuSelectorBox.SelectedIndexChanged += this.RemoteLpuSelectorBox_SelectedIndexChanged;
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.Dock = DockStyle.Top;
			this.tableLayoutPanel4.Height = 32;
			this.tableLayoutPanel4.ColumnCount = 2;
			this.tableLayoutPanel4.Controls.Add(this.label5, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.RemoteLpuSelectorBox, 1, 0);
			this.RomoteRefferalForm.Name = "RomoteRefferalForm";
			this.RomoteRefferalForm.Dock = DockStyle.Fill;
			this.CompleteAndRemoteButton.Click += this.CompleteAndRemoteButton_Click;
			this.BackFromRemoteButton.Click += this.BackFromRemoteButton_Click;
			this.RemoteSavebutton.Click += this.RemoteSavebutton_Click;
			this.FourPage.Name = "FourPage";
			this.FourPage.Controls.Add(this.RomoteRefferalForm);
			this.FourPage.Controls.Add(this.tableLayoutPanel4);
			this.FourPage.Controls.Add(NewButtonRow(this.CompleteAndRemoteButton, this.RemoteSavebutton, this.BackFromRemoteButton));

			this.vcPageControl1.Name = "vcPageControl1";
			this.vcPageControl1.Dock = DockStyle.Fill;
			this.vcPageControl1.Pages.AddRange(new VCPage[] { this.FirstPage, this.SecondPage, this.ThirdPage, this.FourPage });
			this.vcPageControl1.Controls.AddRange(new Control[] { this.FirstPage, this.SecondPage, this.ThirdPage, this.FourPage });
			this.vcPageControl1.ActivatePage(0);

			this.Controls.Add(this.vcPageControl1);
			this.Name = "AppointmentSelectorForm";
			this.Size = new Size(1000, 680);
			this.ResumeLayout(false);
		}
	}
}
