/*
 * Builds a one-day summary of physical therapy services: for each service it shows the device
 * schedule for the current date and counts of today's occupied places by status. GetData clears
 * the list view, and FillPhysicalTherapyReferral queries today's occupied places for the device
 * IDs that GetPrgDevices returns, groups them by service name and adds one row per service to
 * NetGrid. On its first call GetPrgDevices also fills serviceShedule, and the fill step reads that
 * map, so the device query must run before grouping. Both myDevices and serviceShedule are cached
 * for the life of the instance. A selection change stores the selected object and refreshes the
 * pattern without reloading data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Client;
using AKUZ.Entities;
using PriteTra.Collections;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Entities.Exceptions;
using VCLib.Entities.SpecialForms;
using VCLib.WinForms.Controls.Exceptions;
using VCLib.WinForms.Controls.NetGrid;

namespace AKUZ.Client
{
    /// <summary>
    /// Паттерн просмотра услуг ИФТ
    /// </summary>
    public partial class PhysicalTherapyServicePattern : MainPattern
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public PhysicalTherapyServicePattern()
        {
            InitializeComponent();
            // Data rows go into this iGrid rather than into scallableListView1, and its selection
            // and double-click events are wired to the handlers at the bottom of the class before
            // ArmExtension sets up the remaining grid events.
            NetGrid = new iGrid();
            NetGrid.Name = "PhysicalTherapyDevicesView";
            NetGrid.SelectionChanged += ListView_SelectedIndexChanged;
            NetGrid.DoubleClick += ListView_DoubleClick;
            ArmExtension.SetNetGridEvents(this);
        }

        public override void GetData()
        {
            // Reloads everything shown: it clears the list, requeries today's places and rebuilds
            // the rows.
            GetPhysicalTherapyReferral();
        }

        /// <summary>
        /// Обновляет паттерн
        /// </summary>
        /// <param name="needGetData">Получить данные</param>
        /// <param name="needLoadingCircle">Анимация ожидания на время обновления</param>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            // The search control is bound to whichever control is in use: NetGrid once the list
            // view has no parent, otherwise the list view itself. The rebinding happens on every
            // refresh, including the data-less refresh after a selection change.
            if (scallableListView1.Parent == null)
                this.searchControl1.SetSearchTypesCollection(NetGrid);
            else
                this.searchControl1.SetSearchTypesCollection(scallableListView1);
        }

        public override void SetActionEnable()
        {
            base.SetActionEnable();
            // Menu items are flattened into one list together with their IncludeItems, but only
            // one level deep, so an action nested inside an included item is not reached.
            List<UpperMenuActions.ActionItem> allActions = new List<UpperMenuActions.ActionItem>();
            foreach (var Group in UpperMenu.Groups)
            {
                foreach (var item in Group.Value.Items)
                {
                    allActions.Add(item);
                    if (item.IncludeItems != null)
                        allActions.AddRange(item.IncludeItems);
                }
            }

            foreach (UpperMenuActions.ActionItem Elem in allActions)
            {
                // This runs after base.SetActionEnable, so the print day plan action stays enabled
                // whatever the base class decided for it; every other action keeps the base
                // setting.
                if (Elem.Type == typeof(PrintDayPlanPlacesAction))
                    Elem.Enabled = true;
            }
        }

        /// <summary>
        /// Загружает данные из НСИ в контрол
        /// </summary>
        private void GetPhysicalTherapyReferral()
        {
            // Order matters here: the old items are cleared and the grid preferences applied
            // before the new rows are added, and saved settings are restored only after
            // FillWithDataTable has the data.
            scallableListView1.Items.Clear();
            ArmExtension.SetPreferenceNetGrid(this, scallableListView1);
            // Заполняем данными из таблицы в базе данных
            FillPhysicalTherapyReferral();
            NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this);
            // The search text is set to a single space first, so the next assignment differs from
            // the current value unless the box itself holds a single space.
            NetGrid.SearchAsType.SearchText = " ";
            this.NetGrid.SearchAsType.SearchText = this.searchControl1.SearchBox.Text;
        }

        /// <summary>
        /// Текущее подразделение по умолчанию
        /// </summary>
        private DIVISION CurrentDivision
        {
            // The arm attribute must hold a DIVISION; any other type makes the cast throw.
            get { return (DIVISION) this.GetArmAttribute("CurrentDivision"); }
        }

        /// <summary>
        /// Текущее время по умолчанию
        /// </summary>
        private DateTime CurrentDateTime
        {
            // The arm attribute must hold a boxed DateTime; unboxing null or another type throws.
            get { return (DateTime) this.GetArmAttribute("CurrentDateTime"); }
        }

        /// <summary>
        /// Получает расписание работы аппарата для текущего дня 
        /// </summary>
        /// <param name="link"> Связка аппарата с услугой</param>
        /// <returns> Строка с расписанием работы аппарата</returns>
        private string GetShedule(MEDICAL_SERVICE_PRG_DEVICE_LINK link)
        {
            DateTime currentDate = CurrentDateTime.Date;
            int currentDayOfWeek = (int) currentDate.DayOfWeek;
            // DayOfWeek numbers Sunday as 0, so it is moved to 7 to give a Monday=1 … Sunday=7
            // scale that is compared with schedule.Day; for example, a Sunday date yields 7.
            if (currentDayOfWeek == 0) currentDayOfWeek = 7;
            foreach (DEVICE_SCHEDULE_LIST list in link.DeviceScheduleLists)
            {
                // Both bounds are inclusive: a list running from the 1st to the 10th is used on
                // the 10th itself, while on the 11th it is skipped.
                if (list.DateBegin.Value > currentDate || list.DateEnd.Value < currentDate) continue;
                foreach (DEVICE_SCHEDULE schedule in list.DeviceSchedules)
                {
                    if (schedule.Day.Value == currentDayOfWeek)
                    {
                        // The first schedule whose day matches wins, scanning lists in collection
                        // order; its time summary is returned as text.
                        return schedule.GetAttributeAsString(DEVICE_SCHEDULE.siaTimeSummary);
                    }
                }
            }

            // An empty result means no active list has an entry for today; callers turn it into
            // the "not provided today" text.
            return string.Empty;
        }

        /// <summary>
        /// IDs of the devices found by GetPrgDevices, null until the first call; nothing in this
        /// class clears it, so later refreshes reuse the first result.
        /// </summary>
        private List<Guid> myDevices;

        /// <summary>
        /// Получает GUID аппаратов, которые оказывают услугу в подразделении вошедшего пользователя
        /// </summary>
        /// <returns>Список GUID аппаратов</returns>
        private List<Guid> GetPrgDevices()
        {
            // The query runs only on the first call, and serviceShedule is built in the same pass,
            // so both caches stay consistent with each other.
            if (myDevices == null)
            {
                myDevices = new List<Guid>();
                // The schedule map is replaced here, so it holds only services from the device
                // query rather than anything from the field initializer.
                serviceShedule = new Dictionary<string, string>();
                Query query = new Query("AKUZ.PRG_DEVICE");
                Criteria prgDeviceCriteria = new Criteria();
                prgDeviceCriteria.Add(new Criterion(PRG_DEVICE.siaActive, new ConstOperand(true)));
                #region MedicalServicePrgDeviceLinks
                CriterionChildExists critLink = new CriterionChildExists();
                critLink.Path = new Path(PRG_DEVICE.sicMedicalServicePrgDeviceLinks);
                critLink.EntityName = "AKUZ.MEDICAL_SERVICE_PRG_DEVICE_LINK";
                Criteria critResearchService = new Criteria(ConditionType.And);
                // A link qualifies only if its service has research kind 3 and it also passes the
                // branch test below and the schedule-list test.
                critResearchService.Add(new Criterion(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipMedicalService, MEDICAL_SERVICE.sichResearchKind), new ConstOperand(3)));
                Criteria critByBranch = new Criteria(ConditionType.Or);
                // The branch test passes when the link's resource belongs to a division of the
                // current branch, or when the service's performer is the current branch's main
                // LPU.
                critByBranch.Add(new Criterion(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch), new BaseObjectOperand(CurrentDivision.Branch)));
                critByBranch.Add(new Criterion(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipMedicalService, MEDICAL_SERVICE.sipPerformerLpu), new BaseObjectOperand(CurrentDivision.Branch.LpuMain)));
                critResearchService.Add(critByBranch);
                #region DeviceScheduleLists
                CriterionChildExists critSchedule = new CriterionChildExists();
                critSchedule.Path = new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists);
                critSchedule.EntityName = "AKUZ.DEVICE_SCHEDULE_LIST";
                critSchedule.OrderBy = new LexemList();
                critSchedule.OrderBy.Add(DEVICE_SCHEDULE_LIST.siaDateBegin);
                // The schedule-list test takes the first list by DateBegin (Top 1) among those
                // active on the current date, so a link without such a list excludes the device.
                critSchedule.Top = 1;
                Criteria critDateBeginLess = new Criteria(ConditionType.And);
                critDateBeginLess.Add(new Criterion(DEVICE_SCHEDULE_LIST.siaDateBegin, new ConstOperand(CurrentDateTime.Date), CriterionOperator.LessOrEqual));
                Criteria critEnd = new Criteria(ConditionType.Or);
                // A null DateEnd counts as open-ended, so such a list stays active from its
                // DateBegin onward.
                critEnd.Add(new Criterion(DEVICE_SCHEDULE_LIST.siaDateEnd, new ConstOperand(null)));
                critEnd.Add(new Criterion(DEVICE_SCHEDULE_LIST.siaDateEnd, new ConstOperand(CurrentDateTime.Date), CriterionOperator.GreaterOrEqual));
                critDateBeginLess.Add(critEnd);
                critSchedule.Condition = critDateBeginLess;
                critResearchService.Add(critSchedule);
                #endregion
                critLink.Condition = critResearchService;
                #endregion
                prgDeviceCriteria.Add(critLink);
                query.Condition = prgDeviceCriteria;
                // These return paths load the service names, list dates, days and time summaries
                // that GetShedule and the name lookups below read from the results.
                query.ReturnAttributes.Add(PRG_DEVICE.siaName);
                query.ReturnAttributes.Add(new Path(PRG_DEVICE.sicMedicalServicePrgDeviceLinks, MEDICAL_SERVICE_PRG_DEVICE_LINK.sipMedicalService, MEDICAL_SERVICE.siaName));
                query.ReturnAttributes.Add(new Path(PRG_DEVICE.sicMedicalServicePrgDeviceLinks, MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.siaDateBegin));
                query.ReturnAttributes.Add(new Path(PRG_DEVICE.sicMedicalServicePrgDeviceLinks, MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.siaDateEnd));
                #region Return Schedule Elements
                query.ReturnAttributes.Add(new Path(PRG_DEVICE.sicMedicalServicePrgDeviceLinks, MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.sicDeviceSchedules, DEVICE_SCHEDULE.sichDay));
                query.ReturnAttributes.Add(new Path(PRG_DEVICE.sicMedicalServicePrgDeviceLinks, MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.sicDeviceSchedules, DEVICE_SCHEDULE.siaTimeSummary));
                query.ReturnAttributes.Add(new Path(PRG_DEVICE.sicMedicalServicePrgDeviceLinks, MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.sicDeviceSchedules, DEVICE_SCHEDULE.sicDeviceScheduleElements, DEVICE_SCHEDULE_ELEMENT.siaTimeFrom));
                query.ReturnAttributes.Add(new Path(PRG_DEVICE.sicMedicalServicePrgDeviceLinks, MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.sicDeviceSchedules, DEVICE_SCHEDULE.sicDeviceScheduleElements, DEVICE_SCHEDULE_ELEMENT.siaTimeTo));
                query.ReturnAttributes.Add(new Path(PRG_DEVICE.sicMedicalServicePrgDeviceLinks, MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.sicDeviceSchedules, DEVICE_SCHEDULE.sicDeviceScheduleElements, DEVICE_SCHEDULE_ELEMENT.siaFullTime));
                query.ReturnAttributes.Add(new Path(PRG_DEVICE.sicMedicalServicePrgDeviceLinks, MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.sicDeviceSchedules, DEVICE_SCHEDULE.sicDeviceScheduleElements, DEVICE_SCHEDULE_ELEMENT.sipDeviceSchedule, DEVICE_SCHEDULE.sichDay));
                #endregion
                QueryResult result = query.Run();
                if (result.Count > 0)
                {
                    foreach (PRG_DEVICE device in result)
                    {
                        myDevices.Add(device.PrgDeviceID.Value);
                        foreach (MEDICAL_SERVICE_PRG_DEVICE_LINK link in device.MedicalServicePrgDeviceLinks)
                        {
                            // The first link seen for a service name sets its entry, falling back
                            // to the "not provided today" text when there is no schedule for
                            // today.
                            if (!serviceShedule.ContainsKey(link.MedicalService.Name.Value))
                            {
                                string shedule = GetShedule(link);
                                if (string.IsNullOrEmpty(shedule))
                                {
                                    shedule = "Не оказывается сегодня";
                                }
                                serviceShedule.Add(link.MedicalService.Name.Value, shedule);
                            }
                            else
                            {
                                // A later link with the same service name overwrites the entry
                                // only if it has a schedule today; for example, "not provided
                                // today" from device 1 is replaced by device 2's time summary, but
                                // an empty result never replaces anything.
                                string shedule = GetShedule(link);
                                if (shedule != string.Empty)
                                {
                                    foreach (var device2 in serviceShedule)
                                    {
                                        if (device2.Key == link.MedicalService.Name.Value)
                                        {
                                            serviceShedule[device2.Key] = shedule;
                                            // Breaking right after the write means the enumerator
                                            // is never advanced after the dictionary has been
                                            // changed.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                return myDevices;
            }
            else
            {
                return myDevices;
            }

        }

        /// <summary>
        /// Заполняет контрол данными из базы данных
        /// </summary>
        private void FillPhysicalTherapyReferral()
        {
            #region Расписание работы аппаратов
            Query query = new Query("AKUZ.PHYSIOTHERAPY_OCCUPIED_PLACE");
            Criteria criteria = new Criteria();
            //Работы на текущий день
            criteria.Add(new Criterion(PHYSIOTHERAPY_OCCUPIED_PLACE.siaRecordDate, new ConstOperand(CurrentDateTime.Date)));
            // GetPrgDevices is called here, before serviceShedule is read below, and that call
            // fills the map on first use; only places on today's date and on those devices are
            // returned.
            criteria.Add(new Criterion(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.sipPrgDevice, PRG_DEVICE.siaPrgDeviceID), new ConstOperand(GetPrgDevices().ToArray()), CriterionOperator.In));
            query.Condition = criteria;
            query.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.sichStatus));
            query.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.sipPhysiotherapyPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sipPhysicalTherapyReferral, PHYSICAL_THERAPY_REFERRAL.sipMedicalService, MEDICAL_SERVICE.siaName));
            #endregion

            QueryResult result = query.Run();
            // With no places at all, no rows are added, not even for services that have a schedule
            // today.
            if (result.Count > 0)
            {
                // Every scheduled service is seeded with an empty list so it still gets a row with
                // zero counts once at least one place exists.
                Dictionary<string, List<PHYSIOTHERAPY_OCCUPIED_PLACE>> referrals = new Dictionary<string, List<PHYSIOTHERAPY_OCCUPIED_PLACE>>();
                foreach (var service in serviceShedule)
                {
                    referrals.Add(service.Key, new List<PHYSIOTHERAPY_OCCUPIED_PLACE>());
                }

                foreach (PHYSIOTHERAPY_OCCUPIED_PLACE place in result)
                {
                    List<PHYSIOTHERAPY_OCCUPIED_PLACE> confirmedPaces;
                    // Places are grouped by service name; a name missing from serviceShedule gets
                    // its own group here, and its row shows the fallback schedule text.
                    if (referrals.TryGetValue(place.PhysiotherapyPrescribedProcedures.PhysicalTherapyReferral.MedicalService.Name.Value, out confirmedPaces))
                    {
                        confirmedPaces.Add(place);
                    }
                    else
                    {
                        confirmedPaces = new List<PHYSIOTHERAPY_OCCUPIED_PLACE>(){place};
                        referrals.Add(place.PhysiotherapyPrescribedProcedures.PhysicalTherapyReferral.MedicalService.Name.Value, confirmedPaces);
                    }
                }

                foreach (var referral in referrals)
                {
                    ListViewItem item = new ListViewItem(referral.Key);
                    // The row's tag holds the whole name-to-places pair, which becomes available
                    // as the selected object when the row is chosen.
                    item.Tag = referral;
                    string shedule;
                    if (!serviceShedule.TryGetValue(referral.Key, out shedule))
                        shedule = "Не оказывается сегодня";
                    item.SubItems.Add(shedule);
                    int totalPackets = 0;
                    int notCancelPackets = 0;
                    int cancelPackets = 0;
                    // Total counts every place; status 1 goes to the fourth column and status 2 to
                    // the last. For example, statuses 1, 1, 2 and 0 give 4, 2 and 1.
                    foreach (var packet in referral.Value)
                    {
                        totalPackets++;
                        if (packet.Status.Value == 2) cancelPackets++;
                        else if (packet.Status.Value == 1) notCancelPackets++;
                    }

                    item.SubItems.Add(totalPackets.ToString());
                    item.SubItems.Add(notCancelPackets.ToString());
                    item.SubItems.Add(cancelPackets.ToString());
                    NetGrid.AddRowNetGrid(item);
                }
            }
        }

        /// <summary>
        /// Maps each service name to its schedule text for today; services that share a name share
        /// one entry.
        /// </summary>
        private Dictionary<string, string> serviceShedule = new Dictionary<string, string>();

        /// <summary>
        /// Обработка события выбора элемента из контрола
        /// </summary>
        /// <param name="sender">Отправитель</param>
        /// <param name="e">Парамерты события</param>
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid's selected row becomes the pattern's SelectedObject before the refresh, so
            // anything updated by the refresh sees the new selection.
            SelectedObject = NetGrid.GetSelectedObject();
            // The refresh passes false, so the pattern is refreshed without reloading the data.
            RefreshPattern(false);
        }
        /// <summary>
        /// Обработка двойного клика по элементу контрола
        /// </summary>
        /// <param name="sender">Отправитель</param>
        /// <param name="e">Парамерты события</param>
        private void ListView_DoubleClick(object sender, EventArgs e)
        {
        }
    }
}
