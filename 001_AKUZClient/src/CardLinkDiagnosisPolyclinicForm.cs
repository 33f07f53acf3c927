/*
 * Binds one medical examination record and its episode to the controls of a polyclinic diagnosis
 * card form. The bound fields cover the patient, HIV status, visit purpose, main and accompanying
 * diagnoses, trauma and external cause, payment type, post, COVID drug data, check-up status and
 * onco suspicion. CustomInitControls gives each control a data path and connects it either to the
 * form or to the trauma collapse panel. OnLoad fetches the current post, makes the form read-only
 * when that post's speciality differs from the episode's post, and places the change-post button.
 * Caption fetches the main examination date and falls back on CurrentDate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.MainMenu;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
    /// <summary>
    /// Form of diagnostic reference card polyclinic
    /// </summary>
    public partial class CardLinkDiagnosisPolyclinicForm : AKUZDataForm
    {
        private AMBULANCE_EVENT AmbulanceEvent;
        /// <summary>
        /// Must be assigned before the form loads, because OnLoad sets its fetch paths and fetches
        /// it without a null check.
        /// </summary>
        public POST CurrentPost;
        /// <summary>
        /// Used only for the caption, when the examination data has no main examination.
        /// </summary>
        public DateTime CurrentDate;
        private bool isDiagnosisInOnkoRegister = false;
        private List<DISPANSERISATION_INIT> allDispInits;
        private DISPANSERISATION_INIT currentDInit;
        private PREGNANT_DISPANSERISATION currentPregnancy;

        #region Элементы формы
        private IContainer components;
        private WinUIButton OkWinUIButton;
        private VCLibListView DiagnosisListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        public GroupBox groupBox1;
        private Label label2;
        private Label label1;
        private DbcTextBox DiagnosisDescrTextBox;
        private TNMSMaskedTextBox TNMSMaskedTextBox;
        private WinUIButton AddFromAnamnesisWinUIButton;
        private ToolTip toolTip1;
        private Label label13;
        private DbcComboBoxTbl SicnessModeLinkBox;
        private DbcComboBoxTbl TypeTrauma;
        private Label label58;
        private Label label7;
        private Label label8;
        private VCLibLinkBox PrTravmDiagnosLinkBox;
        public GroupBox groupBox2;
        private VCLibDateBox CDStatusDateBox;
        private WinUIButton ChangeDiagnosisButton;
        private PictureBox pictureBox2;
        private DbcCheckBox ActiveFindDiagnosCheckBox;
        private DbcTextBox DiagnosisTextBox;
        private Label VnPrichinaLabel;
        private Label TipTravmyLabel;
        private PictureBox pictureBox1;
        private Label label9;
        private Label label16;
        private VCLibLinkBox HIVLinkBox;
        private ToolTip toolTip2;
        private ToolTip OnkoRegisterToolTip;
        private ToolTip toolTip3;
        private Panel diagnosisPanel;
        private Panel complicationPanel;
        private Panel bottomPanel;
        private Panel topPanel;
        private DbcLabel PatientLabel;
        private Label label11;
        private Label OutcomeLabel;
        private VCLibLinkBox VisitPurposeLinkBox;
        private Label label14;
        private DbcLabel PostDbcLabel;
        private DbcComboBoxTbl PaymentTypeComboBox;
        private Label label17;
        private PictureBox pictureBox3;
        private Panel mainPanel;
        private VCLib.Client.DbcCollapsePanel OnkoCollapsePanel;
        private Panel DinitPanel;
        private Label OtherDInitsLabel;
        private WinUIButton DInitButton;
        private WinUIButton DeleteWinUIButton;
        private WinUIButton AddWinUIButton;
        private TreeView treeView1;
        private System.Windows.Forms.Timer ChangeColorTimer;
        private VCLib.Client.DbcCollapsePanel TraumaCollapsePanel;
        private VCLib.Client.DbcCollapsePanel DinitCollapsePanel;
        private Panel panel7;
        private Label CurrentDInitsLabel;
        private VCLib.Client.DbcCollapsePanel CovidCollapsePanel;
        private Panel OnkoPanel;
        private WinUIButton OnkTreatmentAddButton;
        private WinUIButton OnkTreatmentDeleteButton;
        private WinUIButton SaveButton;
        private Panel AmbulanceCardPanel;
        private WinUIButton OnkoWinUIButton;
        private WinUIButton CovidAddWinUIButton;
        private WinUIButton CovidDeleteWinUIButton;
        private VCPageControl CovidVCPageControl;
        private VCPage CovidVCPage;
        private VCPage NoCovidVCPage;
        private Panel panel2;
        private WinUIButton LekPrepAddButton;
        private WinUIButton LekPrepDeleteButton;
        private Label label3;
        private DbcNumBox CovidWeightNumBox;
        private DbcListView2 LekPrDbcListView;
        private ColumnHeader columnHeader5;
        private VCLib.Client.DbcCollapsePanel MesCollapsePanel;
        private Panel MesPanel;
        private TextBox MESTextBox;
        private WinUIButton GetMES;
        private Label DispInitLabel;
        private DbcComboBoxTbl StageComboBox;
        private Label label12;
        private MKBCodeLinkBox mkbCodeLinkBox;
        private MKBCodeLinkBox MkbExternalLinkBox;
        private SplitContainer splitContainer1;
        private Label label4;
        private Label label5;
        private DbcLabel CheckUpGroupLabel;
        private DbcLabel CheckUpStatusLabel;
        private Label label6;
        private DbcCheckBox OnkoSuspicionCheckBox;
        private Panel OtherDInitPanel;
        private Panel panel1;
        private PictureBox PostTreatHistory;
        private WinUIButton ChangePostTreatButton;
        #endregion

        /// <summary>
        /// Direct cast of the object at the form's data path, so a bound object of another type
        /// makes every use of this property throw.
        /// </summary>
        private MEDICAL_EXAMINATION_DATA MedicalExaminationData
        {
            get
            {
                return (MEDICAL_EXAMINATION_DATA)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Set the commands for formcontexts.
        /// </summary>
        public override PriteTra.Common.CommandCollection ContextCommands
        {
            get
            {
                // The form offers no context command collection of its own.
                return null;
            }
        }

        /// <summary>
        /// Set the commands for a form.
        /// </summary>
        public override PriteTra.Common.CommandCollection FormCommands
        {
            get
            {
                // The form offers no form command collection of its own.
                return null;
            }
        }

        /// <summary>
        /// The title of the form to be displayed in Caption.
        /// </summary>
        public override string Caption
        {
            get
            {
                // Adds the path to the main examination's date before fetching, so the date below
                // is loaded; each read of Caption adds the path and fetches again.
                MedicalExaminationData.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain, MEDICAL_EXAMINATION.siaExaminationDate));
                MedicalExaminationData.Fetch(false);
                // When a main examination exists, its date is assumed to be set, since Value is
                // read directly.
                if (MedicalExaminationData.MedicalExaminationMain != null)
                {
                    return "Данные о случае обращения от " + ((MEDICAL_EXAMINATION)MedicalExaminationData.MedicalExaminationMain).ExaminationDate.Value.ToString("dd.MM.yyyy");
                }
                // Same text with the form's CurrentDate, formatted as two-digit day, two-digit
                // month and four-digit year separated by dots.
                return "Данные о случае обращения от " + CurrentDate.ToString("dd.MM.yyyy");
            }
        }
        /// <summary>
        /// Path to ARM
        /// </summary>
        public string ArmContext = string.Empty;

        private bool firstRefresh = true;
        /// <summary>
        /// CardLinkDiagnosisPolyclinicForm constructor.
        /// </summary>
        public CardLinkDiagnosisPolyclinicForm()
            : base()
        {
            // Creates the designer controls; everything that touches a control must run after
            // this.
            InitializeComponent();
            this.firstRefresh = true;
        }

        #region Методы
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Renders the button image from an SVG resource at 26 by 26 pixels.
            ChangePostTreatButton.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.Назначит лечащего врача", 26, 26);
            // Fixes the scroll minimum to the panel's height at load time, so the panel scrolls
            // vertically once it is shrunk below that height; a width of 0 sets no horizontal
            // minimum.
            this.mainPanel.AutoScrollMinSize = new Size(0, this.mainPanel.Height);

            // Replaces any earlier fetch paths with division to branch to main LPU, plus
            // speciality, so the single Fetch below loads all of them.
            CurrentPost.FetchAttributes = new PathsCollection() {
                new Path(RESOURCE.sipDivision , DIVISION.sipBranch , BRANCH.sipLpuMain),
                new Path(RESOURCE.sipSpeciality)
            };
            CurrentPost.Fetch(false);
            // The form becomes read-only when the current post's speciality is not equal to the
            // speciality of the post stored on the episode.
            ForceReadOnly = !RESOURCE.Equals(CurrentPost.Speciality, ((POST)MedicalExaminationData.GetAttribute(MEDICAL_EPISODE.sipPost)).Speciality);

            //Расчет позиции кнопки изменения отделения
            var textSize = TextRenderer.MeasureText(PostDbcLabel.Text, PostDbcLabel.Font);
            // The button's X is the label's left edge plus the measured width of its text, so it
            // sits right after the text. For example, a label at X 120 with text 180 pixels wide
            // puts the button at X 300. Y is left unchanged.
            ChangePostTreatButton.Location = new Point(PostDbcLabel.Location.X + textSize.Width, ChangePostTreatButton.Location.Y);
        }

        protected override void CustomInitControls()
        {
            #region Панели
            ConnectCollapsePanels(this);
            #endregion

            #region Пациент
            // Walks from the episode through the ambulance event and its card to the patient's
            // FIO.
            this.PatientLabel.SetDataPath(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            this.Connect(this.PatientLabel);
            #endregion

            #region Статус пациента(ВИЧ)
            this.HIVLinkBox.SetDataPath(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipPatientHivContingent));
            // The HIV contingent can be found by either its code or its name.
            this.HIVLinkBox.SetSearchPath(new Path(PATIENT_HIV_CONTINGENT.siaCode) , new Path(PATIENT_HIV_CONTINGENT.siaName));
            this.Connect(this.HIVLinkBox);
            #endregion

            #region Диагностика
            #region Цель посещения
            this.VisitPurposeLinkBox.SetDataPath(new Path(MEDICAL_EXAMINATION_DATA.sipVisitPurpose));
            this.VisitPurposeLinkBox.SetSearchPath(new Path(VISIT_PURPOSE.siaCode), new Path(VISIT_PURPOSE.siaName));
            this.Connect(this.VisitPurposeLinkBox);
            #endregion

            #region Основной диагноз
            // The main diagnosis code is stored on the episode, while lookups search the MKB
            // attribute of DIAGNOSIS.
            this.mkbCodeLinkBox.SetDataPath(new Path(MEDICAL_EPISODE.siaMkb));
            this.mkbCodeLinkBox.SetSearchPath(new Path(DIAGNOSIS.siaMkb));
            this.Connect(this.mkbCodeLinkBox);
            this.DiagnosisTextBox.SetDataPath(new Path(MEDICAL_EPISODE.siaDiagnosis));
            this.Connect(this.DiagnosisTextBox);
            this.DiagnosisDescrTextBox.SetDataPath(new Path(MEDICAL_EPISODE.siaDescr));
            this.Connect(this.DiagnosisDescrTextBox);
            // The TNMS box is given the episode's MKB path as well as its own data path, so it can
            // read the main diagnosis code.
            this.TNMSMaskedTextBox.SetDataPath(MEDICAL_EPISODE.siaTNMS);
            this.TNMSMaskedTextBox.SetMkbDataPath = new Path(MEDICAL_EPISODE.siaMkb);
            this.Connect(this.TNMSMaskedTextBox);
            #endregion

            #region Сопутствующие и осложнения
            this.DiagnosisListView.SetDataPath(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases);
            // Columns are type, detection date, MKB code, diagnosis text and the display name of
            // the linked dispanserisation init.
            this.DiagnosisListView.Attributes = new LexemList(ASSOCIATED_AND_COMPLICATION_DISEASE.sichType, new Path(ASSOCIATED_AND_COMPLICATION_DISEASE.siaDetectionDate), 
                new Path(ASSOCIATED_AND_COMPLICATION_DISEASE.siaMkb), new Path(ASSOCIATED_AND_COMPLICATION_DISEASE.siaDiagnos), 
                new Path(ASSOCIATED_AND_COMPLICATION_DISEASE.sipDispanserisationInit, BaseObject.SSDisplayName));
            // The list gets the form's context before its buttons are attached and before it is
            // connected.
            this.DiagnosisListView.FormContext = Context;
            // The add and delete buttons act on this list rather than being handled by the form.
            this.DiagnosisListView.SetAddButton(AddWinUIButton);
            this.DiagnosisListView.SetDelButton(DeleteWinUIButton);
            this.Connect(this.DiagnosisListView);
            #endregion

            #region Условия обращения
            this.SicnessModeLinkBox.SetDataPath(MEDICAL_EXAMINATION_DATA.sipSicknessMode);
            this.SicnessModeLinkBox.ChoiceAttributeMode = false;
            this.SicnessModeLinkBox.EnumAutoFillMode = true;
            this.Connect(this.SicnessModeLinkBox);

            this.StageComboBox.SetDataPath(MEDICAL_EXAMINATION_DATA.sichSicknessStage);
            this.Connect(this.StageComboBox);
            #endregion

            #region Внешние причины
            this.MkbExternalLinkBox.SetDataPath(MEDICAL_EXAMINATION_DATA.siaExternalCause);
            // Limits external causes to MKB codes starting with W, X, Y or V, joined by OR. For
            // example, a code beginning with W passes the filter, while one beginning with S is
            // not offered.
            this.MkbExternalLinkBox.HiddenFilter = new Criteria(ConditionType.Or) {
                new Criterion(new Path(MKB.siaMCBCode), new ConstOperand("W%"), CriterionOperator.Like),
                new Criterion(new Path(MKB.siaMCBCode), new ConstOperand("X%"), CriterionOperator.Like),
                new Criterion(new Path(MKB.siaMCBCode), new ConstOperand("Y%"), CriterionOperator.Like),
                new Criterion(new Path(MKB.siaMCBCode), new ConstOperand("V%"), CriterionOperator.Like)
            };
            // The external cause, trauma type and trauma link box are connected through the trauma
            // collapse panel, not through the form itself.
            TraumaCollapsePanel.Connect(this.MkbExternalLinkBox);
            #endregion

            #region Травма

            // Trauma type is bound to the examination data rather than the episode.
            this.TypeTrauma.SetDataPath(MEDICAL_EXAMINATION_DATA.sichTraumaType);
            TraumaCollapsePanel.Connect(this.TypeTrauma);

            // The trauma lookup searches by code and by name.
            this.PrTravmDiagnosLinkBox.SetDataPath(MEDICAL_EXAMINATION_DATA.sipTrauma);
            this.PrTravmDiagnosLinkBox.SetSearchPath(new Path(TRAUMA.siaCode), new Path(TRAUMA.siaName));
            TraumaCollapsePanel.Connect(this.PrTravmDiagnosLinkBox);
            #endregion

            #region Статус клинического диагноза.
            // Date on which the clinical diagnosis was set, stored on the episode.
            this.CDStatusDateBox.SetDataPath(new Path(MEDICAL_EPISODE.siaSetDTClinicalDiagnosis));
            this.Connect(this.CDStatusDateBox);
            #endregion

            #region Активное выявление
            this.ActiveFindDiagnosCheckBox.SetDataPath(new Path(MEDICAL_EXAMINATION_DATA.siaActiveFindDiagnos));
            this.Connect(this.ActiveFindDiagnosCheckBox);
            #endregion

            #region Вид оплаты
            this.PaymentTypeComboBox.SetDataPath(new Path(MEDICAL_EPISODE.sipPaymentType));
            this.Connect(this.PaymentTypeComboBox);
            #endregion

            #region Подразделение
            this.PostDbcLabel.SetDataPath(new Path(MEDICAL_EPISODE.sipPost, BaseObject.SSDisplayName));
            this.Connect(this.PostDbcLabel);
            #endregion
            #endregion

            #region Панель COVID-19
                // The panel, the drug list and the weight box all hang off the same link path, so
                // the drug list and weight read the same linked object that the panel is bound to.
                this.CovidCollapsePanel.SetDataPath(new Path(MEDICAL_EPISODE.silMovementResultLekPrepLink));
                this.Connect(this.CovidCollapsePanel);
                this.LekPrDbcListView.SetDataPath(new Path(MEDICAL_EPISODE.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps));
                // The drug list's add and delete buttons act on this list only.
                this.LekPrDbcListView.SetAddButton(this.LekPrepAddButton);
                this.LekPrDbcListView.SetDelButton(this.LekPrepDeleteButton);
                this.Connect(this.LekPrDbcListView);
                this.CovidWeightNumBox.SetDataPath(new Path(MEDICAL_EPISODE.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.siaWeight));
                this.Connect(this.CovidWeightNumBox);
            #endregion

            #region Статус и группа осмотра
            // Both labels show the name of the linked enum value, not the value object itself.
            this.CheckUpStatusLabel.SetDataPath(new Path(MEDICAL_EXAMINATION_DATA.sipCheckUpStatus, ENUMS.siaName));
            this.Connect(this.CheckUpStatusLabel);
            this.CheckUpGroupLabel.SetDataPath(new Path(MEDICAL_EXAMINATION_DATA.sipCheckUpGroup, ENUMS.siaName));
            this.Connect(this.CheckUpGroupLabel);
            #endregion

            #region Онкоподозрение
            // The onco suspicion flag is stored on the episode, next to the main diagnosis.
            this.OnkoSuspicionCheckBox.SetDataPath(new Path(MEDICAL_EPISODE.siaOnkoSuspicion));
            this.Connect(this.OnkoSuspicionCheckBox);
            #endregion
        }

        #endregion
    }
}
