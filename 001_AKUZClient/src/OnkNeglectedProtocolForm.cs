/*
 * Edits one ONK_NEGLECTED_PROTOCOL object, the form's object at DataObjectAtPath, through bound
 * input controls. InitializeComponent creates the controls and wires their handlers, and
 * CustomInitControls binds each data control to an attribute path. The handlers then keep related
 * fields consistent. Choosing an MKB code copies its name into the localization diagnosis, and
 * editing the record date stamps the current post. Opening the post picker filters its list by the
 * local main LPU. Printing runs only on a saved, valid protocol; unsaved changes prompt a save and
 * then a retry.
 */
namespace AKUZ.Client
{
	#region

	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using AKUZ.Entities;
	using Expr = PriteTra.Expression;

	#endregion

	/// <summary>
	/// Форма редактирования протокола запущенности ЗНО.
	/// </summary>
	public class OnkNeglectedProtocolForm : AKUZDataForm
	{
		#region Components

		/// <summary>
		/// Container created in InitializeComponent and released in Dispose.
		/// </summary>
		private IContainer components;

		#endregion

		#region Constructors

		/// <summary>
		/// Создает экземпляр <see cref="OnkNeglectedProtocolForm"/>.
		/// </summary>
		public OnkNeglectedProtocolForm()
		{
			// Creates the controls and wires their event handlers. CustomInitControls relies on
			// these fields, because it sets data paths on them.
			InitializeComponent();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Получает выбранный протокол запущенности ЗНО.
		/// </summary>
		private ONK_NEGLECTED_PROTOCOL OnkNeglectedProtocol
		{
			// The form assumes its bound object is an ONK_NEGLECTED_PROTOCOL; any other object
			// makes this cast throw.
			get { return (ONK_NEGLECTED_PROTOCOL) DataObjectAtPath; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Инициализация контролов формы.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each pair below sets a control's attribute path and then registers it with Connect.
			// The record date and post paths come from MEDICAL_RECORD; all the others come from
			// ONK_NEGLECTED_PROTOCOL.
			RecordDateVCLibDateBox.SetDataPath(MEDICAL_RECORD.siaRecordDate);
			Connect(RecordDateVCLibDateBox);

			PostVCLibLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			Connect(PostVCLibLinkBox);

			MorphologyTypeVCLibLinkBox.SetDataPath(ONK_NEGLECTED_PROTOCOL.sipMorphologyType);
			Connect(MorphologyTypeVCLibLinkBox);

			ProtLpuVCLibLinkBox.SetDataPath(ONK_NEGLECTED_PROTOCOL.sipProtLpu);
			Connect(ProtLpuVCLibLinkBox);

			TumorDbcTextBox.SetDataPath(ONK_NEGLECTED_PROTOCOL.siaTumor);
			Connect(TumorDbcTextBox);

			NodusDbcTextBox.SetDataPath(ONK_NEGLECTED_PROTOCOL.siaNodus);
			Connect(NodusDbcTextBox);

			MetastasisDbcTextBox.SetDataPath(ONK_NEGLECTED_PROTOCOL.siaMetastasis);
			Connect(MetastasisDbcTextBox);

			TumorProcessStateVCLibLinkBox.SetDataPath(ONK_NEGLECTED_PROTOCOL.sipTumorProcessState);
			Connect(TumorProcessStateVCLibLinkBox);

			MetastasisLocalizationVCLibLinkBox.SetDataPath(ONK_NEGLECTED_PROTOCOL.sipMetastasisLocalization);
			Connect(MetastasisLocalizationVCLibLinkBox);

			DiagnosisConfMethodsVCLibLinkBox.SetDataPath(ONK_NEGLECTED_PROTOCOL.sipDiagnosisConfMethods);
			Connect(DiagnosisConfMethodsVCLibLinkBox);

			LateDiagnosticsCauseVCLibLinkBox.SetDataPath(ONK_NEGLECTED_PROTOCOL.sipLateDiagnosticsCause);
			Connect(LateDiagnosticsCauseVCLibLinkBox);

			VisitLpuVCLibLinkBox.SetDataPath(ONK_NEGLECTED_PROTOCOL.sipVisitLpu);
			Connect(VisitLpuVCLibLinkBox);

			OnkLpuVCLibLinkBox.SetDataPath(ONK_NEGLECTED_PROTOCOL.sipOnkLpu);
			Connect(OnkLpuVCLibLinkBox);

			ConfLpuVCLibLinkBox.SetDataPath(ONK_NEGLECTED_PROTOCOL.sipConfLpu);
			Connect(ConfLpuVCLibLinkBox);

			CancerNeglectDateVCLibDateBox.SetDataPath(ONK_NEGLECTED_PROTOCOL.siaCancerNeglectDate);
			Connect(CancerNeglectDateVCLibDateBox);

			FirstSymptomsDateVCLibDateBox.SetDataPath(ONK_NEGLECTED_PROTOCOL.siaFirstSymptomsDate);
			Connect(FirstSymptomsDateVCLibDateBox);

			FirstDocVisitDateVCLibDateBox.SetDataPath(ONK_NEGLECTED_PROTOCOL.siaFirstDocVisitDate);
			Connect(FirstDocVisitDateVCLibDateBox);

			FirstDiagInitDateVCLibDateBox.SetDataPath(ONK_NEGLECTED_PROTOCOL.siaFirstDiagInitDate);
			Connect(FirstDiagInitDateVCLibDateBox);

			ClinicalEventAnalysisDbcTextBox.SetDataPath(ONK_NEGLECTED_PROTOCOL.siaClinicalEventAnalysis);
			Connect(ClinicalEventAnalysisDbcTextBox);

			ConclusionsDbcTextBox.SetDataPath(ONK_NEGLECTED_PROTOCOL.siaConclusions);
			Connect(ConclusionsDbcTextBox);

			ConfDateVCLibDateBox.SetDataPath(ONK_NEGLECTED_PROTOCOL.siaConfDate);
			Connect(ConfDateVCLibDateBox);

			// The visit-stage collection path is wrapped in an Expr::Path, unlike the scalar
			// attributes above, which are passed directly.
			OnkDoctorVisitStagessListView.SetDataPath(new Expr::Path(ONK_NEGLECTED_PROTOCOL.sicOnkDoctorVisitStagess));
			Connect(OnkDoctorVisitStagessListView);

			LocalizationMKBDbcTextBox.SetDataPath(ONK_NEGLECTED_PROTOCOL.siaLocalizationMKB);
			// Fetches the MKB name together with the linked MKB object, because
			// MkbOsnLinkBox_OnEdited reads Name.Value from it.
			LocalizationMKBDbcTextBox.FetchAttributes = new Expr::PathsCollection(MKB.siaName);
			Connect(LocalizationMKBDbcTextBox);

			LocalizationDiagDbcTextBox.SetDataPath(ONK_NEGLECTED_PROTOCOL.siaLocalizationDiag);
			Connect(LocalizationDiagDbcTextBox);
		}

		/// <summary>
		/// Обработчик события изменения основного диагноза.
		/// </summary>
		private void MkbOsnLinkBox_OnEdited(object sender, EventArgs e)
		{
			// Runs on LocalizationMKBDbcTextBox.OnEdited. If an MKB is selected, its name is
			// copied into LocalizationDiag. If the box holds no MKB, for example after the code is
			// cleared, the diagnosis is set to null instead.
			if (LocalizationMKBDbcTextBox.DataObject is MKB)
				OnkNeglectedProtocol.LocalizationDiag.Value = ((MKB) LocalizationMKBDbcTextBox.DataObject).Name.Value;
			else
				OnkNeglectedProtocol.LocalizationDiag.IsNull = true;
			// The value was written to the object rather than through the control, so the text box
			// must re-read it to show the change.
			LocalizationDiagDbcTextBox.RefreshData();
		}

		/// <summary>
		/// Обработчик события нажатия кнопки печати.
		/// </summary>
		private void PrintButton_Click(object sender, EventArgs e)
		{
			// A protocol with unsaved edits is never printed directly. The user must agree to save
			// first. After DoSave succeeds, the handler calls itself so the clean branch performs
			// validation and printing. Answering No, or a failed save, prints nothing.
			if (!IsDirty)
			{
				// Printing happens only when IsValid returns true.
				if (IsValid())
					VCLib.Client.Utils.Print(OnkNeglectedProtocol, "NeglectedProtocolTemplate", false, true);
			}
			else
				if (MessageBox.Show("Перед отправкой на печать, требуется сохранить протокол выявления запущенной стадии ЗНО.\nСохранить и отправить на печать?",
					"Печать протокола выявления запущенной стадии ЗНО.", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
					if (DoSave())
						PrintButton_Click(sender, e);
		}

		/// <summary>
		/// Обработчик события изменения даты записи протокола.
		/// </summary>
		private void RecordDateVCLibDateBox_OnEdited(object sender, EventArgs e)
		{
			// Wired to the record date box's OnEdited. When no current post is configured, the
			// protocol's post is left as it was.
			if (LocalConfiguration.CurrentPost != null)
			{
				OnkNeglectedProtocol.Post = LocalConfiguration.CurrentPost;
				// Post was assigned on the object directly, so the link box needs a refresh to
				// display it.
				PostVCLibLinkBox.RefreshData();
			}
		}

		/// <summary>
		/// Обработчик события для фильтрации списка записей справочника.
		/// </summary>
		private void PostVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// Matches resources whose division's branch has LocalConfiguration.LpuMain as its main
			// LPU.
			Expr::Criteria criteria = new Expr::Criteria();
			criteria.Add(new Expr::Criterion(new Expr::Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new Expr::BaseObjectOperand(LocalConfiguration.LpuMain, null)));
			// Dispatchers receive the criterion as PreferredFilter, and every other user receives
			// it as HiddenFilter.
			if (OncologyClientModule.IsDispatcher)
				((PriteTra.UI.VCLibLinkBox) sender).PreferredFilter = criteria;
			else
				((PriteTra.UI.VCLibLinkBox) sender).HiddenFilter = criteria;
		}

		#endregion

		#region CodeFormerAuto

		/// <summary>
		/// Вызывает очистку используемых ресурсов.
		/// </summary>
		/// <param name="disposing">Истина если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit Dispose call, not on a finalizer pass;
			// the base class is disposed in both cases.
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnkNeglectedProtocolForm));
			this.PostLabel = new System.Windows.Forms.Label();
			this.MorphologyTypeLabel = new System.Windows.Forms.Label();
			this.ProtLpuLabel = new System.Windows.Forms.Label();
			this.TumorProcessStateLabel = new System.Windows.Forms.Label();
			this.MetastasisLocalizationLabel = new System.Windows.Forms.Label();
			this.DiagnosisConfMethodsLabel = new System.Windows.Forms.Label();
			this.LateDiagnosticsCauseLabel = new System.Windows.Forms.Label();
			this.ConfLpuLabel = new System.Windows.Forms.Label();
			this.CancerNeglectDateLabel = new System.Windows.Forms.Label();
			this.FirstSymptomsDateLabel = new System.Windows.Forms.Label();
			this.FirstDocVisitDateLabel = new System.Windows.Forms.Label();
			this.FirstDiagInitDateLabel = new System.Windows.Forms.Label();
			this.ClinicalEventAnalysisLabel = new System.Windows.Forms.Label();
			this.ConclusionsLabel = new System.Windows.Forms.Label();
			this.OnkDoctorVisitStagessLabel = new System.Windows.Forms.Label();
			this.RecordDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.MorphologyTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ProtLpuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.TumorProcessStateVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.MetastasisLocalizationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DiagnosisConfMethodsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.LateDiagnosticsCauseVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.VisitLpuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.OnkLpuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ConfLpuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CancerNeglectDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.FirstSymptomsDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.FirstDocVisitDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.FirstDiagInitDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ClinicalEventAnalysisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ConclusionsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ConfDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.LocalizationMKBDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
			this.LocalizationMKBLabel = new System.Windows.Forms.Label();
			this.LocalizationDiagDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OnkDoctorVisitStagessListView = new PriteTra.UI.DbcListView2();
			this.MetastasisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NodusDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.TumorDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.TLabel = new System.Windows.Forms.Label();
			this.NLabel = new System.Windows.Forms.Label();
			this.MLabel = new System.Windows.Forms.Label();
			this.ClassifierLabel = new System.Windows.Forms.Label();
			this.PrintFirstPatExamButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(3, 590);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(112, 13);
			this.PostLabel.TabIndex = 41;
			this.PostLabel.Text = "Протокол составлен";
			// 
			// MorphologyTypeLabel
			// 
			this.MorphologyTypeLabel.AutoSize = true;
			this.MorphologyTypeLabel.Location = new System.Drawing.Point(3, 58);
			this.MorphologyTypeLabel.Name = "MorphologyTypeLabel";
			this.MorphologyTypeLabel.Size = new System.Drawing.Size(163, 13);
			this.MorphologyTypeLabel.TabIndex = 5;
			this.MorphologyTypeLabel.Text = "Морфологический тип опухоли";
			// 
			// ProtLpuLabel
			// 
			this.ProtLpuLabel.AutoSize = true;
			this.ProtLpuLabel.Location = new System.Drawing.Point(3, 6);
			this.ProtLpuLabel.Name = "ProtLpuLabel";
			this.ProtLpuLabel.Size = new System.Drawing.Size(144, 13);
			this.ProtLpuLabel.TabIndex = 0;
			this.ProtLpuLabel.Text = "МО составившее протокол";
			// 
			// TumorProcessStateLabel
			// 
			this.TumorProcessStateLabel.AutoSize = true;
			this.TumorProcessStateLabel.Location = new System.Drawing.Point(3, 110);
			this.TumorProcessStateLabel.Name = "TumorProcessStateLabel";
			this.TumorProcessStateLabel.Size = new System.Drawing.Size(160, 13);
			this.TumorProcessStateLabel.TabIndex = 14;
			this.TumorProcessStateLabel.Text = "Стадии опухолевого процесса";
			// 
			// MetastasisLocalizationLabel
			// 
			this.MetastasisLocalizationLabel.AutoSize = true;
			this.MetastasisLocalizationLabel.Location = new System.Drawing.Point(3, 136);
			this.MetastasisLocalizationLabel.Name = "MetastasisLocalizationLabel";
			this.MetastasisLocalizationLabel.Size = new System.Drawing.Size(201, 13);
			this.MetastasisLocalizationLabel.TabIndex = 16;
			this.MetastasisLocalizationLabel.Text = "Локализации отдаленных метастазов";
			// 
			// DiagnosisConfMethodsLabel
			// 
			this.DiagnosisConfMethodsLabel.AutoSize = true;
			this.DiagnosisConfMethodsLabel.Location = new System.Drawing.Point(3, 162);
			this.DiagnosisConfMethodsLabel.Name = "DiagnosisConfMethodsLabel";
			this.DiagnosisConfMethodsLabel.Size = new System.Drawing.Size(179, 13);
			this.DiagnosisConfMethodsLabel.TabIndex = 18;
			this.DiagnosisConfMethodsLabel.Text = "Методы подтверждения диагноза";
			// 
			// LateDiagnosticsCauseLabel
			// 
			this.LateDiagnosticsCauseLabel.AutoSize = true;
			this.LateDiagnosticsCauseLabel.Location = new System.Drawing.Point(3, 386);
			this.LateDiagnosticsCauseLabel.Name = "LateDiagnosticsCauseLabel";
			this.LateDiagnosticsCauseLabel.Size = new System.Drawing.Size(164, 13);
			this.LateDiagnosticsCauseLabel.TabIndex = 32;
			this.LateDiagnosticsCauseLabel.Text = "Причины поздней диагностики";
			// 
			// ConfLpuLabel
			// 
			this.ConfLpuLabel.AutoSize = true;
			this.ConfLpuLabel.Location = new System.Drawing.Point(3, 488);
			this.ConfLpuLabel.Name = "ConfLpuLabel";
			this.ConfLpuLabel.Size = new System.Drawing.Size(133, 13);
			this.ConfLpuLabel.TabIndex = 36;
			this.ConfLpuLabel.Text = "Конференция проведена";
			// 
			// CancerNeglectDateLabel
			// 
			this.CancerNeglectDateLabel.AutoSize = true;
			this.CancerNeglectDateLabel.Location = new System.Drawing.Point(3, 188);
			this.CancerNeglectDateLabel.Name = "CancerNeglectDateLabel";
			this.CancerNeglectDateLabel.Size = new System.Drawing.Size(183, 13);
			this.CancerNeglectDateLabel.TabIndex = 20;
			this.CancerNeglectDateLabel.Text = "Установление запущенности рака";
			// 
			// FirstSymptomsDateLabel
			// 
			this.FirstSymptomsDateLabel.AutoSize = true;
			this.FirstSymptomsDateLabel.Location = new System.Drawing.Point(338, 188);
			this.FirstSymptomsDateLabel.Name = "FirstSymptomsDateLabel";
			this.FirstSymptomsDateLabel.Size = new System.Drawing.Size(158, 13);
			this.FirstSymptomsDateLabel.TabIndex = 22;
			this.FirstSymptomsDateLabel.Text = "появления первых признаков";
			// 
			// FirstDocVisitDateLabel
			// 
			this.FirstDocVisitDateLabel.AutoSize = true;
			this.FirstDocVisitDateLabel.Location = new System.Drawing.Point(3, 214);
			this.FirstDocVisitDateLabel.Name = "FirstDocVisitDateLabel";
			this.FirstDocVisitDateLabel.Size = new System.Drawing.Size(172, 13);
			this.FirstDocVisitDateLabel.TabIndex = 24;
			this.FirstDocVisitDateLabel.Text = "Первое обращение за помощью";
			// 
			// FirstDiagInitDateLabel
			// 
			this.FirstDiagInitDateLabel.AutoSize = true;
			this.FirstDiagInitDateLabel.Location = new System.Drawing.Point(3, 240);
			this.FirstDiagInitDateLabel.Name = "FirstDiagInitDateLabel";
			this.FirstDiagInitDateLabel.Size = new System.Drawing.Size(195, 13);
			this.FirstDiagInitDateLabel.TabIndex = 27;
			this.FirstDiagInitDateLabel.Text = "Первичный диагноз ЗНО установлен";
			// 
			// ClinicalEventAnalysisLabel
			// 
			this.ClinicalEventAnalysisLabel.Location = new System.Drawing.Point(3, 412);
			this.ClinicalEventAnalysisLabel.Name = "ClinicalEventAnalysisLabel";
			this.ClinicalEventAnalysisLabel.Size = new System.Drawing.Size(121, 30);
			this.ClinicalEventAnalysisLabel.TabIndex = 34;
			this.ClinicalEventAnalysisLabel.Text = "Данные клинического разбора случая";
			// 
			// ConclusionsLabel
			// 
			this.ConclusionsLabel.AutoSize = true;
			this.ConclusionsLabel.Location = new System.Drawing.Point(3, 514);
			this.ConclusionsLabel.Name = "ConclusionsLabel";
			this.ConclusionsLabel.Size = new System.Drawing.Size(143, 13);
			this.ConclusionsLabel.TabIndex = 39;
			this.ConclusionsLabel.Text = "Организационные выводы";
			// 
			// OnkDoctorVisitStagessLabel
			// 
			this.OnkDoctorVisitStagessLabel.AutoSize = true;
			this.OnkDoctorVisitStagessLabel.Location = new System.Drawing.Point(3, 266);
			this.OnkDoctorVisitStagessLabel.Name = "OnkDoctorVisitStagessLabel";
			this.OnkDoctorVisitStagessLabel.Size = new System.Drawing.Size(198, 13);
			this.OnkDoctorVisitStagessLabel.TabIndex = 30;
			this.OnkDoctorVisitStagessLabel.Text = "Этапы обращения больного к врачам";
			// 
			// RecordDateVCLibDateBox
			// 
			this.RecordDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RecordDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.RecordDateVCLibDateBox.ForceReadOnly = true;
			this.RecordDateVCLibDateBox.Location = new System.Drawing.Point(170, 587);
			this.RecordDateVCLibDateBox.Name = "RecordDateVCLibDateBox";
			this.RecordDateVCLibDateBox.Size = new System.Drawing.Size(122, 20);
			this.RecordDateVCLibDateBox.TabIndex = 42;
			this.RecordDateVCLibDateBox.OnEdited += new System.EventHandler(this.RecordDateVCLibDateBox_OnEdited);
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(298, 587);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(292, 20);
			this.PostVCLibLinkBox.TabIndex = 43;
			this.PostVCLibLinkBox.OnSelecting += new System.EventHandler(this.PostVCLibLinkBox_OnSelecting);
			// 
			// MorphologyTypeVCLibLinkBox
			// 
			this.MorphologyTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MorphologyTypeVCLibLinkBox.EnteredText = "";
			this.MorphologyTypeVCLibLinkBox.Location = new System.Drawing.Point(210, 55);
			this.MorphologyTypeVCLibLinkBox.Name = "MorphologyTypeVCLibLinkBox";
			this.MorphologyTypeVCLibLinkBox.Size = new System.Drawing.Size(413, 20);
			this.MorphologyTypeVCLibLinkBox.TabIndex = 6;
			// 
			// ProtLpuVCLibLinkBox
			// 
			this.ProtLpuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ProtLpuVCLibLinkBox.EnteredText = "";
			this.ProtLpuVCLibLinkBox.Location = new System.Drawing.Point(170, 3);
			this.ProtLpuVCLibLinkBox.Name = "ProtLpuVCLibLinkBox";
			this.ProtLpuVCLibLinkBox.Size = new System.Drawing.Size(453, 20);
			this.ProtLpuVCLibLinkBox.TabIndex = 1;
			// 
			// TumorProcessStateVCLibLinkBox
			// 
			this.TumorProcessStateVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TumorProcessStateVCLibLinkBox.EnteredText = "";
			this.TumorProcessStateVCLibLinkBox.Location = new System.Drawing.Point(210, 107);
			this.TumorProcessStateVCLibLinkBox.Name = "TumorProcessStateVCLibLinkBox";
			this.TumorProcessStateVCLibLinkBox.Size = new System.Drawing.Size(413, 20);
			this.TumorProcessStateVCLibLinkBox.TabIndex = 15;
			// 
			// MetastasisLocalizationVCLibLinkBox
			// 
			this.MetastasisLocalizationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MetastasisLocalizationVCLibLinkBox.EnteredText = "";
			this.MetastasisLocalizationVCLibLinkBox.Location = new System.Drawing.Point(210, 133);
			this.MetastasisLocalizationVCLibLinkBox.Name = "MetastasisLocalizationVCLibLinkBox";
			this.MetastasisLocalizationVCLibLinkBox.Size = new System.Drawing.Size(413, 20);
			this.MetastasisLocalizationVCLibLinkBox.TabIndex = 17;
			// 
			// DiagnosisConfMethodsVCLibLinkBox
			// 
			this.DiagnosisConfMethodsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DiagnosisConfMethodsVCLibLinkBox.EnteredText = "";
			this.DiagnosisConfMethodsVCLibLinkBox.Location = new System.Drawing.Point(210, 159);
			this.DiagnosisConfMethodsVCLibLinkBox.Name = "DiagnosisConfMethodsVCLibLinkBox";
			this.DiagnosisConfMethodsVCLibLinkBox.Size = new System.Drawing.Size(413, 20);
			this.DiagnosisConfMethodsVCLibLinkBox.TabIndex = 19;
			// 
			// LateDiagnosticsCauseVCLibLinkBox
			// 
			this.LateDiagnosticsCauseVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LateDiagnosticsCauseVCLibLinkBox.EnteredText = "";
			this.LateDiagnosticsCauseVCLibLinkBox.Location = new System.Drawing.Point(170, 383);
			this.LateDiagnosticsCauseVCLibLinkBox.Name = "LateDiagnosticsCauseVCLibLinkBox";
			this.LateDiagnosticsCauseVCLibLinkBox.Size = new System.Drawing.Size(453, 20);
			this.LateDiagnosticsCauseVCLibLinkBox.TabIndex = 33;
			// 
			// VisitLpuVCLibLinkBox
			// 
			this.VisitLpuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.VisitLpuVCLibLinkBox.EnteredText = "";
			this.VisitLpuVCLibLinkBox.Location = new System.Drawing.Point(338, 211);
			this.VisitLpuVCLibLinkBox.Name = "VisitLpuVCLibLinkBox";
			this.VisitLpuVCLibLinkBox.Size = new System.Drawing.Size(285, 20);
			this.VisitLpuVCLibLinkBox.TabIndex = 26;
			// 
			// OnkLpuVCLibLinkBox
			// 
			this.OnkLpuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.OnkLpuVCLibLinkBox.EnteredText = "";
			this.OnkLpuVCLibLinkBox.Location = new System.Drawing.Point(338, 237);
			this.OnkLpuVCLibLinkBox.Name = "OnkLpuVCLibLinkBox";
			this.OnkLpuVCLibLinkBox.Size = new System.Drawing.Size(285, 20);
			this.OnkLpuVCLibLinkBox.TabIndex = 29;
			// 
			// ConfLpuVCLibLinkBox
			// 
			this.ConfLpuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ConfLpuVCLibLinkBox.EnteredText = "";
			this.ConfLpuVCLibLinkBox.Location = new System.Drawing.Point(298, 485);
			this.ConfLpuVCLibLinkBox.Name = "ConfLpuVCLibLinkBox";
			this.ConfLpuVCLibLinkBox.Size = new System.Drawing.Size(325, 20);
			this.ConfLpuVCLibLinkBox.TabIndex = 38;
			// 
			// CancerNeglectDateVCLibDateBox
			// 
			this.CancerNeglectDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CancerNeglectDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.CancerNeglectDateVCLibDateBox.Location = new System.Drawing.Point(210, 185);
			this.CancerNeglectDateVCLibDateBox.Name = "CancerNeglectDateVCLibDateBox";
			this.CancerNeglectDateVCLibDateBox.Size = new System.Drawing.Size(122, 20);
			this.CancerNeglectDateVCLibDateBox.TabIndex = 21;
			// 
			// FirstSymptomsDateVCLibDateBox
			// 
			this.FirstSymptomsDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FirstSymptomsDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.FirstSymptomsDateVCLibDateBox.Location = new System.Drawing.Point(501, 185);
			this.FirstSymptomsDateVCLibDateBox.Name = "FirstSymptomsDateVCLibDateBox";
			this.FirstSymptomsDateVCLibDateBox.Size = new System.Drawing.Size(122, 20);
			this.FirstSymptomsDateVCLibDateBox.TabIndex = 23;
			// 
			// FirstDocVisitDateVCLibDateBox
			// 
			this.FirstDocVisitDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FirstDocVisitDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.FirstDocVisitDateVCLibDateBox.Location = new System.Drawing.Point(210, 211);
			this.FirstDocVisitDateVCLibDateBox.Name = "FirstDocVisitDateVCLibDateBox";
			this.FirstDocVisitDateVCLibDateBox.Size = new System.Drawing.Size(122, 20);
			this.FirstDocVisitDateVCLibDateBox.TabIndex = 25;
			// 
			// FirstDiagInitDateVCLibDateBox
			// 
			this.FirstDiagInitDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FirstDiagInitDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.FirstDiagInitDateVCLibDateBox.Location = new System.Drawing.Point(210, 237);
			this.FirstDiagInitDateVCLibDateBox.Name = "FirstDiagInitDateVCLibDateBox";
			this.FirstDiagInitDateVCLibDateBox.Size = new System.Drawing.Size(122, 20);
			this.FirstDiagInitDateVCLibDateBox.TabIndex = 28;
			// 
			// ClinicalEventAnalysisDbcTextBox
			// 
			this.ClinicalEventAnalysisDbcTextBox.Location = new System.Drawing.Point(170, 409);
			this.ClinicalEventAnalysisDbcTextBox.Multiline = true;
			this.ClinicalEventAnalysisDbcTextBox.Name = "ClinicalEventAnalysisDbcTextBox";
			this.ClinicalEventAnalysisDbcTextBox.Size = new System.Drawing.Size(453, 70);
			this.ClinicalEventAnalysisDbcTextBox.TabIndex = 35;
			// 
			// ConclusionsDbcTextBox
			// 
			this.ConclusionsDbcTextBox.Location = new System.Drawing.Point(170, 511);
			this.ConclusionsDbcTextBox.Multiline = true;
			this.ConclusionsDbcTextBox.Name = "ConclusionsDbcTextBox";
			this.ConclusionsDbcTextBox.Size = new System.Drawing.Size(453, 70);
			this.ConclusionsDbcTextBox.TabIndex = 40;
			// 
			// ConfDateVCLibDateBox
			// 
			this.ConfDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ConfDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ConfDateVCLibDateBox.Location = new System.Drawing.Point(170, 485);
			this.ConfDateVCLibDateBox.Name = "ConfDateVCLibDateBox";
			this.ConfDateVCLibDateBox.Size = new System.Drawing.Size(122, 20);
			this.ConfDateVCLibDateBox.TabIndex = 37;
			// 
			// LocalizationMKBDbcTextBox
			// 
			this.LocalizationMKBDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LocalizationMKBDbcTextBox.EnteredText = "";
			this.LocalizationMKBDbcTextBox.Location = new System.Drawing.Point(170, 29);
			this.LocalizationMKBDbcTextBox.Name = "LocalizationMKBDbcTextBox";
			this.LocalizationMKBDbcTextBox.Size = new System.Drawing.Size(98, 20);
			this.LocalizationMKBDbcTextBox.TabIndex = 3;
			this.LocalizationMKBDbcTextBox.OnEdited += new System.EventHandler(this.MkbOsnLinkBox_OnEdited);
			// 
			// LocalizationMKBLabel
			// 
			this.LocalizationMKBLabel.AutoSize = true;
			this.LocalizationMKBLabel.Location = new System.Drawing.Point(3, 32);
			this.LocalizationMKBLabel.Name = "LocalizationMKBLabel";
			this.LocalizationMKBLabel.Size = new System.Drawing.Size(118, 13);
			this.LocalizationMKBLabel.TabIndex = 2;
			this.LocalizationMKBLabel.Text = "Локализация опухоли";
			// 
			// LocalizationDiagDbcTextBox
			// 
			this.LocalizationDiagDbcTextBox.Location = new System.Drawing.Point(274, 29);
			this.LocalizationDiagDbcTextBox.Name = "LocalizationDiagDbcTextBox";
			this.LocalizationDiagDbcTextBox.Size = new System.Drawing.Size(349, 20);
			this.LocalizationDiagDbcTextBox.TabIndex = 4;
			// 
			// OnkDoctorVisitStagessListView
			// 
			this.OnkDoctorVisitStagessListView.CanOpenObjects = true;
			this.OnkDoctorVisitStagessListView.ForceReadOnly = false;
			this.OnkDoctorVisitStagessListView.FullRowSelect = true;
			this.OnkDoctorVisitStagessListView.GridLines = true;
			this.OnkDoctorVisitStagessListView.HideSelection = false;
			this.OnkDoctorVisitStagessListView.Location = new System.Drawing.Point(3, 282);
			this.OnkDoctorVisitStagessListView.Name = "OnkDoctorVisitStagessListView";
			this.OnkDoctorVisitStagessListView.SelectedObject = null;
			this.OnkDoctorVisitStagessListView.ShowItemToolTips = true;
			this.OnkDoctorVisitStagessListView.Size = new System.Drawing.Size(620, 95);
			this.OnkDoctorVisitStagessListView.StyleType = null;
			this.OnkDoctorVisitStagessListView.TabIndex = 31;
			this.OnkDoctorVisitStagessListView.UseCompatibleStateImageBehavior = false;
			this.OnkDoctorVisitStagessListView.View = System.Windows.Forms.View.Details;
			// 
			// MetastasisDbcTextBox
			// 
			this.MetastasisDbcTextBox.Location = new System.Drawing.Point(554, 81);
			this.MetastasisDbcTextBox.Name = "MetastasisDbcTextBox";
			this.MetastasisDbcTextBox.Size = new System.Drawing.Size(69, 20);
			this.MetastasisDbcTextBox.TabIndex = 13;
			// 
			// NodusDbcTextBox
			// 
			this.NodusDbcTextBox.Location = new System.Drawing.Point(392, 81);
			this.NodusDbcTextBox.Name = "NodusDbcTextBox";
			this.NodusDbcTextBox.Size = new System.Drawing.Size(69, 20);
			this.NodusDbcTextBox.TabIndex = 11;
			// 
			// TumorDbcTextBox
			// 
			this.TumorDbcTextBox.Location = new System.Drawing.Point(249, 81);
			this.TumorDbcTextBox.Name = "TumorDbcTextBox";
			this.TumorDbcTextBox.Size = new System.Drawing.Size(69, 20);
			this.TumorDbcTextBox.TabIndex = 9;
			// 
			// TLabel
			// 
			this.TLabel.AutoSize = true;
			this.TLabel.Location = new System.Drawing.Point(206, 84);
			this.TLabel.Name = "TLabel";
			this.TLabel.Size = new System.Drawing.Size(37, 13);
			this.TLabel.TabIndex = 8;
			this.TLabel.Text = "Tumor";
			// 
			// NLabel
			// 
			this.NLabel.AutoSize = true;
			this.NLabel.Location = new System.Drawing.Point(348, 84);
			this.NLabel.Name = "NLabel";
			this.NLabel.Size = new System.Drawing.Size(38, 13);
			this.NLabel.TabIndex = 10;
			this.NLabel.Text = "Nodus";
			// 
			// MLabel
			// 
			this.MLabel.AutoSize = true;
			this.MLabel.Location = new System.Drawing.Point(491, 84);
			this.MLabel.Name = "MLabel";
			this.MLabel.Size = new System.Drawing.Size(57, 13);
			this.MLabel.TabIndex = 12;
			this.MLabel.Text = "Metastasis";
			// 
			// ClassifierLabel
			// 
			this.ClassifierLabel.AutoSize = true;
			this.ClassifierLabel.Location = new System.Drawing.Point(3, 84);
			this.ClassifierLabel.Name = "ClassifierLabel";
			this.ClassifierLabel.Size = new System.Drawing.Size(98, 13);
			this.ClassifierLabel.TabIndex = 7;
			this.ClassifierLabel.Text = "Классификаторы:";
			// 
			// PrintFirstPatExamButton
			// 
			this.PrintFirstPatExamButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PrintFirstPatExamButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PrintFirstPatExamButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintFirstPatExamButton.Image")));
			this.PrintFirstPatExamButton.Location = new System.Drawing.Point(594, 582);
			this.PrintFirstPatExamButton.Name = "PrintFirstPatExamButton";
			this.PrintFirstPatExamButton.Size = new System.Drawing.Size(29, 25);
			this.PrintFirstPatExamButton.TabIndex = 44;
			this.PrintFirstPatExamButton.UseVisualStyleBackColor = true;
			this.PrintFirstPatExamButton.Click += new System.EventHandler(this.PrintButton_Click);
			// 
			// OnkNeglectedProtocolForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.LateDiagnosticsCauseVCLibLinkBox);
			this.Controls.Add(this.PrintFirstPatExamButton);
			this.Controls.Add(this.ClassifierLabel);
			this.Controls.Add(this.MetastasisDbcTextBox);
			this.Controls.Add(this.NodusDbcTextBox);
			this.Controls.Add(this.TumorDbcTextBox);
			this.Controls.Add(this.TLabel);
			this.Controls.Add(this.NLabel);
			this.Controls.Add(this.MLabel);
			this.Controls.Add(this.OnkDoctorVisitStagessListView);
			this.Controls.Add(this.ClinicalEventAnalysisDbcTextBox);
			this.Controls.Add(this.FirstDiagInitDateVCLibDateBox);
			this.Controls.Add(this.MetastasisLocalizationVCLibLinkBox);
			this.Controls.Add(this.ProtLpuVCLibLinkBox);
			this.Controls.Add(this.CancerNeglectDateVCLibDateBox);
			this.Controls.Add(this.FirstSymptomsDateVCLibDateBox);
			this.Controls.Add(this.LocalizationMKBDbcTextBox);
			this.Controls.Add(this.LocalizationMKBLabel);
			this.Controls.Add(this.LocalizationDiagDbcTextBox);
			this.Controls.Add(this.RecordDateVCLibDateBox);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.Controls.Add(this.MorphologyTypeLabel);
			this.Controls.Add(this.MorphologyTypeVCLibLinkBox);
			this.Controls.Add(this.ProtLpuLabel);
			this.Controls.Add(this.TumorProcessStateLabel);
			this.Controls.Add(this.TumorProcessStateVCLibLinkBox);
			this.Controls.Add(this.MetastasisLocalizationLabel);
			this.Controls.Add(this.DiagnosisConfMethodsLabel);
			this.Controls.Add(this.DiagnosisConfMethodsVCLibLinkBox);
			this.Controls.Add(this.LateDiagnosticsCauseLabel);
			this.Controls.Add(this.VisitLpuVCLibLinkBox);
			this.Controls.Add(this.OnkLpuVCLibLinkBox);
			this.Controls.Add(this.ConfLpuLabel);
			this.Controls.Add(this.ConfLpuVCLibLinkBox);
			this.Controls.Add(this.CancerNeglectDateLabel);
			this.Controls.Add(this.FirstSymptomsDateLabel);
			this.Controls.Add(this.FirstDocVisitDateLabel);
			this.Controls.Add(this.FirstDocVisitDateVCLibDateBox);
			this.Controls.Add(this.FirstDiagInitDateLabel);
			this.Controls.Add(this.ClinicalEventAnalysisLabel);
			this.Controls.Add(this.ConclusionsLabel);
			this.Controls.Add(this.ConclusionsDbcTextBox);
			this.Controls.Add(this.ConfDateVCLibDateBox);
			this.Controls.Add(this.OnkDoctorVisitStagessLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(626, 610);
			this.MinimumSize = new System.Drawing.Size(626, 610);
			this.Name = "OnkNeglectedProtocolForm";
			this.Size = new System.Drawing.Size(626, 610);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#region Controls

		/// <summary>
		/// Read-only through ForceReadOnly; its OnEdited handler also updates the post.
		/// </summary>
		private PriteTra.UI.VCLibDateBox RecordDateVCLibDateBox;
		private Label PostLabel;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private Label MorphologyTypeLabel;
		private PriteTra.UI.VCLibLinkBox MorphologyTypeVCLibLinkBox;
		private Label ProtLpuLabel;
		private PriteTra.UI.VCLibLinkBox ProtLpuVCLibLinkBox;
		private Label TumorProcessStateLabel;
		private PriteTra.UI.VCLibLinkBox TumorProcessStateVCLibLinkBox;
		private Label MetastasisLocalizationLabel;
		private PriteTra.UI.VCLibLinkBox MetastasisLocalizationVCLibLinkBox;
		private Label DiagnosisConfMethodsLabel;
		private PriteTra.UI.VCLibLinkBox DiagnosisConfMethodsVCLibLinkBox;
		private Label LateDiagnosticsCauseLabel;
		private PriteTra.UI.VCLibLinkBox LateDiagnosticsCauseVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox VisitLpuVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox OnkLpuVCLibLinkBox;
		private Label ConfLpuLabel;
		private PriteTra.UI.VCLibLinkBox ConfLpuVCLibLinkBox;
		private Label CancerNeglectDateLabel;
		private PriteTra.UI.VCLibDateBox CancerNeglectDateVCLibDateBox;
		private Label FirstSymptomsDateLabel;
		private PriteTra.UI.VCLibDateBox FirstSymptomsDateVCLibDateBox;
		private Label FirstDocVisitDateLabel;
		private PriteTra.UI.VCLibDateBox FirstDocVisitDateVCLibDateBox;
		private Label FirstDiagInitDateLabel;
		private PriteTra.UI.VCLibDateBox FirstDiagInitDateVCLibDateBox;
		private Label ClinicalEventAnalysisLabel;
		private PriteTra.UI.DbcTextBox ClinicalEventAnalysisDbcTextBox;
		private Label ConclusionsLabel;
		private PriteTra.UI.DbcTextBox ConclusionsDbcTextBox;
		private PriteTra.UI.VCLibDateBox ConfDateVCLibDateBox;
		private Label OnkDoctorVisitStagessLabel;
		/// <summary>
		/// An MKBCodeLinkBox despite its name. Its OnEdited event drives the LocalizationDiag text.
		/// </summary>
		private PriteTra.UI.MKBCodeLinkBox LocalizationMKBDbcTextBox;
		private Label LocalizationMKBLabel;
		/// <summary>
		/// Bound to LocalizationDiag, which MkbOsnLinkBox_OnEdited overwrites whenever the MKB code
		/// is edited.
		/// </summary>
		private PriteTra.UI.DbcTextBox LocalizationDiagDbcTextBox;
		/// <summary>
		/// Bound to the visit-stage collection; CanOpenObjects is set for it in
		/// InitializeComponent.
		/// </summary>
		private PriteTra.UI.DbcListView2 OnkDoctorVisitStagessListView;
		private PriteTra.UI.DbcTextBox MetastasisDbcTextBox;
		private PriteTra.UI.DbcTextBox NodusDbcTextBox;
		/// <summary>
		/// TumorDbcTextBox, NodusDbcTextBox and MetastasisDbcTextBox hold the three classifier
		/// values shown beside TLabel, NLabel and MLabel.
		/// </summary>
		private PriteTra.UI.DbcTextBox TumorDbcTextBox;
		private Label TLabel;
		private Label NLabel;
		private Label MLabel;
		private Label ClassifierLabel;
		/// <summary>
		/// Its Click event runs PrintButton_Click.
		/// </summary>
		private Button PrintFirstPatExamButton;

		#endregion
	}
}
