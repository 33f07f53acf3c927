// Added (the designer's InitializeComponent calls InitializeComponentPart4, which no part holds): the last part of the
// pattern's designer, written from what parts 1-3 leave undone: the controls they make but place nowhere (the common
// data, fluorography and previous pregnancies groups, the uterus scar buttons and note), the columns of the three lists
// that get none, the handlers of those controls, the main panel, and the ResumeLayout of every SuspendLayout of part 1.
// The groups go into the empty CommonDbcCollapsePanel2 and panel2, the scar buttons into panel3 and the scar note into
// tabPage15, next to the controls declared with them; layout and captions are ours.
namespace AKUZ.Client
{
	partial class PregnantAnamnesisPattern
	{
		private System.Windows.Forms.TableLayoutPanel groupBox1LayoutTable;
		private System.Windows.Forms.TableLayoutPanel groupBox19LayoutTable;

		private void InitializeComponentPart4()
		{
			this.groupBox1LayoutTable = AddedFormLayout.NewTable();
			this.groupBox19LayoutTable = AddedFormLayout.NewTable();
			// 
			// groupBox1: the woman's common data
			// 
			this.groupBox1.Controls.Add(this.groupBox1LayoutTable);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(996, 560);
			this.groupBox1.Text = "Общие сведения";
			AddedFormLayout.AddRow(this.groupBox1LayoutTable, "Этническая группа", this.EthnicGroupLinkBox);
			AddedFormLayout.AddRow(this.groupBox1LayoutTable, "Образование", this.EducationComboBox);
			AddedFormLayout.AddRow(this.groupBox1LayoutTable, "Семейное положение", this.MaritalstatusDbcComboBoxTbl);
			AddedFormLayout.AddRow(this.groupBox1LayoutTable, "Место работы", this.JobTextBox);
			AddedFormLayout.AddRow(this.groupBox1LayoutTable, "Адрес регистрации", this.AddresRegistrationTextBox);
			AddedFormLayout.AddRow(this.groupBox1LayoutTable, "Адрес проживания", this.AddressTextBox);
			AddedFormLayout.AddRow(this.groupBox1LayoutTable, "Телефон", this.PhoneNumberTextBox);
			AddedFormLayout.AddRow(this.groupBox1LayoutTable, "Электронная почта", this.MailTextBox);
			AddedFormLayout.AddRow(this.groupBox1LayoutTable, "СНИЛС", this.SNILSTextBox);
			AddedFormLayout.AddRow(this.groupBox1LayoutTable, "Полис ОМС", this.OMSTextBox);
			AddedFormLayout.AddRow(this.groupBox1LayoutTable, "Доверенное лицо", this.ConfidantFIOTextBox);
			AddedFormLayout.AddRow(this.groupBox1LayoutTable, "Телефон доверенного лица", this.ConfidantPhoneTextBox);
			this.InabilitiesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader16,
				this.columnHeader17,
				this.columnHeader18,
				this.columnHeader19,
				this.columnHeader20});
			this.InabilitiesListView.FullRowSelect = true;
			this.InabilitiesListView.Name = "InabilitiesListView";
			this.InabilitiesListView.View = System.Windows.Forms.View.Details;
			AddedFormLayout.AddRow(this.groupBox1LayoutTable, "Инвалидность", new System.Windows.Forms.Panel { Height = 0 });
			AddedFormLayout.AddWideRow(this.groupBox1LayoutTable, this.InabilitiesListView, 120);
			this.winUIButton1.Name = "winUIButton1";
			this.winUIButton1.Size = new System.Drawing.Size(200, 24);
			this.winUIButton1.Text = "Изменить общие сведения";
			this.winUIButton1.Click += new System.EventHandler(this.EditCommonInfo_Click);
			AddedFormLayout.AddRow(this.groupBox1LayoutTable, "", this.winUIButton1);
			this.PresetFather.Name = "PresetFather";
			this.PresetFather.Size = new System.Drawing.Size(200, 24);
			this.PresetFather.Text = "Заполнить сведения об отце";
			this.PresetFather.Click += new System.EventHandler(this.PresetFather_Click);
			AddedFormLayout.AddRow(this.groupBox1LayoutTable, "", this.PresetFather);
			// 
			// groupBox19: fluorography
			// 
			this.groupBox19.Controls.Add(this.groupBox19LayoutTable);
			this.groupBox19.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.Size = new System.Drawing.Size(996, 160);
			this.groupBox19.Text = "Флюорография";
			this.NoLastFgInformationCheckBox.Name = "NoLastFgInformationCheckBox";
			this.NoLastFgInformationCheckBox.Text = "Нет сведений";
			this.NoLastFgInformationCheckBox.CheckedChanged += new System.EventHandler(this.NoLastFgInformationCheckBox_CheckedChanged);
			AddedFormLayout.AddRow(this.groupBox19LayoutTable, "", this.NoLastFgInformationCheckBox);
			AddedFormLayout.AddRow(this.groupBox19LayoutTable, "Дата последней флюорографии", this.LastFgDateBox);
			this.WithoutPatologyCheckBox.Name = "WithoutPatologyCheckBox";
			this.WithoutPatologyCheckBox.Text = "Без патологии";
			this.WithoutPatologyCheckBox.CheckedChanged += new System.EventHandler(this.WithoutPatologyCheckBox_CheckedChanged);
			AddedFormLayout.AddRow(this.groupBox19LayoutTable, "", this.WithoutPatologyCheckBox);
			AddedFormLayout.AddRow(this.groupBox19LayoutTable, "Патология", this.PatologyTextBox);
			// 
			// CommonDbcCollapsePanel2
			// 
			this.CommonDbcCollapsePanel2.InternalPanel.Controls.Add(this.groupBox19);
			this.CommonDbcCollapsePanel2.InternalPanel.Controls.Add(this.groupBox1);
			// 
			// panel2, groupBox17: previous pregnancies
			// 
			this.panel2.Controls.Add(this.groupBox17);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1011, 220);
			this.groupBox17.Controls.Add(this.PreviousPregnanciesListView);
			this.groupBox17.Controls.Add(this.panel24);
			this.groupBox17.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox17.Name = "groupBox17";
			this.groupBox17.Text = "Предыдущие беременности";
			this.PreviousPregnanciesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader63,
				this.columnHeader33,
				this.columnHeader34,
				this.columnHeader62,
				this.columnHeader35,
				this.columnHeader36});
			this.PreviousPregnanciesListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PreviousPregnanciesListView.FullRowSelect = true;
			this.PreviousPregnanciesListView.Name = "PreviousPregnanciesListView";
			this.PreviousPregnanciesListView.View = System.Windows.Forms.View.Details;
			this.PreviousPregnanciesListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView_OnAdd);
			this.PreviousPregnanciesListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView_OnOpen);
			this.PreviousPregnanciesListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView_OnDel);
			this.panel24.Controls.Add(this.DeletePreviousPregnancies);
			this.panel24.Controls.Add(this.AddPreviousPregnancies);
			this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel24.Name = "panel24";
			this.panel24.Size = new System.Drawing.Size(996, 28);
			this.AddPreviousPregnancies.Location = new System.Drawing.Point(3, 2);
			this.AddPreviousPregnancies.Name = "AddPreviousPregnancies";
			this.AddPreviousPregnancies.Size = new System.Drawing.Size(100, 24);
			this.AddPreviousPregnancies.Text = "Добавить";
			this.AddPreviousPregnancies.Click += new System.EventHandler(this.Add);
			this.DeletePreviousPregnancies.Location = new System.Drawing.Point(109, 2);
			this.DeletePreviousPregnancies.Name = "DeletePreviousPregnancies";
			this.DeletePreviousPregnancies.Size = new System.Drawing.Size(100, 24);
			this.DeletePreviousPregnancies.Text = "Удалить";
			this.DeletePreviousPregnancies.Click += new System.EventHandler(this.Delete);
			// 
			// UterusScarsDbcListView, panel3 (its buttons, SetAddButton / SetDelButton), tabPage15 (the scar note)
			// 
			this.UterusScarsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader29,
				this.columnHeader30,
				this.columnHeader37,
				this.columnHeader38,
				this.columnHeader39,
				this.columnHeader40});
			this.UterusScarsDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.UterusScarsDbcListView.FullRowSelect = true;
			this.UterusScarsDbcListView.View = System.Windows.Forms.View.Details;
			this.panel3.Controls.Add(this.DeleteUterusScars);
			this.panel3.Controls.Add(this.AddUterusScars);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(988, 28);
			this.AddUterusScars.Location = new System.Drawing.Point(3, 2);
			this.AddUterusScars.Name = "AddUterusScars";
			this.AddUterusScars.Size = new System.Drawing.Size(100, 24);
			this.AddUterusScars.Text = "Добавить";
			this.DeleteUterusScars.Location = new System.Drawing.Point(109, 2);
			this.DeleteUterusScars.Name = "DeleteUterusScars";
			this.DeleteUterusScars.Size = new System.Drawing.Size(100, 24);
			this.DeleteUterusScars.Text = "Удалить";
			this.tabPage15.Controls.Add(this.ScarsExtraTextBox);
			this.tabPage15.Name = "tabPage15";
			this.tabPage15.Text = "Дополнительно";
			this.ScarsExtraTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ScarsExtraTextBox.Multiline = true;
			this.ScarsExtraTextBox.Name = "ScarsExtraTextBox";
			// 
			// PregnantAnamnesisPattern
			// 
			this.Controls.Add(this.mainPanel);
			this.Name = "PregnantAnamnesisPattern";
			this.Size = new System.Drawing.Size(1030, 700);
			ResumeAllLayouts(this);
		}

		/// <summary>Resumes the layout of the control and of every control in it (part 1 suspends them).</summary>
		private static void ResumeAllLayouts(System.Windows.Forms.Control control)
		{
			foreach (System.Windows.Forms.Control child in control.Controls)
				ResumeAllLayouts(child);
			control.ResumeLayout(false);
			control.PerformLayout();
		}
	}
}
