/*
 * Shows the planned operations of one operation room for a single day on a calendar control and
 * lets the user move, delete and edit them. The constructor loads the room's schedule attributes
 * in one fetch, then GenerateCalendar sets the highlighted working hours for the day.
 * GenerateCalenDarItems then queries the PLANNED_OPERATION records for that room and day, builds a
 * coloured CalendarItem for each with its record in Tag, and PlaceItems puts the visible ones on
 * the calendar. Every editing handler saves through ArmExtension.ArmSave in merge mode and then
 * calls GenerateCalenDarItems, so the calendar is always rebuilt from the query and never patched
 * in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Common;
using PriteTra.Expression;
using System.Windows.Forms.Calendar;
using AKUZ.Entities;
using AKUZ.Client;
using PriteTra.Common.Fields;
using System.Linq;

namespace AKUZ.Client
{
    /// <summary>
    /// Editor for the day's operation plan of one room; the room and the day are fixed at
    /// construction and no member changes them afterwards.
    /// </summary>
    public class OperationRoomEditorPlanForm : BaseForm
    {
        /// <summary>
        /// Post of the current user; RoadMapMenuItem_Click stores it as CreatePost and ClosePost of
        /// the protocol stages it creates.
        /// </summary>
        POST CurrentPost;

        //выбранная операционная
        OPERATION_ROOM _operationRoom;
        //коллекция для собственно отображения операционных
        private SortedDictionary<DateTime,OPERATION_ROOM> room_day=new SortedDictionary<DateTime,OPERATION_ROOM>();
        //список полученных с помощью запросов операций на указанную дату
        private List<CalendarItem> _items = new List<CalendarItem>();
        //дата привязки расписания ОВ
        DateTime _currentDate;
        //список направлений поликлиники на операцию
        private List<EVVEVIK_HOSP_REF_LINK_RESEARCH> refferal_operations = new List<EVVEVIK_HOSP_REF_LINK_RESEARCH>();
        //список направлений отделения на операцию
        private List<ROUTE_TO_OPERATION> route_operations = new List<ROUTE_TO_OPERATION>();
        /// <summary>
        /// True only while the constructor runs; trackBar_ValueChanged returns early while it is
        /// set, and the constructor clears it after the first calendar build.
        /// </summary>
        bool firstRefresh = true;

        /// <summary>
        /// Needs a non-null room, because its fetch attributes are changed and it is fetched
        /// immediately; the date's time part is ignored everywhere, since only _currentDate.Date
        /// and time-of-day values are used.
        /// </summary>
        public OperationRoomEditorPlanForm(POST currentPost,    OPERATION_ROOM room,    DateTime date)
        {
            // Must run first: it creates every control used below, sets trackBar to 1 before
            // attaching ValueChanged, and installs the default Monday–Friday highlight ranges that
            // GenerateCalendar edits.
            InitializeComponent();

            CurrentPost = currentPost;
            _operationRoom = room;
            _currentDate = date;

            // This value is set while firstRefresh is still true, so the handler ignores it and
            // the 15-minute scale set two lines below stays in place. Once built, trackBar
            // position 4 means fifteen minutes.
            trackBar.Value = 4;
            // Replaces the designer's placeholder label text with the day being edited.
            InfoLabel.Text = "Дата: " + _currentDate.ToShortDateString();
            calendar2.TimeScale = CalendarTimeScale.FifteenMinutes;

            // Always true at this point, so this block runs exactly once per form.
            if (firstRefresh)
            {
                // These paths cover the room's dates and number, the weekday worktimes and the
                // special-date entries; GenerateCalendar reads the worktimes and special dates,
                // and item texts read RoomNumber, all from this one Fetch.
                _operationRoom.FetchAttributes.Add(new Path(OPERATION_ROOM.sipOperationBlock, OPERATION_BLOCK.siaDateBegin));
                _operationRoom.FetchAttributes.Add(new Path(OPERATION_ROOM.sipOperationBlock, OPERATION_BLOCK.siaDateEnd));
                _operationRoom.FetchAttributes.Add(new Path(OPERATION_ROOM.siaDateBegin));
                _operationRoom.FetchAttributes.Add(new Path(OPERATION_ROOM.siaDateEnd));
                _operationRoom.FetchAttributes.Add(new Path(OPERATION_ROOM.siaRoomNumber));
                _operationRoom.FetchAttributes.Add(new Path(OPERATION_ROOM.sicOperationRoomWorktimes, OPERATION_ROOM_WORKTIME.siaTimeBegin));
                _operationRoom.FetchAttributes.Add(new Path(OPERATION_ROOM.sicOperationRoomWorktimes, OPERATION_ROOM_WORKTIME.siaSortIndex));
                _operationRoom.FetchAttributes.Add(new Path(OPERATION_ROOM.sicOperationRoomWorktimes, OPERATION_ROOM_WORKTIME.siaTimeEnd));
                _operationRoom.FetchAttributes.Add(new Path(OPERATION_ROOM.sicSpecialDateOperationRooms, SPECIAL_DATE_OPERATION_ROOM.siaSpecialDate));
                _operationRoom.FetchAttributes.Add(new Path(OPERATION_ROOM.sicSpecialDateOperationRooms, SPECIAL_DATE_OPERATION_ROOM.siaTimeBegin));
                _operationRoom.FetchAttributes.Add(new Path(OPERATION_ROOM.sicSpecialDateOperationRooms, SPECIAL_DATE_OPERATION_ROOM.siaTimeEnd));
                _operationRoom.Fetch(false);
                // GenerateCalendar has to run before the items are generated because it sets
                // ViewStart and the view range that PlaceItems tests each item against.
                GenerateCalendar();
                GenerateCalenDarItems();
                firstRefresh = false;
            }
        }
    

        /// <summary>
        /// Works out the room's hours for _currentDate: it starts from the weekday worktime, then
        /// lets any special-date entry for the same day override it, and finally writes the result
        /// into the calendar's highlight range for that weekday. Times are seconds after midnight,
        /// so 28800 to 61200 becomes 08:00 to 17:00.
        /// </summary>
        void GenerateCalendar()
        {
            short countRooms = 1;
            calendar2.ViewStart = _currentDate;
            //Получить расписание для операционной
            int beginTime = 0;
            int endTime = 0;
            bool exists = true;

            // Example: a Wednesday (3) gives index 2 and a Sunday (0) gives -1, which the next
            // line turns into 6, so GetWorkTime receives a Monday-first index from 0 to 6.
            int dayNum = (int)_currentDate.Date.DayOfWeek - 1; //System.DayOfWeek.Monday==1,System.DayOfWeek.Sunday==0
            dayNum = (dayNum == -1) ? 6 : dayNum;//подмена воскресенья выпоним переходом в конец списка
            OPERATION_ROOM_WORKTIME operation_room_worktime = _operationRoom.GetWorkTime(dayNum);
            // The day counts as closed when both times are zero or when the end is not after the
            // begin; for example, 36000 to 36000 is closed.
            if ((operation_room_worktime.TimeBegin.Value == 0 && operation_room_worktime.TimeEnd.Value == 0) ||
                operation_room_worktime.TimeEnd.Value - operation_room_worktime.TimeBegin.Value <= 0)
            {
                exists = false;
            }
            else
            {
                beginTime = operation_room_worktime.TimeBegin.Value;
                endTime = operation_room_worktime.TimeEnd.Value;
            }

            // The loop does not stop at the first match, so if several special entries share this
            // date the last one decides. A valid entry reopens a closed weekday, and an entry
            // whose end is not after its begin closes an open one.
            foreach (BaseObject bo in _operationRoom.SpecialDateOperationRooms)
            {
                SPECIAL_DATE_OPERATION_ROOM s = (SPECIAL_DATE_OPERATION_ROOM)bo;
                if (s.SpecialDate.Value.Date == _currentDate.Date)
                {
                    if (s.TimeEnd.Value - s.TimeBegin.Value <= 0)
                    {
                        exists = false;
                    }
                    else
                    {
                        exists = true;
                        beginTime = s.TimeBegin.Value;
                        endTime = s.TimeEnd.Value;
                    }
                }
            }

            // When the day is closed nothing here runs. The designer's default ranges and whatever
            // view range the control already has stay in place, and only ViewStart from above
            // applies.
            if (exists)
            {
                //find need range in highliting
                CalendarHighlightRange[] highlightRanges = calendar2.HighlightRanges;
                // The designer defines ranges for Monday to Friday only, so on a Saturday or
                // Sunday no range matches and nothing is highlighted, although the view range is
                // still set.
                foreach (CalendarHighlightRange range in highlightRanges)
                {
                    if (range.DayOfWeek == _currentDate.DayOfWeek)
                    {
                        // Seconds become a TimeSpan: for example, 30600 gives 08:30 and 55800
                        // gives 15:30.
                        range.StartTime = new TimeSpan(0, 0, beginTime);
                        range.EndTime = new TimeSpan(0, 0, endTime);
                        break;
                    }
                }
                // The edited array is assigned back to the HighlightRanges property.
                calendar2.HighlightRanges = highlightRanges;
                // The view runs from midnight to 23:00 of the chosen day.
                calendar2.SetViewRange(_currentDate.Date, _currentDate.Date.AddHours(23));
                countRooms++;
            }
        }

        /// <summary>
        /// The components container owns the context menu and the docking extender created in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //собраны все операции на день
        private void GenerateCalenDarItems()
        {
            // Both lists are emptied first, because every save handler calls this method again and
            // would otherwise add duplicate items.
            _items.Clear();
            calendar2.Items.Clear();

            // класс запроса к БД
            Query query = new Query("AKUZ.PLANNED_OPERATION");
            // The condition holds a nested criteria for the day range plus a criterion matching
            // this form's room.
            Criteria criteria = new Criteria();

            // добавляем стандартный критерий по текущей дате и 
            {
                Criteria criteriaMed = new Criteria();
                // The day is a half-open range: at or after midnight of the day and before
                // midnight of the next day, so an operation at exactly the next midnight belongs
                // to the next day.
                criteriaMed.Add(new Criterion(PLANNED_OPERATION.siaOperationTime, new ConstOperand(_currentDate.Date), CriterionOperator.GreaterOrEqual));
                criteriaMed.Add(new Criterion(PLANNED_OPERATION.siaOperationTime, new ConstOperand(_currentDate.Date.AddDays(1)), CriterionOperator.Less));
                criteria.Add(criteriaMed);
                criteria.Add(new Criterion(PLANNED_OPERATION.sipOperationRoom, new BaseObjectOperand(_operationRoom)));
            }
            {
                // The return attributes request every path that the loop below reads (times,
                // patient or referral names, service name, division, protocol stages and events,
                // relationships) as part of the query.
                query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.siaOperationTime));
                query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.siaContinueTime));
                query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.siaPostCleanPeriod));

                query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, ROUTE_TO_OPERATION.sipAmbulanceEvent,
                                                      AMBULANCE_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                                                      PATIENT.siacFIO));
                query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, ROUTE_TO_OPERATION.sipAmbulanceEvent,
                                                      AMBULANCE_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                                                      PATIENT.siaBirthday));

                query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaFatherName));
                query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaLastName));
                query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaFirstName));
                query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaBirthday));

                query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaName));

                query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipDayOperationPlan, DAY_OPERATION_PLAN.sipDivisionDayOperationPlan,
                                                      DIVISION_DAY_OPERATION_PLAN.sipDivision, BaseObject.SSDisplayName));

                query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, ROUTE_TO_OPERATION.silOperationProtocol,
                                                      OPERATION_PROTOCOL.sicOperationProtocolStages,
                                                      OPERATION_PROTOCOL_STAGE.sichStageType));

                query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, ROUTE_TO_OPERATION.silOperationProtocol,
                                                      OPERATION_PROTOCOL.sicOperationProtocolStages,
                                                      OPERATION_PROTOCOL_STAGE.siaBeginTime));
                query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, ROUTE_TO_OPERATION.silOperationProtocol,
                                                      OPERATION_PROTOCOL.sicOperationProtocolStages,
                                                      OPERATION_PROTOCOL_STAGE.siaEndTime));
                query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, ROUTE_TO_OPERATION.silOperationProtocol,
                                                      OPERATION_PROTOCOL.siaCloseDateTime));

                query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, ROUTE_TO_OPERATION.silOperationProtocol,
                                                      OPERATION_PROTOCOL.sicOperationProtocolStages,
                                                      OPERATION_PROTOCOL_STAGE.sicOperationStageEvents,
                                                      OPERATION_STAGE_EVENT.siaStageEventName));
                query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, ROUTE_TO_OPERATION.silOperationProtocol,
                                                      OPERATION_PROTOCOL.sicOperationProtocolStages,
                                                      OPERATION_PROTOCOL_STAGE.sicOperationStageEvents,
                                                      OPERATION_STAGE_EVENT.siaPostingTime));

                // The relationship links are read below to check for CANCEL_OPERATION links when
                // choosing the colour.
                query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation,MEDICAL_RECORD.sicRelationships,MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
                query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
            }
            query.Condition = criteria;
 
            //обработка операций
            foreach (PLANNED_OPERATION operation in query.Run())
            {
                CalendarItem item = null;

                // Only the hour and minute of OperationTime are kept and placed on _currentDate;
                // seconds and the stored date are dropped. For example, a stored 09:40:30 shows at
                // 09:40 on the form's day.
                DateTime begin = _currentDate.Date.AddHours(operation.OperationTime.Value.Hour).AddMinutes(operation.OperationTime.Value.Minute);
                // The block covers the operation plus the cleaning period: a 09:40 start with 90
                // and 20 minutes ends at 11:30.
                DateTime end = begin.AddMinutes(operation.ContinueTime.Value + operation.PostCleanPeriod.Value);

                // In surname mode the label comes from the department route's patient, otherwise
                // from the referral's name parts, otherwise from the service name. In operation
                // mode it always comes from the service name.
                if (FIOradioButton.Checked)
                {
                    if (operation.RouteToOperation != null)
                    {
                        StringBuilder strB = new StringBuilder();
                        strB.Append(operation.RouteToOperation.AmbulanceEvent.AmbulanceCard.Patient.cFIO);
                        strB.Append(" Дата рождения: ");
                        strB.Append(operation.RouteToOperation.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.ToShortDateString());
                        strB.Append(" Начало операции: ");
                        strB.Append(operation.OperationTime.Value.ToString("HH:mm"));
                        item = new CalendarItem(calendar2, begin, end, strB.ToString());
                    }
                    else if (operation.EvvevikHospitalizationReferral != null)
                    {
                        StringBuilder strB = new StringBuilder();
                        // Empty name parts are skipped, so a referral with only a last name
                        // produces that name followed by spaces.
                        if (!operation.EvvevikHospitalizationReferral.LastName.IsEmpty)
                        {
                            strB.Append(operation.EvvevikHospitalizationReferral.LastName.Value + " ");
                        }
                        if (!operation.EvvevikHospitalizationReferral.FirstName.IsEmpty)
                        {
                            strB.Append(operation.EvvevikHospitalizationReferral.FirstName.Value + " ");
                        }
                        if (!operation.EvvevikHospitalizationReferral.FatherName.IsEmpty)
                        {
                            strB.Append(operation.EvvevikHospitalizationReferral.FatherName.Value);
                        }
                        strB.Append(" ");
                        strB.Append("Дата рождения: ");
                        strB.Append(operation.EvvevikHospitalizationReferral.Birthday.Value.ToShortDateString());
                        strB.Append(" Начало операции: ");
                        strB.Append(operation.OperationTime.Value.ToString("HH:mm"));
                        item = new CalendarItem(calendar2, begin, end, strB.ToString());
                    }
                    else
                    {
                        StringBuilder strB = new StringBuilder();
                        strB.Append(operation.MedicalService.Name.Value);
                        strB.Append(" Начало операции: ");
                        strB.Append(operation.OperationTime.Value.ToString("HH:mm"));
                        item = new CalendarItem(calendar2, begin, end, strB.ToString());
                    }
                }
                else
                {
                    StringBuilder strB = new StringBuilder();
                    strB.Append(operation.MedicalService.Name.Value);
                    strB.Append(" Начало операции: ");
                    strB.Append(operation.OperationTime.Value.ToString("HH:mm"));
                    item = new CalendarItem(calendar2, begin, end, strB.ToString());
                }

                if (item != null)
                {
                    // Becomes true when the protocol's current stage has type 0; that alone forces
                    // the dark red colour below.
                    bool havePrecaution = false;
                    string opProtocolInfo = item.Text;
                    // The item text becomes multi-line: the label line, then the room number, then
                    // protocol details and the division.
                    opProtocolInfo += "\r\nОперационная:" + _operationRoom.RoomNumber.Value;

                    //Добавляем информацию по протоколу операции
                    {
                        if (operation.RouteToOperation != null && operation.RouteToOperation.OperationProtocol != null)
                        {
                            OPERATION_PROTOCOL _opProtocol = operation.RouteToOperation.OperationProtocol;
                            // A protocol with a CloseDateTime value counts as closed, and no stage
                            // details are added for it.
                            if (!_opProtocol.CloseDateTime.IsNull)
                            {
                                opProtocolInfo += "\r\nПротокол оперативного вмешательства закрыт";
                            }
                            else
                            {
                                opProtocolInfo += "\r\nОткрыт протокол оперативного вмешательства";
                                // currentStage can be null, in which case only the "open protocol"
                                // line is added.
                                OPERATION_PROTOCOL_STAGE currentStage = _opProtocol.GetActualStage(false, true);
                                if (currentStage != null)
                                {
                                    if (currentStage.StageType.Value == 0)
                                        havePrecaution = true;
                                    opProtocolInfo += "\r\nТекущая стадия протокола:" + currentStage.StageType.ToString(null, null);
                                    // Each event of the current stage is listed on its own line,
                                    // in the collection's order.
                                    if (currentStage.OperationStageEvents.Count > 0)
                                    {
                                        opProtocolInfo += "\r\nВыполненны следующие мероприятия стадии:";
                                        foreach (OPERATION_STAGE_EVENT _opStageEvent in currentStage.OperationStageEvents)
                                        {
                                            opProtocolInfo += "\r\n";
                                            opProtocolInfo += _opStageEvent.StageEventName.Value;
                                        }
                                    }
                                }
                            }
                        }
                    }


                    //добавочки
                    opProtocolInfo += "\r\nОтделение:" + operation.DayOperationPlan.DivisionDayOperationPlan.Division.DisplayName;

                    // Tag holds the PLANNED_OPERATION that every handler in the form casts back
                    // out of the selected or changed item.
                    item.Text = opProtocolInfo;
                    item.Tag = operation;
                    item.ShowDateTime = true;

                    // Base colour by source: yellow-green for a department route, violet for a
                    // polyclinic referral, and red when there is neither.
                    if (operation.RouteToOperation != null)
                    {
                        item.BackgroundColor = Color.YellowGreen; 
                    }
                    else if (operation.EvvevikHospitalizationReferral != null)
                    {
                        item.BackgroundColor = Color.Violet; 
                    }
                    else
                    {
                        item.BackgroundColor = Color.Red; 
                    }
                    // Dark red overrides the base colour when the route has at least one
                    // CANCEL_OPERATION relationship link or the current stage has type 0. The
                    // single | evaluates both sides, which has no side effect here because
                    // havePrecaution is a plain bool.
                    if ((operation.RouteToOperation != null && DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_OPERATION>(operation.RouteToOperation.Relationships).Count > 0) | havePrecaution)
                    {
                        item.BackgroundColor = Color.DarkRed;
                    }
                    this._items.Add(item);
                }
            }
            // Runs once, after every item has been built.
            PlaceItems();
        }

        /// добавление объектов Calendar.CalendarItem на календарь
        private void PlaceItems()
        {
            // Only items that intersect the current view are added to the control; the rest stay
            // in _items and are not shown.
            foreach (CalendarItem item in this._items)
            {
                if (calendar2.ViewIntersects(item))
                {
                    calendar2.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Returns the key of the first entry whose room number equals roomName exactly; because
        /// SortedDictionary iterates in ascending key order, that is the earliest date. Returns
        /// null when nothing matches or the dictionary is empty.
        /// </summary>
        private DateTime? GetInitialDate(string roomName)
        {
            foreach (var item in room_day)
            {
                if (String.Equals((item.Value as OPERATION_ROOM).RoomNumber.Value, roomName))
                {
                    return item.Key;
                }
            }
            return null;
        }

        /// <summary>
        /// Looks up a referral source by ID in the local lists. RefType 0 searches route_operations
        /// by MedicalRecordID and returns the route. RefType 1 matches a link's own ID and returns
        /// its referral. RefType 2 and any other value match the referral's own ID. The first match
        /// wins, and null comes back when nothing matches.
        /// </summary>
        private BaseObject GetRoute(int RefType, Guid Id)
        {
            switch (RefType)
            {
                case 0:
                    foreach (ROUTE_TO_OPERATION op in route_operations)
                        if (op.MedicalRecordID.Value == Id)
                            return op;
                    break;
                case 1:
                    foreach (EVVEVIK_HOSP_REF_LINK_RESEARCH op in refferal_operations)
                        if (op.EvvevikHospRefLinkResearchID.Value == Id)
                            return op.EvvevikHospitalizationReferral;
                    break;
                case 2:
                default:
                    foreach (EVVEVIK_HOSP_REF_LINK_RESEARCH op in refferal_operations)
                        if (op.EvvevikHospitalizationReferral.EvvevikHospitalizationReferralID.Value == Id)
                            return op.EvvevikHospitalizationReferral;
                    break;
            }
            return null;
        }

        /// <summary>
        /// Runs after the user drags an item. The new start time is saved onto the operation's
        /// record, and the calendar is then rebuilt from the database.
        /// </summary>
        private void calendar2_ItemDatesChanged(object sender, CalendarItemEventArgs e)
        {
            CalendarItem changed = e.Item;
            PLANNED_OPERATION pop = changed.Tag as PLANNED_OPERATION;
            DateTime dt;
            // Only the time of day of the new start is used, so the date stays _currentDate: an
            // item dropped at 10:15 on any day is stored as 10:15 on the form's day.
            dt = _currentDate.Date.Add(changed.StartDate.TimeOfDay);
            pop.OperationTime.Value = dt;
            ArmExtension.ArmSave(pop, ArmExtension.ArmSaveMode.Merge);

            // The rebuild recomputes the end from the stored duration and cleaning period instead
            // of using the dragged end.
            GenerateCalenDarItems();
        }

        /// <summary>
        /// Maps trackBar positions 1 to 6 onto scales of 5, 6, 10, 15, 30 and 60 minutes; the
        /// designer limits the bar to that range, and any other value leaves the scale unchanged.
        /// </summary>
        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            if (firstRefresh) return;
            switch (trackBar.Value)
            {
                case 1:
                    calendar2.TimeScale = CalendarTimeScale.FiveMinutes;
                    break;
                case 2:
                    calendar2.TimeScale = CalendarTimeScale.SixMinutes;
                    break;
                case 3:
                    calendar2.TimeScale = CalendarTimeScale.TenMinutes;
                    break;
                case 4:
                    calendar2.TimeScale = CalendarTimeScale.FifteenMinutes;
                    break;
                case 5:
                    calendar2.TimeScale = CalendarTimeScale.ThirtyMinutes;
                    break;
                case 6:
                    calendar2.TimeScale = CalendarTimeScale.SixtyMinutes;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Both radio buttons are wired to this handler, so switching modes runs it for each button
        /// whose Checked state changes. The rebuild picks the text mode from
        /// FIOradioButton.Checked.
        /// </summary>
        private void OperationViewradioButton_CheckedChanged(object sender, EventArgs e)
        {
            GenerateCalenDarItems();
        }

        /// <summary>
        /// Deleting an item detaches the operation from its route or referral and removes it from
        /// its day plan. The plan, not the operation, is then saved in merge mode, and the calendar
        /// is rebuilt.
        /// </summary>
        private void calendar2_ItemDeleted(object sender, CalendarItemEventArgs e)
        {
            PLANNED_OPERATION deleted = e.Item.Tag as PLANNED_OPERATION;
            DAY_OPERATION_PLAN dop = deleted.DayOperationPlan;

            if (deleted.RouteToOperation != null)
            {
                // Only a route present in route_operations gets its PlannedOperation cleared; one
                // not found there is left as it is.
                ROUTE_TO_OPERATION route_to = GetRoute(0,deleted.RouteToOperation.MedicalRecordID.Value) as ROUTE_TO_OPERATION;
                if (route_to != null)
                    route_to.PlannedOperation = null;
            }
            else if (deleted.EvvevikHospitalizationReferral != null)
            {
                // Type 2 matches on the referral's own ID within refferal_operations.
                EVVEVIK_HOSPITALIZATION_REFERRAL referral = GetRoute(2, deleted.EvvevikHospitalizationReferral.EvvevikHospitalizationReferralID.Value) as EVVEVIK_HOSPITALIZATION_REFERRAL;

                if (referral != null)
                    referral.PlannedOperation = null;
            }
            // Both links on the deleted record are cleared whichever branch ran above.
            deleted.EvvevikHospitalizationReferral = null;
            deleted.RouteToOperation = null;

            // Assumes DayOperationPlan was loaded with the record; the removal reaches the
            // database only through the save of the plan that follows.
            dop.PlannedOperations.Remove(deleted);
            ArmExtension.ArmSave(dop, ArmExtension.ArmSaveMode.Merge);
            GenerateCalenDarItems();
        }

        /// <summary>
        /// Checking the admin button only paints the toolbar red; unchecking restores the system
        /// control colour.
        /// </summary>
        private void AdminButton_CheckedChanged(object sender, EventArgs e)
        {
            if (AdminButton.Checked)
            {
                toolStrip1.BackColor = Color.Red;
            }
            else
            {
                toolStrip1.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Acts only when exactly one item is selected; a locked item gets a message and is left
        /// unchanged. The duration and cleaning minutes are edited as times of day in two pickers.
        /// </summary>
        private void ChangeContinueTimeMenuItem_Click(object sender, EventArgs e)
        {
            // The result is cast with as, so this handler relies on GetSelectedItems returning a
            // List<CalendarItem>.
            List<CalendarItem> items = calendar2.GetSelectedItems() as List<CalendarItem>;
            if (items.Count == 1)
            {
                CalendarItem selectedItem = items[0];
                if (selectedItem.Locked)
                {
                    MessageBox.Show("Действие для данной операции запрещено", "Информация");
                    return;
                }
                PLANNED_OPERATION plannedOperationItem = selectedItem.Tag as PLANNED_OPERATION;

                ChangeOperationTimeForm frm = new ChangeOperationTimeForm();

                frm.SchemaComponent = UIHelper.GetSchemaComponent(this);

                // Minutes become a time on today's date so the picker can show them: 90 minutes
                // displays as 01:30, and the date part is ignored when the value is read back.
                frm.OperationTimePicker.Value = LocalConfiguration.GetDateTime().Date + TimeSpan.FromMinutes(plannedOperationItem.ContinueTime.Value);
                frm.PostOperationPeriodTimePicker.Value = LocalConfiguration.GetDateTime().Date + TimeSpan.FromMinutes(plannedOperationItem.PostCleanPeriod.Value);

                // A null result leaves the operation unchanged; a non-null one is read back, saved
                // and redrawn.
                frm = OpenFormProcess.Run(frm, true, null, this) as ChangeOperationTimeForm;
                if (frm != null)
                {
                    // TotalMinutes of the picked time of day gives whole minutes, for example
                    // 02:15 gives 135. Because TimeOfDay stays under 24 hours, the largest value
                    // is 1439.
                    plannedOperationItem.ContinueTime.Value = (int)frm.OperationTimePicker.Value.TimeOfDay.TotalMinutes;
                    plannedOperationItem.PostCleanPeriod.Value = (int)frm.PostOperationPeriodTimePicker.Value.TimeOfDay.TotalMinutes;
                    ArmExtension.ArmSave(plannedOperationItem, ArmExtension.ArmSaveMode.Merge);
                    GenerateCalenDarItems();
                }
            }
        }

        /// <summary>
        /// Opens the selected operation in the "SurgeonSelect" view; a non-null result is saved in
        /// merge mode and the calendar is rebuilt.
        /// </summary>
        private void SurgeonSelectMenuItem_Click(object sender, EventArgs e)
        {
            List<CalendarItem> items = calendar2.GetSelectedItems() as List<CalendarItem>;
            if (items.Count == 1)
            {
                CalendarItem selectedItem = items[0];
                if (selectedItem.Locked)
                {
                    MessageBox.Show("Действие для данной операции запрещено", "Информация");
                    return;
                }
                PLANNED_OPERATION plannedOperationItem = selectedItem.Tag as PLANNED_OPERATION;

                plannedOperationItem = OpenFormProcess.Run(plannedOperationItem, true, "SurgeonSelect", this) as PLANNED_OPERATION;
                if (plannedOperationItem != null)
                {
                    ArmExtension.ArmSave(plannedOperationItem, ArmExtension.ArmSaveMode.Merge);
                    GenerateCalenDarItems();
                }
            }
        }

        /// <summary>
        /// Opens the operation protocol of the selected operation's route. If there is none and the
        /// user confirms, it first creates one with two stages. Reads RouteToOperation without a
        /// null check; CalendarContextMenu_Opened disables this menu item for operations without a
        /// route.
        /// </summary>
        private void RoadMapMenuItem_Click(object sender, EventArgs e)
        {
            List<CalendarItem> items = calendar2.GetSelectedItems() as List<CalendarItem>;
            if (items.Count == 1)
            {
                PLANNED_OPERATION plannedOperationItem = items[0].Tag as PLANNED_OPERATION;
                OPERATION_PROTOCOL opProtocol = null;

                if (plannedOperationItem.RouteToOperation.OperationProtocol != null)
                {
                    opProtocol = plannedOperationItem.RouteToOperation.OperationProtocol;
                }
                else
                {
                    // Cancelling the prompt leaves opProtocol null, so no protocol is created or
                    // opened.
                    if (MessageBox.Show("Создать протокол оперативного вмешательста?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        //создание протокола
                        opProtocol = plannedOperationItem.Apartment.GetInstance("AKUZ.OPERATION_PROTOCOL", true) as OPERATION_PROTOCOL;
                        plannedOperationItem.RouteToOperation.OperationProtocol = opProtocol;
                        opProtocol.RouteToOperation = plannedOperationItem.RouteToOperation;
                        opProtocol.CreateDateTime.Value = LocalConfiguration.GetDateTime();
                        // The first stage has type 1, begins now and ends one minute later, and is
                        // created and closed by CurrentPost. The second stage has type 2 and
                        // begins at that end with no end time; for example 14:00–14:01, then 14:01
                        // onwards.
                        OPERATION_PROTOCOL_STAGE opProtocolStage = (opProtocol.OperationProtocolStages.AddNewChild() as OPERATION_PROTOCOL_STAGE);
                        opProtocolStage.StageType.Value = 1;
                        opProtocolStage.CreatePost = CurrentPost;
                        opProtocolStage.BeginTime.Value = LocalConfiguration.GetDateTime();
                        opProtocolStage.ClosePost = opProtocolStage.CreatePost;
                        opProtocolStage.EndTime.Value = opProtocolStage.BeginTime.Value.AddMinutes(1);

                        OPERATION_PROTOCOL_STAGE opProtocolStage2 = (opProtocol.OperationProtocolStages.AddNewChild() as OPERATION_PROTOCOL_STAGE);
                        opProtocolStage2.StageType.Value = 2;
                        opProtocolStage2.CreatePost = opProtocolStage.CreatePost;
                        opProtocolStage2.BeginTime.Value = opProtocolStage.EndTime.Value;
                    }
                }
                if (opProtocol != null)
                {
                    // The new protocol is not saved here; it is only passed to the form process,
                    // and a non-null result triggers a rebuild.
                    opProtocol = OpenFormProcess.Run(opProtocol, true) as OPERATION_PROTOCOL;
                    {
                        if (opProtocol != null)
                        {
                            GenerateCalenDarItems();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enables the protocol item only when the single selected operation has a department
        /// route. With any other selection count the item keeps the state from the last opening.
        /// </summary>
        private void CalendarContextMenu_Opened(object sender, EventArgs e)
        {
            List<CalendarItem> items = calendar2.GetSelectedItems() as List<CalendarItem>;
            if (items.Count == 1)
            {
                RoadMapMenuItem.Enabled = (items[0].Tag as PLANNED_OPERATION).RouteToOperation != null;
            }
        }

        private void InsertOverDivisionToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #region Component Designer generated code

        /// <summary>
        /// Container that owns the context menu and the docking extender for disposal.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem направленияОтделенияToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem направленияПоликлиникиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem общаяИнформацияToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel InfoLabel;
        /// <summary>
        /// Calendar control that shows the day's operations; its items are rebuilt by
        /// GenerateCalenDarItems.
        /// </summary>
        private System.Windows.Forms.Calendar.Calendar calendar2;
        private System.Windows.Forms.Panel Mainpanel;
        private WinControls.Docking.DockingManagerExtender dockingManagerExtender1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Interval slider from 1 to 6; its value is mapped to a time scale in
        /// trackBar_ValueChanged.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBar;
        private System.Windows.Forms.RadioButton OperationViewradioButton;
        /// <summary>
        /// When checked, item labels show patient names; the other radio button switches to service
        /// names.
        /// </summary>
        private System.Windows.Forms.RadioButton FIOradioButton;
        /// <summary>
        /// Disabled in the designer; when checked, it only changes the toolbar colour.
        /// </summary>
        private System.Windows.Forms.ToolStripButton AdminButton;
        private System.Windows.Forms.ContextMenuStrip CalendarContextMenu;
        private System.Windows.Forms.ToolStripMenuItem ChangeContinueTimeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SurgeonSelectMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RoadMapMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InsertOverDivisionToolStripMenuItem;

        /// <summary>
        /// Builds the toolbar, the interval and label-mode panel, and the calendar with
        /// Monday–Friday 08:00–17:00 highlights. Items can be dragged but not resized or created.
        /// It also wires every handler of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperationRoomEditorPlanForm));
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange1 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange2 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange3 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange4 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange5 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            this.Mainpanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.OperationViewradioButton = new System.Windows.Forms.RadioButton();
            this.FIOradioButton = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.trackBar = new System.Windows.Forms.TrackBar();
            this.calendar2 = new System.Windows.Forms.Calendar.Calendar();
            this.CalendarContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ChangeContinueTimeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SurgeonSelectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RoadMapMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.InsertOverDivisionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.направленияОтделенияToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.направленияПоликлиникиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.общаяИнформацияToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.InfoLabel = new System.Windows.Forms.ToolStripLabel();
            this.AdminButton = new System.Windows.Forms.ToolStripButton();
            this.dockingManagerExtender1 = new WinControls.Docking.DockingManagerExtender(this.components);
            this.Mainpanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
            this.CalendarContextMenu.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Mainpanel
            // 
            this.dockingManagerExtender1.SetADockingEnable(this.Mainpanel, false);
            this.Mainpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dockingManagerExtender1.SetCloseButton(this.Mainpanel, false);
            this.dockingManagerExtender1.SetCloseOnHide(this.Mainpanel, false);
            this.Mainpanel.Controls.Add(this.panel1);
            this.Mainpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockingManagerExtender1.SetDockingStyle(this.Mainpanel, System.Windows.Forms.DockStyle.Left);
            this.dockingManagerExtender1.SetFullTitle(this.Mainpanel, "Mainpanel");
            this.dockingManagerExtender1.SetIcon(this.Mainpanel, null);
            this.Mainpanel.Location = new System.Drawing.Point(0, 25);
            this.Mainpanel.Name = "Mainpanel";
            this.Mainpanel.Size = new System.Drawing.Size(910, 807);
            this.dockingManagerExtender1.SetTabbedMode(this.Mainpanel, true);
            this.Mainpanel.TabIndex = 5;
            this.dockingManagerExtender1.SetTitle(this.Mainpanel, "Mainpanel");
            // 
            // panel1
            // 
            this.dockingManagerExtender1.SetADockingEnable(this.panel1, false);
            this.panel1.AllowDrop = true;
            this.dockingManagerExtender1.SetCloseButton(this.panel1, false);
            this.dockingManagerExtender1.SetCloseOnHide(this.panel1, false);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.calendar2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockingManagerExtender1.SetDockingStyle(this.panel1, System.Windows.Forms.DockStyle.Left);
            this.dockingManagerExtender1.SetFullTitle(this.panel1, "panel1");
            this.dockingManagerExtender1.SetIcon(this.panel1, null);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(908, 805);
            this.dockingManagerExtender1.SetTabbedMode(this.panel1, true);
            this.panel1.TabIndex = 5;
            this.dockingManagerExtender1.SetTitle(this.panel1, "panel1");
            // 
            // panel2
            // 
            this.dockingManagerExtender1.SetADockingEnable(this.panel2, false);
            this.panel2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dockingManagerExtender1.SetCloseButton(this.panel2, false);
            this.dockingManagerExtender1.SetCloseOnHide(this.panel2, false);
            this.panel2.Controls.Add(this.OperationViewradioButton);
            this.panel2.Controls.Add(this.FIOradioButton);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.trackBar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockingManagerExtender1.SetDockingStyle(this.panel2, System.Windows.Forms.DockStyle.Left);
            this.dockingManagerExtender1.SetFullTitle(this.panel2, "panel2");
            this.dockingManagerExtender1.SetIcon(this.panel2, null);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(908, 49);
            this.dockingManagerExtender1.SetTabbedMode(this.panel2, true);
            this.panel2.TabIndex = 0;
            this.dockingManagerExtender1.SetTitle(this.panel2, "panel2");
            // 
            // OperationViewradioButton
            // 
            this.OperationViewradioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OperationViewradioButton.AutoSize = true;
            this.OperationViewradioButton.Checked = true;
            this.OperationViewradioButton.Location = new System.Drawing.Point(742, 30);
            this.OperationViewradioButton.Name = "OperationViewradioButton";
            this.OperationViewradioButton.Size = new System.Drawing.Size(166, 17);
            this.OperationViewradioButton.TabIndex = 2;
            this.OperationViewradioButton.TabStop = true;
            this.OperationViewradioButton.Text = "отображение по операциям";
            this.OperationViewradioButton.UseVisualStyleBackColor = true;
            this.OperationViewradioButton.CheckedChanged += new System.EventHandler(this.OperationViewradioButton_CheckedChanged);
            // 
            // FIOradioButton
            // 
            this.FIOradioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.FIOradioButton.AutoSize = true;
            this.FIOradioButton.Location = new System.Drawing.Point(569, 30);
            this.FIOradioButton.Name = "FIOradioButton";
            this.FIOradioButton.Size = new System.Drawing.Size(164, 17);
            this.FIOradioButton.TabIndex = 2;
            this.FIOradioButton.Text = "отображение по фамилиям";
            this.FIOradioButton.UseVisualStyleBackColor = true;
            this.FIOradioButton.CheckedChanged += new System.EventHandler(this.OperationViewradioButton_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Интервал";
            // 
            // trackBar
            // 
            this.dockingManagerExtender1.SetADockingEnable(this.trackBar, false);
            this.trackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dockingManagerExtender1.SetCloseButton(this.trackBar, false);
            this.dockingManagerExtender1.SetCloseOnHide(this.trackBar, false);
            this.dockingManagerExtender1.SetDockingStyle(this.trackBar, System.Windows.Forms.DockStyle.Left);
            this.dockingManagerExtender1.SetFullTitle(this.trackBar, "trackBar");
            this.dockingManagerExtender1.SetIcon(this.trackBar, null);
            this.trackBar.Location = new System.Drawing.Point(66, 3);
            this.trackBar.Maximum = 6;
            this.trackBar.Minimum = 1;
            this.trackBar.Name = "trackBar";
            this.trackBar.Size = new System.Drawing.Size(839, 45);
            this.dockingManagerExtender1.SetTabbedMode(this.trackBar, true);
            this.trackBar.TabIndex = 0;
            this.dockingManagerExtender1.SetTitle(this.trackBar, "trackBar");
            this.trackBar.Value = 1;
            this.trackBar.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // calendar2
            // 
            this.dockingManagerExtender1.SetADockingEnable(this.calendar2, false);
            this.calendar2.AllowDrop = true;
            this.calendar2.AllowItemResize = false;
            this.calendar2.AllowNew = false;
            this.dockingManagerExtender1.SetCloseButton(this.calendar2, false);
            this.dockingManagerExtender1.SetCloseOnHide(this.calendar2, false);
            this.calendar2.ContextMenuStrip = this.CalendarContextMenu;
            this.calendar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockingManagerExtender1.SetDockingStyle(this.calendar2, System.Windows.Forms.DockStyle.Left);
            this.calendar2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.dockingManagerExtender1.SetFullTitle(this.calendar2, "calendar2");
            calendarHighlightRange1.DayOfWeek = System.DayOfWeek.Monday;
            calendarHighlightRange1.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange1.StartTime = System.TimeSpan.Parse("08:00:00");
            calendarHighlightRange2.DayOfWeek = System.DayOfWeek.Tuesday;
            calendarHighlightRange2.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange2.StartTime = System.TimeSpan.Parse("08:00:00");
            calendarHighlightRange3.DayOfWeek = System.DayOfWeek.Wednesday;
            calendarHighlightRange3.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange3.StartTime = System.TimeSpan.Parse("08:00:00");
            calendarHighlightRange4.DayOfWeek = System.DayOfWeek.Thursday;
            calendarHighlightRange4.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange4.StartTime = System.TimeSpan.Parse("08:00:00");
            calendarHighlightRange5.DayOfWeek = System.DayOfWeek.Friday;
            calendarHighlightRange5.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange5.StartTime = System.TimeSpan.Parse("08:00:00");
            this.calendar2.HighlightRanges = new System.Windows.Forms.Calendar.CalendarHighlightRange[] {
                calendarHighlightRange1,
                calendarHighlightRange2,
                calendarHighlightRange3,
                calendarHighlightRange4,
                calendarHighlightRange5};
            this.dockingManagerExtender1.SetIcon(this.calendar2, null);
            this.calendar2.Location = new System.Drawing.Point(0, 0);
            this.calendar2.Name = "calendar2";
            this.calendar2.ShowTimeScale = true;
            this.calendar2.Size = new System.Drawing.Size(908, 805);
            this.dockingManagerExtender1.SetTabbedMode(this.calendar2, true);
            this.calendar2.TabIndex = 4;
            this.calendar2.Text = "calendar2";
            this.dockingManagerExtender1.SetTitle(this.calendar2, "calendar2");
            this.calendar2.ItemDeleted += new System.Windows.Forms.Calendar.Calendar.CalendarItemEventHandler(this.calendar2_ItemDeleted);
            this.calendar2.ItemDatesChanged += new System.Windows.Forms.Calendar.Calendar.CalendarItemEventHandler(this.calendar2_ItemDatesChanged);
            // 
            // CalendarContextMenu
            // 
            this.dockingManagerExtender1.SetADockingEnable(this.CalendarContextMenu, false);
            this.dockingManagerExtender1.SetCloseButton(this.CalendarContextMenu, false);
            this.dockingManagerExtender1.SetCloseOnHide(this.CalendarContextMenu, false);
            this.dockingManagerExtender1.SetDockingStyle(this.CalendarContextMenu, System.Windows.Forms.DockStyle.Left);
            this.dockingManagerExtender1.SetFullTitle(this.CalendarContextMenu, "CalendarContextMenu");
            this.dockingManagerExtender1.SetIcon(this.CalendarContextMenu, null);
            this.CalendarContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ChangeContinueTimeMenuItem,
                this.SurgeonSelectMenuItem,
                this.RoadMapMenuItem});
            this.CalendarContextMenu.Name = "CalendarContextMenu";
            this.CalendarContextMenu.Size = new System.Drawing.Size(264, 70);
            this.dockingManagerExtender1.SetTabbedMode(this.CalendarContextMenu, true);
            this.dockingManagerExtender1.SetTitle(this.CalendarContextMenu, "CalendarContextMenu");
            this.CalendarContextMenu.Opened += new System.EventHandler(this.CalendarContextMenu_Opened);
            // 
            // ChangeContinueTimeMenuItem
            // 
            this.ChangeContinueTimeMenuItem.Name = "ChangeContinueTimeMenuItem";
            this.ChangeContinueTimeMenuItem.Size = new System.Drawing.Size(263, 22);
            this.ChangeContinueTimeMenuItem.Text = "Изменить длительность операции";
            this.ChangeContinueTimeMenuItem.Click += new System.EventHandler(this.ChangeContinueTimeMenuItem_Click);
            // 
            // SurgeonSelectMenuItem
            // 
            this.SurgeonSelectMenuItem.Name = "SurgeonSelectMenuItem";
            this.SurgeonSelectMenuItem.Size = new System.Drawing.Size(263, 22);
            this.SurgeonSelectMenuItem.Text = "Оперирующая бригада";
            this.SurgeonSelectMenuItem.Click += new System.EventHandler(this.SurgeonSelectMenuItem_Click);
            // 
            // RoadMapMenuItem
            // 
            this.RoadMapMenuItem.Name = "RoadMapMenuItem";
            this.RoadMapMenuItem.Size = new System.Drawing.Size(263, 22);
            this.RoadMapMenuItem.Text = "Протокол ведения больного";
            this.RoadMapMenuItem.Click += new System.EventHandler(this.RoadMapMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.dockingManagerExtender1.SetADockingEnable(this.toolStrip1, false);
            this.dockingManagerExtender1.SetCloseButton(this.toolStrip1, false);
            this.dockingManagerExtender1.SetCloseOnHide(this.toolStrip1, false);
            this.dockingManagerExtender1.SetDockingStyle(this.toolStrip1, System.Windows.Forms.DockStyle.Left);
            this.dockingManagerExtender1.SetFullTitle(this.toolStrip1, "toolStrip1");
            this.dockingManagerExtender1.SetIcon(this.toolStrip1, null);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripDropDownButton3,
                this.toolStripDropDownButton1,
                this.toolStripSeparator1,
                this.InfoLabel,
                this.AdminButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(910, 25);
            this.dockingManagerExtender1.SetTabbedMode(this.toolStrip1, true);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            this.dockingManagerExtender1.SetTitle(this.toolStrip1, "toolStrip1");
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.InsertOverDivisionToolStripMenuItem});
            this.toolStripDropDownButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton3.Image")));
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(71, 22);
            this.toolStripDropDownButton3.Text = "Действия";
            // 
            // InsertOverDivisionToolStripMenuItem
            // 
            this.InsertOverDivisionToolStripMenuItem.Name = "InsertOverDivisionToolStripMenuItem";
            this.InsertOverDivisionToolStripMenuItem.Size = new System.Drawing.Size(367, 22);
            this.InsertOverDivisionToolStripMenuItem.Text = "Назначить операцию пациенту из другого отделения";
            this.InsertOverDivisionToolStripMenuItem.Click += new System.EventHandler(this.InsertOverDivisionToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.направленияОтделенияToolStripMenuItem,
                this.направленияПоликлиникиToolStripMenuItem,
                this.общаяИнформацияToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(48, 22);
            this.toolStripDropDownButton1.Text = "Окна";
            // 
            // направленияОтделенияToolStripMenuItem
            // 
            this.направленияОтделенияToolStripMenuItem.Checked = true;
            this.направленияОтделенияToolStripMenuItem.CheckOnClick = true;
            this.направленияОтделенияToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.направленияОтделенияToolStripMenuItem.Name = "направленияОтделенияToolStripMenuItem";
            this.направленияОтделенияToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.направленияОтделенияToolStripMenuItem.Text = "Направления отделения";
            // 
            // направленияПоликлиникиToolStripMenuItem
            // 
            this.направленияПоликлиникиToolStripMenuItem.Checked = true;
            this.направленияПоликлиникиToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.направленияПоликлиникиToolStripMenuItem.Name = "направленияПоликлиникиToolStripMenuItem";
            this.направленияПоликлиникиToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.направленияПоликлиникиToolStripMenuItem.Text = "Направления поликлиники";
            // 
            // общаяИнформацияToolStripMenuItem
            // 
            this.общаяИнформацияToolStripMenuItem.Checked = true;
            this.общаяИнформацияToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.общаяИнформацияToolStripMenuItem.Name = "общаяИнформацияToolStripMenuItem";
            this.общаяИнформацияToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.общаяИнформацияToolStripMenuItem.Text = "Общая информация";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // InfoLabel
            // 
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(130, 22);
            this.InfoLabel.Text = "          Дата: Отделение:";
            // 
            // AdminButton
            // 
            this.AdminButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AdminButton.CheckOnClick = true;
            this.AdminButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AdminButton.Enabled = false;
            this.AdminButton.Image = ((System.Drawing.Image)(resources.GetObject("AdminButton.Image")));
            this.AdminButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AdminButton.Name = "AdminButton";
            this.AdminButton.Size = new System.Drawing.Size(143, 22);
            this.AdminButton.Text = "Режим администратора";
            this.AdminButton.CheckedChanged += new System.EventHandler(this.AdminButton_CheckedChanged);
            // 
            // dockingManagerExtender1
            // 
            this.dockingManagerExtender1.AutomaticStatePersistence = true;
            this.dockingManagerExtender1.ContainerControl = this;
            this.dockingManagerExtender1.InnerControl = this.Mainpanel;
            this.dockingManagerExtender1.OuterControl = null;
            this.dockingManagerExtender1.PlainTabBorder = false;
            this.dockingManagerExtender1.VisualStyle = WinControls.Common.VisualStyle.IDE;
            // 
            // OperationRoomEditorPlanForm
            // 
            this.dockingManagerExtender1.SetADockingEnable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.dockingManagerExtender1.SetCloseButton(this, false);
            this.dockingManagerExtender1.SetCloseOnHide(this, false);
            this.Controls.Add(this.Mainpanel);
            this.Controls.Add(this.toolStrip1);
            this.dockingManagerExtender1.SetDockingStyle(this, System.Windows.Forms.DockStyle.Left);
            this.dockingManagerExtender1.SetFullTitle(this, "VCLibDataForm");
            this.dockingManagerExtender1.SetIcon(this, null);
            this.Name = "OperationRoomEditorPlanForm";
            this.Size = new System.Drawing.Size(910, 832);
            this.dockingManagerExtender1.SetTabbedMode(this, true);
            this.dockingManagerExtender1.SetTitle(this, "VCLibDataForm");
            this.Mainpanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
            this.CalendarContextMenu.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
