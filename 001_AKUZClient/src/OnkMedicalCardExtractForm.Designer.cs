namespace AKUZ.Client
{
	partial class OnkMedicalCardExtractForm
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnkMedicalCardExtractForm));
			this.RecordDateLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.LpuMainLabel = new System.Windows.Forms.Label();
			this.DeathMKBLabel = new System.Windows.Forms.Label();
			this.HospitalizationGoalLabel = new System.Windows.Forms.Label();
			this.DateOutLabel = new System.Windows.Forms.Label();
			this.MorphologyTypeLabel = new System.Windows.Forms.Label();
			this.MetastasisLocalizationLabel = new System.Windows.Forms.Label();
			this.DiagnosisConfMethodsLabel = new System.Windows.Forms.Label();
			this.TreatmentFormatLabel = new System.Windows.Forms.Label();
			this.DateInLabel = new System.Windows.Forms.Label();
			this.TumorProcessStateLabel = new System.Windows.Forms.Label();
			this.AutopsyInfoLabel = new System.Windows.Forms.Label();
			this.LpuToLabel = new System.Windows.Forms.Label();
			this.RadicalTreatCausesLabel = new System.Windows.Forms.Label();
			this.EventFeaturesLabel = new System.Windows.Forms.Label();
			this.MedicalRecommendationsLabel = new System.Windows.Forms.Label();
			this.OnkConcomitantDiseasesLabel = new System.Windows.Forms.Label();
			this.OnkTreatmentsLabel = new System.Windows.Forms.Label();
			this.RecordDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.HospitalizationGoalVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DateOutVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.MorphologyTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DeathDiagDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MetastasisLocalizationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DiagnosisConfMethodsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.TreatmentFormatDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.DateInVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.TumorProcessStateVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.AutopsyInfoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.LpuToVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RadicalTreatCausesVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EventFeaturesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MedicalRecommendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OnkConcomitantDiseasesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.OnkTreatmentsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.label1 = new System.Windows.Forms.Label();
			this.DiagDateBox = new PriteTra.UI.VCLibDateBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.OutGroupBox = new System.Windows.Forms.GroupBox();
			this.DeathMKBDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.MetastasisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NodusDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.TumorDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.TLabel = new System.Windows.Forms.Label();
			this.NLabel = new System.Windows.Forms.Label();
			this.MLabel = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.DiagOsnTextBox = new PriteTra.UI.DbcTextBox();
			this.MkbOsnLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.DayCountNumBox = new PriteTra.UI.DbcNumBox();
			this.PrintOnkMedicalCardExtractButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.OutGroupBox.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// RecordDateLabel
			// 
			this.RecordDateLabel.AutoSize = true;
			this.RecordDateLabel.Location = new System.Drawing.Point(646, 6);
			this.RecordDateLabel.Name = "RecordDateLabel";
			this.RecordDateLabel.Size = new System.Drawing.Size(72, 13);
			this.RecordDateLabel.TabIndex = 4;
			this.RecordDateLabel.Text = "Дата записи";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(3, 521);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(65, 13);
			this.PostLabel.TabIndex = 22;
			this.PostLabel.Text = "Должность";
			// 
			// LpuMainLabel
			// 
			this.LpuMainLabel.AutoSize = true;
			this.LpuMainLabel.Location = new System.Drawing.Point(9, 6);
			this.LpuMainLabel.Name = "LpuMainLabel";
			this.LpuMainLabel.Size = new System.Drawing.Size(186, 13);
			this.LpuMainLabel.TabIndex = 0;
			this.LpuMainLabel.Text = "МО, в котором заполнена выписка";
			// 
			// DeathMKBLabel
			// 
			this.DeathMKBLabel.AutoSize = true;
			this.DeathMKBLabel.Location = new System.Drawing.Point(6, 74);
			this.DeathMKBLabel.Name = "DeathMKBLabel";
			this.DeathMKBLabel.Size = new System.Drawing.Size(90, 13);
			this.DeathMKBLabel.TabIndex = 4;
			this.DeathMKBLabel.Text = "Причина смерти";
			// 
			// HospitalizationGoalLabel
			// 
			this.HospitalizationGoalLabel.AutoSize = true;
			this.HospitalizationGoalLabel.Location = new System.Drawing.Point(448, 110);
			this.HospitalizationGoalLabel.Name = "HospitalizationGoalLabel";
			this.HospitalizationGoalLabel.Size = new System.Drawing.Size(118, 13);
			this.HospitalizationGoalLabel.TabIndex = 13;
			this.HospitalizationGoalLabel.Text = "Цели госпитализации";
			// 
			// DateOutLabel
			// 
			this.DateOutLabel.AutoSize = true;
			this.DateOutLabel.Location = new System.Drawing.Point(6, 22);
			this.DateOutLabel.Name = "DateOutLabel";
			this.DateOutLabel.Size = new System.Drawing.Size(218, 13);
			this.DateOutLabel.TabIndex = 0;
			this.DateOutLabel.Text = "Дата выписки из стационара или смерти";
			// 
			// MorphologyTypeLabel
			// 
			this.MorphologyTypeLabel.AutoSize = true;
			this.MorphologyTypeLabel.Location = new System.Drawing.Point(6, 74);
			this.MorphologyTypeLabel.Name = "MorphologyTypeLabel";
			this.MorphologyTypeLabel.Size = new System.Drawing.Size(120, 13);
			this.MorphologyTypeLabel.TabIndex = 4;
			this.MorphologyTypeLabel.Text = "Морфологический тип";
			// 
			// MetastasisLocalizationLabel
			// 
			this.MetastasisLocalizationLabel.AutoSize = true;
			this.MetastasisLocalizationLabel.Location = new System.Drawing.Point(445, 48);
			this.MetastasisLocalizationLabel.Name = "MetastasisLocalizationLabel";
			this.MetastasisLocalizationLabel.Size = new System.Drawing.Size(201, 13);
			this.MetastasisLocalizationLabel.TabIndex = 18;
			this.MetastasisLocalizationLabel.Text = "Локализации отдаленных метастазов";
			// 
			// DiagnosisConfMethodsLabel
			// 
			this.DiagnosisConfMethodsLabel.AutoSize = true;
			this.DiagnosisConfMethodsLabel.Location = new System.Drawing.Point(445, 74);
			this.DiagnosisConfMethodsLabel.Name = "DiagnosisConfMethodsLabel";
			this.DiagnosisConfMethodsLabel.Size = new System.Drawing.Size(179, 13);
			this.DiagnosisConfMethodsLabel.TabIndex = 20;
			this.DiagnosisConfMethodsLabel.Text = "Методы подтверждения диагноза";
			// 
			// TreatmentFormatLabel
			// 
			this.TreatmentFormatLabel.AutoSize = true;
			this.TreatmentFormatLabel.Location = new System.Drawing.Point(6, 152);
			this.TreatmentFormatLabel.Name = "TreatmentFormatLabel";
			this.TreatmentFormatLabel.Size = new System.Drawing.Size(173, 13);
			this.TreatmentFormatLabel.TabIndex = 14;
			this.TreatmentFormatLabel.Text = "Характер проведенного лечения";
			// 
			// DateInLabel
			// 
			this.DateInLabel.AutoSize = true;
			this.DateInLabel.Location = new System.Drawing.Point(9, 58);
			this.DateInLabel.Name = "DateInLabel";
			this.DateInLabel.Size = new System.Drawing.Size(165, 13);
			this.DateInLabel.TabIndex = 6;
			this.DateInLabel.Text = "Дата поступления в стационар";
			// 
			// TumorProcessStateLabel
			// 
			this.TumorProcessStateLabel.AutoSize = true;
			this.TumorProcessStateLabel.Location = new System.Drawing.Point(6, 126);
			this.TumorProcessStateLabel.Name = "TumorProcessStateLabel";
			this.TumorProcessStateLabel.Size = new System.Drawing.Size(160, 13);
			this.TumorProcessStateLabel.TabIndex = 12;
			this.TumorProcessStateLabel.Text = "Стадии опухолевого процесса";
			// 
			// AutopsyInfoLabel
			// 
			this.AutopsyInfoLabel.AutoSize = true;
			this.AutopsyInfoLabel.Location = new System.Drawing.Point(6, 48);
			this.AutopsyInfoLabel.Name = "AutopsyInfoLabel";
			this.AutopsyInfoLabel.Size = new System.Drawing.Size(177, 13);
			this.AutopsyInfoLabel.TabIndex = 2;
			this.AutopsyInfoLabel.Text = "Сведения о проведении аутопсии";
			// 
			// LpuToLabel
			// 
			this.LpuToLabel.AutoSize = true;
			this.LpuToLabel.Location = new System.Drawing.Point(9, 32);
			this.LpuToLabel.Name = "LpuToLabel";
			this.LpuToLabel.Size = new System.Drawing.Size(174, 13);
			this.LpuToLabel.TabIndex = 2;
			this.LpuToLabel.Text = "МО, куда направляется выписка";
			// 
			// RadicalTreatCausesLabel
			// 
			this.RadicalTreatCausesLabel.AutoSize = true;
			this.RadicalTreatCausesLabel.Location = new System.Drawing.Point(445, 22);
			this.RadicalTreatCausesLabel.Name = "RadicalTreatCausesLabel";
			this.RadicalTreatCausesLabel.Size = new System.Drawing.Size(186, 13);
			this.RadicalTreatCausesLabel.TabIndex = 16;
			this.RadicalTreatCausesLabel.Text = "Радикальне лечение не завершено";
			// 
			// EventFeaturesLabel
			// 
			this.EventFeaturesLabel.AutoSize = true;
			this.EventFeaturesLabel.Location = new System.Drawing.Point(448, 437);
			this.EventFeaturesLabel.Name = "EventFeaturesLabel";
			this.EventFeaturesLabel.Size = new System.Drawing.Size(111, 13);
			this.EventFeaturesLabel.TabIndex = 20;
			this.EventFeaturesLabel.Text = "Особенности случая";
			// 
			// MedicalRecommendationsLabel
			// 
			this.MedicalRecommendationsLabel.AutoSize = true;
			this.MedicalRecommendationsLabel.Location = new System.Drawing.Point(448, 360);
			this.MedicalRecommendationsLabel.Name = "MedicalRecommendationsLabel";
			this.MedicalRecommendationsLabel.Size = new System.Drawing.Size(195, 13);
			this.MedicalRecommendationsLabel.TabIndex = 18;
			this.MedicalRecommendationsLabel.Text = "Лечебные и трудовые рекомендации";
			// 
			// OnkConcomitantDiseasesLabel
			// 
			this.OnkConcomitantDiseasesLabel.AutoSize = true;
			this.OnkConcomitantDiseasesLabel.Location = new System.Drawing.Point(445, 93);
			this.OnkConcomitantDiseasesLabel.Name = "OnkConcomitantDiseasesLabel";
			this.OnkConcomitantDiseasesLabel.Size = new System.Drawing.Size(159, 13);
			this.OnkConcomitantDiseasesLabel.TabIndex = 22;
			this.OnkConcomitantDiseasesLabel.Text = "Сопутствующие заболевания:";
			// 
			// OnkTreatmentsLabel
			// 
			this.OnkTreatmentsLabel.AutoSize = true;
			this.OnkTreatmentsLabel.Location = new System.Drawing.Point(3, 360);
			this.OnkTreatmentsLabel.Name = "OnkTreatmentsLabel";
			this.OnkTreatmentsLabel.Size = new System.Drawing.Size(126, 13);
			this.OnkTreatmentsLabel.TabIndex = 16;
			this.OnkTreatmentsLabel.Text = "Лечение больного ЗНО";
			// 
			// RecordDateVCLibDateBox
			// 
			this.RecordDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RecordDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.RecordDateVCLibDateBox.ForceReadOnly = true;
			this.RecordDateVCLibDateBox.Location = new System.Drawing.Point(724, 3);
			this.RecordDateVCLibDateBox.Name = "RecordDateVCLibDateBox";
			this.RecordDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.RecordDateVCLibDateBox.TabIndex = 5;
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(74, 519);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(359, 20);
			this.PostVCLibLinkBox.TabIndex = 23;
			this.PostVCLibLinkBox.OnSelecting += new System.EventHandler(this.PostVCLibLinkBox_OnSelecting);
			// 
			// LpuMainVCLibLinkBox
			// 
			this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LpuMainVCLibLinkBox.EnteredText = "";
			this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(204, 3);
			this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
			this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(430, 20);
			this.LpuMainVCLibLinkBox.TabIndex = 1;
			// 
			// HospitalizationGoalVCLibLinkBox
			// 
			this.HospitalizationGoalVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.HospitalizationGoalVCLibLinkBox.EnteredText = "";
			this.HospitalizationGoalVCLibLinkBox.Location = new System.Drawing.Point(614, 107);
			this.HospitalizationGoalVCLibLinkBox.Name = "HospitalizationGoalVCLibLinkBox";
			this.HospitalizationGoalVCLibLinkBox.Size = new System.Drawing.Size(253, 20);
			this.HospitalizationGoalVCLibLinkBox.TabIndex = 14;
			// 
			// DateOutVCLibDateBox
			// 
			this.DateOutVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateOutVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateOutVCLibDateBox.Location = new System.Drawing.Point(282, 19);
			this.DateOutVCLibDateBox.Name = "DateOutVCLibDateBox";
			this.DateOutVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.DateOutVCLibDateBox.TabIndex = 1;
			this.DateOutVCLibDateBox.OnEdited += new System.EventHandler(this.DateVCLibDateBox_OnEdited);
			// 
			// MorphologyTypeVCLibLinkBox
			// 
			this.MorphologyTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MorphologyTypeVCLibLinkBox.EnteredText = "";
			this.MorphologyTypeVCLibLinkBox.Location = new System.Drawing.Point(172, 71);
			this.MorphologyTypeVCLibLinkBox.Name = "MorphologyTypeVCLibLinkBox";
			this.MorphologyTypeVCLibLinkBox.Size = new System.Drawing.Size(253, 20);
			this.MorphologyTypeVCLibLinkBox.TabIndex = 5;
			// 
			// DeathDiagDbcTextBox
			// 
			this.DeathDiagDbcTextBox.Location = new System.Drawing.Point(201, 71);
			this.DeathDiagDbcTextBox.Name = "DeathDiagDbcTextBox";
			this.DeathDiagDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.DeathDiagDbcTextBox.TabIndex = 6;
			// 
			// MetastasisLocalizationVCLibLinkBox
			// 
			this.MetastasisLocalizationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MetastasisLocalizationVCLibLinkBox.EnteredText = "";
			this.MetastasisLocalizationVCLibLinkBox.Location = new System.Drawing.Point(652, 45);
			this.MetastasisLocalizationVCLibLinkBox.Name = "MetastasisLocalizationVCLibLinkBox";
			this.MetastasisLocalizationVCLibLinkBox.Size = new System.Drawing.Size(212, 20);
			this.MetastasisLocalizationVCLibLinkBox.TabIndex = 19;
			// 
			// DiagnosisConfMethodsVCLibLinkBox
			// 
			this.DiagnosisConfMethodsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DiagnosisConfMethodsVCLibLinkBox.EnteredText = "";
			this.DiagnosisConfMethodsVCLibLinkBox.Location = new System.Drawing.Point(652, 71);
			this.DiagnosisConfMethodsVCLibLinkBox.Name = "DiagnosisConfMethodsVCLibLinkBox";
			this.DiagnosisConfMethodsVCLibLinkBox.Size = new System.Drawing.Size(212, 20);
			this.DiagnosisConfMethodsVCLibLinkBox.TabIndex = 21;
			// 
			// TreatmentFormatDbcComboBoxTbl
			// 
			this.TreatmentFormatDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.TreatmentFormatDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TreatmentFormatDbcComboBoxTbl.FormattingEnabled = true;
			this.TreatmentFormatDbcComboBoxTbl.Location = new System.Drawing.Point(213, 149);
			this.TreatmentFormatDbcComboBoxTbl.Name = "TreatmentFormatDbcComboBoxTbl";
			this.TreatmentFormatDbcComboBoxTbl.Size = new System.Drawing.Size(212, 21);
			this.TreatmentFormatDbcComboBoxTbl.TabIndex = 15;
			// 
			// DateInVCLibDateBox
			// 
			this.DateInVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateInVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateInVCLibDateBox.Location = new System.Drawing.Point(285, 55);
			this.DateInVCLibDateBox.Name = "DateInVCLibDateBox";
			this.DateInVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.DateInVCLibDateBox.TabIndex = 7;
			this.DateInVCLibDateBox.OnEdited += new System.EventHandler(this.DateVCLibDateBox_OnEdited);
			// 
			// TumorProcessStateVCLibLinkBox
			// 
			this.TumorProcessStateVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TumorProcessStateVCLibLinkBox.EnteredText = "";
			this.TumorProcessStateVCLibLinkBox.Location = new System.Drawing.Point(172, 123);
			this.TumorProcessStateVCLibLinkBox.Name = "TumorProcessStateVCLibLinkBox";
			this.TumorProcessStateVCLibLinkBox.Size = new System.Drawing.Size(253, 20);
			this.TumorProcessStateVCLibLinkBox.TabIndex = 13;
			// 
			// AutopsyInfoVCLibLinkBox
			// 
			this.AutopsyInfoVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AutopsyInfoVCLibLinkBox.EnteredText = "";
			this.AutopsyInfoVCLibLinkBox.Location = new System.Drawing.Point(201, 45);
			this.AutopsyInfoVCLibLinkBox.Name = "AutopsyInfoVCLibLinkBox";
			this.AutopsyInfoVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.AutopsyInfoVCLibLinkBox.TabIndex = 3;
			// 
			// LpuToVCLibLinkBox
			// 
			this.LpuToVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LpuToVCLibLinkBox.EnteredText = "";
			this.LpuToVCLibLinkBox.Location = new System.Drawing.Point(204, 29);
			this.LpuToVCLibLinkBox.Name = "LpuToVCLibLinkBox";
			this.LpuToVCLibLinkBox.Size = new System.Drawing.Size(430, 20);
			this.LpuToVCLibLinkBox.TabIndex = 3;
			this.LpuToVCLibLinkBox.OnSelecting += new System.EventHandler(this.LpuToVCLibLinkBox_OnSelecting);
			// 
			// RadicalTreatCausesVCLibLinkBox
			// 
			this.RadicalTreatCausesVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RadicalTreatCausesVCLibLinkBox.EnteredText = "";
			this.RadicalTreatCausesVCLibLinkBox.Location = new System.Drawing.Point(652, 19);
			this.RadicalTreatCausesVCLibLinkBox.Name = "RadicalTreatCausesVCLibLinkBox";
			this.RadicalTreatCausesVCLibLinkBox.Size = new System.Drawing.Size(212, 20);
			this.RadicalTreatCausesVCLibLinkBox.TabIndex = 17;
			// 
			// EventFeaturesDbcTextBox
			// 
			this.EventFeaturesDbcTextBox.Location = new System.Drawing.Point(450, 453);
			this.EventFeaturesDbcTextBox.Multiline = true;
			this.EventFeaturesDbcTextBox.Name = "EventFeaturesDbcTextBox";
			this.EventFeaturesDbcTextBox.Size = new System.Drawing.Size(422, 60);
			this.EventFeaturesDbcTextBox.TabIndex = 21;
			// 
			// MedicalRecommendationsDbcTextBox
			// 
			this.MedicalRecommendationsDbcTextBox.Location = new System.Drawing.Point(450, 376);
			this.MedicalRecommendationsDbcTextBox.Multiline = true;
			this.MedicalRecommendationsDbcTextBox.Name = "MedicalRecommendationsDbcTextBox";
			this.MedicalRecommendationsDbcTextBox.Size = new System.Drawing.Size(422, 60);
			this.MedicalRecommendationsDbcTextBox.TabIndex = 19;
			// 
			// OnkConcomitantDiseasesDbcListView2
			// 
			this.OnkConcomitantDiseasesDbcListView2.ForceReadOnly = false;
			this.OnkConcomitantDiseasesDbcListView2.FullRowSelect = true;
			this.OnkConcomitantDiseasesDbcListView2.GridLines = true;
			this.OnkConcomitantDiseasesDbcListView2.HideSelection = false;
			this.OnkConcomitantDiseasesDbcListView2.Location = new System.Drawing.Point(447, 109);
			this.OnkConcomitantDiseasesDbcListView2.Name = "OnkConcomitantDiseasesDbcListView2";
			this.OnkConcomitantDiseasesDbcListView2.SelectedObject = null;
			this.OnkConcomitantDiseasesDbcListView2.ShowItemToolTips = true;
			this.OnkConcomitantDiseasesDbcListView2.Size = new System.Drawing.Size(416, 62);
			this.OnkConcomitantDiseasesDbcListView2.StyleType = null;
			this.OnkConcomitantDiseasesDbcListView2.TabIndex = 23;
			this.OnkConcomitantDiseasesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.OnkConcomitantDiseasesDbcListView2.View = System.Windows.Forms.View.Details;
			this.OnkConcomitantDiseasesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.OnkConcomitantDiseasesDbcListView2_OnAdd);
			// 
			// OnkTreatmentsDbcListView2
			// 
			this.OnkTreatmentsDbcListView2.CanOpenObjects = true;
			this.OnkTreatmentsDbcListView2.ForceReadOnly = false;
			this.OnkTreatmentsDbcListView2.FullRowSelect = true;
			this.OnkTreatmentsDbcListView2.GridLines = true;
			this.OnkTreatmentsDbcListView2.HideSelection = false;
			this.OnkTreatmentsDbcListView2.Location = new System.Drawing.Point(6, 376);
			this.OnkTreatmentsDbcListView2.Name = "OnkTreatmentsDbcListView2";
			this.OnkTreatmentsDbcListView2.SelectedObject = null;
			this.OnkTreatmentsDbcListView2.ShowItemToolTips = true;
			this.OnkTreatmentsDbcListView2.Size = new System.Drawing.Size(427, 137);
			this.OnkTreatmentsDbcListView2.StyleType = null;
			this.OnkTreatmentsDbcListView2.TabIndex = 17;
			this.OnkTreatmentsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.OnkTreatmentsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(448, 84);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(156, 13);
			this.label1.TabIndex = 11;
			this.label1.Text = "Дата установления диагноза";
			// 
			// DiagDateBox
			// 
			this.DiagDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DiagDateBox.EditTextInShortDateFromat = true;
			this.DiagDateBox.Location = new System.Drawing.Point(724, 81);
			this.DiagDateBox.Name = "DiagDateBox";
			this.DiagDateBox.Size = new System.Drawing.Size(143, 20);
			this.DiagDateBox.TabIndex = 12;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(448, 58);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(180, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = "Длительность пребывания в днях";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 22);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(112, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Топография опухоли";
			// 
			// OutGroupBox
			// 
			this.OutGroupBox.Controls.Add(this.DeathMKBDbcTextBox);
			this.OutGroupBox.Controls.Add(this.AutopsyInfoVCLibLinkBox);
			this.OutGroupBox.Controls.Add(this.DateOutVCLibDateBox);
			this.OutGroupBox.Controls.Add(this.DateOutLabel);
			this.OutGroupBox.Controls.Add(this.AutopsyInfoLabel);
			this.OutGroupBox.Controls.Add(this.DeathDiagDbcTextBox);
			this.OutGroupBox.Controls.Add(this.DeathMKBLabel);
			this.OutGroupBox.Location = new System.Drawing.Point(3, 81);
			this.OutGroupBox.Name = "OutGroupBox";
			this.OutGroupBox.Size = new System.Drawing.Size(433, 99);
			this.OutGroupBox.TabIndex = 8;
			this.OutGroupBox.TabStop = false;
			this.OutGroupBox.Text = "Данные о выписки из стационара:";
			// 
			// DeathMKBDbcTextBox
			// 
			this.DeathMKBDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DeathMKBDbcTextBox.EnteredText = "";
			this.DeathMKBDbcTextBox.Location = new System.Drawing.Point(100, 71);
			this.DeathMKBDbcTextBox.Name = "DeathMKBDbcTextBox";
			this.DeathMKBDbcTextBox.Size = new System.Drawing.Size(95, 20);
			this.DeathMKBDbcTextBox.TabIndex = 5;
			this.DeathMKBDbcTextBox.OnEdited += new System.EventHandler(this.DeathMKBDbcTextBox_OnEdited);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.MetastasisDbcTextBox);
			this.groupBox1.Controls.Add(this.NodusDbcTextBox);
			this.groupBox1.Controls.Add(this.TumorDbcTextBox);
			this.groupBox1.Controls.Add(this.TLabel);
			this.groupBox1.Controls.Add(this.NLabel);
			this.groupBox1.Controls.Add(this.MLabel);
			this.groupBox1.Controls.Add(this.TumorProcessStateVCLibLinkBox);
			this.groupBox1.Controls.Add(this.OnkConcomitantDiseasesDbcListView2);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.DiagOsnTextBox);
			this.groupBox1.Controls.Add(this.MkbOsnLinkBox);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.MorphologyTypeVCLibLinkBox);
			this.groupBox1.Controls.Add(this.MorphologyTypeLabel);
			this.groupBox1.Controls.Add(this.TumorProcessStateLabel);
			this.groupBox1.Controls.Add(this.MetastasisLocalizationVCLibLinkBox);
			this.groupBox1.Controls.Add(this.TreatmentFormatLabel);
			this.groupBox1.Controls.Add(this.DiagnosisConfMethodsLabel);
			this.groupBox1.Controls.Add(this.TreatmentFormatDbcComboBoxTbl);
			this.groupBox1.Controls.Add(this.DiagnosisConfMethodsVCLibLinkBox);
			this.groupBox1.Controls.Add(this.MetastasisLocalizationLabel);
			this.groupBox1.Controls.Add(this.OnkConcomitantDiseasesLabel);
			this.groupBox1.Controls.Add(this.RadicalTreatCausesLabel);
			this.groupBox1.Controls.Add(this.RadicalTreatCausesVCLibLinkBox);
			this.groupBox1.Location = new System.Drawing.Point(3, 180);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(870, 177);
			this.groupBox1.TabIndex = 15;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Заключительный диагноз:";
			// 
			// MetastasisDbcTextBox
			// 
			this.MetastasisDbcTextBox.Location = new System.Drawing.Point(356, 97);
			this.MetastasisDbcTextBox.Name = "MetastasisDbcTextBox";
			this.MetastasisDbcTextBox.Size = new System.Drawing.Size(69, 20);
			this.MetastasisDbcTextBox.TabIndex = 11;
			// 
			// NodusDbcTextBox
			// 
			this.NodusDbcTextBox.Location = new System.Drawing.Point(193, 97);
			this.NodusDbcTextBox.Name = "NodusDbcTextBox";
			this.NodusDbcTextBox.Size = new System.Drawing.Size(69, 20);
			this.NodusDbcTextBox.TabIndex = 9;
			// 
			// TumorDbcTextBox
			// 
			this.TumorDbcTextBox.Location = new System.Drawing.Point(49, 97);
			this.TumorDbcTextBox.Name = "TumorDbcTextBox";
			this.TumorDbcTextBox.Size = new System.Drawing.Size(69, 20);
			this.TumorDbcTextBox.TabIndex = 7;
			// 
			// TLabel
			// 
			this.TLabel.AutoSize = true;
			this.TLabel.Location = new System.Drawing.Point(6, 100);
			this.TLabel.Name = "TLabel";
			this.TLabel.Size = new System.Drawing.Size(37, 13);
			this.TLabel.TabIndex = 6;
			this.TLabel.Text = "Tumor";
			// 
			// NLabel
			// 
			this.NLabel.AutoSize = true;
			this.NLabel.Location = new System.Drawing.Point(149, 100);
			this.NLabel.Name = "NLabel";
			this.NLabel.Size = new System.Drawing.Size(38, 13);
			this.NLabel.TabIndex = 8;
			this.NLabel.Text = "Nodus";
			// 
			// MLabel
			// 
			this.MLabel.AutoSize = true;
			this.MLabel.Location = new System.Drawing.Point(293, 100);
			this.MLabel.Name = "MLabel";
			this.MLabel.Size = new System.Drawing.Size(57, 13);
			this.MLabel.TabIndex = 10;
			this.MLabel.Text = "Metastasis";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(298, 22);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(26, 13);
			this.label4.TabIndex = 1;
			this.label4.Text = "Код";
			// 
			// DiagOsnTextBox
			// 
			this.DiagOsnTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.DiagOsnTextBox.ForceReadOnly = true;
			this.DiagOsnTextBox.Location = new System.Drawing.Point(9, 45);
			this.DiagOsnTextBox.Multiline = true;
			this.DiagOsnTextBox.Name = "DiagOsnTextBox";
			this.DiagOsnTextBox.Size = new System.Drawing.Size(416, 20);
			this.DiagOsnTextBox.TabIndex = 3;
			// 
			// MkbOsnLinkBox
			// 
			this.MkbOsnLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbOsnLinkBox.EnteredText = "";
			this.MkbOsnLinkBox.Location = new System.Drawing.Point(330, 19);
			this.MkbOsnLinkBox.Name = "MkbOsnLinkBox";
			this.MkbOsnLinkBox.Size = new System.Drawing.Size(95, 20);
			this.MkbOsnLinkBox.TabIndex = 2;
			this.MkbOsnLinkBox.OnEdited += new System.EventHandler(this.MkbOsnLinkBox_OnEdited);
			// 
			// DayCountNumBox
			// 
			this.DayCountNumBox.ForceReadOnly = true;
			this.DayCountNumBox.Location = new System.Drawing.Point(767, 55);
			this.DayCountNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.DayCountNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.DayCountNumBox.Name = "DayCountNumBox";
			this.DayCountNumBox.Size = new System.Drawing.Size(100, 20);
			this.DayCountNumBox.TabIndex = 10;
			// 
			// PrintOnkMedicalCardExtractButton
			// 
			this.PrintOnkMedicalCardExtractButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PrintOnkMedicalCardExtractButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PrintOnkMedicalCardExtractButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintOnkMedicalCardExtractButton.Image")));
			this.PrintOnkMedicalCardExtractButton.Location = new System.Drawing.Point(844, 514);
			this.PrintOnkMedicalCardExtractButton.Name = "PrintOnkMedicalCardExtractButton";
			this.PrintOnkMedicalCardExtractButton.Size = new System.Drawing.Size(29, 25);
			this.PrintOnkMedicalCardExtractButton.TabIndex = 24;
			this.PrintOnkMedicalCardExtractButton.UseVisualStyleBackColor = true;
			this.PrintOnkMedicalCardExtractButton.Click += new System.EventHandler(this.PrintButton_Click);
			// 
			// OnkMedicalCardExtractForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PrintOnkMedicalCardExtractButton);
			this.Controls.Add(this.EventFeaturesDbcTextBox);
			this.Controls.Add(this.OnkTreatmentsDbcListView2);
			this.Controls.Add(this.MedicalRecommendationsDbcTextBox);
			this.Controls.Add(this.RecordDateVCLibDateBox);
			this.Controls.Add(this.LpuToVCLibLinkBox);
			this.Controls.Add(this.LpuMainVCLibLinkBox);
			this.Controls.Add(this.DayCountNumBox);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.OutGroupBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DiagDateBox);
			this.Controls.Add(this.RecordDateLabel);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.Controls.Add(this.LpuMainLabel);
			this.Controls.Add(this.HospitalizationGoalLabel);
			this.Controls.Add(this.HospitalizationGoalVCLibLinkBox);
			this.Controls.Add(this.DateInLabel);
			this.Controls.Add(this.DateInVCLibDateBox);
			this.Controls.Add(this.LpuToLabel);
			this.Controls.Add(this.EventFeaturesLabel);
			this.Controls.Add(this.MedicalRecommendationsLabel);
			this.Controls.Add(this.OnkTreatmentsLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(876, 542);
			this.MinimumSize = new System.Drawing.Size(876, 542);
			this.Name = "OnkMedicalCardExtractForm";
			this.Size = new System.Drawing.Size(876, 542);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.OutGroupBox.ResumeLayout(false);
			this.OutGroupBox.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibDateBox RecordDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox HospitalizationGoalVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox DateOutVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox MorphologyTypeVCLibLinkBox;
		private PriteTra.UI.DbcTextBox DeathDiagDbcTextBox;
		private PriteTra.UI.VCLibLinkBox MetastasisLocalizationVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox DiagnosisConfMethodsVCLibLinkBox;
		private PriteTra.UI.DbcComboBoxTbl TreatmentFormatDbcComboBoxTbl;
		private PriteTra.UI.VCLibDateBox DateInVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox TumorProcessStateVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox AutopsyInfoVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox LpuToVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox RadicalTreatCausesVCLibLinkBox;
		private PriteTra.UI.DbcTextBox EventFeaturesDbcTextBox;
		private PriteTra.UI.DbcTextBox MedicalRecommendationsDbcTextBox;
		private PriteTra.UI.DbcListView2 OnkConcomitantDiseasesDbcListView2;
		private PriteTra.UI.DbcListView2 OnkTreatmentsDbcListView2;
		private System.Windows.Forms.Label RecordDateLabel;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label LpuMainLabel;
		private System.Windows.Forms.Label DeathMKBLabel;
		private System.Windows.Forms.Label HospitalizationGoalLabel;
		private System.Windows.Forms.Label DateOutLabel;
		private System.Windows.Forms.Label MorphologyTypeLabel;
		private System.Windows.Forms.Label MetastasisLocalizationLabel;
		private System.Windows.Forms.Label DiagnosisConfMethodsLabel;
		private System.Windows.Forms.Label TreatmentFormatLabel;
		private System.Windows.Forms.Label DateInLabel;
		private System.Windows.Forms.Label TumorProcessStateLabel;
		private System.Windows.Forms.Label AutopsyInfoLabel;
		private System.Windows.Forms.Label LpuToLabel;
		private System.Windows.Forms.Label RadicalTreatCausesLabel;
		private System.Windows.Forms.Label EventFeaturesLabel;
		private System.Windows.Forms.Label MedicalRecommendationsLabel;
		private System.Windows.Forms.Label OnkConcomitantDiseasesLabel;
		private System.Windows.Forms.Label OnkTreatmentsLabel;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibDateBox DiagDateBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox OutGroupBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private PriteTra.UI.DbcTextBox DiagOsnTextBox;
		private PriteTra.UI.MKBCodeLinkBox MkbOsnLinkBox;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.DbcNumBox DayCountNumBox;
		private PriteTra.UI.MKBCodeLinkBox DeathMKBDbcTextBox;
		private PriteTra.UI.DbcTextBox MetastasisDbcTextBox;
		private PriteTra.UI.DbcTextBox NodusDbcTextBox;
		private PriteTra.UI.DbcTextBox TumorDbcTextBox;
		private System.Windows.Forms.Label TLabel;
		private System.Windows.Forms.Label NLabel;
		private System.Windows.Forms.Label MLabel;
		private System.Windows.Forms.Button PrintOnkMedicalCardExtractButton;
	}
}
