/*
 * A header panel for a pregnant patient's dispensary record: it shows identity, gestational age,
 * last diagnosis, the end of dispensary observation, obstetric risk level and monitoring status.
 * CustomInitControls binds several DbcLabel controls and the risk indicator to data paths and
 * connects them, so they fill themselves from the bound object. RefreshData computes the remaining
 * labels and tooltips from the current PREGNANT_DISPANSERISATION by hand. GetRequiredAttributes
 * lists the attribute paths that these labels and RefreshData read. СurrentDate and
 * СurrentDivision are plain public fields that the caller must assign, and СurrentDivision has to
 * be set before CustomInitControls runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Data.Xml;
using PriteTra.UI.Common;

using AKUZ.Entities;


namespace AKUZ.Client
{
    /// <summary>
    /// A data form showing a read-only summary of one pregnancy dispensary record; nothing here
    /// writes back to the data object.
    /// </summary>
    public class DbcPregnantPatientInfoPanel : AKUZDataForm
    {
        #region глобальные переменные

        /// <summary>
        /// Reference date used by RefreshData to compute the gestational age text; if it is never
        /// assigned it stays DateTime.MinValue.
        /// </summary>
        public DateTime СurrentDate;
        /// <summary>
        /// Copied into DbcRiskIndicatorPanel only once, inside CustomInitControls, so assigning a
        /// new value afterwards does not reach the indicator.
        /// </summary>
        public DIVISION СurrentDivision;
        /// <summary>
        /// Container that owns the three ToolTip components created in InitializeComponent; Dispose
        /// releases it.
        /// </summary>
        private IContainer components = null;

        private Label DispanserisationEndLabel;
        private DbcLabel ResponsiblePostLabel;
        private Label label90;
        private Label label3;
        private DbcLabel DiagnosisLabel;
        private DbcLabel ChildBirthDateLabel;
        private Label label4;
        private DbcLabel LastMensesDateLabel;
        private Label label5;
        private Label MonitoringLabel;
        private Label RisksLabel;
        private ToolTip RisksToolTip;
        private ToolTip MonitoringToolTip;
        /// <summary>
        /// Bound to the current object itself and refreshed explicitly at the start of RefreshData.
        /// </summary>
        private DbcRiskIndicatorPanel DbcRiskIndicatorPanel;
        private DbcLabel PatientLabel;
        #endregion
        /// <summary>
        /// Not bound to a path; RefreshData fills its text from
        /// WomensConsultation.GetCurrentPregnancyTerm.
        /// </summary>
        private DbcLabel GestationalAgeLabel;
        private Panel panel3;
        /// <summary>
        /// Holds the full diagnosis text when DiagnosisLabel shows a truncated version, and is
        /// cleared otherwise.
        /// </summary>
        private ToolTip InfoToolTip;

        #region свойства
        /// <summary>
        /// Текущий объект данных - Диспансеризация беременных
        /// </summary>
        private PREGNANT_DISPANSERISATION pregnantDispanserisation
        {
            // The "as" cast yields null when the bound object is missing or of another type, and
            // RefreshData then skips all of its manual label updates.
            get { return DataObjectAtPath as PREGNANT_DISPANSERISATION; }
        }
        #endregion

        #region конструкторы
        public DbcPregnantPatientInfoPanel()
        {
            // Creates the controls that CustomInitControls later binds; the bindings themselves
            // are not made here.
            InitializeComponent();
        }
        #endregion

        #region методы
        /// <summary>
        /// Runs the base refresh first and then recomputes the hand-filled labels, so every Refresh
        /// also updates the risk, diagnosis and monitoring texts.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            RefreshData();
        }

        /// <summary>
        /// Метод возвращает обязательные атрибуты текущего объекта.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {

            // The paths added below are wrapped with DataPath, so they are relative to this
            // panel's data path. They cover what RefreshData and the bound labels read, for
            // example anketa PostingDate and TotalScore for the risk text. When RefreshData starts
            // reading a new attribute, it should be added to this list as well.
            PathsCollection Result = base.GetRequiredAttributes(context);

            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas,
                    OBSTETRICS_RISKS_ANKETA.siaPostingDate               
                })));
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas,
                    OBSTETRICS_RISKS_ANKETA.siaCAS               
                })));
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas,
                    OBSTETRICS_RISKS_ANKETA.siaEarlyGestation               
                })));
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas,
                    OBSTETRICS_RISKS_ANKETA.siaFetalGrowthRisk             
                })));
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas,
                    OBSTETRICS_RISKS_ANKETA.siaHemorrhagicComplications               
                })));
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas,
                    OBSTETRICS_RISKS_ANKETA.siaIUIRisk               
                })));
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas,
                    OBSTETRICS_RISKS_ANKETA.siaPerinatalLosses               
                })));            
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas,
                    OBSTETRICS_RISKS_ANKETA.siaPERiskSum               
                })));         
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas,
                    OBSTETRICS_RISKS_ANKETA.siaTotalScore               
                })));
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas,
                    OBSTETRICS_RISKS_ANKETA.siaVTECRiskSum               
                })));
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas,
                    OBSTETRICS_RISKS_ANKETA.siaSociobiologicalRisk               
                })));
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas,
                    OBSTETRICS_RISKS_ANKETA.siaMonitoringByDiagnosis               
                })));
           
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    PREGNANT_DISPANSERISATION.sipObstetricHospitalStage, 
                    OBSTETRIC_HOSPITAL_STAGE.siaChildbirthTime               
                })));
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    PREGNANT_DISPANSERISATION.sipObstetricHospitalStage, 
                    OBSTETRIC_HOSPITAL_STAGE.siaPostingDate               
                })));
            // Read by RefreshData to decide whether MonitoringLabel shows the monitoring notice.
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    PREGNANT_DISPANSERISATION.sichMonitoringState                         
                })));
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    PREGNANT_DISPANSERISATION.sicMonitoredPregnantRecordss, 
                    MONITORED_PREGNANT_RECORDS.siaDateOut               
                })));
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    PREGNANT_DISPANSERISATION.sicMonitoredPregnantRecordss, 
                    MONITORED_PREGNANT_RECORDS.sipMonitoredPregnantRecordsLexem, 
                    MONITORED_PREGNANT_RECORDS_LEXEM.siaInformationForDoctor               
                })));

            // Patient birthday, printed as dd.MM.yyyy in PatientLabel.
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {                    
                    AMBULANCE_CARD_RECORD.sipPatientBase,
                    PATIENT.siaBirthday                
                })));
            // Posting date and status name of the observation end, combined in
            // DispanserisationEndLabel.
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    DISPANSERISATION_INIT.silDispanserisationEnd,
                    AMBULANCE_CARD_RECORD.siaPostingDate                
                })));
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    DISPANSERISATION_INIT.silDispanserisationEnd,
                    DISPANSERISATION_END.sipCheckUpStatusEnd,
                    VCLib.Entities.ENUMS.siaName               
                })));

            Result.Add(DataPath.Add(true, new Path(
               new ILexem[]
                {
                    PREGNANT_DISPANSERISATION.silWomensConsultation,
                    WOMENS_CONSULTATION.siaLastMenstruationDate               
                })));
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    PREGNANT_DISPANSERISATION.silWomensConsultation,
                    WOMENS_CONSULTATION.siaEstimatedConceptionDateByUSI               
                })));
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    PREGNANT_DISPANSERISATION.silWomensConsultation,
                    WOMENS_CONSULTATION.siaFirstUSIDate               
                })));
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    PREGNANT_DISPANSERISATION.silWomensConsultation,
                    WOMENS_CONSULTATION.siaPregnancyTermWeek               
                })));
            // Examination date, code and diagnosis of the ambulance event's examination data;
            // RefreshData takes Mkb and Diagnosis from the record returned by GetLastMEData.
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    AMBULANCE_EVENT.sicMedicalExaminationDatas,                    
                    MEDICAL_EPISODE.siaDateIn              
                })));

            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    AMBULANCE_EVENT.sicMedicalExaminationDatas,
                    MEDICAL_EPISODE.siaMkb
                                  
                })));
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                {
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    AMBULANCE_EVENT.sicMedicalExaminationDatas,
                    MEDICAL_EPISODE.siaDiagnosis
                                  
                })));

            // Card number, which is the first part of PatientLabel.
            Result.Add(DataPath.Add(true, new Path(
                new ILexem[]
                { 
                    AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                    AMBULANCE_CARD.siaNumber               
                })));
            return Result;
        }

        /// <summary>
        /// Each label gets its path first and is then passed to Connect, which lets the base form
        /// fill it from the bound object. Labels that are not connected here are filled in
        /// RefreshData.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Shows the display name of the attending post rather than its raw value.
            ResponsiblePostLabel.SetDataPath(new Path(new ILexem[]
            { 
                DISPANSERISATION_INIT.sipAttendingPost,               
                PriteTra.Common.BaseObject.SSDisplayName               
            }));
            this.Connect(this.ResponsiblePostLabel);

            ChildBirthDateLabel.SetDataPath(new Path(
                PREGNANT_DISPANSERISATION.siaMostProbableChildbirth));
            this.Connect(this.ChildBirthDateLabel);

            LastMensesDateLabel.SetDataPath(new Path(new ILexem[]
            { 
                PREGNANT_DISPANSERISATION.silWomensConsultation,
                WOMENS_CONSULTATION.siaLastMenstruationDate                
            }));
            this.Connect(this.LastMensesDateLabel);

            // Step.CurrentObject binds the indicator to the same object as this panel. Its
            // division is set from СurrentDivision before Connect.
            this.DbcRiskIndicatorPanel.SetDataPath(Step.CurrentObject);            
            this.DbcRiskIndicatorPanel.CurrentDivision = this.СurrentDivision;
            this.Connect(this.DbcRiskIndicatorPanel);
            this.DbcRiskIndicatorPanel.InitializeHeight = 33;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        /// <summary>
        /// Refreshes the base form and the risk indicator, then, when a pregnancy dispensary record
        /// is bound, rebuilds the patient line, gestational age, diagnosis, observation end, risk
        /// and monitoring texts. Each branch below sets both text and tooltip, so leftovers from
        /// the previous record are overwritten.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            // Called before the null check, so the indicator is refreshed even when the bound
            // object is not a PREGNANT_DISPANSERISATION.
            DbcRiskIndicatorPanel.RefreshData();
            if (pregnantDispanserisation != null)
            {                
                StringBuilder diag = new StringBuilder();
                MEDICAL_EXAMINATION_DATA med =
                    ArmExtension.GetLastMEData(pregnantDispanserisation.AmbulanceEvent, false);
                // Diagnosis text has the form "code, description", for example a code followed by
                // a comma, a space and the diagnosis name.
                diag.Append(med.Mkb.Value + ", " + med.Diagnosis.Value);
                    // Patient line format: card number, full name, birthday as dd.MM.yyyy, then
                    // the age attribute string in parentheses.
                    PatientLabel.Text = pregnantDispanserisation.AmbulanceCard.Number.Value
                        + " " + pregnantDispanserisation.PatientBase.FIO.Value + " "
                        + String.Format("{0:dd.MM.yyyy}", pregnantDispanserisation.PatientBase.Birthday.Value)
                        + " (" + pregnantDispanserisation.PatientBase.GetAttributeAsString(PATIENT.siaAge) + ")";
                    // The term string comes from WomensConsultation measured at СurrentDate, so a
                    // wrong or unassigned date yields a wrong term.
                    GestationalAgeLabel.Text = pregnantDispanserisation.WomensConsultation.GetCurrentPregnancyTerm(СurrentDate);
                    // Long diagnoses are cut to fit the header: a 50-character text shows its
                    // first 35 characters plus "..." and the full text goes into InfoToolTip. A
                    // text of exactly 35 characters is shown whole.
                    if (diag.Length > 35)
                    {
                        DiagnosisLabel.Text = diag.ToString().Substring(0, 35) + "...";
                        InfoToolTip.SetToolTip(DiagnosisLabel, diag.ToString());
                    }
                    else
                    {
                        DiagnosisLabel.Text = diag.ToString();
                        // Clears any tooltip left from an earlier long diagnosis.
                        InfoToolTip.SetToolTip(DiagnosisLabel, String.Empty);
                    }

                    // The end-of-observation label is visible only when an end record exists;
                    // otherwise it is hidden rather than blanked.
                    if (pregnantDispanserisation.DispanserisationEnd != null)
                    {
                        DispanserisationEndLabel.Visible = true;
                        DispanserisationEndLabel.Text =
                            String.Format("{0:dd.MM.yyyy} {1}",
                            pregnantDispanserisation.DispanserisationEnd.PostingDate.Value,
                            pregnantDispanserisation.DispanserisationEnd.CheckUpStatusEnd.Name.Value);
                    }
                    else
                    {
                        DispanserisationEndLabel.Visible = false;
                    }

                    // Risk text is based on the questionnaire that ends up first after sorting; an
                    // empty collection yields the "not calculated" message.
                    if (pregnantDispanserisation.ObstetricsRisksAnketas.Count > 0)
                    {
                        PriteTra.Common.Collections.ChildList sortedAnketas
                                       = pregnantDispanserisation.ObstetricsRisksAnketas;
                        PriteTra.Expression.LexemList sortPath = new PriteTra.Expression.LexemList();
                        sortPath.Add(new PriteTra.Expression.Path(OBSTETRICS_RISKS_ANKETA.siaPostingDate));
                        // Sorts by PostingDate with a single flag of true; element 0 of the sorted
                        // collection is then taken as the questionnaire to report.
                        sortedAnketas.Sort(sortPath, new List<bool>() { true });

                        OBSTETRICS_RISKS_ANKETA anketa = (pregnantDispanserisation.ObstetricsRisksAnketas[0] as OBSTETRICS_RISKS_ANKETA);
                        string Result =
                            anketa.GetAttributeAsString(OBSTETRICS_RISKS_ANKETA.siacResult);

                        // A non-empty computed result means risks were recorded. TotalScore then
                        // chooses the wording: null or 0 gives "risks of complications detected",
                        // 25 and above gives high, 15 to 24 medium, and above 0 but below 15 low.
                        // For example, 20 gives medium. A negative score matches no branch, so
                        // RisksLabel keeps its previous text.
                        if (Result != String.Empty)
                        {
                            if (anketa.TotalScore.IsNull || anketa.TotalScore.Value == 0)
                            {
                                RisksLabel.Text = String.Format("Выявлены риски осложнений (от {0:dd.MM.yyyy})",
                                    anketa.PostingDate.Value);
                            }
                            else
                            {
                                if (anketa.TotalScore.Value >= 25)
                                {
                                    RisksLabel.Text = String.Format("Высокие акушерские риски (от {0:dd.MM.yyyy})",
                                        anketa.PostingDate.Value);
                                }                               
                                else if (anketa.TotalScore.Value >= 15)
                                {
                                    RisksLabel.Text = String.Format("Средние акушерские риски (от {0:dd.MM.yyyy})",
                                        anketa.PostingDate.Value);
                                }
                                else if (anketa.TotalScore.Value > 0)
                                {
                                    RisksLabel.Text = String.Format("Низкие акушерские риски (от {0:dd.MM.yyyy})",
                                        anketa.PostingDate.Value);
                                }
                            }
                            // The full result text goes into the balloon tooltip titled with the
                            // latest risk calculation results.
                            RisksToolTip.SetToolTip(RisksLabel, Result);
                        }
                        else
                        {
                            // An empty result string means no risks were found, and the label
                            // still carries the questionnaire date.
                            RisksLabel.Text = String.Format("Акушерские риски отсутствуют (от {0:dd.MM.yyyy})",
                                anketa.PostingDate.Value);
                            RisksToolTip.SetToolTip(RisksLabel, String.Empty);
                        }
                    }
                    else
                    {
                        // No questionnaires at all, so there is no date to show.
                        RisksLabel.Text = "Не были рассчитаны акушерские риски";
                        RisksToolTip.SetToolTip(RisksLabel, String.Empty);
                    }

                    // Any non-null, non-zero state counts as "under monitoring". The tooltip then
                    // lists the monitoring reasons attribute as text.
                    if (!pregnantDispanserisation.MonitoringState.IsNull
                        && pregnantDispanserisation.MonitoringState.Value != 0)
                    {
                        string Result = pregnantDispanserisation.GetAttributeAsString(PREGNANT_DISPANSERISATION.siaMonitoringReasons);
                        MonitoringLabel.Text = "Состоит на контроле АДКЦ";
                        MonitoringToolTip.SetToolTip(MonitoringLabel, Result);
                    }
                    else
                    {
                        // Empties both label and tooltip so nothing is shown when the patient is
                        // not monitored.
                        MonitoringLabel.Text = String.Empty;
                        MonitoringToolTip.SetToolTip(MonitoringLabel, String.Empty);
                    }                         
                
                   
            }
        }

        /// <summary>
        /// Disposes the components container, and with it the tooltips, before the base form's own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }      
     
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Designer layout: all labels and the risk indicator sit in panel3, which fills the
        /// 877x127 form. PatientLabel starts at x 279, just right of the 273-wide indicator. The
        /// inherited error, preset and help providers are bracketed by BeginInit and EndInit, and
        /// layout is suspended until every control has been added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DispanserisationEndLabel = new System.Windows.Forms.Label();
            this.ResponsiblePostLabel = new PriteTra.UI.DbcLabel();
            this.label90 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.DiagnosisLabel = new PriteTra.UI.DbcLabel();
            this.ChildBirthDateLabel = new PriteTra.UI.DbcLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.LastMensesDateLabel = new PriteTra.UI.DbcLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.GestationalAgeLabel = new PriteTra.UI.DbcLabel();
            this.PatientLabel = new PriteTra.UI.DbcLabel();
            this.DbcRiskIndicatorPanel = new PriteTra.UI.DbcRiskIndicatorPanel();
            this.MonitoringLabel = new System.Windows.Forms.Label();
            this.RisksLabel = new System.Windows.Forms.Label();
            this.RisksToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.MonitoringToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.InfoToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // DispanserisationEndLabel
            // 
            this.DispanserisationEndLabel.AutoSize = true;
            this.DispanserisationEndLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DispanserisationEndLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.DispanserisationEndLabel.Location = new System.Drawing.Point(538, 98);
            this.DispanserisationEndLabel.Name = "DispanserisationEndLabel";
            this.DispanserisationEndLabel.Size = new System.Drawing.Size(23, 17);
            this.DispanserisationEndLabel.TabIndex = 78;
            this.DispanserisationEndLabel.Text = "---";
            this.DispanserisationEndLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ResponsiblePostLabel
            // 
            this.ResponsiblePostLabel.AutoSize = true;
            this.ResponsiblePostLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.ResponsiblePostLabel.Location = new System.Drawing.Point(692, 66);
            this.ResponsiblePostLabel.Name = "ResponsiblePostLabel";
            this.ResponsiblePostLabel.Size = new System.Drawing.Size(23, 17);
            this.ResponsiblePostLabel.TabIndex = 80;
            this.ResponsiblePostLabel.Text = "---";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic);
            this.label90.Location = new System.Drawing.Point(538, 66);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(148, 17);
            this.label90.TabIndex = 79;
            this.label90.Text = "Ответственный врач:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic);
            this.label3.Location = new System.Drawing.Point(3, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(124, 17);
            this.label3.TabIndex = 81;
            this.label3.Text = "Последний диагноз:";
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.DiagnosisLabel.Location = new System.Drawing.Point(133, 66);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(23, 17);
            this.DiagnosisLabel.TabIndex = 82;
            this.DiagnosisLabel.Text = "---";
            // 
            // ChildBirthDateLabel
            // 
            this.ChildBirthDateLabel.AutoSize = true;
            this.ChildBirthDateLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.ChildBirthDateLabel.Location = new System.Drawing.Point(790, 41);
            this.ChildBirthDateLabel.Name = "ChildBirthDateLabel";
            this.ChildBirthDateLabel.Size = new System.Drawing.Size(23, 17);
            this.ChildBirthDateLabel.TabIndex = 84;
            this.ChildBirthDateLabel.Text = "---";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic);
            this.label4.Location = new System.Drawing.Point(692, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 17);
            this.label4.TabIndex = 83;
            this.label4.Text = "Дата родов: ~";
            // 
            // LastMensesDateLabel
            // 
            this.LastMensesDateLabel.AutoSize = true;
            this.LastMensesDateLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.LastMensesDateLabel.Location = new System.Drawing.Point(205, 41);
            this.LastMensesDateLabel.Name = "LastMensesDateLabel";
            this.LastMensesDateLabel.Size = new System.Drawing.Size(23, 17);
            this.LastMensesDateLabel.TabIndex = 86;
            this.LastMensesDateLabel.Text = "---";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic);
            this.label5.Location = new System.Drawing.Point(3, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(196, 17);
            this.label5.TabIndex = 85;
            this.label5.Text = "Дата посл. менструации, срок:";
            // 
            // GestationalAgeLabel
            // 
            this.GestationalAgeLabel.AutoSize = true;
            this.GestationalAgeLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.GestationalAgeLabel.Location = new System.Drawing.Point(279, 41);
            this.GestationalAgeLabel.Name = "GestationalAgeLabel";
            this.GestationalAgeLabel.Size = new System.Drawing.Size(23, 17);
            this.GestationalAgeLabel.TabIndex = 95;
            this.GestationalAgeLabel.Text = "---";
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabel.Location = new System.Drawing.Point(279, 12);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(23, 17);
            this.PatientLabel.TabIndex = 94;
            this.PatientLabel.Text = "---";
            // 
            // DbcRiskIndicatorPanel
            // 
            this.DbcRiskIndicatorPanel.InternalDockStyle = System.Windows.Forms.DockStyle.None;
            this.DbcRiskIndicatorPanel.Location = new System.Drawing.Point(0, 0);
            this.DbcRiskIndicatorPanel.Name = "DbcRiskIndicatorPanel";
            this.DbcRiskIndicatorPanel.Size = new System.Drawing.Size(273, 32);
            this.DbcRiskIndicatorPanel.TabIndex = 87;
            // 
            // MonitoringLabel
            // 
            this.MonitoringLabel.AutoSize = true;
            this.MonitoringLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.MonitoringLabel.Location = new System.Drawing.Point(309, 98);
            this.MonitoringLabel.Name = "MonitoringLabel";
            this.MonitoringLabel.Size = new System.Drawing.Size(23, 17);
            this.MonitoringLabel.TabIndex = 92;
            this.MonitoringLabel.Text = "---";
            // 
            // RisksLabel
            // 
            this.RisksLabel.AutoSize = true;
            this.RisksLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.RisksLabel.Location = new System.Drawing.Point(3, 98);
            this.RisksLabel.Name = "RisksLabel";
            this.RisksLabel.Size = new System.Drawing.Size(23, 17);
            this.RisksLabel.TabIndex = 91;
            this.RisksLabel.Text = "---";
            // 
            // RisksToolTip
            // 
            this.RisksToolTip.IsBalloon = true;
            this.RisksToolTip.Tag = "";
            this.RisksToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.RisksToolTip.ToolTipTitle = "Результаты последнего расчета акушерских рисков:";
            // 
            // MonitoringToolTip
            // 
            this.MonitoringToolTip.IsBalloon = true;
            this.MonitoringToolTip.Tag = "";
            this.MonitoringToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.MonitoringToolTip.ToolTipTitle = "Причины контроля АДКЦ:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.DbcRiskIndicatorPanel);
            this.panel3.Controls.Add(this.ResponsiblePostLabel);
            this.panel3.Controls.Add(this.GestationalAgeLabel);
            this.panel3.Controls.Add(this.label90);
            this.panel3.Controls.Add(this.PatientLabel);
            this.panel3.Controls.Add(this.DispanserisationEndLabel);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.ChildBirthDateLabel);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.DiagnosisLabel);
            this.panel3.Controls.Add(this.LastMensesDateLabel);
            this.panel3.Controls.Add(this.MonitoringLabel);
            this.panel3.Controls.Add(this.RisksLabel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(877, 127);
            this.panel3.TabIndex = 98;
            // 
            // InfoToolTip
            // 
            this.InfoToolTip.BackColor = System.Drawing.SystemColors.HighlightText;
            this.InfoToolTip.IsBalloon = true;
            this.InfoToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.InfoToolTip.ToolTipTitle = "Подробности";
            // 
            // DbcPregnantPatientInfoPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LavenderBlush;
            this.Controls.Add(this.panel3);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "DbcPregnantPatientInfoPanel";
            this.Size = new System.Drawing.Size(877, 127);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
