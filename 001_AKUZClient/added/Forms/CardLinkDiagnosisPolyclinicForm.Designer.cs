using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	/// <summary>
	/// Added: the designer half of CardLinkDiagnosisPolyclinicForm, which was not shipped (the shipped halves declare the
	/// controls, bind them and hold the handlers): InitializeComponent, which makes the declared controls, puts the bound
	/// ones in captioned rows of one scrolling table (AddedFormLayout), the collapse panels' contents in their panels (the
	/// dispensary-init labels the form adds go to DinitPanel and OtherDInitPanel) and the buttons in a row at the bottom,
	/// and wires the handlers to the controls they are named after.
	/// </summary>
	public partial class CardLinkDiagnosisPolyclinicForm
	{
		private TableLayoutPanel LayoutTable;
		private FlowLayoutPanel ButtonsPanel;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.LayoutTable = AddedFormLayout.NewTable();
			this.ButtonsPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };

			this.OkWinUIButton = new WinUIButton();
			this.DiagnosisListView = new VCLibListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.columnHeader3 = new ColumnHeader();
			this.columnHeader4 = new ColumnHeader();
			this.groupBox1 = new GroupBox();
			this.label2 = new Label();
			this.label1 = new Label();
			this.DiagnosisDescrTextBox = new DbcTextBox();
			this.TNMSMaskedTextBox = new TNMSMaskedTextBox();
			this.AddFromAnamnesisWinUIButton = new WinUIButton();
			this.toolTip1 = new ToolTip(this.components);
			this.label13 = new Label();
			this.SicnessModeLinkBox = new DbcComboBoxTbl();
			this.TypeTrauma = new DbcComboBoxTbl();
			this.label58 = new Label();
			this.label7 = new Label();
			this.label8 = new Label();
			this.PrTravmDiagnosLinkBox = new VCLibLinkBox();
			this.groupBox2 = new GroupBox();
			this.CDStatusDateBox = new VCLibDateBox();
			this.ChangeDiagnosisButton = new WinUIButton();
			this.pictureBox2 = new PictureBox();
			this.ActiveFindDiagnosCheckBox = new DbcCheckBox();
			this.DiagnosisTextBox = new DbcTextBox();
			this.VnPrichinaLabel = new Label();
			this.TipTravmyLabel = new Label();
			this.pictureBox1 = new PictureBox();
			this.label9 = new Label();
			this.label16 = new Label();
			this.HIVLinkBox = new VCLibLinkBox();
			this.toolTip2 = new ToolTip(this.components);
			this.OnkoRegisterToolTip = new ToolTip(this.components);
			this.toolTip3 = new ToolTip(this.components);
			this.diagnosisPanel = new Panel();
			this.complicationPanel = new Panel();
			this.bottomPanel = new Panel();
			this.topPanel = new Panel();
			this.PatientLabel = new DbcLabel();
			this.label11 = new Label();
			this.OutcomeLabel = new Label();
			this.VisitPurposeLinkBox = new VCLibLinkBox();
			this.label14 = new Label();
			this.PostDbcLabel = new DbcLabel();
			this.PaymentTypeComboBox = new DbcComboBoxTbl();
			this.label17 = new Label();
			this.pictureBox3 = new PictureBox();
			this.mainPanel = new Panel();
			this.OnkoCollapsePanel = new VCLib.Client.DbcCollapsePanel();
			this.DinitPanel = new Panel();
			this.OtherDInitsLabel = new Label();
			this.DInitButton = new WinUIButton();
			this.DeleteWinUIButton = new WinUIButton();
			this.AddWinUIButton = new WinUIButton();
			this.treeView1 = new TreeView();
			this.ChangeColorTimer = new System.Windows.Forms.Timer(this.components);
			this.TraumaCollapsePanel = new VCLib.Client.DbcCollapsePanel();
			this.DinitCollapsePanel = new VCLib.Client.DbcCollapsePanel();
			this.panel7 = new Panel();
			this.CurrentDInitsLabel = new Label();
			this.CovidCollapsePanel = new VCLib.Client.DbcCollapsePanel();
			this.OnkoPanel = new Panel();
			this.OnkTreatmentAddButton = new WinUIButton();
			this.OnkTreatmentDeleteButton = new WinUIButton();
			this.SaveButton = new WinUIButton();
			this.AmbulanceCardPanel = new Panel();
			this.OnkoWinUIButton = new WinUIButton();
			this.CovidAddWinUIButton = new WinUIButton();
			this.CovidDeleteWinUIButton = new WinUIButton();
			this.CovidVCPageControl = new VCPageControl();
			this.CovidVCPage = new VCPage();
			this.NoCovidVCPage = new VCPage();
			this.panel2 = new Panel();
			this.LekPrepAddButton = new WinUIButton();
			this.LekPrepDeleteButton = new WinUIButton();
			this.label3 = new Label();
			this.CovidWeightNumBox = new DbcNumBox();
			this.LekPrDbcListView = new DbcListView2();
			this.columnHeader5 = new ColumnHeader();
			this.MesCollapsePanel = new VCLib.Client.DbcCollapsePanel();
			this.MesPanel = new Panel();
			this.MESTextBox = new TextBox();
			this.GetMES = new WinUIButton();
			this.DispInitLabel = new Label();
			this.StageComboBox = new DbcComboBoxTbl();
			this.label12 = new Label();
			this.mkbCodeLinkBox = new MKBCodeLinkBox();
			this.MkbExternalLinkBox = new MKBCodeLinkBox();
			this.splitContainer1 = new SplitContainer();
			this.label4 = new Label();
			this.label5 = new Label();
			this.CheckUpGroupLabel = new DbcLabel();
			this.CheckUpStatusLabel = new DbcLabel();
			this.label6 = new Label();
			this.OnkoSuspicionCheckBox = new DbcCheckBox();
			this.OtherDInitPanel = new Panel();
			this.panel1 = new Panel();
			this.PostTreatHistory = new PictureBox();
			this.ChangePostTreatButton = new WinUIButton();

			this.SuspendLayout();

			// The diagnosis list's columns.
			this.columnHeader1.Text = "Код МКБ";
			this.columnHeader2.Text = "Диагноз";
			this.columnHeader3.Text = "Вид";
			this.columnHeader4.Text = "Дата";
			this.DiagnosisListView.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4 });
			this.columnHeader5.Text = "Лекарственный препарат";
			this.LekPrDbcListView.Columns.Add(this.columnHeader5);

			// Button captions.
			this.OkWinUIButton.Text = "OK";
			this.SaveButton.Text = "Сохранить";
			this.AddFromAnamnesisWinUIButton.Text = "Из анамнеза";
			this.ChangeDiagnosisButton.Text = "Изменить диагноз";
			this.DInitButton.Text = "Взять на Д-учет";
			this.AddWinUIButton.Text = "Добавить";
			this.DeleteWinUIButton.Text = "Удалить";
			this.OnkoWinUIButton.Text = "Онкология";
			this.OnkTreatmentAddButton.Text = "Добавить случай лечения";
			this.OnkTreatmentDeleteButton.Text = "Удалить случай лечения";
			this.CovidAddWinUIButton.Text = "Добавить";
			this.CovidDeleteWinUIButton.Text = "Удалить";
			this.LekPrepAddButton.Text = "Добавить";
			this.LekPrepDeleteButton.Text = "Удалить";
			this.GetMES.Text = "Получить МЭС";
			this.ChangePostTreatButton.Size = new Size(30, 30);
			this.ChangePostTreatButton.BackgroundImageLayout = ImageLayout.Zoom;
			this.PostTreatHistory.Size = new Size(24, 24);
			foreach (Button button in new Button[] { this.OkWinUIButton, this.SaveButton, this.AddFromAnamnesisWinUIButton, this.ChangeDiagnosisButton,
				this.DInitButton, this.OnkoWinUIButton, this.OnkTreatmentAddButton, this.OnkTreatmentDeleteButton, this.GetMES })
				button.AutoSize = true;

			// Labels of the form's own texts.
			this.label3.Text = "Вес, кг";
			this.OtherDInitsLabel.Text = "Другие Д-учеты:";
			this.OtherDInitsLabel.AutoSize = true;
			this.CurrentDInitsLabel.Text = "Д-учет:";
			this.CurrentDInitsLabel.AutoSize = true;
			this.DispInitLabel.AutoSize = true;

			// The dispensary inits: the current one and the others, in the collapse panel.
			this.CurrentDInitsLabel.Location = new Point(6, 6);
			this.DispInitLabel.Location = new Point(70, 6);
			this.DInitButton.Location = new Point(6, 30);
			this.OtherDInitsLabel.Location = new Point(6, 62);
			this.OtherDInitPanel.Dock = DockStyle.Bottom;
			this.OtherDInitPanel.Height = 30;
			this.DinitPanel.Dock = DockStyle.Fill;
			this.DinitPanel.Controls.Add(this.CurrentDInitsLabel);
			this.DinitPanel.Controls.Add(this.DispInitLabel);
			this.DinitPanel.Controls.Add(this.DInitButton);
			this.DinitPanel.Controls.Add(this.OtherDInitsLabel);
			this.DinitPanel.Controls.Add(this.OtherDInitPanel);
			this.DinitCollapsePanel.Controls.Add(this.DinitPanel);
			this.DinitCollapsePanel.Height = 120;

			// Trauma: external cause, trauma type, trauma.
			var traumaTable = AddedFormLayout.NewTable();
			AddedFormLayout.AddRow(traumaTable, "Внешняя причина", this.MkbExternalLinkBox);
			this.TypeTrauma.ChoiceAttributeMode = true;
			this.TypeTrauma.DropDownStyle = ComboBoxStyle.DropDownList;
			AddedFormLayout.AddRow(traumaTable, "Тип травмы", this.TypeTrauma);
			AddedFormLayout.AddRow(traumaTable, "Травма", this.PrTravmDiagnosLinkBox);
			this.TraumaCollapsePanel.Controls.Add(traumaTable);
			this.TraumaCollapsePanel.Height = 110;

			// Oncology: the register button and the treatment case buttons.
			this.OnkoPanel.Dock = DockStyle.Fill;
			var onkoButtons = new FlowLayoutPanel { Dock = DockStyle.Fill };
			onkoButtons.Controls.AddRange(new Control[] { this.OnkoWinUIButton, this.OnkTreatmentAddButton, this.OnkTreatmentDeleteButton });
			this.OnkoPanel.Controls.Add(onkoButtons);
			this.OnkoCollapsePanel.Controls.Add(this.OnkoPanel);
			this.OnkoCollapsePanel.Height = 60;

			// COVID-19: the weight and the medicines list on one page, nothing on the other.
			var covidTable = AddedFormLayout.NewTable();
			AddedFormLayout.AddRow(covidTable, this.label3.Text, this.CovidWeightNumBox);
			AddedFormLayout.AddWideRow(covidTable, this.LekPrDbcListView, 90);
			var covidButtons = new FlowLayoutPanel { Height = 32 };
			covidButtons.Controls.AddRange(new Control[] { this.LekPrepAddButton, this.LekPrepDeleteButton, this.CovidAddWinUIButton, this.CovidDeleteWinUIButton });
			AddedFormLayout.AddWideRow(covidTable, covidButtons, 36);
			this.panel2.Dock = DockStyle.Fill;
			this.panel2.Controls.Add(covidTable);
			this.CovidVCPage.Controls.Add(this.panel2);
			this.CovidVCPageControl.Controls.Add(this.CovidVCPage);
			this.CovidVCPageControl.Controls.Add(this.NoCovidVCPage);
			this.CovidVCPageControl.Dock = DockStyle.Fill;
			this.CovidCollapsePanel.Controls.Add(this.CovidVCPageControl);
			this.CovidCollapsePanel.Height = 165;

			// The standard of care (MES).
			this.MesPanel.Dock = DockStyle.Fill;
			this.MESTextBox.ReadOnly = true;
			this.MESTextBox.Dock = DockStyle.Fill;
			this.GetMES.Dock = DockStyle.Right;
			this.MesPanel.Controls.Add(this.MESTextBox);
			this.MesPanel.Controls.Add(this.GetMES);
			this.MesCollapsePanel.Controls.Add(this.MesPanel);
			this.MesCollapsePanel.Height = 40;

			// The captioned rows.
			AddedFormLayout.AddRow(this.LayoutTable, "Пациент", this.PatientLabel);
			AddedFormLayout.AddRow(this.LayoutTable, "Врач", this.PostDbcLabel);
			AddedFormLayout.AddRow(this.LayoutTable, "Лечащий врач", this.ChangePostTreatButton);
			AddedFormLayout.AddRow(this.LayoutTable, "Цель посещения", this.VisitPurposeLinkBox);
			this.PaymentTypeComboBox.EnumAutoFillMode = true;
			this.PaymentTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			AddedFormLayout.AddRow(this.LayoutTable, "Вид оплаты", this.PaymentTypeComboBox);
			AddedFormLayout.AddRow(this.LayoutTable, "Диагноз (МКБ)", this.mkbCodeLinkBox);
			AddedFormLayout.AddRow(this.LayoutTable, "Диагноз", this.DiagnosisTextBox);
			AddedFormLayout.AddRow(this.LayoutTable, "Описание диагноза", this.DiagnosisDescrTextBox);
			AddedFormLayout.AddRow(this.LayoutTable, "TNM", this.TNMSMaskedTextBox);
			AddedFormLayout.AddRow(this.LayoutTable, "Характер заболевания", this.SicnessModeLinkBox);
			this.StageComboBox.ChoiceAttributeMode = true;
			this.StageComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			AddedFormLayout.AddRow(this.LayoutTable, "Стадия", this.StageComboBox);
			AddedFormLayout.AddRow(this.LayoutTable, "Дата установления диагноза", this.CDStatusDateBox);
			AddedFormLayout.AddRow(this.LayoutTable, "Выявлен активно", this.ActiveFindDiagnosCheckBox);
			AddedFormLayout.AddRow(this.LayoutTable, "Подозрение на ЗНО", this.OnkoSuspicionCheckBox);
			AddedFormLayout.AddRow(this.LayoutTable, "ВИЧ", this.HIVLinkBox);
			AddedFormLayout.AddRow(this.LayoutTable, "Группа здоровья", this.CheckUpGroupLabel);
			AddedFormLayout.AddRow(this.LayoutTable, "Статус диспансеризации", this.CheckUpStatusLabel);
			AddedFormLayout.AddWideRow(this.LayoutTable, this.TraumaCollapsePanel, 110);
			AddedFormLayout.AddWideRow(this.LayoutTable, this.DiagnosisListView, 120);
			var diagnosisButtons = new FlowLayoutPanel { Height = 32 };
			diagnosisButtons.Controls.AddRange(new Control[] { this.AddWinUIButton, this.DeleteWinUIButton, this.ChangeDiagnosisButton, this.AddFromAnamnesisWinUIButton, this.pictureBox1, this.PostTreatHistory });
			AddedFormLayout.AddWideRow(this.LayoutTable, diagnosisButtons, 36);
			AddedFormLayout.AddWideRow(this.LayoutTable, this.DinitCollapsePanel, 120);
			AddedFormLayout.AddWideRow(this.LayoutTable, this.OnkoCollapsePanel, 60);
			AddedFormLayout.AddWideRow(this.LayoutTable, this.CovidCollapsePanel, 165);
			AddedFormLayout.AddWideRow(this.LayoutTable, this.MesCollapsePanel, 40);

			this.mainPanel.Dock = DockStyle.Fill;
			this.mainPanel.AutoScroll = true;
			this.mainPanel.Controls.Add(this.LayoutTable);
			this.ButtonsPanel.Controls.Add(this.OkWinUIButton);
			this.ButtonsPanel.Controls.Add(this.SaveButton);

			// The handlers, by the controls they are named after.
			this.OkWinUIButton.Click += new EventHandler(this.OkWinUIButton_Click);
			this.SaveButton.Click += new EventHandler(this.SaveButton_Click);
			this.AddFromAnamnesisWinUIButton.Click += new EventHandler(this.AddFromAnamnesisWinUIButton_Click);
			this.ChangeDiagnosisButton.Click += new EventHandler(this.ChangeDiagnosisButton_Click);
			this.DInitButton.Click += new EventHandler(this.DInitButton_Click);
			this.OnkoWinUIButton.Click += new EventHandler(this.OnkoWinUIButton_Click);
			this.OnkoWinUIButton.MouseHover += new EventHandler(this.OnkoWinUIButton_MouseHover);
			this.OnkTreatmentAddButton.Click += new EventHandler(this.OnkTreatmentAddButton_Click);
			this.OnkTreatmentDeleteButton.Click += new EventHandler(this.OnkTreatmentDeleteButton_Click);
			this.CovidAddWinUIButton.Click += new EventHandler(this.CovidAddWinUIButton_Click);
			this.CovidDeleteWinUIButton.Click += new EventHandler(this.CovidDeleteWinUIButton_Click);
			this.GetMES.Click += new EventHandler(this.GetMES_Click);
			this.ChangePostTreatButton.Click += new EventHandler(this.ChangePostTreatButton_Click);
			this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
			this.label9.Click += new EventHandler(this.label9_Click);
			this.AmbulanceCardPanel.Click += new EventHandler(this.AmbulanceCardPanel_Click);
			this.mkbCodeLinkBox.OnEdited += new EventHandler(this.MkbLinkBox_OnEdited);
			this.TNMSMaskedTextBox.OnEdited += new EventHandler(this.TNMSMaskedTextBox_OnEdited);
			this.SicnessModeLinkBox.OnEdited += new EventHandler(this.SicnessModeLinkBox_OnEdited);
			this.VisitPurposeLinkBox.OnEdited += new EventHandler(this.VisitPurposeLinkBox_OnEdited);
			this.DiagnosisListView.OnAdd += new DbcListViewCancelEventHandler(this.DiagnosisListView_OnAdd);
			this.DiagnosisListView.OnDel += new DbcListViewCancelEventHandler(this.DiagnosisListView_OnDel);
			this.treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
			this.ChangeColorTimer.Tick += new EventHandler(this.ChangeColorTimer_Tick);

			this.Controls.Add(this.mainPanel);
			this.Controls.Add(this.ButtonsPanel);
			this.Name = "CardLinkDiagnosisPolyclinicForm";
			this.Size = new Size(760, 720);
			this.ResumeLayout(false);
		}
	}
}
