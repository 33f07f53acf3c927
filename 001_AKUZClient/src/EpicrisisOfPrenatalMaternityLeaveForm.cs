/*
 * Binds the form's date, type and number controls to attributes of the epicrisis entity and asks
 * for extra motherhood-event data to be fetched with it. Initialize sets a default appointment
 * date and locks fields that are already filled. When the epicrisis type is edited, the handler
 * fills the date and the pregnancy term in weeks and days from the linked motherhood event,
 * according to the chosen type. It also decides which of those fields stay editable. After a type
 * or date edit, the maternity leave date and birth date boxes, which are read-only in the
 * designer, are refreshed to redisplay the entity's values.
 */
using System;
using System.Collections.Generic;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
namespace AKUZ.Client
{
    public partial class EpicrisisOfPrenatalMaternityLeaveForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the form's bound data object to the epicrisis entity; every handler below reads
        /// and writes through this property.
        /// </summary>
        private AKUZ.Entities.EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE EpicrisisOfPrenatalMaternityLeave
        { get { return (AKUZ.Entities.EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE)DataObjectAtPath; } }
        
        public EpicrisisOfPrenatalMaternityLeaveForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets the attribute path it edits and is then connected to the form, so
        /// edits flow into the entity and RefreshData shows the entity's values.
        /// </summary>
        protected override void CustomInitControls()
        {
            EpicrisisTypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE.sichEpicrisisType);
            Connect(EpicrisisTypeDbcComboBoxTbl);
            
            DateVCLibDateBox.SetDataPath(AKUZ.Entities.EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE.siaDate);
            Connect(DateVCLibDateBox);

            DDOLibDateBox.SetDataPath(AKUZ.Entities.EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE.siaMaternityLeaveDate);
            Connect(DDOLibDateBox);

            DateBirthLibDateBox.SetDataPath(AKUZ.Entities.EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE.siaDateBirth);
            Connect(DateBirthLibDateBox);

            dateAppointmentDateBox.SetDataPath(AKUZ.Entities.EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE.siaAppointmentDate);
            Connect(dateAppointmentDateBox);

            weeksNumBox.SetDataPath(AKUZ.Entities.EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE.siaPregnantWeeks);
            Connect(weeksNumBox);

            dayNumBox.SetDataPath(AKUZ.Entities.EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE.siaPregnantDays);
            Connect(dayNumBox);
        }

        /// <summary>
        /// Adds four paths to the base set: two motherhood-event dates, plus the record date and
        /// gestational age of first-survey ambulance records. These are the values the epicrisis
        /// type handler reads for types 0, 2 and 3.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            requiredAttributes.Add(new Path
            (
                AKUZ.Entities.EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE.sipMotherhoodEvent,
                AKUZ.Entities.MOTHERHOOD_EVENT.siaLastDateMenstruationBegin
            ));

            //Информация о сроке беременности.
            requiredAttributes.Add(new Path
            (
                AKUZ.Entities.EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE.sipMotherhoodEvent,
                AKUZ.Entities.MOTHERHOOD_EVENT.siaFetalMovementsDate
            ));

            // StepAs narrows the ambulance record collection to FIRST_SURVEY_OF_PREGNANT records,
            // so the following attribute belongs to that type.
            requiredAttributes.Add(new Path
            (
                AKUZ.Entities.EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE.sipMotherhoodEvent,
                AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
                new StepAs("AKUZ.FIRST_SURVEY_OF_PREGNANT"),
                AKUZ.Entities.MEDICAL_RECORD.siaRecordDate
            ));

            requiredAttributes.Add(new Path
            (
                AKUZ.Entities.EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE.sipMotherhoodEvent,
                AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
                new StepAs("AKUZ.FIRST_SURVEY_OF_PREGNANT"),
                AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT.siaGestationalAge
            ));

            return requiredAttributes;
        }

        /// <summary>
        /// A new record gets today's date, without the time, as its appointment date. A date that
        /// is already set is locked, and an existing type locks the weeks and days. RefreshData
        /// then shows these values.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            if (EpicrisisOfPrenatalMaternityLeave.AppointmentDate.IsNull)
            {
                EpicrisisOfPrenatalMaternityLeave.AppointmentDate.Value = DateTime.Now.Date;
            }

            if (!EpicrisisOfPrenatalMaternityLeave.Date.IsNull)
            {
                DateVCLibDateBox.ForceReadOnly = true;
            }

            if (EpicrisisOfPrenatalMaternityLeave.EpicrisisType != null)
            {
                dayNumBox.ForceReadOnly = true;
                weeksNumBox.ForceReadOnly = true;
            }

            RefreshData();
        }

        private void DateVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            DDOLibDateBox.RefreshData();
            DateBirthLibDateBox.RefreshData();
        }

        private void EpicrisisTypeDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            // Type 0 applies only when no date is set yet and a last-menstruation date exists. The
            // date becomes that date, the term is set to 0 weeks 0 days, and all three fields are
            // locked. If either condition fails, no other branch matches, so only the final
            // refreshes run.
            if (EpicrisisOfPrenatalMaternityLeave.EpicrisisType.Value == 0 && EpicrisisOfPrenatalMaternityLeave.Date.IsNull && !EpicrisisOfPrenatalMaternityLeave.MotherhoodEvent.LastDateMenstruationBegin.IsNull)
            {
                EpicrisisOfPrenatalMaternityLeave.Date.Value = EpicrisisOfPrenatalMaternityLeave.MotherhoodEvent.LastDateMenstruationBegin.Value;
                EpicrisisOfPrenatalMaternityLeave.PregnantDays.Value = 0;
                EpicrisisOfPrenatalMaternityLeave.PregnantWeeks.Value = 0;
                dayNumBox.ForceReadOnly = true;
                weeksNumBox.ForceReadOnly = true;
                DateVCLibDateBox.ForceReadOnly = true;
                dayNumBox.RefreshData();
                weeksNumBox.RefreshData();
                DateVCLibDateBox.RefreshData();
            }

            else if (EpicrisisOfPrenatalMaternityLeave.EpicrisisType.Value == 1)
            {   
                // Type 1 fixes the term at 2 weeks 0 days. Weeks are locked, while days and the
                // date stay editable.
                EpicrisisOfPrenatalMaternityLeave.PregnantWeeks.Value = 2;
                EpicrisisOfPrenatalMaternityLeave.PregnantDays.Value = 0;
                weeksNumBox.ForceReadOnly = true;
                dayNumBox.ForceReadOnly = false;
                DateVCLibDateBox.ForceReadOnly = false;
                weeksNumBox.RefreshData();
                dayNumBox.RefreshData();
                DateVCLibDateBox.RefreshData();
            }

            else if (EpicrisisOfPrenatalMaternityLeave.EpicrisisType.Value == 2 && !EpicrisisOfPrenatalMaternityLeave.MotherhoodEvent.FetalMovementsDate.IsNull)
            {
                EpicrisisOfPrenatalMaternityLeave.PregnantDays.Value = 0;
                EpicrisisOfPrenatalMaternityLeave.PregnantWeeks.Value = 20;
                weeksNumBox.ForceReadOnly = true;
                dayNumBox.ForceReadOnly = false;
                // Type 2 copies the fetal movements date and sets 20 weeks 0 days; this branch
                // does not change the date box's read-only state.
                EpicrisisOfPrenatalMaternityLeave.Date.Value = EpicrisisOfPrenatalMaternityLeave.MotherhoodEvent.FetalMovementsDate.Value;
                DateVCLibDateBox.RefreshData();
                dayNumBox.RefreshData();
                weeksNumBox.RefreshData();
            }

            else if (EpicrisisOfPrenatalMaternityLeave.EpicrisisType.Value == 3)
            {
                // Collects every ambulance record that is a first pregnant survey, in collection
                // order.
                List<AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT> lstFirstSurvey = new List<AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT>();
                foreach (AKUZ.Entities.AMBULANCE_CARD_RECORD item in EpicrisisOfPrenatalMaternityLeave.MotherhoodEvent.AmbulanceRecords)
                {
                    if (item is AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT)
                    {
                        lstFirstSurvey.Add((AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT)item);
                    }
                }

                // Picks the survey with the earliest RecordDate. For example, with records dated
                // 10 March and 2 March, the 2 March record wins. Because the comparison is strict,
                // on equal dates the one found first stays chosen.
                AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT firstSurvey = null;
                if (lstFirstSurvey.Count > 0)
                {
                    if (lstFirstSurvey.Count == 1)
                    {
                        firstSurvey = lstFirstSurvey[0];
                        FillInfoAboutSurvey(firstSurvey);
                    }
                    else
                    {
                        for (int i = 0; i < lstFirstSurvey.Count; i++)
                        {
                            if (firstSurvey == null)
                            {
                                firstSurvey = lstFirstSurvey[i];
                            }
                            else if (lstFirstSurvey[i].RecordDate.Value < firstSurvey.RecordDate.Value)
                            {
                                firstSurvey = lstFirstSurvey[i];
                            }
                        }
                        FillInfoAboutSurvey(firstSurvey);
                    }
                }
                else
                {
                    // Without a first survey, only a message is shown; the entity's date and term
                    // are left unchanged.
                    System.Windows.Forms.MessageBox.Show("1-й явки не существует!", "Ошибка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
            else if (EpicrisisOfPrenatalMaternityLeave.EpicrisisType.Value == 4)
            {
                // Type 4 unlocks the date, weeks and days for manual entry and leaves their values
                // as they are.
                DateVCLibDateBox.ForceReadOnly = false;
                weeksNumBox.ForceReadOnly = false;
                dayNumBox.ForceReadOnly = false;
                DateVCLibDateBox.RefreshData();
                weeksNumBox.RefreshData();
                dayNumBox.RefreshData();
            }

            // Runs after every branch, including types that match no branch, so the dependent
            // read-only dates are always redisplayed.
            DDOLibDateBox.RefreshData();
            DateBirthLibDateBox.RefreshData();
        }

        /// <summary>
        /// Copies the survey's record date into the epicrisis date and its gestational age into
        /// weeks. Days are not reset and keep their previous value. Days stay editable, while weeks
        /// and the date are locked.
        /// </summary>
        private void FillInfoAboutSurvey(AKUZ.Entities.FIRST_SURVEY_OF_PREGNANT first_survey)
        {
            EpicrisisOfPrenatalMaternityLeave.Date.Value = first_survey.RecordDate.Value;
            EpicrisisOfPrenatalMaternityLeave.PregnantWeeks.Value = first_survey.GestationalAge.Value;
            dayNumBox.ForceReadOnly = false;
            weeksNumBox.ForceReadOnly = true;
            DateVCLibDateBox.ForceReadOnly = true;
            dayNumBox.RefreshData();
            weeksNumBox.RefreshData();
            DateVCLibDateBox.RefreshData();
        }
    }
}
