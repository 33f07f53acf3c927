/*
 * Shows a list of patients in the current division whose routes to operation still lie ahead, and
 * lets the user open a route's form. GetData calls GetPatientsWard, which runs the card query in
 * GetPatients and keeps only cards whose post equals CurrentPost. It turns each card–route pair
 * into a nine-column row through GenerateOperationListItem, GetOtemena and GetProtocolInformation.
 * Every row's Tag holds its card–route pair. The selection handler copies that pair into
 * SelectedObject, which SetActionEnable and the double-click handler read. Post, dates, division
 * and the treating-doctor flag are read from ARM attributes on each access, with nothing cached.
 */
#region Usings

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI.Container;
using PriteTra.Processes.UI;

using VCLib.Common;
using VCLib.WinForms.Controls;
using PriteTra.Processes.Common;

using AKUZ.Entities;
using AKUZ.Common;
#endregion

namespace AKUZ.Client
{
    /// <summary>
    /// Rows come from card–route pairs, so one card with three qualifying routes gives three rows.
    /// SelectedObject holds one such KeyValuePair or null.
    /// </summary>
    public class OperationBeforePattern : MainPattern
    {
        #region Свойства
        /// <summary>
        /// Текущий пост
        /// </summary>
        private POST CurrentPost
        {
            get
            {
                // Each of these properties calls GetArmAttribute on every access, and the result
                // is cast to the expected type.
                return (POST)GetArmAttribute("CurrentPost");
            }
        }

        /// <summary>
        /// Текущая дата
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                // Unboxing to DateTime throws if the attribute is null or holds another type. The
                // same holds for CurrentDateTime.
                return (DateTime)GetArmAttribute("CurrentDate");
            }
        }

        /// <summary>
        /// Текущие дата и время
        /// </summary>
        private DateTime CurrentDateTime
        {
            get
            {
                return (DateTime)GetArmAttribute("CurrentDateTime");
            }
        }

        /// <summary>
        /// Текущее отделение
        /// </summary>
        private DIVISION CurrentDivision
        {
            get
            {
                return (DIVISION)GetArmAttribute("CurrentDivision");
            }
        }

        /// <summary>
        /// Признак состоит ли пользователь в группе "Лечащие врачи"
        /// </summary>
        private bool IsTreatingDoctor
        {
            get
            {
                // Unlike the date casts, Convert.ToBoolean returns false for a null attribute. A
                // missing flag therefore means GetPatients skips the post-treat filter.
                return Convert.ToBoolean(GetArmAttribute("IsTreatingDoctor"));
            }
        }

        /// <summary>
        /// Текущая операционная
        /// </summary>
        private OPERATION_ROOM CurrentOperationRoom
        {
            get
            {
                return (OPERATION_ROOM)GetArmAttribute("CurrentOperationRoom");
            }
        }
        #endregion

        #region Конструктор
        public OperationBeforePattern()
        {
            // This constructor only builds the designer controls. Rows appear once GetData runs.
            InitializeComponent();
        }
        #endregion

        #region Методы
        /// <summary>
        /// Получение данных
        /// </summary>
        public override void GetData()
        {
            // GetPatientsWard clears and refills scallableListView1, so each GetData call drops
            // the previous rows and any selection made on them.
            GetPatientsWard();
            base.GetData();
        }

        /// <summary>
        /// Обновление шаблона
        /// </summary>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {   
            base.RefreshPattern(needGetData, needLoadingCircle);
            // Runs after base.RefreshPattern, so when that refresh fetched data, the search
            // control is handed the list with its new rows.
            searchControl1.SetSearchTypesCollection(scallableListView1);
        }

        public override void SetActionEnable()
        {
            // Stays null unless SelectedObject is a card–route pair. BaseItemEnable then receives
            // the route (the pair's Value), never the card.
            object baseObject = null;
            if (this.SelectedObject is KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)
            {
                KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION> selectedObject = (KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)this.SelectedObject;
                baseObject = selectedObject.Value;
            }
            UpperMenu.BaseItemEnable(baseObject);

            // Flattens the menu into every group item plus that item's IncludeItems, one level
            // deep. IncludeItems nested inside an IncludeItem are not visited.
            List<UpperMenuActions.ActionItem> al = new List<UpperMenuActions.ActionItem>();
            foreach (KeyValuePair<int, UpperMenuActions.ActionGroup> ag in UpperMenu.Groups)
            {
                foreach (UpperMenuActions.ActionItem ai in ag.Value.Items)
                {
                    al.Add(ai);
                    if (ai.IncludeItems != null)
                    {
                        al.AddRange(ai.IncludeItems);
                    }
                }
            }
            foreach (UpperMenuActions.ActionItem ai in al)
            {
                // These four action types are set Enabled after BaseItemEnable, so they stay
                // available even with nothing selected. Other items keep whatever BaseItemEnable
                // gave them.
                if (ai.Type == typeof(SettingsDivisionAction) ||
                    ai.Type == typeof(PrintSevenFormAction) ||
                    ai.Type == typeof(ExecutionAppointmentAction) ||
                    ai.Type == typeof(PrintOperationPlanAction))
                {
                    ai.Enabled = true;
                }

            }
        }
        /// <summary>
        /// Метод получения данных пациентов палаты
        /// </summary>
        private void GetPatientsWard()
        {
            // BeginUpdate and EndUpdate wrap the whole clear-and-refill, so the list repaints once
            // instead of once per added row.
            scallableListView1.BeginUpdate();
            scallableListView1.Items.Clear();
            Dictionary<MOVEMENTS_DIVISION_CARD, List<ROUTE_TO_OPERATION>> routeList = GetPatients();
            foreach (KeyValuePair<MOVEMENTS_DIVISION_CARD, List<ROUTE_TO_OPERATION>> nextItem in routeList)
            {
                MOVEMENTS_DIVISION_CARD movementCardList = nextItem.Key;
                // ArrayList.Adapter wraps the List without copying it. The sort therefore reorders
                // nextItem.Value itself, which the loop below walks, and one card's rows follow
                // the comparer's order on route date.
                ArrayList.Adapter(nextItem.Value).Sort(new BaseObjectComparer(PRESCRIPTION_RECORD.siaRouteDate, true));
                foreach (ROUTE_TO_OPERATION route in nextItem.Value)
                {
                    // The post check depends only on the card, not the route. Every route of a
                    // card belonging to another post is skipped, and a card with a null post gives
                    // no rows.
                    POST post = (POST)((BaseObject)movementCardList).GetAttribute(MEDICAL_EPISODE.sipPost);
                    if (post != null && BaseObject.Equals(post, CurrentPost))
                    {
                        ListViewItem item = new ListViewItem(((MEDICAL_EPISODE)movementCardList).DateIn.Value.ToString("dd.MM.yyyy"));
                        item.Name = "lviPlanOperationbuttonView";
                        // The Tag must be set here, before GenerateOperationListItem, because that
                        // method, GetProtocolInformation and the selection handler all read the
                        // pair back from it.
                        item.Tag = new KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>(movementCardList, route);
                        item.SubItems.Add(movementCardList.Movement.EmergencyEvent.AmbulanceCard.Patient.FIO.Value);
                        // Columns 3 and 4 always receive a sub-item, either the value, a blank or
                        // a placeholder. This keeps later sub-items under their own headers.
                        if (!movementCardList.Chamber.IsNull)
                        {
                            item.SubItems.Add(movementCardList.Chamber.Value);
                        }
                        else
                        {
                            item.SubItems.Add(" ");
                        }
                        if (((MEDICAL_EPISODE)movementCardList).Mkb.IsEmpty)
                        {
                            // 'Не установлен' means 'not set'. The double-click handler refuses to
                            // open a route while this Mkb is empty.
                            item.SubItems.Add("Не установлен");
                        }
                        else
                        {
                            string diagnosis = ((MEDICAL_EPISODE)movementCardList).Mkb.Value;
                            item.SubItems.Add(diagnosis);
                        }
                        // Returns the item with columns 5–9 appended, or null when the route does
                        // not qualify. A null result leaves this card–route pair without a row.
                        item = GenerateOperationListItem(item);
                        
                        if (item != null)
                        {
                            scallableListView1.Items.Add(item);
                        }
                    }
                }
            }
            scallableListView1.EndUpdate();
            
        }

        /// <summary>
        /// Метод получения данных пациентов палаты
        /// </summary>
        private Dictionary<MOVEMENTS_DIVISION_CARD, List<ROUTE_TO_OPERATION>> GetPatients()
        {
            //пополнение списка
            Query query = new Query("AKUZ.MOVEMENTS_DIVISION_CARD");

            Criteria mainCriteria = new Criteria();

            // Admission must be on or before CurrentDate, so cards admitted after the current date
            // are not listed.
            mainCriteria.Add(new Criterion(MEDICAL_EPISODE.siaDateIn, new ConstOperand(this.CurrentDate), CriterionOperator.LessOrEqual));

            // Applies only to treating doctors. The card needs a POST_TREAT child for CurrentPost
            // whose care period covers CurrentDate. Example: care that began before today with no
            // end date matches, while care that ended yesterday does not.
            if (this.IsTreatingDoctor)
            {
                CriterionChildExists postTreatsExists = new CriterionChildExists();
                postTreatsExists.Path = new Path(MEDICAL_EPISODE.sicPostTreats);
                postTreatsExists.EntityName = "AKUZ.POST_TREAT";
                Criteria postTreatsExistsCriter = new Criteria();
                postTreatsExistsCriter.Add(new Criterion(POST_TREAT.sipPost, new BaseObjectOperand(this.CurrentPost)));
                postTreatsExistsCriter.Add(new Criterion(POST_TREAT.siaBeginCareDate, new ConstOperand(CurrentDate), CriterionOperator.LessOrEqual));
                // The Or-group lets an open-ended care record (null end date) count as current,
                // alongside one ending on or after CurrentDate.
                Criteria postTreatEndDateCriter = new Criteria(ConditionType.Or);
                postTreatEndDateCriter.Add(new Criterion(POST_TREAT.siaEndCareDate, new ConstOperand(null)));
                postTreatEndDateCriter.Add(new Criterion(POST_TREAT.siaEndCareDate, new ConstOperand(CurrentDate), CriterionOperator.GreaterOrEqual));
                postTreatsExistsCriter.Add(postTreatEndDateCriter);
                postTreatsExists.Condition = postTreatsExistsCriter;
                mainCriteria.Add(postTreatsExists);
            }

            // For divisions of this enum type, cards are selected through a reanimation child card
            // rather than by the card's own division. The child card must be for this division
            // with DateIn on or before CurrentDate and DateOut empty or on or after CurrentDate.
            if (this.CurrentDivision.DivisionType.EqualsTo(((BaseEnumHolder)UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this.ARMMainForm, BaseEnumHolder.Key))["DivisionType", 6, null]))
            {
                CriterionChildExists reanimatorChildExists = new CriterionChildExists();
                reanimatorChildExists.Path = new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards);
                reanimatorChildExists.EntityName = "AKUZ.MOVEMENTS_DIVISION_REANIMATION_CARD";
                Criteria reanimatorChildExistsCriter = new Criteria();
                reanimatorChildExistsCriter.Add(ReanimationCardPresentOn(CurrentDate));
                reanimatorChildExistsCriter.Add(new Criterion(MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, new BaseObjectOperand(CurrentDivision)));
               
                reanimatorChildExists.Condition = reanimatorChildExistsCriter;
                
                mainCriteria.Add(reanimatorChildExists);
            }
            else
            {
                // For every other division type, the card's own division must be CurrentDivision.
                mainCriteria.Add(new Criterion(MOVEMENTS_DIVISION_CARD.sipDivision, new BaseObjectOperand(CurrentDivision)));
            }

            //Оставляем только те карты, где дата выбыл еще не наступила, плюс случаи выбытия текущим днем.
            Criteria selectCriteria = new Criteria(ConditionType.Or);
            // Two cases are kept: both DateOut and RealDateOut empty, or both strictly greater
            // than CurrentDate. A card with only one date filled fails the first branch, and the
            // second branch compares both dates with Greater. A date equal to CurrentDate passes
            // neither branch.
            Criteria totalNotEndedCriteria = new Criteria(ConditionType.And);
            totalNotEndedCriteria.Add(new Criterion(MEDICAL_EPISODE.siaDateOut, new ConstOperand(null)));
            totalNotEndedCriteria.Add(new Criterion(MOVEMENTS_DIVISION_CARD.siaRealDateOut, new ConstOperand(null)));
            selectCriteria.Add(totalNotEndedCriteria);
            Criteria currentDayEndedCriteria = new Criteria(ConditionType.And);
            currentDayEndedCriteria.Add(new Criterion(MEDICAL_EPISODE.siaDateOut, new ConstOperand(CurrentDate), CriterionOperator.Greater));
            currentDayEndedCriteria.Add(new Criterion(MOVEMENTS_DIVISION_CARD.siaRealDateOut, new ConstOperand(CurrentDate), CriterionOperator.Greater));
            selectCriteria.Add(currentDayEndedCriteria);
            mainCriteria.Add(selectCriteria);

            // The ReturnAttributes paths below name the attributes that GetPatientsWard,
            // GenerateOperationListItem, GetOtemena and GetProtocolInformation later read from the
            // cards. Examples are the patient FIO, chamber, Mkb, the route's name, dates and
            // planned time, cancel and hold links, and protocol stages.
            query.Condition = mainCriteria;
            query.TempTableMode = true;
            query.ReturnAttributes = new PathsCollection();

            //Даты 
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaPlannedOutDate));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDateIn));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDateOut));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn));

            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeIn));

            //Общее
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMedCardNumber));//Номер истории
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MOVEMENT.sicHospitalSummaryEpicriss, HOSPITAL_SUMMARY_EPICRIS.siaDateEnd));

            //Подразделение, в котором выбыл. Если он выбыл, а список при этом актуальный, то с помощью обвязки показывается подразделение, куда его переложили.
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MOVEMENT.sicHospitalSummaryEpicriss, HOSPITAL_SUMMARY_EPICRIS.sipDivision));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaName));


            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            //ФИО пациента для фильтрации по фамилии
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, PriteTra.Common.BaseObject.SSDisplayName));

            //Палата
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipStructureBed, STRUCTURE_BED.siaName));
            //Экстренная госпитализация
            //Диагноз отделения
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMkb));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut));
            //Палата
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaChamber));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.sipPost, PriteTra.Common.BaseObject.SSDisplayName));
            //Реанимация - Интенсивная терапия
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaMkb));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDiagnosis));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut));

            //выбираем назначения
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.silListOfDestination));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.silPermissionMovenments));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipDivision));

            //протокол
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,
                MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol,
                OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sipLastEvent));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,
                MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol,
                OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sichStageType));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,
                MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol,
                OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sipCreatePost, POST.sipWorker, WORKER.siaFIO));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,
                MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol,
                OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.siaBeginTime));

            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,
                MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, PRESCRIPTION_RECORD.sipRoutingDivision));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,
                MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, PRESCRIPTION_RECORD.siaRouteDate));

            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,
                MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.siaSummaryOperationName));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,
                MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.siaOperationTime));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,
                MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.siaOperationPlannedDate));
            //Информация об операции отмены или отложены
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,
                MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.SURGICAL_OPERATION"), AMBULANCE_CARD_RECORD.siaPostingDate));

            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,
                MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new PriteTra.Expression.StepAs("AKUZ.CANCEL_OPERATION"), CANCEL_OPERATION.sichReasonType));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,
                MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new PriteTra.Expression.StepAs("AKUZ.CANCEL_OPERATION"), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));

            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,
                MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new PriteTra.Expression.StepAs("AKUZ.HOLD_OPERATION"), HOLD_OPERATION.sichReasonType));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,
                MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new PriteTra.Expression.StepAs("AKUZ.HOLD_OPERATION"), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,
                MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
            //Куда выбыл прошлый раз
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipDivision));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.siaDatIn));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.siaDatOut));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipStructureBed));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut));
            //Реанимация - Интенсивная терапия
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, DIVISION.siaName));

            // The result is sorted by patient last name. That order decides the order in which
            // cards are added to routeList below.
            QueryResult resultTable = query.Run();
            // сортируем по возрастанию
            resultTable.Sort(
             new LexemList(
                  new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName)
               ));
            Dictionary<MOVEMENTS_DIVISION_CARD, List<ROUTE_TO_OPERATION>> routeList = new Dictionary<MOVEMENTS_DIVISION_CARD, List<ROUTE_TO_OPERATION>>();
            // Each result row is enumerated as a MOVEMENTS_DIVISION_CARD. Cards with no route to
            // operation are left out, so they never reach the list view.
            foreach (MOVEMENTS_DIVISION_CARD curMovement in resultTable)
            {
                if (curMovement.Movement.EmergencyEvent.RouteToOperations.Count > 0)
                {
                    List<ROUTE_TO_OPERATION> routeListByCard = new List<ROUTE_TO_OPERATION>();
                    // Copying into a new List means the in-place sort in GetPatientsWard reorders
                    // this list, not the card's RouteToOperations collection.
                    foreach (ROUTE_TO_OPERATION routeToOperation in curMovement.Movement.EmergencyEvent.RouteToOperations)
                    {
                        routeListByCard.Add(routeToOperation);
                    }
                    // Dictionary.Add throws ArgumentException if a card equal to one already added
                    // appears again.
                    routeList.Add(curMovement, routeListByCard);
                }
            }
            return routeList;
        }
        private string GetOtemena(ROUTE_TO_OPERATION route)
        {
             // Builds the status prefix placed before the operation name. Cancel text takes
             // precedence over hold text, and only the first link of each kind is read. Example: a
             // route with one CANCEL_OPERATION and one HOLD_OPERATION link yields
             // 'Отменена(<reason>.<worker FIO>).' ('Cancelled'), and the hold is ignored. With
             // neither link and no protocol text, the result is an empty string.
             string otmena = string.Empty;
             List<MEDICAL_RECORD_RELATIONSHIP> cancelOperationList = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_OPERATION>(route.Relationships);
             if (cancelOperationList.Count == 0)
             {
                 List<MEDICAL_RECORD_RELATIONSHIP> holdOperationAttribute = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<HOLD_OPERATION>(route.Relationships);
                 if (holdOperationAttribute.Count > 0)
                 {
                     // 'Отложена' means 'postponed'. The text is the reason type, a dot, then the
                     // FIO of the worker of the hold record's post.
                     otmena = "Отложена(" +
                         ((HOLD_OPERATION)holdOperationAttribute[0].MedicalRecordLink).ReasonType.ToString(null, null) + "." +
                         ((HOLD_OPERATION)holdOperationAttribute[0].MedicalRecordLink).Post.Worker.FIO.Value + ").";
                 }
             }
             else
             {
                 otmena = "Отменена(" +
                     ((CANCEL_OPERATION)cancelOperationList[0].MedicalRecordLink).ReasonType.ToString(null, null) + "." +
                     ((CANCEL_OPERATION)cancelOperationList[0].MedicalRecordLink).Post.Worker.FIO.Value + ").";
             }
             // The protocol check runs last and fills the text only if it is still empty, so it
             // never replaces cancel or hold text.
             if (route.OperationProtocol != null)
             {
                 OPERATION_PROTOCOL_STAGE protocolStage = route.OperationProtocol.GetActualStage(false, true);
                 if (protocolStage != null)
                 {
                     // An actual stage with StageType value 0 produces 'Отменена в протоколе.'
                     // ('Cancelled in protocol.'). That is followed by the stage creator's display
                     // name and its begin time formatted as dd.MM.yyyy.
                     if (protocolStage.StageType.Value == 0 &&
                         String.IsNullOrEmpty(otmena))
                     {
                         otmena = "Отменена в протоколе." + protocolStage.CreatePost.DisplayName +
                             "." + protocolStage.BeginTime.Value.ToString("dd.MM.yyyy") + ".";
                     }
                 }
             }
             return otmena;
        }

        private ListViewItem GenerateOperationListItem(ListViewItem item)
        {
            // A route qualifies in two cases. The first is when its planned operation's time falls
            // on a day after CurrentDate. Failing that, it qualifies when it has no
            // SURGICAL_OPERATION link and its OperationPlannedDate falls on a day after
            // CurrentDate. Both paths append the same five sub-items: prefix plus name, planned
            // date, assigned time, then the two protocol columns.
            KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION> movementByRoute = 
                (KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)item.Tag;
            if (movementByRoute.Value.PlannedOperation != null)
                {
                    // Only the day is compared, so a later hour today does not qualify. With
                    // CurrentDate on day 10, an operation time of day 10 at 18:00 fails here,
                    // while day 11 at 08:00 passes.
                    if (movementByRoute.Value.PlannedOperation.OperationTime.Value.Date >
                        ((DateTime)GetArmAttribute("CurrentDate")).Date)
                    {
                        item.SubItems.Add(GetOtemena(movementByRoute.Value) +
                            movementByRoute.Value.GetAttributeAsString(ROUTE_TO_OPERATION.siaSummaryOperationName));
                        item.SubItems.Add(movementByRoute.Value.OperationPlannedDate.Value.ToString("dd.MM.yyyy"));
                        if (movementByRoute.Value.PlannedOperation == null)
                        {
                            item.SubItems.Add("Не назначена");
                        }
                        else
                        {
                            // This format puts colons between the date parts and adds hours and
                            // minutes, unlike the dd.MM.yyyy used in other columns.
                            item.SubItems.Add(movementByRoute.Value.PlannedOperation.OperationTime.Value.ToString("dd:MM:yyyy HH:mm"));
                        }
                        item = GetProtocolInformation(item);
                        return item;
                     }
                }
                // Reached when there is no planned operation or its time is today or earlier. A
                // route already linked to a SURGICAL_OPERATION record is dropped here, even if its
                // planned date is ahead.
                if (DoctorInspectCardFormNew.GetTypedRelationshipLinkList<SURGICAL_OPERATION>(movementByRoute.Value.Relationships).Count == 0)
                {
                    // The planned day must be strictly after CurrentDate. Example: planned day 12
                    // with CurrentDate on day 10 passes, but planned day 10 does not.
                    if (movementByRoute.Value.OperationPlannedDate.Value.Date > ((DateTime)GetArmAttribute("CurrentDate")).Date)
                    {
                        item.SubItems.Add(GetOtemena(movementByRoute.Value) +
                            movementByRoute.Value.GetAttributeAsString(ROUTE_TO_OPERATION.siaSummaryOperationName));
                        item.SubItems.Add(movementByRoute.Value.OperationPlannedDate.Value.ToString("dd.MM.yyyy"));
                    if (movementByRoute.Value.PlannedOperation == null)
                    {
                        item.SubItems.Add("Не назначена");
                    }
                    else
                    {
                        item.SubItems.Add(movementByRoute.Value.PlannedOperation.OperationTime.Value.ToString("dd:MM:yyyy HH:mm"));
                    }
                    item = GetProtocolInformation(item);
                    return item;
                    }
                }
                // A null return tells GetPatientsWard to leave this route out of the list.
                item = null;
                return item;
        }
        private ListViewItem GetProtocolInformation(ListViewItem item)
        {
            // Appends exactly two sub-items in every branch, so each row ends at nine columns.
            KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION> movementByRoute =
                (KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)item.Tag;
            if (movementByRoute.Value.OperationProtocol == null)
            {
                // No protocol gives 'Отсутствует' ('absent') and 'Нет' ('no').
                item.SubItems.Add("Отсутствует");
                item.SubItems.Add("Нет");
            }
            else
            {
                // Uses the same GetActualStage arguments as GetOtemena, so the state shown here
                // and any protocol-cancel text come from the stage picked by the same call.
                OPERATION_PROTOCOL_STAGE protocolStage = movementByRoute.Value.OperationProtocol.GetActualStage(false, true);
                if (protocolStage == null)
                {
                    // No actual stage gives 'Закрыт' ('closed') and a dash placeholder.
                    item.SubItems.Add("Закрыт");
                    item.SubItems.Add("---");
                }
                else
                {
                    item.SubItems.Add(protocolStage.StageType.ToString(null, null));
                    // The last event is read through GetAttribute and cast, so a missing event
                    // yields null and a blank cell.
                    var lastEvent = (OPERATION_STAGE_EVENT) protocolStage.GetAttribute(OPERATION_PROTOCOL_STAGE.sipLastEvent);
                    if (lastEvent == null)
                    {
                        item.SubItems.Add(" ");
                    }
                    else
                    {
                        item.SubItems.Add(lastEvent.StageEventName.Value);
                    }
                }
            }
            return item;
        }
        private void scallableListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedObject is rebuilt from scratch. It becomes the row's card–route pair only
            // when exactly one row is selected and its Tag has that type; otherwise it stays null.
            SelectedObject = null;
            ListView lvi =
                          (ListView)sender;
            if (lvi.SelectedItems.Count == 1 &&
                lvi.SelectedItems[0].Tag is KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)
            {
                KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION> item = (KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)lvi.SelectedItems[0].Tag;
                SelectedObject = item;
                // The info panel receives the card (Key), not the route.
                ARMMainForm.SetInfoPanel(item.Key);
            }
            else
            {
                SelectedObject = null;
            }
            // Passes needGetData false, unlike the double-click path, which passes true after
            // saving.
            RefreshPattern(false, true);
        }

        private void scallableListView1_DoubleClick(object sender, EventArgs e)
        {
            // Opening is blocked while the card's Mkb is empty; the message asks the user to set
            // the current division diagnosis.
            if (SelectedObject is KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)
            {
                KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION> selectedMovementByRoute = (KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)SelectedObject;
                if (((MEDICAL_EPISODE)selectedMovementByRoute.Key).Mkb.IsEmpty)
                {
                    MessageBox.Show("Установите текущий диагноз отделения");
                    return;
                }
                // The process gets the route as its object, plus the card, CurrentPost and
                // CurrentDate as data values under those keys.
                Process process = OpenFormProcess.Create(selectedMovementByRoute.Value, true, Context, (IArmPattern)this);
                process.SetDataValue("CurrentCard", selectedMovementByRoute.Key);
                process.SetDataValue("CurrentPost", CurrentPost);
                process.SetDataValue("CurrentDate", CurrentDate);
                // Only a non-null result for the process counts as a completed form. The route is
                // then saved in Merge mode and the pattern refreshed with data, which rebuilds the
                // list. Otherwise nothing is saved.
                if (process.Run()[process] != null)
                {
                    ArmExtension.ArmSave(selectedMovementByRoute.Value, ArmExtension.ArmSaveMode.Merge);
                    this.RefreshPattern(true, true);
                }
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Docked above the list and handed the list view in RefreshPattern.
        /// </summary>
        private SearchControl searchControl1;
        private ScallableListView scallableListView1;
        /// <summary>
        /// Nine headers, in the same order in which GetPatientsWard, GenerateOperationListItem and
        /// GetProtocolInformation add sub-items.
        /// </summary>
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call, not from a
            // finalizer. The base control then releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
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
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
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
            this.columnHeader8,
            this.columnHeader9});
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
            this.columnHeader6.Text = "Плановая дата";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Назначенное время";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Состояние протокола";
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Последнее мероприятие";
            // 
            // OperationBeforePattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scallableListView1);
            this.Controls.Add(this.searchControl1);
            this.Name = "OperationBeforePanel";
            this.Size = new System.Drawing.Size(771, 476);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
