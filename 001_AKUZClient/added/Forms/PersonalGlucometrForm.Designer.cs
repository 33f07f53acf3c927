namespace AKUZ.Client
{
	/// <summary>
	/// Added: InitializeComponent of PersonalGlucometrForm, whose designer part was not shipped (the shipped part
	/// declares the controls, binds them and calls InitializeComponent): it makes the bound controls, puts them in
	/// captioned rows of two tab pages (AddedFormLayout) and wires the handlers to the controls they are named after.
	/// Captions and tab texts are ours.
	/// </summary>
	partial class PersonalGlucometrForm
	{
		private System.Windows.Forms.TableLayoutPanel LayoutTable;
		private System.Windows.Forms.TableLayoutPanel tabPage1LayoutTable;
		private System.Windows.Forms.TableLayoutPanel CriticaltabPageLayoutTable;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.LayoutTable = AddedFormLayout.NewTable();
			this.tabPage1LayoutTable = AddedFormLayout.NewTable();
			this.CriticaltabPageLayoutTable = AddedFormLayout.NewTable();
			this.TabControl = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.CriticaltabPage = new System.Windows.Forms.TabPage();
			this.setPmpDeviceControl = new CustomControls.PmpDeviceControl();
			this.deviceSerialDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DeviceTypeDbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.BeginTimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EndTimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.MetricsCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.MeasurementsCountNumBox = new PriteTra.UI.AKUZNumBox();
			this.MeasurementDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ExtraOptionsDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.dbcDataGridView1 = new PriteTra.UI.DbcDataGridView();
			this.TargetTextBox = new PriteTra.UI.DbcTextBox();
			this.MaxTargetTextBox = new PriteTra.UI.DbcTextBox();
			this.MinTextBox = new PriteTra.UI.DbcTextBox();
			this.MaxTextBox = new PriteTra.UI.DbcTextBox();
			this.SuspendLayout();
			this.TabControl.Name = "TabControl";
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Text = "Устройство";
			this.CriticaltabPage.Name = "CriticaltabPage";
			this.CriticaltabPage.Text = "Критические значения";
			this.setPmpDeviceControl.Name = "setPmpDeviceControl";
			this.deviceSerialDbcTextBox.Name = "deviceSerialDbcTextBox";
			this.DeviceTypeDbcComboBox.Name = "DeviceTypeDbcComboBox";
			this.DeviceTypeDbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DeviceTypeDbcComboBox.ChoiceAttributeMode = true;
			this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
			this.BeginTimeDateBox.Name = "BeginTimeDateBox";
			this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
			this.EndTimeDateBox.Name = "EndTimeDateBox";
			this.MetricsCountAKUZNumBox.Name = "MetricsCountAKUZNumBox";
			this.MeasurementsCountNumBox.Name = "MeasurementsCountNumBox";
			this.MeasurementDescriptionDbcTextBox.Name = "MeasurementDescriptionDbcTextBox";
			this.ExtraOptionsDbcBitCheckedListBox.Name = "ExtraOptionsDbcBitCheckedListBox";
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Text = "Утро";
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Text = "День";
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Text = "Вечер";
			this.dbcDataGridView1.Name = "dbcDataGridView1";
			this.TargetTextBox.Name = "TargetTextBox";
			this.MaxTargetTextBox.Name = "MaxTargetTextBox";
			this.MinTextBox.Name = "MinTextBox";
			this.MaxTextBox.Name = "MaxTextBox";
			AddedFormLayout.AddWideRow(this.LayoutTable, this.TabControl, 460);
			AddedFormLayout.AddWideRow(this.tabPage1LayoutTable, this.setPmpDeviceControl, 60);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "Серийный номер", this.deviceSerialDbcTextBox);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "Тип устройства", this.DeviceTypeDbcComboBox);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "Дата начала", this.DateBeginVCLibDateBox);
			this.BeginTimeDateBox.ButtonVisible = false;
			this.BeginTimeDateBox.DateTimeFormat = "HH:mm";
			this.BeginTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "Время начала", this.BeginTimeDateBox);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "Дата окончания", this.DateEndVCLibDateBox);
			this.EndTimeDateBox.ButtonVisible = false;
			this.EndTimeDateBox.DateTimeFormat = "HH:mm";
			this.EndTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "Время окончания", this.EndTimeDateBox);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "Количество измерений", this.MetricsCountAKUZNumBox);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "Измерений в сутки", this.MeasurementsCountNumBox);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "Описание измерений", this.MeasurementDescriptionDbcTextBox);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "Дополнительно", this.ExtraOptionsDbcBitCheckedListBox);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "", this.checkBox1);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "", this.checkBox2);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "", this.checkBox3);
			AddedFormLayout.AddWideRow(this.tabPage1LayoutTable, this.dbcDataGridView1, 150);
			AddedFormLayout.AddRow(this.CriticaltabPageLayoutTable, "Целевой уровень глюкозы", this.TargetTextBox);
			AddedFormLayout.AddRow(this.CriticaltabPageLayoutTable, "Верхний целевой уровень", this.MaxTargetTextBox);
			AddedFormLayout.AddRow(this.CriticaltabPageLayoutTable, "Минимальный уровень", this.MinTextBox);
			AddedFormLayout.AddRow(this.CriticaltabPageLayoutTable, "Максимальный уровень", this.MaxTextBox);
			this.TabControl.Controls.Add(this.tabPage1);
			this.TabControl.Controls.Add(this.CriticaltabPage);
			this.tabPage1.Controls.Add(this.tabPage1LayoutTable);
			this.CriticaltabPage.Controls.Add(this.CriticaltabPageLayoutTable);
			this.checkBox1.CheckStateChanged += this.checkBox1_CheckStateChanged;
			this.checkBox2.CheckedChanged += this.checkBox2_CheckedChanged;
			this.checkBox3.CheckedChanged += this.checkBox3_CheckedChanged;
			this.DateBeginVCLibDateBox.OnEdited += this.DateBeginVCLibDateBox_OnEdited;
			this.DateEndVCLibDateBox.OnEdited += this.DateEndVCLibDateBox_OnEdited;
			this.setPmpDeviceControl.OnEdited += this.setPmpDeviceControl_OnEdited;
			this.Controls.Add(this.LayoutTable);
			this.Name = "PersonalGlucometrForm";
			this.Size = new System.Drawing.Size(900, 700);
			this.ResumeLayout(false);
		}
	}
}
