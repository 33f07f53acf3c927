// Added (no file of 001 holds it): the designer half of HospitalSummaryEpicrisForm. Its other halves use these
// controls and hold their handlers (HospitalSummaryEpicrisForm.cs, .2-.4, _).
using System.Windows.Forms;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
	/// <summary>
	/// HospitalSummaryEpicrisForm, the designer half: the controls of the discharge summary (author, head of division,
	/// division, bed profile, discharge date; tabs of complaints and anamnesis, diagnoses, examinations, treatment,
	/// discharge state, the text of the summary with its files, the results files of the stay), their bindings to
	/// HOSPITAL_SUMMARY_EPICRIS and the wiring of the handlers of the other halves.
	/// </summary>
	public partial class HospitalSummaryEpicrisForm
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>The first RefreshData sets up the tabs and the main diagnosis text.</summary>
		private bool firstRefresh = true;

		/// <summary>The results files tab loads its list once, on its first selection.</summary>
		private bool firstRefreshFiles = false;

		/// <summary>Where the results files are written to be opened (as HospitalSummaryEpicrisHtmlForm keeps them).</summary>
		private string tempFolderName = string.Concat(System.IO.Path.GetTempPath(), "DiagnosticResultFile");

		public HospitalSummaryEpicrisForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			postLinkBox.SetDataPath(new Path(MEDICAL_RECORD.sipPost));
			Connect(postLinkBox);

			postHeadLinkBox.SetDataPath(new Path(HOSPITAL_SUMMARY_EPICRIS.sipDivisionHeaderPost));
			Connect(postHeadLinkBox);

			DivisionLinkBox.SetDataPath(new Path(HOSPITAL_SUMMARY_EPICRIS.sipDivision));
			Connect(DivisionLinkBox);

			SBLinkBox.SetDataPath(new Path(HOSPITAL_SUMMARY_EPICRIS.sipStructureBed));
			Connect(SBLinkBox);

			DateEndDateBox.SetDataPath(new Path(HOSPITAL_SUMMARY_EPICRIS.siaDateEnd));
			Connect(DateEndDateBox);

			InputDiagnosTextBox.SetDataPath(HOSPITAL_SUMMARY_EPICRIS.siaAdmissionDiagnosis);
			Connect(InputDiagnosTextBox);

			LamentsTextBox.SetDataPath(HOSPITAL_SUMMARY_EPICRIS.siaLaments);
			Connect(LamentsTextBox);

			AnamnesisTextBox.SetDataPath(HOSPITAL_SUMMARY_EPICRIS.siaAnamnesisMorbi);
			Connect(AnamnesisTextBox);

			AnamnesisLifeTextBox.SetDataPath(HOSPITAL_SUMMARY_EPICRIS.siaAnamnesisLife);
			Connect(AnamnesisLifeTextBox);

			AnamnesisEpidTextBox.SetDataPath(HOSPITAL_SUMMARY_EPICRIS.siaAnamnesisEpid);
			Connect(AnamnesisEpidTextBox);

			ObjectiveStatusTextBox.SetDataPath(HOSPITAL_SUMMARY_EPICRIS.siaObjectiveStatus);
			Connect(ObjectiveStatusTextBox);

			PatientEndStateBox.SetDataPath(HOSPITAL_SUMMARY_EPICRIS.siaPatientEndState);
			Connect(PatientEndStateBox);

			SummaryPrescriptionTextBox.SetDataPath(HOSPITAL_SUMMARY_EPICRIS.siaSummaryPrescription);
			Connect(SummaryPrescriptionTextBox);

			RecomendationTextBox.SetDataPath(HOSPITAL_SUMMARY_EPICRIS.siaRecomendation);
			Connect(RecomendationTextBox);

			EpicrisTextWordProcessor.SetDataPath(HOSPITAL_SUMMARY_EPICRIS.siaEpicrisText);
			Connect(EpicrisTextWordProcessor);

			// Diagnoses of type 1 (осложнения) of the summary.
			DiagOslListView.SetDataPath(new Path(HOSPITAL_SUMMARY_EPICRIS.sicEpicrisDiagnosiss));
			DiagOslListView.Attributes = new PathsList { new Path(DIAGNOSIS.siaMkb), new Path(DIAGNOSIS.siaDiagnosis), new Path(DIAGNOSIS.siaRegistrationDate) };
			DiagOslListView.ViewFilter = new Criterion(new Path(EPICRIS_DIAGNOSIS.sichDiagnosisType), new ConstOperand(1));
			DiagOslListView.SetAddButton(DiagOslAddLinkLabel);
			Connect(DiagOslListView);

			// Diagnoses of type 2 (сопутствующие) of the summary.
			DiagSopListView.SetDataPath(new Path(HOSPITAL_SUMMARY_EPICRIS.sicEpicrisDiagnosiss));
			DiagSopListView.Attributes = new PathsList { new Path(DIAGNOSIS.siaMkb), new Path(DIAGNOSIS.siaDiagnosis), new Path(DIAGNOSIS.siaRegistrationDate) };
			DiagSopListView.ViewFilter = new Criterion(new Path(EPICRIS_DIAGNOSIS.sichDiagnosisType), new ConstOperand(2));
			DiagSopListView.SetAddButton(DiagSopAddLinkLabel);
			Connect(DiagSopListView);

			// Services of type 0 of the summary.
			LabListView.SetDataPath(new Path(HOSPITAL_SUMMARY_EPICRIS.sicEpicrisServices));
			LabListView.Attributes = new PathsList { new Path(EPICRIS_SERVICE.siaPostingDate), new Path(EPICRIS_SERVICE.siaServiceName), new Path(EPICRIS_SERVICE.siaServiceResult) };
			LabListView.ViewFilter = new Criterion(new Path(EPICRIS_SERVICE.sichServiceType), new ConstOperand(0));
			LabListView.SetAddButton(LabNewLinkLabel);
			Connect(LabListView);

			// Services of type 1 of the summary.
			InstrumListView.SetDataPath(new Path(HOSPITAL_SUMMARY_EPICRIS.sicEpicrisServices));
			InstrumListView.Attributes = new PathsList { new Path(EPICRIS_SERVICE.siaPostingDate), new Path(EPICRIS_SERVICE.siaServiceName), new Path(EPICRIS_SERVICE.siaServiceResult) };
			InstrumListView.ViewFilter = new Criterion(new Path(EPICRIS_SERVICE.sichServiceType), new ConstOperand(1));
			InstrumListView.SetAddButton(InstrumNewLinkLabel);
			Connect(InstrumListView);

			// Services of type 2 of the summary.
			OperationListView.SetDataPath(new Path(HOSPITAL_SUMMARY_EPICRIS.sicEpicrisServices));
			OperationListView.Attributes = new PathsList { new Path(EPICRIS_SERVICE.siaPostingDate), new Path(EPICRIS_SERVICE.siaServiceName), new Path(EPICRIS_SERVICE.siaServiceResult) };
			OperationListView.ViewFilter = new Criterion(new Path(EPICRIS_SERVICE.sichServiceType), new ConstOperand(2));
			OperationListView.SetAddButton(OperationNewLinkLabel);
			Connect(OperationListView);

			// Services of type 3 of the summary.
			ConsultationListView.SetDataPath(new Path(HOSPITAL_SUMMARY_EPICRIS.sicEpicrisServices));
			ConsultationListView.Attributes = new PathsList { new Path(EPICRIS_SERVICE.siaPostingDate), new Path(EPICRIS_SERVICE.siaServiceName), new Path(EPICRIS_SERVICE.siaServiceResult) };
			ConsultationListView.ViewFilter = new Criterion(new Path(EPICRIS_SERVICE.sichServiceType), new ConstOperand(3));
			ConsultationListView.SetAddButton(ConsultationNewLinkLabel);
			Connect(ConsultationListView);

			// The summary's files; RefreshData sets the filter on culled files.
			FilesListView.SetDataPath(new Path(HOSPITAL_SUMMARY_EPICRIS.sicHospitalEpicrisFiles));
			FilesListView.Attributes = new PathsList { new Path(FILE.siaName), new Path(FILE.siaCreateDateTime) };
			Connect(FilesListView);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.postLabel = new System.Windows.Forms.Label();
			this.postLinkBox = new PriteTra.UI.PostLinkBox();
			this.postHeadLabel = new System.Windows.Forms.Label();
			this.postHeadLinkBox = new PriteTra.UI.PostLinkBox();
			this.DivisionLabel = new System.Windows.Forms.Label();
			this.DivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.SBLabel = new System.Windows.Forms.Label();
			this.SBLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DateEndLabel = new System.Windows.Forms.Label();
			this.DateEndDateBox = new PriteTra.UI.VCLibDateBox();
			this.HeaderPanel = new System.Windows.Forms.Panel();
			this.ActiveCallButton = new System.Windows.Forms.Button();
			this.DelActiveCallButton = new System.Windows.Forms.Button();
			this.FillAllLinkLabel = new System.Windows.Forms.LinkLabel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.InputDiagnosLabel = new System.Windows.Forms.Label();
			this.InputDiagnosTextBox = new PriteTra.UI.DbcTextBox();
			this.AdmissionDiagnosisLinkLabel = new System.Windows.Forms.LinkLabel();
			this.LamentsLabel = new System.Windows.Forms.Label();
			this.LamentsTextBox = new PriteTra.UI.DbcTextBox();
			this.AdmissionComplaintsLinkLabel = new System.Windows.Forms.LinkLabel();
			this.ChooseAdmissionComplaintsLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AnamnesisLabel = new System.Windows.Forms.Label();
			this.AnamnesisTextBox = new PriteTra.UI.DbcTextBox();
			this.AnamnesisLifeLabel = new System.Windows.Forms.Label();
			this.AnamnesisLifeTextBox = new PriteTra.UI.DbcTextBox();
			this.AnamnesisEpidLabel = new System.Windows.Forms.Label();
			this.AnamnesisEpidTextBox = new PriteTra.UI.DbcTextBox();
			this.ObjectiveStatusLabel = new System.Windows.Forms.Label();
			this.ObjectiveStatusTextBox = new PriteTra.UI.DbcTextBox();
			this.AdmissionObjectiveStatusLinkLabel = new System.Windows.Forms.LinkLabel();
			this.ChooseAdmissionObjectiveStatusLinkLabel = new System.Windows.Forms.LinkLabel();
			this.PatientEndStateLabel = new System.Windows.Forms.Label();
			this.PatientEndStateBox = new PriteTra.UI.DbcTextBox();
			this.DischargeConditionLinkLabel = new System.Windows.Forms.LinkLabel();
			this.ChooseConditionLinkLabel = new System.Windows.Forms.LinkLabel();
			this.SummaryPrescriptionLabel = new System.Windows.Forms.Label();
			this.SummaryPrescriptionTextBox = new PriteTra.UI.DbcTextBox();
			this.SummaryPrescriptionLinkLabel = new System.Windows.Forms.LinkLabel();
			this.RecomendationLabel = new System.Windows.Forms.Label();
			this.RecomendationTextBox = new PriteTra.UI.DbcTextBox();
			this.RecomendationLinkLabel = new System.Windows.Forms.LinkLabel();
			this.ChooseRecomendationLinkLabel = new System.Windows.Forms.LinkLabel();
			this.DiagOsnLabel = new System.Windows.Forms.Label();
			this.DiagOsntextBox = new System.Windows.Forms.TextBox();
			this.DiagOsnlinkLabel = new System.Windows.Forms.LinkLabel();
			this.DeletelinkLabel = new System.Windows.Forms.LinkLabel();
			this.DiagOslLabel = new System.Windows.Forms.Label();
			this.DiagOslListView = new PriteTra.UI.DbcListView();
			this.DiagOslAddLinkLabel = new System.Windows.Forms.LinkLabel();
			this.MkbOslLinkLabel = new System.Windows.Forms.LinkLabel();
			this.linkLabel3 = new System.Windows.Forms.LinkLabel();
			this.DiagSopLabel = new System.Windows.Forms.Label();
			this.DiagSopListView = new PriteTra.UI.DbcListView();
			this.DiagSopAddLinkLabel = new System.Windows.Forms.LinkLabel();
			this.MkbLinkLabel = new System.Windows.Forms.LinkLabel();
			this.linkLabel5 = new System.Windows.Forms.LinkLabel();
			this.LabLabel = new System.Windows.Forms.Label();
			this.LabListView = new PriteTra.UI.DbcListView();
			this.LabNewLinkLabel = new System.Windows.Forms.LinkLabel();
			this.LabAddLinkLabel = new System.Windows.Forms.LinkLabel();
			this.linkLabel4 = new System.Windows.Forms.LinkLabel();
			this.InstrumLabel = new System.Windows.Forms.Label();
			this.InstrumListView = new PriteTra.UI.DbcListView();
			this.InstrumNewLinkLabel = new System.Windows.Forms.LinkLabel();
			this.InstrumLinkLabel = new System.Windows.Forms.LinkLabel();
			this.linkLabel7 = new System.Windows.Forms.LinkLabel();
			this.OperationLabel = new System.Windows.Forms.Label();
			this.OperationListView = new PriteTra.UI.DbcListView();
			this.OperationNewLinkLabel = new System.Windows.Forms.LinkLabel();
			this.OperationLinkLabel = new System.Windows.Forms.LinkLabel();
			this.linkLabel9 = new System.Windows.Forms.LinkLabel();
			this.ConsultationLabel = new System.Windows.Forms.Label();
			this.ConsultationListView = new PriteTra.UI.DbcListView();
			this.ConsultationNewLinkLabel = new System.Windows.Forms.LinkLabel();
			this.ConsultationLinkLabel = new System.Windows.Forms.LinkLabel();
			this.linkLabel8 = new System.Windows.Forms.LinkLabel();
			this.EpicrisTextWordProcessor = new PriteTra.UI.DbcWordProcessor();
			this.FilesListView = new PriteTra.UI.DbcListView();
			this.FilesPanel = new System.Windows.Forms.Panel();
			this.button1 = new System.Windows.Forms.Button();
			this.changeStatusLabel = new System.Windows.Forms.LinkLabel();
			this.showAllFilesCheckBox = new System.Windows.Forms.CheckBox();
			this.EpicFilesDbcListView = new System.Windows.Forms.ListView();
			this.EpicFilesPanel = new System.Windows.Forms.Panel();
			this.EpicrisDocPrintLinkLabel = new System.Windows.Forms.LinkLabel();
			this.OpenHTMLcheckBox = new System.Windows.Forms.CheckBox();
			this.HeaderPanel.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.SuspendLayout();
			// 
			// postLabel
			// 
			this.postLabel.AutoSize = true;
			this.postLabel.Location = new System.Drawing.Point(8, 11);
			this.postLabel.Name = "postLabel";
			this.postLabel.Text = "Лечащий врач:";
			this.postLabel.TabIndex = 0;
			// 
			// postLinkBox
			// 
			this.postLinkBox.Location = new System.Drawing.Point(160, 8);
			this.postLinkBox.Name = "postLinkBox";
			this.postLinkBox.Size = new System.Drawing.Size(360, 21);
			this.postLinkBox.TabIndex = 1;
			this.HeaderPanel.Controls.Add(this.postLabel);
			this.HeaderPanel.Controls.Add(this.postLinkBox);
			// 
			// postHeadLabel
			// 
			this.postHeadLabel.AutoSize = true;
			this.postHeadLabel.Location = new System.Drawing.Point(8, 37);
			this.postHeadLabel.Name = "postHeadLabel";
			this.postHeadLabel.Text = "Заведующий отделением:";
			this.postHeadLabel.TabIndex = 2;
			// 
			// postHeadLinkBox
			// 
			this.postHeadLinkBox.Location = new System.Drawing.Point(160, 34);
			this.postHeadLinkBox.Name = "postHeadLinkBox";
			this.postHeadLinkBox.Size = new System.Drawing.Size(360, 21);
			this.postHeadLinkBox.TabIndex = 3;
			this.HeaderPanel.Controls.Add(this.postHeadLabel);
			this.HeaderPanel.Controls.Add(this.postHeadLinkBox);
			// 
			// DivisionLabel
			// 
			this.DivisionLabel.AutoSize = true;
			this.DivisionLabel.Location = new System.Drawing.Point(8, 63);
			this.DivisionLabel.Name = "DivisionLabel";
			this.DivisionLabel.Text = "Отделение:";
			this.DivisionLabel.TabIndex = 4;
			// 
			// DivisionLinkBox
			// 
			this.DivisionLinkBox.Location = new System.Drawing.Point(160, 60);
			this.DivisionLinkBox.Name = "DivisionLinkBox";
			this.DivisionLinkBox.Size = new System.Drawing.Size(360, 21);
			this.DivisionLinkBox.TabIndex = 5;
			this.HeaderPanel.Controls.Add(this.DivisionLabel);
			this.HeaderPanel.Controls.Add(this.DivisionLinkBox);
			// 
			// SBLabel
			// 
			this.SBLabel.AutoSize = true;
			this.SBLabel.Location = new System.Drawing.Point(8, 89);
			this.SBLabel.Name = "SBLabel";
			this.SBLabel.Text = "Профиль коек:";
			this.SBLabel.TabIndex = 6;
			// 
			// SBLinkBox
			// 
			this.SBLinkBox.Location = new System.Drawing.Point(160, 86);
			this.SBLinkBox.Name = "SBLinkBox";
			this.SBLinkBox.Size = new System.Drawing.Size(360, 21);
			this.SBLinkBox.TabIndex = 7;
			this.HeaderPanel.Controls.Add(this.SBLabel);
			this.HeaderPanel.Controls.Add(this.SBLinkBox);
			// 
			// DateEndLabel
			// 
			this.DateEndLabel.AutoSize = true;
			this.DateEndLabel.Location = new System.Drawing.Point(8, 115);
			this.DateEndLabel.Name = "DateEndLabel";
			this.DateEndLabel.Text = "Дата выписки:";
			this.DateEndLabel.TabIndex = 8;
			// 
			// DateEndDateBox
			// 
			this.DateEndDateBox.Location = new System.Drawing.Point(160, 112);
			this.DateEndDateBox.Name = "DateEndDateBox";
			this.DateEndDateBox.Size = new System.Drawing.Size(120, 21);
			this.DateEndDateBox.TabIndex = 9;
			this.HeaderPanel.Controls.Add(this.DateEndLabel);
			this.HeaderPanel.Controls.Add(this.DateEndDateBox);
			this.postLinkBox.OnEdited += new System.EventHandler(this.PostLinkBox_OnEdited);
			this.DivisionLinkBox.OnEdited += new System.EventHandler(this.DivisionLinkBox_OnEdited);
			this.SBLinkBox.OnSelecting += new System.EventHandler(this.SBLinkBox_OnSelecting);
			this.SBLinkBox.OnEdited += new System.EventHandler(this.SBLinkBox_OnEdited);
			this.DateEndDateBox.OnEdited += new System.EventHandler(this.DateEndDateBox_OnEdited);
			// 
			// ActiveCallButton
			// 
			this.ActiveCallButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ActiveCallButton.Location = new System.Drawing.Point(540, 8);
			this.ActiveCallButton.Name = "ActiveCallButton";
			this.ActiveCallButton.Size = new System.Drawing.Size(130, 24);
			this.ActiveCallButton.TabIndex = 10;
			this.ActiveCallButton.Text = "Активный вызов";
			this.ActiveCallButton.UseVisualStyleBackColor = true;
			this.ActiveCallButton.Click += new System.EventHandler(this.ActiveCallButton_Click);
			this.HeaderPanel.Controls.Add(this.ActiveCallButton);
			// 
			// DelActiveCallButton
			// 
			this.DelActiveCallButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.DelActiveCallButton.Location = new System.Drawing.Point(540, 36);
			this.DelActiveCallButton.Name = "DelActiveCallButton";
			this.DelActiveCallButton.Size = new System.Drawing.Size(130, 24);
			this.DelActiveCallButton.TabIndex = 11;
			this.DelActiveCallButton.Text = "Удалить вызов";
			this.DelActiveCallButton.UseVisualStyleBackColor = true;
			this.DelActiveCallButton.Click += new System.EventHandler(this.DelActiveCallButton_Click);
			this.HeaderPanel.Controls.Add(this.DelActiveCallButton);
			// 
			// FillAllLinkLabel
			// 
			this.FillAllLinkLabel.AutoSize = true;
			this.FillAllLinkLabel.Location = new System.Drawing.Point(540, 70);
			this.FillAllLinkLabel.Name = "FillAllLinkLabel";
			this.FillAllLinkLabel.TabIndex = 12;
			this.FillAllLinkLabel.Text = "Заполнить все";
			this.FillAllLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FillAllLinkLabel_LinkClicked);
			this.HeaderPanel.Controls.Add(this.FillAllLinkLabel);
			// 
			// HeaderPanel
			// 
			this.HeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.HeaderPanel.Name = "HeaderPanel";
			this.HeaderPanel.Size = new System.Drawing.Size(760, 142);
			this.HeaderPanel.TabIndex = 0;
			// 
			// InputDiagnosLabel
			// 
			this.InputDiagnosLabel.AutoSize = true;
			this.InputDiagnosLabel.Location = new System.Drawing.Point(6, 6);
			this.InputDiagnosLabel.Name = "InputDiagnosLabel";
			this.InputDiagnosLabel.Text = "Диагноз при поступлении:";
			this.tabPage1.Controls.Add(this.InputDiagnosLabel);
			// 
			// AdmissionDiagnosisLinkLabel
			// 
			this.AdmissionDiagnosisLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AdmissionDiagnosisLinkLabel.AutoSize = true;
			this.AdmissionDiagnosisLinkLabel.Location = new System.Drawing.Point(630, 6);
			this.AdmissionDiagnosisLinkLabel.Name = "AdmissionDiagnosisLinkLabel";
			this.AdmissionDiagnosisLinkLabel.Text = "Из приемного отделения";
			this.AdmissionDiagnosisLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AdmissionDiagnosis_LinkClicked);
			this.tabPage1.Controls.Add(this.AdmissionDiagnosisLinkLabel);
			// 
			// InputDiagnosTextBox
			// 
			this.InputDiagnosTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.InputDiagnosTextBox.Location = new System.Drawing.Point(6, 24);
			this.InputDiagnosTextBox.Multiline = true;
			this.InputDiagnosTextBox.Name = "InputDiagnosTextBox";
			this.InputDiagnosTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.InputDiagnosTextBox.Size = new System.Drawing.Size(740, 56);
			this.tabPage1.Controls.Add(this.InputDiagnosTextBox);
			// 
			// LamentsLabel
			// 
			this.LamentsLabel.AutoSize = true;
			this.LamentsLabel.Location = new System.Drawing.Point(6, 88);
			this.LamentsLabel.Name = "LamentsLabel";
			this.LamentsLabel.Text = "Жалобы:";
			this.tabPage1.Controls.Add(this.LamentsLabel);
			// 
			// ChooseAdmissionComplaintsLinkLabel
			// 
			this.ChooseAdmissionComplaintsLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ChooseAdmissionComplaintsLinkLabel.AutoSize = true;
			this.ChooseAdmissionComplaintsLinkLabel.Location = new System.Drawing.Point(630, 88);
			this.ChooseAdmissionComplaintsLinkLabel.Name = "ChooseAdmissionComplaintsLinkLabel";
			this.ChooseAdmissionComplaintsLinkLabel.Text = "Выбрать";
			this.ChooseAdmissionComplaintsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ChooseLinkLabel_LinkClicked);
			this.tabPage1.Controls.Add(this.ChooseAdmissionComplaintsLinkLabel);
			// 
			// AdmissionComplaintsLinkLabel
			// 
			this.AdmissionComplaintsLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AdmissionComplaintsLinkLabel.AutoSize = true;
			this.AdmissionComplaintsLinkLabel.Location = new System.Drawing.Point(520, 88);
			this.AdmissionComplaintsLinkLabel.Name = "AdmissionComplaintsLinkLabel";
			this.AdmissionComplaintsLinkLabel.Text = "При поступлении";
			this.AdmissionComplaintsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AdmissionComplaints_LinkClicked);
			this.tabPage1.Controls.Add(this.AdmissionComplaintsLinkLabel);
			// 
			// LamentsTextBox
			// 
			this.LamentsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.LamentsTextBox.Location = new System.Drawing.Point(6, 106);
			this.LamentsTextBox.Multiline = true;
			this.LamentsTextBox.Name = "LamentsTextBox";
			this.LamentsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.LamentsTextBox.Size = new System.Drawing.Size(740, 56);
			this.tabPage1.Controls.Add(this.LamentsTextBox);
			// 
			// AnamnesisLabel
			// 
			this.AnamnesisLabel.AutoSize = true;
			this.AnamnesisLabel.Location = new System.Drawing.Point(6, 170);
			this.AnamnesisLabel.Name = "AnamnesisLabel";
			this.AnamnesisLabel.Text = "Анамнез заболевания:";
			this.tabPage1.Controls.Add(this.AnamnesisLabel);
			// 
			// AnamnesisTextBox
			// 
			this.AnamnesisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.AnamnesisTextBox.Location = new System.Drawing.Point(6, 188);
			this.AnamnesisTextBox.Multiline = true;
			this.AnamnesisTextBox.Name = "AnamnesisTextBox";
			this.AnamnesisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.AnamnesisTextBox.Size = new System.Drawing.Size(740, 56);
			this.tabPage1.Controls.Add(this.AnamnesisTextBox);
			// 
			// AnamnesisLifeLabel
			// 
			this.AnamnesisLifeLabel.AutoSize = true;
			this.AnamnesisLifeLabel.Location = new System.Drawing.Point(6, 252);
			this.AnamnesisLifeLabel.Name = "AnamnesisLifeLabel";
			this.AnamnesisLifeLabel.Text = "Анамнез жизни:";
			this.tabPage1.Controls.Add(this.AnamnesisLifeLabel);
			// 
			// AnamnesisLifeTextBox
			// 
			this.AnamnesisLifeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.AnamnesisLifeTextBox.Location = new System.Drawing.Point(6, 270);
			this.AnamnesisLifeTextBox.Multiline = true;
			this.AnamnesisLifeTextBox.Name = "AnamnesisLifeTextBox";
			this.AnamnesisLifeTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.AnamnesisLifeTextBox.Size = new System.Drawing.Size(740, 56);
			this.tabPage1.Controls.Add(this.AnamnesisLifeTextBox);
			// 
			// AnamnesisEpidLabel
			// 
			this.AnamnesisEpidLabel.AutoSize = true;
			this.AnamnesisEpidLabel.Location = new System.Drawing.Point(6, 334);
			this.AnamnesisEpidLabel.Name = "AnamnesisEpidLabel";
			this.AnamnesisEpidLabel.Text = "Эпидемиологический анамнез:";
			this.tabPage1.Controls.Add(this.AnamnesisEpidLabel);
			// 
			// AnamnesisEpidTextBox
			// 
			this.AnamnesisEpidTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.AnamnesisEpidTextBox.Location = new System.Drawing.Point(6, 352);
			this.AnamnesisEpidTextBox.Multiline = true;
			this.AnamnesisEpidTextBox.Name = "AnamnesisEpidTextBox";
			this.AnamnesisEpidTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.AnamnesisEpidTextBox.Size = new System.Drawing.Size(740, 56);
			this.tabPage1.Controls.Add(this.AnamnesisEpidTextBox);
			// 
			// ObjectiveStatusLabel
			// 
			this.ObjectiveStatusLabel.AutoSize = true;
			this.ObjectiveStatusLabel.Location = new System.Drawing.Point(6, 416);
			this.ObjectiveStatusLabel.Name = "ObjectiveStatusLabel";
			this.ObjectiveStatusLabel.Text = "Объективный статус:";
			this.tabPage1.Controls.Add(this.ObjectiveStatusLabel);
			// 
			// ChooseAdmissionObjectiveStatusLinkLabel
			// 
			this.ChooseAdmissionObjectiveStatusLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ChooseAdmissionObjectiveStatusLinkLabel.AutoSize = true;
			this.ChooseAdmissionObjectiveStatusLinkLabel.Location = new System.Drawing.Point(630, 416);
			this.ChooseAdmissionObjectiveStatusLinkLabel.Name = "ChooseAdmissionObjectiveStatusLinkLabel";
			this.ChooseAdmissionObjectiveStatusLinkLabel.Text = "Выбрать";
			this.ChooseAdmissionObjectiveStatusLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ChooseLinkLabel_LinkClicked);
			this.tabPage1.Controls.Add(this.ChooseAdmissionObjectiveStatusLinkLabel);
			// 
			// AdmissionObjectiveStatusLinkLabel
			// 
			this.AdmissionObjectiveStatusLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AdmissionObjectiveStatusLinkLabel.AutoSize = true;
			this.AdmissionObjectiveStatusLinkLabel.Location = new System.Drawing.Point(520, 416);
			this.AdmissionObjectiveStatusLinkLabel.Name = "AdmissionObjectiveStatusLinkLabel";
			this.AdmissionObjectiveStatusLinkLabel.Text = "При поступлении";
			this.AdmissionObjectiveStatusLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AdmissionObjectiveStatus_LinkClicked);
			this.tabPage1.Controls.Add(this.AdmissionObjectiveStatusLinkLabel);
			// 
			// ObjectiveStatusTextBox
			// 
			this.ObjectiveStatusTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.ObjectiveStatusTextBox.Location = new System.Drawing.Point(6, 434);
			this.ObjectiveStatusTextBox.Multiline = true;
			this.ObjectiveStatusTextBox.Name = "ObjectiveStatusTextBox";
			this.ObjectiveStatusTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ObjectiveStatusTextBox.Size = new System.Drawing.Size(740, 56);
			this.tabPage1.Controls.Add(this.ObjectiveStatusTextBox);
			// 
			// PatientEndStateLabel
			// 
			this.PatientEndStateLabel.AutoSize = true;
			this.PatientEndStateLabel.Location = new System.Drawing.Point(6, 6);
			this.PatientEndStateLabel.Name = "PatientEndStateLabel";
			this.PatientEndStateLabel.Text = "Состояние при выписке:";
			this.tabPage5.Controls.Add(this.PatientEndStateLabel);
			// 
			// ChooseConditionLinkLabel
			// 
			this.ChooseConditionLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ChooseConditionLinkLabel.AutoSize = true;
			this.ChooseConditionLinkLabel.Location = new System.Drawing.Point(630, 6);
			this.ChooseConditionLinkLabel.Name = "ChooseConditionLinkLabel";
			this.ChooseConditionLinkLabel.Text = "Выбрать";
			this.ChooseConditionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ChooseLinkLabel_LinkClicked);
			this.tabPage5.Controls.Add(this.ChooseConditionLinkLabel);
			// 
			// DischargeConditionLinkLabel
			// 
			this.DischargeConditionLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DischargeConditionLinkLabel.AutoSize = true;
			this.DischargeConditionLinkLabel.Location = new System.Drawing.Point(520, 6);
			this.DischargeConditionLinkLabel.Name = "DischargeConditionLinkLabel";
			this.DischargeConditionLinkLabel.Text = "Заполнить";
			this.DischargeConditionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DischargeConditionLinkLabel_LinkClicked);
			this.tabPage5.Controls.Add(this.DischargeConditionLinkLabel);
			// 
			// PatientEndStateBox
			// 
			this.PatientEndStateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.PatientEndStateBox.Location = new System.Drawing.Point(6, 24);
			this.PatientEndStateBox.Multiline = true;
			this.PatientEndStateBox.Name = "PatientEndStateBox";
			this.PatientEndStateBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.PatientEndStateBox.Size = new System.Drawing.Size(740, 56);
			this.tabPage5.Controls.Add(this.PatientEndStateBox);
			// 
			// SummaryPrescriptionLabel
			// 
			this.SummaryPrescriptionLabel.AutoSize = true;
			this.SummaryPrescriptionLabel.Location = new System.Drawing.Point(6, 88);
			this.SummaryPrescriptionLabel.Name = "SummaryPrescriptionLabel";
			this.SummaryPrescriptionLabel.Text = "Проведенное лечение:";
			this.tabPage5.Controls.Add(this.SummaryPrescriptionLabel);
			// 
			// SummaryPrescriptionLinkLabel
			// 
			this.SummaryPrescriptionLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.SummaryPrescriptionLinkLabel.AutoSize = true;
			this.SummaryPrescriptionLinkLabel.Location = new System.Drawing.Point(630, 88);
			this.SummaryPrescriptionLinkLabel.Name = "SummaryPrescriptionLinkLabel";
			this.SummaryPrescriptionLinkLabel.Text = "Из назначений";
			this.SummaryPrescriptionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SummaryPrescriptionLinkLabel_LinkClicked);
			this.tabPage5.Controls.Add(this.SummaryPrescriptionLinkLabel);
			// 
			// SummaryPrescriptionTextBox
			// 
			this.SummaryPrescriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.SummaryPrescriptionTextBox.Location = new System.Drawing.Point(6, 106);
			this.SummaryPrescriptionTextBox.Multiline = true;
			this.SummaryPrescriptionTextBox.Name = "SummaryPrescriptionTextBox";
			this.SummaryPrescriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.SummaryPrescriptionTextBox.Size = new System.Drawing.Size(740, 56);
			this.tabPage5.Controls.Add(this.SummaryPrescriptionTextBox);
			// 
			// RecomendationLabel
			// 
			this.RecomendationLabel.AutoSize = true;
			this.RecomendationLabel.Location = new System.Drawing.Point(6, 170);
			this.RecomendationLabel.Name = "RecomendationLabel";
			this.RecomendationLabel.Text = "Рекомендации:";
			this.tabPage5.Controls.Add(this.RecomendationLabel);
			// 
			// ChooseRecomendationLinkLabel
			// 
			this.ChooseRecomendationLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ChooseRecomendationLinkLabel.AutoSize = true;
			this.ChooseRecomendationLinkLabel.Location = new System.Drawing.Point(630, 170);
			this.ChooseRecomendationLinkLabel.Name = "ChooseRecomendationLinkLabel";
			this.ChooseRecomendationLinkLabel.Text = "Выбрать";
			this.ChooseRecomendationLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ChooseLinkLabel_LinkClicked);
			this.tabPage5.Controls.Add(this.ChooseRecomendationLinkLabel);
			// 
			// RecomendationLinkLabel
			// 
			this.RecomendationLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.RecomendationLinkLabel.AutoSize = true;
			this.RecomendationLinkLabel.Location = new System.Drawing.Point(520, 170);
			this.RecomendationLinkLabel.Name = "RecomendationLinkLabel";
			this.RecomendationLinkLabel.Text = "Заполнить";
			this.RecomendationLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RecomendationLinkLabel_LinkClicked);
			this.tabPage5.Controls.Add(this.RecomendationLinkLabel);
			// 
			// RecomendationTextBox
			// 
			this.RecomendationTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.RecomendationTextBox.Location = new System.Drawing.Point(6, 188);
			this.RecomendationTextBox.Multiline = true;
			this.RecomendationTextBox.Name = "RecomendationTextBox";
			this.RecomendationTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.RecomendationTextBox.Size = new System.Drawing.Size(740, 56);
			this.tabPage5.Controls.Add(this.RecomendationTextBox);
			// 
			// DiagOsnLabel
			// 
			this.DiagOsnLabel.AutoSize = true;
			this.DiagOsnLabel.Location = new System.Drawing.Point(6, 6);
			this.DiagOsnLabel.Name = "DiagOsnLabel";
			this.DiagOsnLabel.Text = "Основной диагноз:";
			this.tabPage2.Controls.Add(this.DiagOsnLabel);
			// 
			// DeletelinkLabel
			// 
			this.DeletelinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DeletelinkLabel.AutoSize = true;
			this.DeletelinkLabel.Location = new System.Drawing.Point(630, 6);
			this.DeletelinkLabel.Name = "DeletelinkLabel";
			this.DeletelinkLabel.Text = "Удалить";
			this.DeletelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeletelinkLabel_LinkClicked);
			this.tabPage2.Controls.Add(this.DeletelinkLabel);
			// 
			// DiagOsnlinkLabel
			// 
			this.DiagOsnlinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagOsnlinkLabel.AutoSize = true;
			this.DiagOsnlinkLabel.Location = new System.Drawing.Point(520, 6);
			this.DiagOsnlinkLabel.Name = "DiagOsnlinkLabel";
			this.DiagOsnlinkLabel.Text = "Добавить";
			this.DiagOsnlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DiagOsnlinkLabel_LinkClicked);
			this.tabPage2.Controls.Add(this.DiagOsnlinkLabel);
			// 
			// DiagOsntextBox
			// 
			this.DiagOsntextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagOsntextBox.Location = new System.Drawing.Point(6, 24);
			this.DiagOsntextBox.Name = "DiagOsntextBox";
			this.DiagOsntextBox.ReadOnly = true;
			this.DiagOsntextBox.Size = new System.Drawing.Size(740, 20);
			this.tabPage2.Controls.Add(this.DiagOsntextBox);
			// 
			// DiagOslLabel
			// 
			this.DiagOslLabel.AutoSize = true;
			this.DiagOslLabel.Location = new System.Drawing.Point(6, 54);
			this.DiagOslLabel.Name = "DiagOslLabel";
			this.DiagOslLabel.Text = "Осложнения:";
			this.tabPage2.Controls.Add(this.DiagOslLabel);
			// 
			// linkLabel3
			// 
			this.linkLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel3.AutoSize = true;
			this.linkLabel3.Location = new System.Drawing.Point(630, 54);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Text = "Удалить";
			this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
			this.tabPage2.Controls.Add(this.linkLabel3);
			// 
			// MkbOslLinkLabel
			// 
			this.MkbOslLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.MkbOslLinkLabel.AutoSize = true;
			this.MkbOslLinkLabel.Location = new System.Drawing.Point(520, 54);
			this.MkbOslLinkLabel.Name = "MkbOslLinkLabel";
			this.MkbOslLinkLabel.Text = "Из осмотров";
			this.MkbOslLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MkbOslLinkLabel_LinkClicked);
			this.tabPage2.Controls.Add(this.MkbOslLinkLabel);
			// 
			// DiagOslAddLinkLabel
			// 
			this.DiagOslAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagOslAddLinkLabel.AutoSize = true;
			this.DiagOslAddLinkLabel.Location = new System.Drawing.Point(410, 54);
			this.DiagOslAddLinkLabel.Name = "DiagOslAddLinkLabel";
			this.DiagOslAddLinkLabel.Text = "Добавить";
			this.tabPage2.Controls.Add(this.DiagOslAddLinkLabel);
			// 
			// DiagOslListView
			// 
			this.DiagOslListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagOslListView.FullRowSelect = true;
			this.DiagOslListView.GridLines = true;
			this.DiagOslListView.HideSelection = false;
			this.DiagOslListView.Location = new System.Drawing.Point(6, 72);
			this.DiagOslListView.MultiSelect = false;
			this.DiagOslListView.Name = "DiagOslListView";
			this.DiagOslListView.Size = new System.Drawing.Size(740, 150);
			this.DiagOslListView.View = System.Windows.Forms.View.Details;
			this.DiagOslListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.EpicrisDiagnosis_OnAdd);
			this.tabPage2.Controls.Add(this.DiagOslListView);
			// 
			// DiagSopLabel
			// 
			this.DiagSopLabel.AutoSize = true;
			this.DiagSopLabel.Location = new System.Drawing.Point(6, 234);
			this.DiagSopLabel.Name = "DiagSopLabel";
			this.DiagSopLabel.Text = "Сопутствующие заболевания:";
			this.tabPage2.Controls.Add(this.DiagSopLabel);
			// 
			// linkLabel5
			// 
			this.linkLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel5.AutoSize = true;
			this.linkLabel5.Location = new System.Drawing.Point(630, 234);
			this.linkLabel5.Name = "linkLabel5";
			this.linkLabel5.Text = "Удалить";
			this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
			this.tabPage2.Controls.Add(this.linkLabel5);
			// 
			// MkbLinkLabel
			// 
			this.MkbLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.MkbLinkLabel.AutoSize = true;
			this.MkbLinkLabel.Location = new System.Drawing.Point(520, 234);
			this.MkbLinkLabel.Name = "MkbLinkLabel";
			this.MkbLinkLabel.Text = "Из осмотров";
			this.MkbLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MkbLinkLabel_LinkClicked);
			this.tabPage2.Controls.Add(this.MkbLinkLabel);
			// 
			// DiagSopAddLinkLabel
			// 
			this.DiagSopAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagSopAddLinkLabel.AutoSize = true;
			this.DiagSopAddLinkLabel.Location = new System.Drawing.Point(410, 234);
			this.DiagSopAddLinkLabel.Name = "DiagSopAddLinkLabel";
			this.DiagSopAddLinkLabel.Text = "Добавить";
			this.tabPage2.Controls.Add(this.DiagSopAddLinkLabel);
			// 
			// DiagSopListView
			// 
			this.DiagSopListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagSopListView.FullRowSelect = true;
			this.DiagSopListView.GridLines = true;
			this.DiagSopListView.HideSelection = false;
			this.DiagSopListView.Location = new System.Drawing.Point(6, 252);
			this.DiagSopListView.MultiSelect = false;
			this.DiagSopListView.Name = "DiagSopListView";
			this.DiagSopListView.Size = new System.Drawing.Size(740, 150);
			this.DiagSopListView.View = System.Windows.Forms.View.Details;
			this.DiagSopListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.EpicrisDiagnosis_OnAdd);
			this.tabPage2.Controls.Add(this.DiagSopListView);
			// 
			// LabLabel
			// 
			this.LabLabel.AutoSize = true;
			this.LabLabel.Location = new System.Drawing.Point(6, 6);
			this.LabLabel.Name = "LabLabel";
			this.LabLabel.Text = "Лабораторные исследования:";
			this.tabPage3.Controls.Add(this.LabLabel);
			// 
			// linkLabel4
			// 
			this.linkLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel4.AutoSize = true;
			this.linkLabel4.Location = new System.Drawing.Point(630, 6);
			this.linkLabel4.Name = "linkLabel4";
			this.linkLabel4.Text = "Удалить";
			this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
			this.tabPage3.Controls.Add(this.linkLabel4);
			// 
			// LabAddLinkLabel
			// 
			this.LabAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.LabAddLinkLabel.AutoSize = true;
			this.LabAddLinkLabel.Location = new System.Drawing.Point(520, 6);
			this.LabAddLinkLabel.Name = "LabAddLinkLabel";
			this.LabAddLinkLabel.Text = "Из результатов";
			this.LabAddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabAddLinkLabel_LinkClicked);
			this.tabPage3.Controls.Add(this.LabAddLinkLabel);
			// 
			// LabNewLinkLabel
			// 
			this.LabNewLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.LabNewLinkLabel.AutoSize = true;
			this.LabNewLinkLabel.Location = new System.Drawing.Point(410, 6);
			this.LabNewLinkLabel.Name = "LabNewLinkLabel";
			this.LabNewLinkLabel.Text = "Добавить";
			this.tabPage3.Controls.Add(this.LabNewLinkLabel);
			// 
			// LabListView
			// 
			this.LabListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.LabListView.FullRowSelect = true;
			this.LabListView.GridLines = true;
			this.LabListView.HideSelection = false;
			this.LabListView.Location = new System.Drawing.Point(6, 24);
			this.LabListView.MultiSelect = false;
			this.LabListView.Name = "LabListView";
			this.LabListView.Size = new System.Drawing.Size(740, 150);
			this.LabListView.View = System.Windows.Forms.View.Details;
			this.LabListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.EpicrisService_OnAdd);
			this.tabPage3.Controls.Add(this.LabListView);
			// 
			// InstrumLabel
			// 
			this.InstrumLabel.AutoSize = true;
			this.InstrumLabel.Location = new System.Drawing.Point(6, 186);
			this.InstrumLabel.Name = "InstrumLabel";
			this.InstrumLabel.Text = "Инструментальные исследования:";
			this.tabPage3.Controls.Add(this.InstrumLabel);
			// 
			// linkLabel7
			// 
			this.linkLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel7.AutoSize = true;
			this.linkLabel7.Location = new System.Drawing.Point(630, 186);
			this.linkLabel7.Name = "linkLabel7";
			this.linkLabel7.Text = "Удалить";
			this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel7_LinkClicked);
			this.tabPage3.Controls.Add(this.linkLabel7);
			// 
			// InstrumLinkLabel
			// 
			this.InstrumLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.InstrumLinkLabel.AutoSize = true;
			this.InstrumLinkLabel.Location = new System.Drawing.Point(520, 186);
			this.InstrumLinkLabel.Name = "InstrumLinkLabel";
			this.InstrumLinkLabel.Text = "Из результатов";
			this.InstrumLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.InstrumLinkLabel_LinkClicked);
			this.tabPage3.Controls.Add(this.InstrumLinkLabel);
			// 
			// InstrumNewLinkLabel
			// 
			this.InstrumNewLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.InstrumNewLinkLabel.AutoSize = true;
			this.InstrumNewLinkLabel.Location = new System.Drawing.Point(410, 186);
			this.InstrumNewLinkLabel.Name = "InstrumNewLinkLabel";
			this.InstrumNewLinkLabel.Text = "Добавить";
			this.tabPage3.Controls.Add(this.InstrumNewLinkLabel);
			// 
			// InstrumListView
			// 
			this.InstrumListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.InstrumListView.FullRowSelect = true;
			this.InstrumListView.GridLines = true;
			this.InstrumListView.HideSelection = false;
			this.InstrumListView.Location = new System.Drawing.Point(6, 204);
			this.InstrumListView.MultiSelect = false;
			this.InstrumListView.Name = "InstrumListView";
			this.InstrumListView.Size = new System.Drawing.Size(740, 150);
			this.InstrumListView.View = System.Windows.Forms.View.Details;
			this.InstrumListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.EpicrisService_OnAdd);
			this.tabPage3.Controls.Add(this.InstrumListView);
			// 
			// OperationLabel
			// 
			this.OperationLabel.AutoSize = true;
			this.OperationLabel.Location = new System.Drawing.Point(6, 6);
			this.OperationLabel.Name = "OperationLabel";
			this.OperationLabel.Text = "Операции:";
			this.tabPage4.Controls.Add(this.OperationLabel);
			// 
			// linkLabel9
			// 
			this.linkLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel9.AutoSize = true;
			this.linkLabel9.Location = new System.Drawing.Point(630, 6);
			this.linkLabel9.Name = "linkLabel9";
			this.linkLabel9.Text = "Удалить";
			this.linkLabel9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel9_LinkClicked);
			this.tabPage4.Controls.Add(this.linkLabel9);
			// 
			// OperationLinkLabel
			// 
			this.OperationLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.OperationLinkLabel.AutoSize = true;
			this.OperationLinkLabel.Location = new System.Drawing.Point(520, 6);
			this.OperationLinkLabel.Name = "OperationLinkLabel";
			this.OperationLinkLabel.Text = "Из протоколов";
			this.OperationLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OperationLinkLabel_LinkClicked);
			this.tabPage4.Controls.Add(this.OperationLinkLabel);
			// 
			// OperationNewLinkLabel
			// 
			this.OperationNewLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.OperationNewLinkLabel.AutoSize = true;
			this.OperationNewLinkLabel.Location = new System.Drawing.Point(410, 6);
			this.OperationNewLinkLabel.Name = "OperationNewLinkLabel";
			this.OperationNewLinkLabel.Text = "Добавить";
			this.tabPage4.Controls.Add(this.OperationNewLinkLabel);
			// 
			// OperationListView
			// 
			this.OperationListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.OperationListView.FullRowSelect = true;
			this.OperationListView.GridLines = true;
			this.OperationListView.HideSelection = false;
			this.OperationListView.Location = new System.Drawing.Point(6, 24);
			this.OperationListView.MultiSelect = false;
			this.OperationListView.Name = "OperationListView";
			this.OperationListView.Size = new System.Drawing.Size(740, 150);
			this.OperationListView.View = System.Windows.Forms.View.Details;
			this.OperationListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.EpicrisService_OnAdd);
			this.tabPage4.Controls.Add(this.OperationListView);
			// 
			// ConsultationLabel
			// 
			this.ConsultationLabel.AutoSize = true;
			this.ConsultationLabel.Location = new System.Drawing.Point(6, 186);
			this.ConsultationLabel.Name = "ConsultationLabel";
			this.ConsultationLabel.Text = "Консультации:";
			this.tabPage4.Controls.Add(this.ConsultationLabel);
			// 
			// linkLabel8
			// 
			this.linkLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel8.AutoSize = true;
			this.linkLabel8.Location = new System.Drawing.Point(630, 186);
			this.linkLabel8.Name = "linkLabel8";
			this.linkLabel8.Text = "Удалить";
			this.linkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel8_LinkClicked);
			this.tabPage4.Controls.Add(this.linkLabel8);
			// 
			// ConsultationLinkLabel
			// 
			this.ConsultationLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ConsultationLinkLabel.AutoSize = true;
			this.ConsultationLinkLabel.Location = new System.Drawing.Point(520, 186);
			this.ConsultationLinkLabel.Name = "ConsultationLinkLabel";
			this.ConsultationLinkLabel.Text = "Из осмотров";
			this.ConsultationLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ConsultationLinkLabel_LinkClicked);
			this.tabPage4.Controls.Add(this.ConsultationLinkLabel);
			// 
			// ConsultationNewLinkLabel
			// 
			this.ConsultationNewLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ConsultationNewLinkLabel.AutoSize = true;
			this.ConsultationNewLinkLabel.Location = new System.Drawing.Point(410, 186);
			this.ConsultationNewLinkLabel.Name = "ConsultationNewLinkLabel";
			this.ConsultationNewLinkLabel.Text = "Добавить";
			this.tabPage4.Controls.Add(this.ConsultationNewLinkLabel);
			// 
			// ConsultationListView
			// 
			this.ConsultationListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.ConsultationListView.FullRowSelect = true;
			this.ConsultationListView.GridLines = true;
			this.ConsultationListView.HideSelection = false;
			this.ConsultationListView.Location = new System.Drawing.Point(6, 204);
			this.ConsultationListView.MultiSelect = false;
			this.ConsultationListView.Name = "ConsultationListView";
			this.ConsultationListView.Size = new System.Drawing.Size(740, 150);
			this.ConsultationListView.View = System.Windows.Forms.View.Details;
			this.ConsultationListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.EpicrisService_OnAdd);
			this.tabPage4.Controls.Add(this.ConsultationListView);
			// 
			// EpicrisTextWordProcessor
			// 
			this.EpicrisTextWordProcessor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EpicrisTextWordProcessor.Name = "EpicrisTextWordProcessor";
			this.tabPage6.Controls.Add(this.EpicrisTextWordProcessor);
			// 
			// FilesPanel
			// 
			this.button1.Location = new System.Drawing.Point(6, 4);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(160, 23);
			this.button1.Text = "Сформировать документ";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			this.changeStatusLabel.AutoSize = true;
			this.changeStatusLabel.Location = new System.Drawing.Point(180, 9);
			this.changeStatusLabel.Name = "changeStatusLabel";
			this.changeStatusLabel.Text = "Отбраковать / вернуть";
			this.changeStatusLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.changeStatusLabel_LinkClicked);
			this.showAllFilesCheckBox.AutoSize = true;
			this.showAllFilesCheckBox.Location = new System.Drawing.Point(340, 8);
			this.showAllFilesCheckBox.Name = "showAllFilesCheckBox";
			this.showAllFilesCheckBox.Text = "Показать отбракованные";
			this.showAllFilesCheckBox.CheckedChanged += new System.EventHandler(this.showAllFilesCheckBox_CheckedChanged);
			this.FilesListView.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.FilesListView.FullRowSelect = true;
			this.FilesListView.GridLines = true;
			this.FilesListView.HideSelection = false;
			this.FilesListView.MultiSelect = false;
			this.FilesListView.Location = new System.Drawing.Point(0, 30);
			this.FilesListView.Name = "FilesListView";
			this.FilesListView.Size = new System.Drawing.Size(760, 90);
			this.FilesListView.View = System.Windows.Forms.View.Details;
			this.FilesListView.ItemActivate += new System.EventHandler(this.FilesListView_ItemActivate);
			this.FilesPanel.Controls.Add(this.FilesListView);
			this.FilesPanel.Controls.Add(this.button1);
			this.FilesPanel.Controls.Add(this.changeStatusLabel);
			this.FilesPanel.Controls.Add(this.showAllFilesCheckBox);
			this.FilesPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.FilesPanel.Name = "FilesPanel";
			this.FilesPanel.Size = new System.Drawing.Size(760, 120);
			this.tabPage6.Controls.Add(this.FilesPanel);
			// 
			// EpicFilesPanel
			// 
			this.EpicrisDocPrintLinkLabel.AutoSize = true;
			this.EpicrisDocPrintLinkLabel.Location = new System.Drawing.Point(6, 8);
			this.EpicrisDocPrintLinkLabel.Name = "EpicrisDocPrintLinkLabel";
			this.EpicrisDocPrintLinkLabel.Text = "Печать отмеченных";
			this.EpicrisDocPrintLinkLabel.Click += new System.EventHandler(this.EpicrisDocPrintLinkLabel_Click);
			this.OpenHTMLcheckBox.AutoSize = true;
			this.OpenHTMLcheckBox.Location = new System.Drawing.Point(180, 6);
			this.OpenHTMLcheckBox.Name = "OpenHTMLcheckBox";
			this.OpenHTMLcheckBox.Text = "Открывать HTML в программе";
			this.EpicFilesPanel.Controls.Add(this.EpicrisDocPrintLinkLabel);
			this.EpicFilesPanel.Controls.Add(this.OpenHTMLcheckBox);
			this.EpicFilesPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.EpicFilesPanel.Name = "EpicFilesPanel";
			this.EpicFilesPanel.Size = new System.Drawing.Size(760, 28);
			this.EpicFilesDbcListView.CheckBoxes = true;
			this.EpicFilesDbcListView.Columns.Add("", 24);
			this.EpicFilesDbcListView.Columns.Add("Файл", 260);
			this.EpicFilesDbcListView.Columns.Add("Исследование", 400);
			this.EpicFilesDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EpicFilesDbcListView.FullRowSelect = true;
			this.EpicFilesDbcListView.GridLines = true;
			this.EpicFilesDbcListView.HideSelection = false;
			this.EpicFilesDbcListView.Name = "EpicFilesDbcListView";
			this.EpicFilesDbcListView.View = System.Windows.Forms.View.Details;
			this.EpicFilesDbcListView.ItemActivate += new System.EventHandler(this.EpicFilesDbcListView_ItemActivate);
			this.tabPage7.Controls.Add(this.EpicFilesDbcListView);
			this.tabPage7.Controls.Add(this.EpicFilesPanel);
			// 
			// tabPage1
			// 
			this.tabPage1.AutoScroll = true;
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Жалобы и анамнез";
			this.tabPage1.UseVisualStyleBackColor = true;
			this.tabControl1.Controls.Add(this.tabPage1);
			// 
			// tabPage2
			// 
			this.tabPage2.AutoScroll = true;
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Диагнозы";
			this.tabPage2.UseVisualStyleBackColor = true;
			this.tabControl1.Controls.Add(this.tabPage2);
			// 
			// tabPage3
			// 
			this.tabPage3.AutoScroll = true;
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Обследования";
			this.tabPage3.UseVisualStyleBackColor = true;
			this.tabControl1.Controls.Add(this.tabPage3);
			// 
			// tabPage4
			// 
			this.tabPage4.AutoScroll = true;
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Лечение";
			this.tabPage4.UseVisualStyleBackColor = true;
			this.tabControl1.Controls.Add(this.tabPage4);
			// 
			// tabPage5
			// 
			this.tabPage5.AutoScroll = true;
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "Состояние при выписке";
			this.tabPage5.UseVisualStyleBackColor = true;
			this.tabControl1.Controls.Add(this.tabPage5);
			// 
			// tabPage6
			// 
			this.tabPage6.AutoScroll = true;
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage6.TabIndex = 5;
			this.tabPage6.Text = "Текст эпикриза";
			this.tabPage6.UseVisualStyleBackColor = true;
			this.tabControl1.Controls.Add(this.tabPage6);
			// 
			// tabPage7
			// 
			this.tabPage7.AutoScroll = true;
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage7.TabIndex = 6;
			this.tabPage7.Text = "Результаты исследований";
			this.tabPage7.UseVisualStyleBackColor = true;
			this.tabControl1.Controls.Add(this.tabPage7);
			// 
			// tabControl1
			// 
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.TabIndex = 1;
			this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
			// 
			// HospitalSummaryEpicrisForm
			// 
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.HeaderPanel);
			this.Name = "HospitalSummaryEpicrisForm";
			this.Size = new System.Drawing.Size(780, 620);
			this.Text = "Выписной эпикриз";
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.tabPage6.ResumeLayout(false);
			this.tabPage7.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.HeaderPanel.ResumeLayout(false);
			this.HeaderPanel.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label postLabel;
		private PriteTra.UI.PostLinkBox postLinkBox;
		private System.Windows.Forms.Label postHeadLabel;
		private PriteTra.UI.PostLinkBox postHeadLinkBox;
		private System.Windows.Forms.Label DivisionLabel;
		private PriteTra.UI.VCLibLinkBox DivisionLinkBox;
		private System.Windows.Forms.Label SBLabel;
		private PriteTra.UI.VCLibLinkBox SBLinkBox;
		private System.Windows.Forms.Label DateEndLabel;
		private PriteTra.UI.VCLibDateBox DateEndDateBox;
		private System.Windows.Forms.Panel HeaderPanel;
		private System.Windows.Forms.Button ActiveCallButton;
		private System.Windows.Forms.Button DelActiveCallButton;
		private System.Windows.Forms.LinkLabel FillAllLinkLabel;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.Label InputDiagnosLabel;
		private PriteTra.UI.DbcTextBox InputDiagnosTextBox;
		private System.Windows.Forms.LinkLabel AdmissionDiagnosisLinkLabel;
		private System.Windows.Forms.Label LamentsLabel;
		private PriteTra.UI.DbcTextBox LamentsTextBox;
		private System.Windows.Forms.LinkLabel AdmissionComplaintsLinkLabel;
		private System.Windows.Forms.LinkLabel ChooseAdmissionComplaintsLinkLabel;
		private System.Windows.Forms.Label AnamnesisLabel;
		private PriteTra.UI.DbcTextBox AnamnesisTextBox;
		private System.Windows.Forms.Label AnamnesisLifeLabel;
		private PriteTra.UI.DbcTextBox AnamnesisLifeTextBox;
		private System.Windows.Forms.Label AnamnesisEpidLabel;
		private PriteTra.UI.DbcTextBox AnamnesisEpidTextBox;
		private System.Windows.Forms.Label ObjectiveStatusLabel;
		private PriteTra.UI.DbcTextBox ObjectiveStatusTextBox;
		private System.Windows.Forms.LinkLabel AdmissionObjectiveStatusLinkLabel;
		private System.Windows.Forms.LinkLabel ChooseAdmissionObjectiveStatusLinkLabel;
		private System.Windows.Forms.Label PatientEndStateLabel;
		private PriteTra.UI.DbcTextBox PatientEndStateBox;
		private System.Windows.Forms.LinkLabel DischargeConditionLinkLabel;
		private System.Windows.Forms.LinkLabel ChooseConditionLinkLabel;
		private System.Windows.Forms.Label SummaryPrescriptionLabel;
		private PriteTra.UI.DbcTextBox SummaryPrescriptionTextBox;
		private System.Windows.Forms.LinkLabel SummaryPrescriptionLinkLabel;
		private System.Windows.Forms.Label RecomendationLabel;
		private PriteTra.UI.DbcTextBox RecomendationTextBox;
		private System.Windows.Forms.LinkLabel RecomendationLinkLabel;
		private System.Windows.Forms.LinkLabel ChooseRecomendationLinkLabel;
		private System.Windows.Forms.Label DiagOsnLabel;
		private System.Windows.Forms.TextBox DiagOsntextBox;
		private System.Windows.Forms.LinkLabel DiagOsnlinkLabel;
		private System.Windows.Forms.LinkLabel DeletelinkLabel;
		private System.Windows.Forms.Label DiagOslLabel;
		private PriteTra.UI.DbcListView DiagOslListView;
		private System.Windows.Forms.LinkLabel DiagOslAddLinkLabel;
		private System.Windows.Forms.LinkLabel MkbOslLinkLabel;
		private System.Windows.Forms.LinkLabel linkLabel3;
		private System.Windows.Forms.Label DiagSopLabel;
		private PriteTra.UI.DbcListView DiagSopListView;
		private System.Windows.Forms.LinkLabel DiagSopAddLinkLabel;
		private System.Windows.Forms.LinkLabel MkbLinkLabel;
		private System.Windows.Forms.LinkLabel linkLabel5;
		private System.Windows.Forms.Label LabLabel;
		private PriteTra.UI.DbcListView LabListView;
		private System.Windows.Forms.LinkLabel LabNewLinkLabel;
		private System.Windows.Forms.LinkLabel LabAddLinkLabel;
		private System.Windows.Forms.LinkLabel linkLabel4;
		private System.Windows.Forms.Label InstrumLabel;
		private PriteTra.UI.DbcListView InstrumListView;
		private System.Windows.Forms.LinkLabel InstrumNewLinkLabel;
		private System.Windows.Forms.LinkLabel InstrumLinkLabel;
		private System.Windows.Forms.LinkLabel linkLabel7;
		private System.Windows.Forms.Label OperationLabel;
		private PriteTra.UI.DbcListView OperationListView;
		private System.Windows.Forms.LinkLabel OperationNewLinkLabel;
		private System.Windows.Forms.LinkLabel OperationLinkLabel;
		private System.Windows.Forms.LinkLabel linkLabel9;
		private System.Windows.Forms.Label ConsultationLabel;
		private PriteTra.UI.DbcListView ConsultationListView;
		private System.Windows.Forms.LinkLabel ConsultationNewLinkLabel;
		private System.Windows.Forms.LinkLabel ConsultationLinkLabel;
		private System.Windows.Forms.LinkLabel linkLabel8;
		private PriteTra.UI.DbcWordProcessor EpicrisTextWordProcessor;
		private PriteTra.UI.DbcListView FilesListView;
		private System.Windows.Forms.Panel FilesPanel;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.LinkLabel changeStatusLabel;
		private System.Windows.Forms.CheckBox showAllFilesCheckBox;
		private System.Windows.Forms.ListView EpicFilesDbcListView;
		private System.Windows.Forms.Panel EpicFilesPanel;
		private System.Windows.Forms.LinkLabel EpicrisDocPrintLinkLabel;
		private System.Windows.Forms.CheckBox OpenHTMLcheckBox;
	}
}
