/*
 * Serves physiotherapy booking processes. It derives a referral's procedure dates and times from
 * its appointment frequency, checks dates against holidays and device working schedules, builds
 * per-date device schedules and repacks bookings into working time. Prepare routes each process by
 * name to one handler, which reads process parameters and writes results to ProcessOutput under
 * fixed keys or under the process itself. Working time comes from a schedule list filtered by day
 * parity, week parity and weekday, minus elements enclosed by a downtime. Existing bookings become
 * BusyTime entries, and those outside working time are also listed as ExtraTimes. Moves queue
 * update processes that run only when NeedSave is set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Policy;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.LowLevel;
using VCLib.Common;
using AKUZ.Entities;
using AKUZ.MessageObjects;
using static AKUZ.MessageObjects.ServiceShedule;
using static AKUZ.MessageObjects.ServiceShedule.DateShedule;
using static AKUZ.MessageObjects.ServiceShedule.DateShedule.DeviceShedule;

namespace AKUZ.Server
{
    /// <summary>
    /// The names returned by GetProcessKeys and the case labels in Prepare must stay in step: a
    /// name listed there without a case here produces no output, because the switch has no default
    /// branch. The static Key is the only field, so handler calls share no state, and each handler
    /// builds its own ServiceShedule, queries and save process on every call.
    /// </summary>
    class PhysioTherapyAppointmentHolder : HolderBase
    {
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "PhysioTherapyAppointmentHolder");

        /// <summary>
        /// Extends the keys from HolderBase with the eight names handled in Prepare. Each string
        /// must match a case label there exactly, since switching on a string compares with
        /// ordinal, case-sensitive equality.
        /// </summary>
        public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();

            keys.Add(new PriteTra.Common.ProcessKey("FindPhysicalTherapyPlaces"));
            keys.Add(new PriteTra.Common.ProcessKey("GetTimeWithIntervals"));
            keys.Add(new ProcessKey("CheckExistScheduleForDates"));
            keys.Add(new ProcessKey("GetNeededDates"));
            keys.Add(new PriteTra.Common.ProcessKey("GetNeedDatesNew"));
            keys.Add(new PriteTra.Common.ProcessKey("RegenerateSchedule"));
            keys.Add(new PriteTra.Common.ProcessKey("RegenerateExtraTime"));
            keys.Add(new PriteTra.Common.ProcessKey("GetPrgDeviceShedule"));
            

            return keys;
        }
        /// <summary>
        /// Dispatch is by exact name. An unrecognised name leaves processOutput untouched, and the
        /// handlers do not call each other through this switch.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "FindPhysicalTherapyPlaces":
                    FindPhysicalTherapyPlaces(process, processOutput);
                    break;
                case "GetTimeWithIntervals":
                    GetTimeWithIntervals(process, processOutput);
                    break;
                case "CheckExistScheduleForDates":
                    CheckExistScheduleForDates(process, processOutput);
                    break;
                case "GetNeededDates":
                    GetNeededDates(process, processOutput);
                    break;
                case "GetNeedDatesNew":
                    GetNeedDatesNew(process, processOutput);
                    break;
                case "RegenerateSchedule":
                    RegenerateSchedule(process, processOutput);
                    break;
                case "RegenerateExtraTime":
                    RegenerateExtraTime(process, processOutput);
                    break;
                case "GetPrgDeviceShedule":
                    GetPrgDeviceShedule(process, processOutput);
                    break;
            }
        }

        /// <summary>
        /// Tries to place each booking listed in ExtraTimes directly after a booking in BusyTimes,
        /// on the same device day, wherever the free gap and the working time allow. A placed entry
        /// moves from ExtraTimes into BusyTimes, gets its RecordTime rebuilt, and has an update
        /// process queued. ds[0] gets extra handling: its bookings outside working time are set
        /// aside during the search and put back afterwards. The list passed in is changed in place
        /// and returned under regeneratePlaces.
        /// </summary>
        private void RegenerateExtraTime(Process process, ProcessOutput processOutput)
        {

            // dsList must hold at least one DeviceTime, because ds[0] is indexed unconditionally.
            // Only ds[0] has its out-of-work-time bookings set aside before the gap search.
            List<AKUZ.MessageObjects.DeviceTime> ds = (List<AKUZ.MessageObjects.DeviceTime>)process.GetParameterValue("dsList");
            bool orderDevice = Convert.ToBoolean(process.GetParameterValue("order"));
            bool NeedSave = Convert.ToBoolean(process.GetParameterValue("NeedSave"));
            // Collects one KernelUpdateProcess per placed booking. Nothing is written until
            // BlankSave.Run at the end, and only when NeedSave is true. With NeedSave false, the
            // new From, To and RecordTime values exist only on the in-memory objects returned to
            // the caller.
            Process BlankSave = new Process("BLANK_PROCESS");
            List<ServiceShedule.DateShedule.DeviceShedule.BusyTime> InExtraTime = new List<ServiceShedule.DateShedule.DeviceShedule.BusyTime>();
            // Bookings of ds[0] that do not lie fully inside its WorkTimes are set aside, so that
            // they cannot serve as anchors for the gap search. They are restored after the search.
            foreach(ServiceShedule.DateShedule.DeviceShedule.BusyTime bt in ds[0].BusyTimes)
            {
                if (!bt.IncludedInWorkTime(bt.From, bt.To, ds[0].WorkTimes))
                {
                    InExtraTime.Add(bt);
                }
            }
            // Removal happens in a separate loop, because removing from BusyTimes while the
            // foreach above enumerates it would throw InvalidOperationException.
            foreach (ServiceShedule.DateShedule.DeviceShedule.BusyTime bt in InExtraTime)
            {
                ds[0].BusyTimes.Remove(bt);
            }
            foreach (DeviceTime d in ds)
            {
                // Both lists are ordered by start time. BusyTimes[j] and BusyTimes[j + 1] are then
                // neighbours with free time between them, and extra entries are tried earliest
                // first.
                d.ExtraTimes.Sort(delegate (ServiceShedule.DateShedule.DeviceShedule.BusyTime c1, ServiceShedule.DateShedule.DeviceShedule.BusyTime c2) { return c1.From.CompareTo(c2.From); });
                d.BusyTimes.Sort(delegate (ServiceShedule.DateShedule.DeviceShedule.BusyTime c1, ServiceShedule.DateShedule.DeviceShedule.BusyTime c2) { return c1.From.CompareTo(c2.From); });
                // Every busy entry is tried as the one the extra entry could follow. A successful
                // placement removes ExtraTimes[i], which is why the body tests i against the
                // current Count before reading that index.
                for (int i=0; i<d.ExtraTimes.Count;i++)
                {
                    for (int j=0; j<d.BusyTimes.Count;j++)
                    {
                        // Extra entries whose OccupaedPlace.Status equals 1 are never moved by
                        // this method.
                        if (i < d.ExtraTimes.Count && d.ExtraTimes[i].OccupaedPlace.Status.Value != 1)
                        {
                            // BusyTimes is sorted again on every step. A placement appends to
                            // BusyTimes, and the new entry must take its start-time position
                            // before the next neighbour pair is read.
                            d.BusyTimes.Sort(delegate (ServiceShedule.DateShedule.DeviceShedule.BusyTime c1, ServiceShedule.DateShedule.DeviceShedule.BusyTime c2) { return c1.From.CompareTo(c2.From); });

                            // For any busy entry except the last, the extra entry must fit into
                            // the gap up to the next entry. Example: busy 09:00–09:20 and
                            // 09:50–10:10 leave a 30-minute gap. An entry with Duration 20 moves
                            // to 09:20–09:40 if that span lies in working time. An entry with
                            // Duration 40 is not placed there.
                            if (j < d.BusyTimes.Count - 1)
                            {
                                if ((d.BusyTimes[j + 1].From - d.BusyTimes[j].To).TotalMinutes >= d.ExtraTimes[i].OccupaedPlace.Duration.Value && d.ExtraTimes[i].IncludedInWorkTime(d.BusyTimes[j].To, d.BusyTimes[j].To.Add(new TimeSpan(0, d.ExtraTimes[i].OccupaedPlace.Duration.Value, 0)), d.WorkTimes))
                                {
                                    d.ExtraTimes[i].From = d.BusyTimes[j].To;
                                    d.ExtraTimes[i].To = d.BusyTimes[j].To.Add(new TimeSpan(0, d.ExtraTimes[i].OccupaedPlace.Duration.Value, 0));
                                    // RecordTime becomes the entry's ActualDate plus the new start
                                    // time of day, so the stored occupied place agrees with the
                                    // new From and To.
                                    d.ExtraTimes[i].OccupaedPlace.RecordTime.Value = d.ExtraTimes[i].ActualDate.Add(d.BusyTimes[j].To);

                                    // The update is built from the OccupaedPlace as changed just
                                    // above. It runs only when NeedSave is set.
                                    BlankSave.Add(KernelUpdateProcess.Create(d.ExtraTimes[i].OccupaedPlace));

                                    // Once moved into BusyTimes, the placed entry becomes an
                                    // anchor itself, so a later extra entry can be placed directly
                                    // after it.
                                    d.BusyTimes.Add(d.ExtraTimes[i]);
                                    d.ExtraTimes.Remove(d.ExtraTimes[i]);
                                }
                            }
                            else
                            {
                                // After the last busy entry there is no following neighbour, so
                                // only the working-time check limits the placement. The entry goes
                                // directly after the last booking when that whole span fits in
                                // working time.
                                if(d.ExtraTimes[i].IncludedInWorkTime(d.BusyTimes[j].To, d.BusyTimes[j].To.Add(new TimeSpan(0, d.ExtraTimes[i].OccupaedPlace.Duration.Value, 0)),d.WorkTimes))
                                {
                                    d.ExtraTimes[i].From = d.BusyTimes[j].To;
                                    d.ExtraTimes[i].To = d.BusyTimes[j].To.Add(new TimeSpan(0, d.ExtraTimes[i].OccupaedPlace.Duration.Value, 0));
                                    d.ExtraTimes[i].OccupaedPlace.RecordTime.Value = d.ExtraTimes[i].ActualDate.Add(d.BusyTimes[j].To);

                                    BlankSave.Add(KernelUpdateProcess.Create(d.ExtraTimes[i].OccupaedPlace));

                                    d.BusyTimes.Add(d.ExtraTimes[i]);
                                    d.ExtraTimes.Remove(d.ExtraTimes[i]);
                                }
                            }
                        }


                    }
                }
            }

            foreach (ServiceShedule.DateShedule.DeviceShedule.BusyTime bt in InExtraTime)
            {
                
                // Bookings set aside before the move are added back if missing.
                // After this loop all of them are in ds[0].BusyTimes.
                if (!ds[0].BusyTimes.Contains(bt))
                {
                    ds[0].BusyTimes.Add(bt);
                }
            }

            // All queued updates run together after every move has been decided.
            if(NeedSave)
            {
                BlankSave.Run();
            }
            // The list returned is the same one that came in, with its DeviceTime objects, their
            // lists and their occupied places changed in place.
            processOutput["regeneratePlaces"] = ds;
        }

        /// <summary>
        /// Repacks one device day. Bookings outside working time are set aside. The rest are moved
        /// by CanRecordInFreeGap toward the earliest start or the latest end of working time,
        /// depending on ascendingRegenerate. The set-aside bookings are then appended again with
        /// their times unchanged. The result is a new DeviceTime with ActualDateSpecified false,
        /// stored under regeneratePlaces. Updates run only when NeedSave is true.
        /// </summary>
        private void RegenerateSchedule(Process process, ProcessOutput processOutput)
        {

            DeviceTime deviceTime = (DeviceTime)process.GetParameterValue("deviceTime");

            bool NeedSave = Convert.ToBoolean(process.GetParameterValue("NeedSave"));
            Process BlankSave = new Process("BLANK_PROCESS");
            bool ascendingRegenerate = Convert.ToBoolean(process.GetParameterValue("ascendingRegenerate"));
            List<ServiceShedule.DateShedule.DeviceShedule.BusyTime> InExtraTime = new List<ServiceShedule.DateShedule.DeviceShedule.BusyTime>();
            // Only bookings lying fully inside WorkTimes take part in the repacking. The others
            // would otherwise be compared as neighbours and could pull bookings outside working
            // time.
            foreach(ServiceShedule.DateShedule.DeviceShedule.BusyTime bt in deviceTime.BusyTimes)
            {
                if(!bt.IncludedInWorkTime(bt.From,bt.To,deviceTime.WorkTimes))
                {
                    InExtraTime.Add(bt);
                }
            }
            // Removed in a second loop for the same reason as in RegenerateExtraTime: changing
            // BusyTimes during its own foreach would throw.
            foreach (ServiceShedule.DateShedule.DeviceShedule.BusyTime bt in InExtraTime)
            {
                deviceTime.BusyTimes.Remove(bt);
            }

            // CanRecordInFreeGap sorts and changes deviceTime.BusyTimes in place and adds its
            // update processes to BlankSave. It also re-sorts deviceTime.WorkTimes through
            // IsExistBetterWorkTime.
            CanRecordInFreeGap(deviceTime.BusyTimes, ascendingRegenerate, deviceTime.WorkTimes, BlankSave);
            DeviceTime dt = new DeviceTime();
            dt.BusyTimes = deviceTime.BusyTimes;
            dt.ActualDateSpecified = false;
            // The set-aside bookings go at the end, after the start-time-sorted in-work-time
            // entries. When any were set aside, the returned list is therefore not in start-time
            // order.
            dt.BusyTimes.AddRange(InExtraTime);

            if (NeedSave)
            {
                BlankSave.Run();
            }
            processOutput["regeneratePlaces"] = dt;


        }

        /// <summary>
        /// Returns true exactly when the booking's Ascending flag equals ascendingRegenerate. An
        /// ascending pass therefore moves only bookings marked ascending, and a descending pass
        /// only those not marked.
        /// </summary>
        private bool AscendingRegenerateCheck(bool ascendingRegenerate, ServiceShedule.DateShedule.DeviceShedule.BusyTime currentBt)
        {
            if (ascendingRegenerate)
            {
                if (!currentBt.OccupaedPlace.Ascending.Value)
                {
                    return false;
                }
            }
            else
            {
                if (currentBt.OccupaedPlace.Ascending.Value)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Moves bookings of one device day, one candidate at a time. The descending pass walks
        /// candidates and anchors from last to first and prefers the latest free working-time end.
        /// The ascending pass walks from first to last and prefers the earliest free working-time
        /// start. A candidate is compared with every anchor position in turn, so one call can move
        /// it several times. Each move queues a KernelUpdateProcess on saveProcess. Bookings with
        /// Status 1 or a non-matching Ascending flag keep their times.
        /// </summary>
        private void CanRecordInFreeGap(List<DeviceShedule.BusyTime> busyTimes, bool ascendingRegenerate, List<DeviceShedule.WorkTime> workTimes, Process saveProcess)
        {
            // Sorted before each pass and again for each candidate, because moves change From and
            // IsExistBetterWorkTime also sorts this same list in place. Indices refer to
            // start-time order as of the latest sort.
            busyTimes.Sort(delegate (ServiceShedule.DateShedule.DeviceShedule.BusyTime c1, ServiceShedule.DateShedule.DeviceShedule.BusyTime c2) { return c1.From.CompareTo(c2.From); });
            if (!ascendingRegenerate)
            {
                // Descending pass: orderedTimeIndex picks the booking to move, and
                // mainScheduleCycle picks the neighbour position it is compared against. Both run
                // from the end of the day backwards.
                for (int orderedTimeIndex = busyTimes.Count - 1; orderedTimeIndex > -1; orderedTimeIndex--)
                {
                    busyTimes.Sort(delegate (ServiceShedule.DateShedule.DeviceShedule.BusyTime c1, ServiceShedule.DateShedule.DeviceShedule.BusyTime c2) { return c1.From.CompareTo(c2.From); });
                    //Идем по циклу в обратном порядке, что бы сначала регенерировать последний лист, затем пред. и т.д.
                    for (int mainScheduleCycle = busyTimes.Count - 1; mainScheduleCycle > -1; mainScheduleCycle--)
                    {
                        if (AscendingRegenerateCheck(ascendingRegenerate, busyTimes[orderedTimeIndex]) && busyTimes[orderedTimeIndex].OccupaedPlace.Status.Value != 1)
                        {
                            // Reset for every comparison. IsExistBetterWorkTime overwrites it
                            // through ref before any read.
                            TimeSpan bestTime = TimeSpan.Zero;
                            //Не первый лист, то есть
                            if (mainScheduleCycle > 0)
                            {
                                // MinValue stands for no usable gap before this anchor. In that
                                // case the test bestTime > nexPrgDeviceEndTime passes for any best
                                // time that is found.
                                TimeSpan nexPrgDeviceEndTime = TimeSpan.MinValue;
                                // Free minutes between the end of the previous booking and the
                                // start of this anchor. Example: the previous booking ends at
                                // 10:00 and this one starts at 10:45, so durFree is 45. With
                                // Duration 30 the gap fits, and nexPrgDeviceEndTime becomes 10:00.
                                int durFree = (int)(busyTimes[mainScheduleCycle].From - busyTimes[mainScheduleCycle - 1].To).TotalMinutes;
                                if (durFree >= busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value)
                                {
                                    nexPrgDeviceEndTime = busyTimes[mainScheduleCycle - 1].To;
                                }
                                if (IsExistBetterWorkTime(busyTimes, ascendingRegenerate, workTimes, ref bestTime))
                                {
                                    // In the descending pass, bestTime is the latest uncovered
                                    // working-time end, so the start is pulled back by Duration to
                                    // make the booking end exactly there. Example: working time
                                    // ends at 17:00 and Duration is 30, giving a start of 16:30.
                                    bestTime = bestTime.Add(new TimeSpan(0, -busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0));
                                    // The best slot is taken only if it starts after the usable
                                    // gap's start and its whole span lies in working time. The
                                    // continue then skips the gap-based moves for this anchor.
                                    if (bestTime > nexPrgDeviceEndTime && busyTimes[mainScheduleCycle].IncludedInWorkTime(bestTime, bestTime.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0)), workTimes))
                                    {
                                        busyTimes[orderedTimeIndex].From = bestTime;
                                        busyTimes[orderedTimeIndex].To = bestTime.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0));
                                        busyTimes[orderedTimeIndex].OccupaedPlace.RecordTime.Value = busyTimes[mainScheduleCycle].ActualDate.Add(bestTime);

                                        saveProcess.Add(KernelUpdateProcess.Create(busyTimes[orderedTimeIndex].OccupaedPlace));
                                        continue;
                                    }
                                }
                                // Otherwise the booking may move to the start of the gap before
                                // this anchor, but only if that is later than where it starts now.
                                // This step therefore only moves bookings later in the day.
                                if (durFree >= busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value && busyTimes[mainScheduleCycle].IncludedInWorkTime(nexPrgDeviceEndTime, nexPrgDeviceEndTime.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0)), workTimes))
                                {
                                    if (nexPrgDeviceEndTime > busyTimes[orderedTimeIndex].From)
                                    {
                                        busyTimes[orderedTimeIndex].From = nexPrgDeviceEndTime;
                                        busyTimes[orderedTimeIndex].To = nexPrgDeviceEndTime.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0));
                                        busyTimes[orderedTimeIndex].OccupaedPlace.RecordTime.Value = busyTimes[mainScheduleCycle].ActualDate.Add(nexPrgDeviceEndTime);
                                        saveProcess.Add(KernelUpdateProcess.Create(busyTimes[orderedTimeIndex].OccupaedPlace));
                                    }
                                }
                                else if (durFree > 0 && busyTimes[mainScheduleCycle - 1].Equals(busyTimes[orderedTimeIndex]) && busyTimes[mainScheduleCycle].IncludedInWorkTime(busyTimes[mainScheduleCycle].To, busyTimes[mainScheduleCycle].To.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0)), workTimes))
                                {
                                    // Reached when the gap is positive but too short, or its slot
                                    // falls outside working time, and the previous neighbour is
                                    // the candidate itself. The candidate is then placed right
                                    // after this anchor's end, that span having passed the
                                    // working-time check.
                                    busyTimes[orderedTimeIndex].From = busyTimes[mainScheduleCycle].To;
                                    busyTimes[orderedTimeIndex].To = busyTimes[mainScheduleCycle].To.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0));
                                    busyTimes[orderedTimeIndex].OccupaedPlace.RecordTime.Value = busyTimes[mainScheduleCycle].ActualDate.Add(busyTimes[mainScheduleCycle].To);
                                    saveProcess.Add(KernelUpdateProcess.Create(busyTimes[orderedTimeIndex].OccupaedPlace));
                                }
                            }
                            else if (busyTimes.Count > 1)
                            {
                                // First position with at least two bookings. The gap considered
                                // here is the one after booking 0, up to booking 1, and
                                // nextBusyEnd is booking 0's end when that gap holds Duration
                                // minutes.
                                TimeSpan nextBusyEnd = TimeSpan.MinValue;
                                int durFree = (int)(busyTimes[mainScheduleCycle + 1].From - busyTimes[mainScheduleCycle].To).TotalMinutes;
                                if (durFree >= busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value)
                                {
                                    nextBusyEnd = busyTimes[mainScheduleCycle].To;
                                }
                                if (IsExistBetterWorkTime(busyTimes, ascendingRegenerate, workTimes, ref bestTime))
                                {
                                    // Same pull-back by Duration as for later anchors: the booking
                                    // is made to end at the chosen working-time end.
                                    bestTime = bestTime.Add(new TimeSpan(0, -busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0));
                                    if (bestTime > nextBusyEnd && busyTimes[mainScheduleCycle].IncludedInWorkTime(bestTime, bestTime.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0)), workTimes))
                                    {
                                        busyTimes[orderedTimeIndex].From = bestTime;
                                        busyTimes[orderedTimeIndex].To = bestTime.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0));
                                        busyTimes[orderedTimeIndex].OccupaedPlace.RecordTime.Value = busyTimes[mainScheduleCycle].ActualDate.Add(bestTime);

                                        saveProcess.Add(KernelUpdateProcess.Create(busyTimes[orderedTimeIndex].OccupaedPlace));
                                        continue;
                                    }
                                }
                                if (durFree >= busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value && busyTimes[mainScheduleCycle].IncludedInWorkTime(nextBusyEnd, nextBusyEnd.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0)), workTimes))
                                {
                                    // As at later anchors, the gap start is taken only when it
                                    // lies after the candidate's current start.
                                    if (nextBusyEnd > busyTimes[orderedTimeIndex].From)
                                    {
                                        busyTimes[orderedTimeIndex].From = nextBusyEnd;
                                        busyTimes[orderedTimeIndex].To = nextBusyEnd.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0));
                                        busyTimes[orderedTimeIndex].OccupaedPlace.RecordTime.Value = busyTimes[mainScheduleCycle].ActualDate.Add(nextBusyEnd);
                                        saveProcess.Add(KernelUpdateProcess.Create(busyTimes[orderedTimeIndex].OccupaedPlace));
                                    }
                                }
                                else if (durFree > 0 && busyTimes[mainScheduleCycle].Equals(busyTimes[orderedTimeIndex]) && busyTimes[mainScheduleCycle + 1].IncludedInWorkTime(busyTimes[mainScheduleCycle + 1].From, busyTimes[mainScheduleCycle + 1].From.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0)), workTimes))
                                {
                                    // When booking 0 is the candidate and the gap after it cannot
                                    // be used, the candidate is set to start where booking 1
                                    // starts, provided that span lies in working time.
                                    busyTimes[orderedTimeIndex].From = busyTimes[mainScheduleCycle + 1].From;
                                    busyTimes[orderedTimeIndex].To = busyTimes[mainScheduleCycle + 1].From.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0));
                                    busyTimes[orderedTimeIndex].OccupaedPlace.RecordTime.Value = busyTimes[mainScheduleCycle].ActualDate.Add(busyTimes[mainScheduleCycle + 1].From);
                                    saveProcess.Add(KernelUpdateProcess.Create(busyTimes[orderedTimeIndex].OccupaedPlace));
                                }
                            }
                            else
                            {
                                // Single booking on the day: there is no neighbour gap, so the
                                // only possible move is to the best working-time end, with no
                                // comparison against the current start.
                                if (IsExistBetterWorkTime(busyTimes, ascendingRegenerate, workTimes, ref bestTime))
                                {
                                    bestTime = bestTime.Add(new TimeSpan(0, -busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0));
                                    if (busyTimes[mainScheduleCycle].IncludedInWorkTime(bestTime, bestTime.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0)), workTimes))
                                    {
                                        busyTimes[orderedTimeIndex].From = bestTime;
                                        busyTimes[orderedTimeIndex].To = bestTime.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0));
                                        busyTimes[orderedTimeIndex].OccupaedPlace.RecordTime.Value = busyTimes[mainScheduleCycle].ActualDate.Add(bestTime);
                                        saveProcess.Add(KernelUpdateProcess.Create(busyTimes[orderedTimeIndex].OccupaedPlace));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Ascending pass. bestTime is declared once for the whole pass, but every
                // IsExistBetterWorkTime call first sets it to MaxValue, and it is only read after
                // such a call in the same condition.
                TimeSpan bestTime = TimeSpan.Zero;
                for (int orderedTimeIndex = 0; orderedTimeIndex < busyTimes.Count; orderedTimeIndex++)
                {
                    // Candidates and anchors are walked forward, and the list is re-sorted by
                    // start time before each candidate.
                    busyTimes.Sort(delegate (ServiceShedule.DateShedule.DeviceShedule.BusyTime c1, ServiceShedule.DateShedule.DeviceShedule.BusyTime c2) { return c1.From.CompareTo(c2.From); });
                    for (int mainScheduleCycle = 0; mainScheduleCycle < busyTimes.Count; mainScheduleCycle++)
                    {
                        // As in descending mode, entries whose Status equals 1 are never moved.
                        if (AscendingRegenerateCheck(ascendingRegenerate, busyTimes[orderedTimeIndex]) && busyTimes[orderedTimeIndex].OccupaedPlace.Status.Value != 1)
                        {
                            // For every anchor but the last, the gap considered is the one after
                            // the anchor, up to the next booking.
                            if (mainScheduleCycle < busyTimes.Count - 1)
                            {
                                // MaxValue stands for no usable gap, so bestTime < nextBusyBegin
                                // passes for any best time found. Otherwise the best time must lie
                                // before the gap's start.
                                TimeSpan nextBusyBegin = TimeSpan.MaxValue;
                                int durFree = (int)(busyTimes[mainScheduleCycle + 1].From - busyTimes[mainScheduleCycle].To).TotalMinutes;
                                if (durFree >= busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value)
                                {
                                    nextBusyBegin = busyTimes[mainScheduleCycle].To;
                                }
                                // In this pass, bestTime is the earliest uncovered working-time
                                // start and is used as the start itself, without subtracting
                                // Duration. The move happens whether or not that start is earlier
                                // than the candidate's current start.
                                if (IsExistBetterWorkTime(busyTimes, ascendingRegenerate, workTimes, ref bestTime) && bestTime < nextBusyBegin && busyTimes[mainScheduleCycle].IncludedInWorkTime(bestTime, bestTime.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0)), workTimes))
                                {
                                    busyTimes[orderedTimeIndex].From = bestTime;
                                    busyTimes[orderedTimeIndex].To = bestTime.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0));
                                    busyTimes[orderedTimeIndex].OccupaedPlace.RecordTime.Value = busyTimes[mainScheduleCycle].ActualDate.Add(bestTime);
                                    saveProcess.Add(KernelUpdateProcess.Create(busyTimes[orderedTimeIndex].OccupaedPlace));
                                }
                                else if (durFree >= busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value && busyTimes[mainScheduleCycle].IncludedInWorkTime(nextBusyBegin, nextBusyBegin.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0)), workTimes))
                                {
                                    // The gap start is taken only if it is earlier than the
                                    // candidate's current start. This step therefore only moves
                                    // bookings earlier in the day.
                                    if (nextBusyBegin < busyTimes[orderedTimeIndex].From)
                                    {
                                        busyTimes[orderedTimeIndex].From = nextBusyBegin;
                                        busyTimes[orderedTimeIndex].To = nextBusyBegin.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0));
                                        busyTimes[orderedTimeIndex].OccupaedPlace.RecordTime.Value = busyTimes[mainScheduleCycle].ActualDate.Add(nextBusyBegin);
                                        saveProcess.Add(KernelUpdateProcess.Create(busyTimes[orderedTimeIndex].OccupaedPlace));
                                    }
                                }
                                else if (durFree > 0 && busyTimes[mainScheduleCycle].Equals(busyTimes[orderedTimeIndex]) && busyTimes[mainScheduleCycle].To < busyTimes[orderedTimeIndex].From)
                                {
                                    // With a positive gap after an anchor that is the candidate
                                    // itself, the candidate is set to start at the anchor's end,
                                    // but only when that end lies before its current start.
                                    busyTimes[orderedTimeIndex].From = busyTimes[mainScheduleCycle].To;
                                    busyTimes[orderedTimeIndex].To = busyTimes[mainScheduleCycle].To.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0));
                                    busyTimes[orderedTimeIndex].OccupaedPlace.RecordTime.Value = busyTimes[mainScheduleCycle].ActualDate.Add(busyTimes[mainScheduleCycle].To);
                                    saveProcess.Add(KernelUpdateProcess.Create(busyTimes[orderedTimeIndex].OccupaedPlace));
                                }
                            }
                            else if (busyTimes.Count > 1)
                            {
                                // Last anchor with at least two bookings. durFree is the gap
                                // before it, measured from the previous booking's end. When that
                                // gap holds Duration minutes, nexPrgDeviceBegin is set to this
                                // last booking's end.
                                TimeSpan nexPrgDeviceBegin = TimeSpan.MaxValue;
                                int durFree = (int)(busyTimes[mainScheduleCycle].From - busyTimes[mainScheduleCycle - 1].To).TotalMinutes;
                                if (durFree >= busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value)
                                {
                                    nexPrgDeviceBegin = busyTimes[mainScheduleCycle].To;
                                }
                                if (IsExistBetterWorkTime(busyTimes, ascendingRegenerate, workTimes, ref bestTime) && bestTime < nexPrgDeviceBegin && busyTimes[mainScheduleCycle].IncludedInWorkTime(bestTime, bestTime.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0)), workTimes))
                                {
                                    busyTimes[orderedTimeIndex].From = bestTime;
                                    busyTimes[orderedTimeIndex].To = bestTime.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0));
                                    busyTimes[orderedTimeIndex].OccupaedPlace.RecordTime.Value = busyTimes[mainScheduleCycle].ActualDate.Add(bestTime);
                                    saveProcess.Add(KernelUpdateProcess.Create(busyTimes[orderedTimeIndex].OccupaedPlace));
                                }
                                else if (durFree >= busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value && busyTimes[mainScheduleCycle].IncludedInWorkTime(nexPrgDeviceBegin, nexPrgDeviceBegin.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0)), workTimes))
                                {
                                    if (nexPrgDeviceBegin < busyTimes[orderedTimeIndex].From)
                                    {
                                        busyTimes[orderedTimeIndex].From = nexPrgDeviceBegin;
                                        busyTimes[orderedTimeIndex].To = nexPrgDeviceBegin.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0));
                                        busyTimes[orderedTimeIndex].OccupaedPlace.RecordTime.Value = busyTimes[mainScheduleCycle].ActualDate.Add(nexPrgDeviceBegin);
                                        saveProcess.Add(KernelUpdateProcess.Create(busyTimes[orderedTimeIndex].OccupaedPlace));
                                    }
                                }
                                else if (durFree > 0 && busyTimes[mainScheduleCycle - 1].Equals(busyTimes[orderedTimeIndex]) && busyTimes[mainScheduleCycle].To < busyTimes[orderedTimeIndex].From)
                                {
                                    // With a positive gap and the previous neighbour being the
                                    // candidate, the candidate moves to the last booking's end if
                                    // that lies before its current start.
                                    busyTimes[orderedTimeIndex].From = busyTimes[mainScheduleCycle].To;
                                    busyTimes[orderedTimeIndex].To = busyTimes[mainScheduleCycle].To.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0));
                                    busyTimes[orderedTimeIndex].OccupaedPlace.RecordTime.Value = busyTimes[mainScheduleCycle].ActualDate.Add(busyTimes[mainScheduleCycle].To);
                                    saveProcess.Add(KernelUpdateProcess.Create(busyTimes[orderedTimeIndex].OccupaedPlace));
                                }
                            }
                            else
                            {
                                // Single booking: only the earliest uncovered working-time start
                                // is tried, with no comparison against the current start.
                                if (IsExistBetterWorkTime(busyTimes, ascendingRegenerate, workTimes, ref bestTime))
                                {
                                    if (busyTimes[mainScheduleCycle].IncludedInWorkTime(bestTime, bestTime.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0)), workTimes))
                                    {
                                        busyTimes[orderedTimeIndex].From = bestTime;
                                        busyTimes[orderedTimeIndex].To = bestTime.Add(new TimeSpan(0, busyTimes[orderedTimeIndex].OccupaedPlace.Duration.Value, 0));
                                        busyTimes[orderedTimeIndex].OccupaedPlace.RecordTime.Value = busyTimes[mainScheduleCycle].ActualDate.Add(bestTime);
                                        saveProcess.Add(KernelUpdateProcess.Create(busyTimes[orderedTimeIndex].OccupaedPlace));
                                    }

                                }
                            }
                        }
                    }
                }


            }
        }

        /// <summary>
        /// Looks for a working-time boundary that no booking covers: the earliest start in
        /// ascending mode, the latest end otherwise, and returns it through bestTime. A booking
        /// covers a boundary when its From is at or before it and its To at or after it, bounds
        /// included, so a booking ending exactly at 08:00 covers a start of 08:00. The booking
        /// being placed is itself in the list, so a boundary it already touches counts as covered.
        /// Both lists are re-sorted in place.
        /// </summary>
        private bool IsExistBetterWorkTime(List<DeviceShedule.BusyTime> busyTimes, bool ascendingRegenerate, List<DeviceShedule.WorkTime> workTimes, ref TimeSpan bestTime)
        {
            busyTimes.Sort(delegate (ServiceShedule.DateShedule.DeviceShedule.BusyTime c1, ServiceShedule.DateShedule.DeviceShedule.BusyTime c2) { return c1.From.CompareTo(c2.From); });
            // The starting extreme lets the first uncovered boundary win its comparison: MaxValue
            // for the earliest search, MinValue for the latest.
            if (ascendingRegenerate)
            {
                bestTime = TimeSpan.MaxValue;
                workTimes.Sort(delegate (ServiceShedule.DateShedule.DeviceShedule.WorkTime c1, ServiceShedule.DateShedule.DeviceShedule.WorkTime c2) { return c1.From.CompareTo(c2.From); });
            }
            else
            {
                bestTime = TimeSpan.MinValue;
                workTimes.Sort(delegate (ServiceShedule.DateShedule.DeviceShedule.WorkTime c1, ServiceShedule.DateShedule.DeviceShedule.WorkTime c2) { return c1.From.CompareTo(c2.From); });
                // Descending mode leaves the caller's workTimes list in reverse start order after
                // the call.
                workTimes.Reverse();
            }
            bool result = false;
            // Example, ascending, working times 08:00–12:00 and 13:00–17:00. With one booking
            // 08:30–09:00, 08:00 is uncovered, so bestTime becomes 08:00 and the result is true.
            // With one booking 08:00–08:30, 08:00 is covered while bestTime is still MaxValue, so
            // that work time is abandoned; 13:00 is then taken, returning true with 13:00.
            foreach (var worktime in workTimes)
            {
                foreach (BusyTime busytime in busyTimes)
                {
                    if (ascendingRegenerate)
                    {
                        if (busytime.From <= worktime.From && busytime.To >= worktime.From)
                        {
                            // A covering booking after a boundary has already been chosen. If it
                            // covers that very boundary, the result is cleared; otherwise the scan
                            // of this work time stops and the earlier result is kept.
                            if (bestTime != TimeSpan.MaxValue)
                            {
                                if (bestTime.Equals(worktime.From)) 
                                {
                                    result = false;
                                    break;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            else
                            { 
                                result = false;
                                break;
                            }
                        }
                        else
                        {
                            // This booking does not cover the start, so the start is kept if it is
                            // earlier than the current best. Work times are scanned in start
                            // order, so once a start is recorded no later one replaces it.
                            if (bestTime > worktime.From)
                            {
                                bestTime = worktime.From;
                                result = true;
                            }
                        }
                    }
                    else
                    {
                        // Descending mode mirrors this on work-time ends, with work times arriving
                        // latest first. Example: working times 08:00–12:00 and 13:00–17:00 with
                        // one booking 09:00–09:30 give bestTime 17:00 and true.
                        if (busytime.From <= worktime.To && busytime.To >= worktime.To)
                        {
                            if (bestTime != TimeSpan.MinValue)
                            {
                                if (bestTime.Equals(worktime.To))
                                {
                                    result = false;
                                    break;
                                }
                                else
                                {
                                    break;
                                }

                            }
                            else
                            {
                                result = false;
                                break;
                            }
                        }
                        else
                        {
                            // Once an end is recorded, later work times have earlier ends and
                            // cannot replace it.
                            if (bestTime < worktime.To)
                            {
                                bestTime = worktime.To;
                                result = true;
                            }
                        }
                    }

                }
            }
            // The flag reflects the last decision taken. A later covering booking of the chosen
            // boundary can reset it to false while bestTime still holds that boundary, so bestTime
            // is meaningful only when true is returned.
            return result;
        }

        /// <summary>
        /// Returns the prescribed procedure whose day plan has RecordDate on actualDate, creating
        /// one when none exists. The match compares the stored date part with actualDate exactly as
        /// passed, so an actualDate carrying a time of day never finds an existing entry. A new day
        /// plan gets RecordDate set to the date part. The new procedure is linked both ways and
        /// appended to referral.PrescribedProcedures, so later loops over that collection include
        /// it.
        /// </summary>
        private PHYSIOTHERAPY_PRESCRIBED_PROCEDURE GetProcedureDay(PHYSICAL_THERAPY_REFERRAL referral, DateTime actualDate)
        {
            PHYSIOTHERAPY_PRESCRIBED_PROCEDURE result = null;
            foreach (PHYSIOTHERAPY_PRESCRIBED_PROCEDURE prescribedProdedure in referral.PrescribedProcedures)
            {
                if (prescribedProdedure.PhysiotherapyDayplan != null && prescribedProdedure.PhysiotherapyDayplan.RecordDate.Date == actualDate)
                {
                    result = prescribedProdedure;
                    break;
                }
            }
            if (result != null)
            {
                return result;
            }
            PHYSIOTHERAPY_DAYPLAN day = (PHYSIOTHERAPY_DAYPLAN)referral.Apartment.GetInstance("AKUZ.PHYSIOTHERAPY_DAYPLAN", true);
            day.RecordDate.Value = actualDate.Date;
            // LpuMain is reached by casting the referral to MEDICAL_RECORD and its Post to
            // RESOURCE. A null Post, Division or Branch throws NullReferenceException here.
            day.LpuMain = ((RESOURCE)((MEDICAL_RECORD)referral).Post).Division.Branch.LpuMain;
            result = (PHYSIOTHERAPY_PRESCRIBED_PROCEDURE)day.PhysiotherapyPrescribedProceduress.AddNewChild();
            result.PhysiotherapyDayplan = day;
            result.MedicalService = referral.MedicalService;
            referral.PrescribedProcedures.Add(result);
            result.PhysicalTherapyReferral = referral;

            return result;
        }

        /// <summary>
        /// Builds, per day, the times at which the referral still needs procedures, starting at
        /// DateFrom and following its frequency dictionary. Existing occupied places are grouped by
        /// date. A day already holding Amount places is skipped; a partly filled day gets only the
        /// missing slots, counted on from its first booking; an empty day gets Amount slots from
        /// TimeStart. Planned times within one hour of an existing place on the same day are then
        /// dropped.
        /// </summary>
        private void GetNeededDates(Process process, ProcessOutput processOutput)
        {
            PHYSICAL_THERAPY_REFERRAL refferal = (PHYSICAL_THERAPY_REFERRAL)process.GetParameterValue("PhysicalRoute");
            DateTime currentDate = (DateTime)process.GetParameterValue("CurrentDate");

            // The referral's fetch list is replaced so that one Fetch loads the counts, the
            // frequency settings and the dates and times of every existing occupied place read
            // below.
            refferal.FetchAttributes = new PathsCollection();
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaProcedureCount));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaProcedureDuration));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipMedicalService));
            refferal.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sipPhysiotherapyDayplan, PHYSIOTHERAPY_DAYPLAN.siaRecordDate));

            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sicPhysiotherapyOccupiedPlaces, PHYSIOTHERAPY_OCCUPIED_PLACE.siaRecordDate));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sicPhysiotherapyOccupiedPlaces, PHYSIOTHERAPY_OCCUPIED_PLACE.siaRecordTime));

            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaDateFrom));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipHospitalDestination, HOSPITAL_DESTINATION.siaProcedureCount));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaTimeStart));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaTimeEnd));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaInterval));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.sichDaysOfWeek));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaAmount));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.sichIntervalType));
            refferal.Fetch(false);
            // Called for its side effect. It adds a prescribed procedure for currentDate to the
            // referral when none exists, so that procedure is part of the loops below. The
            // returned object is not used here.
            GetProcedureDay(refferal, currentDate);
            List<DateTime> result = new List<DateTime>();
            List<PHYSIOTHERAPY_OCCUPIED_PLACE> occupedPlaces = new List<PHYSIOTHERAPY_OCCUPIED_PLACE>();
            foreach (PHYSIOTHERAPY_PRESCRIBED_PROCEDURE procedure in refferal.PrescribedProcedures)
            {
                foreach (PHYSIOTHERAPY_OCCUPIED_PLACE place in procedure.PhysiotherapyOccupiedPlaces)
                {
                    occupedPlaces.Add(place);
                }
            }
            // Groups occupied places by the date part of RecordDate. Example: places at 09:00 and
            // 10:00 on one day and at 09:00 on the next give two keys, with lists of two and one.
            Dictionary<DateTime, List<PHYSIOTHERAPY_OCCUPIED_PLACE>> newAvaibleTimes = new Dictionary<DateTime, List<PHYSIOTHERAPY_OCCUPIED_PLACE>>();
            foreach (PHYSIOTHERAPY_OCCUPIED_PLACE occupedPlace in occupedPlaces)
            {
                if (newAvaibleTimes.TryGetValue(occupedPlace.RecordDate.Date, out List<PHYSIOTHERAPY_OCCUPIED_PLACE> res))
                {
                    res.Add(occupedPlace);
                }
                else
                {
                    newAvaibleTimes.Add(occupedPlace.RecordDate.Date, new List<PHYSIOTHERAPY_OCCUPIED_PLACE>() { occupedPlace });
                }
            }
            Dictionary<DateTime, List<TimeSpan>> listator = null;
            List<DateTime> Listpodaror = null;

            listator = new Dictionary<DateTime, List<TimeSpan>>();
            // Planning cursor: procedureDay is the day being filled, and procedureHour is the last
            // time placed on it.
            DateTime procedureDay = refferal.DateFrom.Date;
            TimeSpan procedureHour = refferal.AppointmentsFrequencyDictionary.TimeStart.Value.TimeOfDay;
            // Each pass fills or skips exactly one day. ProcedureCount therefore limits the number
            // of days looked at, and a skipped full day uses up an iteration too.
            for (int i = 0; i < refferal.ProcedureCount.Value; i++)
            {
                if (newAvaibleTimes.TryGetValue(procedureDay, out List<PHYSIOTHERAPY_OCCUPIED_PLACE> oldTime))
                {
                   
                    // A day whose existing bookings number exactly Amount needs nothing more, so
                    // only the day cursor advances.
                    if (newAvaibleTimes[procedureDay].Count == refferal.AppointmentsFrequencyDictionary.Amount.Value)
                    {

                        switch (refferal.AppointmentsFrequencyDictionary.IntervalType.Value)
                        {
                            case (int)Appointment_Enums.IntervalType.day:
                                // The day type advances by Interval + 1 days, so Interval 0 means
                                // every day and Interval 1 every other day. The week type advances
                                // by 7 * Interval days.
                                procedureDay = procedureDay.AddDays(refferal.AppointmentsFrequencyDictionary.Interval.Value + 1);
                                break;
                            case (int)Appointment_Enums.IntervalType.week:
                                procedureDay = procedureDay.AddDays(7 * refferal.AppointmentsFrequencyDictionary.Interval.Value);
                                break;

                            case (int)Appointment_Enums.IntervalType.days_week:
                                // For days_week, the cursor moves only when the current day is not
                                // in the DaysOfWeek mask. It then steps one day at a time until
                                // the day's GetDayOfWeak bit is set in the mask.
                                if ((refferal.AppointmentsFrequencyDictionary.DaysOfWeek.Value & APPOINTMENTS_FREQUENCY_DICTIONARY.GetDayOfWeak(procedureDay)) == 0)
                                {
                                    int dayOfWeakFlag = 0;
                                    do
                                    {
                                        procedureDay = procedureDay.AddDays(1);
                                        dayOfWeakFlag = refferal.AppointmentsFrequencyDictionary.DaysOfWeek.Value & APPOINTMENTS_FREQUENCY_DICTIONARY.GetDayOfWeak(procedureDay);
                                    } while (dayOfWeakFlag == 0);

                                }
                                break;

                            case (int)Appointment_Enums.IntervalType.hour:
                            case (int)Appointment_Enums.IntervalType.minute:
                                // Hour and minute types spread their slots within a single day, so
                                // the day cursor moves by one day.
                                procedureDay = procedureDay.AddDays(1);
                                break;
                        }
                        continue;
                    }
                    else
                    {
                        // A partly booked day counts on from the time of its first listed booking,
                        // in the order the places were collected, without sorting.
                        procedureHour = newAvaibleTimes[procedureDay][0].RecordTime.Value.TimeOfDay;

                        // Only Amount minus the existing count of slots is added, each one step
                        // after the previous one.
                        for (int j = 0; j < refferal.AppointmentsFrequencyDictionary.Amount.Value - oldTime.Count; j++)
                        {
                            switch (refferal.AppointmentsFrequencyDictionary.IntervalType.Value)
                            {
                                case (int)Appointment_Enums.IntervalType.day:
                                case (int)Appointment_Enums.IntervalType.week:
                                case (int)Appointment_Enums.IntervalType.days_week:
                                    // Day-based types spread Amount slots over TimeStart to
                                    // TimeEnd in whole minutes. Example: 09:00 to 12:00 with
                                    // Amount 3 gives 180 / 3 = 60, so each slot is 60 minutes
                                    // after the last. Remainders are dropped, so 100 minutes over
                                    // 3 slots gives a step of 33.
                                    int step = ((int)(refferal.AppointmentsFrequencyDictionary.TimeEnd.Value - refferal.AppointmentsFrequencyDictionary.TimeStart.Value).TotalMinutes) / (refferal.AppointmentsFrequencyDictionary.Amount.Value);
                                    procedureHour = procedureHour.Add(new TimeSpan(0, step, 0));
                                    break;
                                case (int)Appointment_Enums.IntervalType.hour:
                                    // The hour type adds Interval hours per slot, and the minute
                                    // type adds Interval minutes.
                                    procedureHour = procedureHour.Add(new TimeSpan(refferal.AppointmentsFrequencyDictionary.Interval.Value, 0, 0));
                                    break;
                                case (int)Appointment_Enums.IntervalType.minute:
                                    procedureHour = procedureHour.Add(new TimeSpan(0, refferal.AppointmentsFrequencyDictionary.Interval.Value, 0));
                                    break;
                            }
                            // listator maps each day to its planned times. The first time stored
                            // for a day creates its entry.
                            if (listator.TryGetValue(procedureDay, out List<TimeSpan> vremya))
                            {
                                vremya.Add(procedureHour);
                            }
                            else
                            {
                                listator.Add(procedureDay, new List<TimeSpan>() { procedureHour });
                            }



                        }

                        // After a partly booked day the cursor always moves on. Hour and minute
                        // types move one day.
                        if (refferal.AppointmentsFrequencyDictionary.IntervalType.Value == (int)Appointment_Enums.IntervalType.hour ||
                            refferal.AppointmentsFrequencyDictionary.IntervalType.Value == (int)Appointment_Enums.IntervalType.minute)
                        {
                            procedureDay = procedureDay.AddDays(1);
                        }
                        else
                        {
                            if (refferal.AppointmentsFrequencyDictionary.IntervalType.Value == (int)Appointment_Enums.IntervalType.day)
                            {
                                // On a partly booked day, the day interval type advances by
                                // Interval + 1 as on the other two paths. days_week moves on to
                                // the next allowed weekday.
                                procedureDay = procedureDay.AddDays(refferal.AppointmentsFrequencyDictionary.Interval.Value + 1);
                            }
                            else
                            {
                                if (refferal.AppointmentsFrequencyDictionary.IntervalType.Value == (int)Appointment_Enums.IntervalType.week)
                                {
                                    procedureDay = procedureDay.AddDays(7 * refferal.AppointmentsFrequencyDictionary.Interval.Value);
                                }
                                else if (refferal.AppointmentsFrequencyDictionary.IntervalType.Value == (int)Appointment_Enums.IntervalType.days_week)
                                {
                                    int dayOfWeakFlag = 0;
                                    do
                                    {
                                        procedureDay = procedureDay.AddDays(1);
                                        dayOfWeakFlag = refferal.AppointmentsFrequencyDictionary.DaysOfWeek.Value & APPOINTMENTS_FREQUENCY_DICTIONARY.GetDayOfWeak(procedureDay);
                                    } while (dayOfWeakFlag == 0);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // An empty day starts at TimeStart. The first slot is stored at TimeStart
                    // itself, because the step is added only once the day already exists in
                    // listator. Example: TimeStart 09:00, TimeEnd 12:00, Amount 3 and type day
                    // give 09:00, 10:00 and 11:00.
                    procedureHour = refferal.AppointmentsFrequencyDictionary.TimeStart.Value.TimeOfDay;
                    for (int j = 0; j < refferal.AppointmentsFrequencyDictionary.Amount.Value; j++)
                    {
                        if (listator.TryGetValue(procedureDay, out List<TimeSpan> vremya))
                        {
                            switch (refferal.AppointmentsFrequencyDictionary.IntervalType.Value)
                            {
                                case (int)Appointment_Enums.IntervalType.day:
                                case (int)Appointment_Enums.IntervalType.week:
                                case (int)Appointment_Enums.IntervalType.days_week:
                                    int step = ((int)(refferal.AppointmentsFrequencyDictionary.TimeEnd.Value - refferal.AppointmentsFrequencyDictionary.TimeStart.Value).TotalMinutes) / (refferal.AppointmentsFrequencyDictionary.Amount.Value);
                                    procedureHour = procedureHour.Add(new TimeSpan(0, step, 0));
                                    break;
                                case (int)Appointment_Enums.IntervalType.hour:
                                    procedureHour = procedureHour.Add(new TimeSpan(refferal.AppointmentsFrequencyDictionary.Interval.Value, 0, 0));
                                    break;
                                case (int)Appointment_Enums.IntervalType.minute:
                                    procedureHour = procedureHour.Add(new TimeSpan(0, refferal.AppointmentsFrequencyDictionary.Interval.Value, 0));
                                    break;
                            }
                            vremya.Add(procedureHour);
                        }
                        else
                        {
                            listator.Add(procedureDay, new List<TimeSpan>() { procedureHour });
                        }
                    }

                    // The cursor advances after an empty day, using the same per-type rules as for
                    // a full day.
                    switch (refferal.AppointmentsFrequencyDictionary.IntervalType.Value)
                    {
                        case (int)Appointment_Enums.IntervalType.day:
                            procedureDay = procedureDay.AddDays(refferal.AppointmentsFrequencyDictionary.Interval.Value + 1);
                            break;
                        case (int)Appointment_Enums.IntervalType.week:
                            procedureDay = procedureDay.AddDays(7 * refferal.AppointmentsFrequencyDictionary.Interval.Value);
                            break;

                        case (int)Appointment_Enums.IntervalType.days_week:
                            if ((refferal.AppointmentsFrequencyDictionary.DaysOfWeek.Value & APPOINTMENTS_FREQUENCY_DICTIONARY.GetDayOfWeak(procedureDay)) == 0)
                            {
                                int dayOfWeakFlag = 0;
                                do
                                {
                                    procedureDay = procedureDay.AddDays(1);
                                    dayOfWeakFlag = refferal.AppointmentsFrequencyDictionary.DaysOfWeek.Value & APPOINTMENTS_FREQUENCY_DICTIONARY.GetDayOfWeak(procedureDay);
                                } while (dayOfWeakFlag == 0);
                            }
                            break;

                        case (int)Appointment_Enums.IntervalType.hour:
                        case (int)Appointment_Enums.IntervalType.minute:
                            procedureDay = procedureDay.AddDays(1);
                            break;
                    }
                }

            }

            // Drops planned times close to existing bookings. Any planned time within one hour
            // either way of an occupied place on the same day is removed. Example: a booking at
            // 10:30 removes planned 10:00 and 11:00 but keeps 09:00; 09:30 is exactly one hour
            // away and is removed as well.
            foreach (PHYSIOTHERAPY_OCCUPIED_PLACE tr in occupedPlaces)
            {
                if (listator.TryGetValue(tr.RecordDate.Date, out List<TimeSpan> vremya))

                {
                    for (int c = 0; c < vremya.Count; c++)
                    {
                        if (tr.RecordTime.Value.TimeOfDay == vremya[c] || (Math.Abs((tr.RecordTime.Value.TimeOfDay - vremya[c]).TotalHours) <= 1))
                        {
                            // c is stepped back after each removal, so the element that shifted
                            // into position c is checked too.
                            vremya.Remove(vremya[c]);
                            c--;
                        }
                    }
                }
            }
            result.Sort();
            // occupaedPlaces carries the date-grouped existing bookings, and neededDateTimes
            // carries the remaining planned times per day.
            processOutput["occupaedPlaces"] = newAvaibleTimes;
            processOutput["Referral"] = refferal;

            if (listator != null)
                processOutput["neededDateTimes"] = listator;
            else
                processOutput["neededDateTimes"] = Listpodaror;
        }

        /// <summary>
        /// Answers whether the referral can be scheduled from a start date, writing a bool under
        /// the process itself. dateFrom comes from the process data when present, otherwise from
        /// the referral's DateFrom. Without IsResheduleDays, the frequency dates from
        /// CheckAppointment must include no holiday and each must have device working time. With
        /// it, GetRescheduledTime must find exactly ProcedureCount dates, skipping holidays and
        /// unscheduled days on its own.
        /// </summary>
        public void CheckExistScheduleForDates(Process process, ProcessOutput processOutput)
        {
            PHYSICAL_THERAPY_REFERRAL Referral = (PHYSICAL_THERAPY_REFERRAL)process.GetParameterValue("Referral");
            DateTime dateFrom;
            if (process.TryGetDataValue<DateTime>("dateFrom", out DateTime dtd))
            {
                dateFrom = dtd;
            }
            else
            {
                dateFrom = Referral.DateFrom.Value;
            }

            bool rescheduleFlag = Convert.ToBoolean(process.GetParameterValue("RESHEDULE"));

            Referral.FetchAttributes = new PathsCollection();
            Referral.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
            Referral.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaIsResheduleDays));
            Referral.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaProcedureCount));
            Referral.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.sichIntervalType));
            Referral.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaDateFrom));
            Referral.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.sichDaysOfWeek));
            Referral.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaInterval));
            Referral.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaAmount));
            Referral.Fetch();

            // Links are loaded with GetWorkingDates' 30-day horizon, and both branches check dates
            // against them.
            List<MEDICAL_SERVICE_PRG_DEVICE_LINK> prgDeviceLinks = GetWorkingDates(Referral.MedicalService, dateFrom);

            if (!Referral.IsResheduleDays.Value)
            {
                List<DateTime> neededDates = CheckAppointment(dateFrom, Referral);
                // One holiday query covers all dates, for the referral's card LPU and no resource.
                // Any needed date flagged true makes the answer false without looking at device
                // schedules.
                Process HolidaysCheck = new Process("IsExistsHolidays");
                HolidaysCheck.SetParameterValue("LpuId", ((AMBULANCE_CARD_RECORD)Referral).AmbulanceEvent.AmbulanceCard.CardLpu.LpuID.Value);
                HolidaysCheck.SetParameterValue("ResourceID", null);
                HolidaysCheck.SetParameterValue("Dates", neededDates);

                // The holiday process result is read under the process key and cast to a
                // date-to-flag dictionary.
                Dictionary<DateTime, bool> IsHolidaysDate = (Dictionary<DateTime, bool>)HolidaysCheck.Run()[HolidaysCheck];
                foreach(KeyValuePair<DateTime,bool> kvp in IsHolidaysDate)
                {
                    // The Contains test limits the decision to dates that were actually asked
                    // about.
                    if(kvp.Value && neededDates.Contains(kvp.Key))
                    {
                        processOutput[process] = false;
                        return;
                    }
                }
            

                processOutput[process] = IsAllScheduleFinded(neededDates, prgDeviceLinks);
                
            }
            else
            {
                List<DateTime> neededDates = GetRescheduledTime(Referral, dateFrom, prgDeviceLinks);
                // GetRescheduledTime can stop early at its 30-day limit, so a shorter list also
                // gives false.
                if (neededDates == null || neededDates.Count != Referral.ProcedureCount.Value)
                {
                    processOutput[process] = false;
                }
                else
                {
                    processOutput[process] = true;
                }
            }
            
        }

        /// <summary>
        /// For each requested DeviceTime, collects start times on any linked device where a booking
        /// of ProcedureDuration minutes is offered by GetAvailableIntervalTime for each requested
        /// BusyTime's From. Per-date device working time is built from the first schedule list of
        /// each link, and existing bookings come from GetPlaces. The result holds one DeviceTime
        /// per request and is stored under findedIntervalTimes. Links are selected for the current
        /// clock time, not for the requested dates.
        /// </summary>
        public void GetTimeWithIntervals(Process process, ProcessOutput processOutput)
        {
            PHYSICAL_THERAPY_REFERRAL refferal = (PHYSICAL_THERAPY_REFERRAL)process.GetParameterValue("Route");
            DateTime currentDate = DateTime.Now;
            List<DeviceTime> neededDateTimes = (List<DeviceTime>)process.GetParameterValue("neededDateTimes");
            
            refferal.FetchAttributes = new PathsCollection();
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaProcedureDuration));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaProcedureCount));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipMedicalService));
            refferal.Fetch(false);

            ServiceShedule scheduleReseult = new ServiceShedule();
            scheduleReseult.Service = refferal.MedicalService;
            scheduleReseult.CustomDuration = refferal.ProcedureDuration.Value;

            // The returned schedules are not kept here. The loops below use
            // scheduleReseult.DateShedules and GetDateShedule on the same dates.
            foreach (DeviceTime neededTime in neededDateTimes)
            {
                scheduleReseult.GetDateShedule(neededTime.ActualDate);
            }


            List<Guid> prgGuids = new List<Guid>();
            // Each link's device gets a DeviceShedule on every date before any working time is
            // added, and prgGuids collects the device ids that GetPlaces filters on.
            List<MEDICAL_SERVICE_PRG_DEVICE_LINK> prgDeviceLinks = GetServisePrgDeviceLinks(refferal, refferal.MedicalService, currentDate);
            foreach (MEDICAL_SERVICE_PRG_DEVICE_LINK Link in prgDeviceLinks)
            {
                foreach (DateShedule dateSchedule in scheduleReseult.DateShedules)
                {
                    dateSchedule.GetDeviceShedule(Link.PrgDevice);
                }
                prgGuids.Add(Link.PrgDevice.PrgDeviceID.Value);
            }

            foreach (DeviceTime neededTime in neededDateTimes)
            {
                DateShedule ds = scheduleReseult.GetDateShedule(neededTime.ActualDate);
                DateTime tempActualDate = ds.ActualDate;
                foreach (MEDICAL_SERVICE_PRG_DEVICE_LINK Link in prgDeviceLinks)
                {
                    DeviceShedule prgDeviceShedule = ds.GetDeviceShedule(Link.PrgDevice);

                    // Weekday numbered from Monday as 1, with Sunday moved from 0 to 7, because it
                    // is compared with DEVICE_SCHEDULE.Day.
                    int DayofWeak = (int)tempActualDate.DayOfWeek;
                    if (DayofWeak == 0)
                    {
                        DayofWeak = 7;
                    }
                    {
                        if (Link.DeviceScheduleLists.Count > 0)
                        {
                            // Only the first schedule list of the link is used here. Its DateEnd
                            // is checked against the date; its DateBegin is not checked here.
                            DEVICE_SCHEDULE_LIST usedList = (DEVICE_SCHEDULE_LIST)Link.DeviceScheduleLists[0];
                            {
                                if (!usedList.DateEnd.IsNull && tempActualDate.Date > usedList.DateEnd.Date)
                                    continue;

                                // Day-of-month parity filter: an even day needs bit 2 of DayType
                                // and an odd day bit 1, so DayType 3 accepts both. Example: on the
                                // 14th the list applies only if DayType has bit 2. Each continue
                                // skips this link for the date.
                                if (tempActualDate.Day % 2 == 0)
                                {
                                    if ((usedList.DayType.Value & 2) <= 0)
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    if ((usedList.DayType.Value & 1) <= 0)
                                    {
                                        continue;
                                    }
                                }
                                // Week parity uses the current culture's calendar, with week 1
                                // being the week that holds the year's first day and weeks
                                // starting on Monday. An even week needs bit 2 of WeekType and an
                                // odd week bit 1.
                                if (CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(tempActualDate, CalendarWeekRule.FirstDay, DayOfWeek.Monday) % 2 == 0)
                                {
                                    if ((usedList.WeekType.Value & 2) <= 0)
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    if ((usedList.WeekType.Value & 1) <= 0)
                                    {
                                        continue;
                                    }
                                }

                                foreach (DEVICE_SCHEDULE devSchedule in usedList.DeviceSchedules)
                                {
                                    if (devSchedule.Day.Value == DayofWeak)
                                    {
                                            foreach (BaseObject deviceScheduleElementObject in devSchedule.DeviceScheduleElements)
                                        {
                                            var bad_flag = false;
                                            AKUZ.Entities.DEVICE_SCHEDULE_ELEMENT deviceScheduleElement = (AKUZ.Entities.DEVICE_SCHEDULE_ELEMENT)deviceScheduleElementObject;

                                            // An element is dropped only when a downtime strictly
                                            // encloses it, starting before TimeFrom and ending
                                            // after TimeTo, compared as full DateTime values. A
                                            // downtime that covers only part of the element, or
                                            // shares a boundary with it, leaves the element as
                                            // working time.
                                            foreach (BaseObject downtimes in Link.PrgDevice.PrgDeviceDowntimes)
                                            {
                                                AKUZ.Entities.PRG_DEVICE_DOWNTIME downtime = (AKUZ.Entities.PRG_DEVICE_DOWNTIME)downtimes;
                                                if (downtime.DownTimeStart.Value < deviceScheduleElement.TimeFrom.Value && downtime.DownTimeEnd.Value > deviceScheduleElement.TimeTo.Value)
                                                {
                                                    bad_flag = true;
                                                }
                                            }
                                            if (!bad_flag)
                                                prgDeviceShedule.AddWorkingTime(deviceScheduleElement.TimeFrom.Value.TimeOfDay, deviceScheduleElement.TimeTo.Value.TimeOfDay);
                                        }
                                    }
                                }
                            }
                        }
                    }

                }

            }
            List<PHYSIOTHERAPY_OCCUPIED_PLACE> occupedPlaces = GetPlaces(refferal, prgGuids, scheduleReseult.GetSheduleDates());
            foreach (PHYSIOTHERAPY_OCCUPIED_PLACE place in occupedPlaces)
            {

                DateShedule.DeviceShedule prgDeviceShedule = scheduleReseult.GetDateShedule(place.RecordDate.Value).GetDeviceShedule(place.PrgDevice);
                // A BusyTime spans the place's RecordTime to its EndTime attribute, both taken as
                // time of day, and keeps the place and its RecordDate.
                DateShedule.DeviceShedule.BusyTime busyTime = new DateShedule.DeviceShedule.BusyTime(){From = place.RecordTime.Value.TimeOfDay, To = ((DateTime)place.GetAttribute(PHYSIOTHERAPY_OCCUPIED_PLACE.siaEndTime)).TimeOfDay,
                    OccupaedPlace = place, ActualDate = place.RecordDate.Value, ActualDateSpecified = true };
               
                // Every booking goes into BusyTimes so it blocks its device. One not fully inside
                // working time is also listed in ExtraTimes.
                if(busyTime.IncludedInWorkTime(busyTime.From,busyTime.To,prgDeviceShedule.WorkTimes))
                {
                    prgDeviceShedule.BusyTimes.Add(busyTime);
                }
                else
                {
                    prgDeviceShedule.BusyTimes.Add(busyTime);
                    prgDeviceShedule.ExtraTimes.Add(busyTime);
                }
            }
            List<DeviceTime> result = new List<DeviceTime>();
            Dictionary<DateTime, List<TimeSpan>> datedTimeResult = new Dictionary<DateTime, List<TimeSpan>>();
            foreach (DeviceTime neededTimes in neededDateTimes)
            {
                // One result per requested entry, starting with the requested PrgDevice and
                // ActualDate.
                DeviceTime time = new DeviceTime();
                time.BusyTimes = new List<DateShedule.DeviceShedule.BusyTime>();
                time.PrgDevice = neededTimes.PrgDevice;
                time.ActualDate = neededTimes.ActualDate;
                time.ActualDateSpecified = true;

                DateShedule date = scheduleReseult.GetDateShedule(neededTimes.ActualDate);
                // Dictionary.Add throws ArgumentException if two requested entries resolve to the
                // same ActualDate.
                datedTimeResult.Add(date.ActualDate, new List<TimeSpan>());
                foreach (DeviceShedule schedule in date.DevicesSchedule)
                {

                    // scheduletimes is rebuilt for each device, so the same start can be offered
                    // on two devices but only once per device.
                    List<TimeSpan> scheduletimes = new List<TimeSpan>();
                    foreach (DateShedule.DeviceShedule.BusyTime neededTime in neededTimes.BusyTimes)
                    {
                        // Called once per requested BusyTime, with that entry's From as the
                        // reference time for the device.
                        List<TimeSpan> availableTimes = schedule.GetAvailableIntervalTime(refferal.ProcedureDuration.Value, date.ActualDate, neededTime.From);
                        if (availableTimes != null)
                        {
                            foreach (TimeSpan time1 in availableTimes)
                            {
                                // Entries equal to TimeSpan.Zero are not offered, so a slot at
                                // midnight is never returned.
                                if (time1 != TimeSpan.Zero && !scheduletimes.Contains(time1))
                                {
                                    time.BusyTimes.Add(
                                        new DateShedule.DeviceShedule.BusyTime() 
                                        { From = time1, To = time1.Add(new TimeSpan(0, refferal.ProcedureDuration.Value, 0)), 
                                            ActualDate = neededTime.ActualDate, ActualDateSpecified = true});
                                    // PrgDevice and ActualDate are overwritten with every slot
                                    // added. After the loops they describe the last slot found,
                                    // and ActualDate then also carries that slot's time of day.
                                    time.PrgDevice = schedule.PrgDevice;
                                    time.ActualDate = date.ActualDate.Add(time1);
                                    scheduletimes.Add(time1);

                                }
                            }
                        }

                    }
                    datedTimeResult[date.ActualDate] = scheduletimes;
                }
                result.Add(time);
            }

            processOutput["findedIntervalTimes"] = result;
            processOutput["Referral"] = refferal;
        }

        /// <summary>
        /// Returns the bookings on the given devices and dates, latest RecordTime first. Stored
        /// places of other referrals come from a query. The referral's own places come from its
        /// in-memory PrescribedProcedures instead, filtered in code by a Status other than 2 and by
        /// device and date. The current in-memory state of the referral's own places is therefore
        /// what the schedules see, and none of them is counted twice.
        /// </summary>
        private List<PHYSIOTHERAPY_OCCUPIED_PLACE> GetPlaces(PHYSICAL_THERAPY_REFERRAL referral, List<Guid> prgGuids, List<DateTime> dates)
        {
            List<PHYSIOTHERAPY_OCCUPIED_PLACE> result = new List<PHYSIOTHERAPY_OCCUPIED_PLACE>();
            PriteTra.Expression.Query query = new Query("AKUZ.PHYSIOTHERAPY_OCCUPIED_PLACE");
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(PHYSIOTHERAPY_OCCUPIED_PLACE.sichStatus, new ConstOperand(2), true));
            criteria.Add(new Criterion(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.sipPrgDevice, PRG_DEVICE.siaPrgDeviceID), new ConstOperand(prgGuids.ToArray()), CriterionOperator.In));
            criteria.Add(new Criterion(PHYSIOTHERAPY_OCCUPIED_PLACE.siaRecordDate, new ConstOperand(dates.ToArray()), CriterionOperator.In));
            query.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.sipPrgDevice, PRG_DEVICE.siaSessionCount));
            query.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.sipPrgDevice, PRG_DEVICE.siaName));
            query.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.siaRecordDate));
            query.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.siaRecordTime));
            query.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.siaDuration));
            query.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.siaEndTime));
            query.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.sichStatus));

            query.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.sipPhysiotherapyPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sipPhysicalTherapyReferral, PHYSICAL_THERAPY_REFERRAL.sipMedicalService, BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.sipPhysiotherapyPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sipPhysicalTherapyReferral, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));

            query.Condition = criteria;
            foreach (PHYSIOTHERAPY_OCCUPIED_PLACE place in query.Run())
            {
                // Query rows belonging to this referral are left out, because its own places are
                // added from memory below.
                if (!BaseObject.Equals(place.PhysiotherapyPrescribedProcedures.PhysicalTherapyReferral, referral))
                {
                    result.Add(place);
                }
            }
            foreach (PHYSIOTHERAPY_PRESCRIBED_PROCEDURE proced in referral.PrescribedProcedures)
            {
                foreach (PHYSIOTHERAPY_OCCUPIED_PLACE place in proced.PhysiotherapyOccupiedPlaces)
                {
                    if (place.Status.Value != 2)
                    {
                        // The place's RecordDate is compared with the dates by its date part only.
                        if (prgGuids.Contains(place.PrgDevice.PrgDeviceID.Value) && dates.Contains(place.RecordDate.Date))
                        {
                            result.Add(place);
                        }
                    }
                }
            }
            // The comparison is y against x, so the order is descending by RecordTime.
            result.Sort(delegate (PHYSIOTHERAPY_OCCUPIED_PLACE x, PHYSIOTHERAPY_OCCUPIED_PLACE y) { return y.RecordTime.Value.CompareTo(x.RecordTime.Value); });

            return result;
        }


        /// <summary>
        /// Queries the service's device links, narrowed to the referral's own device when it has
        /// one. Only links with a schedule list in force on CurrentDate are kept: DateBegin on or
        /// before it, and DateEnd empty or on or after it. The return paths load the parity flags,
        /// weekday schedules, elements and device downtimes that the working-time loops read from
        /// the link objects.
        /// </summary>
        private List<MEDICAL_SERVICE_PRG_DEVICE_LINK> GetServisePrgDeviceLinks(PHYSICAL_THERAPY_REFERRAL referral, MEDICAL_SERVICE service, DateTime CurrentDate)
        {

            List<MEDICAL_SERVICE_PRG_DEVICE_LINK> result = new List<MEDICAL_SERVICE_PRG_DEVICE_LINK>();
            PriteTra.Expression.Query query = new Query("AKUZ.MEDICAL_SERVICE_PRG_DEVICE_LINK");

            Criteria mainCriteria = new Criteria();
            // Without a PrgDevice on the referral, links of every device offering the service are
            // returned.
            if (referral.PrgDevice != null)
            {
                mainCriteria.Add(new Criterion(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipPrgDevice, new BaseObjectOperand(referral.PrgDevice)));
            }
            mainCriteria.Add(new Criterion(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipMedicalService, new BaseObjectOperand(service)));

            CriterionChildExists DeviceScheduleQuery = new CriterionChildExists();
            DeviceScheduleQuery.Path = new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists);
            DeviceScheduleQuery.EntityName = "AKUZ.DEVICE_SCHEDULE_LIST";

            LexemList orderList = new LexemList();
            orderList.Add(DEVICE_SCHEDULE_LIST.siaDateBegin);
            DeviceScheduleQuery.OrderBy = orderList;
            DeviceScheduleQuery.Top = 1;

            Criteria scheduleListCriteria = new Criteria(ConditionType.And);
            scheduleListCriteria.Add(new Criterion(DEVICE_SCHEDULE_LIST.siaDateBegin, new ConstOperand(CurrentDate), CriterionOperator.LessOrEqual));
            Criteria orCrit = new Criteria(ConditionType.Or);
            // Comparing DateEnd with a null constant lets open-ended lists count as in force.
            orCrit.Add(new Criterion(DEVICE_SCHEDULE_LIST.siaDateEnd, new ConstOperand((ConstOperand)null)));
            orCrit.Add(new Criterion(DEVICE_SCHEDULE_LIST.siaDateEnd, new ConstOperand(CurrentDate), CriterionOperator.GreaterOrEqual));
            scheduleListCriteria.Add(orCrit);
            DeviceScheduleQuery.Condition = scheduleListCriteria;

            mainCriteria.Add(DeviceScheduleQuery);

            query.Condition = mainCriteria;
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipMedicalService));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.sichDayType));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.sichWeekType));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.siaDateBegin));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.siaDateEnd));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.sicDeviceSchedules, DEVICE_SCHEDULE.sichDay));

            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.sicDeviceSchedules, DEVICE_SCHEDULE.sicDeviceScheduleElements, DEVICE_SCHEDULE_ELEMENT.siaTimeTo));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.sicDeviceSchedules, DEVICE_SCHEDULE.sicDeviceScheduleElements, DEVICE_SCHEDULE_ELEMENT.siaTimeFrom));

            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipPrgDevice, PRG_DEVICE.sicPrgDeviceDowntimes, PRG_DEVICE_DOWNTIME.siaDownTimeEnd));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipPrgDevice, PRG_DEVICE.sicPrgDeviceDowntimes, PRG_DEVICE_DOWNTIME.siaDownTimeStart));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipPrgDevice, PRG_DEVICE.siaSessionCount));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipPrgDevice, PRG_DEVICE.siaName));

            foreach (MEDICAL_SERVICE_PRG_DEVICE_LINK LinkInfo in query.Run())
            {
                result.Add(LinkInfo);
            }
            return result;
        }


        /// <summary>
        /// Builds a one-day schedule for one device. Working time comes from every link of the
        /// device, whatever its service, and then that day's bookings on the device are added in
        /// RecordTime order. The output under SERVICE_SHEDULE is a ServiceShedule built through one
        /// GetDateShedule and one GetDeviceShedule call.
        /// </summary>
        public void GetPrgDeviceShedule(Process process, ProcessOutput processOutput)
        {
            PRG_DEVICE device = (PRG_DEVICE)process.GetParameterValue("PRG_DEVICE");
            device.FetchAttributes = new PathsCollection();
            device.FetchAttributes.Add(PRG_DEVICE.siaSessionCount);
            device.Fetch();
            

            // Only the date part is used, both for the schedule and for the booking query.
            DateTime currentDate = ((DateTime)process.GetParameterValue("CURRENTDATE")).Date;
            ServiceShedule prgDeviceShedule = new ServiceShedule();
            DateShedule.DeviceShedule deviceShedule = prgDeviceShedule.GetDateShedule(currentDate).GetDeviceShedule(device);
            List<MEDICAL_SERVICE_PRG_DEVICE_LINK> prgDeviceLinks = new List<MEDICAL_SERVICE_PRG_DEVICE_LINK>();


            PriteTra.Expression.Query query = new Query("AKUZ.MEDICAL_SERVICE_PRG_DEVICE_LINK");
            Criteria mainCriteria = new Criteria();
            // Only the device is filtered, so links for every service and with any schedule-list
            // dates come back.
            mainCriteria.Add(new Criterion(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipPrgDevice, new BaseObjectOperand(device)));
            query.Condition = mainCriteria;

            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipMedicalService));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.sichWeekType));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.siaDateBegin));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.siaDateEnd));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.sicDeviceSchedules, DEVICE_SCHEDULE.sichDay));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipPrgDevice, PRG_DEVICE.sicPrgDeviceDowntimes, PRG_DEVICE_DOWNTIME.siaDownTimeEnd));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipPrgDevice, PRG_DEVICE.sicPrgDeviceDowntimes, PRG_DEVICE_DOWNTIME.siaDownTimeStart));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipPrgDevice, PRG_DEVICE.siaSessionCount));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipPrgDevice, PRG_DEVICE.siaName));

            foreach (MEDICAL_SERVICE_PRG_DEVICE_LINK LinkInfo in query.Run())
            {
                prgDeviceLinks.Add(LinkInfo);
            }

            // Working time from all links of the device is added to the same DeviceShedule, so
            // periods from different services combine for this device.
            foreach (MEDICAL_SERVICE_PRG_DEVICE_LINK Link in prgDeviceLinks)
            {
                int dayOfWeek = (int)currentDate.DayOfWeek;
                if (dayOfWeek == 0)
                    dayOfWeek = 7;

                if (Link.DeviceScheduleLists.Count > 0)
                {
                    // Same first-list, DateEnd, parity, weekday and downtime rules as in
                    // GetTimeWithIntervals.
                    DEVICE_SCHEDULE_LIST usedList = (DEVICE_SCHEDULE_LIST)Link.DeviceScheduleLists[0];
                    {
                        if (!usedList.DateEnd.IsNull && currentDate.Date > usedList.DateEnd.Date)
                            continue;

                        if (currentDate.Day % 2 == 0)
                        {
                            if ((usedList.DayType.Value & 2) <= 0)
                            {
                                continue;
                            }
                        }
                        else
                        {

                            if ((usedList.DayType.Value & 1) <= 0)
                            {
                                continue;
                            }
                        }
                        if (CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(currentDate, CalendarWeekRule.FirstDay, DayOfWeek.Monday) % 2 == 0)
                        {
                            if ((usedList.WeekType.Value & 2) <= 0)
                            {
                                continue;
                            }
                        }
                        else
                        {
                            if ((usedList.WeekType.Value & 1) <= 0)
                            {
                                continue;
                            }
                        }

                        foreach (DEVICE_SCHEDULE devSchedule in usedList.DeviceSchedules)
                        {
                            if (devSchedule.Day.Value == dayOfWeek)
                            {
                                foreach (BaseObject deviceScheduleElementObject in devSchedule.DeviceScheduleElements)

                                {
                                    var bad_flag = false;
                                    AKUZ.Entities.DEVICE_SCHEDULE_ELEMENT deviceScheduleElement = (AKUZ.Entities.DEVICE_SCHEDULE_ELEMENT)deviceScheduleElementObject;

                                    foreach (BaseObject downtimes in Link.PrgDevice.PrgDeviceDowntimes)
                                    {
                                        AKUZ.Entities.PRG_DEVICE_DOWNTIME downtime = (AKUZ.Entities.PRG_DEVICE_DOWNTIME)downtimes;
                                        if (downtime.DownTimeStart.Value < deviceScheduleElement.TimeFrom.Value && downtime.DownTimeEnd.Value > deviceScheduleElement.TimeTo.Value)
                                        {
                                            bad_flag = true;
                                        }
                                    }
                                    if (!bad_flag)
                                        deviceShedule.AddWorkingTime(deviceScheduleElement.TimeFrom.Value.TimeOfDay, deviceScheduleElement.TimeTo.Value.TimeOfDay);
                                }
                            }
                        }
                    }
                }
            }
            // Unlike GetPlaces, this query sets aside no referral's bookings and is ordered by
            // RecordTime.
            List<PHYSIOTHERAPY_OCCUPIED_PLACE> occupedPlaces = new List<PHYSIOTHERAPY_OCCUPIED_PLACE>();
            query = new Query("AKUZ.PHYSIOTHERAPY_OCCUPIED_PLACE");
            mainCriteria = new Criteria();
            mainCriteria.Add(new Criterion(PHYSIOTHERAPY_OCCUPIED_PLACE.sichStatus, new ConstOperand(2), true));
            mainCriteria.Add(new Criterion(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.sipPrgDevice, PRG_DEVICE.siaPrgDeviceID), new ConstOperand(device.PrgDeviceID.Value)));
            mainCriteria.Add(new Criterion(PHYSIOTHERAPY_OCCUPIED_PLACE.siaRecordDate, new ConstOperand(currentDate)));
            query.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.sipPrgDevice, PRG_DEVICE.siaSessionCount));
            query.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.sipPrgDevice, PRG_DEVICE.siaName));
            query.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.siaRecordDate));
            query.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.siaRecordTime));
            query.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.siaDuration));
            query.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.siaEndTime));
            query.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.sichStatus));

            query.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.sipPhysiotherapyPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sipPhysicalTherapyReferral, PHYSICAL_THERAPY_REFERRAL.sipMedicalService, BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.sipPhysiotherapyPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sipPhysicalTherapyReferral, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            query.AddLexemToOrderBy(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.siaRecordTime));
            query.Condition = mainCriteria;


            foreach (PHYSIOTHERAPY_OCCUPIED_PLACE place in query.Run())
            {
                occupedPlaces.Add(place);
            }

            foreach (PHYSIOTHERAPY_OCCUPIED_PLACE oc in occupedPlaces)
            {

                DateShedule.DeviceShedule.BusyTime busyTime = new DateShedule.DeviceShedule.BusyTime();
                busyTime.From = oc.RecordTime.Value.TimeOfDay;
                busyTime.To = ((DateTime)oc.GetAttribute(PHYSIOTHERAPY_OCCUPIED_PLACE.siaEndTime)).TimeOfDay;
                busyTime.OccupaedPlace = oc;
                busyTime.ActualDate = oc.RecordDate.Value;
                busyTime.ActualDateSpecified = true;
                // As elsewhere, each booking goes to BusyTimes and, when outside working time,
                // also to ExtraTimes.
                if (busyTime.IncludedInWorkTime(busyTime.From, busyTime.To, deviceShedule.WorkTimes))
                {
                    deviceShedule.BusyTimes.Add(busyTime);
                }
                else
                {
                    deviceShedule.BusyTimes.Add(busyTime);
                    deviceShedule.ExtraTimes.Add(busyTime);
                }
            }

            processOutput["SERVICE_SHEDULE"] = prgDeviceShedule;
        }

        /// <summary>
        /// Builds the full ServiceShedule for a referral over the requested dates. Working time is
        /// added per linked device of the requested service, then existing bookings, then free
        /// times computed by the ServiceShedule according to the flags. isInterval limits the
        /// calculation to timeFrom to timeTo, and isExtraTime adds CalculateAvailableExtraTimes.
        /// Device schedules reporting themselves invalid are removed, and dates are sorted before
        /// the result is stored under serviceShedule together with the fetched referral.
        /// </summary>
        public void FindPhysicalTherapyPlaces(Process process, ProcessOutput processOutput)
        {
            MEDICAL_SERVICE service = (MEDICAL_SERVICE)process.GetParameterValue("MedicalService");
            PHYSICAL_THERAPY_REFERRAL refferal = (PHYSICAL_THERAPY_REFERRAL)process.GetParameterValue("Route");
            List<DateTime> neededDateTimes = (List<DateTime>)process.GetParameterValue("neededDateTimes");

            DateTime CurrentDate = (DateTime)process.GetParameterValue("CurrentDate");
            // Order is unboxed directly, so it must be passed as a bool. The other flags go
            // through Convert.ToBoolean, which returns false for a null value.
            bool order = (bool)process.GetParameterValue("Order");
            bool OffSchedule = Convert.ToBoolean(process.GetParameterValue("OffSchedule"));
            bool isInterval = Convert.ToBoolean(process.GetParameterValue("isInterval"));
            bool isExtraTime = Convert.ToBoolean(process.GetParameterValue("isExtraTime"));


            // Loads the referral's own places with their device, status, duration, step and cancel
            // fields, since GetPlaces takes those places from memory rather than from its query.
            refferal.FetchAttributes = new PathsCollection();
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaProcedureCount));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaProcedureDuration));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipMedicalService));
            refferal.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sipPhysiotherapyDayplan, PHYSIOTHERAPY_DAYPLAN.siaRecordDate));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sicPhysiotherapyOccupiedPlaces, PHYSIOTHERAPY_OCCUPIED_PLACE.siaCancelDate));

            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sicPhysiotherapyOccupiedPlaces, PHYSIOTHERAPY_OCCUPIED_PLACE.sichCancelReason));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sicPhysiotherapyOccupiedPlaces, PHYSIOTHERAPY_OCCUPIED_PLACE.sipCancelPost, BaseObject.SSDisplayName));

            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sicPhysiotherapyOccupiedPlaces, PHYSIOTHERAPY_OCCUPIED_PLACE.siaRecordDate));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sicPhysiotherapyOccupiedPlaces, PHYSIOTHERAPY_OCCUPIED_PLACE.siaRecordTime));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sicPhysiotherapyOccupiedPlaces, PHYSIOTHERAPY_OCCUPIED_PLACE.sipPrgDevice));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sicPhysiotherapyOccupiedPlaces, PHYSIOTHERAPY_OCCUPIED_PLACE.sichStatus));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sicPhysiotherapyOccupiedPlaces, PHYSIOTHERAPY_OCCUPIED_PLACE.siaDuration));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sicPhysiotherapyOccupiedPlaces, PHYSIOTHERAPY_OCCUPIED_PLACE.siaStep));

            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaDateFrom));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipHospitalDestination, HOSPITAL_DESTINATION.siaProcedureCount));

            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaTimeStart));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaTimeEnd));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaInterval));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.sichDaysOfWeek));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaAmount));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.sichIntervalType));
            refferal.Fetch(false);

            // Ascending and OffSchedule are set before any calculation, so the ServiceShedule
            // methods called below see them.
            ServiceShedule scheduleReseult = new ServiceShedule();
            scheduleReseult.Service = service;
            scheduleReseult.CustomDuration = refferal.ProcedureDuration.Value;
            scheduleReseult.Ascending = order;
            scheduleReseult.OffSchedule = OffSchedule;

            // Each requested date gets a date schedule first, so the link loop can add a
            // DeviceShedule to every one of them.
            foreach (DateTime neededTime in neededDateTimes)
            {
                scheduleReseult.GetDateShedule(neededTime);
            }


            List<Guid> prgGuids = new List<Guid>();
            // Links are selected for CurrentDate from the parameters, not for each requested date.
            List<MEDICAL_SERVICE_PRG_DEVICE_LINK> prgDeviceLinks = GetServisePrgDeviceLinks(refferal, service, CurrentDate);
            foreach (MEDICAL_SERVICE_PRG_DEVICE_LINK Link in prgDeviceLinks)
            {
                foreach (DateShedule dateSchedule in scheduleReseult.DateShedules)
                {
                    dateSchedule.GetDeviceShedule(Link.PrgDevice);
                }
                prgGuids.Add(Link.PrgDevice.PrgDeviceID.Value);
            }

            foreach (DateTime neededTime in neededDateTimes)
            {
                DateShedule ds = scheduleReseult.GetDateShedule(neededTime);
                DateTime tempActualDate = ds.ActualDate;
                foreach (MEDICAL_SERVICE_PRG_DEVICE_LINK Link in prgDeviceLinks)
                {
                    DeviceShedule prgDeviceShedule = ds.GetDeviceShedule(Link.PrgDevice);

                    int DayofWeak = (int)tempActualDate.DayOfWeek;
                    if (DayofWeak == 0)
                    {
                        DayofWeak = 7;
                    }

                    // A link counts only if it belongs to the service the schedule was built for.
                    if (scheduleReseult.Service.Equals(Link.MedicalService) && Link.DeviceScheduleLists.Count > 0)
                    {
                        DEVICE_SCHEDULE_LIST usedList = null;

                        // Picks the first list in force on the date, with both bounds exclusive: a
                        // list does not apply on its own DateBegin or DateEnd day. Example: a list
                        // beginning on the 1st and ending on the 10th applies from the 2nd to the
                        // 9th.
                        foreach (DEVICE_SCHEDULE_LIST ScheduleList in Link.DeviceScheduleLists)
                        {
                            if (ScheduleList.DateEnd.IsNull || tempActualDate.Date < ScheduleList.DateEnd.Date)
                            {
                                if (tempActualDate.Date > ScheduleList.DateBegin.Date)
                                {
                                    usedList = ScheduleList;
                                    break;
                                }

                            }

                        }
                        if (usedList != null)
                        {
                            if (tempActualDate.Day % 2 == 0)
                            {
                                if ((usedList.DayType.Value & 2) <= 0)
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if ((usedList.DayType.Value & 1) <= 0)
                                {
                                    continue;
                                }
                            }
                            if (CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(tempActualDate, CalendarWeekRule.FirstDay, DayOfWeek.Monday) % 2 == 0)
                            {
                                if ((usedList.WeekType.Value & 2) <= 0)
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if ((usedList.WeekType.Value & 1) <= 0)
                                {
                                    continue;
                                }
                            }

                            foreach (DEVICE_SCHEDULE devSchedule in usedList.DeviceSchedules)
                            {
                                if (devSchedule.Day.Value == DayofWeak)
                                {
                                    foreach (BaseObject deviceScheduleElementObject in devSchedule.DeviceScheduleElements)
                                    {
                                        var bad_flag = false;
                                        AKUZ.Entities.DEVICE_SCHEDULE_ELEMENT deviceScheduleElement = (AKUZ.Entities.DEVICE_SCHEDULE_ELEMENT)deviceScheduleElementObject;

                                        foreach (BaseObject downtimes in Link.PrgDevice.PrgDeviceDowntimes)
                                        {
                                            AKUZ.Entities.PRG_DEVICE_DOWNTIME downtime = (AKUZ.Entities.PRG_DEVICE_DOWNTIME)downtimes;
                                            if (downtime.DownTimeStart.Value < deviceScheduleElement.TimeFrom.Value && downtime.DownTimeEnd.Value > deviceScheduleElement.TimeTo.Value)
                                            {
                                                bad_flag = true;
                                            }
                                        }
                                        if (!bad_flag)
                                            prgDeviceShedule.AddWorkingTime(deviceScheduleElement.TimeFrom.Value.TimeOfDay, deviceScheduleElement.TimeTo.Value.TimeOfDay);
                                    }
                                }
                            }
                        }

                    }


                }

            }
            bool IsReschedule = false;
            // Hour and minute frequencies mark the referral's own bookings as previous and switch
            // on CalculateStepTimes below.
            if (refferal.AppointmentsFrequencyDictionary.IntervalType.Value == (int)Appointment_Enums.IntervalType.hour ||
                            refferal.AppointmentsFrequencyDictionary.IntervalType.Value == (int)Appointment_Enums.IntervalType.minute)
            {
                IsReschedule = true;
            }
            List<DateTime> sheduleDates = scheduleReseult.GetSheduleDates();
            List<PHYSIOTHERAPY_OCCUPIED_PLACE> occupedPlaces = GetPlaces(refferal, prgGuids, sheduleDates);
            foreach (PHYSIOTHERAPY_OCCUPIED_PLACE place in occupedPlaces)
            {

                DateShedule.DeviceShedule prgDeviceShedule = scheduleReseult.GetDateShedule(place.RecordDate.Value).GetDeviceShedule(place.PrgDevice);
                DateShedule.DeviceShedule.BusyTime busyTime = new DateShedule.DeviceShedule.BusyTime() { From = place.RecordTime.Value.TimeOfDay, To = ((DateTime)place.GetAttribute(PHYSIOTHERAPY_OCCUPIED_PLACE.siaEndTime)).TimeOfDay, 
                    OccupaedPlace = place, ActualDate = place.RecordDate.Value, ActualDateSpecified = true };
                // isPrevious is set only in this mode and only on bookings that belong to this
                // referral.
                if (IsReschedule && place.PhysiotherapyPrescribedProcedures.PhysicalTherapyReferral.Equals(refferal))
                {
                    busyTime.isPrevious = true;
                }
                if (busyTime.IncludedInWorkTime(busyTime.From, busyTime.To, prgDeviceShedule.WorkTimes))
                {
                    prgDeviceShedule.BusyTimes.Add(busyTime);
                }
                else
                {
                    prgDeviceShedule.BusyTimes.Add(busyTime);
                    prgDeviceShedule.ExtraTimes.Add(busyTime);
                }
            }
            // Exactly one of the two free-time calculations runs.
            if (isInterval)
            {
                scheduleReseult.CalculateIntervalTimes((TimeSpan)process.GetParameterValue("timeFrom"), (TimeSpan)process.GetParameterValue("timeTo"));
            }
            else
            {
                scheduleReseult.CalculateAvailableTimes();
            }
            // CalculateStepTimes runs only for hour and minute frequencies, and only when no
            // interval limit was given.
            if (IsReschedule && !isInterval)
            {
                scheduleReseult.CalculateStepTimes();
            }

            if(isExtraTime)
            {

                scheduleReseult.CalculateAvailableExtraTimes();
            }

            // availableTimes.Add throws ArgumentException if two date schedules share an
            // ActualDate.
            Dictionary<DateTime, TimeSpan> availableTimes = new Dictionary<DateTime, TimeSpan>();
            // deviceForDelete is created once for all dates and never cleared, so each date also
            // tries to remove device schedules found invalid on earlier dates. List.Remove returns
            // false for those.
            List<DateShedule.DeviceShedule> deviceForDelete = new List<DeviceShedule>();
            foreach (DateShedule date in scheduleReseult.DateShedules)
            {
                availableTimes.Add(date.ActualDate, date.AvailibleTime);
                foreach (DateShedule.DeviceShedule device in date.DevicesSchedule)
                {
                    if (!device.isValid())
                    {
                        deviceForDelete.Add(device);
                    }
                }
                foreach (DateShedule.DeviceShedule device in deviceForDelete)
                {
                    date.DevicesSchedule.Remove(device);
                }

            }
            // Dates are returned in ascending ActualDate order.
            scheduleReseult.DateShedules.Sort(delegate (DateShedule c1, DateShedule c2) { return c1.ActualDate.CompareTo(c2.ActualDate); });
            processOutput["serviceShedule"] = scheduleReseult;
            processOutput["Referral"] = refferal;
        }

        /// <summary>
        /// Returns the procedure dates for the referral under the process key. Without
        /// IsResheduleDays these are the plain frequency dates from CheckAppointment. With it, the
        /// dates skip holidays, weekdays outside the mask and days without device working time. The
        /// referral's FetchAttributes are swapped for this method's own list only around the Fetch
        /// and then restored, so the caller's fetch setup is kept.
        /// </summary>
        public void GetNeedDatesNew(Process process, ProcessOutput processOutput)
        {
            PHYSICAL_THERAPY_REFERRAL refferal = (PHYSICAL_THERAPY_REFERRAL)process.GetParameterValue("Referral");
            DateTime dateFrom;
            // An explicit dateFrom parameter overrides the referral's DateFrom.
            if (process.TryGetParameterValue<DateTime>("dateFrom", out DateTime dtd))
            {
                dateFrom = dtd;
            }
            else
            {
                dateFrom = refferal.DateFrom.Value;
            }

            PathsCollection fetchAttributes = refferal.FetchAttributes;
            bool rescheduleFlag = Convert.ToBoolean(process.GetParameterValue("RESHEDULE"));
            refferal.FetchAttributes = new PathsCollection();
            refferal.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaIsResheduleDays));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaProcedureCount));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sicPhysiotherapyOccupiedPlaces, PHYSIOTHERAPY_OCCUPIED_PLACE.siaRecordTime));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sicPhysiotherapyOccupiedPlaces, PHYSIOTHERAPY_OCCUPIED_PLACE.siaRecordDate));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sicPhysiotherapyOccupiedPlaces, PHYSIOTHERAPY_OCCUPIED_PLACE.sichStatus));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.sichIntervalType));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaDateFrom));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.sichDaysOfWeek));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaInterval));
            refferal.FetchAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaAmount));
            refferal.Fetch();
            refferal.FetchAttributes = fetchAttributes;
            
            if (!refferal.IsResheduleDays.Value)
            {
                processOutput[process] = CheckAppointment(dateFrom, refferal);
            }
            else
            {
                List<MEDICAL_SERVICE_PRG_DEVICE_LINK> prgDeviceLinks = GetWorkingDates(refferal.MedicalService, dateFrom);
                // In this branch IsResheduleDays is true, so GetRescheduledTime does not return
                // null. The list can still be shorter than ProcedureCount when its 30-day limit is
                // reached.
                List<DateTime> needDates = GetRescheduledTime(refferal, dateFrom, prgDeviceLinks);
                processOutput[process] = needDates;
            }
        }

        /// <summary>
        /// Loads the service's device links that have a schedule list which began on or before
        /// CurrentDate and either has no DateEnd or runs at least 30 days past CurrentDate. The
        /// return paths carry the parity, weekday, element and downtime data that IsScheduleForDate
        /// reads. Unlike GetServisePrgDeviceLinks, there is no device filter and no Top limit on
        /// the list subquery.
        /// </summary>
        public List<MEDICAL_SERVICE_PRG_DEVICE_LINK> GetWorkingDates(MEDICAL_SERVICE service, DateTime CurrentDate)
        {
            List<MEDICAL_SERVICE_PRG_DEVICE_LINK> result = new List<MEDICAL_SERVICE_PRG_DEVICE_LINK>();
            PriteTra.Expression.Query query = new Query("AKUZ.MEDICAL_SERVICE_PRG_DEVICE_LINK");

            Criteria mainCriteria = new Criteria();
            mainCriteria.Add(new Criterion(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipMedicalService, new BaseObjectOperand(service)));

            CriterionChildExists DeviceScheduleQuery = new CriterionChildExists();
            DeviceScheduleQuery.Path = new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists);
            DeviceScheduleQuery.EntityName = "AKUZ.DEVICE_SCHEDULE_LIST";

            LexemList orderList = new LexemList();
            orderList.Add(DEVICE_SCHEDULE_LIST.siaDateBegin);
            DeviceScheduleQuery.OrderBy = orderList;
            Criteria scheduleListCriteria = new Criteria(ConditionType.And);
            scheduleListCriteria.Add(new Criterion(DEVICE_SCHEDULE_LIST.siaDateBegin, new ConstOperand(CurrentDate), CriterionOperator.LessOrEqual));
            Criteria orCrit = new Criteria(ConditionType.Or);
            orCrit.Add(new Criterion(DEVICE_SCHEDULE_LIST.siaDateEnd, new ConstOperand((ConstOperand)null)));
            // The 30-day horizon matches GetRescheduledTime, whose dates never go beyond dateFrom
            // plus 30 days.
            orCrit.Add(new Criterion(DEVICE_SCHEDULE_LIST.siaDateEnd, new ConstOperand(CurrentDate.AddDays(30)), CriterionOperator.GreaterOrEqual));
            scheduleListCriteria.Add(orCrit);
            DeviceScheduleQuery.Condition = scheduleListCriteria;

            mainCriteria.Add(DeviceScheduleQuery);

            query.Condition = mainCriteria;
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipMedicalService));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.sichDayType));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.sichWeekType));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.siaDateBegin));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.siaDateEnd));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.sicDeviceSchedules, DEVICE_SCHEDULE.sichDay));

            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.sicDeviceSchedules, DEVICE_SCHEDULE.sicDeviceScheduleElements, DEVICE_SCHEDULE_ELEMENT.siaTimeTo));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists, DEVICE_SCHEDULE_LIST.sicDeviceSchedules, DEVICE_SCHEDULE.sicDeviceScheduleElements, DEVICE_SCHEDULE_ELEMENT.siaTimeFrom));

            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipPrgDevice, PRG_DEVICE.sicPrgDeviceDowntimes, PRG_DEVICE_DOWNTIME.siaDownTimeEnd));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipPrgDevice, PRG_DEVICE.sicPrgDeviceDowntimes, PRG_DEVICE_DOWNTIME.siaDownTimeStart));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipPrgDevice, PRG_DEVICE.siaSessionCount));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipPrgDevice, PRG_DEVICE.siaName));

            foreach (MEDICAL_SERVICE_PRG_DEVICE_LINK LinkInfo in query.Run())
            {
                result.Add(LinkInfo);
            }
            return result;
        }
        /// <summary>
        /// Returns true as soon as one link has working time on the date. That needs a schedule
        /// list in force with exclusive bounds, as in FindPhysicalTherapyPlaces, passing the day
        /// and week parity filters, with a DEVICE_SCHEDULE for the weekday that holds at least one
        /// element not enclosed by a downtime. Each continue moves on to the next link. False means
        /// no link qualified, which includes an empty link list.
        /// </summary>
        private bool IsScheduleForDate(List<MEDICAL_SERVICE_PRG_DEVICE_LINK> links, DateTime chekDate)
        {
            foreach (MEDICAL_SERVICE_PRG_DEVICE_LINK Link in links)
            {
                DEVICE_SCHEDULE_LIST usedList = null;
                if (Link.DeviceScheduleLists.Count > 0)
                {
                    int dayOfWeek = (int)chekDate.DayOfWeek;
                    if (dayOfWeek == 0)
                    {
                        dayOfWeek = 7;
                    }


                    foreach (DEVICE_SCHEDULE_LIST ScheduleList in Link.DeviceScheduleLists)
                    {
                        if (ScheduleList.DateEnd.IsNull || chekDate.Date < ScheduleList.DateEnd.Date)
                        {
                            if (chekDate.Date > ScheduleList.DateBegin.Date)
                            {
                                usedList = ScheduleList;
                                break;
                            }
                        }
                    }
                    if (usedList != null)
                    {
                        if (chekDate.Day % 2 == 0)
                        {
                            if ((usedList.DayType.Value & 2) <= 0)
                            {
                                continue;
                            }
                        }
                        else
                        {
                            if ((usedList.DayType.Value & 1) <= 0)
                            {
                                continue;
                            }
                        }
                        if (CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(chekDate, CalendarWeekRule.FirstDay, DayOfWeek.Monday) % 2 == 0)
                        {
                            if ((usedList.WeekType.Value & 2) <= 0)
                            {
                                continue;
                            }
                        }
                        else
                        {
                            if ((usedList.WeekType.Value & 1) <= 0)
                            {
                                continue;
                            }
                        }
                        foreach (DEVICE_SCHEDULE devSchedule in usedList.DeviceSchedules)
                        {
                            if (devSchedule.Day.Value == dayOfWeek)
                            {
                                foreach (BaseObject deviceElementSchedule in devSchedule.DeviceScheduleElements)
                                {
                                    AKUZ.Entities.DEVICE_SCHEDULE_ELEMENT scheduleElement = (AKUZ.Entities.DEVICE_SCHEDULE_ELEMENT)deviceElementSchedule;
                                    bool bad_downtime_flag = false;
                                    foreach (BaseObject downtimes in Link.PrgDevice.PrgDeviceDowntimes)
                                    {
                                        AKUZ.Entities.PRG_DEVICE_DOWNTIME downtime = (AKUZ.Entities.PRG_DEVICE_DOWNTIME)downtimes;
                                        if (downtime.DownTimeStart.Value < scheduleElement.TimeFrom.Value && downtime.DownTimeEnd.Value > scheduleElement.TimeTo.Value)
                                        {
                                            bad_downtime_flag = true;
                                        }
                                    }
                                    if (!bad_downtime_flag)
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// True only when every date has working time on some link. An empty date list gives true.
        /// </summary>
        private bool IsAllScheduleFinded(List<DateTime> neededDates, List<MEDICAL_SERVICE_PRG_DEVICE_LINK> links)
        {
            foreach (DateTime chekDate in neededDates)
            {
                if (!IsScheduleForDate(links, chekDate))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Получает все даты для записи
        /// </summary>
        /// <param name="refferal">Путевка или направление</param>
        /// <param name="dateFrom">Дата начала записи, если нужно выбрать путевку будущую(если её нужно делать) то ставить 1800 для направлений, то DateFrom</param>
        /// <param name="links"> Все точки оказания услуги( для направлений)</param>
        /// <returns></returns>
        private List<DateTime> GetRescheduledTime(PHYSICAL_THERAPY_REFERRAL refferal, DateTime dateFrom, List<MEDICAL_SERVICE_PRG_DEVICE_LINK> links, Guid? ResourceID = null)
        {
            // step is the distance in days between consecutive candidate dates. It stays 0 for an
            // interval type not listed in the switch.
            List<DateTime> result = new List<DateTime>();
            int step = 0;
            bool dayOfWeek = false;
            switch (refferal.AppointmentsFrequencyDictionary.IntervalType.Value)
            {
                case (int)Appointment_Enums.IntervalType.day:
                    step = refferal.AppointmentsFrequencyDictionary.Interval.Value + 1;
                    break;
                case (int)Appointment_Enums.IntervalType.week:
                    step = 7 * refferal.AppointmentsFrequencyDictionary.Interval.Value;
                    break;
                case (int)Appointment_Enums.IntervalType.days_week:
                    // For days_week the step is one day. The GetDayOfWeak check below rejects the
                    // dates this step reaches that are not in the mask.
                    step = 1;
                    dayOfWeek = true;
                    break;
                case (int)Appointment_Enums.IntervalType.hour:
                case (int)Appointment_Enums.IntervalType.minute:
                    step = 1;
                    break;

            }
            // Starts one step before dateFrom, so the first AddDays in the loop lands on dateFrom
            // itself.
            DateTime procedureDay = dateFrom.AddDays(-step);
            // A rejected date does i-- and continue, so ProcedureCount counts accepted dates only.
            // The loop ends when that many are found or a candidate passes dateFrom plus 30 days.
            // Example: type day with Interval 1 starting on a Monday tries Monday, Wednesday and
            // Friday. If Wednesday is a holiday it is not counted, and Friday is tried next.
            for (int i = 0; i < refferal.ProcedureCount.Value; i++)
            {
                procedureDay = procedureDay.AddDays(step);
                // Runs one IsExistsHolidays process per candidate date, with the referral's card
                // LPU and the optional ResourceID.
                Process HolidaysCheck = new Process("IsExistsHolidays");
                HolidaysCheck.SetParameterValue("LpuId", ((AMBULANCE_CARD_RECORD)refferal).AmbulanceEvent.AmbulanceCard.CardLpu.LpuID.Value);
                HolidaysCheck.SetParameterValue("ResourceID", ResourceID);
                HolidaysCheck.SetParameterValue("Dates", new List<DateTime>() { procedureDay });

                Dictionary<DateTime, bool> IsHolidaysDate = (Dictionary<DateTime, bool>)HolidaysCheck.Run()[HolidaysCheck];
                // The result dictionary must contain the candidate date as a key, otherwise the
                // indexer throws KeyNotFoundException.
                if(IsHolidaysDate[procedureDay])
                {
                    i--;
                    continue;
                }

                if(dayOfWeek && (APPOINTMENTS_FREQUENCY_DICTIONARY.GetDayOfWeak(procedureDay) & refferal.AppointmentsFrequencyDictionary.DaysOfWeek.Value) == 0)
                {
                    i--;
                    continue;
                }
                // A candidate beyond dateFrom plus 30 days ends the search with whatever has been
                // accepted so far.
                if (procedureDay > dateFrom.AddDays(30))
                {
                    break;
                }
                if (!IsScheduleForDate(links, procedureDay))
                {
                    i--;
                    continue;
                }
                result.Add(procedureDay);
            }
            // Without IsResheduleDays an incomplete list is reported as null. With it, the partial
            // list is returned.
            if (!refferal.IsResheduleDays.Value && result.Count != refferal.ProcedureCount.Value)
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// Lists ProcedureCount dates from the frequency alone, with no holiday or schedule check.
        /// step is the running offset from dateFrom: each iteration places its date at dateFrom
        /// plus step and then adds the distance to the next date. The day type adds Interval + 1,
        /// week adds 7 * (Interval + 1), days_week adds the days to the next weekday in the mask,
        /// and hour and minute add one day.
        /// </summary>
        private List<DateTime> CheckAppointment(DateTime dateFrom, PHYSICAL_THERAPY_REFERRAL refferal)
        {
            List<DateTime> neededDateTimes = new List<DateTime>();
            APPOINTMENTS_FREQUENCY_DICTIONARY frequency = refferal.AppointmentsFrequencyDictionary;
            int step = 0;

            // Each iteration adds exactly one date; nothing is skipped.
            for (int neededTime = 0; neededTime < refferal.ProcedureCount.Value; neededTime++)
            {
                DateTime procedureDay = dateFrom;
                procedureDay = procedureDay.AddDays(step);

                // For days_week, a date outside the mask is moved forward to the next masked
                // weekday, and step is advanced with it so later dates are measured from there.
                if (frequency.IntervalType.Value == (int)Appointment_Enums.IntervalType.days_week)
                {
                    if ((frequency.DaysOfWeek.Value & APPOINTMENTS_FREQUENCY_DICTIONARY.GetDayOfWeak(procedureDay)) == 0)
                    {
                        int dayOfWeakFlag = 0;
                        do
                        {
                            procedureDay = procedureDay.AddDays(1);
                            step++;
                            dayOfWeakFlag = frequency.DaysOfWeek.Value & APPOINTMENTS_FREQUENCY_DICTIONARY.GetDayOfWeak(procedureDay);
                        } while (dayOfWeakFlag == 0);
                    }
                }

                switch (frequency.IntervalType.Value)
                {
                    case (int)Appointment_Enums.IntervalType.day:
                        step += frequency.Interval.Value + 1;
                        break;
                    case (int)Appointment_Enums.IntervalType.week:
                        // Week adds Interval full weeks plus one more, so Interval 0 is weekly and
                        // Interval 1 is every two weeks. GetRescheduledTime uses 7 * Interval for
                        // the same type.
                        step += (frequency.Interval.Value) * (7) + 7;
                        break;
                    case (int)Appointment_Enums.IntervalType.days_week:
                        // Counts days from the current date to the next weekday in the mask.
                        // Example: with Monday and Thursday in the mask, counting from a Thursday
                        // stops at 4, the following Monday.
                        int tempCounter = 0;
                        int currentDayOfWeak = 0;
                        do
                        {
                            tempCounter++;
                            currentDayOfWeak = APPOINTMENTS_FREQUENCY_DICTIONARY.GetDayOfWeak(procedureDay.AddDays(tempCounter));
                        } while ((frequency.DaysOfWeek.Value & currentDayOfWeak) == 0);
                        step += tempCounter;
                        break;
                    case (int)Appointment_Enums.IntervalType.hour:
                        step += 1;
                        break;
                    case (int)Appointment_Enums.IntervalType.minute:
                        step += 1;
                        break;
                }
                neededDateTimes.Add(procedureDay);
            }
            return neededDateTimes;
        }

        /// <summary>
        /// Returns true when the referral has fewer than Amount occupied places on needDate across
        /// all its prescribed procedures. The date part of RecordDate is compared with needDate as
        /// given, so a needDate with a time of day matches nothing and leaves the full Amount.
        /// Example: Amount 2 with one place that day leaves count 1 and returns true; two or more
        /// places return false.
        /// </summary>
        private bool CheckExistPlacesAppointment(DateTime needDate, PHYSICAL_THERAPY_REFERRAL refferal)
        {
            int count = refferal.AppointmentsFrequencyDictionary.Amount.Value;
            foreach (PHYSIOTHERAPY_PRESCRIBED_PROCEDURE occupator in refferal.PrescribedProcedures)
            {
                foreach (PHYSIOTHERAPY_OCCUPIED_PLACE place in occupator.PhysiotherapyOccupiedPlaces)
                {
                    if (place.RecordDate.Date == needDate)
                    {
                        count--;
                    }
                }
            }
            if (count <= 0)
            {
                return false;
            }
            return true;
        }

    }
}
