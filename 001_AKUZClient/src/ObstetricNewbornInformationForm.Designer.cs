namespace AKUZ.Client
{
    using AKUZ.Entities;
    using PriteTra;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class ObstetricNewbornInformationForm : AKUZDataForm
    {
        public DateTime CurrentDateTime;
        private System.ComponentModel.IContainer components;
        private Panel panel3;
        private Panel panel2;
        private Label label21;
        private Label label20;
        private DbcRecipientXMLTextBox NeonatologistXMLTextBox;
        private DbcRecipientXMLTextBox GynecologistXMLTextBox;
        private Label PostingDateLabel;
        private VCLibDateBox PostingDateVCLibDateBox;
        private DbcTextBox ConsultationsRecommendedDbcTextBox;
        private Label label19;
        private Label DischargingDayLabel;
        private AKUZNumBox DischargingDayAKUZNumBox;
        private Label ExtractBodyMassLabel;
        private AKUZNumBox ExtractBodyMassAKUZNumBox;
        private DbcCheckBox DistrictSurveyRecommendedDbcCheckBox;
        private Label HealthGroupLabel;
        private DbcTextBox HealthGroupDbcTextBox;
        private Label RecomendationsLabel;
        private DbcTextBox RecomendationsDbcTextBox;
        private Label SpecialRemarksLabel;
        private DbcTextBox SpecialRemarksDbcTextBox;
        private DbcRecipientXMLTextBox NurseLectionXMLTextBox;
        private DbcRecipientXMLTextBox NeonatologLectionXMLTextBox;
        private VCLib.WinForms.Controls.WinUICheckBox winUICheckBox2;
        private VCLib.WinForms.Controls.WinUICheckBox winUICheckBox1;
        private Label label18;
        private VCLibDateBox LectionDateBox;
        private DbcCheckBox IsConsultationsRecommendedDbcCheckBox;
        private Panel panel1;
        private DbcTextBox MotherRefusalDbcTextBox;
        private Label MotherRefusalLabel;
        private GroupBox groupBox4;
        private Label CardioScreeningDateLabel;
        private DbcTextBox NoCardioScreeningReasonDbcTextBox;
        private VCLibDateBox CardioScreeningDateVCLibDateBox;
        private Label NoCardioScreeningReasonLabel;
        private Label CardioScreeningResultLabel;
        private DbcComboBoxTbl CardioScreeningResultDbcComboBoxTbl;
        private GroupBox groupBox3;
        private Label AudioScreeningDateLabel;
        private DbcTextBox NoAudioScreeningReasonDbcTextBox;
        private VCLibDateBox AudioScreeningDateVCLibDateBox;
        private DbcCheckBox NoAudioScreeningDbcCheckBox;
        private Label AudioScreeningResultLabel;
        private DbcTextBox AudioScreeningResultDbcTextBox;
        private GroupBox groupBox5;
        private Label BloodSamplingNeonatalDateLabel;
        private DbcTextBox BloodSamplingNeonatalResultDbcTextBox;
        private VCLibDateBox BloodSamplingNeonatalDateVCLibDateBox;
        private Label BloodSamplingNeonatalResultLabel;
        private GroupBox groupBox1;
        private DbcTextBox NoVaccinationReasonDbcTextBox;
        private Label BcgDateLabel;
        private DbcTextBox HepatitBVaccinationManufacturerDbcTextBox;
        private VCLibDateBox BcgDateVCLibDateBox;
        private Label HepatitBVaccinationManufacturerLabel;
        private Label BcgSeriesLabel;
        private VCLibDateBox HepatitBVaccinationEndDateVCLibDateBox;
        private AKUZNumBox BcgSeriesAKUZNumBox;
        private Label HepatitBVaccinationEndDateLabel;
        private Label BcgControlLabel;
        private AKUZNumBox HepatitBVaccinationSeriesAKUZNumBox;
        private DbcTextBox BcgControlDbcTextBox;
        private Label HepatitBVaccinationSeriesLabel;
        private Label BcgMDateLabel;
        private VCLibDateBox HepatitBVaccinationDateVCLibDateBox;
        private VCLibDateBox BcgMDateVCLibDateBox;
        private Label BcgMSeriesLabel;
        private DbcCheckBox HepatitBVaccinationDbcCheckBox;
        private AKUZNumBox BcgMSeriesAKUZNumBox;
        private Label BcgMControlLabel;
        private DbcTextBox BcgMControlDbcTextBox;
        private DbcCheckBox NoVaccinationDbcCheckBox;
        private Label AdaptationStageLabel;
        private DbcTextBox AdaptationStageDbcTextBox;
        private Label ExtraSurveysLabel;
        private DbcTextBox ExtraSurveysDbcTextBox;
        private Label TherapyRegimeLabel;
        private DbcTextBox TherapyRegimeDbcTextBox;
        private Label label17;
        private Label label16;
        private Label ArtificialFeedingReasomLabel;
        private DbcTextBox ArtificialFeedingReasomDbcTextBox;
        private Label label15;
        private Label label14;
        private AKUZNumBox StayWithMotherSinceAKUZNumBox;
        private Label StayWithMotherSinceLabel;
        private AKUZNumBox ChestAttachmentSinceAKUZNumBox;
        private Label FeedingLabel;
        private DbcComboBoxTbl FeedingDbcComboBoxTbl;
        private DbcCheckBox EnoughLactationDbcCheckBox;
        private DbcCheckBox ReanimationCheckBox;
        private Label ShoutedLabel;
        private DbcComboBoxTbl ShoutedDbcComboBoxTbl;
        private DbcTextBox ResuscitationDbcTextBox;
        private AKUZNumBox ConditionFirstMinuteAKUZNumBox;
        private Label ConditionFifthMinuteLabel;
        private AKUZNumBox ConditionFifthMinuteAKUZNumBox;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label6;
        private Label label1;
        private Label HeightLabel;
        private AKUZNumBox HeightAKUZNumBox;
        private Label WeightAtBirthLabel;
        private AKUZNumBox WeightAtBirthAKUZNumBox;
        private Label WeightAtDischargingLabel;
        private AKUZNumBox WeightAtDischargingAKUZNumBox;
        private AKUZNumBox HeadCircleAtDischargingAKUZNumBox;
        private Label WeightLossLabel;
        private AKUZNumBox WeightLossAKUZNumBox;
        private AKUZNumBox WeightLossStabilisedAKUZNumBox;
        private Label SexLabel;
        private DbcComboBoxTbl SexDbcComboBoxTbl;
        private VCLibDateBox Birthday;
        private Label label5;
        private DbcTextBox ConditionAtDischargingDbcTextBox;
        private Label label13;
        private Label label22;
        private DbcTextBox ConditionAtBirthDbcTextBox;
        private System.Windows.Forms.Label label2;
        private AKUZNumBox ChildNumberNumBox;
        private VCLibLinkBox ChildPolyclinicLinkBox;
        private System.Windows.Forms.Label label3;
        private MKBCodeLinkBox mkbCodeLinkBox1;
        private DbcTextBox DiagnosisDescriptionDbcTextBox;
        private System.Windows.Forms.Label label55;
        private DbcLabel MBCDbcLabel;
        private System.Windows.Forms.Label label7;

        public int RealHeight
        {
            get { return panel3.Height; }
        }

        private OBSTETRIC_NEWBORN_INFORMATION ObstetricNewbornInformation
        {
            get { return (OBSTETRIC_NEWBORN_INFORMATION)DataObjectAtPath; }
        }

        public override string Caption
        {
            get { return "Талон N3"; }
        }

        public ObstetricNewbornInformationForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override void CustomInitControls()
        {
            MBCDbcLabel.SetDataPath(new PriteTra.Expression.Path(new ILexem[] { OBSTETRIC_NEWBORN_INFORMATION.sipChildRegistration, CHILD_REGISTRATION.siaMBCNumber }));
            this.Connect(MBCDbcLabel);
            ChildNumberNumBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaChildNumber);
            this.Connect(ChildNumberNumBox);
            HeightAKUZNumBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaHeight);
            this.Connect(HeightAKUZNumBox);
            WeightAtBirthAKUZNumBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaWeightAtBirth);
            this.Connect(WeightAtBirthAKUZNumBox);
            WeightAtDischargingAKUZNumBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaWeightAtDischarging);
            this.Connect(WeightAtDischargingAKUZNumBox);
            HeadCircleAtDischargingAKUZNumBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaHeadCircleAtDischarging);
            this.Connect(HeadCircleAtDischargingAKUZNumBox);
            WeightLossAKUZNumBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaWeightLoss);
            this.Connect(WeightLossAKUZNumBox);
            WeightLossStabilisedAKUZNumBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaWeightLossStabilised);
            this.Connect(WeightLossStabilisedAKUZNumBox);
            ConditionAtBirthDbcTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaExtraConditionAtBirth);
            this.Connect(ConditionAtBirthDbcTextBox);
            ConditionFirstMinuteAKUZNumBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaConditionFirstMinute);
            this.Connect(ConditionFirstMinuteAKUZNumBox);
            ConditionFifthMinuteAKUZNumBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaConditionFifthMinute);
            this.Connect(ConditionFifthMinuteAKUZNumBox);
            ShoutedDbcComboBoxTbl.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.sichShouted);
            this.Connect(ShoutedDbcComboBoxTbl);
            ResuscitationDbcTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaResuscitation);
            this.Connect(ResuscitationDbcTextBox);
            StayWithMotherSinceAKUZNumBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaStayWithMotherSince);
            this.Connect(StayWithMotherSinceAKUZNumBox);
            ChestAttachmentSinceAKUZNumBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaChestAttachmentSince);
            this.Connect(ChestAttachmentSinceAKUZNumBox);
            FeedingDbcComboBoxTbl.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.sichFeeding);
            this.Connect(FeedingDbcComboBoxTbl);
            EnoughLactationDbcCheckBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaEnoughLactation);
            this.Connect(EnoughLactationDbcCheckBox);
            Birthday.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaChildbirthTime);
            this.Connect(Birthday);
            ReanimationCheckBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaWasResusccitation);
            this.Connect(ReanimationCheckBox);
            LectionDateBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaChildCareLectionDate);
            this.Connect(LectionDateBox);
            SexDbcComboBoxTbl.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.sichSex);
            this.Connect(SexDbcComboBoxTbl);
            ArtificialFeedingReasomDbcTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaArtificialFeedingReasom);
            this.Connect(ArtificialFeedingReasomDbcTextBox);
            AdaptationStageDbcTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaAdaptationStage);
            this.Connect(AdaptationStageDbcTextBox);
            ExtraSurveysDbcTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaExtraSurveys);
            this.Connect(ExtraSurveysDbcTextBox);
            TherapyRegimeDbcTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaTherapyRegime);
            this.Connect(TherapyRegimeDbcTextBox);

            BcgDateVCLibDateBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaBcgDate);
            this.Connect(BcgDateVCLibDateBox);
            BcgSeriesAKUZNumBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaBcgSeries);
            this.Connect(BcgSeriesAKUZNumBox);
            BcgControlDbcTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaBcgControl);
            this.Connect(BcgControlDbcTextBox);
            BcgMDateVCLibDateBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaBcgMDate);
            this.Connect(BcgMDateVCLibDateBox);
            BcgMSeriesAKUZNumBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaBcgMSeries);
            this.Connect(BcgMSeriesAKUZNumBox);
            BcgMControlDbcTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaBcgMControl);
            this.Connect(BcgMControlDbcTextBox);
            NoVaccinationDbcCheckBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaNoVaccination);
            this.Connect(NoVaccinationDbcCheckBox);
            NoVaccinationReasonDbcTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaNoVaccinationReason);
            this.Connect(NoVaccinationReasonDbcTextBox);
            HepatitBVaccinationDbcCheckBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaHepatitBVaccination);
            this.Connect(HepatitBVaccinationDbcCheckBox);
            HepatitBVaccinationDateVCLibDateBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaHepatitBVaccinationDate);
            this.Connect(HepatitBVaccinationDateVCLibDateBox);
            HepatitBVaccinationSeriesAKUZNumBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaHepatitBVaccinationSeries);
            this.Connect(HepatitBVaccinationSeriesAKUZNumBox);
            HepatitBVaccinationEndDateVCLibDateBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaHepatitBVaccinationEndDate);
            this.Connect(HepatitBVaccinationEndDateVCLibDateBox);
            HepatitBVaccinationManufacturerDbcTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaHepatitBVaccinationManufacturer);
            this.Connect(HepatitBVaccinationManufacturerDbcTextBox);

            BloodSamplingNeonatalDateVCLibDateBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaBloodSamplingNeonatalDate);
            this.Connect(BloodSamplingNeonatalDateVCLibDateBox);
            BloodSamplingNeonatalResultDbcTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaBloodSamplingNeonatalResult);
            this.Connect(BloodSamplingNeonatalResultDbcTextBox);
            CardioScreeningDateVCLibDateBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaCardioScreeningDate);
            this.Connect(CardioScreeningDateVCLibDateBox);
            CardioScreeningResultDbcComboBoxTbl.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.sichCardioScreeningResult);
            this.Connect(CardioScreeningResultDbcComboBoxTbl);
            NoCardioScreeningReasonDbcTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaNoCardioScreeningReason);
            this.Connect(NoCardioScreeningReasonDbcTextBox);
            AudioScreeningDateVCLibDateBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaAudioScreeningDate);
            this.Connect(AudioScreeningDateVCLibDateBox);
            AudioScreeningResultDbcTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaAudioScreeningResult);
            this.Connect(AudioScreeningResultDbcTextBox);
            NoAudioScreeningDbcCheckBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaNoAudioScreening);
            this.Connect(NoAudioScreeningDbcCheckBox);
            NoAudioScreeningReasonDbcTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaNoAudioScreeningReason);
            this.Connect(NoAudioScreeningReasonDbcTextBox);

            MotherRefusalDbcTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaMotherRefusal);
            this.Connect(MotherRefusalDbcTextBox);

            DischargingDayAKUZNumBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaDischargingDay);
            this.Connect(DischargingDayAKUZNumBox);
            ExtractBodyMassAKUZNumBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaExtractBodyMass);
            this.Connect(ExtractBodyMassAKUZNumBox);
            ConditionAtDischargingDbcTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaConditionAtDischarging);
            this.Connect(ConditionAtDischargingDbcTextBox);
            DistrictSurveyRecommendedDbcCheckBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaDistrictSurveyRecommended);
            this.Connect(DistrictSurveyRecommendedDbcCheckBox);
            IsConsultationsRecommendedDbcCheckBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaIsConsultationsRecommended);
            this.Connect(IsConsultationsRecommendedDbcCheckBox);
            ConsultationsRecommendedDbcTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaConsultationsRecommended);
            this.Connect(ConsultationsRecommendedDbcTextBox);
            HealthGroupDbcTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaHealthGroup);
            this.Connect(HealthGroupDbcTextBox);
            RecomendationsDbcTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaRecomendations);
            this.Connect(RecomendationsDbcTextBox);
            SpecialRemarksDbcTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaSpecialRemarks);
            this.Connect(SpecialRemarksDbcTextBox);
            PostingDateVCLibDateBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaPostingDate);
            this.Connect(PostingDateVCLibDateBox);
            NeonatologLectionXMLTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaChildCareLectionNeonatolog);
            this.Connect(NeonatologLectionXMLTextBox);
            NurseLectionXMLTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaChildCareLectionNurse);
            this.Connect(NurseLectionXMLTextBox);
            GynecologistXMLTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaGynecologist);
            this.Connect(GynecologistXMLTextBox);
            NeonatologistXMLTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaNeonatologist);
            this.Connect(NeonatologistXMLTextBox);
            ChildPolyclinicLinkBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.sipLpuMain);
            this.Connect(ChildPolyclinicLinkBox);
            DiagnosisDescriptionDbcTextBox.SetDataPath(OBSTETRIC_NEWBORN_INFORMATION.siaDiagnosis);
            this.Connect(DiagnosisDescriptionDbcTextBox);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            return base.GetRequiredAttributes(context);
        }

        public override void RefreshData()
        {
            base.RefreshData();
        }

        protected override bool BeforeValidate()
        {
            return base.BeforeValidate();
        }

        private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
        {
            MKB selectedObject = (MKB)mkbCodeLinkBox1.SelectedObject;
            if (selectedObject != null)
            {
                ObstetricNewbornInformation.Diagnosis.Value = selectedObject.Name.Value;
                DiagnosisDescriptionDbcTextBox.RefreshData();
                SetDirty();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mkbCodeLinkBox1 = new PriteTra.UI.MKBCodeLinkBox();
            this.DiagnosisDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.ChildPolyclinicLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ConditionAtDischargingDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.NeonatologistXMLTextBox = new AKUZ.Client.DbcRecipientXMLTextBox();
            this.GynecologistXMLTextBox = new AKUZ.Client.DbcRecipientXMLTextBox();
            this.PostingDateLabel = new System.Windows.Forms.Label();
            this.PostingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ConsultationsRecommendedDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.DischargingDayLabel = new System.Windows.Forms.Label();
            this.DischargingDayAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ExtractBodyMassLabel = new System.Windows.Forms.Label();
            this.ExtractBodyMassAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DistrictSurveyRecommendedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HealthGroupLabel = new System.Windows.Forms.Label();
            this.HealthGroupDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecomendationsLabel = new System.Windows.Forms.Label();
            this.RecomendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SpecialRemarksLabel = new System.Windows.Forms.Label();
            this.SpecialRemarksDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NurseLectionXMLTextBox = new AKUZ.Client.DbcRecipientXMLTextBox();
            this.NeonatologLectionXMLTextBox = new AKUZ.Client.DbcRecipientXMLTextBox();
            this.winUICheckBox2 = new VCLib.WinForms.Controls.WinUICheckBox();
            this.winUICheckBox1 = new VCLib.WinForms.Controls.WinUICheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.LectionDateBox = new PriteTra.UI.VCLibDateBox();
            this.IsConsultationsRecommendedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.MBCDbcLabel = new PriteTra.UI.DbcLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ChildNumberNumBox = new PriteTra.UI.AKUZNumBox();
            this.label22 = new System.Windows.Forms.Label();
            this.ConditionAtBirthDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MotherRefusalDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MotherRefusalLabel = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.CardioScreeningDateLabel = new System.Windows.Forms.Label();
            this.NoCardioScreeningReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CardioScreeningDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.NoCardioScreeningReasonLabel = new System.Windows.Forms.Label();
            this.CardioScreeningResultLabel = new System.Windows.Forms.Label();
            this.CardioScreeningResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.AudioScreeningDateLabel = new System.Windows.Forms.Label();
            this.NoAudioScreeningReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AudioScreeningDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.NoAudioScreeningDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AudioScreeningResultLabel = new System.Windows.Forms.Label();
            this.AudioScreeningResultDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.BloodSamplingNeonatalDateLabel = new System.Windows.Forms.Label();
            this.BloodSamplingNeonatalResultDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BloodSamplingNeonatalDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.BloodSamplingNeonatalResultLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.NoVaccinationReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BcgDateLabel = new System.Windows.Forms.Label();
            this.HepatitBVaccinationManufacturerDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BcgDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.HepatitBVaccinationManufacturerLabel = new System.Windows.Forms.Label();
            this.BcgSeriesLabel = new System.Windows.Forms.Label();
            this.HepatitBVaccinationEndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.BcgSeriesAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.HepatitBVaccinationEndDateLabel = new System.Windows.Forms.Label();
            this.BcgControlLabel = new System.Windows.Forms.Label();
            this.HepatitBVaccinationSeriesAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.BcgControlDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.HepatitBVaccinationSeriesLabel = new System.Windows.Forms.Label();
            this.BcgMDateLabel = new System.Windows.Forms.Label();
            this.HepatitBVaccinationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.BcgMDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.BcgMSeriesLabel = new System.Windows.Forms.Label();
            this.HepatitBVaccinationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.BcgMSeriesAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.BcgMControlLabel = new System.Windows.Forms.Label();
            this.BcgMControlDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NoVaccinationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AdaptationStageLabel = new System.Windows.Forms.Label();
            this.AdaptationStageDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ExtraSurveysLabel = new System.Windows.Forms.Label();
            this.ExtraSurveysDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TherapyRegimeLabel = new System.Windows.Forms.Label();
            this.TherapyRegimeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.ArtificialFeedingReasomLabel = new System.Windows.Forms.Label();
            this.ArtificialFeedingReasomDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.StayWithMotherSinceAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.StayWithMotherSinceLabel = new System.Windows.Forms.Label();
            this.ChestAttachmentSinceAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.FeedingLabel = new System.Windows.Forms.Label();
            this.FeedingDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.EnoughLactationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ReanimationCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ShoutedLabel = new System.Windows.Forms.Label();
            this.ShoutedDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ResuscitationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ConditionFirstMinuteAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ConditionFifthMinuteLabel = new System.Windows.Forms.Label();
            this.ConditionFifthMinuteAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.HeightLabel = new System.Windows.Forms.Label();
            this.HeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.WeightAtBirthLabel = new System.Windows.Forms.Label();
            this.WeightAtBirthAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.WeightAtDischargingLabel = new System.Windows.Forms.Label();
            this.WeightAtDischargingAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.HeadCircleAtDischargingAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.WeightLossLabel = new System.Windows.Forms.Label();
            this.WeightLossAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.WeightLossStabilisedAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SexLabel = new System.Windows.Forms.Label();
            this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.Birthday = new PriteTra.UI.VCLibDateBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(816, 1669);
            this.panel3.TabIndex = 232;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.mkbCodeLinkBox1);
            this.panel2.Controls.Add(this.DiagnosisDescriptionDbcTextBox);
            this.panel2.Controls.Add(this.label55);
            this.panel2.Controls.Add(this.ChildPolyclinicLinkBox);
            this.panel2.Controls.Add(this.ConditionAtDischargingDbcTextBox);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.NeonatologistXMLTextBox);
            this.panel2.Controls.Add(this.GynecologistXMLTextBox);
            this.panel2.Controls.Add(this.PostingDateLabel);
            this.panel2.Controls.Add(this.PostingDateVCLibDateBox);
            this.panel2.Controls.Add(this.ConsultationsRecommendedDbcTextBox);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.DischargingDayLabel);
            this.panel2.Controls.Add(this.DischargingDayAKUZNumBox);
            this.panel2.Controls.Add(this.ExtractBodyMassLabel);
            this.panel2.Controls.Add(this.ExtractBodyMassAKUZNumBox);
            this.panel2.Controls.Add(this.DistrictSurveyRecommendedDbcCheckBox);
            this.panel2.Controls.Add(this.HealthGroupLabel);
            this.panel2.Controls.Add(this.HealthGroupDbcTextBox);
            this.panel2.Controls.Add(this.RecomendationsLabel);
            this.panel2.Controls.Add(this.RecomendationsDbcTextBox);
            this.panel2.Controls.Add(this.SpecialRemarksLabel);
            this.panel2.Controls.Add(this.SpecialRemarksDbcTextBox);
            this.panel2.Controls.Add(this.NurseLectionXMLTextBox);
            this.panel2.Controls.Add(this.NeonatologLectionXMLTextBox);
            this.panel2.Controls.Add(this.winUICheckBox2);
            this.panel2.Controls.Add(this.winUICheckBox1);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.LectionDateBox);
            this.panel2.Controls.Add(this.IsConsultationsRecommendedDbcCheckBox);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 1106);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(816, 563);
            this.panel2.TabIndex = 232;
            // 
            // mkbCodeLinkBox1
            // 
            this.mkbCodeLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mkbCodeLinkBox1.EnteredText = "";
            this.mkbCodeLinkBox1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.mkbCodeLinkBox1.Location = new System.Drawing.Point(203, 134);
            this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
            this.mkbCodeLinkBox1.Size = new System.Drawing.Size(83, 25);
            this.mkbCodeLinkBox1.TabIndex = 261;
            this.mkbCodeLinkBox1.OnEdited += new System.EventHandler(mkbCodeLinkBox1_OnEdited);
            // 
            // DiagnosisDescriptionDbcTextBox
            // 
            this.DiagnosisDescriptionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiagnosisDescriptionDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.DiagnosisDescriptionDbcTextBox.Location = new System.Drawing.Point(292, 134);
            this.DiagnosisDescriptionDbcTextBox.Name = "DiagnosisDescriptionDbcTextBox";
            this.DiagnosisDescriptionDbcTextBox.Size = new System.Drawing.Size(538, 25);
            this.DiagnosisDescriptionDbcTextBox.TabIndex = 262;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label55.Location = new System.Drawing.Point(12, 138);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(163, 17);
            this.label55.TabIndex = 263;
            this.label55.Text = "Заключительный диагноз:";
            // 
            // ChildPolyclinicLinkBox
            // 
            this.ChildPolyclinicLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChildPolyclinicLinkBox.EnteredText = "";
            this.ChildPolyclinicLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.ChildPolyclinicLinkBox.Location = new System.Drawing.Point(141, 327);
            this.ChildPolyclinicLinkBox.Name = "ChildPolyclinicLinkBox";
            this.ChildPolyclinicLinkBox.Size = new System.Drawing.Size(689, 20);
            this.ChildPolyclinicLinkBox.TabIndex = 259;
            // 
            // ConditionAtDischargingDbcTextBox
            // 
            this.ConditionAtDischargingDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConditionAtDischargingDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ConditionAtDischargingDbcTextBox.Location = new System.Drawing.Point(13, 182);
            this.ConditionAtDischargingDbcTextBox.Multiline = true;
            this.ConditionAtDischargingDbcTextBox.Name = "ConditionAtDischargingDbcTextBox";
            this.ConditionAtDischargingDbcTextBox.Size = new System.Drawing.Size(818, 40);
            this.ConditionAtDischargingDbcTextBox.TabIndex = 257;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label13.Location = new System.Drawing.Point(12, 162);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(207, 17);
            this.label13.TabIndex = 258;
            this.label13.Text = "Состояние ребенка при выписке:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label21.Location = new System.Drawing.Point(424, 508);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(119, 17);
            this.label21.TabIndex = 256;
            this.label21.Text = "Акушер-гинеколог";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label20.Location = new System.Drawing.Point(462, 536);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(79, 17);
            this.label20.TabIndex = 255;
            this.label20.Text = "Неонатолог";
            // 
            // NeonatologistXMLTextBox
            // 
            this.NeonatologistXMLTextBox.Location = new System.Drawing.Point(549, 531);
            this.NeonatologistXMLTextBox.Name = "NeonatologistXMLTextBox";
            this.NeonatologistXMLTextBox.Size = new System.Drawing.Size(281, 23);
            this.NeonatologistXMLTextBox.TabIndex = 14;
            // 
            // GynecologistXMLTextBox
            // 
            this.GynecologistXMLTextBox.Location = new System.Drawing.Point(549, 502);
            this.GynecologistXMLTextBox.Name = "GynecologistXMLTextBox";
            this.GynecologistXMLTextBox.Size = new System.Drawing.Size(281, 23);
            this.GynecologistXMLTextBox.TabIndex = 13;
            // 
            // PostingDateLabel
            // 
            this.PostingDateLabel.AutoSize = true;
            this.PostingDateLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.PostingDateLabel.Location = new System.Drawing.Point(546, 479);
            this.PostingDateLabel.Name = "PostingDateLabel";
            this.PostingDateLabel.Size = new System.Drawing.Size(158, 17);
            this.PostingDateLabel.TabIndex = 251;
            this.PostingDateLabel.Text = "Дата заполнения талона:";
            // 
            // PostingDateVCLibDateBox
            // 
            this.PostingDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostingDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PostingDateVCLibDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.PostingDateVCLibDateBox.Location = new System.Drawing.Point(711, 476);
            this.PostingDateVCLibDateBox.Name = "PostingDateVCLibDateBox";
            this.PostingDateVCLibDateBox.Size = new System.Drawing.Size(119, 20);
            this.PostingDateVCLibDateBox.TabIndex = 12;
            // 
            // ConsultationsRecommendedDbcTextBox
            // 
            this.ConsultationsRecommendedDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsultationsRecommendedDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ConsultationsRecommendedDbcTextBox.Location = new System.Drawing.Point(12, 278);
            this.ConsultationsRecommendedDbcTextBox.Multiline = true;
            this.ConsultationsRecommendedDbcTextBox.Name = "ConsultationsRecommendedDbcTextBox";
            this.ConsultationsRecommendedDbcTextBox.Size = new System.Drawing.Size(818, 40);
            this.ConsultationsRecommendedDbcTextBox.TabIndex = 8;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label19.Location = new System.Drawing.Point(251, 106);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(128, 17);
            this.label19.TabIndex = 250;
            this.label19.Text = "сутки, с массой тела";
            // 
            // DischargingDayLabel
            // 
            this.DischargingDayLabel.AutoSize = true;
            this.DischargingDayLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.DischargingDayLabel.Location = new System.Drawing.Point(11, 107);
            this.DischargingDayLabel.Name = "DischargingDayLabel";
            this.DischargingDayLabel.Size = new System.Drawing.Size(130, 17);
            this.DischargingDayLabel.TabIndex = 235;
            this.DischargingDayLabel.Text = "Ребёнок выписан на";
            // 
            // DischargingDayAKUZNumBox
            // 
            this.DischargingDayAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DischargingDayAKUZNumBox.Editing = false;
            this.DischargingDayAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.DischargingDayAKUZNumBox.Location = new System.Drawing.Point(203, 103);
            this.DischargingDayAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DischargingDayAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DischargingDayAKUZNumBox.Name = "DischargingDayAKUZNumBox";
            this.DischargingDayAKUZNumBox.Size = new System.Drawing.Size(42, 25);
            this.DischargingDayAKUZNumBox.TabIndex = 3;
            // 
            // ExtractBodyMassLabel
            // 
            this.ExtractBodyMassLabel.AutoSize = true;
            this.ExtractBodyMassLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ExtractBodyMassLabel.Location = new System.Drawing.Point(429, 106);
            this.ExtractBodyMassLabel.Name = "ExtractBodyMassLabel";
            this.ExtractBodyMassLabel.Size = new System.Drawing.Size(16, 17);
            this.ExtractBodyMassLabel.TabIndex = 237;
            this.ExtractBodyMassLabel.Text = "г.";
            // 
            // ExtractBodyMassAKUZNumBox
            // 
            this.ExtractBodyMassAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExtractBodyMassAKUZNumBox.Editing = false;
            this.ExtractBodyMassAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ExtractBodyMassAKUZNumBox.Location = new System.Drawing.Point(381, 103);
            this.ExtractBodyMassAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ExtractBodyMassAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ExtractBodyMassAKUZNumBox.Name = "ExtractBodyMassAKUZNumBox";
            this.ExtractBodyMassAKUZNumBox.Size = new System.Drawing.Size(42, 25);
            this.ExtractBodyMassAKUZNumBox.TabIndex = 4;
            // 
            // DistrictSurveyRecommendedDbcCheckBox
            // 
            this.DistrictSurveyRecommendedDbcCheckBox.AutoSize = true;
            this.DistrictSurveyRecommendedDbcCheckBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.DistrictSurveyRecommendedDbcCheckBox.Location = new System.Drawing.Point(14, 228);
            this.DistrictSurveyRecommendedDbcCheckBox.Name = "DistrictSurveyRecommendedDbcCheckBox";
            this.DistrictSurveyRecommendedDbcCheckBox.Size = new System.Drawing.Size(480, 21);
            this.DistrictSurveyRecommendedDbcCheckBox.TabIndex = 6;
            this.DistrictSurveyRecommendedDbcCheckBox.Text = "Рекомендован осмотр участкового врача в первые 2 суток после выписки,";
            this.DistrictSurveyRecommendedDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // HealthGroupLabel
            // 
            this.HealthGroupLabel.AutoSize = true;
            this.HealthGroupLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.HealthGroupLabel.Location = new System.Drawing.Point(11, 353);
            this.HealthGroupLabel.Name = "HealthGroupLabel";
            this.HealthGroupLabel.Size = new System.Drawing.Size(114, 17);
            this.HealthGroupLabel.TabIndex = 244;
            this.HealthGroupLabel.Text = "Группа здоровья:";
            // 
            // HealthGroupDbcTextBox
            // 
            this.HealthGroupDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HealthGroupDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.HealthGroupDbcTextBox.Location = new System.Drawing.Point(141, 353);
            this.HealthGroupDbcTextBox.Name = "HealthGroupDbcTextBox";
            this.HealthGroupDbcTextBox.Size = new System.Drawing.Size(690, 25);
            this.HealthGroupDbcTextBox.TabIndex = 9;
            // 
            // RecomendationsLabel
            // 
            this.RecomendationsLabel.AutoSize = true;
            this.RecomendationsLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.RecomendationsLabel.Location = new System.Drawing.Point(12, 398);
            this.RecomendationsLabel.Name = "RecomendationsLabel";
            this.RecomendationsLabel.Size = new System.Drawing.Size(97, 17);
            this.RecomendationsLabel.TabIndex = 246;
            this.RecomendationsLabel.Text = "Рекомендации:";
            // 
            // RecomendationsDbcTextBox
            // 
            this.RecomendationsDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RecomendationsDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.RecomendationsDbcTextBox.Location = new System.Drawing.Point(141, 384);
            this.RecomendationsDbcTextBox.Multiline = true;
            this.RecomendationsDbcTextBox.Name = "RecomendationsDbcTextBox";
            this.RecomendationsDbcTextBox.Size = new System.Drawing.Size(690, 40);
            this.RecomendationsDbcTextBox.TabIndex = 10;
            // 
            // SpecialRemarksLabel
            // 
            this.SpecialRemarksLabel.AutoSize = true;
            this.SpecialRemarksLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.SpecialRemarksLabel.Location = new System.Drawing.Point(11, 441);
            this.SpecialRemarksLabel.Name = "SpecialRemarksLabel";
            this.SpecialRemarksLabel.Size = new System.Drawing.Size(127, 17);
            this.SpecialRemarksLabel.TabIndex = 248;
            this.SpecialRemarksLabel.Text = "Особые замечания:";
            // 
            // SpecialRemarksDbcTextBox
            // 
            this.SpecialRemarksDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SpecialRemarksDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.SpecialRemarksDbcTextBox.Location = new System.Drawing.Point(141, 430);
            this.SpecialRemarksDbcTextBox.Multiline = true;
            this.SpecialRemarksDbcTextBox.Name = "SpecialRemarksDbcTextBox";
            this.SpecialRemarksDbcTextBox.Size = new System.Drawing.Size(690, 40);
            this.SpecialRemarksDbcTextBox.TabIndex = 11;
            // 
            // NurseLectionXMLTextBox
            // 
            this.NurseLectionXMLTextBox.Location = new System.Drawing.Point(203, 68);
            this.NurseLectionXMLTextBox.Name = "NurseLectionXMLTextBox";
            this.NurseLectionXMLTextBox.Size = new System.Drawing.Size(627, 23);
            this.NurseLectionXMLTextBox.TabIndex = 2;
            // 
            // NeonatologLectionXMLTextBox
            // 
            this.NeonatologLectionXMLTextBox.Location = new System.Drawing.Point(203, 39);
            this.NeonatologLectionXMLTextBox.Name = "NeonatologLectionXMLTextBox";
            this.NeonatologLectionXMLTextBox.Size = new System.Drawing.Size(627, 23);
            this.NeonatologLectionXMLTextBox.TabIndex = 1;
            // 
            // winUICheckBox2
            // 
            this.winUICheckBox2.AccentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(95)))), ((int)(((byte)(184)))));
            this.winUICheckBox2.AccentHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(110)))), ((int)(((byte)(190)))));
            this.winUICheckBox2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.winUICheckBox2.Location = new System.Drawing.Point(14, 67);
            this.winUICheckBox2.Name = "winUICheckBox2";
            this.winUICheckBox2.Size = new System.Drawing.Size(190, 24);
            this.winUICheckBox2.TabIndex = 232;
            this.winUICheckBox2.Text = "Медицинской сестрой";
            this.winUICheckBox2.UseVisualStyleBackColor = true;
            // 
            // winUICheckBox1
            // 
            this.winUICheckBox1.AccentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(95)))), ((int)(((byte)(184)))));
            this.winUICheckBox1.AccentHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(110)))), ((int)(((byte)(190)))));
            this.winUICheckBox1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.winUICheckBox1.Location = new System.Drawing.Point(14, 37);
            this.winUICheckBox1.Name = "winUICheckBox1";
            this.winUICheckBox1.Size = new System.Drawing.Size(190, 24);
            this.winUICheckBox1.TabIndex = 231;
            this.winUICheckBox1.Text = "Врачом-неонатологом";
            this.winUICheckBox1.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label18.Location = new System.Drawing.Point(8, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(428, 17);
            this.label18.TabIndex = 230;
            this.label18.Text = "Лекция по уходу за ребёнком и грудному вскармливанию проведена";
            // 
            // LectionDateBox
            // 
            this.LectionDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LectionDateBox.Location = new System.Drawing.Point(447, 13);
            this.LectionDateBox.Name = "LectionDateBox";
            this.LectionDateBox.Size = new System.Drawing.Size(176, 20);
            this.LectionDateBox.TabIndex = 0;
            // 
            // IsConsultationsRecommendedDbcCheckBox
            // 
            this.IsConsultationsRecommendedDbcCheckBox.AutoSize = true;
            this.IsConsultationsRecommendedDbcCheckBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.IsConsultationsRecommendedDbcCheckBox.Location = new System.Drawing.Point(14, 253);
            this.IsConsultationsRecommendedDbcCheckBox.Name = "IsConsultationsRecommendedDbcCheckBox";
            this.IsConsultationsRecommendedDbcCheckBox.Size = new System.Drawing.Size(284, 21);
            this.IsConsultationsRecommendedDbcCheckBox.TabIndex = 7;
            this.IsConsultationsRecommendedDbcCheckBox.Text = "рекомендованы следующие консультации:";
            this.IsConsultationsRecommendedDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label3.Location = new System.Drawing.Point(11, 327);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 17);
            this.label3.TabIndex = 260;
            this.label3.Text = "Поликлиника:";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.MBCDbcLabel);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.ChildNumberNumBox);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.ConditionAtBirthDbcTextBox);
            this.panel1.Controls.Add(this.MotherRefusalDbcTextBox);
            this.panel1.Controls.Add(this.MotherRefusalLabel);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.AdaptationStageLabel);
            this.panel1.Controls.Add(this.AdaptationStageDbcTextBox);
            this.panel1.Controls.Add(this.ExtraSurveysLabel);
            this.panel1.Controls.Add(this.ExtraSurveysDbcTextBox);
            this.panel1.Controls.Add(this.TherapyRegimeLabel);
            this.panel1.Controls.Add(this.TherapyRegimeDbcTextBox);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.ArtificialFeedingReasomLabel);
            this.panel1.Controls.Add(this.ArtificialFeedingReasomDbcTextBox);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.StayWithMotherSinceAKUZNumBox);
            this.panel1.Controls.Add(this.StayWithMotherSinceLabel);
            this.panel1.Controls.Add(this.ChestAttachmentSinceAKUZNumBox);
            this.panel1.Controls.Add(this.FeedingLabel);
            this.panel1.Controls.Add(this.FeedingDbcComboBoxTbl);
            this.panel1.Controls.Add(this.EnoughLactationDbcCheckBox);
            this.panel1.Controls.Add(this.ReanimationCheckBox);
            this.panel1.Controls.Add(this.ShoutedLabel);
            this.panel1.Controls.Add(this.ShoutedDbcComboBoxTbl);
            this.panel1.Controls.Add(this.ResuscitationDbcTextBox);
            this.panel1.Controls.Add(this.ConditionFirstMinuteAKUZNumBox);
            this.panel1.Controls.Add(this.ConditionFifthMinuteLabel);
            this.panel1.Controls.Add(this.ConditionFifthMinuteAKUZNumBox);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.HeightLabel);
            this.panel1.Controls.Add(this.HeightAKUZNumBox);
            this.panel1.Controls.Add(this.WeightAtBirthLabel);
            this.panel1.Controls.Add(this.WeightAtBirthAKUZNumBox);
            this.panel1.Controls.Add(this.WeightAtDischargingLabel);
            this.panel1.Controls.Add(this.WeightAtDischargingAKUZNumBox);
            this.panel1.Controls.Add(this.HeadCircleAtDischargingAKUZNumBox);
            this.panel1.Controls.Add(this.WeightLossLabel);
            this.panel1.Controls.Add(this.WeightLossAKUZNumBox);
            this.panel1.Controls.Add(this.WeightLossStabilisedAKUZNumBox);
            this.panel1.Controls.Add(this.SexLabel);
            this.panel1.Controls.Add(this.SexDbcComboBoxTbl);
            this.panel1.Controls.Add(this.Birthday);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(816, 1106);
            this.panel1.TabIndex = 114;
            // 
            // MBCDbcLabel
            // 
            this.MBCDbcLabel.AutoSize = true;
            this.MBCDbcLabel.Location = new System.Drawing.Point(261, 13);
            this.MBCDbcLabel.Name = "MBCDbcLabel";
            this.MBCDbcLabel.Size = new System.Drawing.Size(16, 13);
            this.MBCDbcLabel.TabIndex = 235;
            this.MBCDbcLabel.Text = "---";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label7.Location = new System.Drawing.Point(4, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(247, 17);
            this.label7.TabIndex = 234;
            this.label7.Text = "Номер мед. свидетельства о рождении:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label2.Location = new System.Drawing.Point(575, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(181, 17);
            this.label2.TabIndex = 232;
            this.label2.Text = "Порядковый номер ребенка";
            // 
            // ChildNumberNumBox
            // 
            this.ChildNumberNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChildNumberNumBox.Editing = false;
            this.ChildNumberNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ChildNumberNumBox.Location = new System.Drawing.Point(762, 38);
            this.ChildNumberNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChildNumberNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChildNumberNumBox.Name = "ChildNumberNumBox";
            this.ChildNumberNumBox.Size = new System.Drawing.Size(36, 25);
            this.ChildNumberNumBox.TabIndex = 231;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label22.Location = new System.Drawing.Point(3, 142);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(218, 17);
            this.label22.TabIndex = 229;
            this.label22.Text = "Состояние ребенка при рождении:";
            // 
            // ConditionAtBirthDbcTextBox
            // 
            this.ConditionAtBirthDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConditionAtBirthDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ConditionAtBirthDbcTextBox.Location = new System.Drawing.Point(242, 127);
            this.ConditionAtBirthDbcTextBox.Multiline = true;
            this.ConditionAtBirthDbcTextBox.Name = "ConditionAtBirthDbcTextBox";
            this.ConditionAtBirthDbcTextBox.Size = new System.Drawing.Size(587, 45);
            this.ConditionAtBirthDbcTextBox.TabIndex = 228;
            // 
            // MotherRefusalDbcTextBox
            // 
            this.MotherRefusalDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MotherRefusalDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.MotherRefusalDbcTextBox.Location = new System.Drawing.Point(12, 1041);
            this.MotherRefusalDbcTextBox.Multiline = true;
            this.MotherRefusalDbcTextBox.Name = "MotherRefusalDbcTextBox";
            this.MotherRefusalDbcTextBox.Size = new System.Drawing.Size(817, 50);
            this.MotherRefusalDbcTextBox.TabIndex = 36;
            // 
            // MotherRefusalLabel
            // 
            this.MotherRefusalLabel.AutoSize = true;
            this.MotherRefusalLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.MotherRefusalLabel.Location = new System.Drawing.Point(10, 1016);
            this.MotherRefusalLabel.Name = "MotherRefusalLabel";
            this.MotherRefusalLabel.Size = new System.Drawing.Size(263, 17);
            this.MotherRefusalLabel.TabIndex = 145;
            this.MotherRefusalLabel.Text = "Отказ матери (вид скрининга, причина):";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.CardioScreeningDateLabel);
            this.groupBox4.Controls.Add(this.NoCardioScreeningReasonDbcTextBox);
            this.groupBox4.Controls.Add(this.CardioScreeningDateVCLibDateBox);
            this.groupBox4.Controls.Add(this.NoCardioScreeningReasonLabel);
            this.groupBox4.Controls.Add(this.CardioScreeningResultLabel);
            this.groupBox4.Controls.Add(this.CardioScreeningResultDbcComboBoxTbl);
            this.groupBox4.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.groupBox4.Location = new System.Drawing.Point(19, 847);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(801, 60);
            this.groupBox4.TabIndex = 145;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Кардиологический скрининг";
            // 
            // CardioScreeningDateLabel
            // 
            this.CardioScreeningDateLabel.AutoSize = true;
            this.CardioScreeningDateLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.CardioScreeningDateLabel.Location = new System.Drawing.Point(10, 24);
            this.CardioScreeningDateLabel.Name = "CardioScreeningDateLabel";
            this.CardioScreeningDateLabel.Size = new System.Drawing.Size(39, 17);
            this.CardioScreeningDateLabel.TabIndex = 132;
            this.CardioScreeningDateLabel.Text = "Дата:";
            // 
            // NoCardioScreeningReasonDbcTextBox
            // 
            this.NoCardioScreeningReasonDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NoCardioScreeningReasonDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.NoCardioScreeningReasonDbcTextBox.Location = new System.Drawing.Point(459, 19);
            this.NoCardioScreeningReasonDbcTextBox.Name = "NoCardioScreeningReasonDbcTextBox";
            this.NoCardioScreeningReasonDbcTextBox.Size = new System.Drawing.Size(335, 25);
            this.NoCardioScreeningReasonDbcTextBox.TabIndex = 2;
            // 
            // CardioScreeningDateVCLibDateBox
            // 
            this.CardioScreeningDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CardioScreeningDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.CardioScreeningDateVCLibDateBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.CardioScreeningDateVCLibDateBox.Location = new System.Drawing.Point(55, 24);
            this.CardioScreeningDateVCLibDateBox.Name = "CardioScreeningDateVCLibDateBox";
            this.CardioScreeningDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.CardioScreeningDateVCLibDateBox.TabIndex = 0;
            // 
            // NoCardioScreeningReasonLabel
            // 
            this.NoCardioScreeningReasonLabel.AutoSize = true;
            this.NoCardioScreeningReasonLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.NoCardioScreeningReasonLabel.Location = new System.Drawing.Point(395, 24);
            this.NoCardioScreeningReasonLabel.Name = "NoCardioScreeningReasonLabel";
            this.NoCardioScreeningReasonLabel.Size = new System.Drawing.Size(58, 17);
            this.NoCardioScreeningReasonLabel.TabIndex = 136;
            this.NoCardioScreeningReasonLabel.Text = "причина";
            // 
            // CardioScreeningResultLabel
            // 
            this.CardioScreeningResultLabel.AutoSize = true;
            this.CardioScreeningResultLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.CardioScreeningResultLabel.Location = new System.Drawing.Point(181, 24);
            this.CardioScreeningResultLabel.Name = "CardioScreeningResultLabel";
            this.CardioScreeningResultLabel.Size = new System.Drawing.Size(66, 17);
            this.CardioScreeningResultLabel.TabIndex = 134;
            this.CardioScreeningResultLabel.Text = "результат";
            // 
            // CardioScreeningResultDbcComboBoxTbl
            // 
            this.CardioScreeningResultDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CardioScreeningResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CardioScreeningResultDbcComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.CardioScreeningResultDbcComboBoxTbl.FormattingEnabled = true;
            this.CardioScreeningResultDbcComboBoxTbl.Location = new System.Drawing.Point(252, 20);
            this.CardioScreeningResultDbcComboBoxTbl.Name = "CardioScreeningResultDbcComboBoxTbl";
            this.CardioScreeningResultDbcComboBoxTbl.Size = new System.Drawing.Size(137, 25);
            this.CardioScreeningResultDbcComboBoxTbl.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.AudioScreeningDateLabel);
            this.groupBox3.Controls.Add(this.NoAudioScreeningReasonDbcTextBox);
            this.groupBox3.Controls.Add(this.AudioScreeningDateVCLibDateBox);
            this.groupBox3.Controls.Add(this.NoAudioScreeningDbcCheckBox);
            this.groupBox3.Controls.Add(this.AudioScreeningResultLabel);
            this.groupBox3.Controls.Add(this.AudioScreeningResultDbcTextBox);
            this.groupBox3.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.groupBox3.Location = new System.Drawing.Point(19, 916);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(801, 85);
            this.groupBox3.TabIndex = 227;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Аудиологический скрининг";
            // 
            // AudioScreeningDateLabel
            // 
            this.AudioScreeningDateLabel.AutoSize = true;
            this.AudioScreeningDateLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.AudioScreeningDateLabel.Location = new System.Drawing.Point(10, 24);
            this.AudioScreeningDateLabel.Name = "AudioScreeningDateLabel";
            this.AudioScreeningDateLabel.Size = new System.Drawing.Size(39, 17);
            this.AudioScreeningDateLabel.TabIndex = 138;
            this.AudioScreeningDateLabel.Text = "Дата:";
            // 
            // NoAudioScreeningReasonDbcTextBox
            // 
            this.NoAudioScreeningReasonDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NoAudioScreeningReasonDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.NoAudioScreeningReasonDbcTextBox.Location = new System.Drawing.Point(367, 18);
            this.NoAudioScreeningReasonDbcTextBox.Name = "NoAudioScreeningReasonDbcTextBox";
            this.NoAudioScreeningReasonDbcTextBox.Size = new System.Drawing.Size(427, 25);
            this.NoAudioScreeningReasonDbcTextBox.TabIndex = 1;
            // 
            // AudioScreeningDateVCLibDateBox
            // 
            this.AudioScreeningDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AudioScreeningDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.AudioScreeningDateVCLibDateBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.AudioScreeningDateVCLibDateBox.Location = new System.Drawing.Point(55, 21);
            this.AudioScreeningDateVCLibDateBox.Name = "AudioScreeningDateVCLibDateBox";
            this.AudioScreeningDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.AudioScreeningDateVCLibDateBox.TabIndex = 0;
            // 
            // NoAudioScreeningDbcCheckBox
            // 
            this.NoAudioScreeningDbcCheckBox.AutoSize = true;
            this.NoAudioScreeningDbcCheckBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.NoAudioScreeningDbcCheckBox.Location = new System.Drawing.Point(184, 20);
            this.NoAudioScreeningDbcCheckBox.Name = "NoAudioScreeningDbcCheckBox";
            this.NoAudioScreeningDbcCheckBox.Size = new System.Drawing.Size(177, 21);
            this.NoAudioScreeningDbcCheckBox.TabIndex = 142;
            this.NoAudioScreeningDbcCheckBox.Text = "не проводился, причина:";
            this.NoAudioScreeningDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // AudioScreeningResultLabel
            // 
            this.AudioScreeningResultLabel.AutoSize = true;
            this.AudioScreeningResultLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.AudioScreeningResultLabel.Location = new System.Drawing.Point(76, 53);
            this.AudioScreeningResultLabel.Name = "AudioScreeningResultLabel";
            this.AudioScreeningResultLabel.Size = new System.Drawing.Size(66, 17);
            this.AudioScreeningResultLabel.TabIndex = 140;
            this.AudioScreeningResultLabel.Text = "результат";
            // 
            // AudioScreeningResultDbcTextBox
            // 
            this.AudioScreeningResultDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AudioScreeningResultDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.AudioScreeningResultDbcTextBox.Location = new System.Drawing.Point(148, 50);
            this.AudioScreeningResultDbcTextBox.Name = "AudioScreeningResultDbcTextBox";
            this.AudioScreeningResultDbcTextBox.Size = new System.Drawing.Size(646, 25);
            this.AudioScreeningResultDbcTextBox.TabIndex = 2;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.BloodSamplingNeonatalDateLabel);
            this.groupBox5.Controls.Add(this.BloodSamplingNeonatalResultDbcTextBox);
            this.groupBox5.Controls.Add(this.BloodSamplingNeonatalDateVCLibDateBox);
            this.groupBox5.Controls.Add(this.BloodSamplingNeonatalResultLabel);
            this.groupBox5.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.groupBox5.Location = new System.Drawing.Point(19, 754);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(801, 85);
            this.groupBox5.TabIndex = 227;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Неонатальный скрининг";
            // 
            // BloodSamplingNeonatalDateLabel
            // 
            this.BloodSamplingNeonatalDateLabel.AutoSize = true;
            this.BloodSamplingNeonatalDateLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.BloodSamplingNeonatalDateLabel.Location = new System.Drawing.Point(10, 23);
            this.BloodSamplingNeonatalDateLabel.Name = "BloodSamplingNeonatalDateLabel";
            this.BloodSamplingNeonatalDateLabel.Size = new System.Drawing.Size(131, 17);
            this.BloodSamplingNeonatalDateLabel.TabIndex = 128;
            this.BloodSamplingNeonatalDateLabel.Text = "Дата забора крови :";
            // 
            // BloodSamplingNeonatalResultDbcTextBox
            // 
            this.BloodSamplingNeonatalResultDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BloodSamplingNeonatalResultDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.BloodSamplingNeonatalResultDbcTextBox.Location = new System.Drawing.Point(154, 49);
            this.BloodSamplingNeonatalResultDbcTextBox.Name = "BloodSamplingNeonatalResultDbcTextBox";
            this.BloodSamplingNeonatalResultDbcTextBox.Size = new System.Drawing.Size(640, 25);
            this.BloodSamplingNeonatalResultDbcTextBox.TabIndex = 1;
            // 
            // BloodSamplingNeonatalDateVCLibDateBox
            // 
            this.BloodSamplingNeonatalDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BloodSamplingNeonatalDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BloodSamplingNeonatalDateVCLibDateBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.BloodSamplingNeonatalDateVCLibDateBox.Location = new System.Drawing.Point(154, 23);
            this.BloodSamplingNeonatalDateVCLibDateBox.Name = "BloodSamplingNeonatalDateVCLibDateBox";
            this.BloodSamplingNeonatalDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BloodSamplingNeonatalDateVCLibDateBox.TabIndex = 0;
            // 
            // BloodSamplingNeonatalResultLabel
            // 
            this.BloodSamplingNeonatalResultLabel.AutoSize = true;
            this.BloodSamplingNeonatalResultLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.BloodSamplingNeonatalResultLabel.Location = new System.Drawing.Point(76, 52);
            this.BloodSamplingNeonatalResultLabel.Name = "BloodSamplingNeonatalResultLabel";
            this.BloodSamplingNeonatalResultLabel.Size = new System.Drawing.Size(66, 17);
            this.BloodSamplingNeonatalResultLabel.TabIndex = 130;
            this.BloodSamplingNeonatalResultLabel.Text = "результат";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.NoVaccinationReasonDbcTextBox);
            this.groupBox1.Controls.Add(this.BcgDateLabel);
            this.groupBox1.Controls.Add(this.HepatitBVaccinationManufacturerDbcTextBox);
            this.groupBox1.Controls.Add(this.BcgDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.HepatitBVaccinationManufacturerLabel);
            this.groupBox1.Controls.Add(this.BcgSeriesLabel);
            this.groupBox1.Controls.Add(this.HepatitBVaccinationEndDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.BcgSeriesAKUZNumBox);
            this.groupBox1.Controls.Add(this.HepatitBVaccinationEndDateLabel);
            this.groupBox1.Controls.Add(this.BcgControlLabel);
            this.groupBox1.Controls.Add(this.HepatitBVaccinationSeriesAKUZNumBox);
            this.groupBox1.Controls.Add(this.BcgControlDbcTextBox);
            this.groupBox1.Controls.Add(this.HepatitBVaccinationSeriesLabel);
            this.groupBox1.Controls.Add(this.BcgMDateLabel);
            this.groupBox1.Controls.Add(this.HepatitBVaccinationDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.BcgMDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.BcgMSeriesLabel);
            this.groupBox1.Controls.Add(this.HepatitBVaccinationDbcCheckBox);
            this.groupBox1.Controls.Add(this.BcgMSeriesAKUZNumBox);
            this.groupBox1.Controls.Add(this.BcgMControlLabel);
            this.groupBox1.Controls.Add(this.BcgMControlDbcTextBox);
            this.groupBox1.Controls.Add(this.NoVaccinationDbcCheckBox);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.groupBox1.Location = new System.Drawing.Point(19, 494);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(800, 244);
            this.groupBox1.TabIndex = 225;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Информация о прививках";
            // 
            // NoVaccinationReasonDbcTextBox
            // 
            this.NoVaccinationReasonDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NoVaccinationReasonDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.NoVaccinationReasonDbcTextBox.Location = new System.Drawing.Point(280, 143);
            this.NoVaccinationReasonDbcTextBox.Name = "NoVaccinationReasonDbcTextBox";
            this.NoVaccinationReasonDbcTextBox.Size = new System.Drawing.Size(513, 25);
            this.NoVaccinationReasonDbcTextBox.TabIndex = 6;
            // 
            // BcgDateLabel
            // 
            this.BcgDateLabel.AutoSize = true;
            this.BcgDateLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.BcgDateLabel.Location = new System.Drawing.Point(16, 25);
            this.BcgDateLabel.Name = "BcgDateLabel";
            this.BcgDateLabel.Size = new System.Drawing.Size(109, 17);
            this.BcgDateLabel.TabIndex = 199;
            this.BcgDateLabel.Text = "Вакцинация БЦЖ";
            // 
            // HepatitBVaccinationManufacturerDbcTextBox
            // 
            this.HepatitBVaccinationManufacturerDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HepatitBVaccinationManufacturerDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.HepatitBVaccinationManufacturerDbcTextBox.Location = new System.Drawing.Point(480, 205);
            this.HepatitBVaccinationManufacturerDbcTextBox.Name = "HepatitBVaccinationManufacturerDbcTextBox";
            this.HepatitBVaccinationManufacturerDbcTextBox.Size = new System.Drawing.Size(313, 25);
            this.HepatitBVaccinationManufacturerDbcTextBox.TabIndex = 10;
            // 
            // BcgDateVCLibDateBox
            // 
            this.BcgDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BcgDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BcgDateVCLibDateBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.BcgDateVCLibDateBox.Location = new System.Drawing.Point(146, 22);
            this.BcgDateVCLibDateBox.Name = "BcgDateVCLibDateBox";
            this.BcgDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BcgDateVCLibDateBox.TabIndex = 0;
            // 
            // HepatitBVaccinationManufacturerLabel
            // 
            this.HepatitBVaccinationManufacturerLabel.AutoSize = true;
            this.HepatitBVaccinationManufacturerLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.HepatitBVaccinationManufacturerLabel.Location = new System.Drawing.Point(375, 208);
            this.HepatitBVaccinationManufacturerLabel.Name = "HepatitBVaccinationManufacturerLabel";
            this.HepatitBVaccinationManufacturerLabel.Size = new System.Drawing.Size(99, 17);
            this.HepatitBVaccinationManufacturerLabel.TabIndex = 223;
            this.HepatitBVaccinationManufacturerLabel.Text = "производитель";
            // 
            // BcgSeriesLabel
            // 
            this.BcgSeriesLabel.AutoSize = true;
            this.BcgSeriesLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.BcgSeriesLabel.Location = new System.Drawing.Point(274, 25);
            this.BcgSeriesLabel.Name = "BcgSeriesLabel";
            this.BcgSeriesLabel.Size = new System.Drawing.Size(144, 17);
            this.BcgSeriesLabel.TabIndex = 201;
            this.BcgSeriesLabel.Text = "0,05 мг в 0,1 мл; серия";
            // 
            // HepatitBVaccinationEndDateVCLibDateBox
            // 
            this.HepatitBVaccinationEndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HepatitBVaccinationEndDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.HepatitBVaccinationEndDateVCLibDateBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.HepatitBVaccinationEndDateVCLibDateBox.Location = new System.Drawing.Point(225, 208);
            this.HepatitBVaccinationEndDateVCLibDateBox.Name = "HepatitBVaccinationEndDateVCLibDateBox";
            this.HepatitBVaccinationEndDateVCLibDateBox.Size = new System.Drawing.Size(137, 20);
            this.HepatitBVaccinationEndDateVCLibDateBox.TabIndex = 9;
            // 
            // BcgSeriesAKUZNumBox
            // 
            this.BcgSeriesAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BcgSeriesAKUZNumBox.Editing = false;
            this.BcgSeriesAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.BcgSeriesAKUZNumBox.Location = new System.Drawing.Point(423, 22);
            this.BcgSeriesAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BcgSeriesAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BcgSeriesAKUZNumBox.Name = "BcgSeriesAKUZNumBox";
            this.BcgSeriesAKUZNumBox.Size = new System.Drawing.Size(370, 25);
            this.BcgSeriesAKUZNumBox.TabIndex = 1;
            // 
            // HepatitBVaccinationEndDateLabel
            // 
            this.HepatitBVaccinationEndDateLabel.AutoSize = true;
            this.HepatitBVaccinationEndDateLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.HepatitBVaccinationEndDateLabel.Location = new System.Drawing.Point(113, 208);
            this.HepatitBVaccinationEndDateLabel.Name = "HepatitBVaccinationEndDateLabel";
            this.HepatitBVaccinationEndDateLabel.Size = new System.Drawing.Size(95, 17);
            this.HepatitBVaccinationEndDateLabel.TabIndex = 221;
            this.HepatitBVaccinationEndDateLabel.Text = "Срок годности";
            // 
            // BcgControlLabel
            // 
            this.BcgControlLabel.AutoSize = true;
            this.BcgControlLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.BcgControlLabel.Location = new System.Drawing.Point(58, 54);
            this.BcgControlLabel.Name = "BcgControlLabel";
            this.BcgControlLabel.Size = new System.Drawing.Size(64, 17);
            this.BcgControlLabel.TabIndex = 203;
            this.BcgControlLabel.Text = "контроль";
            // 
            // HepatitBVaccinationSeriesAKUZNumBox
            // 
            this.HepatitBVaccinationSeriesAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HepatitBVaccinationSeriesAKUZNumBox.Editing = false;
            this.HepatitBVaccinationSeriesAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.HepatitBVaccinationSeriesAKUZNumBox.Location = new System.Drawing.Point(426, 175);
            this.HepatitBVaccinationSeriesAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HepatitBVaccinationSeriesAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HepatitBVaccinationSeriesAKUZNumBox.Name = "HepatitBVaccinationSeriesAKUZNumBox";
            this.HepatitBVaccinationSeriesAKUZNumBox.Size = new System.Drawing.Size(367, 25);
            this.HepatitBVaccinationSeriesAKUZNumBox.TabIndex = 8;
            // 
            // BcgControlDbcTextBox
            // 
            this.BcgControlDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BcgControlDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.BcgControlDbcTextBox.Location = new System.Drawing.Point(146, 51);
            this.BcgControlDbcTextBox.Name = "BcgControlDbcTextBox";
            this.BcgControlDbcTextBox.Size = new System.Drawing.Size(647, 25);
            this.BcgControlDbcTextBox.TabIndex = 2;
            // 
            // HepatitBVaccinationSeriesLabel
            // 
            this.HepatitBVaccinationSeriesLabel.AutoSize = true;
            this.HepatitBVaccinationSeriesLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.HepatitBVaccinationSeriesLabel.Location = new System.Drawing.Point(375, 178);
            this.HepatitBVaccinationSeriesLabel.Name = "HepatitBVaccinationSeriesLabel";
            this.HepatitBVaccinationSeriesLabel.Size = new System.Drawing.Size(43, 17);
            this.HepatitBVaccinationSeriesLabel.TabIndex = 219;
            this.HepatitBVaccinationSeriesLabel.Text = "серия";
            // 
            // BcgMDateLabel
            // 
            this.BcgMDateLabel.AutoSize = true;
            this.BcgMDateLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.BcgMDateLabel.Location = new System.Drawing.Point(16, 83);
            this.BcgMDateLabel.Name = "BcgMDateLabel";
            this.BcgMDateLabel.Size = new System.Drawing.Size(126, 17);
            this.BcgMDateLabel.TabIndex = 205;
            this.BcgMDateLabel.Text = "Вакцинация БЦЖ-М";
            // 
            // HepatitBVaccinationDateVCLibDateBox
            // 
            this.HepatitBVaccinationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HepatitBVaccinationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.HepatitBVaccinationDateVCLibDateBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.HepatitBVaccinationDateVCLibDateBox.Location = new System.Drawing.Point(225, 178);
            this.HepatitBVaccinationDateVCLibDateBox.Name = "HepatitBVaccinationDateVCLibDateBox";
            this.HepatitBVaccinationDateVCLibDateBox.Size = new System.Drawing.Size(137, 20);
            this.HepatitBVaccinationDateVCLibDateBox.TabIndex = 7;
            // 
            // BcgMDateVCLibDateBox
            // 
            this.BcgMDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BcgMDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BcgMDateVCLibDateBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.BcgMDateVCLibDateBox.Location = new System.Drawing.Point(146, 82);
            this.BcgMDateVCLibDateBox.Name = "BcgMDateVCLibDateBox";
            this.BcgMDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BcgMDateVCLibDateBox.TabIndex = 3;
            // 
            // BcgMSeriesLabel
            // 
            this.BcgMSeriesLabel.AutoSize = true;
            this.BcgMSeriesLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.BcgMSeriesLabel.Location = new System.Drawing.Point(274, 83);
            this.BcgMSeriesLabel.Name = "BcgMSeriesLabel";
            this.BcgMSeriesLabel.Size = new System.Drawing.Size(148, 17);
            this.BcgMSeriesLabel.TabIndex = 207;
            this.BcgMSeriesLabel.Text = "0,025 мг в 0,1 мл серия";
            // 
            // HepatitBVaccinationDbcCheckBox
            // 
            this.HepatitBVaccinationDbcCheckBox.AutoSize = true;
            this.HepatitBVaccinationDbcCheckBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.HepatitBVaccinationDbcCheckBox.Location = new System.Drawing.Point(4, 177);
            this.HepatitBVaccinationDbcCheckBox.Name = "HepatitBVaccinationDbcCheckBox";
            this.HepatitBVaccinationDbcCheckBox.Size = new System.Drawing.Size(207, 21);
            this.HepatitBVaccinationDbcCheckBox.TabIndex = 216;
            this.HepatitBVaccinationDbcCheckBox.Text = "Вакцинация против гепатита B";
            this.HepatitBVaccinationDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // BcgMSeriesAKUZNumBox
            // 
            this.BcgMSeriesAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BcgMSeriesAKUZNumBox.Editing = false;
            this.BcgMSeriesAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.BcgMSeriesAKUZNumBox.Location = new System.Drawing.Point(423, 80);
            this.BcgMSeriesAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BcgMSeriesAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BcgMSeriesAKUZNumBox.Name = "BcgMSeriesAKUZNumBox";
            this.BcgMSeriesAKUZNumBox.Size = new System.Drawing.Size(370, 25);
            this.BcgMSeriesAKUZNumBox.TabIndex = 4;
            // 
            // BcgMControlLabel
            // 
            this.BcgMControlLabel.AutoSize = true;
            this.BcgMControlLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.BcgMControlLabel.Location = new System.Drawing.Point(78, 112);
            this.BcgMControlLabel.Name = "BcgMControlLabel";
            this.BcgMControlLabel.Size = new System.Drawing.Size(64, 17);
            this.BcgMControlLabel.TabIndex = 209;
            this.BcgMControlLabel.Text = "контроль";
            // 
            // BcgMControlDbcTextBox
            // 
            this.BcgMControlDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BcgMControlDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.BcgMControlDbcTextBox.Location = new System.Drawing.Point(146, 112);
            this.BcgMControlDbcTextBox.Name = "BcgMControlDbcTextBox";
            this.BcgMControlDbcTextBox.Size = new System.Drawing.Size(647, 25);
            this.BcgMControlDbcTextBox.TabIndex = 5;
            // 
            // NoVaccinationDbcCheckBox
            // 
            this.NoVaccinationDbcCheckBox.AutoSize = true;
            this.NoVaccinationDbcCheckBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.NoVaccinationDbcCheckBox.Location = new System.Drawing.Point(4, 145);
            this.NoVaccinationDbcCheckBox.Name = "NoVaccinationDbcCheckBox";
            this.NoVaccinationDbcCheckBox.Size = new System.Drawing.Size(270, 21);
            this.NoVaccinationDbcCheckBox.TabIndex = 212;
            this.NoVaccinationDbcCheckBox.Text = "Вакцинация не проводилась по причине";
            this.NoVaccinationDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // AdaptationStageLabel
            // 
            this.AdaptationStageLabel.AutoSize = true;
            this.AdaptationStageLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.AdaptationStageLabel.Location = new System.Drawing.Point(3, 365);
            this.AdaptationStageLabel.Name = "AdaptationStageLabel";
            this.AdaptationStageLabel.Size = new System.Drawing.Size(180, 17);
            this.AdaptationStageLabel.TabIndex = 193;
            this.AdaptationStageLabel.Text = "Течение периода адаптации:";
            // 
            // AdaptationStageDbcTextBox
            // 
            this.AdaptationStageDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AdaptationStageDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.AdaptationStageDbcTextBox.Location = new System.Drawing.Point(243, 355);
            this.AdaptationStageDbcTextBox.Multiline = true;
            this.AdaptationStageDbcTextBox.Name = "AdaptationStageDbcTextBox";
            this.AdaptationStageDbcTextBox.Size = new System.Drawing.Size(586, 37);
            this.AdaptationStageDbcTextBox.TabIndex = 33;
            // 
            // ExtraSurveysLabel
            // 
            this.ExtraSurveysLabel.AutoSize = true;
            this.ExtraSurveysLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ExtraSurveysLabel.Location = new System.Drawing.Point(3, 407);
            this.ExtraSurveysLabel.Name = "ExtraSurveysLabel";
            this.ExtraSurveysLabel.Size = new System.Drawing.Size(203, 17);
            this.ExtraSurveysLabel.TabIndex = 195;
            this.ExtraSurveysLabel.Text = "Дополнительные обследования:";
            // 
            // ExtraSurveysDbcTextBox
            // 
            this.ExtraSurveysDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExtraSurveysDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ExtraSurveysDbcTextBox.Location = new System.Drawing.Point(243, 397);
            this.ExtraSurveysDbcTextBox.Multiline = true;
            this.ExtraSurveysDbcTextBox.Name = "ExtraSurveysDbcTextBox";
            this.ExtraSurveysDbcTextBox.Size = new System.Drawing.Size(586, 37);
            this.ExtraSurveysDbcTextBox.TabIndex = 34;
            // 
            // TherapyRegimeLabel
            // 
            this.TherapyRegimeLabel.AutoSize = true;
            this.TherapyRegimeLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.TherapyRegimeLabel.Location = new System.Drawing.Point(3, 453);
            this.TherapyRegimeLabel.Name = "TherapyRegimeLabel";
            this.TherapyRegimeLabel.Size = new System.Drawing.Size(108, 17);
            this.TherapyRegimeLabel.TabIndex = 197;
            this.TherapyRegimeLabel.Text = "Терапия, режим:";
            // 
            // TherapyRegimeDbcTextBox
            // 
            this.TherapyRegimeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TherapyRegimeDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.TherapyRegimeDbcTextBox.Location = new System.Drawing.Point(243, 443);
            this.TherapyRegimeDbcTextBox.Multiline = true;
            this.TherapyRegimeDbcTextBox.Name = "TherapyRegimeDbcTextBox";
            this.TherapyRegimeDbcTextBox.Size = new System.Drawing.Size(586, 37);
            this.TherapyRegimeDbcTextBox.TabIndex = 35;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label17.Location = new System.Drawing.Point(479, 100);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(39, 17);
            this.label17.TabIndex = 192;
            this.label17.Text = "день,";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label16.Location = new System.Drawing.Point(620, 71);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(19, 17);
            this.label16.TabIndex = 191;
            this.label16.Text = "г.,";
            // 
            // ArtificialFeedingReasomLabel
            // 
            this.ArtificialFeedingReasomLabel.AutoSize = true;
            this.ArtificialFeedingReasomLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ArtificialFeedingReasomLabel.Location = new System.Drawing.Point(3, 315);
            this.ArtificialFeedingReasomLabel.Name = "ArtificialFeedingReasomLabel";
            this.ArtificialFeedingReasomLabel.Size = new System.Drawing.Size(192, 34);
            this.ArtificialFeedingReasomLabel.TabIndex = 189;
            this.ArtificialFeedingReasomLabel.Text = "Причина перевода на\r\nискусственное вскармливание:";
            // 
            // ArtificialFeedingReasomDbcTextBox
            // 
            this.ArtificialFeedingReasomDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ArtificialFeedingReasomDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ArtificialFeedingReasomDbcTextBox.Location = new System.Drawing.Point(243, 312);
            this.ArtificialFeedingReasomDbcTextBox.Multiline = true;
            this.ArtificialFeedingReasomDbcTextBox.Name = "ArtificialFeedingReasomDbcTextBox";
            this.ArtificialFeedingReasomDbcTextBox.Size = new System.Drawing.Size(586, 37);
            this.ArtificialFeedingReasomDbcTextBox.TabIndex = 32;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label15.Location = new System.Drawing.Point(600, 251);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(116, 17);
            this.label15.TabIndex = 188;
            this.label15.Text = "часа после родов";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label14.Location = new System.Drawing.Point(281, 251);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(273, 17);
            this.label14.TabIndex = 187;
            this.label14.Text = "часа после родов, прикладывание к груди с";
            // 
            // StayWithMotherSinceAKUZNumBox
            // 
            this.StayWithMotherSinceAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StayWithMotherSinceAKUZNumBox.Editing = false;
            this.StayWithMotherSinceAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.StayWithMotherSinceAKUZNumBox.Location = new System.Drawing.Point(243, 249);
            this.StayWithMotherSinceAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.StayWithMotherSinceAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.StayWithMotherSinceAKUZNumBox.Name = "StayWithMotherSinceAKUZNumBox";
            this.StayWithMotherSinceAKUZNumBox.Size = new System.Drawing.Size(36, 25);
            this.StayWithMotherSinceAKUZNumBox.TabIndex = 28;
            // 
            // StayWithMotherSinceLabel
            // 
            this.StayWithMotherSinceLabel.AutoSize = true;
            this.StayWithMotherSinceLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.StayWithMotherSinceLabel.Location = new System.Drawing.Point(3, 251);
            this.StayWithMotherSinceLabel.Name = "StayWithMotherSinceLabel";
            this.StayWithMotherSinceLabel.Size = new System.Drawing.Size(236, 17);
            this.StayWithMotherSinceLabel.TabIndex = 180;
            this.StayWithMotherSinceLabel.Text = "Совместное пребывание с матерью с";
            // 
            // ChestAttachmentSinceAKUZNumBox
            // 
            this.ChestAttachmentSinceAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChestAttachmentSinceAKUZNumBox.Editing = false;
            this.ChestAttachmentSinceAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ChestAttachmentSinceAKUZNumBox.Location = new System.Drawing.Point(558, 250);
            this.ChestAttachmentSinceAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChestAttachmentSinceAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChestAttachmentSinceAKUZNumBox.Name = "ChestAttachmentSinceAKUZNumBox";
            this.ChestAttachmentSinceAKUZNumBox.Size = new System.Drawing.Size(36, 25);
            this.ChestAttachmentSinceAKUZNumBox.TabIndex = 29;
            // 
            // FeedingLabel
            // 
            this.FeedingLabel.AutoSize = true;
            this.FeedingLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FeedingLabel.Location = new System.Drawing.Point(3, 282);
            this.FeedingLabel.Name = "FeedingLabel";
            this.FeedingLabel.Size = new System.Drawing.Size(103, 17);
            this.FeedingLabel.TabIndex = 184;
            this.FeedingLabel.Text = "Вскармливание:";
            // 
            // FeedingDbcComboBoxTbl
            // 
            this.FeedingDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.FeedingDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FeedingDbcComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FeedingDbcComboBoxTbl.FormattingEnabled = true;
            this.FeedingDbcComboBoxTbl.Location = new System.Drawing.Point(112, 278);
            this.FeedingDbcComboBoxTbl.Name = "FeedingDbcComboBoxTbl";
            this.FeedingDbcComboBoxTbl.Size = new System.Drawing.Size(118, 25);
            this.FeedingDbcComboBoxTbl.TabIndex = 30;
            // 
            // EnoughLactationDbcCheckBox
            // 
            this.EnoughLactationDbcCheckBox.AutoSize = true;
            this.EnoughLactationDbcCheckBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.EnoughLactationDbcCheckBox.Location = new System.Drawing.Point(243, 282);
            this.EnoughLactationDbcCheckBox.Name = "EnoughLactationDbcCheckBox";
            this.EnoughLactationDbcCheckBox.Size = new System.Drawing.Size(158, 21);
            this.EnoughLactationDbcCheckBox.TabIndex = 31;
            this.EnoughLactationDbcCheckBox.Text = "лактация достаточная";
            this.EnoughLactationDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // ReanimationCheckBox
            // 
            this.ReanimationCheckBox.AutoSize = true;
            this.ReanimationCheckBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ReanimationCheckBox.Location = new System.Drawing.Point(7, 212);
            this.ReanimationCheckBox.Name = "ReanimationCheckBox";
            this.ReanimationCheckBox.Size = new System.Drawing.Size(214, 21);
            this.ReanimationCheckBox.TabIndex = 178;
            this.ReanimationCheckBox.Text = "Реанимационные мероприятия";
            this.ReanimationCheckBox.UseVisualStyleBackColor = true;
            // 
            // ShoutedLabel
            // 
            this.ShoutedLabel.AutoSize = true;
            this.ShoutedLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ShoutedLabel.Location = new System.Drawing.Point(455, 183);
            this.ShoutedLabel.Name = "ShoutedLabel";
            this.ShoutedLabel.Size = new System.Drawing.Size(67, 17);
            this.ShoutedLabel.TabIndex = 174;
            this.ShoutedLabel.Text = "Закричал:";
            // 
            // ShoutedDbcComboBoxTbl
            // 
            this.ShoutedDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ShoutedDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ShoutedDbcComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ShoutedDbcComboBoxTbl.FormattingEnabled = true;
            this.ShoutedDbcComboBoxTbl.Location = new System.Drawing.Point(527, 178);
            this.ShoutedDbcComboBoxTbl.Name = "ShoutedDbcComboBoxTbl";
            this.ShoutedDbcComboBoxTbl.Size = new System.Drawing.Size(302, 25);
            this.ShoutedDbcComboBoxTbl.TabIndex = 26;
            // 
            // ResuscitationDbcTextBox
            // 
            this.ResuscitationDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResuscitationDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ResuscitationDbcTextBox.Location = new System.Drawing.Point(243, 211);
            this.ResuscitationDbcTextBox.Name = "ResuscitationDbcTextBox";
            this.ResuscitationDbcTextBox.Size = new System.Drawing.Size(586, 25);
            this.ResuscitationDbcTextBox.TabIndex = 27;
            // 
            // ConditionFirstMinuteAKUZNumBox
            // 
            this.ConditionFirstMinuteAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConditionFirstMinuteAKUZNumBox.Editing = false;
            this.ConditionFirstMinuteAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ConditionFirstMinuteAKUZNumBox.Location = new System.Drawing.Point(243, 178);
            this.ConditionFirstMinuteAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ConditionFirstMinuteAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ConditionFirstMinuteAKUZNumBox.Name = "ConditionFirstMinuteAKUZNumBox";
            this.ConditionFirstMinuteAKUZNumBox.Size = new System.Drawing.Size(36, 25);
            this.ConditionFirstMinuteAKUZNumBox.TabIndex = 24;
            // 
            // ConditionFifthMinuteLabel
            // 
            this.ConditionFifthMinuteLabel.AutoSize = true;
            this.ConditionFifthMinuteLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ConditionFifthMinuteLabel.Location = new System.Drawing.Point(287, 183);
            this.ConditionFifthMinuteLabel.Name = "ConditionFifthMinuteLabel";
            this.ConditionFifthMinuteLabel.Size = new System.Drawing.Size(93, 17);
            this.ConditionFifthMinuteLabel.TabIndex = 172;
            this.ConditionFifthMinuteLabel.Text = "на 5-й минуте:";
            // 
            // ConditionFifthMinuteAKUZNumBox
            // 
            this.ConditionFifthMinuteAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConditionFifthMinuteAKUZNumBox.Editing = false;
            this.ConditionFifthMinuteAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ConditionFifthMinuteAKUZNumBox.Location = new System.Drawing.Point(386, 179);
            this.ConditionFifthMinuteAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ConditionFifthMinuteAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ConditionFifthMinuteAKUZNumBox.Name = "ConditionFifthMinuteAKUZNumBox";
            this.ConditionFifthMinuteAKUZNumBox.Size = new System.Drawing.Size(36, 25);
            this.ConditionFifthMinuteAKUZNumBox.TabIndex = 25;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label11.Location = new System.Drawing.Point(804, 100);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 17);
            this.label11.TabIndex = 166;
            this.label11.Text = "см.";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label10.Location = new System.Drawing.Point(524, 100);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(208, 17);
            this.label10.TabIndex = 165;
            this.label10.Text = "окружность головы при выписке:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label6.Location = new System.Drawing.Point(284, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(143, 17);
            this.label6.TabIndex = 164;
            this.label6.Text = "г., стабилизовалась на";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(804, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 17);
            this.label1.TabIndex = 163;
            this.label1.Text = "г.";
            // 
            // HeightLabel
            // 
            this.HeightLabel.AutoSize = true;
            this.HeightLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.HeightLabel.Location = new System.Drawing.Point(239, 71);
            this.HeightLabel.Name = "HeightLabel";
            this.HeightLabel.Size = new System.Drawing.Size(128, 17);
            this.HeightLabel.TabIndex = 151;
            this.HeightLabel.Text = "рост при рождении:";
            // 
            // HeightAKUZNumBox
            // 
            this.HeightAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeightAKUZNumBox.Editing = false;
            this.HeightAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.HeightAKUZNumBox.Location = new System.Drawing.Point(385, 69);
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
            this.HeightAKUZNumBox.Size = new System.Drawing.Size(36, 25);
            this.HeightAKUZNumBox.TabIndex = 17;
            // 
            // WeightAtBirthLabel
            // 
            this.WeightAtBirthLabel.AutoSize = true;
            this.WeightAtBirthLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.WeightAtBirthLabel.Location = new System.Drawing.Point(429, 71);
            this.WeightAtBirthLabel.Name = "WeightAtBirthLabel";
            this.WeightAtBirthLabel.Size = new System.Drawing.Size(143, 17);
            this.WeightAtBirthLabel.TabIndex = 153;
            this.WeightAtBirthLabel.Text = "см; вес при рождении:";
            // 
            // WeightAtBirthAKUZNumBox
            // 
            this.WeightAtBirthAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WeightAtBirthAKUZNumBox.Editing = false;
            this.WeightAtBirthAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.WeightAtBirthAKUZNumBox.Location = new System.Drawing.Point(578, 69);
            this.WeightAtBirthAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeightAtBirthAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightAtBirthAKUZNumBox.Name = "WeightAtBirthAKUZNumBox";
            this.WeightAtBirthAKUZNumBox.Size = new System.Drawing.Size(36, 25);
            this.WeightAtBirthAKUZNumBox.TabIndex = 18;
            // 
            // WeightAtDischargingLabel
            // 
            this.WeightAtDischargingLabel.AutoSize = true;
            this.WeightAtDischargingLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.WeightAtDischargingLabel.Location = new System.Drawing.Point(639, 71);
            this.WeightAtDischargingLabel.Name = "WeightAtDischargingLabel";
            this.WeightAtDischargingLabel.Size = new System.Drawing.Size(110, 17);
            this.WeightAtDischargingLabel.TabIndex = 155;
            this.WeightAtDischargingLabel.Text = "вес при выписке:";
            // 
            // WeightAtDischargingAKUZNumBox
            // 
            this.WeightAtDischargingAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WeightAtDischargingAKUZNumBox.Editing = false;
            this.WeightAtDischargingAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.WeightAtDischargingAKUZNumBox.Location = new System.Drawing.Point(762, 69);
            this.WeightAtDischargingAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeightAtDischargingAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightAtDischargingAKUZNumBox.Name = "WeightAtDischargingAKUZNumBox";
            this.WeightAtDischargingAKUZNumBox.Size = new System.Drawing.Size(36, 25);
            this.WeightAtDischargingAKUZNumBox.TabIndex = 19;
            // 
            // HeadCircleAtDischargingAKUZNumBox
            // 
            this.HeadCircleAtDischargingAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadCircleAtDischargingAKUZNumBox.Editing = false;
            this.HeadCircleAtDischargingAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.HeadCircleAtDischargingAKUZNumBox.Location = new System.Drawing.Point(762, 96);
            this.HeadCircleAtDischargingAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HeadCircleAtDischargingAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HeadCircleAtDischargingAKUZNumBox.Name = "HeadCircleAtDischargingAKUZNumBox";
            this.HeadCircleAtDischargingAKUZNumBox.Size = new System.Drawing.Size(36, 25);
            this.HeadCircleAtDischargingAKUZNumBox.TabIndex = 22;
            // 
            // WeightLossLabel
            // 
            this.WeightLossLabel.AutoSize = true;
            this.WeightLossLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.WeightLossLabel.Location = new System.Drawing.Point(3, 100);
            this.WeightLossLabel.Name = "WeightLossLabel";
            this.WeightLossLabel.Size = new System.Drawing.Size(232, 17);
            this.WeightLossLabel.TabIndex = 159;
            this.WeightLossLabel.Text = "Физиологическая потеря массы тела:";
            // 
            // WeightLossAKUZNumBox
            // 
            this.WeightLossAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WeightLossAKUZNumBox.Editing = false;
            this.WeightLossAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.WeightLossAKUZNumBox.Location = new System.Drawing.Point(242, 96);
            this.WeightLossAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeightLossAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightLossAKUZNumBox.Name = "WeightLossAKUZNumBox";
            this.WeightLossAKUZNumBox.Size = new System.Drawing.Size(36, 25);
            this.WeightLossAKUZNumBox.TabIndex = 20;
            // 
            // WeightLossStabilisedAKUZNumBox
            // 
            this.WeightLossStabilisedAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WeightLossStabilisedAKUZNumBox.Editing = false;
            this.WeightLossStabilisedAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.WeightLossStabilisedAKUZNumBox.Location = new System.Drawing.Point(437, 96);
            this.WeightLossStabilisedAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeightLossStabilisedAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightLossStabilisedAKUZNumBox.Name = "WeightLossStabilisedAKUZNumBox";
            this.WeightLossStabilisedAKUZNumBox.Size = new System.Drawing.Size(36, 25);
            this.WeightLossStabilisedAKUZNumBox.TabIndex = 21;
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.SexLabel.Location = new System.Drawing.Point(3, 71);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(89, 17);
            this.SexLabel.TabIndex = 149;
            this.SexLabel.Text = "Пол ребенка:";
            // 
            // SexDbcComboBoxTbl
            // 
            this.SexDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexDbcComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.SexDbcComboBoxTbl.FormattingEnabled = true;
            this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(111, 69);
            this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
            this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(118, 25);
            this.SexDbcComboBoxTbl.TabIndex = 16;
            // 
            // Birthday
            // 
            this.Birthday.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Birthday.DateTimeFormat = "dd.MM.yyyy, HH:mm";
            this.Birthday.EditTextInShortDateFromat = true;
            this.Birthday.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Birthday.Location = new System.Drawing.Point(242, 38);
            this.Birthday.Name = "Birthday";
            this.Birthday.Size = new System.Drawing.Size(202, 25);
            this.Birthday.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label5.Location = new System.Drawing.Point(4, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(210, 17);
            this.label5.TabIndex = 93;
            this.label5.Text = "Дата и время рождения ребенка:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label12.Location = new System.Drawing.Point(3, 183);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(238, 17);
            this.label12.TabIndex = 167;
            this.label12.Text = "Оценка по шкале Апгар на 1-й минуте";
            // 
            // ObstetricNewbornInformationForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel3);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "ObstetricNewbornInformationForm";
            this.Size = new System.Drawing.Size(819, 700);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
