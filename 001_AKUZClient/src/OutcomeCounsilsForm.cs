/*
 * Shows the councils attached to an outcome-of-inspection record in a list bound to its Councils
 * collection, and lets the user fill that collection from the current ambulance event. Rows come
 * from two sources: the doctor's examinations tied to this outcome, and recorded consiliums with
 * codes 4, 5 or 25. GetRequiredAttributes requests the paths that getCouncil later reads. Clicking
 * the link first asks whether to replace existing rows, but only if there are any. It then adds
 * the new rows, refreshes the list and marks the form dirty.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.BackgroundJobs;
using PriteTra.UI.Common;
using PriteTra.UI.WinForms.Query;
using AKUZ.Entities;
using PriteTra.Common;
namespace AKUZ.Client
{
    /// <summary>
    /// Зона с консилиумами по осмотру.
    /// </summary>
    public partial class OutcomeCounsilsForm : AKUZDataForm
    {
        #region PROPERTIES

        /// <summary>
        /// Осмотр, отображаемый на форме.
        /// </summary>
        private OUTCOME_OF_INSPECTION OutcomeOfInspection
        {
            // Casts whatever object is bound at the form's path, so binding anything other than an
            // OUTCOME_OF_INSPECTION throws InvalidCastException on first access.
            get { return (OUTCOME_OF_INSPECTION)this.DataObjectAtPath; }
        }

        #endregion

        #region AUXILIARY

        /// <summary>
        /// Конструктор.
        /// </summary>
        public OutcomeCounsilsForm()
        {
            InitializeComponent();
        }

        #endregion

        #region IMPLEMENTATION OF ABSTRACT METHODS

        /// <summary>
        /// Инициализация контролов формы.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Points the list at the Councils collection of the displayed outcome before
            // connecting it to the form.
            CouncilsDbcListView2.SetDataPath(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicCouncils));
            Connect(CouncilsDbcListView2);
        }

        /// <summary>
        /// Загрузка атрибутов пути для дальнейшей загрузки объекта.
        /// </summary>
        /// <param name="context">Контекст режима отображения объекта.</param>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Each added path matches data read in getCouncil: examination mains and their child
            // results, the visit's outcome record, examination dates, council goal types, and
            // consilium codes and times. The two StepAs paths supply DatIn and DatOut for the
            // MOVEMENT_RESULT date-range check.
            PathsCollection reqAtrs = base.GetRequiredAttributes(context);
            reqAtrs.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.siccMedicalExaminationMains, AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess));
            reqAtrs.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.siccMedicalExaminationMains, 
                AKUZ.Entities.MEDICAL_EXAMINATION.sipDoctorVisit, AKUZ.Entities.VISIT.sipOutcomeRecord));
            reqAtrs.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.siccMedicalExaminationMains, AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationDate));
            reqAtrs.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.siccMedicalExaminationMains, AKUZ.Entities.MEDICAL_EXAMINATION.sipCouncilGoal, AKUZ.Entities.COUNCIL_GOAL.sichType));
            reqAtrs.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.siccMedicalExaminationMains, AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes,
                AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationDate));
            reqAtrs.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.siccMedicalExaminationMains, AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, AKUZ.Entities.MEDICAL_EXAMINATION.sipCouncilGoal, AKUZ.Entities.COUNCIL_GOAL.sichType));
            reqAtrs.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.sicConsiliums, AKUZ.Entities.CONSILIUM.sipEhrRusU311I1V534, EHR.Entities.EHR_RUS_U311I1V534.siaIdEHR));
            reqAtrs.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.sicConsiliums, AKUZ.Entities.CONSILIUM.siaConsiliumTime));
            reqAtrs.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), AKUZ.Entities.MOVEMENT_RESULT.siaDatIn));
            reqAtrs.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), AKUZ.Entities.MOVEMENT_RESULT.siaDatOut));
            return reqAtrs;
        }

        /// <summary>
        /// Обновить данные формы.
        /// </summary>
        public override void RefreshData()
        {
            // Loading is blocked while the outcome is new, so rows are only imported into an
            // existing record.
            linkLabel1.Enabled = !OutcomeOfInspection.IsNew;           
            base.RefreshData();
        }
        #endregion


        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Yes clears every existing row before importing. No keeps existing rows and appends,
            // so rows matching ones already present are added again. Cancel leaves everything
            // unchanged.
            if (OutcomeOfInspection.Councils.Count > 0)
            {
                var dr = MessageBox.Show("Внимание! Вы хотите загрузить консилиумы из осмотров врача текущего случая обращения.\n Yes: Заменить все записи\n No: Загрузить без замены\n Cancel: Не загружать", "Загрузка консилиумов", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (dr == DialogResult.Cancel) return;
                if (dr == DialogResult.Yes) OutcomeOfInspection.Councils.RemoveAll();
            }
            // Rows are added to the collection first, then RefreshData redraws the list and
            // SetDirty flags the change for saving.
            getCouncil();
            RefreshData();
            SetDirty();
        }

        private void getCouncil()
        {            
            // получим данные из осмотров врача
            foreach (MEDICAL_EXAMINATION_MAIN medexamm in this.OutcomeOfInspection.AmbulanceEvent.cMedicalExaminationMains)
            {
                // Only examinations whose doctor visit points back to this same outcome are used.
                // Their child results are processed only when the main examination matches.
                if (medexamm.DoctorVisit != null && medexamm.DoctorVisit.OutcomeRecord != null && medexamm.DoctorVisit.OutcomeRecord == OutcomeOfInspection)
                {
                    // главный
                    setCouncil(medexamm);
                    // дочерние
                    foreach (MEDICAL_EXAMINATION_RE medexamrc in medexamm.MedicalExaminationRes)
                    {
                        setCouncil(medexamrc);
                    }
                }
            }
            // проведенные консилиумы c 4,5,25 кодами
            foreach (CONSILIUM c in this.OutcomeOfInspection.AmbulanceEvent.Consiliums)
            {
                // Only consiliums with code 4, 5 or 25 become council rows.
                if ((c.EhrRusU311I1V534.IdEHR.Value == 25 || c.EhrRusU311I1V534.IdEHR.Value == 5 || c.EhrRusU311I1V534.IdEHR.Value == 4))
                {
                    COUNCIL council = null;
                    // When the outcome is a MOVEMENT_RESULT, a consilium is copied only if its
                    // time lies within DatIn to DatOut, inclusive at both ends. Any other outcome
                    // type accepts every matching consilium.
                    if (OutcomeOfInspection as MOVEMENT_RESULT != null)
                    {
                        if (c.ConsiliumTime.Value >= ((MOVEMENT_RESULT)OutcomeOfInspection).DatIn.Value && c.ConsiliumTime.Value <= ((MOVEMENT_RESULT)OutcomeOfInspection).DatOut.Value)
                        {
                            council = (COUNCIL)OutcomeOfInspection.Councils.AddNewChild();
                        }
                    }
                    else
                    {
                        council = (COUNCIL)OutcomeOfInspection.Councils.AddNewChild();
                    }
                    if (council != null)
                    {
                        council.CouncilDate.Value = c.ConsiliumTime.Value;
                        int goalCode = 0;
                        // Maps the consilium code to a council goal code: 4→1, 5→2, 25→3. For
                        // example, a code-25 consilium held at time t yields a council dated t
                        // whose goal has Code 3. The default branch cannot be hit after the filter
                        // above.
                        switch (c.EhrRusU311I1V534.IdEHR.Value)
                        {
                            case 4: goalCode = 1; break;
                            case 5: goalCode = 2; break;
                            case 25: goalCode = 3; break;
                            default: goalCode = 0; break;
                        }
                        council.CouncilGoal = GetConsGoal(goalCode);
                    }
                }
            }
        }

        private COUNCIL_GOAL GetConsGoal(int code)
        {
            // Fetches at most one COUNCIL_GOAL whose Code equals the requested value and returns
            // the first result.
            Query que = new Query("AKUZ.COUNCIL_GOAL");
            que.Condition = new Criterion(COUNCIL_GOAL.siaCode, new ConstOperand(code));
            que.Top = 1;
            return que.Run()[0] as COUNCIL_GOAL;
        }


        /// <summary>
        /// Adds a council only when the examination has a goal of Type 1. The new row takes the
        /// examination date and shares the same goal object rather than looking it up by code.
        /// </summary>
        private void setCouncil(MEDICAL_EXAMINATION mem)
        {
            // консилиум
            if (mem.CouncilGoal != null && mem.CouncilGoal.Type.Value == 1)
            {
                COUNCIL c = (COUNCIL)OutcomeOfInspection.Councils.AddNewChild();
                c.CouncilDate.Value = mem.ExaminationDate.Value;
                c.CouncilGoal = mem.CouncilGoal;
            }
        }
    }
}
