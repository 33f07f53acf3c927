/*
 * Binds the fields and child lists of a DESTINATION record to the editing controls, and keeps the
 * controls that depend on each other in step. CustomInitControls gives each control a data path
 * and connects it, and also fills the frequency dictionary combo from a query. RefreshData sets
 * visibility and read-only state before the base refresh runs, and GetRequiredAttributes adds the
 * paths that the lists and bit fields read. The edit handlers write derived values back into the
 * record: the periodicity handler clears the days of week, and the dictionary handler derives
 * ReceptionPeriod and DaysOfWeek from the chosen entry, then refreshes the affected controls.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;
using EHR.Entities;
using PHARM.Entities;

namespace AKUZ.Client
{
    public partial class DestinationCorrectForm : AKUZDataForm
    {
        public DestinationCorrectForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Casts DataObjectAtPath directly, so any bound object that is not null and not a
        /// DESTINATION throws InvalidCastException here.
        /// </summary>
        private DESTINATION DestinationCorrect
        {
            get { return (DESTINATION)DataObjectAtPath; }
        }
        protected override void CustomInitControls()
        {
            DateAddDateBox.SetDataPath(new Path(DESTINATION.siaDataAdd));
            // The designer sets this to true, and this line turns it back off at runtime.
            DateAddDateBox.EditTextInShortDateFromat = false;

            Connect(DateAddDateBox);


            InfoTextBox.SetDataPath(new Path(DESTINATION.siaSchemeReception));
            Connect(InfoTextBox);

            PostAddLinkBox.SetDataPath(new Path(DESTINATION.sipPostAdd));
            Connect(PostAddLinkBox);

            RegimeIntakeComboBox.SetDataPath(new Path(DESTINATION.sichIntakeRegime));
            Connect(RegimeIntakeComboBox);

            AppointmentNameTextBox.SetDataPath(new Path(DESTINATION.siaName));
            Connect(AppointmentNameTextBox);

            DescrTextBox.SetDataPath(new Path(DESTINATION.siaDescr));
            Connect(DescrTextBox);

            IntakeTypeLinkBox.SetDataPath(new Path(DESTINATION.sipEhrRusVls373));
            Connect(IntakeTypeLinkBox);

            FrequencyBox.SetDataPath(new Path(DESTINATION.siaFrequency));           //Кол-во раз в день
            Connect(FrequencyBox);

            PeriodicalyBox.SetDataPath(new Path(DESTINATION.sichPeriodicity));            //Периодичность
            Connect(PeriodicalyBox);

            NumberBox.SetDataPath(new Path(DESTINATION.siaNumberMake));                   //День
            Connect(NumberBox);

            MotorActivityComboBox.SetDataPath(new Path(DESTINATION.sichMotorActivity));  //Режим двигательной активности
            Connect(MotorActivityComboBox);

            dayOfWeekListBox.SetDataPath(DESTINATION.sichDaysOfWeek);
            Connect(dayOfWeekListBox);


            choiceCheckBox.SetDataPath(DESTINATION.sichReceptionPeriod);
            Connect(choiceCheckBox);

            ComponentsListView.SetDataPath(DESTINATION.sicDestinationComponentss);
            // These five paths must stay in the same order as the five columns the designer adds:
            // MNN name, TRN name, dose, dose unit, procedure.
            ComponentsListView.Attributes = new PathsList
            {
                new Path(DESTINATION_COMPONENTS.sipCMnn, C_MNN.siaNameRus),
                new Path(DESTINATION_COMPONENTS.sipCTrn, C_TRN.siaNameRus),
                DESTINATION_COMPONENTS.siaDosa,
                new Path(DESTINATION_COMPONENTS.sipDoseView, DOSE_VIEW.siaName),
                new Path(DESTINATION_COMPONENTS.sipProcedurer, MEDICAL_SERVICE.siaName)
            };
            Connect(ComponentsListView);

            ProlongationsListView.SetDataPath(DESTINATION.sicAppointmentProlongations);
            // These three paths fill the three designer columns in order: date added, amount and
            // the display name of the post.
            ProlongationsListView.Attributes = new PathsList
            {
                new Path(APPOINTMENT_PROLONGATION.siaDateAdd),
                new Path(APPOINTMENT_PROLONGATION.siaAmount),
                new Path(APPOINTMENT_PROLONGATION.sipPost,BaseObject.SSDisplayName)
            };
            Connect(ProlongationsListView);


            // The embedded form is bound through the destination's list to its event, not to the
            // destination itself.
            DrugInteractionForm.SetDataPath(new Path(DESTINATION.sipListOfDestination, LIST_OF_DESTINATION.sipAmbulanceEvent));
            Connect(DrugInteractionForm);

	        AppointmentsFrequencyDictionaryComboBox.SetDataPath(new Path(APPOINTMENT_DICTIONARY.sipAppointmentsFrequencyDictionary));
            // The designer sets ChoiceAttributeMode to true; turning it off here makes the combo
            // offer the objects returned by the query below.
            AppointmentsFrequencyDictionaryComboBox.ChoiceAttributeMode = false;
	        // Builds a query for dictionary entries that are active and whose interval type is
	        // neither 3 nor 4; each entry is returned with its display name.
	        Query q1 = new Query("AKUZ.APPOINTMENTS_FREQUENCY_DICTIONARY");
            q1.ReturnAttributes.Add(new Path(BaseObject.SSDisplayName));
            Criteria cr1 = new Criteria();
            cr1.Add(
                new Criterion(
                    new Path(AKUZ.Entities.APPOINTMENTS_FREQUENCY_DICTIONARY.siaActive), new ConstOperand(true)));
            cr1.Add(
                new Criterion(
                    new Path(AKUZ.Entities.APPOINTMENTS_FREQUENCY_DICTIONARY.sichIntervalType), new ConstOperand(3),
                    CriterionOperator.NotEqual));
            cr1.Add(
                new Criterion(
                    new Path(AKUZ.Entities.APPOINTMENTS_FREQUENCY_DICTIONARY.sichIntervalType), new ConstOperand(4),
                    CriterionOperator.NotEqual));
            q1.Condition = cr1;
            QueryResult qr1 = q1.Run();
            // The results are sorted by name before filling, so the combo lists entries in that
            // order.
            qr1.Sort(new LexemList(AKUZ.Entities.APPOINTMENTS_FREQUENCY_DICTIONARY.siacName));
            AppointmentsFrequencyDictionaryComboBox.FillComboBoxWithBaseObjects(qr1);
            // An entry is preselected only when exactly one result comes back; with none or
            // several, the selection is left to the user.
            if (qr1.Count == 1)
                AppointmentsFrequencyDictionaryComboBox.SelectedIndex = 0;
	        // Connect comes after the items are filled, so binding happens on a populated combo.
	        Connect(AppointmentsFrequencyDictionaryComboBox);
        }

        /// <summary>
        /// The day list is editable only when Periodicity is 4; IsNull is checked first, so Value
        /// is never read while it is null. Every edit resets DaysOfWeek to 0, even when 4 is chosen
        /// again, and the refresh then shows the cleared list.
        /// </summary>
        private void PeriodicalyBox_OnEdited(object sender, EventArgs e)
        {
            dayOfWeekListBox.ForceReadOnly = DestinationCorrect.Periodicity.IsNull || (DestinationCorrect.Periodicity.Value != 4);
            DestinationCorrect.DaysOfWeek.Value = 0;
            dayOfWeekListBox.RefreshData();
        }
        /// <summary>
        /// In directory mode, when both Periodicity and Frequency are null, the manual frequency
        /// controls are hidden and only the dictionary combo is shown, and the day list's read-only
        /// state is left as it was. Otherwise the combo is shown only when an entry is already
        /// linked and both values are still null. The read-only context and base.RefreshData come
        /// last, so they work on the state set above.
        /// </summary>
        public override void RefreshData()
        {
            if (PharmacologistClientModule.AppointmentDirectory && DestinationCorrect.Periodicity.IsNull && DestinationCorrect.Frequency.IsNull)
            {
                FrequencyBox.Visible = false;
                label7.Visible = false;
                PeriodicalyBox.Visible = false;
                AppointmentsFrequencyDictionaryComboBox.Visible = true;
            }
            else
            {
                if (DestinationCorrect.AppointmentsFrequencyDictionary != null && DestinationCorrect.Periodicity.IsNull && DestinationCorrect.Frequency.IsNull)
                    AppointmentsFrequencyDictionaryComboBox.Visible = true;
                else
                    AppointmentsFrequencyDictionaryComboBox.Visible = false;

                dayOfWeekListBox.ForceReadOnly = DestinationCorrect.Periodicity.IsNull ||
                               (DestinationCorrect.Periodicity.Value != 4);
            }

            if (Context == "ReadOnly")
            {
                ForceReadOnly = true;
                choiceCheckBox.Enabled = false;
            }

            base.RefreshData();
        }

        /// <summary>
        /// Adds paths to the sub-collection at this form's DataPath, so that the days of week, the
        /// reception period and the component names and doses are requested with the record.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection answer = base.GetRequiredAttributes(context);
            PathsCollection ps = answer.GetCollection(DataPath);
            ps.Add(DESTINATION.sichDaysOfWeek);
            ps.Add(new Path(DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.sipProcedurer, MEDICAL_SERVICE.siaName));
            ps.Add(new Path(DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.siaDose));
            ps.Add(new Path(DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.sipCTrn, C_TRN.siaNameRus));
            ps.Add(new Path(DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.sipCMnn, C_MNN.siaNameRus));
            ps.Add(new Path(DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.sipCTrn, C_TRN.siaNameEng));
            ps.Add(new Path(DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.sipCMnn, C_MNN.siaNameEng));
            ps.Add(new Path(DESTINATION.sichReceptionPeriod));
            return answer;
        }


        /// <summary>
        /// The designer wires this handler to both OnAdded and OnDeleted, so the drug form
        /// refreshes whenever a component is added or removed.
        /// </summary>
        private void ComponentsListView_OnAdded(object sender, DbcListViewEventArgs e)
        {
            DrugInteractionForm.RefreshData();
        }

        /// <summary>
        /// Runs only when the linked entry has both a start and an end time. The start time picks
        /// one of four ranges: 00:00–03:59:59, 04:00–11:59:59, 12:00–16:59:59 and 17:00–23:59:59.
        /// The end time then widens the value step by step, and each step adds 1, 2, 4 or 8. For
        /// example, a start of 09:00 and an end of 18:00 gives 1, then 3, then 7. A start of 02:00
        /// and an end of 13:00 gives 8, then 9, then 11.
        /// </summary>
        private void AppointmentsFrequencyDictionaryComboBox_OnEdited(object sender, EventArgs e)
        {
            if (DestinationCorrect.AppointmentsFrequencyDictionary != null &&
                !DestinationCorrect.AppointmentsFrequencyDictionary.TimeStart.IsNull &&
                !DestinationCorrect.AppointmentsFrequencyDictionary.TimeEnd.IsNull)
            {
                TimeSpan limit1start = new TimeSpan(04 , 00, 00);
                TimeSpan limit1end =  new TimeSpan(11 , 59, 59);
                TimeSpan limit2start = new TimeSpan(12, 00, 00);
                TimeSpan limit3start = new TimeSpan(17, 00, 00);
                TimeSpan limit3end = new TimeSpan(23, 59, 59);
                TimeSpan limit4start = new TimeSpan(00, 00, 00);
                TimeSpan limit4end = new TimeSpan(03, 59, 59);

                TimeSpan dateStart = DestinationCorrect.AppointmentsFrequencyDictionary.TimeStart.Value.TimeOfDay;
                TimeSpan dateEnd = DestinationCorrect.AppointmentsFrequencyDictionary.TimeEnd.Value.TimeOfDay;

                // Start at 0, the value for a start that matches no range.
                int baseChoice = 0;

                // A start in the first range goes up to 15 only if the end time is at or after
                // 17:00 and no later than 23:59:59.
                if (dateStart >= limit4start && dateStart <= limit4end)
                {
                    baseChoice = 8;
                    if (baseChoice == 8 && dateEnd >= limit1start)
                        baseChoice = 9;
                    if (baseChoice == 9 && dateEnd >= limit2start)
                        baseChoice = 11;
                    if (baseChoice == 11 && dateEnd >= limit3start && dateEnd <= limit3end)
                        baseChoice = 15;
                }
                else if (dateStart >= limit1start && dateStart <= limit1end)
                {
                    baseChoice = 1;
                    if (baseChoice == 1 && dateEnd >= limit2start)
                        baseChoice = 3;
                    if (baseChoice == 3 && dateEnd >= limit3start)
                        baseChoice = 7;
                }
                else if (dateStart >= limit2start && dateStart < limit3start)
                {
                    baseChoice = 2;
                    if (dateEnd >= limit3start)
                        baseChoice = 6;
                }
                else if (dateStart >= limit3start && dateStart <= limit3end)
                    baseChoice = 4;
                // The derived value always replaces ReceptionPeriod, even when it is 0.
                DestinationCorrect.ReceptionPeriod.Value = baseChoice;

                // The days of week are copied only when the entry has them; otherwise the record
                // keeps its current DaysOfWeek.
                if (!DestinationCorrect.AppointmentsFrequencyDictionary.DaysOfWeek.IsNull)
                {
                    dayOfWeekListBox.Enabled = true;
                    DestinationCorrect.DaysOfWeek.Value = DestinationCorrect.AppointmentsFrequencyDictionary.DaysOfWeek.Value;
                    dayOfWeekListBox.RefreshData();
                }
                // Both controls are refreshed so that they show the values just written into the
                // record.
                AppointmentsFrequencyDictionaryComboBox.RefreshData();
                choiceCheckBox.RefreshData();
            }
        }
    }
}
