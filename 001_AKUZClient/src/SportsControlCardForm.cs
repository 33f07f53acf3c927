/*
 * Binds the sports control card fields to the controls built in the designer file.
 * CustomInitControls gives each control a data path on SPORTS_CONTROL_CARD and then connects it to
 * the form. Collection attributes are shown in list views, and the medical-exam list reaches the
 * card's linked ambulance card events through a filtered path. GetRequiredAttributes asks for
 * extra attributes on top of the base set. The smoking checkbox and RefreshData both lock the two
 * smoking number boxes whenever the card says the athlete does not smoke.
 */
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using System;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class SportsControlCardForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of the form's current data object; the as-cast gives null when the object is
        /// not a SPORTS_CONTROL_CARD.
        /// </summary>
        private SPORTS_CONTROL_CARD SportsControlCard
        {
            get { return DataObjectAtPath as SPORTS_CONTROL_CARD; }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public SportsControlCardForm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control first gets its data path (a single attribute, or a Path for collections)
        /// and is then connected to the form.
        /// </summary>
        protected override void CustomInitControls()
        {
            CoachFIODbcTextBox.SetDataPath(SPORTS_CONTROL_CARD.siaCoachFIO);
            this.Connect(CoachFIODbcTextBox);

            CoachOccupationDbcTextBox.SetDataPath(SPORTS_CONTROL_CARD.siaCoachOccupation);
            this.Connect(CoachOccupationDbcTextBox);

            OrganisationVCLibLinkBox.SetDataPath(SPORTS_CONTROL_CARD.sipSportsOrganisation);
            this.Connect(OrganisationVCLibLinkBox);
            // Дата и время создания
            RecordDateVCLibDateBox.SetDataPath(SPORTS_CONTROL_CARD.siaCreateDate);
            this.Connect(RecordDateVCLibDateBox);
            // The time box is bound to the same creation-date attribute as the date box. Setting
            // EditTextInShortDateFromat to false here is the only difference between them, and it
            // overrides the true value set in the designer.
            RecordTimeVCLibDateBox.SetDataPath(SPORTS_CONTROL_CARD.siaCreateDate);
            RecordTimeVCLibDateBox.EditTextInShortDateFromat = false;
            this.Connect(RecordTimeVCLibDateBox);
            // Спортивный разряд
            SportDegreeDbcComboBoxTbl.SetDataPath(SPORTS_CONTROL_CARD.sichSportDegree);
            this.Connect(SportDegreeDbcComboBoxTbl);
            //Дата присвоения спортивного разряда
            DegreeDateVCLibDateBox.SetDataPath(SPORTS_CONTROL_CARD.siaDegreeDate);
            this.Connect(DegreeDateVCLibDateBox);
            // Жилищные условия
            LivingStateDbcTextBox.SetDataPath(SPORTS_CONTROL_CARD.siaLivingState);
            this.Connect(LivingStateDbcTextBox);
            // Кол-во приемов пищи в день
            DayNutritionAmountAKUZNumBox.SetDataPath(SPORTS_CONTROL_CARD.siaDayNutritionAmount);
            this.Connect(DayNutritionAmountAKUZNumBox);
            // Употребление алкоголя
            AlcoholConsumptionDbcComboBoxTbl.SetDataPath(SPORTS_CONTROL_CARD.sichAlcoholConsumption);
            this.Connect(AlcoholConsumptionDbcComboBoxTbl);
            // Возраст начала курения
            SmokingFromAgeAKUZNumBox.SetDataPath(SPORTS_CONTROL_CARD.siaSmokingFromAge);
            this.Connect(SmokingFromAgeAKUZNumBox);
            // Количество выкуриваемой сигарет в день
            DaySmokingAmountAKUZNumBox.SetDataPath(SPORTS_CONTROL_CARD.siaDaySmokingAmount);
            this.Connect(DaySmokingAmountAKUZNumBox);
            IsSmokingDbcCheckBox.SetDataPath(SPORTS_CONTROL_CARD.siaIsSmoking);
            this.Connect(IsSmokingDbcCheckBox);
            // Регулярность питания
            NutritionRegularityDbcComboBoxTbl.SetDataPath(SPORTS_CONTROL_CARD.sichNutritionRegularity);
            this.Connect(NutritionRegularityDbcComboBoxTbl);
            // Основной вид спорта
            SportsCompetitionsVCLibLinkBox.SetDataPath(SPORTS_CONTROL_CARD.sipSportsCompetitions);
            this.Connect(SportsCompetitionsVCLibLinkBox);
            // Возраст начала занятий спортом
            SportBeginAgeAKUZNumBox.SetDataPath(SPORTS_CONTROL_CARD.siaSportBeginAge);
            this.Connect(SportBeginAgeAKUZNumBox);
            // Регулярность занятий спортом
            SportsRegularityDbcComboBoxTbl.SetDataPath(SPORTS_CONTROL_CARD.sichSportsRegularity);
            this.Connect(SportsRegularityDbcComboBoxTbl);
            // Самостоятельность тренировок
            SportsControlDbcComboBoxTbl.SetDataPath(SPORTS_CONTROL_CARD.sichSportsControl);
            this.Connect(SportsControlDbcComboBoxTbl);
            // Самоконтроль в процессе тренировок
            TrainingSelfControlDbcTextBox.SetDataPath(SPORTS_CONTROL_CARD.siaTrainingSelfControl);
            this.Connect(TrainingSelfControlDbcTextBox);
            //Сведения о травмах
            SportTraumasDbcListView2.SetDataPath(new Path(SPORTS_CONTROL_CARD.sicSportTraumas));
            this.Connect(SportTraumasDbcListView2);
            // Динамика спортивных результатов
            SportResultsDynamicsDbcTextBox.SetDataPath(SPORTS_CONTROL_CARD.siaSportResultsDynamics);
            this.Connect(SportResultsDynamicsDbcTextBox);
            //Случаи последующей перетренировки, перенапряжения
            SportOvertrainingsDbcListView2.SetDataPath(new Path(SPORTS_CONTROL_CARD.sicSportOvertrainings));
            this.Connect(SportOvertrainingsDbcListView2);
            CompetitionsDbcListView.SetDataPath(new Path(SPORTS_CONTROL_CARD.sicSportsControlCardCompetitions));
            this.Connect(CompetitionsDbcListView);
     
            // Режим тренировок в прошлом
            FormerTrainingRegularityDbcComboBoxTbl.SetDataPath(SPORTS_CONTROL_CARD.sichFormerTrainingRegularity);
            this.Connect(FormerTrainingRegularityDbcComboBoxTbl);
            // Направленность тренировок в прошлом
            FormerTrainingSpecificsDbcComboBoxTbl.SetDataPath(SPORTS_CONTROL_CARD.sichFormerTrainingSpecifics);
            this.Connect(FormerTrainingSpecificsDbcComboBoxTbl);

            //Карты карт
            RouteMapSportDbcListView.SetDataPath(new Path(SPORTS_CONTROL_CARD.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceEvents));

            // onj is the same list view object, so the filter below applies to
            // RouteMapSportDbcListView. The filter is assigned before the view is connected.
            DbcListView2 onj = RouteMapSportDbcListView;
            Criteria crit = new Criteria();
            // Keeps only events whose object type ID equals "AKUZ.SPORT_EXAMINATION_BASE".
            crit.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand("AKUZ.SPORT_EXAMINATION_BASE"), CriterionOperator.Equal));
            // Adds a condition on the route-map link of those examination objects, seen through
            // StepAs, compared with an "AKUZ.ANKETA" object operand.
            crit.Add(new Criterion(new Path(new StepAs("AKUZ.SPORT_EXAMINATION_BASE"), EXAMINATION_BASE.silRouteMap), new BaseObjectOperand("AKUZ.ANKETA", null, null), true));
            onj.Filter = crit;
            this.Connect(RouteMapSportDbcListView);   
        }

        /// <summary>
        /// Получение формируемых атрибутов объекта
        /// </summary>
        /// <param name="context">Контекст для получаемых атрибутов</param>
        /// <returns>Список атрибутов</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);

            // Requests the same ambulance-card event path the exam list displays, extended to the
            // route map. The list filter and ItemActivate both rely on that route map.
            attributes.Add(new Path(SPORTS_CONTROL_CARD.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.SPORT_EXAMINATION_BASE"), EXAMINATION_BASE.silRouteMap));

            // Sport degree is requested explicitly in addition to the attributes the base form
            // already collects.
            attributes.Add(SPORTS_CONTROL_CARD.sichSportDegree);

            return attributes;
        }

        /// <summary>
        /// Обновить данные 
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            // Re-applies the smoking lock from the stored value after the base refresh. For
            // example, IsSmoking false gives ForceReadOnly true on both the start-age box and the
            // cigarettes-per-day box.
            SmokingFromAgeAKUZNumBox.ForceReadOnly = DaySmokingAmountAKUZNumBox.ForceReadOnly = !SportsControlCard.IsSmoking.Value;
        }

        private void IsSmokingDbcCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the box clears both smoking numbers on the card, so a non-smoker keeps no
            // age or daily amount.
            if (!IsSmokingDbcCheckBox.Checked)
            {
                SportsControlCard.SmokingFromAge.IsNull = true;
                SportsControlCard.DaySmokingAmount.IsNull = true;
            }
            // The read-only state follows the checkbox itself here, not the stored IsSmoking value
            // that RefreshData reads.
            SmokingFromAgeAKUZNumBox.ForceReadOnly = DaySmokingAmountAKUZNumBox.ForceReadOnly = !IsSmokingDbcCheckBox.Checked;
            // Refreshing both boxes makes them show the cleared values and their new read-only
            // state.
            SmokingFromAgeAKUZNumBox.RefreshData();
            DaySmokingAmountAKUZNumBox.RefreshData();
        }

        private void RouteMapSportDbcListView_ItemActivate(object sender, EventArgs e)
        {
            // Casts the selected row to SPORT_EXAMINATION_BASE, matching the type filter set on
            // this list. It opens that row's route map using the form's Context.
            OpenFormProcess.Run(((SPORT_EXAMINATION_BASE)RouteMapSportDbcListView.SelectedObject).RouteMap, true, Context);
            // Reloads the form after the route map form is opened, so changes made there appear in
            // the list.
            RefreshData();
        }
    }
}
