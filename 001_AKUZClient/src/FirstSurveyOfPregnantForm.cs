/*
 * Holds a fixed-size data-entry form for a first examination of a pregnant patient, with each
 * input bound to an attribute of the form's data object. The constructor builds the control tree
 * through InitializeComponent and then adjusts the tab order. The CustomInitControls override
 * pairs every bound control with an attribute path and registers it with the form. Date and post
 * use attributes declared on MEDICAL_RECORD; all other controls use FIRST_SURVEY_OF_PREGNANT
 * attributes. Edits to height or weight run one shared handler that refreshes the read-only BMI
 * box and BMI rating combo.
 */
using System;
using System.Windows.Forms;

using PriteTra.Expression;

using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма 'Первичный осмотр беременной'.
	/// </summary>
	public class FirstSurveyOfPregnantForm : AKUZDataForm
	{
		/// <summary>
		/// Container checked and disposed in Dispose when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibDateBox DateOfFirstInspectionVCLibDateBox;
		private PriteTra.UI.AKUZNumBox HeightAKUZNumBox;
		private PriteTra.UI.AKUZNumBox WeightAKUZNumBox;
		private PriteTra.UI.DbcTextBox FeaturesBodyDbcTextBox;
		private PriteTra.UI.DbcTextBox StateMammaryGlandsDbcTextBox;
		private PriteTra.UI.DbcTextBox CardioStateDbcTextBox;
		private PriteTra.UI.DbcTextBox BPRightHandDbcTextBox;
		private PriteTra.UI.DbcTextBox BPLeftHandDbcTextBox;
		private PriteTra.UI.AKUZNumBox HeightFundusUterineAKUZNumBox;
		private PriteTra.UI.DbcTextBox StateOtherOrgansDbcTextBox;
		private PriteTra.UI.AKUZNumBox AbdominalCircumferenceAKUZNumBox;
		private PriteTra.UI.DbcTextBox FetusStateDbcTextBox;
		private PriteTra.UI.DbcTextBox PresentationDbcTextBox;
		private PriteTra.UI.DbcTextBox FetalHeartbeatDbcTextBox;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox GestationalAgeAKUZNumBox;
		private PriteTra.UI.VCLibDateBox ExpectedDeliveryDateVCLibDateBox;
		private PriteTra.UI.DbcTextBox ExternalGenitalsDbcTextBox;
		private PriteTra.UI.DbcTextBox VaginaDbcTextBox;
		private PriteTra.UI.DbcTextBox CervixDbcTextBox;
		private PriteTra.UI.DbcTextBox UterineBodyDbcTextBox;
		private PriteTra.UI.DbcTextBox AdnexasDbcTextBox;
		private PriteTra.UI.DbcTextBox FeaturesDbcTextBox;
		private PriteTra.UI.DbcTextBox AppointmentsDbcTextBox;
		private System.Windows.Forms.Label DateOfFirstInspectionLabel;
		private System.Windows.Forms.Label HeightLabel;
		private System.Windows.Forms.Label PelvicSizesLabel;
		private System.Windows.Forms.Label BPRightHandLabel;
		private System.Windows.Forms.Label BPLeftHandLabel;
		private System.Windows.Forms.Label HeightFundusUterineLabel;
		private System.Windows.Forms.Label AbdominalCircumferenceLabel;
		private System.Windows.Forms.Label FetusStateLabel;
		private System.Windows.Forms.Label PresentationLabel;
		private System.Windows.Forms.Label FetalHeartbeatLabel;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label GestationalAgeLabel;
		private System.Windows.Forms.Label ExpectedDeliveryDateLabel;
		private System.Windows.Forms.Label ExternalGenitalsLabel;
		private System.Windows.Forms.Label VaginaLabel;
		private System.Windows.Forms.Label CervixLabel;
		private System.Windows.Forms.Label UterineBodyLabel;
		private System.Windows.Forms.Label AdnexasLabel;
		private System.Windows.Forms.Label FeaturesLabel;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Despite the name, this is a masked text box; its input mask is set in
		/// InitializeComponent.
		/// </summary>
		private PriteTra.UI.AKUZMaskedTextBox PelvicSizesDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl PhysiqueTypeComboBoxTbl;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.TabPage tabPage8;
		private System.Windows.Forms.TabPage tabPage9;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcTextBox BaseBPTextBox;
		private System.Windows.Forms.GroupBox BPGroupBox;
		private PriteTra.UI.DbcTextBox LiverTextBox;
		private PriteTra.UI.DbcTextBox KidneysTextBox;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcTextBox ColposcopyTextBox;
		private PriteTra.UI.DbcTextBox MucousMembranesTextBox;
		private PriteTra.UI.DbcTextBox LymphonodusesTextBox;
		private PriteTra.UI.DbcTextBox PalmsAndFeetTextBox;
		/// <summary>
		/// Set ForceReadOnly in InitializeComponent, so it only shows its bound value;
		/// WeightAKUZNumBox_OnEdited refreshes it after height or weight edits.
		/// </summary>
		private PriteTra.UI.AKUZNumBox BMINumBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TabControl tabControl3;
		private System.Windows.Forms.TabPage tabPage10;
		private System.Windows.Forms.TabPage tabPage11;
		private System.Windows.Forms.TabPage tabPage12;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox vaginaCommonBox;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.AKUZMaskedTextBox MichaelisRhombusMaskedTextBox;
		private System.Windows.Forms.Label label9;
		private PriteTra.UI.DbcTextBox IndexSolovievTextBox;
		private System.Windows.Forms.TabPage DopInfoTabPage;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.DbcTextBox ChrypsTextBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcTextBox LungsBreathingTextBox;
		private System.Windows.Forms.Label label7;
		private PriteTra.UI.DbcTextBox EdemaTextBox;
		private PriteTra.UI.DbcTextBox AddSizeTextBox;
		private System.Windows.Forms.Label label10;
		/// <summary>
		/// Read-only and removed from the tab order; like BMINumBox, it is refreshed from
		/// WeightAKUZNumBox_OnEdited.
		/// </summary>
		private PriteTra.UI.DbcComboBoxTbl BmiRatingComboBoxTbl;

		/// <summary>
		/// Создает экземпляр класса.
		/// </summary>
		public FirstSurveyOfPregnantForm()
		{
			// Must run first: the lines below touch controls that only exist once
			// InitializeComponent has created them.
			InitializeComponent();

			// Takes the date box out of keyboard tab order, so tabbing skips it even though it
			// still has TabIndex 0.
			this.DateOfFirstInspectionVCLibDateBox.TabStop = false;

			// Overrides the TabIndex of 1 set in InitializeComponent. Only the skipped date box
			// shares index 0, so height becomes the first control reached by Tab.
			this.HeightAKUZNumBox.TabIndex = 0;
			this.HeightAKUZNumBox.Focus();
		}

		/// <summary>
		/// Устанавливает соответствия атрибутов и элементов управления.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Bound to an attribute declared on MEDICAL_RECORD rather than
			// FIRST_SURVEY_OF_PREGNANT; PostVCLibLinkBox below follows the same pattern. Every
			// pair in this method sets the path first and then calls Connect with that same
			// control.
			DateOfFirstInspectionVCLibDateBox.SetDataPath(MEDICAL_RECORD.siaRecordDate);
			this.Connect(DateOfFirstInspectionVCLibDateBox);

			HeightAKUZNumBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaHeight);
			this.Connect(HeightAKUZNumBox);

			WeightAKUZNumBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaWeight);
			this.Connect(WeightAKUZNumBox);

			BMINumBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaBMI);
			this.Connect(BMINumBox);

			// The rating combo is bound even though it is read-only, so it shows the stored value
			// and can be reloaded by RefreshData from the edit handler.
			BmiRatingComboBoxTbl.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.sichBmiRating);
			this.Connect(BmiRatingComboBoxTbl);

			// The masked box for pelvic sizes binds the same way as the plain text boxes.
			PelvicSizesDbcTextBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaPelvicSizes);
			this.Connect(PelvicSizesDbcTextBox);

			FeaturesBodyDbcTextBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaFeaturesBody);
			this.Connect(FeaturesBodyDbcTextBox);

			StateMammaryGlandsDbcTextBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaStateMammaryGlands);
			this.Connect(StateMammaryGlandsDbcTextBox);

			CardioStateDbcTextBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaCardioState);
			this.Connect(CardioStateDbcTextBox);

			BPRightHandDbcTextBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaBPRightHand);
			this.Connect(BPRightHandDbcTextBox);

			BPLeftHandDbcTextBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaBPLeftHand);
			this.Connect(BPLeftHandDbcTextBox);

			HeightFundusUterineAKUZNumBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaHeightFundusUterine);
			this.Connect(HeightFundusUterineAKUZNumBox);

			PhysiqueTypeComboBoxTbl.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.sichPhysiqueType);
			this.Connect(PhysiqueTypeComboBoxTbl);

			BaseBPTextBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaBaseBP);
			this.Connect(BaseBPTextBox);

			ColposcopyTextBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaColposcopy);
			this.Connect(ColposcopyTextBox);

			StateOtherOrgansDbcTextBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaStateOtherOrgans);
			this.Connect(StateOtherOrgansDbcTextBox);

			AbdominalCircumferenceAKUZNumBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaAbdominalCircumference);
			this.Connect(AbdominalCircumferenceAKUZNumBox);

			FetusStateDbcTextBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaFetusState);
			this.Connect(FetusStateDbcTextBox);

			PresentationDbcTextBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaPresentation);
			this.Connect(PresentationDbcTextBox);

			FetalHeartbeatDbcTextBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaFetalHeartbeat);
			this.Connect(FetalHeartbeatDbcTextBox);

			PostVCLibLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			this.Connect(PostVCLibLinkBox);

			GestationalAgeAKUZNumBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaGestationalAge);
			this.Connect(GestationalAgeAKUZNumBox);

			ExpectedDeliveryDateVCLibDateBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaExpectedDeliveryDate);
			this.Connect(ExpectedDeliveryDateVCLibDateBox);

			ExternalGenitalsDbcTextBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaExternalGenitals);
			this.Connect(ExternalGenitalsDbcTextBox);

			VaginaDbcTextBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaVagina);
			this.Connect(VaginaDbcTextBox);

			CervixDbcTextBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaCervix);
			this.Connect(CervixDbcTextBox);

			UterineBodyDbcTextBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaUterineBody);
			this.Connect(UterineBodyDbcTextBox);

			AdnexasDbcTextBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaAdnexas);
			this.Connect(AdnexasDbcTextBox);

			FeaturesDbcTextBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaFeatures);
			this.Connect(FeaturesDbcTextBox);

			AppointmentsDbcTextBox.SetDataPath(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaAppointments);
			this.Connect(AppointmentsDbcTextBox);

			// From here the entity type is named without the namespace prefix; the using directive
			// for AKUZ.Entities resolves it to the same type.
			MucousMembranesTextBox.SetDataPath(FIRST_SURVEY_OF_PREGNANT.siaMucousMembranes);
			this.Connect(MucousMembranesTextBox);

			LymphonodusesTextBox.SetDataPath(FIRST_SURVEY_OF_PREGNANT.siaLymphonoduses);
			this.Connect(LymphonodusesTextBox);

			PalmsAndFeetTextBox.SetDataPath(FIRST_SURVEY_OF_PREGNANT.siaPalmsAndFeet);
			this.Connect(PalmsAndFeetTextBox);

			LungsBreathingTextBox.SetDataPath(FIRST_SURVEY_OF_PREGNANT.siaLungsBreathing);
			this.Connect(LungsBreathingTextBox);

			ChrypsTextBox.SetDataPath(FIRST_SURVEY_OF_PREGNANT.siaChryps);
			this.Connect(ChrypsTextBox);

			LiverTextBox.SetDataPath(FIRST_SURVEY_OF_PREGNANT.siaLiver);
			this.Connect(LiverTextBox);

			KidneysTextBox.SetDataPath(FIRST_SURVEY_OF_PREGNANT.siaKidneys);
			this.Connect(KidneysTextBox);

			EdemaTextBox.SetDataPath(FIRST_SURVEY_OF_PREGNANT.siaEdema);
			this.Connect(EdemaTextBox);

			IndexSolovievTextBox.SetDataPath(FIRST_SURVEY_OF_PREGNANT.siaIndexSoloviev);
			this.Connect(IndexSolovievTextBox);

			// Masked box; its mask in InitializeComponent fixes the layout of the text entered.
			MichaelisRhombusMaskedTextBox.SetDataPath(FIRST_SURVEY_OF_PREGNANT.siaMichaelisRhombus);
			this.Connect(MichaelisRhombusMaskedTextBox);

			// The control name and attribute name differ here: AddSize binds to
			// siaAdditionalPelvisSize.
			AddSizeTextBox.SetDataPath(FIRST_SURVEY_OF_PREGNANT.siaAdditionalPelvisSize);
			this.Connect(AddSizeTextBox);
		}

		/// <summary>
		/// Shared handler: InitializeComponent attaches it to OnEdited of both HeightAKUZNumBox and
		/// WeightAKUZNumBox. After either edit, it asks the BMI box and then the rating combo to
		/// refresh, so both reflect the changed height or weight. It does not compute anything
		/// itself.
		/// </summary>
		private void WeightAKUZNumBox_OnEdited(object sender, EventArgs e)
		{
			BMINumBox.RefreshData();
			BmiRatingComboBoxTbl.RefreshData();
		}

		/// <summary>
		/// Возвращает объект, соответствующий открытому окну.
		/// </summary>
		private FIRST_SURVEY_OF_PREGNANT FirstSurveyOfPregnant { get { return (AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT)this.DataObjectAtPath; } }

		/// <summary>
		/// Releases designer components before the base form disposes the rest.
		/// </summary>
		protected override void Dispose(Boolean disposing)
		{
			// Only on an explicit Dispose (disposing true); on the finalizer path managed objects
			// are left alone.
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
		/// <summary>
		/// Creates every control, then suspends layout on each container and on the form while
		/// properties are set. It nests the controls: tabControl2 has seven pages, each holding one
		/// multiline text box, and tabControl3 holds general data, vaginal examination, colposcopy
		/// and additional data. It attaches the height and weight edit handlers, then resumes
		/// layout in the same container order. Each number box gets a range of 0 to 100:
		/// decimal(new int[] {100, 0, 0, 0}) has low bits 100 and a zero scale and sign. Minimum
		/// and maximum size both equal 741 by 589, so the form cannot be resized. The inherited
		/// errorProvider is wrapped in BeginInit and EndInit around the setup.
		/// </summary>
		private void InitializeComponent()
		{
			this.DateOfFirstInspectionLabel = new System.Windows.Forms.Label();
			this.HeightLabel = new System.Windows.Forms.Label();
			this.PelvicSizesLabel = new System.Windows.Forms.Label();
			this.BPRightHandLabel = new System.Windows.Forms.Label();
			this.BPLeftHandLabel = new System.Windows.Forms.Label();
			this.HeightFundusUterineLabel = new System.Windows.Forms.Label();
			this.AbdominalCircumferenceLabel = new System.Windows.Forms.Label();
			this.FetusStateLabel = new System.Windows.Forms.Label();
			this.PresentationLabel = new System.Windows.Forms.Label();
			this.FetalHeartbeatLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.GestationalAgeLabel = new System.Windows.Forms.Label();
			this.ExpectedDeliveryDateLabel = new System.Windows.Forms.Label();
			this.ExternalGenitalsLabel = new System.Windows.Forms.Label();
			this.VaginaLabel = new System.Windows.Forms.Label();
			this.CervixLabel = new System.Windows.Forms.Label();
			this.UterineBodyLabel = new System.Windows.Forms.Label();
			this.AdnexasLabel = new System.Windows.Forms.Label();
			this.FeaturesLabel = new System.Windows.Forms.Label();
			this.DateOfFirstInspectionVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.HeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.WeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.FeaturesBodyDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.StateMammaryGlandsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CardioStateDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.BPRightHandDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.BPLeftHandDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.HeightFundusUterineAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.StateOtherOrgansDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.AbdominalCircumferenceAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.FetusStateDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PresentationDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FetalHeartbeatDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.GestationalAgeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.ExpectedDeliveryDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ExternalGenitalsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.VaginaDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CervixDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.UterineBodyDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.AdnexasDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FeaturesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.AppointmentsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PelvicSizesDbcTextBox = new PriteTra.UI.AKUZMaskedTextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.PhysiqueTypeComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.label1 = new System.Windows.Forms.Label();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.MucousMembranesTextBox = new PriteTra.UI.DbcTextBox();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.LymphonodusesTextBox = new PriteTra.UI.DbcTextBox();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.PalmsAndFeetTextBox = new PriteTra.UI.DbcTextBox();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.tabPage9 = new System.Windows.Forms.TabPage();
			this.label2 = new System.Windows.Forms.Label();
			this.BaseBPTextBox = new PriteTra.UI.DbcTextBox();
			this.BPGroupBox = new System.Windows.Forms.GroupBox();
			this.LiverTextBox = new PriteTra.UI.DbcTextBox();
			this.KidneysTextBox = new PriteTra.UI.DbcTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.ColposcopyTextBox = new PriteTra.UI.DbcTextBox();
			this.BMINumBox = new PriteTra.UI.AKUZNumBox();
			this.label8 = new System.Windows.Forms.Label();
			this.tabControl3 = new System.Windows.Forms.TabControl();
			this.tabPage10 = new System.Windows.Forms.TabPage();
			this.label10 = new System.Windows.Forms.Label();
			this.AddSizeTextBox = new PriteTra.UI.DbcTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.IndexSolovievTextBox = new PriteTra.UI.DbcTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.MichaelisRhombusMaskedTextBox = new PriteTra.UI.AKUZMaskedTextBox();
			this.tabPage11 = new System.Windows.Forms.TabPage();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.vaginaCommonBox = new System.Windows.Forms.GroupBox();
			this.tabPage12 = new System.Windows.Forms.TabPage();
			this.DopInfoTabPage = new System.Windows.Forms.TabPage();
			this.label4 = new System.Windows.Forms.Label();
			this.ChrypsTextBox = new PriteTra.UI.DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.LungsBreathingTextBox = new PriteTra.UI.DbcTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.EdemaTextBox = new PriteTra.UI.DbcTextBox();
			this.BmiRatingComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.tabPage9.SuspendLayout();
			this.BPGroupBox.SuspendLayout();
			this.tabControl3.SuspendLayout();
			this.tabPage10.SuspendLayout();
			this.tabPage11.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.vaginaCommonBox.SuspendLayout();
			this.tabPage12.SuspendLayout();
			this.DopInfoTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// DateOfFirstInspectionLabel
			// 
			this.DateOfFirstInspectionLabel.AutoSize = true;
			this.DateOfFirstInspectionLabel.Location = new System.Drawing.Point(3, 6);
			this.DateOfFirstInspectionLabel.Name = "DateOfFirstInspectionLabel";
			this.DateOfFirstInspectionLabel.Size = new System.Drawing.Size(36, 13);
			this.DateOfFirstInspectionLabel.TabIndex = 15;
			this.DateOfFirstInspectionLabel.Text = "Дата:";
			// 
			// HeightLabel
			// 
			this.HeightLabel.AutoSize = true;
			this.HeightLabel.Location = new System.Drawing.Point(3, 32);
			this.HeightLabel.Name = "HeightLabel";
			this.HeightLabel.Size = new System.Drawing.Size(95, 13);
			this.HeightLabel.TabIndex = 0;
			this.HeightLabel.Text = "Рост(см)/Вес(кг):";
			// 
			// PelvicSizesLabel
			// 
			this.PelvicSizesLabel.AutoSize = true;
			this.PelvicSizesLabel.Location = new System.Drawing.Point(8, 12);
			this.PelvicSizesLabel.Name = "PelvicSizesLabel";
			this.PelvicSizesLabel.Size = new System.Drawing.Size(83, 13);
			this.PelvicSizesLabel.TabIndex = 0;
			this.PelvicSizesLabel.Text = "Размеры таза:";
			// 
			// BPRightHandLabel
			// 
			this.BPRightHandLabel.AutoSize = true;
			this.BPRightHandLabel.Location = new System.Drawing.Point(6, 21);
			this.BPRightHandLabel.Name = "BPRightHandLabel";
			this.BPRightHandLabel.Size = new System.Drawing.Size(90, 13);
			this.BPRightHandLabel.TabIndex = 0;
			this.BPRightHandLabel.Text = " на правой руке:";
			// 
			// BPLeftHandLabel
			// 
			this.BPLeftHandLabel.AutoSize = true;
			this.BPLeftHandLabel.Location = new System.Drawing.Point(261, 21);
			this.BPLeftHandLabel.Name = "BPLeftHandLabel";
			this.BPLeftHandLabel.Size = new System.Drawing.Size(55, 13);
			this.BPLeftHandLabel.TabIndex = 2;
			this.BPLeftHandLabel.Text = "на левой:";
			// 
			// HeightFundusUterineLabel
			// 
			this.HeightFundusUterineLabel.AutoSize = true;
			this.HeightFundusUterineLabel.Location = new System.Drawing.Point(222, 90);
			this.HeightFundusUterineLabel.Name = "HeightFundusUterineLabel";
			this.HeightFundusUterineLabel.Size = new System.Drawing.Size(103, 13);
			this.HeightFundusUterineLabel.TabIndex = 4;
			this.HeightFundusUterineLabel.Text = "Высота дна матки:";
			// 
			// AbdominalCircumferenceLabel
			// 
			this.AbdominalCircumferenceLabel.AutoSize = true;
			this.AbdominalCircumferenceLabel.Location = new System.Drawing.Point(8, 90);
			this.AbdominalCircumferenceLabel.Name = "AbdominalCircumferenceLabel";
			this.AbdominalCircumferenceLabel.Size = new System.Drawing.Size(112, 13);
			this.AbdominalCircumferenceLabel.TabIndex = 2;
			this.AbdominalCircumferenceLabel.Text = "Окружность живота:";
			// 
			// FetusStateLabel
			// 
			this.FetusStateLabel.AutoSize = true;
			this.FetusStateLabel.Location = new System.Drawing.Point(6, 22);
			this.FetusStateLabel.Name = "FetusStateLabel";
			this.FetusStateLabel.Size = new System.Drawing.Size(64, 13);
			this.FetusStateLabel.TabIndex = 0;
			this.FetusStateLabel.Text = "Состояние:";
			// 
			// PresentationLabel
			// 
			this.PresentationLabel.AutoSize = true;
			this.PresentationLabel.Location = new System.Drawing.Point(6, 47);
			this.PresentationLabel.Name = "PresentationLabel";
			this.PresentationLabel.Size = new System.Drawing.Size(80, 13);
			this.PresentationLabel.TabIndex = 2;
			this.PresentationLabel.Text = "Предлежание:";
			// 
			// FetalHeartbeatLabel
			// 
			this.FetalHeartbeatLabel.AutoSize = true;
			this.FetalHeartbeatLabel.Location = new System.Drawing.Point(463, 47);
			this.FetalHeartbeatLabel.Name = "FetalHeartbeatLabel";
			this.FetalHeartbeatLabel.Size = new System.Drawing.Size(83, 13);
			this.FetalHeartbeatLabel.TabIndex = 4;
			this.FetalHeartbeatLabel.Text = "Сердцебиение:";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(4, 563);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(68, 13);
			this.PostLabel.TabIndex = 13;
			this.PostLabel.Text = "Должность:";
			// 
			// GestationalAgeLabel
			// 
			this.GestationalAgeLabel.AutoSize = true;
			this.GestationalAgeLabel.Location = new System.Drawing.Point(4, 539);
			this.GestationalAgeLabel.Name = "GestationalAgeLabel";
			this.GestationalAgeLabel.Size = new System.Drawing.Size(111, 13);
			this.GestationalAgeLabel.TabIndex = 9;
			this.GestationalAgeLabel.Text = "Срок беременности:";
			// 
			// ExpectedDeliveryDateLabel
			// 
			this.ExpectedDeliveryDateLabel.AutoSize = true;
			this.ExpectedDeliveryDateLabel.Location = new System.Drawing.Point(329, 539);
			this.ExpectedDeliveryDateLabel.Name = "ExpectedDeliveryDateLabel";
			this.ExpectedDeliveryDateLabel.Size = new System.Drawing.Size(159, 13);
			this.ExpectedDeliveryDateLabel.TabIndex = 11;
			this.ExpectedDeliveryDateLabel.Text = "Предполагаемый срок родов:";
			// 
			// ExternalGenitalsLabel
			// 
			this.ExternalGenitalsLabel.AutoSize = true;
			this.ExternalGenitalsLabel.Location = new System.Drawing.Point(274, 23);
			this.ExternalGenitalsLabel.Name = "ExternalGenitalsLabel";
			this.ExternalGenitalsLabel.Size = new System.Drawing.Size(150, 13);
			this.ExternalGenitalsLabel.TabIndex = 8;
			this.ExternalGenitalsLabel.Text = "Наружные половые органы:";
			// 
			// VaginaLabel
			// 
			this.VaginaLabel.AutoSize = true;
			this.VaginaLabel.Location = new System.Drawing.Point(6, 23);
			this.VaginaLabel.Name = "VaginaLabel";
			this.VaginaLabel.Size = new System.Drawing.Size(67, 13);
			this.VaginaLabel.TabIndex = 0;
			this.VaginaLabel.Text = "Влагалище:";
			// 
			// CervixLabel
			// 
			this.CervixLabel.AutoSize = true;
			this.CervixLabel.Location = new System.Drawing.Point(6, 49);
			this.CervixLabel.Name = "CervixLabel";
			this.CervixLabel.Size = new System.Drawing.Size(77, 13);
			this.CervixLabel.TabIndex = 2;
			this.CervixLabel.Text = "Шейка матки:";
			// 
			// UterineBodyLabel
			// 
			this.UterineBodyLabel.AutoSize = true;
			this.UterineBodyLabel.Location = new System.Drawing.Point(6, 75);
			this.UterineBodyLabel.Name = "UterineBodyLabel";
			this.UterineBodyLabel.Size = new System.Drawing.Size(69, 13);
			this.UterineBodyLabel.TabIndex = 4;
			this.UterineBodyLabel.Text = "Тело матки:";
			// 
			// AdnexasLabel
			// 
			this.AdnexasLabel.AutoSize = true;
			this.AdnexasLabel.Location = new System.Drawing.Point(9, 101);
			this.AdnexasLabel.Name = "AdnexasLabel";
			this.AdnexasLabel.Size = new System.Drawing.Size(59, 13);
			this.AdnexasLabel.TabIndex = 6;
			this.AdnexasLabel.Text = "Придатки:";
			// 
			// FeaturesLabel
			// 
			this.FeaturesLabel.AutoSize = true;
			this.FeaturesLabel.Location = new System.Drawing.Point(9, 127);
			this.FeaturesLabel.Name = "FeaturesLabel";
			this.FeaturesLabel.Size = new System.Drawing.Size(77, 13);
			this.FeaturesLabel.TabIndex = 10;
			this.FeaturesLabel.Text = "Особенности:";
			// 
			// DateOfFirstInspectionVCLibDateBox
			// 
			this.DateOfFirstInspectionVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateOfFirstInspectionVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateOfFirstInspectionVCLibDateBox.Location = new System.Drawing.Point(113, 3);
			this.DateOfFirstInspectionVCLibDateBox.Name = "DateOfFirstInspectionVCLibDateBox";
			this.DateOfFirstInspectionVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateOfFirstInspectionVCLibDateBox.TabIndex = 0;
			// 
			// HeightAKUZNumBox
			// 
			this.HeightAKUZNumBox.Editing = false;
			this.HeightAKUZNumBox.Location = new System.Drawing.Point(113, 29);
			this.HeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.HeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.HeightAKUZNumBox.Name = "HeightAKUZNumBox";
			this.HeightAKUZNumBox.Size = new System.Drawing.Size(77, 20);
			this.HeightAKUZNumBox.TabIndex = 1;
			this.HeightAKUZNumBox.OnEdited += new System.EventHandler(this.WeightAKUZNumBox_OnEdited);
			// 
			// WeightAKUZNumBox
			// 
			this.WeightAKUZNumBox.Editing = false;
			this.WeightAKUZNumBox.Location = new System.Drawing.Point(196, 29);
			this.WeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.WeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.WeightAKUZNumBox.Name = "WeightAKUZNumBox";
			this.WeightAKUZNumBox.Size = new System.Drawing.Size(77, 20);
			this.WeightAKUZNumBox.TabIndex = 2;
			this.WeightAKUZNumBox.OnEdited += new System.EventHandler(this.WeightAKUZNumBox_OnEdited);
			// 
			// FeaturesBodyDbcTextBox
			// 
			this.FeaturesBodyDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.FeaturesBodyDbcTextBox.Location = new System.Drawing.Point(6, 6);
			this.FeaturesBodyDbcTextBox.Multiline = true;
			this.FeaturesBodyDbcTextBox.Name = "FeaturesBodyDbcTextBox";
			this.FeaturesBodyDbcTextBox.Size = new System.Drawing.Size(717, 111);
			this.FeaturesBodyDbcTextBox.TabIndex = 0;
			// 
			// StateMammaryGlandsDbcTextBox
			// 
			this.StateMammaryGlandsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.StateMammaryGlandsDbcTextBox.Location = new System.Drawing.Point(6, 6);
			this.StateMammaryGlandsDbcTextBox.Multiline = true;
			this.StateMammaryGlandsDbcTextBox.Name = "StateMammaryGlandsDbcTextBox";
			this.StateMammaryGlandsDbcTextBox.Size = new System.Drawing.Size(717, 111);
			this.StateMammaryGlandsDbcTextBox.TabIndex = 4;
			// 
			// CardioStateDbcTextBox
			// 
			this.CardioStateDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.CardioStateDbcTextBox.Location = new System.Drawing.Point(6, 6);
			this.CardioStateDbcTextBox.Multiline = true;
			this.CardioStateDbcTextBox.Name = "CardioStateDbcTextBox";
			this.CardioStateDbcTextBox.Size = new System.Drawing.Size(717, 111);
			this.CardioStateDbcTextBox.TabIndex = 9;
			// 
			// BPRightHandDbcTextBox
			// 
			this.BPRightHandDbcTextBox.Location = new System.Drawing.Point(102, 18);
			this.BPRightHandDbcTextBox.Name = "BPRightHandDbcTextBox";
			this.BPRightHandDbcTextBox.Size = new System.Drawing.Size(152, 20);
			this.BPRightHandDbcTextBox.TabIndex = 1;
			// 
			// BPLeftHandDbcTextBox
			// 
			this.BPLeftHandDbcTextBox.Location = new System.Drawing.Point(322, 18);
			this.BPLeftHandDbcTextBox.Name = "BPLeftHandDbcTextBox";
			this.BPLeftHandDbcTextBox.Size = new System.Drawing.Size(162, 20);
			this.BPLeftHandDbcTextBox.TabIndex = 3;
			// 
			// HeightFundusUterineAKUZNumBox
			// 
			this.HeightFundusUterineAKUZNumBox.Editing = false;
			this.HeightFundusUterineAKUZNumBox.Location = new System.Drawing.Point(331, 87);
			this.HeightFundusUterineAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.HeightFundusUterineAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.HeightFundusUterineAKUZNumBox.Name = "HeightFundusUterineAKUZNumBox";
			this.HeightFundusUterineAKUZNumBox.Size = new System.Drawing.Size(91, 20);
			this.HeightFundusUterineAKUZNumBox.TabIndex = 4;
			// 
			// StateOtherOrgansDbcTextBox
			// 
			this.StateOtherOrgansDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.StateOtherOrgansDbcTextBox.Location = new System.Drawing.Point(6, 6);
			this.StateOtherOrgansDbcTextBox.Multiline = true;
			this.StateOtherOrgansDbcTextBox.Name = "StateOtherOrgansDbcTextBox";
			this.StateOtherOrgansDbcTextBox.Size = new System.Drawing.Size(717, 111);
			this.StateOtherOrgansDbcTextBox.TabIndex = 7;
			// 
			// AbdominalCircumferenceAKUZNumBox
			// 
			this.AbdominalCircumferenceAKUZNumBox.Editing = false;
			this.AbdominalCircumferenceAKUZNumBox.Location = new System.Drawing.Point(126, 87);
			this.AbdominalCircumferenceAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.AbdominalCircumferenceAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.AbdominalCircumferenceAKUZNumBox.Name = "AbdominalCircumferenceAKUZNumBox";
			this.AbdominalCircumferenceAKUZNumBox.Size = new System.Drawing.Size(90, 20);
			this.AbdominalCircumferenceAKUZNumBox.TabIndex = 3;
			// 
			// FetusStateDbcTextBox
			// 
			this.FetusStateDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.FetusStateDbcTextBox.Location = new System.Drawing.Point(102, 18);
			this.FetusStateDbcTextBox.Name = "FetusStateDbcTextBox";
			this.FetusStateDbcTextBox.Size = new System.Drawing.Size(599, 20);
			this.FetusStateDbcTextBox.TabIndex = 1;
			// 
			// PresentationDbcTextBox
			// 
			this.PresentationDbcTextBox.Location = new System.Drawing.Point(102, 44);
			this.PresentationDbcTextBox.Name = "PresentationDbcTextBox";
			this.PresentationDbcTextBox.Size = new System.Drawing.Size(353, 20);
			this.PresentationDbcTextBox.TabIndex = 3;
			// 
			// FetalHeartbeatDbcTextBox
			// 
			this.FetalHeartbeatDbcTextBox.Location = new System.Drawing.Point(552, 44);
			this.FetalHeartbeatDbcTextBox.Name = "FetalHeartbeatDbcTextBox";
			this.FetalHeartbeatDbcTextBox.Size = new System.Drawing.Size(149, 20);
			this.FetalHeartbeatDbcTextBox.TabIndex = 5;
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(121, 562);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(609, 20);
			this.PostVCLibLinkBox.TabIndex = 9;
			// 
			// GestationalAgeAKUZNumBox
			// 
			this.GestationalAgeAKUZNumBox.Editing = false;
			this.GestationalAgeAKUZNumBox.Location = new System.Drawing.Point(121, 536);
			this.GestationalAgeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.GestationalAgeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.GestationalAgeAKUZNumBox.Name = "GestationalAgeAKUZNumBox";
			this.GestationalAgeAKUZNumBox.Size = new System.Drawing.Size(202, 20);
			this.GestationalAgeAKUZNumBox.TabIndex = 7;
			// 
			// ExpectedDeliveryDateVCLibDateBox
			// 
			this.ExpectedDeliveryDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ExpectedDeliveryDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ExpectedDeliveryDateVCLibDateBox.Location = new System.Drawing.Point(494, 536);
			this.ExpectedDeliveryDateVCLibDateBox.Name = "ExpectedDeliveryDateVCLibDateBox";
			this.ExpectedDeliveryDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.ExpectedDeliveryDateVCLibDateBox.TabIndex = 8;
			// 
			// ExternalGenitalsDbcTextBox
			// 
			this.ExternalGenitalsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.ExternalGenitalsDbcTextBox.Location = new System.Drawing.Point(277, 39);
			this.ExternalGenitalsDbcTextBox.Multiline = true;
			this.ExternalGenitalsDbcTextBox.Name = "ExternalGenitalsDbcTextBox";
			this.ExternalGenitalsDbcTextBox.Size = new System.Drawing.Size(191, 79);
			this.ExternalGenitalsDbcTextBox.TabIndex = 9;
			// 
			// VaginaDbcTextBox
			// 
			this.VaginaDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.VaginaDbcTextBox.Location = new System.Drawing.Point(89, 20);
			this.VaginaDbcTextBox.Name = "VaginaDbcTextBox";
			this.VaginaDbcTextBox.Size = new System.Drawing.Size(179, 20);
			this.VaginaDbcTextBox.TabIndex = 1;
			// 
			// CervixDbcTextBox
			// 
			this.CervixDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.CervixDbcTextBox.Location = new System.Drawing.Point(89, 46);
			this.CervixDbcTextBox.Name = "CervixDbcTextBox";
			this.CervixDbcTextBox.Size = new System.Drawing.Size(179, 20);
			this.CervixDbcTextBox.TabIndex = 3;
			// 
			// UterineBodyDbcTextBox
			// 
			this.UterineBodyDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.UterineBodyDbcTextBox.Location = new System.Drawing.Point(89, 72);
			this.UterineBodyDbcTextBox.Name = "UterineBodyDbcTextBox";
			this.UterineBodyDbcTextBox.Size = new System.Drawing.Size(179, 20);
			this.UterineBodyDbcTextBox.TabIndex = 5;
			// 
			// AdnexasDbcTextBox
			// 
			this.AdnexasDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.AdnexasDbcTextBox.Location = new System.Drawing.Point(89, 98);
			this.AdnexasDbcTextBox.Name = "AdnexasDbcTextBox";
			this.AdnexasDbcTextBox.Size = new System.Drawing.Size(179, 20);
			this.AdnexasDbcTextBox.TabIndex = 7;
			// 
			// FeaturesDbcTextBox
			// 
			this.FeaturesDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.FeaturesDbcTextBox.Location = new System.Drawing.Point(89, 124);
			this.FeaturesDbcTextBox.Multiline = true;
			this.FeaturesDbcTextBox.Name = "FeaturesDbcTextBox";
			this.FeaturesDbcTextBox.Size = new System.Drawing.Size(379, 125);
			this.FeaturesDbcTextBox.TabIndex = 11;
			// 
			// AppointmentsDbcTextBox
			// 
			this.AppointmentsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.AppointmentsDbcTextBox.Location = new System.Drawing.Point(6, 19);
			this.AppointmentsDbcTextBox.Multiline = true;
			this.AppointmentsDbcTextBox.Name = "AppointmentsDbcTextBox";
			this.AppointmentsDbcTextBox.Size = new System.Drawing.Size(221, 230);
			this.AppointmentsDbcTextBox.TabIndex = 51;
			// 
			// PelvicSizesDbcTextBox
			// 
			this.PelvicSizesDbcTextBox.CausesValidation = false;
			this.PelvicSizesDbcTextBox.Editing = false;
			this.PelvicSizesDbcTextBox.Location = new System.Drawing.Point(126, 9);
			this.PelvicSizesDbcTextBox.Mask = "D\\.Sp99.9D\\.\\Cr99.9D\\.troch99.9\\C\\.ext99.9\\C\\.diаg99.9\\C.ver\\a99.9";
			this.PelvicSizesDbcTextBox.Name = "PelvicSizesDbcTextBox";
			this.PelvicSizesDbcTextBox.Size = new System.Drawing.Size(300, 20);
			this.PelvicSizesDbcTextBox.SkipLiterals = false;
			this.PelvicSizesDbcTextBox.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.FetusStateLabel);
			this.groupBox2.Controls.Add(this.FetalHeartbeatDbcTextBox);
			this.groupBox2.Controls.Add(this.FetalHeartbeatLabel);
			this.groupBox2.Controls.Add(this.PresentationDbcTextBox);
			this.groupBox2.Controls.Add(this.PresentationLabel);
			this.groupBox2.Controls.Add(this.FetusStateDbcTextBox);
			this.groupBox2.Location = new System.Drawing.Point(12, 139);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(707, 68);
			this.groupBox2.TabIndex = 8;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Информация о плоде";
			// 
			// PhysiqueTypeComboBoxTbl
			// 
			this.PhysiqueTypeComboBoxTbl.ChoiceAttributeMode = true;
			this.PhysiqueTypeComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PhysiqueTypeComboBoxTbl.FormattingEnabled = true;
			this.PhysiqueTypeComboBoxTbl.Location = new System.Drawing.Point(113, 55);
			this.PhysiqueTypeComboBoxTbl.Name = "PhysiqueTypeComboBoxTbl";
			this.PhysiqueTypeComboBoxTbl.Size = new System.Drawing.Size(160, 21);
			this.PhysiqueTypeComboBoxTbl.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(2, 58);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(105, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Тип телосложения:";
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPage3);
			this.tabControl2.Controls.Add(this.tabPage4);
			this.tabControl2.Controls.Add(this.tabPage5);
			this.tabControl2.Controls.Add(this.tabPage6);
			this.tabControl2.Controls.Add(this.tabPage7);
			this.tabControl2.Controls.Add(this.tabPage8);
			this.tabControl2.Controls.Add(this.tabPage9);
			this.tabControl2.Location = new System.Drawing.Point(3, 82);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(737, 149);
			this.tabControl2.TabIndex = 5;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.FeaturesBodyDbcTextBox);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(729, 123);
			this.tabPage3.TabIndex = 0;
			this.tabPage3.Text = "Особенности телосложения";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.StateMammaryGlandsDbcTextBox);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(729, 123);
			this.tabPage4.TabIndex = 1;
			this.tabPage4.Text = "Молочные железы";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.MucousMembranesTextBox);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(729, 123);
			this.tabPage5.TabIndex = 2;
			this.tabPage5.Text = "Слизистые";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// MucousMembranesTextBox
			// 
			this.MucousMembranesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.MucousMembranesTextBox.Location = new System.Drawing.Point(6, 6);
			this.MucousMembranesTextBox.Multiline = true;
			this.MucousMembranesTextBox.Name = "MucousMembranesTextBox";
			this.MucousMembranesTextBox.Size = new System.Drawing.Size(717, 111);
			this.MucousMembranesTextBox.TabIndex = 5;
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.LymphonodusesTextBox);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Size = new System.Drawing.Size(729, 123);
			this.tabPage6.TabIndex = 3;
			this.tabPage6.Text = "Лимфоузлы";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// LymphonodusesTextBox
			// 
			this.LymphonodusesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.LymphonodusesTextBox.Location = new System.Drawing.Point(6, 6);
			this.LymphonodusesTextBox.Multiline = true;
			this.LymphonodusesTextBox.Name = "LymphonodusesTextBox";
			this.LymphonodusesTextBox.Size = new System.Drawing.Size(717, 111);
			this.LymphonodusesTextBox.TabIndex = 5;
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.PalmsAndFeetTextBox);
			this.tabPage7.Location = new System.Drawing.Point(4, 22);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Size = new System.Drawing.Size(729, 123);
			this.tabPage7.TabIndex = 4;
			this.tabPage7.Text = "Ладони и стопы";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// PalmsAndFeetTextBox
			// 
			this.PalmsAndFeetTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.PalmsAndFeetTextBox.Location = new System.Drawing.Point(6, 6);
			this.PalmsAndFeetTextBox.Multiline = true;
			this.PalmsAndFeetTextBox.Name = "PalmsAndFeetTextBox";
			this.PalmsAndFeetTextBox.Size = new System.Drawing.Size(717, 111);
			this.PalmsAndFeetTextBox.TabIndex = 5;
			// 
			// tabPage8
			// 
			this.tabPage8.Controls.Add(this.CardioStateDbcTextBox);
			this.tabPage8.Location = new System.Drawing.Point(4, 22);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Size = new System.Drawing.Size(729, 123);
			this.tabPage8.TabIndex = 5;
			this.tabPage8.Text = "Сердечно-сосудистая система";
			this.tabPage8.UseVisualStyleBackColor = true;
			// 
			// tabPage9
			// 
			this.tabPage9.Controls.Add(this.StateOtherOrgansDbcTextBox);
			this.tabPage9.Location = new System.Drawing.Point(4, 22);
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.Size = new System.Drawing.Size(729, 123);
			this.tabPage9.TabIndex = 6;
			this.tabPage9.Text = "Др органы";
			this.tabPage9.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(490, 21);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(57, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "исходное:";
			// 
			// BaseBPTextBox
			// 
			this.BaseBPTextBox.Location = new System.Drawing.Point(553, 18);
			this.BaseBPTextBox.Name = "BaseBPTextBox";
			this.BaseBPTextBox.Size = new System.Drawing.Size(149, 20);
			this.BaseBPTextBox.TabIndex = 5;
			// 
			// BPGroupBox
			// 
			this.BPGroupBox.Controls.Add(this.BPRightHandDbcTextBox);
			this.BPGroupBox.Controls.Add(this.BaseBPTextBox);
			this.BPGroupBox.Controls.Add(this.label2);
			this.BPGroupBox.Controls.Add(this.BPRightHandLabel);
			this.BPGroupBox.Controls.Add(this.BPLeftHandLabel);
			this.BPGroupBox.Controls.Add(this.BPLeftHandDbcTextBox);
			this.BPGroupBox.Location = new System.Drawing.Point(11, 209);
			this.BPGroupBox.Name = "BPGroupBox";
			this.BPGroupBox.Size = new System.Drawing.Size(708, 45);
			this.BPGroupBox.TabIndex = 9;
			this.BPGroupBox.TabStop = false;
			this.BPGroupBox.Text = "АД";
			// 
			// LiverTextBox
			// 
			this.LiverTextBox.Location = new System.Drawing.Point(126, 113);
			this.LiverTextBox.Name = "LiverTextBox";
			this.LiverTextBox.Size = new System.Drawing.Size(296, 20);
			this.LiverTextBox.TabIndex = 6;
			// 
			// KidneysTextBox
			// 
			this.KidneysTextBox.Location = new System.Drawing.Point(428, 113);
			this.KidneysTextBox.Name = "KidneysTextBox";
			this.KidneysTextBox.Size = new System.Drawing.Size(291, 20);
			this.KidneysTextBox.TabIndex = 7;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(8, 116);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(83, 13);
			this.label6.TabIndex = 8;
			this.label6.Text = "Печень/Почки:";
			// 
			// ColposcopyTextBox
			// 
			this.ColposcopyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.ColposcopyTextBox.Location = new System.Drawing.Point(3, 3);
			this.ColposcopyTextBox.Multiline = true;
			this.ColposcopyTextBox.Name = "ColposcopyTextBox";
			this.ColposcopyTextBox.Size = new System.Drawing.Size(719, 261);
			this.ColposcopyTextBox.TabIndex = 0;
			// 
			// BMINumBox
			// 
			this.BMINumBox.Editing = false;
			this.BMINumBox.ForceReadOnly = true;
			this.BMINumBox.Location = new System.Drawing.Point(319, 29);
			this.BMINumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.BMINumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.BMINumBox.Name = "BMINumBox";
			this.BMINumBox.Size = new System.Drawing.Size(77, 20);
			this.BMINumBox.TabIndex = 3;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(279, 32);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(34, 13);
			this.label8.TabIndex = 3;
			this.label8.Text = "ИМТ:";
			// 
			// tabControl3
			// 
			this.tabControl3.Controls.Add(this.tabPage10);
			this.tabControl3.Controls.Add(this.tabPage11);
			this.tabControl3.Controls.Add(this.tabPage12);
			this.tabControl3.Controls.Add(this.DopInfoTabPage);
			this.tabControl3.Location = new System.Drawing.Point(3, 237);
			this.tabControl3.Name = "tabControl3";
			this.tabControl3.SelectedIndex = 0;
			this.tabControl3.Size = new System.Drawing.Size(733, 293);
			this.tabControl3.TabIndex = 6;
			// 
			// tabPage10
			// 
			this.tabPage10.Controls.Add(this.label10);
			this.tabPage10.Controls.Add(this.AddSizeTextBox);
			this.tabPage10.Controls.Add(this.label9);
			this.tabPage10.Controls.Add(this.IndexSolovievTextBox);
			this.tabPage10.Controls.Add(this.label5);
			this.tabPage10.Controls.Add(this.MichaelisRhombusMaskedTextBox);
			this.tabPage10.Controls.Add(this.BPGroupBox);
			this.tabPage10.Controls.Add(this.PelvicSizesLabel);
			this.tabPage10.Controls.Add(this.PelvicSizesDbcTextBox);
			this.tabPage10.Controls.Add(this.label6);
			this.tabPage10.Controls.Add(this.groupBox2);
			this.tabPage10.Controls.Add(this.KidneysTextBox);
			this.tabPage10.Controls.Add(this.LiverTextBox);
			this.tabPage10.Controls.Add(this.AbdominalCircumferenceLabel);
			this.tabPage10.Controls.Add(this.AbdominalCircumferenceAKUZNumBox);
			this.tabPage10.Controls.Add(this.HeightFundusUterineLabel);
			this.tabPage10.Controls.Add(this.HeightFundusUterineAKUZNumBox);
			this.tabPage10.Location = new System.Drawing.Point(4, 22);
			this.tabPage10.Name = "tabPage10";
			this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage10.Size = new System.Drawing.Size(725, 267);
			this.tabPage10.TabIndex = 0;
			this.tabPage10.Text = "Общие данные";
			this.tabPage10.UseVisualStyleBackColor = true;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(453, 12);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(256, 13);
			this.label10.TabIndex = 23;
			this.label10.Text = "Дополнительные размеры таза(по показаниям):";
			// 
			// AddSizeTextBox
			// 
			this.AddSizeTextBox.Location = new System.Drawing.Point(428, 28);
			this.AddSizeTextBox.Multiline = true;
			this.AddSizeTextBox.Name = "AddSizeTextBox";
			this.AddSizeTextBox.Size = new System.Drawing.Size(291, 79);
			this.AddSizeTextBox.TabIndex = 5;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(8, 38);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(106, 13);
			this.label9.TabIndex = 21;
			this.label9.Text = "Индекс Соловьёва:";
			// 
			// IndexSolovievTextBox
			// 
			this.IndexSolovievTextBox.Location = new System.Drawing.Point(126, 35);
			this.IndexSolovievTextBox.Name = "IndexSolovievTextBox";
			this.IndexSolovievTextBox.Size = new System.Drawing.Size(43, 20);
			this.IndexSolovievTextBox.TabIndex = 1;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(8, 64);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(96, 13);
			this.label5.TabIndex = 19;
			this.label5.Text = "Ромб Михаэлиса:";
			// 
			// MichaelisRhombusMaskedTextBox
			// 
			this.MichaelisRhombusMaskedTextBox.CausesValidation = false;
			this.MichaelisRhombusMaskedTextBox.Editing = false;
			this.MichaelisRhombusMaskedTextBox.Location = new System.Drawing.Point(126, 61);
			this.MichaelisRhombusMaskedTextBox.Mask = "99.9см*99.9см";
			this.MichaelisRhombusMaskedTextBox.Name = "MichaelisRhombusMaskedTextBox";
			this.MichaelisRhombusMaskedTextBox.Size = new System.Drawing.Size(90, 20);
			this.MichaelisRhombusMaskedTextBox.SkipLiterals = false;
			this.MichaelisRhombusMaskedTextBox.TabIndex = 2;
			// 
			// tabPage11
			// 
			this.tabPage11.Controls.Add(this.groupBox5);
			this.tabPage11.Controls.Add(this.vaginaCommonBox);
			this.tabPage11.Location = new System.Drawing.Point(4, 22);
			this.tabPage11.Name = "tabPage11";
			this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage11.Size = new System.Drawing.Size(725, 267);
			this.tabPage11.TabIndex = 1;
			this.tabPage11.Text = "Влагалищное исследование";
			this.tabPage11.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.AppointmentsDbcTextBox);
			this.groupBox5.Location = new System.Drawing.Point(486, 6);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(233, 255);
			this.groupBox5.TabIndex = 1;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Назначения";
			// 
			// vaginaCommonBox
			// 
			this.vaginaCommonBox.Controls.Add(this.FeaturesLabel);
			this.vaginaCommonBox.Controls.Add(this.FeaturesDbcTextBox);
			this.vaginaCommonBox.Controls.Add(this.AdnexasLabel);
			this.vaginaCommonBox.Controls.Add(this.VaginaDbcTextBox);
			this.vaginaCommonBox.Controls.Add(this.UterineBodyLabel);
			this.vaginaCommonBox.Controls.Add(this.ExternalGenitalsDbcTextBox);
			this.vaginaCommonBox.Controls.Add(this.CervixLabel);
			this.vaginaCommonBox.Controls.Add(this.AdnexasDbcTextBox);
			this.vaginaCommonBox.Controls.Add(this.VaginaLabel);
			this.vaginaCommonBox.Controls.Add(this.ExternalGenitalsLabel);
			this.vaginaCommonBox.Controls.Add(this.UterineBodyDbcTextBox);
			this.vaginaCommonBox.Controls.Add(this.CervixDbcTextBox);
			this.vaginaCommonBox.Location = new System.Drawing.Point(6, 6);
			this.vaginaCommonBox.Name = "vaginaCommonBox";
			this.vaginaCommonBox.Size = new System.Drawing.Size(474, 255);
			this.vaginaCommonBox.TabIndex = 0;
			this.vaginaCommonBox.TabStop = false;
			this.vaginaCommonBox.Text = "Общая информация";
			// 
			// tabPage12
			// 
			this.tabPage12.Controls.Add(this.ColposcopyTextBox);
			this.tabPage12.Location = new System.Drawing.Point(4, 22);
			this.tabPage12.Name = "tabPage12";
			this.tabPage12.Size = new System.Drawing.Size(725, 267);
			this.tabPage12.TabIndex = 2;
			this.tabPage12.Text = "Кольпоскопия";
			this.tabPage12.UseVisualStyleBackColor = true;
			// 
			// DopInfoTabPage
			// 
			this.DopInfoTabPage.Controls.Add(this.label4);
			this.DopInfoTabPage.Controls.Add(this.ChrypsTextBox);
			this.DopInfoTabPage.Controls.Add(this.label3);
			this.DopInfoTabPage.Controls.Add(this.LungsBreathingTextBox);
			this.DopInfoTabPage.Controls.Add(this.label7);
			this.DopInfoTabPage.Controls.Add(this.EdemaTextBox);
			this.DopInfoTabPage.Location = new System.Drawing.Point(4, 22);
			this.DopInfoTabPage.Name = "DopInfoTabPage";
			this.DopInfoTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.DopInfoTabPage.Size = new System.Drawing.Size(725, 267);
			this.DopInfoTabPage.TabIndex = 3;
			this.DopInfoTabPage.Text = "Дополнительные данные";
			this.DopInfoTabPage.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(8, 38);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(43, 13);
			this.label4.TabIndex = 18;
			this.label4.Text = "Хрипы:";
			// 
			// ChrypsTextBox
			// 
			this.ChrypsTextBox.Location = new System.Drawing.Point(116, 35);
			this.ChrypsTextBox.Name = "ChrypsTextBox";
			this.ChrypsTextBox.Size = new System.Drawing.Size(603, 20);
			this.ChrypsTextBox.TabIndex = 19;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(102, 13);
			this.label3.TabIndex = 20;
			this.label3.Text = "Дыхание в легких:";
			// 
			// LungsBreathingTextBox
			// 
			this.LungsBreathingTextBox.Location = new System.Drawing.Point(116, 61);
			this.LungsBreathingTextBox.Multiline = true;
			this.LungsBreathingTextBox.Name = "LungsBreathingTextBox";
			this.LungsBreathingTextBox.Size = new System.Drawing.Size(603, 200);
			this.LungsBreathingTextBox.TabIndex = 21;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(8, 12);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(41, 13);
			this.label7.TabIndex = 16;
			this.label7.Text = "Отеки:";
			// 
			// EdemaTextBox
			// 
			this.EdemaTextBox.Location = new System.Drawing.Point(116, 9);
			this.EdemaTextBox.Name = "EdemaTextBox";
			this.EdemaTextBox.Size = new System.Drawing.Size(603, 20);
			this.EdemaTextBox.TabIndex = 17;
			// 
			// BmiRatingComboBoxTbl
			// 
			this.BmiRatingComboBoxTbl.ChoiceAttributeMode = true;
			this.BmiRatingComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BmiRatingComboBoxTbl.ForceReadOnly = true;
			this.BmiRatingComboBoxTbl.FormattingEnabled = true;
			this.BmiRatingComboBoxTbl.Location = new System.Drawing.Point(402, 29);
			this.BmiRatingComboBoxTbl.Name = "BmiRatingComboBoxTbl";
			this.BmiRatingComboBoxTbl.Size = new System.Drawing.Size(146, 21);
			this.BmiRatingComboBoxTbl.TabIndex = 16;
			this.BmiRatingComboBoxTbl.TabStop = false;
			// 
			// FirstSurveyOfPregnantForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.BmiRatingComboBoxTbl);
			this.Controls.Add(this.tabControl3);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.BMINumBox);
			this.Controls.Add(this.tabControl2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.PhysiqueTypeComboBoxTbl);
			this.Controls.Add(this.DateOfFirstInspectionLabel);
			this.Controls.Add(this.DateOfFirstInspectionVCLibDateBox);
			this.Controls.Add(this.HeightLabel);
			this.Controls.Add(this.HeightAKUZNumBox);
			this.Controls.Add(this.WeightAKUZNumBox);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.Controls.Add(this.GestationalAgeLabel);
			this.Controls.Add(this.GestationalAgeAKUZNumBox);
			this.Controls.Add(this.ExpectedDeliveryDateLabel);
			this.Controls.Add(this.ExpectedDeliveryDateVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(741, 589);
			this.MinimumSize = new System.Drawing.Size(741, 589);
			this.Name = "FirstSurveyOfPregnantForm";
			this.Size = new System.Drawing.Size(741, 589);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tabControl2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			this.tabPage7.ResumeLayout(false);
			this.tabPage7.PerformLayout();
			this.tabPage8.ResumeLayout(false);
			this.tabPage8.PerformLayout();
			this.tabPage9.ResumeLayout(false);
			this.tabPage9.PerformLayout();
			this.BPGroupBox.ResumeLayout(false);
			this.BPGroupBox.PerformLayout();
			this.tabControl3.ResumeLayout(false);
			this.tabPage10.ResumeLayout(false);
			this.tabPage10.PerformLayout();
			this.tabPage11.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.vaginaCommonBox.ResumeLayout(false);
			this.vaginaCommonBox.PerformLayout();
			this.tabPage12.ResumeLayout(false);
			this.tabPage12.PerformLayout();
			this.DopInfoTabPage.ResumeLayout(false);
			this.DopInfoTabPage.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
