using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using FrmrcourseData = AKUZ.Entities.FRMR_course;
namespace AKUZ.Client
{
    public class FrmrcourseForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        
        private PriteTra.UI.VCLibDateBox dateDeductionVCLibDateBox;
        private PriteTra.UI.DbcTextBox structuralUnitStudentDbcTextBox;
        private PriteTra.UI.DbcTextBox protocolNumberDbcTextBox;
        private PriteTra.UI.VCLibDateBox dateIssueProtocolVCLibDateBox;
        private PriteTra.UI.VCLibDateBox transferDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox dateAcademicLeaveVCLibDateBox;
        private PriteTra.UI.AKUZNumBox enrollmentRateIdAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox enrollmentRateVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox learningOutcomeIdAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox learningOutcomeVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox diplomaQualificationIdAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox diplomaQualificationVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox reasonForExpulsionIdAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox reasonForExpulsionVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox educationalOrgEndCourseIdAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox educationalOrgEndCourseVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox academicDegreeIdAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox academicDegreeVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox scientificDegreeIdAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox scientificDegreeVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox enrollmentSpecialtyIdAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox FrmrPersonEducationProfVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusD4NAIDHC4GVCLibLinkBox;
        private System.Windows.Forms.Label dateDeductionLabel;
        private System.Windows.Forms.Label structuralUnitStudentLabel;
        private System.Windows.Forms.Label protocolNumberLabel;
        private System.Windows.Forms.Label dateIssueProtocolLabel;
        private System.Windows.Forms.Label transferDateLabel;
        private System.Windows.Forms.Label dateAcademicLeaveLabel;
        private System.Windows.Forms.Label enrollmentRateIdLabel;
        private System.Windows.Forms.Label learningOutcomeIdLabel;
        private System.Windows.Forms.Label diplomaQualificationIdLabel;
        private System.Windows.Forms.Label reasonForExpulsionIdLabel;
        private System.Windows.Forms.Label educationalOrgEndCourseIdLabel;
        private System.Windows.Forms.Label academicDegreeIdLabel;
        private System.Windows.Forms.Label scientificDegreeIdLabel;
        private System.Windows.Forms.Label enrollmentSpecialtyIdLabel;
        private System.Windows.Forms.Label FrmrPersonEducationProfLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        #region код формы
        public FrmrcourseForm()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private FrmrcourseData Frmrcourse
        {
            get { return ((FrmrcourseData)(base.DataObjectAtPath)); }
        }
        protected override void CustomInitControls()
        {
            this.dateDeductionVCLibDateBox.SetDataPath(FrmrcourseData.siadateDeduction);
            this.Connect(dateDeductionVCLibDateBox);
            this.structuralUnitStudentDbcTextBox.SetDataPath(FrmrcourseData.siastructuralUnitStudent);
            this.Connect(structuralUnitStudentDbcTextBox);
            this.protocolNumberDbcTextBox.SetDataPath(FrmrcourseData.siaprotocolNumber);
            this.Connect(protocolNumberDbcTextBox);
            this.dateIssueProtocolVCLibDateBox.SetDataPath(FrmrcourseData.siadateIssueProtocol);
            this.Connect(dateIssueProtocolVCLibDateBox);
            this.transferDateVCLibDateBox.SetDataPath(FrmrcourseData.siatransferDate);
            this.Connect(transferDateVCLibDateBox);
            this.dateAcademicLeaveVCLibDateBox.SetDataPath(FrmrcourseData.siadateAcademicLeave);
            this.Connect(dateAcademicLeaveVCLibDateBox);
            this.enrollmentRateIdAKUZNumBox.SetDataPath(FrmrcourseData.siaenrollmentRateId);
            this.Connect(enrollmentRateIdAKUZNumBox);
            this.enrollmentRateVCLibLinkBox.SetDataPath(FrmrcourseData.sipenrollmentRate);
            this.Connect(enrollmentRateVCLibLinkBox);
            this.learningOutcomeIdAKUZNumBox.SetDataPath(FrmrcourseData.sialearningOutcomeId);
            this.Connect(learningOutcomeIdAKUZNumBox);
            this.learningOutcomeVCLibLinkBox.SetDataPath(FrmrcourseData.siplearningOutcome);
            this.Connect(learningOutcomeVCLibLinkBox);
            this.diplomaQualificationIdAKUZNumBox.SetDataPath(FrmrcourseData.siadiplomaQualificationId);
            this.Connect(diplomaQualificationIdAKUZNumBox);
            this.diplomaQualificationVCLibLinkBox.SetDataPath(FrmrcourseData.sipdiplomaQualification);
            this.Connect(diplomaQualificationVCLibLinkBox);
            this.reasonForExpulsionIdAKUZNumBox.SetDataPath(FrmrcourseData.siareasonForExpulsionId);
            this.Connect(reasonForExpulsionIdAKUZNumBox);
            this.reasonForExpulsionVCLibLinkBox.SetDataPath(FrmrcourseData.sipreasonForExpulsion);
            this.Connect(reasonForExpulsionVCLibLinkBox);
            this.educationalOrgEndCourseIdAKUZNumBox.SetDataPath(FrmrcourseData.siaeducationalOrgEndCourseId);
            this.Connect(educationalOrgEndCourseIdAKUZNumBox);
            this.educationalOrgEndCourseVCLibLinkBox.SetDataPath(FrmrcourseData.sipeducationalOrgEndCourse);
            this.Connect(educationalOrgEndCourseVCLibLinkBox);
            this.academicDegreeIdAKUZNumBox.SetDataPath(FrmrcourseData.siaacademicDegreeId);
            this.Connect(academicDegreeIdAKUZNumBox);
            this.academicDegreeVCLibLinkBox.SetDataPath(FrmrcourseData.sipacademicDegree);
            this.Connect(academicDegreeVCLibLinkBox);
            this.scientificDegreeIdAKUZNumBox.SetDataPath(FrmrcourseData.siascientificDegreeId);
            this.Connect(scientificDegreeIdAKUZNumBox);
            this.scientificDegreeVCLibLinkBox.SetDataPath(FrmrcourseData.sipscientificDegree);
            this.Connect(scientificDegreeVCLibLinkBox);
            this.enrollmentSpecialtyIdAKUZNumBox.SetDataPath(FrmrcourseData.siaenrollmentSpecialtyId);
            this.Connect(enrollmentSpecialtyIdAKUZNumBox);
            this.FrmrPersonEducationProfVCLibLinkBox.SetDataPath(FrmrcourseData.sipFrmrPersonEducationProf);
            this.Connect(FrmrPersonEducationProfVCLibLinkBox);
            this.EhrRusD4NAIDHC4GVCLibLinkBox.SetDataPath(FrmrcourseData.sipEhrRusD4NAIDHC4G);
            this.Connect(EhrRusD4NAIDHC4GVCLibLinkBox);
        }
        #endregion
        #region Код, автоматически созданный конструктором компонентов

        private void InitializeComponent()
        {
            this.dateDeductionLabel = new System.Windows.Forms.Label();
            this.structuralUnitStudentLabel = new System.Windows.Forms.Label();
            this.protocolNumberLabel = new System.Windows.Forms.Label();
            this.dateIssueProtocolLabel = new System.Windows.Forms.Label();
            this.transferDateLabel = new System.Windows.Forms.Label();
            this.dateAcademicLeaveLabel = new System.Windows.Forms.Label();
            this.enrollmentRateIdLabel = new System.Windows.Forms.Label();
            this.learningOutcomeIdLabel = new System.Windows.Forms.Label();
            this.diplomaQualificationIdLabel = new System.Windows.Forms.Label();
            this.reasonForExpulsionIdLabel = new System.Windows.Forms.Label();
            this.educationalOrgEndCourseIdLabel = new System.Windows.Forms.Label();
            this.academicDegreeIdLabel = new System.Windows.Forms.Label();
            this.scientificDegreeIdLabel = new System.Windows.Forms.Label();
            this.enrollmentSpecialtyIdLabel = new System.Windows.Forms.Label();
            this.FrmrPersonEducationProfLabel = new System.Windows.Forms.Label();
            this.dateDeductionVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.structuralUnitStudentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.protocolNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.dateIssueProtocolVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.transferDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.dateAcademicLeaveVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.enrollmentRateIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.enrollmentRateVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.learningOutcomeIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.learningOutcomeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.diplomaQualificationIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.diplomaQualificationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.reasonForExpulsionIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.reasonForExpulsionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.educationalOrgEndCourseIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.educationalOrgEndCourseVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.academicDegreeIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.academicDegreeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.scientificDegreeIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.scientificDegreeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.enrollmentSpecialtyIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.FrmrPersonEducationProfVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusD4NAIDHC4GVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateDeductionLabel
            // 
            this.dateDeductionLabel.AutoSize = true;
            this.dateDeductionLabel.Location = new System.Drawing.Point(15, 281);
            this.dateDeductionLabel.Name = "dateDeductionLabel";
            this.dateDeductionLabel.Size = new System.Drawing.Size(174, 13);
            this.dateDeductionLabel.TabIndex = 18;
            this.dateDeductionLabel.Text = "Дата отчисления обучающегося:";
            // 
            // structuralUnitStudentLabel
            // 
            this.structuralUnitStudentLabel.AutoSize = true;
            this.structuralUnitStudentLabel.Location = new System.Drawing.Point(15, 42);
            this.structuralUnitStudentLabel.Name = "structuralUnitStudentLabel";
            this.structuralUnitStudentLabel.Size = new System.Drawing.Size(369, 13);
            this.structuralUnitStudentLabel.TabIndex = 3;
            this.structuralUnitStudentLabel.Text = "СП образовательной организации, на которое зачислен обучающийся:";
            // 
            // protocolNumberLabel
            // 
            this.protocolNumberLabel.AutoSize = true;
            this.protocolNumberLabel.Location = new System.Drawing.Point(16, 26);
            this.protocolNumberLabel.Name = "protocolNumberLabel";
            this.protocolNumberLabel.Size = new System.Drawing.Size(100, 13);
            this.protocolNumberLabel.TabIndex = 0;
            this.protocolNumberLabel.Text = "Номер протокола:";
            // 
            // dateIssueProtocolLabel
            // 
            this.dateIssueProtocolLabel.AutoSize = true;
            this.dateIssueProtocolLabel.Location = new System.Drawing.Point(16, 53);
            this.dateIssueProtocolLabel.Name = "dateIssueProtocolLabel";
            this.dateIssueProtocolLabel.Size = new System.Drawing.Size(132, 13);
            this.dateIssueProtocolLabel.TabIndex = 2;
            this.dateIssueProtocolLabel.Text = "Дата выдачи протокола:";
            // 
            // transferDateLabel
            // 
            this.transferDateLabel.AutoSize = true;
            this.transferDateLabel.Location = new System.Drawing.Point(15, 310);
            this.transferDateLabel.Name = "transferDateLabel";
            this.transferDateLabel.Size = new System.Drawing.Size(266, 13);
            this.transferDateLabel.TabIndex = 20;
            this.transferDateLabel.Text = "Дата перевода обучающегося на следующий курс:";
            // 
            // dateAcademicLeaveLabel
            // 
            this.dateAcademicLeaveLabel.AutoSize = true;
            this.dateAcademicLeaveLabel.Location = new System.Drawing.Point(15, 339);
            this.dateAcademicLeaveLabel.Name = "dateAcademicLeaveLabel";
            this.dateAcademicLeaveLabel.Size = new System.Drawing.Size(281, 13);
            this.dateAcademicLeaveLabel.TabIndex = 22;
            this.dateAcademicLeaveLabel.Text = "Дата выхода обучающегося в академический отпуск:";
            // 
            // enrollmentRateIdLabel
            // 
            this.enrollmentRateIdLabel.AutoSize = true;
            this.enrollmentRateIdLabel.Location = new System.Drawing.Point(15, 16);
            this.enrollmentRateIdLabel.Name = "enrollmentRateIdLabel";
            this.enrollmentRateIdLabel.Size = new System.Drawing.Size(220, 13);
            this.enrollmentRateIdLabel.TabIndex = 0;
            this.enrollmentRateIdLabel.Text = "Курс, на который зачислен обучающийся:";
            // 
            // learningOutcomeIdLabel
            // 
            this.learningOutcomeIdLabel.AutoSize = true;
            this.learningOutcomeIdLabel.Location = new System.Drawing.Point(15, 94);
            this.learningOutcomeIdLabel.Name = "learningOutcomeIdLabel";
            this.learningOutcomeIdLabel.Size = new System.Drawing.Size(195, 13);
            this.learningOutcomeIdLabel.TabIndex = 8;
            this.learningOutcomeIdLabel.Text = "Результат (итоги) обучения на курсе:";
            // 
            // diplomaQualificationIdLabel
            // 
            this.diplomaQualificationIdLabel.AutoSize = true;
            this.diplomaQualificationIdLabel.Location = new System.Drawing.Point(15, 227);
            this.diplomaQualificationIdLabel.Name = "diplomaQualificationIdLabel";
            this.diplomaQualificationIdLabel.Size = new System.Drawing.Size(387, 13);
            this.diplomaQualificationIdLabel.TabIndex = 12;
            this.diplomaQualificationIdLabel.Text = "Квалификация, указанная в дипломе о проф. образовании обучающегося:";
            // 
            // reasonForExpulsionIdLabel
            // 
            this.reasonForExpulsionIdLabel.AutoSize = true;
            this.reasonForExpulsionIdLabel.Location = new System.Drawing.Point(15, 253);
            this.reasonForExpulsionIdLabel.Name = "reasonForExpulsionIdLabel";
            this.reasonForExpulsionIdLabel.Size = new System.Drawing.Size(191, 13);
            this.reasonForExpulsionIdLabel.TabIndex = 15;
            this.reasonForExpulsionIdLabel.Text = "Причина отчисления обучающегося:";
            // 
            // educationalOrgEndCourseIdLabel
            // 
            this.educationalOrgEndCourseIdLabel.AutoSize = true;
            this.educationalOrgEndCourseIdLabel.Location = new System.Drawing.Point(15, 366);
            this.educationalOrgEndCourseIdLabel.Name = "educationalOrgEndCourseIdLabel";
            this.educationalOrgEndCourseIdLabel.Size = new System.Drawing.Size(388, 13);
            this.educationalOrgEndCourseIdLabel.TabIndex = 24;
            this.educationalOrgEndCourseIdLabel.Text = "Образовательная организация на момент окончания курса обучающимся:";
            // 
            // academicDegreeIdLabel
            // 
            this.academicDegreeIdLabel.AutoSize = true;
            this.academicDegreeIdLabel.Location = new System.Drawing.Point(15, 393);
            this.academicDegreeIdLabel.Name = "academicDegreeIdLabel";
            this.academicDegreeIdLabel.Size = new System.Drawing.Size(256, 13);
            this.academicDegreeIdLabel.TabIndex = 27;
            this.academicDegreeIdLabel.Text = "Ученая степень, присваиваемая обучающемуся:";
            // 
            // scientificDegreeIdLabel
            // 
            this.scientificDegreeIdLabel.AutoSize = true;
            this.scientificDegreeIdLabel.Location = new System.Drawing.Point(15, 419);
            this.scientificDegreeIdLabel.Name = "scientificDegreeIdLabel";
            this.scientificDegreeIdLabel.Size = new System.Drawing.Size(381, 13);
            this.scientificDegreeIdLabel.TabIndex = 30;
            this.scientificDegreeIdLabel.Text = "Отрасль науки, в которой обучающемуся присваивается ученая степень:";
            // 
            // enrollmentSpecialtyIdLabel
            // 
            this.enrollmentSpecialtyIdLabel.AutoSize = true;
            this.enrollmentSpecialtyIdLabel.Location = new System.Drawing.Point(15, 68);
            this.enrollmentSpecialtyIdLabel.Name = "enrollmentSpecialtyIdLabel";
            this.enrollmentSpecialtyIdLabel.Size = new System.Drawing.Size(273, 13);
            this.enrollmentSpecialtyIdLabel.TabIndex = 5;
            this.enrollmentSpecialtyIdLabel.Text = "Специальность, на которую зачислен обучающийся:";
            // 
            // FrmrPersonEducationProfLabel
            // 
            this.FrmrPersonEducationProfLabel.AutoSize = true;
            this.FrmrPersonEducationProfLabel.Location = new System.Drawing.Point(15, 446);
            this.FrmrPersonEducationProfLabel.Name = "FrmrPersonEducationProfLabel";
            this.FrmrPersonEducationProfLabel.Size = new System.Drawing.Size(311, 13);
            this.FrmrPersonEducationProfLabel.TabIndex = 33;
            this.FrmrPersonEducationProfLabel.Text = "Профессиональное образование медицинского работника:";
            // 
            // dateDeductionVCLibDateBox
            // 
            this.dateDeductionVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dateDeductionVCLibDateBox.EditTextInShortDateFromat = true;
            this.dateDeductionVCLibDateBox.Location = new System.Drawing.Point(412, 277);
            this.dateDeductionVCLibDateBox.Name = "dateDeductionVCLibDateBox";
            this.dateDeductionVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.dateDeductionVCLibDateBox.TabIndex = 19;
            // 
            // structuralUnitStudentDbcTextBox
            // 
            this.structuralUnitStudentDbcTextBox.Location = new System.Drawing.Point(412, 38);
            this.structuralUnitStudentDbcTextBox.Name = "structuralUnitStudentDbcTextBox";
            this.structuralUnitStudentDbcTextBox.Size = new System.Drawing.Size(360, 20);
            this.structuralUnitStudentDbcTextBox.TabIndex = 4;
            // 
            // protocolNumberDbcTextBox
            // 
            this.protocolNumberDbcTextBox.Location = new System.Drawing.Point(397, 22);
            this.protocolNumberDbcTextBox.Name = "protocolNumberDbcTextBox";
            this.protocolNumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.protocolNumberDbcTextBox.TabIndex = 1;
            // 
            // dateIssueProtocolVCLibDateBox
            // 
            this.dateIssueProtocolVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dateIssueProtocolVCLibDateBox.EditTextInShortDateFromat = true;
            this.dateIssueProtocolVCLibDateBox.Location = new System.Drawing.Point(397, 49);
            this.dateIssueProtocolVCLibDateBox.Name = "dateIssueProtocolVCLibDateBox";
            this.dateIssueProtocolVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.dateIssueProtocolVCLibDateBox.TabIndex = 3;
            // 
            // transferDateVCLibDateBox
            // 
            this.transferDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.transferDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.transferDateVCLibDateBox.Location = new System.Drawing.Point(412, 303);
            this.transferDateVCLibDateBox.Name = "transferDateVCLibDateBox";
            this.transferDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.transferDateVCLibDateBox.TabIndex = 21;
            // 
            // dateAcademicLeaveVCLibDateBox
            // 
            this.dateAcademicLeaveVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dateAcademicLeaveVCLibDateBox.EditTextInShortDateFromat = true;
            this.dateAcademicLeaveVCLibDateBox.Location = new System.Drawing.Point(412, 332);
            this.dateAcademicLeaveVCLibDateBox.Name = "dateAcademicLeaveVCLibDateBox";
            this.dateAcademicLeaveVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.dateAcademicLeaveVCLibDateBox.TabIndex = 23;
            // 
            // enrollmentRateIdAKUZNumBox
            // 
            this.enrollmentRateIdAKUZNumBox.Editing = false;
            this.enrollmentRateIdAKUZNumBox.Location = new System.Drawing.Point(412, 12);
            this.enrollmentRateIdAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0});
            this.enrollmentRateIdAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0});
            this.enrollmentRateIdAKUZNumBox.Name = "enrollmentRateIdAKUZNumBox";
            this.enrollmentRateIdAKUZNumBox.Size = new System.Drawing.Size(39, 20);
            this.enrollmentRateIdAKUZNumBox.TabIndex = 1;
            // 
            // enrollmentRateVCLibLinkBox
            // 
            this.enrollmentRateVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.enrollmentRateVCLibLinkBox.EnteredText = "";
            this.enrollmentRateVCLibLinkBox.Location = new System.Drawing.Point(457, 12);
            this.enrollmentRateVCLibLinkBox.Name = "enrollmentRateVCLibLinkBox";
            this.enrollmentRateVCLibLinkBox.Size = new System.Drawing.Size(315, 20);
            this.enrollmentRateVCLibLinkBox.TabIndex = 2;
            // 
            // learningOutcomeIdAKUZNumBox
            // 
            this.learningOutcomeIdAKUZNumBox.Editing = false;
            this.learningOutcomeIdAKUZNumBox.Location = new System.Drawing.Point(412, 90);
            this.learningOutcomeIdAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0});
            this.learningOutcomeIdAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0});
            this.learningOutcomeIdAKUZNumBox.Name = "learningOutcomeIdAKUZNumBox";
            this.learningOutcomeIdAKUZNumBox.Size = new System.Drawing.Size(39, 20);
            this.learningOutcomeIdAKUZNumBox.TabIndex = 9;
            // 
            // learningOutcomeVCLibLinkBox
            // 
            this.learningOutcomeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.learningOutcomeVCLibLinkBox.EnteredText = "";
            this.learningOutcomeVCLibLinkBox.Location = new System.Drawing.Point(457, 90);
            this.learningOutcomeVCLibLinkBox.Name = "learningOutcomeVCLibLinkBox";
            this.learningOutcomeVCLibLinkBox.Size = new System.Drawing.Size(315, 20);
            this.learningOutcomeVCLibLinkBox.TabIndex = 10;
            // 
            // diplomaQualificationIdAKUZNumBox
            // 
            this.diplomaQualificationIdAKUZNumBox.Editing = false;
            this.diplomaQualificationIdAKUZNumBox.Location = new System.Drawing.Point(412, 223);
            this.diplomaQualificationIdAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0});
            this.diplomaQualificationIdAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0});
            this.diplomaQualificationIdAKUZNumBox.Name = "diplomaQualificationIdAKUZNumBox";
            this.diplomaQualificationIdAKUZNumBox.Size = new System.Drawing.Size(39, 20);
            this.diplomaQualificationIdAKUZNumBox.TabIndex = 13;
            // 
            // diplomaQualificationVCLibLinkBox
            // 
            this.diplomaQualificationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.diplomaQualificationVCLibLinkBox.EnteredText = "";
            this.diplomaQualificationVCLibLinkBox.Location = new System.Drawing.Point(457, 223);
            this.diplomaQualificationVCLibLinkBox.Name = "diplomaQualificationVCLibLinkBox";
            this.diplomaQualificationVCLibLinkBox.Size = new System.Drawing.Size(315, 20);
            this.diplomaQualificationVCLibLinkBox.TabIndex = 14;
            // 
            // reasonForExpulsionIdAKUZNumBox
            // 
            this.reasonForExpulsionIdAKUZNumBox.Editing = false;
            this.reasonForExpulsionIdAKUZNumBox.Location = new System.Drawing.Point(412, 249);
            this.reasonForExpulsionIdAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0});
            this.reasonForExpulsionIdAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0});
            this.reasonForExpulsionIdAKUZNumBox.Name = "reasonForExpulsionIdAKUZNumBox";
            this.reasonForExpulsionIdAKUZNumBox.Size = new System.Drawing.Size(39, 20);
            this.reasonForExpulsionIdAKUZNumBox.TabIndex = 16;
            // 
            // reasonForExpulsionVCLibLinkBox
            // 
            this.reasonForExpulsionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.reasonForExpulsionVCLibLinkBox.EnteredText = "";
            this.reasonForExpulsionVCLibLinkBox.Location = new System.Drawing.Point(457, 249);
            this.reasonForExpulsionVCLibLinkBox.Name = "reasonForExpulsionVCLibLinkBox";
            this.reasonForExpulsionVCLibLinkBox.Size = new System.Drawing.Size(315, 20);
            this.reasonForExpulsionVCLibLinkBox.TabIndex = 17;
            // 
            // educationalOrgEndCourseIdAKUZNumBox
            // 
            this.educationalOrgEndCourseIdAKUZNumBox.Editing = false;
            this.educationalOrgEndCourseIdAKUZNumBox.Location = new System.Drawing.Point(412, 362);
            this.educationalOrgEndCourseIdAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0});
            this.educationalOrgEndCourseIdAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0});
            this.educationalOrgEndCourseIdAKUZNumBox.Name = "educationalOrgEndCourseIdAKUZNumBox";
            this.educationalOrgEndCourseIdAKUZNumBox.Size = new System.Drawing.Size(39, 20);
            this.educationalOrgEndCourseIdAKUZNumBox.TabIndex = 25;
            // 
            // educationalOrgEndCourseVCLibLinkBox
            // 
            this.educationalOrgEndCourseVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.educationalOrgEndCourseVCLibLinkBox.EnteredText = "";
            this.educationalOrgEndCourseVCLibLinkBox.Location = new System.Drawing.Point(457, 362);
            this.educationalOrgEndCourseVCLibLinkBox.Name = "educationalOrgEndCourseVCLibLinkBox";
            this.educationalOrgEndCourseVCLibLinkBox.Size = new System.Drawing.Size(315, 20);
            this.educationalOrgEndCourseVCLibLinkBox.TabIndex = 26;
            // 
            // academicDegreeIdAKUZNumBox
            // 
            this.academicDegreeIdAKUZNumBox.Editing = false;
            this.academicDegreeIdAKUZNumBox.Location = new System.Drawing.Point(412, 388);
            this.academicDegreeIdAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0});
            this.academicDegreeIdAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0});
            this.academicDegreeIdAKUZNumBox.Name = "academicDegreeIdAKUZNumBox";
            this.academicDegreeIdAKUZNumBox.Size = new System.Drawing.Size(39, 20);
            this.academicDegreeIdAKUZNumBox.TabIndex = 28;
            // 
            // academicDegreeVCLibLinkBox
            // 
            this.academicDegreeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.academicDegreeVCLibLinkBox.EnteredText = "";
            this.academicDegreeVCLibLinkBox.Location = new System.Drawing.Point(457, 388);
            this.academicDegreeVCLibLinkBox.Name = "academicDegreeVCLibLinkBox";
            this.academicDegreeVCLibLinkBox.Size = new System.Drawing.Size(315, 20);
            this.academicDegreeVCLibLinkBox.TabIndex = 29;
            // 
            // scientificDegreeIdAKUZNumBox
            // 
            this.scientificDegreeIdAKUZNumBox.Editing = false;
            this.scientificDegreeIdAKUZNumBox.Location = new System.Drawing.Point(412, 417);
            this.scientificDegreeIdAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0});
            this.scientificDegreeIdAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0});
            this.scientificDegreeIdAKUZNumBox.Name = "scientificDegreeIdAKUZNumBox";
            this.scientificDegreeIdAKUZNumBox.Size = new System.Drawing.Size(39, 20);
            this.scientificDegreeIdAKUZNumBox.TabIndex = 31;
            // 
            // scientificDegreeVCLibLinkBox
            // 
            this.scientificDegreeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scientificDegreeVCLibLinkBox.EnteredText = "";
            this.scientificDegreeVCLibLinkBox.Location = new System.Drawing.Point(457, 417);
            this.scientificDegreeVCLibLinkBox.Name = "scientificDegreeVCLibLinkBox";
            this.scientificDegreeVCLibLinkBox.Size = new System.Drawing.Size(315, 20);
            this.scientificDegreeVCLibLinkBox.TabIndex = 32;
            // 
            // enrollmentSpecialtyIdAKUZNumBox
            // 
            this.enrollmentSpecialtyIdAKUZNumBox.Editing = false;
            this.enrollmentSpecialtyIdAKUZNumBox.Location = new System.Drawing.Point(412, 64);
            this.enrollmentSpecialtyIdAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0});
            this.enrollmentSpecialtyIdAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0});
            this.enrollmentSpecialtyIdAKUZNumBox.Name = "enrollmentSpecialtyIdAKUZNumBox";
            this.enrollmentSpecialtyIdAKUZNumBox.Size = new System.Drawing.Size(39, 20);
            this.enrollmentSpecialtyIdAKUZNumBox.TabIndex = 6;
            // 
            // FrmrPersonEducationProfVCLibLinkBox
            // 
            this.FrmrPersonEducationProfVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FrmrPersonEducationProfVCLibLinkBox.EnteredText = "";
            this.FrmrPersonEducationProfVCLibLinkBox.Location = new System.Drawing.Point(412, 446);
            this.FrmrPersonEducationProfVCLibLinkBox.Name = "FrmrPersonEducationProfVCLibLinkBox";
            this.FrmrPersonEducationProfVCLibLinkBox.Size = new System.Drawing.Size(360, 20);
            this.FrmrPersonEducationProfVCLibLinkBox.TabIndex = 34;
            // 
            // EhrRusD4NAIDHC4GVCLibLinkBox
            // 
            this.EhrRusD4NAIDHC4GVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusD4NAIDHC4GVCLibLinkBox.EnteredText = "";
            this.EhrRusD4NAIDHC4GVCLibLinkBox.Location = new System.Drawing.Point(457, 64);
            this.EhrRusD4NAIDHC4GVCLibLinkBox.Name = "EhrRusD4NAIDHC4GVCLibLinkBox";
            this.EhrRusD4NAIDHC4GVCLibLinkBox.Size = new System.Drawing.Size(315, 20);
            this.EhrRusD4NAIDHC4GVCLibLinkBox.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.protocolNumberLabel);
            this.groupBox1.Controls.Add(this.protocolNumberDbcTextBox);
            this.groupBox1.Controls.Add(this.dateIssueProtocolLabel);
            this.groupBox1.Controls.Add(this.dateIssueProtocolVCLibDateBox);
            this.groupBox1.Location = new System.Drawing.Point(15, 119);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(757, 90);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Итоговый государственный экзамен";
            // 
            // FrmrcourseForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dateDeductionLabel);
            this.Controls.Add(this.dateDeductionVCLibDateBox);
            this.Controls.Add(this.structuralUnitStudentLabel);
            this.Controls.Add(this.structuralUnitStudentDbcTextBox);
            this.Controls.Add(this.transferDateLabel);
            this.Controls.Add(this.transferDateVCLibDateBox);
            this.Controls.Add(this.dateAcademicLeaveLabel);
            this.Controls.Add(this.dateAcademicLeaveVCLibDateBox);
            this.Controls.Add(this.enrollmentRateIdLabel);
            this.Controls.Add(this.enrollmentRateIdAKUZNumBox);
            this.Controls.Add(this.enrollmentRateVCLibLinkBox);
            this.Controls.Add(this.learningOutcomeIdLabel);
            this.Controls.Add(this.learningOutcomeIdAKUZNumBox);
            this.Controls.Add(this.learningOutcomeVCLibLinkBox);
            this.Controls.Add(this.diplomaQualificationIdLabel);
            this.Controls.Add(this.diplomaQualificationIdAKUZNumBox);
            this.Controls.Add(this.diplomaQualificationVCLibLinkBox);
            this.Controls.Add(this.reasonForExpulsionIdLabel);
            this.Controls.Add(this.reasonForExpulsionIdAKUZNumBox);
            this.Controls.Add(this.reasonForExpulsionVCLibLinkBox);
            this.Controls.Add(this.educationalOrgEndCourseIdLabel);
            this.Controls.Add(this.educationalOrgEndCourseIdAKUZNumBox);
            this.Controls.Add(this.educationalOrgEndCourseVCLibLinkBox);
            this.Controls.Add(this.academicDegreeIdLabel);
            this.Controls.Add(this.academicDegreeIdAKUZNumBox);
            this.Controls.Add(this.academicDegreeVCLibLinkBox);
            this.Controls.Add(this.scientificDegreeIdLabel);
            this.Controls.Add(this.scientificDegreeIdAKUZNumBox);
            this.Controls.Add(this.scientificDegreeVCLibLinkBox);
            this.Controls.Add(this.enrollmentSpecialtyIdLabel);
            this.Controls.Add(this.enrollmentSpecialtyIdAKUZNumBox);
            this.Controls.Add(this.FrmrPersonEducationProfLabel);
            this.Controls.Add(this.FrmrPersonEducationProfVCLibLinkBox);
            this.Controls.Add(this.EhrRusD4NAIDHC4GVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(797, 479);
            this.Name = "FrmrcourseForm";
            this.Size = new System.Drawing.Size(797, 479);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
