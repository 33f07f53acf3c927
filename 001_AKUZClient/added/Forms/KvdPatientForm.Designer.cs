// Added (the constructor calls InitializeComponent, which neither half of KvdPatientForm holds: both hold only the
// fields and the constructors): the form's designer half. Every declared control is made; the ones whose use the names
// tell are placed and bound to the KVD patient (CustomInitControls): the patient's data and social data on the first tab,
// the analyses, the notifications, the address history and the united patients (with their analyses and notifications)
// on the others. The controls whose use the tree does not tell (tabPage1-4, groupBox1-5, dbcTextBox1-8 ...) are made and
// not shown. Layout and captions are ours.
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
	partial class KvdPatientForm
	{
		/// <summary>Makes a control of the field's type.</summary>
		private static void Make<T>(out T control) where T : new()
		{
			control = new T();
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Make(out this.KodLabel);
			Make(out this.SexLabel);
			Make(out this.SexComboBox);
			Make(out this.BirthDayDateBox);
			Make(out this.FatherNameTextBox);
			Make(out this.FirstNameTextBox);
			Make(out this.LastNameTextBox);
			Make(out this.LastNameLabel);
			Make(out this.PatientCodeTextBox);
			Make(out this.BirthDayLabel);
			Make(out this.PatientTabControl);
			Make(out this.PatientTabPage);
			Make(out this.NotificationsTabPage);
			Make(out this.AddressHistoryTabPage);
			Make(out this.NotificationsPelvetecListView);
			Make(out this.NumberColumnHeader);
			Make(out this.DateColumnHeader);
			Make(out this.DiagDateColumnHeader);
			Make(out this.MkbColumnHeader);
			Make(out this.AddressHistoryPelvetecListView);
			Make(out this.columnHeader6);
			Make(out this.columnHeader7);
			Make(out this.AnonymousCheckBox);
			Make(out this.NewPatientButton);
			Make(out this.AddressTextBox);
			Make(out this.AddressLabel);
			Make(out this.PatientTextBox);
			Make(out this.PatientLabel);
			Make(out this.SearchGroupBox);
			Make(out this.PatientGroupBox);
			Make(out this.CocialGroupBox);
			Make(out this.SocialGroupLabel);
			Make(out this.ChildInstitutionLinkBox);
			Make(out this.ChildInstitutionLabel);
			Make(out this.ProfessionLinkBox);
			Make(out this.ProfessionLabel);
			Make(out this.SocialGroupLinkBox);
			Make(out this.WorkPlaceTextBox);
			Make(out this.WorkPlaceLabel);
			Make(out this.NoteLabel);
			Make(out this.NoteTextBox);
			Make(out this.DelNotifyLinkLabel);
			Make(out this.AddNotifyLinkLabel);
			Make(out this.DiagnosisColumnHeader);
			Make(out this.AnalysisTabPage);
			Make(out this.AnalysisListView);
			Make(out this.GuideWireColumnHeader);
			Make(out this.RegDateColumnHeader);
			Make(out this.AnalysisDateColumnHeader);
			Make(out this.DiagColumnHeader);
			Make(out this.ReasonColumnHeader);
			Make(out this.AnalysisColumnHeader);
			Make(out this.label9);
			Make(out this.label10);
			Make(out this.DelAnalysisLabel);
			Make(out this.AddAnalysisLabel);
			Make(out this.PrintLabel);
			Make(out this.CommentColumnHeader);
			Make(out this.PatientInfoLabel);
			Make(out this.PILabel);
			Make(out this.SocStatusLinkBox);
			Make(out this.SocStatusLabel);
			Make(out this.PhoneTextBox);
			Make(out this.label1);
			Make(out this.menuStrip1);
			Make(out this.SaveMenuItem);
			Make(out this.label2);
			Make(out this.PatientLabelNotify);
			Make(out this.SickCategoryComboBox);
			Make(out this.SickCategoryLabel);
			Make(out this.AddressRealGroupBox);
			Make(out this.AddressLegalGroupBox);
			Make(out this.AddressLegalEditLinkLabel);
			Make(out this.AddressLegalTextBox);
			Make(out this.realAndLegalCheckBox);
			Make(out this.PoliticalDistrictColumnHeader);
			Make(out this.UnitedKvdPatientTab);
			Make(out this.UnitedPatientPelvetecListView);
			Make(out this.tabPage1);
			Make(out this.groupBox1);
			Make(out this.linkLabel1);
			Make(out this.dbcTextBox1);
			Make(out this.checkBox1);
			Make(out this.groupBox2);
			Make(out this.groupBox3);
			Make(out this.dbcComboBoxTbl1);
			Make(out this.label3);
			Make(out this.label4);
			Make(out this.dbcTextBox2);
			Make(out this.dbcTextBox3);
			Make(out this.label5);
			Make(out this.dbcTextBox4);
			Make(out this.label6);
			Make(out this.pelvetecLinkBox1);
			Make(out this.label7);
			Make(out this.pelvetecLinkBox2);
			Make(out this.label8);
			Make(out this.pelvetecLinkBox3);
			Make(out this.label11);
			Make(out this.pelvetecLinkBox4);
			Make(out this.label12);
			Make(out this.groupBox4);
			Make(out this.label13);
			Make(out this.dbcCheckBox1);
			Make(out this.dbcTextBox5);
			Make(out this.label14);
			Make(out this.dbcTextBox6);
			Make(out this.label15);
			Make(out this.label16);
			Make(out this.dbcTextBox7);
			Make(out this.dbcComboBoxTbl2);
			Make(out this.dbcTextBox8);
			Make(out this.pelvetecDateBox31);
			Make(out this.groupBox5);
			Make(out this.textBox1);
			Make(out this.button1);
			Make(out this.label17);
			Make(out this.textBox2);
			Make(out this.label18);
			Make(out this.tabPage2);
			Make(out this.label19);
			Make(out this.label20);
			Make(out this.label21);
			Make(out this.label22);
			Make(out this.label23);
			Make(out this.label24);
			Make(out this.pelvetecListView1);
			Make(out this.columnHeader1);
			Make(out this.columnHeader2);
			Make(out this.columnHeader3);
			Make(out this.columnHeader4);
			Make(out this.columnHeader5);
			Make(out this.columnHeader8);
			Make(out this.columnHeader9);
			Make(out this.label25);
			Make(out this.tabPage3);
			Make(out this.label26);
			Make(out this.linkLabel2);
			Make(out this.linkLabel3);
			Make(out this.pelvetecListView2);
			Make(out this.columnHeader10);
			Make(out this.columnHeader11);
			Make(out this.columnHeader12);
			Make(out this.columnHeader13);
			Make(out this.columnHeader14);
			Make(out this.columnHeader15);
			Make(out this.label27);
			Make(out this.tabPage4);
			Make(out this.pelvetecListView3);
			Make(out this.columnHeader16);
			Make(out this.columnHeader17);
			Make(out this.columnHeader18);
			Make(out this.columnHeader19);
			Make(out this.ParseLinkLabel);
			Make(out this.PatientCodeColumnHeader);
			Make(out this.LastNameColumnHeader);
			Make(out this.FirstNameColumnHeader);
			Make(out this.FatherNameColumnHeader);
			Make(out this.BirthdayColumnHeader);
			Make(out this.AnonymousColumnHeader);
			Make(out this.SexColumnHeader);
			Make(out this.RealAddressColumnHeader);
			Make(out this.LegalAddressColumnHeader);
			Make(out this.UnitedChilds);
			Make(out this.UnitedAnalysisTabPage);
			Make(out this.UnitedNotificationsTabPage);
			Make(out this.DelUnitedAnalysisLabel);
			Make(out this.UnitedAnalysisPelvetecListView);
			Make(out this.columnHeader20);
			Make(out this.columnHeader21);
			Make(out this.columnHeader22);
			Make(out this.columnHeader23);
			Make(out this.columnHeader24);
			Make(out this.columnHeader25);
			Make(out this.columnHeader26);
			Make(out this.PrintUnitedAnalysisLabel);
			Make(out this.DelUnitedNotifications);
			Make(out this.UnitedNotificationsPelvetecListView);
			Make(out this.columnHeader27);
			Make(out this.columnHeader28);
			Make(out this.columnHeader29);
			Make(out this.columnHeader30);
			Make(out this.columnHeader31);
			Make(out this.columnHeader32);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			Make(out this.AddressRealEditLinkLabel);
			Make(out this.AmbulanceSearchButton);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);

			this.SuspendLayout();
			// the patient tab: the patient's data and social data
			var patientTable = AddedFormLayout.NewTable();
			AddedFormLayout.AddRow(patientTable, "Код", this.PatientCodeTextBox);
			AddedFormLayout.AddRow(patientTable, "Фамилия", this.LastNameTextBox);
			AddedFormLayout.AddRow(patientTable, "Имя", this.FirstNameTextBox);
			AddedFormLayout.AddRow(patientTable, "Отчество", this.FatherNameTextBox);
			AddedFormLayout.AddRow(patientTable, "Дата рождения", this.BirthDayDateBox);
			AddedFormLayout.AddRow(patientTable, "Пол", this.SexComboBox);
			this.AnonymousCheckBox.Text = "Анонимно";
			AddedFormLayout.AddRow(patientTable, string.Empty, this.AnonymousCheckBox);
			AddedFormLayout.AddRow(patientTable, "Категория", this.SickCategoryComboBox);
			AddedFormLayout.AddRow(patientTable, "Адрес регистрации", this.AddressLegalTextBox);
			AddedFormLayout.AddRow(patientTable, "Телефон", this.PhoneTextBox);
			AddedFormLayout.AddRow(patientTable, "Место работы", this.WorkPlaceTextBox);
			AddedFormLayout.AddRow(patientTable, "Профессия", this.ProfessionLinkBox);
			AddedFormLayout.AddRow(patientTable, "Социальная группа", this.SocialGroupLinkBox);
			AddedFormLayout.AddRow(patientTable, "Детское учреждение", this.ChildInstitutionLinkBox);
			AddedFormLayout.AddRow(patientTable, "Социальный статус", this.SocStatusLinkBox);
			AddedFormLayout.AddRow(patientTable, "Примечание", this.NoteTextBox);
			this.PatientTabPage.Text = "Пациент";
			this.PatientTabPage.Controls.Add(patientTable);
			// the lists of the other tabs
			AddList(this.AnalysisTabPage, "Анализы", this.AnalysisListView);
			AddList(this.NotificationsTabPage, "Извещения", this.NotificationsPelvetecListView);
			AddList(this.AddressHistoryTabPage, "История адресов", this.AddressHistoryPelvetecListView);
			AddList(this.UnitedAnalysisTabPage, "Анализы", this.UnitedAnalysisPelvetecListView);
			AddList(this.UnitedNotificationsTabPage, "Извещения", this.UnitedNotificationsPelvetecListView);
			this.UnitedChilds.TabPages.AddRange(new TabPage[] { this.UnitedAnalysisTabPage, this.UnitedNotificationsTabPage });
			this.UnitedChilds.Dock = DockStyle.Bottom;
			this.UnitedChilds.Height = 200;
			AddList(this.UnitedKvdPatientTab, "Объединённые пациенты", this.UnitedPatientPelvetecListView);
			this.UnitedKvdPatientTab.Controls.Add(this.UnitedChilds);
			this.PatientTabControl.TabPages.AddRange(new TabPage[] { this.PatientTabPage, this.AnalysisTabPage, this.NotificationsTabPage, this.AddressHistoryTabPage, this.UnitedKvdPatientTab });
			this.PatientTabControl.Dock = DockStyle.Fill;
			this.Controls.Add(this.PatientTabControl);
			this.Name = "KvdPatientForm";
			this.Size = new System.Drawing.Size(800, 560);
			this.ResumeLayout(false);
		}

		/// <summary>Puts the list on the tab page, filling it.</summary>
		private static void AddList(TabPage page, string caption, PriteTra.UI.VCLibListView list)
		{
			page.Text = caption;
			list.Dock = DockStyle.Fill;
			list.View = View.Details;
			list.FullRowSelect = true;
			list.GridLines = true;
			page.Controls.Add(list);
		}

		/// <summary>Binds the placed controls to the KVD patient's attributes and lists.</summary>
		protected override void CustomInitControls()
		{
			Bind(PatientCodeTextBox, KVD_PATIENT.siaPatientCode);
			Bind(LastNameTextBox, KVD_PATIENT.siaLastName);
			Bind(FirstNameTextBox, KVD_PATIENT.siaFirstName);
			Bind(FatherNameTextBox, KVD_PATIENT.siaFatherName);
			Bind(BirthDayDateBox, KVD_PATIENT.siaBirthday);
			Bind(SexComboBox, KVD_PATIENT.sipSex);
			Bind(AnonymousCheckBox, KVD_PATIENT.siaAnonymous);
			Bind(SickCategoryComboBox, KVD_PATIENT.sichSickCategory);
			Bind(PhoneTextBox, KVD_PATIENT.siaPhone);
			Bind(WorkPlaceTextBox, KVD_PATIENT.siaWorkPlace);
			Bind(ProfessionLinkBox, KVD_PATIENT.sipKvdProfession);
			Bind(SocialGroupLinkBox, KVD_PATIENT.sipKvdSocialGroup);
			Bind(ChildInstitutionLinkBox, KVD_PATIENT.sipKvdChildInstitution);
			Bind(SocStatusLinkBox, KVD_PATIENT.sipSocialStatus);
			Bind(NoteTextBox, KVD_PATIENT.siaNote);
			AddressLegalTextBox.SetDataPath(new Path(KVD_PATIENT.sipAddressLegal, PriteTra.Common.BaseObject.SSDisplayName));
			AddressLegalTextBox.ForceReadOnly = true;
			Connect(AddressLegalTextBox);
			Bind(AnalysisListView, KVD_PATIENT.sicKvdAnalysis);
			Bind(NotificationsPelvetecListView, KVD_PATIENT.sicKvdNotifications);
			Bind(AddressHistoryPelvetecListView, KVD_PATIENT.sicAddressHistorys);
			Bind(UnitedPatientPelvetecListView, KVD_PATIENT.sicUnitedKvdPatients);
			Bind(UnitedAnalysisPelvetecListView, KVD_PATIENT.sicUnitedKvdAnalysis);
			Bind(UnitedNotificationsPelvetecListView, KVD_PATIENT.sicUnitedKvdNotifications);
		}

		private void Bind(PriteTra.UI.Common.IDataControl control, StepString step)
		{
			control.SetDataPath(step);
			Connect(control);
		}
	}
}
