/*
 * Shows a patient's open teleconsultation entries, currently valid recipes and filtered benefits,
 * and lets the user book a new teleconsultation. CustomInitControls builds hidden filters for the
 * two list forms and binds the patient card, federal benefit label and benefits list to the
 * current ambulance card. On the first RefreshData, a server-side holder setting is evaluated
 * against the card to decide whether the booking button is enabled. The click handler then builds
 * a new ambulance event with a teleconsultation entry in one apartment and hands the entry to a
 * registry process, refreshing the entry list when that process returns a result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using DayOfWeek = System.DayOfWeek;
using Period = Recipe.Common.Messages.Period;

namespace AKUZ.Client
{
    public partial class TelemedicineEntryForm : AKUZDataForm
    {
        #region Base overrides

        /// <summary>
        /// Every filter and the click handler read the patient and LPU through this cast, so the
        /// form must be bound to an ambulance card before controls are initialised.
        /// </summary>
        private AMBULANCE_CARD Card
        {
            get { return (AMBULANCE_CARD)base.DataObjectAtPath; }
        }

        /// <summary>
        /// Makes the access check in RefreshData run once per form instance rather than on every
        /// refresh.
        /// </summary>
        private bool firstRefresh = true;

        /// <summary>
        /// Builds both list filters from Card.Patient, so it depends on the data object already
        /// being set; the benefits controls are bound only under the configuration check further
        /// down.
        /// </summary>
        protected override void CustomInitControls()
        {
            #region Recipes by Medication list

            StandardListFormParameters validRecipesParameters = new StandardListFormParameters();
            validRecipesParameters.Context = "telemedicine_entry";
            validRecipesParameters.StyleType = "COLOR_TYPE";
            validRecipesParameters.Entity = "AKUZ.RECIPE";
            validRecipesParameters.MultiSelect = false;
            validRecipesParameters.ShowFilterBar = false;

            // Top-level AND group: recipes of this patient that are not deleted and have USED
            // status, further narrowed by the benefit group and validity group added below.
            Criteria rec1 = new Criteria();
            // для определенного пациента
            rec1.Add(new Criterion(new Path(new ILexem[]
                               {
                                   AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                                   AMBULANCE_CARD.sipPatient
                               }), new BaseObjectOperand(Card.Patient, null)));
            // не удален
            rec1.Add(new Criterion(new Path(RECIPE_BASE.siaDeleted), new ConstOperand(false)));
            // со статусом ИСПОЛЬЗУЕТСЯ
            rec1.Add(new Criterion(new Path(RECIPE_BASE.sichStatus), new ChoiceOperand((int)Status.USED, "AKUZ.RECIPE", "Status"), true));
            // если это льготный рецепт, и у него указан наш qpu
            Criteria rec2 = new Criteria(ConditionType.Or);
            // OR group: a recipe passes if its benefit is not private, or if it matches the
            // private-benefit branch built next.
            rec2.Add(new Criterion(new Path(new ILexem[] {RECIPE.sipBenefits, BENEFITS.siaPrivate}),
                                   new ConstOperand(false)));
            // Private-benefit branch: the benefit is private and the recipe's post belongs,
            // through division and branch, to the local main LPU.
            Criteria rec4 = new Criteria();
            rec4.Add(new Criterion(new Path(new ILexem[] {MEDICAL_RECORD.sipPost,
                                   RESOURCE.sipDivision,
                                   DIVISION.sipBranch,
                                   BRANCH.sipLpuMain}), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
            rec4.Add(new Criterion(new Path(new ILexem[]{ RECIPE.sipBenefits, BENEFITS.siaPrivate }), new ConstOperand(true)));
            rec2.Add(rec4);
            rec1.Add(rec2);
            // если дата окончания не наступила
            Criteria rec5 = new Criteria(ConditionType.Or);
            rec5.Add(new Criterion(new Path(RECIPE_BASE.siaIntakeEndDate), new ParamHolderParam(new StepString("CURRENT_DATE")), CriterionOperator.GreaterOrEqual));
            // если дата окончания пусто, то плюсуем дату регистрации в зависимости от периода
            Case caseCriterion1 = new Case()
                .If(new Criterion(new Path(RECIPE_BASE.sichPeriod), new ChoiceOperand((int)Period.THIRTY_DAYS, "AKUZ.RECIPE", "Period")),
                    new ConstOperand(30))
                .If(new Criterion(new Path(RECIPE_BASE.sichPeriod), new ChoiceOperand((int)Period.FOURTEEN_DAYS, "AKUZ.RECIPE", "Period")),
                    new ConstOperand(14))
                .If(new Criterion(new Path(RECIPE_BASE.sichPeriod), new ChoiceOperand((int)Period.THREE_MONTHS, "AKUZ.RECIPE", "Period")),
                    new ConstOperand(90))
                .If(new Criterion(new Path(RECIPE_BASE.sichPeriod), new ChoiceOperand((int)Period.ONE_DAY, "AKUZ.RECIPE", "Period")), 
                    new ConstOperand(5))
                .If(new Criterion(new Path(RECIPE_BASE.sichPeriod), new ChoiceOperand((int)Period.THREE_DAYS, "AKUZ.RECIPE", "Period")),
                    new ConstOperand(10))
                .If(new Criterion(new Path(RECIPE_BASE.sichPeriod), new ChoiceOperand((int)Period.FIVE_DAYS, "AKUZ.RECIPE", "Period")),
                    new ConstOperand(15))
                .If(new Criterion(new Path(RECIPE_BASE.sichPeriod), new ChoiceOperand((int)Period.TEN_DAYS, "AKUZ.RECIPE", "Period")),
                    new ConstOperand(60))
                .Else(new ConstOperand(365));
            // Fallback for recipes without an end date: the period choice is turned into a day
            // count by the Case above, and any period not listed gets 365.
            Criteria rec6 = new Criteria();
            rec6.Add(new Criterion(new Path(RECIPE_BASE.siaIntakeEndDate), new ConstOperand(null)));
            // Derived end is RecipeDate plus the day count, cast to Int32 for DateAdd. Example: a
            // THIRTY_DAYS recipe written 20 days ago gives a date 10 days ahead, which is not
            // before CURRENT_DATE, so it is listed; one written 40 days ago ends 10 days back and
            // is hidden.
            rec6.Add(new Criterion(new DateAdd(DatePartEnum.Day,
                                               new Cast(new LexemList { caseCriterion1, new ConstOperand("Int32") }),
                                               new Path(RECIPE_BASE.siaRecipeDate)),
                                   new ParamHolderParam(new StepString("CURRENT_DATE")), CriterionOperator.GreaterOrEqual));
            rec5.Add(rec6);
            rec1.Add(rec5);
            validRecipesParameters.HiddenFilterLexem = rec1;
            // Filterable is switched on here, after the designer turned it off, before Initialize
            // receives the parameters.
            ValidRecipesStandardListForm.Filterable = true;
            ValidRecipesStandardListForm.Initialize(validRecipesParameters, true);

            #endregion


            #region Event list

            StandardListFormParameters eventListStandardListFormParameters = new StandardListFormParameters();

            eventListStandardListFormParameters.Context = "telemedicine_entry";
            eventListStandardListFormParameters.Entity = "AKUZ.ENTRY_TO_TELECONSULTATION";
            eventListStandardListFormParameters.MultiSelect = false;
            eventListStandardListFormParameters.ShowFilterBar = false;

            // Entries are first limited to those whose event's ambulance card belongs to this
            // patient.
            Criteria crit1 = new Criteria();
            // для определенного пациента
            crit1.Add(new Criterion(new Path(new ILexem[]
                               {
                                   ENTRY_AMBULANCE.sipAmbulanceEvent,
                                   EVENT_BASE.sipAmbulanceCard,
                                   AMBULANCE_CARD.sipPatient
                               }), new BaseObjectOperand(Card.Patient, null)));

            // Nested existence chain: the entry's card must have an ambulance event that has an
            // entry row meeting critObj; child2 sits inside child1, and critObj inside child2.
            CriterionChildExists child1 = new CriterionChildExists();
            child1.Path = new Path(new ILexem[]
                               {
                                   ENTRY_AMBULANCE.sipAmbulanceEvent,
                                   EVENT_BASE.sipAmbulanceCard,
                                   AMBULANCE_CARD.sicAmbulanceEvents
                               });

            child1.EntityName = "AKUZ.AMBULANCE_EVENT";

            CriterionChildExists child2 = new CriterionChildExists();
            child2.Path = new Path(new ILexem[]
                               {
                                   AMBULANCE_EVENT.sicEntryAmbulances
                               });

            child2.EntityName = "AKUZ.ENTRY_AMBULANCE";

            Criteria critObj = new Criteria();
            // Restricts the inner entry rows to teleconsultation entries.
            critObj.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.ENTRY_TO_TELECONSULTATION"), CriterionOperator.EqualExclusionOr));

            // Negated: only entries with no visit for the same post, event and date qualify, so an
            // entry drops out of the list once a matching visit exists. The paths with
            // OwnerQueryLevel 1 tie each visit field to the entry one query level up.
            CriterionExists exists = new CriterionExists();
            exists.Not = true;
            exists.EntityName = "AKUZ.VISIT";
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(VISIT.sipPost), new Path(ENTRY_BASE.sipResource) { OwnerQueryLevel = 1 }));
            criteria.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent), new Path(ENTRY_AMBULANCE.sipAmbulanceEvent) { OwnerQueryLevel = 1 }));
            criteria.Add(new Criterion(new Path(VISIT.siaVisitDate), new Path(ENTRY_BASE.siaEntryDate) { OwnerQueryLevel = 1 }));
            exists.Condition = criteria;

            critObj.Add(exists);
            child2.Condition = critObj;
            child1.Condition = child2;
            crit1.Add(child1);

            eventListStandardListFormParameters.HiddenFilterLexem = crit1;

            TeleEntryStandardListForm.Filterable = true;
            TeleEntryStandardListForm.Initialize(eventListStandardListFormParameters, true);
            
            #endregion

            // The patient card control is bound to the same current object as this form and
            // connected so it refreshes with it.
            PatientInfoCardCommonForm0.SetDataPath(Step.CurrentObject);
            Connect(PatientInfoCardCommonForm0);

            // The benefit label and list are bound only when the benefits page is enabled locally
            // or the hospital ward module is loaded; otherwise they stay unbound.
            if (LocalConfiguration.BenefitsInabilityPage || HospitalWardClientModule.IsLoaded())
            {
                FedBenefitLabel.SetDataPath(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaFederalBenefit }));
                Connect(FedBenefitLabel);
                // The call-centre's current LPU takes priority; the local main LPU is used
                // otherwise. The codes read below come from this object.
                LPU_MAIN lpuMain = CallCenterClientModule.CurrentLpuMain ?? LocalConfiguration.LpuMain;

                BenefitsListView.SetDataPath(new Path(new ILexem[]{
                                                          AMBULANCE_CARD.sipPatient,
                                                          PATIENT.sicPatientBenefitss
                                                      }));
                // Paths loaded for each patient benefit row shown in the list.
                PathsList attributes = new PathsList();
                attributes.Add(new Path(new ILexem[]
                                   {
                                       PATIENT_BENEFITS.sipBenefits,
                                       BENEFITS.sipBenefitViews,
                                       BaseObject.SSDisplayName
                                   }));
                attributes.Add(new Path(new ILexem[]
                                   {
                                       PATIENT_BENEFITS.sipBenefits,
                                       BENEFITS.siaBenefitName
                                   }));
                attributes.Add(new Path(PATIENT_BENEFITS.siaBeginDate));
                attributes.Add(new Path(PATIENT_BENEFITS.siaEndDate));
                attributes.Add(new Path(PATIENT_BENEFITS.siaLPU_INF));
                attributes.Add(new Path(PATIENT_BENEFITS.sichCreateType));
                BenefitsListView.Attributes = attributes;

                // Rows are ordered by benefit begin date.
                BenefitsListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(PATIENT_BENEFITS.siaBeginDate), false));

                // OR filter: non-private benefits are always shown; private ones only when LPU_INF
                // equals this LPU's own code or its TFOMS code; rows with empty LPU_INF are shown
                // too.
                Criteria rootCriteria = new Criteria(ConditionType.Or);

                rootCriteria.Add(new Criterion(new Path(new ILexem[] { PATIENT_BENEFITS.sipBenefits, BENEFITS.siaPrivate }), new ConstOperand(false)));

                Criteria criteria2 = new Criteria();
                criteria2.Add(new Criterion(new Path(new ILexem[] { PATIENT_BENEFITS.sipBenefits, BENEFITS.siaPrivate }), new ConstOperand(true)));

                Criteria orCriteria = new Criteria(ConditionType.Or);
                orCriteria.Add(new Criterion(new Path(new ILexem[] { PATIENT_BENEFITS.siaLPU_INF }), new ConstOperand(lpuMain.LpuCode.Value)));

                orCriteria.Add(new Criterion(new Path(new ILexem[] { PATIENT_BENEFITS.siaLPU_INF }), new ConstOperand(lpuMain.TFomsCode.Value)));

                criteria2.Add(orCriteria);
                rootCriteria.Add(criteria2);
                rootCriteria.Add(new Criterion(new Path(new ILexem[] { PATIENT_BENEFITS.siaLPU_INF }), new ConstOperand(null)));

                BenefitsListView.ViewFilter = rootCriteria;
                Connect(BenefitsListView);
            }
        }

        /// <summary>
        /// Adds the card LPU's default event type and code, which the click handler reads to build
        /// the event and generate its number.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            requiredAttributes.Add(new Path(new ILexem[]
                                                {
                                                    AMBULANCE_CARD.sipCardLpu,
                                                    LPU_MAIN.silLpuSettings,
                                                    LPU_SETTINGS.sichDefaultEventType
                                                }));
            requiredAttributes.Add(new Path(new ILexem[]
                                                {
                                                    AMBULANCE_CARD.sipCardLpu,
                                                    LPU_MAIN.siaCode
                                                }));
            return requiredAttributes;
        }

        /// <summary>
        /// On the first call only, decides whether booking is allowed, then always continues to the
        /// base refresh.
        /// </summary>
        public override void RefreshData()
        {
            if (firstRefresh)
            {
                // откроем прием только определенному кругу пользователей
                // свойство ConditionsEntryToTMK содержит логическое выражение с дополнительными критериями

                Process holderProcess = new Process("GetServerHolderInfo");
                // Asks the server for the state and parameters of the registration entry holder.
                holderProcess.SetParameterValue("HolderName", new ComponentKey("AKUZ", "RegistrationEntryHolder"));
                ProcessOutput result = holderProcess.Run();
                object state = result["State"];
                object Parameters = result["Parameters"];
                // If the holder is missing or not running, the button is left untouched and keeps
                // the disabled state set in the designer.
                if ((state != null) && ((ExecutionState)state == ExecutionState.Running))
                {
                    System.Collections.Generic.SortedList<string, string> paramList =
                        Parameters as System.Collections.Generic.SortedList<string, string>;

                    bool conditionEntryTMK = false;
                    string expressionString;

                    // A missing key or empty expression leaves the flag false, so booking stays
                    // disabled.
                    if(paramList.TryGetValue("ConditionsEntryToTMK", out expressionString))
                    {
                        if (!string.IsNullOrEmpty(expressionString))
                        {
                            try
                            {

                                // будем вычеслять лексему из специального условия
                                ILexem conditionsLexem = LexemProcessor.ParseAny(expressionString);

                                // загружаем необходимые атрибуты
                                Card.FetchAttributes = new PathsCollection(
                                    LexemProcessor.GetRequiredAttributes(conditionsLexem, null));
                                // The card is fetched with exactly the attributes the parsed
                                // expression needs before it is evaluated against the card.
                                Card.Fetch(false);

                                // cначала установим значение проверки - вдруг что не так
                                conditionEntryTMK = (bool)conditionsLexem.Evaluate(Card, null);
                            }
                            catch (Exception ex)
                            {
                                // обработаем исключение
                                conditionEntryTMK = false;
                                // Any parse, fetch or evaluation error is only traced; the flag
                                // stays false and the button is disabled.
                                TraceWrapper.WriteLine(string.Format("Ошибка обработки лексемы. {0}", ex));
                            }
                        }
                    }

                    // Enabled only when the holder is running and its expression evaluated to true
                    // for this card.
                    TeleconsultationRecordButton.Enabled = conditionEntryTMK;

                }
                // Cleared whatever the outcome, so a stopped holder or failed expression is not
                // retried on later refreshes.
                firstRefresh = false;
            }

            base.RefreshData();
        }

        #endregion

        public TelemedicineEntryForm()
        {
            InitializeComponent();
        }

        private void TeleconsultationRecordButton_Click(object sender, EventArgs e)
        {
            // The event type comes from the card LPU's default event type, resolved to an object
            // description name and passed through GetEventType; both attributes are preloaded by
            // GetRequiredAttributes.
            AMBULANCE_EVENT ambulanceEvent = (AMBULANCE_EVENT)BaseObject.GetInstance(AKUZDataForm.GetEventType(Event.DefaultEventType,
                                                                                     BaseObject.GetObjectDescription(
                                                                                      Card.CardLpu.LpuSettings.
                                                                                          DefaultEventType.Value).Name),true);

            // A generated event number is assigned only when the card's LPU is the local main LPU;
            // otherwise the number is left as created.
            if (BaseObject.Equals(Card.CardLpu, LocalConfiguration.LpuMain))
            {
                ambulanceEvent.Number.Value = GEN_NUMBERS.GenerateNumber("AKUZ.EVENT_BASE",
                                                                     Card.CardLpu.Code.Value,
                                                                     null);
            }               
            // Uses the card instance from the new event's apartment so the event, its card and the
            // entry all live in the same apartment.
            ambulanceEvent.AmbulanceCard = Card.GetTheSame(ambulanceEvent.Apartment);    
            // Time of day is dropped; the entry date below copies this date.
            ambulanceEvent.EventDate.Value = LocalConfiguration.GetDateTime().Date;

            // Created in the event's apartment alongside the event.
            ENTRY_TO_TELECONSULTATION entryToTelemedicine = ENTRY_TO_TELECONSULTATION.GetInstance(true, ambulanceEvent.Apartment);
            entryToTelemedicine.EntryPlace.Value = (Context == "registry") ? 1 : 7; //Через регистратуру (1) //Из вне (7)
            entryToTelemedicine.AmbulanceEvent = ambulanceEvent;
            entryToTelemedicine.EntryDate.Value = ambulanceEvent.EventDate.Value;
            entryToTelemedicine.TypeEntry.Value = 0; //На дому или вне дома
            // The registry form receives the new entry, and the isTeleconsultation flag is set on
            // the process data.
            Process process = new Process("OpenDoRegistryForm", new object[] { entryToTelemedicine });
            process.SetDataValue("isTeleconsultation", true);
            // The entry is attached to the event's collection before the process runs.
            ambulanceEvent.EntryAmbulances.Add(entryToTelemedicine);
            var result = process.Run();
            // A non-null result for the process is treated as a completed booking; otherwise
            // nothing is reported or refreshed.
            if (result[process] != null)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("{0} успешно записан(а) на телеконсультацию. ",Card.Patient), 
                                                     "Запись на телеконсультацию",
                                                     MessageBoxButtons.OK,
                                                     MessageBoxIcon.Information);
                // Reloads the entry list so the new entry appears, provided it passes the hidden
                // filter built in CustomInitControls.
                TeleEntryStandardListForm.RefreshList(false, true);
            }
        }
    }
}
