/*
 * Builds the list of patients whose routed operation falls on the current date, with one row per
 * card and route. GetData calls GetPatientsWard, which takes the card-to-routes map from
 * GetPatients and keeps only routes whose card post matches the current post.
 * GenerateOperationListItem then drops routes not due today and appends the operation, time and
 * protocol cells, using GetOtemena and GetProtocolInformation. Each row's Tag holds the card and
 * route pair, which the selection handler copies into SelectedObject for SetActionEnable and the
 * double-click handler. The ARM attributes behind the private properties are read afresh on every
 * access.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Common;
using VCLib.Common;
using PriteTra.Client.ARM;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using System.Collections;
using AKUZ.Client;
using PriteTra.Processes.UI;
using static AKUZ.Client.UpperMenuActions;
using AKUZ.Common;
using PriteTra.Expression.Interfaces;
using System.Xml.XPath;
using PriteTra.UI.Common;
using PriteTra.Entities;
namespace AKUZ.Client
{
    public partial class OperationTodayPattern : MainPattern
    {
        /// <summary>
        /// Reads the CurrentPost ARM attribute on each access, so a post change in the ARM takes
        /// effect at the next data load without resetting this pattern.
        /// </summary>
        private POST currentPost
        {
            get { return (POST)GetArmAttribute("CurrentPost"); }
        }
        /// <summary>
        /// Unboxes the CurrentDate attribute to DateTime, which throws if the attribute is null, so
        /// it must be set before GetData runs. GetPatients uses both this value and its Date part,
        /// so a time-of-day component here shifts the date-out comparison but not the admission
        /// cut-off.
        /// </summary>
        private DateTime currentDate
        {
            get { return (DateTime)GetArmAttribute("CurrentDate"); }
        }
        private DateTime currentDateTime
        {
            get { return (DateTime)GetArmAttribute("CurrentDateTime"); }
        }
        private DIVISION currentDivision
        {
            get { return (DIVISION)GetArmAttribute("CurrentDivision"); }
        }
        /// <summary>
        /// Convert.ToBoolean turns a null attribute into false, so an unset flag behaves like a
        /// non-treating user and adds no treating-post criterion.
        /// </summary>
        private bool isTreatingDoctor
        {
            get { return Convert.ToBoolean(GetArmAttribute("IsTreatingDoctor")); }
        }
        /// <summary>
        /// Used only when no current division is set, to restrict cards to divisions linked to this
        /// operating room.
        /// </summary>
        private OPERATION_ROOM currentOperationRoom
        {
            get { return (OPERATION_ROOM)GetArmAttribute("CurrentOperationRoom"); }
        }
        public OperationTodayPattern()
        {
            InitializeComponent();
        }
       
        #region  Pattern

        /// <summary>
        /// Fills the list before handing over to the base load, so the rows exist by the time
        /// base.GetData runs.
        /// </summary>
        public override void GetData()
        {
            GetPatientsWard();
            base.GetData();
        }

        /// <summary>
        /// Runs the base refresh first and then rebinds the search control to the list, so its
        /// search types follow the list as it stands after the refresh. The selection handler calls
        /// this with needGetData false.
        /// </summary>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            searchControl1.SetSearchTypesCollection(scallableListView1);
        }

        /// <summary>
        /// Enables upper-menu items in two passes. BaseItemEnable gets the selected route, or null
        /// when nothing of the pair type is selected, and then four action types are switched on
        /// regardless of selection.
        /// </summary>
        public override void SetActionEnable()
        {
            object item = null;
            // The pair is the one placed in SelectedObject by the selection handler; only its
            // route half reaches the menu.
            if (SelectedObject is KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)
            {
                KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION> itemSelected = (KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)SelectedObject;
                item = itemSelected.Value;
            }            
            UpperMenu.BaseItemEnable(item);
            List<ActionItem> temp = new List<ActionItem>();

            // Flattens every group's items plus their IncludeItems into one list. Nested items are
            // taken one level deep, so IncludeItems of an included item are not visited.
            foreach (KeyValuePair<int, ActionGroup> group in UpperMenu.Groups)
            {
                foreach (ActionItem actionItem in group.Value.Items)
                {
                    temp.Add(actionItem);
                    if (actionItem.IncludeItems != null)
                    {
                        temp.AddRange(actionItem.IncludeItems);
                    }
                }
            }

            foreach (ActionItem actionItem in temp)
            {
                // These four actions stay enabled even with no row selected, overriding whatever
                // BaseItemEnable set for them.
                if (actionItem.Type == typeof(SettingsDivisionAction) ||
                    actionItem.Type == typeof(PrintSevenFormAction)||
                    actionItem.Type == typeof(ExecutionAppointmentAction)||
                    actionItem.Type == typeof(PrintOperationPlanAction))
                {
                    actionItem.Enabled = true;
                }
            }
        }
      
        #endregion
        #region Private methods

        /// <summary>
        /// Получение списка пациентов и заполнение таблицы
        /// </summary>
        private void GetPatientsWard()
        {
            // BeginUpdate and EndUpdate bracket the rebuild so the list redraws once. The list is
            // cleared first, so each load replaces its rows rather than appending to them.
            scallableListView1.BeginUpdate();
            scallableListView1.Items.Clear();
            Dictionary<MOVEMENTS_DIVISION_CARD, List<ROUTE_TO_OPERATION>> route = GetPatients();
            foreach (KeyValuePair<MOVEMENTS_DIVISION_CARD, List<ROUTE_TO_OPERATION>> card in route)
            {
                MOVEMENTS_DIVISION_CARD item = card.Key;
                // ArrayList.Adapter wraps the existing list without copying it, so this sorts
                // card.Value in place by route date, and the rows for one card come out in that
                // order.
                ArrayList.Adapter(card.Value).Sort(new BaseObjectComparer(PRESCRIPTION_RECORD.siaRouteDate, true));
                foreach (ROUTE_TO_OPERATION route_to_oper in card.Value)
                {
                    // Rows are kept only for cards whose post attribute is set and equal to the
                    // current post. Routes of any other card are skipped here even though the
                    // query fetched them.
                    POST itemPost = (POST)item.GetAttribute(MEDICAL_EPISODE.sipPost);
                    if (itemPost != null && BaseObject.Equals(itemPost, currentPost))
                    {
                        // DateIn is always set here, because the query only accepts episodes whose
                        // admission date is before the end of the current date.
                        ListViewItem lvi = new ListViewItem(((MEDICAL_EPISODE)item).DateIn.Value.ToString("dd.MM.yyyy"));
                        lvi.Name = "lviOPerationPatientsbuttonView";
                        // The Tag must be set before GenerateOperationListItem runs, since it and
                        // GetProtocolInformation read the card and route back from it; the
                        // selection handler reads it too.
                        lvi.Tag = new KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>(item, route_to_oper);
                        lvi.SubItems.Add(item.Movement.EmergencyEvent.AmbulanceCard.Patient.FIO.Value);
                        // A blank cell is added rather than none, so the later cells stay under
                        // the right column headers.
                        if (!item.Chamber.IsNull)
                        {
                            lvi.SubItems.Add(item.Chamber.Value);
                        }
                        else
                        {
                            lvi.SubItems.Add(" ");
                        }
                        // With no diagnosis a placeholder text fills the cell; otherwise the code
                        // is read through the MEDICAL_EPISODE view of the card.
                        if (item.Mkb.IsEmpty)
                        {
                            lvi.SubItems.Add("Не установлен");
                        }
                        else
                        {
                            string value = ((MEDICAL_EPISODE)item).Mkb.Value;
                            lvi.SubItems.Add(value);
                        }

                        // GenerateOperationListItem returns null when the route is not due on the
                        // current date, and such a row is dropped. Otherwise it has appended four
                        // more cells, giving eight cells for the eight columns.
                        lvi = GenerateOperationListItem(lvi);
                        if (lvi != null)
                        {
                            scallableListView1.Items.Add(lvi);
                        }
                    }
                }
            }
            scallableListView1.EndUpdate();
        }

        /// <summary>
        /// Получение пациентов
        /// </summary>
        private Dictionary<MOVEMENTS_DIVISION_CARD, List<ROUTE_TO_OPERATION>> GetPatients()
        {
            // Builds one query over division cards, filtered by admission date, user role,
            // location and discharge. It then requests the paths needed later and turns the result
            // into a map from each card to its routes to operation.
            Query getCardsQuery = new Query("AKUZ.MOVEMENTS_DIVISION_CARD");
            // Only episodes admitted before the end of the current date are fetched. The criteria below
            // narrow this further by doctor, division or operating room.
            Criteria condition = new Criteria()
                .Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateIn), new ConstOperand(currentDate.Date.AddDays(1)), CriterionOperator.Less));
            // For a treating doctor, only cards with an open treatment record for the current post
            // are kept, meaning a POST_TREAT child whose end-of-care date is null.
            if (isTreatingDoctor)
            {
                condition.Add(new CriterionChildExists
                    {
                        Path = new Path(MEDICAL_EPISODE.sicPostTreats),
                        EntityName = "AKUZ.POST_TREAT",
                        Condition = new Criteria()
                            .Add(new Criterion(new Path(POST_TREAT.sipPost), new BaseObjectOperand(currentPost)))
                            .Add(new Criterion(new Path(POST_TREAT.siaEndCareDate), new ConstOperand(null)))
                    });
            }
            // The location filter has three cases. With no division, cards are limited to
            // divisions linked to the current operating room, or not limited at all if that is
            // also null. With a division whose type equals the enum holder entry looked up under
            // DivisionType with 6, cards need a reanimation card in that division. With any other
            // division, the card's own division must match.
            if (currentDivision == null)
            {
                if (currentOperationRoom != null)
                {
                    condition.Add(new CriterionChildExists
                        {
                            Path = new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sicOperationRoomLinkDivisions),
                            EntityName = "AKUZ.OPERATION_ROOM_LINK_DIVISION",
                            Condition = new Criteria()
                                .Add(new Criterion(new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom), new BaseObjectOperand(currentOperationRoom)))
                        });
                }
            }
            else if (
                currentDivision.DivisionType.EqualsTo(
                UIHelper.GetComponent<EnumHolder>(ARMMainForm, BaseEnumHolder.Key)["DivisionType", 6, null]))
            {
                // In this case the card itself may belong to another division; what counts is a
                // reanimation card in the current division that ReanimationCardPresentOn accepts
                // for the current date.
                condition.Add(new CriterionChildExists
                    {
                        Path = new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards),
                        EntityName = "AKUZ.MOVEMENTS_DIVISION_REANIMATION_CARD",
                        Condition = new Criteria()
                            .Add(ReanimationCardPresentOn(currentDate))
                            .Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision), new BaseObjectOperand(currentDivision)))
                    });
            }
            else
            {
                condition.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipDivision), new BaseObjectOperand(currentDivision)));

            }
            //Добавление критерия по времени окончания
            Criteria dateOut = new Criteria(ConditionType.Or);
            // The discharge filter is an OR of two AND groups: either both the episode date-out
            // and the card's real date-out are null, or both are later than currentDate. Example:
            // with currentDate 10.03 00:00, a date-out of 10.03 15:00 and a real date-out of 10.03
            // 16:00 pass the second group, so patients leaving later on the current day still
            // show.
            Criteria emptyDateOut = new Criteria(ConditionType.And)
                    .Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new ConstOperand(null)))
                    .Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(null)));
            dateOut.Add(emptyDateOut);
            Criteria comlateEmptyDateOut = new Criteria(ConditionType.And)
                .Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new ConstOperand(currentDate), CriterionOperator.Greater))
                .Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(currentDate), CriterionOperator.Greater));
            dateOut.Add(comlateEmptyDateOut);
            condition.Add(dateOut);
            getCardsQuery.Condition = condition;

            getCardsQuery.TempTableMode = true;

            // These paths reach the attributes the row builders read later: patient name, chamber,
            // diagnosis, post, route dates and summary name, and planned operation time. They also
            // cover cancel and hold records with reason and worker name, and protocol stages with
            // type, begin time, creating worker and last event.
            getCardsQuery.ReturnAttributes = new PathsCollection();
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaPlannedOutDate));
            getCardsQuery.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDateIn));
            getCardsQuery.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDateOut));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeIn));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMedCardNumber));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MOVEMENT.sicHospitalSummaryEpicriss, HOSPITAL_SUMMARY_EPICRIS.siaDateEnd));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MOVEMENT.sicHospitalSummaryEpicriss, HOSPITAL_SUMMARY_EPICRIS.sipDivision));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaName));

            //Информация о пациенте
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, BaseObject.SSDisplayName));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipStructureBed, STRUCTURE_BED.siaName));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMkb));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaChamber));

            //Достаем информацию о посте
            getCardsQuery.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.sipPost, BaseObject.SSDisplayName));


            //Достаем информацию о реанимации
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut));

            //Получают информацию о случае
            getCardsQuery.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaMkb));
            getCardsQuery.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDiagnosis));

            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.silListOfDestination));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.silPermissionMovenments));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipDivision));

            //Получение маршрутизации на операцию
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol,OPERATION_PROTOCOL.sicOperationProtocolStages,OPERATION_PROTOCOL_STAGE.sipLastEvent));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol,OPERATION_PROTOCOL.sicOperationProtocolStages,OPERATION_PROTOCOL_STAGE.sichStageType));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol,OPERATION_PROTOCOL.sicOperationProtocolStages,OPERATION_PROTOCOL_STAGE.sipCreatePost,POST.sipWorker,WORKER.siaFIO));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol,OPERATION_PROTOCOL.sicOperationProtocolStages,OPERATION_PROTOCOL_STAGE.siaBeginTime));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, PRESCRIPTION_RECORD.sipRoutingDivision));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, PRESCRIPTION_RECORD.siaRouteDate));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.siaSummaryOperationName));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.siaOperationTime));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.siaOperationPlannedDate));

            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.SURGICAL_OPERATION"), AMBULANCE_CARD_RECORD.siaPostingDate));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_OPERATION"), CANCEL_OPERATION.sichReasonType));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_OPERATION"), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.HOLD_OPERATION"), HOLD_OPERATION.sichReasonType));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.HOLD_OPERATION"), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));


            //Получение посетивого отделения
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipDivision));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.siaDatIn));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.siaDatOut));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipStructureBed));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut));
            getCardsQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision,DIVISION.siaName));

            QueryResult data = getCardsQuery.Run();
            // The result is ordered by patient last name before the map is filled; the routes
            // inside each card are ordered later, in GetPatientsWard, by route date.
            data.Sort(new LexemList(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName)));
            Dictionary<MOVEMENTS_DIVISION_CARD, List<ROUTE_TO_OPERATION>> cards = new Dictionary<MOVEMENTS_DIVISION_CARD, List<ROUTE_TO_OPERATION>>();
            foreach (MOVEMENTS_DIVISION_CARD item in data)
            {
                // Cards without any route to operation are left out, so every list in the map
                // holds at least one route.
                if (item.Movement.EmergencyEvent.RouteToOperations.Count > 0)
                {
                    List<ROUTE_TO_OPERATION> arrayRoutes = new List<ROUTE_TO_OPERATION>();
                    foreach (ROUTE_TO_OPERATION route in item.Movement.EmergencyEvent.RouteToOperations)
                    {
                        arrayRoutes.Add(route);
                    }
                    // Dictionary.Add throws ArgumentException if the same card is added twice.
                    cards.Add(item, arrayRoutes);
                }
            }
            // An empty result yields an empty map, and GetPatientsWard then leaves the list empty.
            return cards;
        }

        /// <summary>
        /// Returns a status prefix for the operation cell, or an empty string when no cancel, hold
        /// or cancelled-protocol case applies. A cancel record wins over a hold record, and either
        /// wins over a cancelled protocol stage. Example: a hold with reason R set by worker W
        /// gives "Отложена(R.W).", and the cell reads that text followed by the summary operation
        /// name.
        /// </summary>
        private string GetOtemena(ROUTE_TO_OPERATION route)
        {
            string result = string.Empty;

            //Проверяем наличие операции в мероприятии
            List<MEDICAL_RECORD_RELATIONSHIP> cancelOper = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_OPERATION>(route.Relationships);
            // Only the first link of each list is used; further cancel or hold records on the same
            // route do not change the text.
            if (cancelOper.Count == 0)
            {
                List<MEDICAL_RECORD_RELATIONSHIP> holdOper = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<HOLD_OPERATION>(route.Relationships);
                if (holdOper.Count > 0)
                {
                    result = "Отложена(" + ((HOLD_OPERATION)((HOLD_OPERATION)holdOper[0].MedicalRecordLink)).ReasonType.ToString() + "." + ((HOLD_OPERATION)holdOper[0].MedicalRecordLink).Post.Worker.FIO.Value + ").";
                }
            }
            else
            {
                result = "Отменена(" + ((CANCEL_OPERATION)((CANCEL_OPERATION)cancelOper[0].MedicalRecordLink)).ReasonType.ToString() + "." + ((CANCEL_OPERATION)cancelOper[0].MedicalRecordLink).Post.Worker.FIO.Value + ").";
            }

            //Проверка протокола на отмену
            if (route.OperationProtocol != null)
            {
                // GetActualStage(false, true) is the same call GetProtocolInformation makes, so
                // the protocol state column and this prefix look at the same stage.
                OPERATION_PROTOCOL_STAGE lastEmptyStage = route.OperationProtocol.GetActualStage(false,true);
                //Если находится отмене
                if (lastEmptyStage != null && lastEmptyStage.StageType.Value == OPERATION_PROTOCOL_STAGE_TYPE_ENUM.Cancel)
                {
                    // The protocol text is only a fallback, used when neither a cancel nor a hold
                    // record produced text. It carries the creating post's display name and the
                    // stage's begin date.
                    if (string.IsNullOrEmpty(result))
                    {
                        result = "Отменена в протоколе." + lastEmptyStage.CreatePost.DisplayName + "." + lastEmptyStage.BeginTime.Value.ToString("dd.MM.yyyy") + ".";
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Appends the operation and time cells and the two protocol cells when the route is due on
        /// the current date, and returns the same item. Otherwise it returns null so that the
        /// caller drops the row.
        /// </summary>
        private ListViewItem GenerateOperationListItem(ListViewItem item)
        {
            KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION> item2 = (KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)item.Tag;
            // A planned operation whose time falls on the current date wins, and the time column
            // shows its clock time. If the planned operation is on another day, the route can
            // still qualify through OperationPlannedDate.
            if (item2.Value.PlannedOperation != null)
            {
                if (item2.Value.PlannedOperation.OperationTime.Value.Date == ((DateTime)GetArmAttribute("CurrentDate")).Date)
                {
                    item.SubItems.Add(GetOtemena(item2.Value) + item2.Value.GetAttributeAsString(ROUTE_TO_OPERATION.siaSummaryOperationName));
                    item.SubItems.Add(item2.Value.PlannedOperation.OperationTime.Value.ToString("HH:mm"));
                    GetProtocolInformation(item);
                    return item;
                }
            }
            // This is the fallback check on the route's planned date. Example: with current date
            // 10.03, a planned operation at 09.03 14:30 and a planned date of 10.03, the first
            // check fails and this one passes, so the time column shows the date 10.03.yyyy
            // instead of a clock time.
            if (item2.Value.OperationPlannedDate.Value.Date == ((DateTime)GetArmAttribute("CurrentDate")).Date)
            {
                item.SubItems.Add(GetOtemena(item2.Value) + item2.Value.GetAttributeAsString(ROUTE_TO_OPERATION.siaSummaryOperationName));
                item.SubItems.Add(item2.Value.OperationPlannedDate.Value.ToString("dd.MM.yyyy"));
                GetProtocolInformation(item);
                return item;
            }
            // Neither date matched, so the route is not shown for the current date.
            return null;
        }

        /// <summary>
        /// Appends exactly two cells, protocol state and last event, to the item it is given and
        /// returns that same item. Callers ignore the return value and rely on the change made in
        /// place.
        /// </summary>
        private ListViewItem GetProtocolInformation(ListViewItem item)
        {
            KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION> item2 = (KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)item.Tag;
            // When there is no protocol yet, fixed texts for an absent protocol and no event fill
            // the two cells.
            if (item2.Value.OperationProtocol == null)
            {
                item.SubItems.Add("Отсутствует");
                item.SubItems.Add("Нет");
            }
            else
            {
                OPERATION_PROTOCOL_STAGE lastEmptyStage = item2.Value.OperationProtocol.GetActualStage(false,true);
                // A null actual stage is shown as a closed protocol, with a dash placeholder for
                // the event.
                if (lastEmptyStage == null)
                {
                    item.SubItems.Add("Закрыт");
                    item.SubItems.Add("---");
                }
                else
                {
                    // Otherwise the stage type's text fills the state column, and the last event's
                    // name fills the event column, or a blank cell when the stage has no last
                    // event.
                    item.SubItems.Add(lastEmptyStage.StageType.ToString());
                    OPERATION_STAGE_EVENT currentEvent = (OPERATION_STAGE_EVENT)lastEmptyStage.GetAttribute(OPERATION_PROTOCOL_STAGE.sipLastEvent);
                    if (currentEvent == null)
                    {
                        item.SubItems.Add(" ");
                    }
                    else
                    {
                        item.SubItems.Add(currentEvent.StageEventName.Value);
                    }

                }
            }
            return item;
        }
        #endregion
        #region Controller methods
        /// <summary>
        /// Keeps SelectedObject in step with the list. It is cleared first and set only when
        /// exactly one row is selected and that row's Tag holds a card and route pair; in that case
        /// the info panel shows the card.
        /// </summary>
        private void scallableListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedObject = null;
            ListView lv = (ListView)sender;
            if (lv.SelectedItems.Count == 1)
            {

                if (lv.SelectedItems[0].Tag is KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)
                {
                    KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION> itemSelected = (KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)lv.SelectedItems[0].Tag;
                    SelectedObject = itemSelected;
                    ARMMainForm.SetInfoPanel(itemSelected.Key);
                }
            }
            else
            {
                SelectedObject = null;
            }
            // Passes needGetData false, so a selection change asks for no new data load, while the
            // override still rebinds the search control.
            RefreshPattern(false);
        }

        /// <summary>
        /// Acts on the pair stored by the selection handler, not on the row under the cursor.
        /// </summary>
        private void scallableListView1_DoubleClick(object sender, EventArgs e)
        {
            if (SelectedObject is KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)
            {
                KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION> itemSelected = (KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)SelectedObject;
                // In the AnesthetistWorkSpace context the route opens directly, with no diagnosis
                // check and no save call here, and the pattern is refreshed with a data load
                // afterwards.
                if (Context == "AnesthetistWorkSpace")
                {
                    OpenFormProcess.Run(itemSelected.Value, true);
                    RefreshPattern();
                    return;
                }

                // Outside that context, a card without a current diagnosis is refused with a
                // message and the form is not opened.
                if (itemSelected.Key.Mkb.IsEmpty)
                {
                    MessageBox.Show("Установите текущий диагноз отделения");
                    return;
                }

                // Before it runs, the form process receives the card, the current post and the
                // current date, with its time part cut off, as data values.
                VCLib.Common.Process saveForm = OpenFormProcess.Create(itemSelected.Value, true, Context, this);
                saveForm.SetDataValue("CurrentCard", itemSelected.Key);
                saveForm.SetDataValue("CurrentPost", GetArmAttribute("CurrentPost"));
                saveForm.SetDataValue("CurrentDate", ((DateTime)GetArmAttribute("CurrentDate")).Date);
                ProcessOutput result = saveForm.Run();
                // Only a non-null output for this process leads to a merge save of the route and a
                // refresh with data load; otherwise nothing is saved here and the list is not
                // refreshed.
                if (result[saveForm] != null)
                {
                    ArmExtension.ArmSave(itemSelected.Value, ArmExtension.ArmSaveMode.Merge);
                    RefreshPattern();
                }
            }
        }
        #endregion
    }
}
