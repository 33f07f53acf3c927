/*
 * Lists the cancelled or postponed operation routes of patients who belong to the current post and
 * division, and opens a route's form on double-click. GetData calls GetPatientsWard, which gets
 * stay cards and their operation routes from GetPatients by querying with the workstation's date,
 * post, division and treating-doctor flag, then builds one grid row per route. Only routes for
 * which GenerateOperationListItem, through GetOtemena, finds a cancel or hold status get a row.
 * Each row's Tag holds the card and route pair; the selection handler copies it into
 * SelectedObject, which SetActionEnable and the double-click handler then read. Workstation values
 * come from GetArmAttribute through the private properties and are read again on each access.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.IO;
using VCLib.Common;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.GridView;
using PriteTra.Processes.UI;
using PriteTra.Processes;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.WinForms.Controls.GridView;
using VCLib.WinForms.Controls.NetGrid;
using System.Collections.Generic;
using static AKUZ.Client.UpperMenuActions;
using PriteTra.UI.Common;
using PriteTra.UI.OperProt;

namespace AKUZ.Client
{
    /// <summary>
    /// A MainPattern page that holds two views of the same rows: the designer's list view and a
    /// NetGrid created in code; RefreshPattern points the search bar at whichever one is in use.
    /// </summary>
    public class OperationCancelPattern : MainPattern
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Search bar whose text GetPatientsWard applies to the grid again after every reload, and
        /// whose search targets RefreshPattern resets on each refresh.
        /// </summary>
        private SearchControl searchControl1;
        /// <summary>
        /// Designer list view; its events go to the same handlers as NetGrid's, and RefreshPattern
        /// takes a null Parent on it to mean the grid is shown instead.
        /// </summary>
        private ScallableListView scallableListView1;
        /// <summary>
        /// Headers for the list view in this order: admission date, name, room, diagnosis,
        /// operation, operation time, cancel reason, protocol state, as set in InitializeComponent.
        /// </summary>
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;

        /// <summary>
        /// Each access casts the workstation attribute of that name; a value of another type makes
        /// the cast throw, and for the DateTime properties a missing (null) value throws on
        /// unboxing.
        /// </summary>
        private POST CurrentPost
        {
            get { return (POST)this.GetArmAttribute("CurrentPost"); }
        }

        private DateTime CurrentDate
        {
            get { return (DateTime)this.GetArmAttribute("CurrentDate"); }
        }

        private DateTime CurrentDateTime
        {
            get { return (DateTime)this.GetArmAttribute("CurrentDateTime"); }
        }

        private DIVISION CurrentDivision
        {
            get { return (DIVISION)this.GetArmAttribute("CurrentDivision"); }
        }

        /// <summary>
        /// Convert.ToBoolean returns false for a null attribute, so without this flag GetPatients
        /// builds the query for a doctor who is not treating.
        /// </summary>
        private bool IsTreatingDoctor
        {
            get { return Convert.ToBoolean(this.GetArmAttribute("IsTreatingDoctor")); }
        }

        private OPERATION_ROOM CurrentOperationRoom
        {
            get { return (OPERATION_ROOM)this.GetArmAttribute("CurrentOperationRoom"); }
        }

        /// <summary>
        /// The designer controls are built first; then the grid is created and its selection and
        /// double-click events go to the list view's handlers, and finally
        /// ArmExtension.SetNetGridEvents is called with this page.
        /// </summary>
        public OperationCancelPattern()
        {
            this.InitializeComponent();

            this.NetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            this.NetGrid.Name = "PatientsInDivisionPatternView";
            this.NetGrid.SelectionChanged += new EventHandler(scallableListView1_SelectedIndexChanged);
            this.NetGrid.DoubleClick += new EventHandler(scallableListView1_DoubleClick);
            ArmExtension.SetNetGridEvents(this);
        }

        /// <summary>
        /// The page's own rows are built by GetPatientsWard before the base loading step runs.
        /// </summary>
        public override void GetData()
        {
            this.GetPatientsWard();

            base.GetData();
        }

        /// <summary>
        /// The base refresh runs first; then the search bar is pointed at the grid when the list
        /// view has no parent, and at the list view otherwise.
        /// </summary>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData,needLoadingCircle);

            if (this.scallableListView1.Parent == null)                            //если показывается датагрид
                this.searchControl1.SetSearchTypesCollection(this.NetGrid);
            else
                this.searchControl1.SetSearchTypesCollection(this.scallableListView1);
        }

        public override void SetActionEnable()
        {
            //Установить кнопки для выбранного объекта, если объект отсутствует- блокировать кнопку
            object obj = null;
            // Buttons are enabled for the route half of a selected card and route pair; any other
            // selection, including null, passes null to BaseItemEnable.
            if (this.SelectedObject is KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)
            {
                KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION> tmp = (KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)this.SelectedObject;
                obj = (ROUTE_TO_OPERATION)tmp.Value;
            }

            this.UpperMenu.BaseItemEnable(obj);

            // Collects each group's items plus their IncludeItems one level deep; items nested
            // below an included item are not collected.
            List<ActionItem> allItems = new List<ActionItem>();
            //Собрали все кнопки верхнего меню
            foreach (KeyValuePair<int, ActionGroup> item in this.UpperMenu.Groups)
            {
                foreach (ActionItem it in item.Value.Items)
                {
                    allItems.Add(it);
                    if (it.IncludeItems != null)
                    {
                        allItems.AddRange(it.IncludeItems);
                    }
                }
            }

            // Settings and operation-plan printing are switched on after BaseItemEnable, whatever
            // it decided, so they stay usable with nothing selected.
            foreach (var item in allItems)
            {
                if (item.Type == typeof(SettingsDivisionAction) || item.Type == typeof(PrintOperationPlanAction))
                {
                    item.Enabled = true;
                }
            }
          }

        /// <summary>
        /// Builds one row per route of each card returned by GetPatients. The row holds admission
        /// date, patient name, room and diagnosis, followed by the operation columns from
        /// GenerateOperationListItem. Rows go only to NetGrid; after that the grid is filled from
        /// its data table, saved settings are restored and the current search text is applied
        /// again.
        /// </summary>
        private void GetPatientsWard()
        {
            ArmExtension.SetPreferenceNetGrid(this, this.scallableListView1);

            var patientsMovement = GetPatients();

            foreach (var item in patientsMovement)
            {
                MOVEMENTS_DIVISION_CARD mdc = item.Key;

                // ArrayList.Adapter wraps the route list so it can be sorted in place with the
                // non-generic BaseObjectComparer on route date; the list held in the dictionary is
                // reordered, not copied.
                ArrayList.Adapter(item.Value).Sort(
                                        new BaseObjectComparer(PRESCRIPTION_RECORD.siaRouteDate, true));

                foreach (ROUTE_TO_OPERATION protocol in item.Value)
                {
                    // The post check depends only on the card, not the route. When the episode's
                    // post is missing or differs from the current post, none of that card's routes
                    // produce a row.
                    POST post = (POST)mdc.GetAttribute(MEDICAL_EPISODE.sipPost);
                    if (post != null && BaseObject.Equals(post, (POST)this.GetArmAttribute("CurrentPost")))
                    {
                        // The admission date is formatted as dd.MM.yyyy; DateIn.Value is read
                        // without a check, so every listed card is expected to have an admission
                        // date.
                        ListViewItem listViewitem = new ListViewItem(mdc.DateIn.Value.ToString("dd.MM.yyyy"));

                        listViewitem.Name = "lviOtmenalistViewView";
                        // The Tag carries the card and route pair; GenerateOperationListItem, the
                        // selection handler and the double-click handler all cast it back to this
                        // exact KeyValuePair type.
                        listViewitem.Tag = new System.Collections.Generic.KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>(mdc, protocol);

                        listViewitem.SubItems.Add(mdc.Movement.EmergencyEvent.AmbulanceCard.Patient.FIO.Value);
                        // An empty room becomes a single space and an empty diagnosis a
                        // placeholder text, so every row has the same four leading columns before
                        // the operation columns are appended.
                        if (!mdc.Chamber.IsNull)
                        {
                            listViewitem.SubItems.Add(mdc.Chamber.Value);
                        }
                        else
                        {
                            listViewitem.SubItems.Add(" ");
                        }

                        if (mdc.Mkb.IsEmpty)
                        {
                            listViewitem.SubItems.Add("Не установлен");
                        }
                        else
                        {
                            String s = mdc.Mkb.Value;
                            listViewitem.SubItems.Add(s);
                        }

                        // A null return means the route is neither cancelled nor on hold, and such
                        // a route gets no row; for example, a card with three routes of which only
                        // one is cancelled yields one row.
                        listViewitem = this.GenerateOperationListItem(listViewitem);
                        if (listViewitem != null)
                        {
                            this.NetGrid.AddRowNetGrid(listViewitem,null,-1);
                        }
                    }
                }
            }

             // FillWithDataTable runs only after all rows are added; RestoreSettings then applies
             // the saved grid settings to the filled grid.
             this.NetGrid.FillWithDataTable();

             ArmExtension.RestoreSettings(this, null);
             // A single space is set first, so the second assignment differs from the current
             // value unless the box itself holds a single space, and the search is applied to the
             // newly loaded rows.
             this.NetGrid.SearchAsType.SearchText = " ";
             this.NetGrid.SearchAsType.SearchText = this.searchControl1.SearchBox.Text;
        }

        /// <summary>
        /// Builds and runs one query for stay cards. Its AND-combined conditions are: admission on
        /// or before CurrentDate, a treatment link to the current post when the flag is set, a
        /// division condition, and a condition that the patient is still present. Only cards whose
        /// emergency event has at least one route to operation are returned, each mapped to a copy
        /// of its route list.
        /// </summary>
        private Dictionary<MOVEMENTS_DIVISION_CARD, List<ROUTE_TO_OPERATION>> GetPatients()
        {
            Query query = new Query("AKUZ.MOVEMENTS_DIVISION_CARD");

            Criteria criteria = new Criteria();
            // Исключить карты с датой истории болезни, большей, чем выбранная дата
            if (this.IsTreatingDoctor == false)
            {
                criteria.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateIn),
                                           new ConstOperand(this.CurrentDate),
                                           CriterionOperator.LessOrEqual));
            }
            else
            {
                // Сам лечит
                CriterionChildExists postTreatCriterion = new CriterionChildExists();
                // For a treating doctor, the card must also have a POST_TREAT child for
                // CurrentPost whose care began on or before CurrentDate and either has no end or
                // ends after it. For example, with CurrentDate the 10th, care ending on the 10th
                // does not match and care ending on the 11th does.
                postTreatCriterion.Path = new Path(MEDICAL_EPISODE.sicPostTreats);
                postTreatCriterion.EntityName = "AKUZ.POST_TREAT";

                criteria.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateIn),
                                          new ConstOperand(this.CurrentDate),
                                          CriterionOperator.LessOrEqual));


                Criteria treatCriteria = new Criteria();
                treatCriteria.Add(new Criterion(new Path(POST_TREAT.sipPost),
                                            new BaseObjectOperand(this.CurrentPost)));

                treatCriteria.Add(new Criterion(new Path(POST_TREAT.siaBeginCareDate),
                                            new ConstOperand(this.CurrentDate),
                                            CriterionOperator.LessOrEqual));

                // This OR group covers open-ended care (no end date) and care that ends strictly
                // after CurrentDate; it is nested inside the POST_TREAT condition, not added to
                // the top-level criteria.
                Criteria treatCriteria1 = new Criteria(ConditionType.Or);
                treatCriteria1.Add(new Criterion(new Path(POST_TREAT.siaEndCareDate),
                                                new ConstOperand(null)));
                treatCriteria1.Add(new Criterion(new Path(POST_TREAT.siaEndCareDate),
                                                new ConstOperand(this.CurrentDate),
                                                CriterionOperator.Greater));
                treatCriteria.Add(treatCriteria1);
                postTreatCriterion.Condition = treatCriteria;
                criteria.Add(postTreatCriterion);
            }

            //Поиск карт пребывания по заданному отделению
            if (((BaseObject)CurrentDivision.DivisionType).EqualsTo(((BaseEnumHolder)PriteTra.UI.Common.UIHelper.GetComponent<EnumHolder>(this.ARMMainForm, BaseEnumHolder.Key))["DivisionType", 6, null]))    //если в отделении
            {
                // Найденные выше карты пребывания по отделению должны иметь карты реанимации по заданному отд. + дате
                CriterionChildExists reanCriterion = new CriterionChildExists();
                // When the division type equals the enum entry looked up under DivisionType with
                // key 6, the card needs a reanimation child in CurrentDivision that
                // ReanimationCardPresentOn matches for CurrentDate. Otherwise the card's own
                // division must be CurrentDivision.
                reanCriterion.Path = new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards);
                reanCriterion.EntityName = "AKUZ.MOVEMENTS_DIVISION_REANIMATION_CARD";
                Criteria reanCriteria = new Criteria();

                reanCriteria.Add(ReanimationCardPresentOn(this.CurrentDate));

                reanCriteria.Add(new Criterion(
                                    new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision),
                                    new BaseObjectOperand(this.CurrentDivision)));

                reanCriterion.Condition = reanCriteria;
                criteria.Add(reanCriterion);
            }
            else
            {
                // Найденные выше карты пребывания должны быть по заданному отделению
                criteria.Add(
                        new Criterion(
                                        new Path(MOVEMENTS_DIVISION_CARD.sipDivision),
                                        new BaseObjectOperand(this.CurrentDivision)));
            }

            // Still-present condition: either both the stay's real out date and the episode's out
            // date are empty, or both fall on or after CurrentDate. For example, with CurrentDate
            // the 10th, out dates of the 12th pass, while a real out date of the 8th fails both
            // branches.
            Criteria temp = new Criteria(ConditionType.Or);
            Criteria temp1 = new Criteria(ConditionType.And);
            temp1.Add(new Criterion(
                        new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut),
                        new ConstOperand(null)));
            temp1.Add(new Criterion(
                        new Path(MEDICAL_EPISODE.siaDateOut),
                        new ConstOperand(null)));
            temp.Add(temp1);
            temp1 = new Criteria(ConditionType.And);
            temp1.Add(new Criterion(
                        new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut),
                        new ConstOperand(this.CurrentDate),
                        CriterionOperator.GreaterOrEqual));
            temp1.Add(new Criterion(
                        new Path(MEDICAL_EPISODE.siaDateOut),
                        new ConstOperand(this.CurrentDate),
                        CriterionOperator.GreaterOrEqual));
            temp.Add(temp1);
            criteria.Add(temp);

            //Добавляем Криетрии
            query.Condition = criteria;
            // The return paths below name the attributes fetched with each card. They include the
            // values read later in code: room, diagnoses, episode post, patient name, routes with
            // their relationships, hold and cancel records, and protocol stages.
            query.TempTableMode = true;
            // добавляем возвращаемые поля:
            query.ReturnAttributes = new PathsCollection();
            // дата поступления
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDateIn));
            // дата выписки
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDateOut));
            // номер палаты
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaChamber));
            // Реальная дата пребывания в отделении
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            // Реальная дата  выбытия из отделения
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut));
            // Плановая дата выбытия из отделения
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaPlannedOutDate));
            // Вид движения (Способ поступления) для карты пребывания
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeIn));
            // Способ выбытия для карты пребывания
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut));
            // отделение
            query.ReturnAttributes.Add(
                new Path(
                    MOVEMENTS_DIVISION_CARD.sipDivision,
                    DIVISION.siaName));

            //Место
            query.ReturnAttributes.Add(
                new Path(MOVEMENTS_DIVISION_CARD.sipStructureBed,
                          STRUCTURE_BED.siaName));

            // диагноз
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaMkb));
            // диагноз
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDiagnosis));
            // лечащий врач
            query.ReturnAttributes.Add(
                                                   new Path(
                                                       MEDICAL_EPISODE.sipPost,
                                                       BaseObject.SSDisplayName));

            // Карта реанимации
            // Дата поступления в реанимацию
            query.ReturnAttributes.Add(
                new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards,
                            MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn));

            // Дата выбытия из реанимации
            query.ReturnAttributes.Add(
                            new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards,
                                    MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut));

            //Название отделения реанимации
            query.ReturnAttributes.Add(
                new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards,
                        MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision,
                                DIVISION.siaName));

            //Поля для фильтрации
            query.ReturnAttributes.Add(
                new Path(
                        MOVEMENTS_DIVISION_CARD.sipMovement,
                        MOVEMENT.siaMkb));

            query.ReturnAttributes.Add(
                new Path(
                        MOVEMENTS_DIVISION_CARD.sipMovement,
                        BaseObject.SSDisplayName));

            query.ReturnAttributes.Add(
                new Path(
                        MOVEMENTS_DIVISION_CARD.sipMovement,
                        MOVEMENT.siaMedCardNumber));

            query.ReturnAttributes.Add(
                new Path(
                       MOVEMENTS_DIVISION_CARD.sipMovement,
                       MOVEMENT.sipEmergencyEvent));

            query.ReturnAttributes.Add(
                new Path(
                       MOVEMENTS_DIVISION_CARD.sipMovement,
                       MOVEMENT.silPermissionMovenments));

            query.ReturnAttributes.Add(
                new Path(
                       MOVEMENTS_DIVISION_CARD.sipMovement,
                       MOVEMENT.sicMovementResults,
                       MOVEMENT_RESULT.siaDatIn));

            query.ReturnAttributes.Add(
                new Path(
                       MOVEMENTS_DIVISION_CARD.sipMovement,
                       MOVEMENT.sicMovementResults,
                       MOVEMENT_RESULT.siaDatOut));

            query.ReturnAttributes.Add(
                new Path(
                        MOVEMENTS_DIVISION_CARD.sipMovement,
                        MOVEMENT.sicMovementResults,
                        MOVEMENT_RESULT.sipDivision));

            query.ReturnAttributes.Add(
                new Path(
                        MOVEMENTS_DIVISION_CARD.sipMovement,
                        MOVEMENT.sicMovementResults,
                        MOVEMENT_RESULT.sipStructureBed));

            //Выписки из историй болезни
            query.ReturnAttributes.Add(
                new Path(
                        MOVEMENTS_DIVISION_CARD.sipMovement,
                        new StepAs("AKUZ.MEDICALCARD_REGISTRATION"),
                        MOVEMENT.sicHospitalSummaryEpicriss,
                        HOSPITAL_SUMMARY_EPICRIS.siaDateEnd));
            query.ReturnAttributes.Add(
                new Path(
                        MOVEMENTS_DIVISION_CARD.sipMovement,
                        new StepAs("AKUZ.MEDICALCARD_REGISTRATION"),
                        MOVEMENT.sicHospitalSummaryEpicriss,
                        HOSPITAL_SUMMARY_EPICRIS.sipDivision));

            // The paths from here on reach the patient and the routes through the card's movement
            // and emergency event, the same chain that GetPatientsWard and GetPatients walk in
            // code.
            query.ReturnAttributes.Add(
                new Path(
                        MOVEMENTS_DIVISION_CARD.sipMovement,
                        MOVEMENT.sipEmergencyEvent,
                        AMBULANCE_EVENT.silListOfDestination));

            //Пациент
            query.ReturnAttributes.Add(
                new Path(
                    MOVEMENTS_DIVISION_CARD.sipMovement,
                    MOVEMENT.sipEmergencyEvent,
                    EVENT_BASE.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient,
                    PATIENT.siaFIO));
            //Пациент
            query.ReturnAttributes.Add(
                new Path(
                    MOVEMENTS_DIVISION_CARD.sipMovement,
                    MOVEMENT.sipEmergencyEvent,
                    EVENT_BASE.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient,
                    PATIENT.siacFIO));
            //Дата рождения
            query.ReturnAttributes.Add(
                new Path(
                    MOVEMENTS_DIVISION_CARD.sipMovement,
                    MOVEMENT.sipEmergencyEvent,
                    EVENT_BASE.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient,
                    PATIENT.siaBirthday));

            query.ReturnAttributes.Add(
                            new Path(
                                        MOVEMENTS_DIVISION_CARD.sipMovement,
                                        MOVEMENT.sipEmergencyEvent,
                                        EMERGENCY_EVENT.sicRouteToOperations,
                                        PRESCRIPTION_RECORD.siaRouteDate));

            query.ReturnAttributes.Add(
                            new Path(
                                        MOVEMENTS_DIVISION_CARD.sipMovement,
                                        MOVEMENT.sipEmergencyEvent,
                                        EMERGENCY_EVENT.sicRouteToOperations,
                                        PRESCRIPTION_RECORD.sipRoutingDivision));

            query.ReturnAttributes.Add(
                        new Path(
                                    MOVEMENTS_DIVISION_CARD.sipMovement,
                                    MOVEMENT.sipEmergencyEvent,
                                    EMERGENCY_EVENT.sicRouteToOperations,
                                    ROUTE_TO_OPERATION.siaSummaryOperationName));

            query.ReturnAttributes.Add(
                        new Path(
                                    MOVEMENTS_DIVISION_CARD.sipMovement,
                                    MOVEMENT.sipEmergencyEvent,
                                    EMERGENCY_EVENT.sicRouteToOperations,
                                    ROUTE_TO_OPERATION.siaOperationPlannedDate));

            query.ReturnAttributes.Add(
                        new Path(
                                    MOVEMENTS_DIVISION_CARD.sipMovement,
                                    MOVEMENT.sipEmergencyEvent,
                                    EMERGENCY_EVENT.sicRouteToOperations,
                                    ROUTE_TO_OPERATION.silPlannedOperation,
                                    PLANNED_OPERATION.siaOperationTime));

            // The protocol stage paths (last event, begin time, stage type, creator) are the ones
            // GetOtemena's protocol check reads.
            query.ReturnAttributes.Add(
                    new Path(
                                MOVEMENTS_DIVISION_CARD.sipMovement,
                                MOVEMENT.sipEmergencyEvent,
                                EMERGENCY_EVENT.sicRouteToOperations,
                                ROUTE_TO_OPERATION.silOperationProtocol,
                                OPERATION_PROTOCOL.sicOperationProtocolStages,
                                OPERATION_PROTOCOL_STAGE.sipLastEvent));

            query.ReturnAttributes.Add(
                    new Path(
                                MOVEMENTS_DIVISION_CARD.sipMovement,
                                MOVEMENT.sipEmergencyEvent,
                                EMERGENCY_EVENT.sicRouteToOperations,
                                ROUTE_TO_OPERATION.silOperationProtocol,
                                OPERATION_PROTOCOL.sicOperationProtocolStages,
                                OPERATION_PROTOCOL_STAGE.siaBeginTime));
            query.ReturnAttributes.Add(
                    new Path(
                                MOVEMENTS_DIVISION_CARD.sipMovement,
                                MOVEMENT.sipEmergencyEvent,
                                EMERGENCY_EVENT.sicRouteToOperations,
                                ROUTE_TO_OPERATION.silOperationProtocol,
                                OPERATION_PROTOCOL.sicOperationProtocolStages,
                                OPERATION_PROTOCOL_STAGE.sichStageType));

            query.ReturnAttributes.Add(
                    new Path(
                                MOVEMENTS_DIVISION_CARD.sipMovement,
                                MOVEMENT.sipEmergencyEvent,
                                EMERGENCY_EVENT.sicRouteToOperations,
                                ROUTE_TO_OPERATION.silOperationProtocol,
                                OPERATION_PROTOCOL.sicOperationProtocolStages,
                                OPERATION_PROTOCOL_STAGE.sipCreatePost,
                                POST.sipWorker,
                                WORKER.siaFIO));

            query.ReturnAttributes.Add(
                        new Path(
                                    MOVEMENTS_DIVISION_CARD.sipMovement,
                                    MOVEMENT.sipEmergencyEvent,
                                    EMERGENCY_EVENT.sicRouteToOperations,
                                    MEDICAL_RECORD.sicRelationships,
                                    MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));

            // The relationship link is requested once for each entity name given to StepAs (hold,
            // cancel, surgical operation), matching the typed lookups of hold and cancel links in
            // GetOtemena.
            query.ReturnAttributes.Add(
                        new Path(
                                    MOVEMENTS_DIVISION_CARD.sipMovement,
                                    MOVEMENT.sipEmergencyEvent,
                                    EMERGENCY_EVENT.sicRouteToOperations,
                                    MEDICAL_RECORD.sicRelationships,
                                    MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                                    new StepAs("AKUZ.HOLD_OPERATION"),
                                    HOLD_OPERATION.sichReasonType));

            query.ReturnAttributes.Add(
                      new Path(
                                  MOVEMENTS_DIVISION_CARD.sipMovement,
                                  MOVEMENT.sipEmergencyEvent,
                                  EMERGENCY_EVENT.sicRouteToOperations,
                                  MEDICAL_RECORD.sicRelationships,
                                  MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                                  new StepAs("AKUZ.CANCEL_OPERATION"),
                                  CANCEL_OPERATION.sichReasonType));

            query.ReturnAttributes.Add(
                     new Path(
                                 MOVEMENTS_DIVISION_CARD.sipMovement,
                                 MOVEMENT.sipEmergencyEvent,
                                 EMERGENCY_EVENT.sicRouteToOperations,
                                 MEDICAL_RECORD.sicRelationships,
                                 MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                                 new StepAs("AKUZ.SURGICAL_OPERATION"),
                                 AMBULANCE_CARD_RECORD.siaPostingDate));

            query.ReturnAttributes.Add(
                        new Path(
                                    MOVEMENTS_DIVISION_CARD.sipMovement,
                                    MOVEMENT.sipEmergencyEvent,
                                    EMERGENCY_EVENT.sicRouteToOperations,
                                    MEDICAL_RECORD.sicRelationships,
                                    MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                                    new StepAs("AKUZ.HOLD_OPERATION"),
                                    MEDICAL_RECORD.sipPost,
                                    POST.sipWorker,
                                    WORKER.siaFIO));

            query.ReturnAttributes.Add(
                       new Path(
                                   MOVEMENTS_DIVISION_CARD.sipMovement,
                                   MOVEMENT.sipEmergencyEvent,
                                   EMERGENCY_EVENT.sicRouteToOperations,
                                   MEDICAL_RECORD.sicRelationships,
                                   MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                                   new StepAs("AKUZ.CANCEL_OPERATION"),
                                   MEDICAL_RECORD.sipPost,
                                   POST.sipWorker,
                                   WORKER.siaFIO));

            // The query runs once; its result is then sorted by patient last name, reached through
            // the movement, event, ambulance card and patient chain.
            QueryResult queryResult = query.Run();
            queryResult.Sort(new LexemList(new Path(
                                                    MOVEMENTS_DIVISION_CARD.sipMovement,
                                                    MOVEMENT.sipEmergencyEvent,
                                                    EVENT_BASE.sipAmbulanceCard,
                                                    AMBULANCE_CARD.sipPatient,
                                                    PATIENT.siaLastName)));

            // Only cards with at least one route are kept, each mapped to a new list copied from
            // its routes. Dictionary.Add throws if a card equal to one already added comes back
            // again in the result.
            Dictionary<MOVEMENTS_DIVISION_CARD, List<ROUTE_TO_OPERATION>> tmp = new Dictionary<MOVEMENTS_DIVISION_CARD, List<ROUTE_TO_OPERATION>>();
            //Добавляем в выходной список только те карты пребывания, у которых есть операции в МО
            foreach (MOVEMENTS_DIVISION_CARD movDivCard in queryResult)
            {
                if (movDivCard.Movement.EmergencyEvent.RouteToOperations.Count > 0)
                {
                    List<ROUTE_TO_OPERATION> operations = new List<ROUTE_TO_OPERATION>();
                    foreach (ROUTE_TO_OPERATION route in movDivCard.Movement.EmergencyEvent.RouteToOperations)
                    {
                        operations.Add(route);
                    }
                    tmp.Add(movDivCard, operations);
                }
            }

            return tmp;
        }

        /// <summary>
        /// Returns the status text for a route, or an empty string when none applies. A cancel link
        /// takes precedence over a hold link, and only the first link of that kind is read; the
        /// text is the prefix, the reason type and the worker's FIO. The protocol is checked last.
        /// </summary>
        private String GetOtemena(ROUTE_TO_OPERATION route)
        {
            String otemena = String.Empty;

            List<MEDICAL_RECORD_RELATIONSHIP> relCancel= DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_OPERATION>(route.Relationships);

            // For example, a route with one hold and one cancel link gets the cancel text, and a
            // route with only a hold link gets the postponed text.
            if (relCancel.Count == 0)
            {
                List<MEDICAL_RECORD_RELATIONSHIP> relWait = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<HOLD_OPERATION>(route.Relationships);
                if (relWait.Count > 0)
                {
                    otemena = "Отложена(" + ((HOLD_OPERATION)relWait[0].MedicalRecordLink).ReasonType.ToString()+"."+((HOLD_OPERATION)relWait[0].MedicalRecordLink).Post.Worker.FIO.Value+").";
                }
            }
            else
            {
                otemena = "Отменена(" + ((CANCEL_OPERATION)relCancel[0].MedicalRecordLink).ReasonType.ToString() + "." + ((CANCEL_OPERATION)relCancel[0].MedicalRecordLink).Post.Worker.FIO.Value + ").";
            }

            //проверяем протокол
            if (route.OperationProtocol != null)
            {
                // The actual stage decides the protocol case: when it is of type Cancel, the text
                // gets the stage creator's display name and the stage begin date as dd.MM.yyyy.
                var lastStage = route.OperationProtocol.GetActualStage(false, true);
                // The IsNullOrEmpty check keeps a text already built from a cancel or hold link
                // from being replaced by the protocol text.
                if (lastStage != null && lastStage.StageType.Value == OPERATION_PROTOCOL_STAGE_TYPE_ENUM.Cancel && String.IsNullOrEmpty(otemena) )
                {
                    otemena = "Отменена в протоколе."+lastStage.CreatePost.DisplayName+"."+lastStage.BeginTime.Value.ToString("dd.MM.yyyy")+".";
                }
            }

            return otemena;
        }

        /// <summary>
        /// Appends the operation name, the plan state and the status text to a row whose Tag is
        /// already the card and route pair. It returns null when GetOtemena finds no status, and
        /// the caller then drops the row.
        /// </summary>
        private ListViewItem GenerateOperationListItem(ListViewItem item)
        {
            KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION> pair = (KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)item.Tag;

            String otemena = GetOtemena(pair.Value);

            if (!String.IsNullOrEmpty(otemena))
            {
                item.SubItems.Add(pair.Value.GetAttributeAsString(ROUTE_TO_OPERATION.siaSummaryOperationName));

                // A non-null PlannedOperation means the route is still linked to a plan, which the
                // row flags with a warning text; otherwise the row says it was removed from the
                // plan.
                if (pair.Value.PlannedOperation != null)
                {
                    item.SubItems.Add("Не удалена из плана!!!");
                }
                else
                {
                    item.SubItems.Add("Удалена из плана");
                }
                item.SubItems.Add(otemena);
            }
            else
            {
                item = null;
            }
            return item;
        }

        /// <summary>
        /// Handles both grid selection changes and list view index changes, yet always reads the
        /// selection from NetGrid. A card and route pair shows the card in the main form's info
        /// panel; anything else clears SelectedObject. The refresh afterwards passes needGetData
        /// false, so the rows are not rebuilt.
        /// </summary>
        private void scallableListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SelectedObject = this.NetGrid.GetSelectedObject();
            if (this.SelectedObject is KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)
            {
                KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION> pair =
                    (KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)this.SelectedObject;

                this.SelectedObject = pair;
                this.ARMMainForm.SetInfoPanel(pair.Key);
            }
            else
            {
                this.SelectedObject = null;
            }

            this.RefreshPattern(false,true);
        }

        /// <summary>
        /// Opens the route's form for the selected pair only when the card has a division
        /// diagnosis; otherwise a message asks for one and nothing opens. Before it runs, the
        /// process gets the card, post and date under the keys CurrentCard, CurrentPost and
        /// CurrentDate.
        /// </summary>
        private void scallableListView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.SelectedObject is KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)
            {
                KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION> pair =
                    (KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)this.SelectedObject;

                // Проверить, установлен ли диагноз
                if (pair.Key.Mkb.IsEmpty)
                {
                    MessageBox.Show("Установите текущий диагноз отделения");
                    return;
                }
                VCLib.Common.Process process = OpenFormProcess.Create(pair.Value, true, this.Context, this, null);

                process.SetDataValue(
                                "CurrentCard",
                                pair.Key);

                process.SetDataValue(
                                "CurrentPost",
                                this.CurrentPost);

                process.SetDataValue("CurrentDate", this.CurrentDate);
                // A non-null result for this process leads to merging the route with ArmSave and
                // to a refresh that rebuilds the rows; a null result leaves both the data and the
                // rows as they were.
                if (process.Run()[process] != null) // Средствами закрытия, т.е. для Save
                {
                    ArmExtension.ArmSave(pair.Value, ArmExtension.ArmSaveMode.Merge);
                    this.RefreshPattern(true);  
                }
            }
        }

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then passes the
        /// call on to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the search bar is docked at the top with a fixed height of 27, and the
        /// list view fills the rest in details view with full-row, single selection and eight
        /// columns. The list view is added to Controls before the search bar, so docking places the
        /// bar first and the list view below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Location = new System.Drawing.Point(0, 0);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(771, 27);
            this.searchControl1.TabIndex = 0;
            // 
            // scallableListView1
            // 
            this.scallableListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.scallableListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scallableListView1.EditorMode = false;
            this.scallableListView1.FullRowSelect = true;
            this.scallableListView1.GridLines = true;
            this.scallableListView1.GroupItemByColor = false;
            this.scallableListView1.HideSelection = false;
            this.scallableListView1.Location = new System.Drawing.Point(0, 27);
            this.scallableListView1.MultiSelect = false;
            this.scallableListView1.Name = "scallableListView1";
            this.scallableListView1.OwnerDraw = true;
            this.scallableListView1.ShowItemToolTips = true;
            this.scallableListView1.Size = new System.Drawing.Size(771, 449);
            this.scallableListView1.TabIndex = 1;
            this.scallableListView1.UseCompatibleStateImageBehavior = false;
            this.scallableListView1.View = System.Windows.Forms.View.Details;
            this.scallableListView1.SelectedIndexChanged += new System.EventHandler(this.scallableListView1_SelectedIndexChanged);
            this.scallableListView1.DoubleClick += new System.EventHandler(this.scallableListView1_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата поступления";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ФИО";
            this.columnHeader2.Width = 276;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Палата";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Диагноз";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Операция";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Время операции";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Причина отмены";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Состояние протокола";
            // 
            // OperationCancelPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scallableListView1);
            this.Controls.Add(this.searchControl1);
            this.Name = "OperationCancelPanel";
            this.Size = new System.Drawing.Size(771, 476);
            this.ResumeLayout(false);
        }
    }
}
