/*
 * Creates PersonalTonometrForm's controls, fills three layout tables with captioned rows, places
 * the tables on the tab pages and wires edit and check handlers.
 */
namespace AKUZ.Client
{
	/// <summary>
	/// Added: InitializeComponent of PersonalTonometrForm, whose designer part was not shipped whole (the shipped
	/// parts declare the controls, bind them and call InitializeComponent): it makes the bound controls, puts them in
	/// captioned rows of two tab pages (AddedFormLayout), as PersonalGlucometrForm's, and wires the handlers to the
	/// controls they are named after. Captions and tab texts are ours; labels no code touches are not made.
	/// </summary>
	partial class PersonalTonometrForm
	{
		/// <summary>
		/// The form's only direct child added here; its single wide row holds tabControl1.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel LayoutTable;
		private System.Windows.Forms.TableLayoutPanel tabPage1LayoutTable;
		/// <summary>
		/// Twelve rows: target, upper target, minimum and maximum for systolic, diastolic and
		/// pulse.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel CriticaltabPageLayoutTable;

		/// <summary>
		/// Layout stays suspended while controls are made and placed, then resumes without forcing
		/// an immediate layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.LayoutTable = AddedFormLayout.NewTable();
			this.tabPage1LayoutTable = AddedFormLayout.NewTable();
			this.CriticaltabPageLayoutTable = AddedFormLayout.NewTable();
			this.tabControl1 = new System.Windows.Forms.TabControl();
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
			this.TargetSysTextBox = new PriteTra.UI.DbcTextBox();
			this.MaxTargetSysTextBox = new PriteTra.UI.DbcTextBox();
			this.SysMinTextBox = new PriteTra.UI.DbcTextBox();
			this.SysMaxTextBox = new PriteTra.UI.DbcTextBox();
			this.TargetDiasTextBox = new PriteTra.UI.DbcTextBox();
			this.MaxTargetDiasTextBox = new PriteTra.UI.DbcTextBox();
			this.DiasMinTextBox = new PriteTra.UI.DbcTextBox();
			this.DiasMaxTextBox = new PriteTra.UI.DbcTextBox();
			this.TargetHeartTextBox = new PriteTra.UI.DbcTextBox();
			this.MaxTargetHeartTextBox = new PriteTra.UI.DbcTextBox();
			this.HeartMinTextBox = new PriteTra.UI.DbcTextBox();
			this.HeartMaxTextBox = new PriteTra.UI.DbcTextBox();
			this.SuspendLayout();
			this.tabControl1.Name = "tabControl1";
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
			this.TargetSysTextBox.Name = "TargetSysTextBox";
			this.MaxTargetSysTextBox.Name = "MaxTargetSysTextBox";
			this.SysMinTextBox.Name = "SysMinTextBox";
			this.SysMaxTextBox.Name = "SysMaxTextBox";
			this.TargetDiasTextBox.Name = "TargetDiasTextBox";
			this.MaxTargetDiasTextBox.Name = "MaxTargetDiasTextBox";
			this.DiasMinTextBox.Name = "DiasMinTextBox";
			this.DiasMaxTextBox.Name = "DiasMaxTextBox";
			this.TargetHeartTextBox.Name = "TargetHeartTextBox";
			this.MaxTargetHeartTextBox.Name = "MaxTargetHeartTextBox";
			this.HeartMinTextBox.Name = "HeartMinTextBox";
			this.HeartMaxTextBox.Name = "HeartMaxTextBox";
			AddedFormLayout.AddWideRow(this.LayoutTable, this.tabControl1, 460);
			AddedFormLayout.AddWideRow(this.tabPage1LayoutTable, this.setPmpDeviceControl, 60);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "Серийный номер", this.deviceSerialDbcTextBox);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "Тип устройства", this.DeviceTypeDbcComboBox);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "Дата начала", this.DateBeginVCLibDateBox);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "Время начала", this.BeginTimeDateBox);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "Дата окончания", this.DateEndVCLibDateBox);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "Время окончания", this.EndTimeDateBox);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "Количество измерений", this.MetricsCountAKUZNumBox);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "Измерений в сутки", this.MeasurementsCountNumBox);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "Описание измерений", this.MeasurementDescriptionDbcTextBox);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "Дополнительно", this.ExtraOptionsDbcBitCheckedListBox);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "", this.checkBox1);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "", this.checkBox2);
			AddedFormLayout.AddRow(this.tabPage1LayoutTable, "", this.checkBox3);
			AddedFormLayout.AddWideRow(this.tabPage1LayoutTable, this.dbcDataGridView1, 150);
			AddedFormLayout.AddRow(this.CriticaltabPageLayoutTable, "Целевое систолическое давление", this.TargetSysTextBox);
			AddedFormLayout.AddRow(this.CriticaltabPageLayoutTable, "Верхнее целевое систолическое", this.MaxTargetSysTextBox);
			AddedFormLayout.AddRow(this.CriticaltabPageLayoutTable, "Минимальное систолическое", this.SysMinTextBox);
			AddedFormLayout.AddRow(this.CriticaltabPageLayoutTable, "Максимальное систолическое", this.SysMaxTextBox);
			AddedFormLayout.AddRow(this.CriticaltabPageLayoutTable, "Целевое диастолическое давление", this.TargetDiasTextBox);
			AddedFormLayout.AddRow(this.CriticaltabPageLayoutTable, "Верхнее целевое диастолическое", this.MaxTargetDiasTextBox);
			AddedFormLayout.AddRow(this.CriticaltabPageLayoutTable, "Минимальное диастолическое", this.DiasMinTextBox);
			AddedFormLayout.AddRow(this.CriticaltabPageLayoutTable, "Максимальное диастолическое", this.DiasMaxTextBox);
			AddedFormLayout.AddRow(this.CriticaltabPageLayoutTable, "Целевой пульс", this.TargetHeartTextBox);
			AddedFormLayout.AddRow(this.CriticaltabPageLayoutTable, "Верхний целевой пульс", this.MaxTargetHeartTextBox);
			AddedFormLayout.AddRow(this.CriticaltabPageLayoutTable, "Минимальный пульс", this.HeartMinTextBox);
			AddedFormLayout.AddRow(this.CriticaltabPageLayoutTable, "Максимальный пульс", this.HeartMaxTextBox);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.CriticaltabPage);
			this.tabPage1.Controls.Add(this.tabPage1LayoutTable);
			this.CriticaltabPage.Controls.Add(this.CriticaltabPageLayoutTable);
			this.checkBox1.CheckedChanged += this.checkBox1_CheckedChanged;
			this.checkBox2.CheckedChanged += this.checkBox2_CheckedChanged;
			this.checkBox3.CheckedChanged += this.checkBox3_CheckedChanged;
			this.DateBeginVCLibDateBox.OnEdited += this.DateBeginVCLibDateBox_OnEdited;
			this.DateEndVCLibDateBox.OnEdited += this.DateEndVCLibDateBox_OnEdited;
			this.setPmpDeviceControl.OnEdited += this.setPmpDeviceControl_OnEdited;
			this.Controls.Add(this.LayoutTable);
			this.Name = "PersonalTonometrForm";
			this.Size = new System.Drawing.Size(900, 700);
			this.ResumeLayout(false);
		}
	}
}
