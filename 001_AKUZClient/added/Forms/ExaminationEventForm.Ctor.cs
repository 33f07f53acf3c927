// Added (no piece of ExaminationEventForm declares them): the form's constructor, which takes the flags its callers pass
// (fill the planned checks from earlier results; the event belongs to a rehabilitation course), and InitializeComponent,
// which builds the controls that ExaminationEventForm.cs declares. Their layout was not shipped: the controls stand in
// plain captioned rows on four tabs (event, assignments, diagnostics, documents); the handlers of the shipped parts are
// wired to the events their names give.
using System.Windows.Forms;

namespace AKUZ.Client
{
	partial class ExaminationEventForm
	{
		/// <summary>
		/// Sets both flags before InitializeComponent, so they already hold while the controls are
		/// built and the handlers wired.
		/// </summary>
		public ExaminationEventForm(bool fillServices, bool isRehab)
		{
			FillServicesFlag = fillServices;
			this.isRehab = isRehab;
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			tabControl1 = new TabControl { Dock = DockStyle.Fill };
			tabPage1 = new TabPage("Мероприятие");
			tabPage2 = new TabPage("Назначения");
			tabPage3 = new TabPage("Диагностика");
			tabPage4 = new TabPage("Документы");
			groupBox1 = new GroupBox { Text = "Необходимые документы", Dock = DockStyle.Fill };
			groupBox3 = new GroupBox { Text = "Результаты диагностики", Dock = DockStyle.Fill };
			groupBox4 = new GroupBox { Text = "Выполнение", Dock = DockStyle.Top, Height = 90 };
			panel1 = new Panel { Dock = DockStyle.Bottom, Height = 34 };
			DocsEventsSplitContainer = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
			label1 = new Label();
			label2 = new Label();
			label3 = new Label();
			label4 = new Label();
			label5 = new Label();
			label6 = new Label();
			label7 = new Label();
			DateTextLabel = new Label { Text = "Дата выполнения", AutoSize = true };
			PreviousAmbulanceEventLabel = new Label { AutoSize = true };
			CurseLabel = new Label { AutoSize = true };
			AgeLabel = new PriteTra.UI.DbcLabel();
			DirectionDateDTP = new PriteTra.UI.VCLibDateBox();
			EventDateDTP = new PriteTra.UI.VCLibDateBox();
			ExecutionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			EventPerposeComboBox = new PriteTra.UI.DbcComboBoxTbl { DropDownStyle = ComboBoxStyle.DropDownList, EnumAutoFillMode = true };
			DirectorDORDERELComboBox = new PriteTra.UI.DbcComboBoxTbl();
			ExaminationViewLinkBox = new PriteTra.UI.VCLibLinkBox();
			ClinicalExaminationItemLinkBox = new PriteTra.UI.VCLibLinkBox();
			DispResultVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			PostLinkBox = new PriteTra.UI.PostLinkBox();
			ConsentOfRepresentativeСheckBox = new PriteTra.UI.DbcCheckBox { Text = "Согласие законного представителя" };
			linkLabel = new LinkLabel { Text = "Согласие", AutoSize = true };
			linkLabel1 = new LinkLabel { Text = "Отказ", AutoSize = true };
			SelectionLinkLabel = new LinkLabel { Text = "Выбрать", AutoSize = true };
			EditDocs = new LinkLabel { Text = "Изменить", AutoSize = true, Dock = DockStyle.Top };
			DirectionButton = new Button { Text = "Направление", AutoSize = true };
			button1 = new Button { Text = "Результаты", AutoSize = true };
			button2 = new Button { Text = "Заполнить", AutoSize = true };
			Refreshbutton = new Button { Text = "Обновить", AutoSize = true };
			DeleteRouteMapButton = new Button { Text = "Удалить результат", AutoSize = true };
			NotOwnedDocsListView = new PriteTra.UI.VCLibListView { Dock = DockStyle.Fill, View = View.Details };
			DocName = new ColumnHeader { Text = "Документ", Width = 400 };
			DiagnosticsEntryesListView = new PriteTra.UI.VCLibListView { Dock = DockStyle.Fill, View = View.Details };
			columnHeader28 = new ColumnHeader { Text = "Дата", Width = 90 };
			columnHeader30 = new ColumnHeader { Text = "Врач", Width = 220 };
			columnHeader32 = new ColumnHeader { Text = "МКБ", Width = 70 };
			columnHeader29 = new ColumnHeader { Text = "Исследование", Width = 300 };
			CardNotesDbcListView2 = new PriteTra.UI.DbcListView2 { Dock = DockStyle.Fill };
			AppointmentsDataGridView = new PriteTra.UI.DbcDataGridView { Dock = DockStyle.Fill };
			tabForm = new ExaminationEventTabForm { Dock = DockStyle.Fill };

			NotOwnedDocsListView.Columns.Add(DocName);
			DiagnosticsEntryesListView.Columns.AddRange(new[] { columnHeader28, columnHeader30, columnHeader32, columnHeader29 });

			var table = AddedFormLayout.NewTable();
			Row(table, label1, "Дата направления", DirectionDateDTP);
			Row(table, label2, "Направивший", DirectorDORDERELComboBox);
			Row(table, label3, "Цель", EventPerposeComboBox);
			Row(table, label4, "Дата мероприятия", EventDateDTP);
			Row(table, label5, "Вид медосмотра", ExaminationViewLinkBox);
			Row(table, label6, "Врач", PostLinkBox);
			Row(table, label7, "Результат диспансеризации", DispResultVCLibLinkBox);
			AddedFormLayout.AddRow(table, "Пункт диспансеризации", ClinicalExaminationItemLinkBox);
			AddedFormLayout.AddRow(table, "Возраст", AgeLabel);
			AddedFormLayout.AddRow(table, string.Empty, ConsentOfRepresentativeСheckBox);
			var links = new FlowLayoutPanel { AutoSize = true };
			links.Controls.AddRange(new Control[] { PreviousAmbulanceEventLabel, SelectionLinkLabel, CurseLabel, linkLabel, linkLabel1, DirectionButton });
			AddedFormLayout.AddWideRow(table, links, 34);
			tabPage1.Controls.Add(table);

			var execution = new FlowLayoutPanel { Dock = DockStyle.Fill };
			execution.Controls.AddRange(new Control[] { DateTextLabel, ExecutionDateVCLibDateBox });
			groupBox4.Controls.Add(execution);
			groupBox1.Controls.Add(NotOwnedDocsListView);
			groupBox1.Controls.Add(EditDocs);
			DocsEventsSplitContainer.Panel1.Controls.Add(groupBox1);
			DocsEventsSplitContainer.Panel2.Controls.Add(AppointmentsDataGridView);
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill };
			buttons.Controls.AddRange(new Control[] { button1, button2, Refreshbutton });
			panel1.Controls.Add(buttons);
			tabPage2.Controls.Add(DocsEventsSplitContainer);
			tabPage2.Controls.Add(groupBox4);
			tabPage2.Controls.Add(panel1);

			groupBox3.Controls.Add(DiagnosticsEntryesListView);
			tabPage3.Controls.Add(groupBox3);
			tabPage4.Controls.Add(CardNotesDbcListView2);
			var documentButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
			documentButtons.Controls.Add(DeleteRouteMapButton);
			tabPage4.Controls.Add(documentButtons);

			tabControl1.TabPages.AddRange(new[] { tabPage1, tabPage2, tabPage3, tabPage4 });
			Controls.Add(tabControl1);
			Controls.Add(tabForm);
			tabForm.Dock = DockStyle.Bottom;
			tabForm.Height = 220;
			Size = new System.Drawing.Size(900, 640);

			EventPerposeComboBox.OnEdited += EventPerposeComboBox_OnEdited;
			DirectorDORDERELComboBox.SelectedIndexChanged += DirectorDORDERELComboBox_SelectedIndexChanged;
			DirectionDateDTP.Leave += DirectionDateDTP_Leave;
			EventDateDTP.OnEdited += EventDateDTP_OnEdited;
			ExecutionDateVCLibDateBox.OnEdited += ExecutionDateVCLibDateBox_OnEdited;
			ExaminationViewLinkBox.OnEdited += ExaminationViewLinkBox_OnEdited;
			ExaminationViewLinkBox.OnSelecting += ExaminationViewLinkBox_OnSelecting;
			DispResultVCLibLinkBox.OnSelecting += DispResultVCLibLinkBox_OnSelecting;
			PostLinkBox.OnEdited += PostLinkBox_OnEdited;
			linkLabel.LinkClicked += linkLabel_LinkClicked;
			linkLabel1.LinkClicked += linkLabel1_LinkClicked;
			SelectionLinkLabel.LinkClicked += SelectionLinkLabel_LinkClicked;
			EditDocs.LinkClicked += EditDocs_LinkClicked;
			button1.Click += button1_Click;
			button2.Click += button2_Click;
			Refreshbutton.Click += Refreshbutton_Click;
			DirectionButton.Click += DirectionButton_Click;
			DeleteRouteMapButton.Click += DeleteRouteMapButton_Click;
			DiagnosticsEntryesListView.OnAdd += DiagnosticsEntryesListView_OnAdd;
			CardNotesDbcListView2.OnDeleted += CardNotesDbcListView2_OnDeleted;
			AppointmentsDataGridView.KeyDown += AppointmentsDataGridView_KeyDown;
			AppointmentsDataGridView.CellDoubleClick += AppointmentsDataGridView_CellDoubleClick;
		}

		/// <summary>A row of the table: the caption label of the form with its text, and its control.</summary>
		private static void Row(TableLayoutPanel table, Label label, string caption, Control control)
		{
			label.Text = caption;
			label.Dock = DockStyle.Fill;
			label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			control.Dock = DockStyle.Fill;
			// RowCount++ yields the old count, so with three rows placed this row gets index 3 and
			// RowCount becomes 4.
			int row = table.RowCount++;
			// The height is the control's height, at least 24, plus 6: a 20-pixel box gives 30, a
			// 40-pixel one 46.
			table.RowStyles.Add(new RowStyle(SizeType.Absolute, System.Math.Max(control.Height, 24) + 6));
			table.Controls.Add(label, 0, row);
			table.Controls.Add(control, 1, row);
		}
	}
}
