/*
 * Builds a day-by-day model of operating rooms over a date range and uses it to schedule planned
 * operations and compute load ratios. GenerateAvilableDays runs database queries for operation
 * blocks, free-bed amounts, hospitalization referrals and operation routes, and fills one OpMonth
 * of OpDay objects through get-or-create helpers keyed by date or Guid. Each OpDay holds
 * hospital-side divisions, operating-side divisions with their room links, and rooms. Nothing is
 * computed while loading. OpMonth.Calc must then run: it resets every day and recomputes,
 * scheduling operations per division before rolling the results up to rooms and days. A room link
 * shares its working-hours list with its room, so later special-date overrides reach the
 * scheduler.
 */
using System;
using System.Collections.Generic;
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Holds the nested calculation model and the loader that fills it; the loader returns an
    /// OpMonth whose result fields stay at their defaults until OpMonth.Calc is called.
    /// </summary>
    public class OperBlockCalcOperations
    {
        #region OpMonth
        /// <summary>
        /// Root of the model: one OpDay per calendar date, created on demand by GetDay.
        /// </summary>
        internal class OpMonth
        {
            /// <summary>
            /// Keys are compared as full DateTime values, so a date that carries a time of day gets
            /// its own entry, separate from midnight of the same day.
            /// </summary>
            internal Dictionary<DateTime, OpDay> OpDates = new Dictionary<DateTime, OpDay>();

            /// <summary>
            /// Resets the result fields of every day and, through each day, of its divisions and
            /// rooms.
            /// </summary>
            internal void Clean()
            {
                foreach (var t in OpDates.Values)
                    t.Clean();
            }

            /// <summary>
            /// Clean must run before Calc. OpDivRoom.Clean rewinds each link's current time to the
            /// start of its working window and clears its CalcFull flag and its placed operations,
            /// and the scheduler reads those values as its starting state.
            /// </summary>
            internal void Calc()
            {
                Clean();

                foreach (var t in OpDates.Values)
                    t.Calc();
            }

            /// <summary>
            /// Get-or-create: a missing date gets a new empty OpDay, so later lookups for the same
            /// date return that same object.
            /// </summary>
            internal OpDay GetDay(DateTime dt)
            {
                OpDay day;

                if (!OpDates.TryGetValue(dt, out day))
                {
                    day = new OpDay() { Date = dt };
                    this.OpDates.Add(dt, day);
                }

                return day;
            }
        }
        #endregion

        #region OpDay
        /// <summary>
        /// All data for one date: declared and actual hospitalization counts and loads, operating
        /// divisions with their room links, and the rooms themselves.
        /// </summary>
        internal class OpDay
        {
            internal DateTime Date;

            /// <summary>
            /// Summed from the hospital divisions in Calc; Clean does not touch it.
            /// </summary>
            internal int DeclaredHospCount;
            internal int ResultHospCount;
            internal int ResultOperCount;

            //Коэффициент загрузки
            internal double ResultHospLoad;
            /// <summary>
            /// The day's load values are unweighted means of the per-division loads, not ratios of
            /// summed counts.
            /// </summary>
            internal double ResultOperLoad;

            //Стационар
            internal Dictionary<Guid, OpDivHosp> OpDivsHosp = new Dictionary<Guid, OpDivHosp>();

            //Операционный блок
            internal Dictionary<Guid, OpDiv> OpDivsOper = new Dictionary<Guid, OpDiv>();
            /// <summary>
            /// Keyed by operation room ID. Each room's OpDivRooms list holds the division links
            /// that share its working hours on this date.
            /// </summary>
            internal Dictionary<Guid, OpRoom> OpRooms = new Dictionary<Guid, OpRoom>();

            /// <summary>
            /// Zeroes the day's results and cascades to every hospital division, operating division
            /// and room so a repeated Calc starts from the same state.
            /// </summary>
            internal void Clean()
            {
                this.ResultHospCount = 0;
                this.ResultOperCount = 0;

                this.ResultHospLoad = 0D;
                this.ResultOperLoad = 0D;

                foreach (var d in OpDivsHosp.Values)
                    d.Clean();

                foreach (var d in OpDivsOper.Values)
                    d.Clean();

                foreach (var r in OpRooms.Values)
                    r.Clean();
            }

            /// <summary>
            /// Operating divisions must be calculated before rooms, because OpRoom.Calc averages
            /// the OpDivRoom.ResultLoad values that OpDiv.Calc writes during scheduling.
            /// </summary>
            internal void Calc()
            {
                if (this.OpDivsHosp.Count > 0)
                {
                    foreach (var d in OpDivsHosp.Values)
                    {
                        d.Calc();
                        this.DeclaredHospCount += d.DeclaredHospCount;
                        this.ResultHospCount += d.TotalHospCount;
                        this.ResultHospLoad += d.ResultHospLoad;
                    }

                    // Mean of division loads. For example, two divisions at 0.5 and 1.0 give 0.75,
                    // whatever their bed counts. The Count > 0 guard keeps this from dividing by
                    // zero.
                    this.ResultHospLoad /= this.OpDivsHosp.Count;
                }

                // Each OpDiv.Calc schedules that division's operations into its room links, then
                // the day sums the operation counts and averages the loads.
                if (this.OpDivsOper.Count > 0)
                {
                    foreach (var d in OpDivsOper.Values)
                    {
                        d.Calc();
                        this.ResultOperCount += d.ResultOperCount;
                        this.ResultOperLoad += d.ResultOperLoad;
                    }

                    this.ResultOperLoad /= this.OpDivsOper.Count;
                }

                // Runs only after all divisions have set their link loads for this day.
                if (this.OpRooms.Count > 0)
                {
                    foreach (var r in OpRooms.Values)
                    {
                        r.Calc();
                    }
                }
            }

            /// <summary>
            /// Get-or-create keyed by DivisionID.Value; the division must carry an ID value.
            /// </summary>
            internal OpDivHosp GetDivHosp(DIVISION d)
            {
                OpDivHosp opdivhosp;

                if (!this.OpDivsHosp.TryGetValue(d.DivisionID.Value, out opdivhosp))
                {
                    opdivhosp = new OpDivHosp() { Division = d };
                    this.OpDivsHosp.Add(d.DivisionID.Value, opdivhosp);
                }

                return opdivhosp;
            }

            internal OpDiv GetDivOper(DIVISION d)
            {
                OpDiv opdiv;

                if (!this.OpDivsOper.TryGetValue(d.DivisionID.Value, out opdiv))
                {
                    opdiv = new OpDiv() { Division = d };
                    this.OpDivsOper.Add(d.DivisionID.Value, opdiv);
                }

                return opdiv;
            }

            /// <summary>
            /// Get-or-create keyed by OperationRoomID. The room's display name is its room number
            /// followed by a slash and the block name.
            /// </summary>
            internal OpRoom GetRoom(OPERATION_ROOM room)
            {
                OpRoom r;

                if (!this.OpRooms.TryGetValue(room.OperationRoomID.Value, out r))
                {
                    r = new OpRoom() { Id = room.OperationRoomID.Value, Name = string.Format("{0}/{1}", room.RoomNumber.Value, room.OperationBlock.BlockName) };
                    this.OpRooms.Add(r.Id, r);
                }

                return r;
            }
        }

        /// <summary>
        /// Per-day room summary built from the division links attached to it while loading.
        /// </summary>
        internal class OpRoom
        {
            internal Guid Id;
            internal string Name;

            internal int ResultOperCount;
            internal double ResultLoad;

            /// <summary>
            /// Holds at most one [begin, end] pair. The loader adds it once, and a special date
            /// replaces it in place. Links read index 0, so the list must not be emptied without
            /// refilling it.
            /// </summary>
            internal List<TimeSpan[]> WorkTimes = new List<TimeSpan[]>();
            internal List<OpDivRoom> OpDivRooms = new List<OpDivRoom>();

            internal void Clean()
            {
                this.ResultOperCount = 0;
                this.ResultLoad = 0D;
            }

            /// <summary>
            /// With no attached links the count and load stay at their cleared values.
            /// </summary>
            internal void Calc()
            {
                if (this.OpDivRooms.Count > 0)
                {
                    double res = 0;

                    foreach (var dr in this.OpDivRooms)
                    {
                        // Counts the services each link offers (Ops), not the operations placed
                        // into it (Result).
                        this.ResultOperCount += dr.Ops.Count;
                        res += dr.ResultLoad;
                    }

                    // Mean of link loads. For example, links at 0.4 and 0.8 give a room load of
                    // 0.6.
                    this.ResultLoad = res / this.OpDivRooms.Count;
                }
            }
        }
        #endregion

        #region OpDiv
        /// <summary>
        /// Hospital-side view of one division on one day: beds declared free against
        /// hospitalization referrals arriving that day.
        /// </summary>
        internal class OpDivHosp
        {
            internal DIVISION Division;

            internal int DeclaredHospCount;
            internal int TotalHospCount;

            //Коэффициент загрузки
            internal double ResultHospLoad;

            internal List<OpRefHosp> OpRefs = new List<OpRefHosp>();

            internal void Clean()
            {
                this.TotalHospCount = 0;
                this.ResultHospLoad = 0D;
            }

            /// <summary>
            /// TotalHospCount becomes the number of referral entries in OpRefs.
            /// </summary>
            internal void Calc()
            {
                foreach (var r in this.OpRefs)
                {
                    this.TotalHospCount++;
                }

                // When no amount was declared the load stays 0 rather than dividing by zero. For
                // example, 3 referrals against 4 declared beds give 0.75.
                if (this.DeclaredHospCount > 0)
                {
                    this.ResultHospLoad = (double)this.TotalHospCount / (double)this.DeclaredHospCount;
                }
            }
        }

        /// <summary>
        /// Operating-side view of one division on one day: its operation requests, its room links,
        /// and requests that could not be scheduled.
        /// </summary>
        internal class OpDiv
        {
            internal DIVISION Division;

            internal int ResultOperCount;
            internal double ResultOperLoad;

            internal Dictionary<Guid, OpRef> OpRefs = new Dictionary<Guid, OpRef>();
            internal Dictionary<Guid, OpDivRoom> OpDivRooms = new Dictionary<Guid, OpDivRoom>();

            /// <summary>
            /// Filled during Calc with requests whose service has no DIVISION_SERVICE, or with
            /// every request when the division has no room with an open working window.
            /// </summary>
            internal List<OpRef> Errors = new List<OpRef>();

            internal void Clean()
            {
                this.ResultOperCount = 0;
                this.ResultOperLoad = 0D;

                this.Errors.Clear();

                foreach (var dr in this.OpDivRooms.Values)
                {
                    dr.Clean();
                }
            }

            /// <summary>
            /// Greedy scheduler. It orders the requests, then hands them out round-robin to the
            /// division's rooms, appending each one after the room's current time until the room's
            /// window is exhausted.
            /// </summary>
            internal void Calc()
            {
                // Outer key is Service.Orderly and inner key is the request ID, so requests are
                // processed by ascending Orderly and, within one Orderly, by Guid order. A
                // duplicate request ID inside one group would make SortedList.Add throw.
                SortedList<int, SortedList<Guid, OpRef>> sl1 = new SortedList<int, SortedList<Guid, OpRef>>();

                foreach (var r in this.OpRefs.Values)
                {
                    this.ResultOperCount++;

                    SortedList<Guid, OpRef> sl2;

                    if (!sl1.TryGetValue(r.Service.Orderly, out sl2))
                    {
                        sl2 = new SortedList<Guid, OpRef>();
                        sl1.Add(r.Service.Orderly, sl2);
                    }

                    sl2.Add(r.Id, r);
                }

                List<OpRef> reslist;
                reslist = new List<OpRef>();

                // Flattening the nested sorted lists yields the final processing order that resi
                // walks through.
                foreach (var m in sl1)
                {
                    foreach (var r in m.Value.Values)
                    {
                        reslist.Add(r);
                    }
                }

                if (reslist.Count > 0)
                {
                    List<OpDivRoom> rooms = new List<OpDivRoom>();
                    // Only links whose window begin is strictly before its end take part, so a
                    // zero-length special date removes a room from scheduling for that day.
                    foreach (var dr in this.OpDivRooms.Values)
                    {
                        if (dr.WorkTimes[0][0] < dr.WorkTimes[0][1])
                            rooms.Add(dr);
                    }

                    if (rooms.Count > 0)
                    {
                        // resi is the index of the next request to place. roomLeft counts rooms
                        // not yet marked full; at zero, requests are placed even past the end of
                        // the window.
                        int resi = 0;
                        int roomLeft = rooms.Count;

                        // Each pass of the do-loop walks all rooms once and hands each room at
                        // most one request. Passes repeat until every request has been taken.
                        do
                        {
                            foreach (var dr in rooms)
                            {
                                if (dr.WorkTimes[0][0] == dr.WorkTimes[0][1])
                                    continue;

                                // Stops the pass as soon as the last request has been consumed.
                                if (resi == reslist.Count)//Все уже встали
                                    break;

                                // While some room still has space, full rooms are skipped. Once
                                // every room is full, all rooms accept requests again and
                                // overflow.
                                if (roomLeft > 0 && dr.CalcFull)
                                    continue;

                                // The request is consumed here. Every later branch either places
                                // it, files it as an error, or puts it back with resi--.
                                OpRef r = reslist[resi++];
                                // Requests built from a referral or route with no matching
                                // configured service carry no DivService and cannot be placed.
                                if (r.Service.DivService == null)
                                {
                                    this.Errors.Add(r);
                                    continue;
                                }

                                // If this room does not offer the request's service, the request
                                // has already been consumed and is not offered to another room.
                                if (dr.Ops.ContainsKey(r.Service.DivService.DivisionServiceID.Value))
                                {
                                    // The end of the slot includes cleaning time. For example, a
                                    // room at 09:00 with a 90-minute operation and a 30-minute
                                    // clean moves to 11:00.
                                    TimeSpan ts = dr.CalcCurrentTime + r.Service.DurationTime + r.Service.CleanOperationPeriod;

                                    // The slot is accepted if it ends by the window end, or
                                    // unconditionally once no room has space left.
                                    if (roomLeft == 0 || ts <= dr.WorkTimes[0][1])
                                    {
                                        r.ResultEntry = dr.CalcCurrentTime;
                                        dr.Result.Add(r);
                                        dr.CalcCurrentTime = ts;
                                    }
                                    else//операция выходит за рамки рабочего времени
                                    {
                                        // Marks the room full and puts the request back (resi--)
                                        // so the next room in the pass is offered the same
                                        // request.
                                        dr.CalcFull = true;
                                        roomLeft--;
                                        resi--;
                                    }
                                }
                            }

                        } while (resi < reslist.Count);

                        // Load is occupied minutes over window minutes. For example, a 08:00–14:00
                        // window (360 minutes) with the current time at 12:30 gives 270/360 =
                        // 0.75. After overflow it can exceed 1.
                        foreach (var dr in rooms)
                        {
                            TimeSpan ts = dr.CalcCurrentTime - dr.WorkTimes[0][0];
                            // A room that received nothing keeps the 0 that Clean set.
                            if (ts.TotalMinutes > 0)
                                dr.ResultLoad = ts.TotalMinutes / (dr.WorkTimes[0][1] - dr.WorkTimes[0][0]).TotalMinutes;

                            this.ResultOperLoad += dr.ResultLoad;
                        }

                        // Unweighted mean over the participating rooms; rooms is non-empty on this
                        // branch.
                        this.ResultOperLoad /= rooms.Count;
                    }
                    else
                    {
                        // No room has an open window, so every ordered request becomes an error.
                        this.Errors.AddRange(reslist);
                    }
                }
            }

            /// <summary>
            /// Get-or-create keyed by the link's OperationRoomLinkDivisionID. The caller must
            /// assign WorkTimes before Clean runs, because Clean reads WorkTimes[0].
            /// </summary>
            internal OpDivRoom GetDivRoom(OPERATION_ROOM_LINK_DIVISION divLink)
            {
                OpDivRoom r;

                if (!this.OpDivRooms.TryGetValue(divLink.OperationRoomLinkDivisionID.Value, out r))
                {
                    r = new OpDivRoom() { NameRoom = divLink.OperationRoom.RoomNumber.Value, NameDiv = divLink.Division.Name.Value };
                    this.OpDivRooms.Add(divLink.OperationRoomLinkDivisionID.Value, r);
                }

                return r;
            }
        }

        /// <summary>
        /// One division's use of one room on one day: the services it may perform there, the
        /// scheduling cursor and the placed requests.
        /// </summary>
        internal class OpDivRoom
        {
            internal string NameRoom;
            internal string NameDiv;

            /// <summary>
            /// Scheduling cursor: the time at which the next placed operation would start. Clean
            /// sets it to the window begin.
            /// </summary>
            internal TimeSpan CalcCurrentTime;
            /// <summary>
            /// Set when a request would run past the window end; it makes the scheduler skip this
            /// room while other rooms still have space.
            /// </summary>
            internal bool CalcFull;
            internal double ResultLoad;

            /// <summary>
            /// The loader assigns the room's list object to this field, so both see the same single
            /// [begin, end] pair, including special-date replacements.
            /// </summary>
            internal List<TimeSpan[]> WorkTimes = new List<TimeSpan[]>();
            /// <summary>
            /// Keyed by DivisionServiceID; the scheduler checks a request's DivService ID against
            /// these keys.
            /// </summary>
            internal Dictionary<Guid, OpService> Ops = new Dictionary<Guid, OpService>();

            internal List<OpRef> Result = new List<OpRef>();

            internal void Clean()
            {
                this.ResultLoad = 0D;
                this.CalcCurrentTime = this.WorkTimes[0][0];
                this.CalcFull = false;

                // Clears the entry times of previously placed requests so that a request not
                // placed again does not keep a stale time.
                foreach (var r in this.Result) r.ResultEntry = TimeSpan.Zero;
                this.Result.Clear();
            }

            /// <summary>
            /// Get-or-create keyed by DivisionServiceID; converts the configured minute values into
            /// TimeSpans.
            /// </summary>
            internal OpService GetService(DIVISION_SERVICE ds)
            {
                OpService os;

                if (!this.Ops.TryGetValue(ds.DivisionServiceID.Value, out os))
                {
                    // Orderly takes the DangerosType value, which the scheduler uses as its
                    // primary sort key.
                    os = new OpService()
                    { 
                        DivService = ds, 
                        Service = ds.MedicalService, 
                        StructureBed = ds.StructureBed,
                        DurationTime = TimeSpan.FromMinutes((double)ds.DurationTime.Value),
                        CleanOperationPeriod = TimeSpan.FromMinutes((double)ds.CleanOperationPeriod.Value),
                        Orderly = ds.DangerosType.Value
                    };
                    
                    this.Ops.Add(ds.DivisionServiceID.Value, os);
                }

                return os;
            }
        }
        #endregion

        #region OpService
        /// <summary>
        /// One hospitalization referral on its effective hospitalization date, with the operation
        /// requests that belong to it.
        /// </summary>
        internal class OpRefHosp
        {
            internal Guid Id;
            internal DateTime HospDate;
            internal List<OpRef> OpRefs = new List<OpRef>();
        }

        /// <summary>
        /// A single operation request placed by OpDiv.Calc. ResultEntry is its scheduled start, or
        /// zero when it was not placed.
        /// </summary>
        internal class OpRef
        {
            internal Guid Id;
            internal int RefType; //0 - назначение, 1 - направление
            internal OpRefHosp RefHosp;

            internal DateTime OperDate;
            /// <summary>
            /// Either a service configured on one of the division's room links, or a fallback built
            /// with a null DivService that scheduling files under Errors.
            /// </summary>
            internal OpService Service;
            internal TimeSpan ResultEntry;
        }

        /// <summary>
        /// Duration, cleaning time and sort key of a service. Fallback instances leave these at
        /// zero.
        /// </summary>
        internal class OpService
        {
            internal DIVISION_SERVICE DivService;

            internal MEDICAL_SERVICE Service;
            internal STRUCTURE_BED StructureBed;
            internal TimeSpan DurationTime;
            internal TimeSpan CleanOperationPeriod;
            internal int Orderly;
        }
        #endregion

        #region GenerateAvilableDays

        /// <summary>
        /// Covers one year: d2 is the day before the same date a year after d1, so the day loop
        /// visits 365 or 366 dates.
        /// </summary>
        internal OpMonth GenerateAvilableDays(DateTime d1, DIVISION division)
        {
            return GenerateAvilableDays(d1, d1.AddYears(1).AddDays(-1), division);
        }

        /// <summary>
        /// Loading steps: rooms and their services for every date, special-date hour overrides,
        /// declared free beds, referrals and routes. A null division loads every division. Special
        /// dates must come after the day loop, because they only update rooms that the loop already
        /// created.
        /// </summary>
        internal OpMonth GenerateAvilableDays(DateTime d1, DateTime d2, DIVISION division)
        {
            OpMonth opm = new OpMonth();

            #region Operations

            // Selects blocks whose DateBegin is on or before d2 and whose DateEnd, with d1 passed
            // as the IsNull fallback, is on or after d1.
            Query q1 = new Query("AKUZ.OPERATION_BLOCK");
            q1.Condition = new Criteria();
            ((Criteria)q1.Condition).Add(new Criterion(OPERATION_BLOCK.siaDateBegin, new ConstOperand(d2), CriterionOperator.LessOrEqual));
            ((Criteria)q1.Condition).Add(new Criterion(new IsNull(OPERATION_BLOCK.siaDateEnd, new ConstOperand(d1)), new ConstOperand(d1), CriterionOperator.GreaterOrEqual));
            
            // These paths cover the room, worktime, special-date, division-link and
            // division-service attributes that the loops below read.
            q1.ReturnAttributes =
                new PathsCollection
                {
                    new Path(OPERATION_BLOCK.siaBlockName),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.siaRoomNumber),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.siaDateBegin),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.siaDateEnd),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.sicOperationRoomWorktimes, OPERATION_ROOM_WORKTIME.siaSortIndex),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.sicOperationRoomWorktimes, OPERATION_ROOM_WORKTIME.siaTimeBegin),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.sicOperationRoomWorktimes, OPERATION_ROOM_WORKTIME.siaTimeEnd),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.sicSpecialDateOperationRooms, SPECIAL_DATE_OPERATION_ROOM.siaSpecialDate),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.sicSpecialDateOperationRooms, SPECIAL_DATE_OPERATION_ROOM.siaTimeBegin),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.sicSpecialDateOperationRooms, SPECIAL_DATE_OPERATION_ROOM.siaTimeEnd),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.siaRoomNumber),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.sicOperationRoomLinkDivisions, OPERATION_ROOM_LINK_DIVISION.siaDateBegin),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.sicOperationRoomLinkDivisions, OPERATION_ROOM_LINK_DIVISION.siaDateEnd),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.sicOperationRoomLinkDivisions, OPERATION_ROOM_LINK_DIVISION.sipDivision, DIVISION.siaName),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.sicOperationRoomLinkDivisions, OPERATION_ROOM_LINK_DIVISION.sichWorkDays),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.sicOperationRoomLinkDivisions, OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.siaDateBegin),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.sicOperationRoomLinkDivisions, OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.siaDateEnd),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.sicOperationRoomLinkDivisions, OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.siaDurationTime),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.sicOperationRoomLinkDivisions, OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.siaCleanOperationPeriod),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.sicOperationRoomLinkDivisions, OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.sicOperationRoomLinkDivisions, OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.sipStructureBed),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.sicOperationRoomLinkDivisions, OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.sichPrepareDaysCount),
                    new Path(OPERATION_BLOCK.sicOperationRooms, OPERATION_ROOM.sicOperationRoomLinkDivisions, OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.sichDangerosType)
                };

            QueryResult qr1 = q1.Run();
            // The range is inclusive of both d1 and d2, so every date in it gets an OpDay even
            // when no room works on it.
            for (DateTime d = d1; d <= d2; d = d.AddDays(1))
            {
                OpDay opd = opm.GetDay(d);

                // Maps DayOfWeek to Monday = 0 … Sunday = 6. For example, Sunday (0) becomes 7 and
                // then 6, and Wednesday (3) becomes 2.
                int w = (int)d.DayOfWeek;
                if (w == 0) w = 7;
                w--;

                foreach (OPERATION_BLOCK lr in qr1)
                {
                    foreach (OPERATION_ROOM or in lr.OperationRooms)
                    {
                        if (or.DateBegin.Value <= d && (or.DateEnd.IsNull || or.DateEnd.Value >= d))
                        {
                            // The weekday index w is passed to the room's own lookup for its
                            // regular hours.
                            OPERATION_ROOM_WORKTIME orw = or.GetWorkTime(w);
                            // Equal begin and end times mean the room is closed that weekday; no
                            // OpRoom is created, so later special dates for that date are ignored
                            // for this room.
                            if (orw.TimeBegin.Value != orw.TimeEnd.Value)
                            {
                                // Counts the division links that qualify for this room on this
                                // date.
                                int recc = 0;
                                foreach (OPERATION_ROOM_LINK_DIVISION ordivl in or.OperationRoomLinkDivisions)
                                {
                                    // With a null division every link is considered, and the
                                    // one-link-per-room rule below applies across all divisions.
                                    if (division == null || BaseObject.Equals(division, ordivl.Division))
                                    {
                                        if  (ordivl.DateBegin.Value <= d && (ordivl.DateEnd.IsNull || ordivl.DateEnd.Value >= d))
                                        {
                                            // WorkDays is a weekday bit mask with Monday as bit 0.
                                            // For example, Wednesday (w = 2) tests the value 4.
                                            if ((ordivl.WorkDays.Value & (int)Math.Pow(2d, w)) > 0)
                                            {
                                                // A room may serve only one division per date. A
                                                // second link active on the same weekday and date
                                                // throws an exception and aborts the whole load.
                                                if (recc > 0)
                                                {
                                                    throw new Exception(string.Format("Ошибка настройки операционной - На дату {0} больше одного отделений.", d));
                                                }
                                                recc++;

                                                // The room object is created only when a division
                                                // link qualifies, so rooms without a working
                                                // division that day are absent from OpRooms.
                                                OpRoom opr = opd.GetRoom(or);
                                                // Converts the stored second counts into TimeSpans
                                                // only on first use, so a room keeps its first
                                                // recorded hours.
                                                if (opr.WorkTimes.Count == 0)
                                                {
                                                    opr.WorkTimes.Add(
                                                        new TimeSpan[] 
                                                { 
                                                    TimeSpan.FromSeconds(orw.TimeBegin.Value),
                                                    TimeSpan.FromSeconds(orw.TimeEnd.Value)
                                                }
                                                    );
                                                }

                                                // The link is found through the division's OpDiv for
                                                // this date, so each date gets its own cursor and
                                                // results.
                                                OpDivRoom op = opd.GetDivOper(ordivl.Division).GetDivRoom(ordivl);
                                                // Shares the list object itself, which lets the
                                                // special-date step below change the hours for both
                                                // the room and the link.
                                                op.WorkTimes = opr.WorkTimes;
                                                opr.OpDivRooms.Add(op);
                                                // Only services whose own date range covers this
                                                // date are registered on the link.
                                                foreach (OPERATION_DIVISION_LINK_RESEARCH oper in ordivl.OperationDivisionLinkResearchs)
                                                {
                                                    DIVISION_SERVICE ds = oper.DivisionService;
                                                    if (ds.DateBegin.Value <= d && (ds.DateEnd.IsNull || ds.DateEnd.Value >= d))
                                                    {
                                                        op.GetService(ds);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //Добавление специальных дат
            foreach (OPERATION_BLOCK lr in qr1)
            {
                foreach (OPERATION_ROOM op in lr.OperationRooms)
                {
                    foreach (SPECIAL_DATE_OPERATION_ROOM s in op.SpecialDateOperationRooms)
                    {
                        if (s.SpecialDate.Value >= d1 && s.SpecialDate.Value <= d2)
                        {
                            OpRoom opr;
                            // Only rooms already present on that date are overridden. A special
                            // date does not open a room that was closed or had no division on its
                            // regular schedule.
                            if (opm.GetDay(s.SpecialDate.Value).OpRooms.TryGetValue(op.OperationRoomID.Value, out opr))
                            {
                                // Clearing and refilling keeps the same list object, so the
                                // OpDivRoom that shares it sees the new window.
                                opr.WorkTimes.Clear();

                                opr.WorkTimes.Add(
                                    new TimeSpan[] 
                                        { 
                                            TimeSpan.FromSeconds(s.TimeBegin.Value),
                                            TimeSpan.FromSeconds(s.TimeEnd.Value)
                                        }
                                );
                            }
                        }
                    }
                }
            }
            #endregion

            #region Hosp

            // Free-bed amounts per division and date. The date bounds use Greater and Less,
            // whereas the block query uses the ...OrEqual operators.
            Query q = new Query("AKUZ.FREE_BEDS_INFORMATION");
            q.Condition = new Criteria();
            ((Criteria)q.Condition).Add(new Criterion(FREE_BEDS_INFORMATION.siaActualDate, new ConstOperand(d1), CriterionOperator.Greater));
            ((Criteria)q.Condition).Add(new Criterion(FREE_BEDS_INFORMATION.siaActualDate, new ConstOperand(d2), CriterionOperator.Less));
            if (division != null)
            {
                ((Criteria)q.Condition).Add(new Criterion(new Path(FREE_BEDS_INFORMATION.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipDivision), new BaseObjectOperand(division, null)));
            }
            
            q.ReturnAttributes.Add(new Path(FREE_BEDS_INFORMATION.siaAmount));
            q.ReturnAttributes.Add(new Path(FREE_BEDS_INFORMATION.siaActualDate));
            q.ReturnAttributes.Add(new Path(FREE_BEDS_INFORMATION.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipDivision));

            QueryResult qr = q.Run();
            foreach (FREE_BEDS_INFORMATION z in qr)
            {
                // Assignment, not addition: if several records map to the same date and division,
                // the last one read wins. A date outside the day loop gets a new OpDay here.
                opm.GetDay(z.ActualDate.Value).GetDivHosp(z.DivisionLinkStructureBed.Division).DeclaredHospCount = z.Amount.Value;
            }
            #endregion

            #region Referrals
            QueryResult qrrr;
            {
                // Hospitalization referrals with no emergency event and no cancellation, dated by
                // the hospitalization date or, when that is missing, the planned date. The
                // division filter falls back to every division of the configured main LPU.
                Query qr1_1 = new Query("AKUZ.EVVEVIK_HOSPITALIZATION_REFERRAL");
                qr1_1.Condition = new Criteria();
                ((Criteria)qr1_1.Condition).Add(new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent, new ConstOperand(null)));
                ((Criteria)qr1_1.Condition).Add(new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral, new ConstOperand(null)));
                ((Criteria)qr1_1.Condition).Add(new Criterion(new IsNull(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate, EVVEVIK_HOSPITALIZATION_REFERRAL.siaPlannedDate), new ConstOperand(d1), CriterionOperator.Greater));
                ((Criteria)qr1_1.Condition).Add(new Criterion(new IsNull(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate, EVVEVIK_HOSPITALIZATION_REFERRAL.siaPlannedDate), new ConstOperand(d2), CriterionOperator.Less));
                if (division != null)
                {
                    ((Criteria)qr1_1.Condition).Add(new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, new BaseObjectOperand(division, null)));
                }
                else
                {
                    ((Criteria)qr1_1.Condition).Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain, null)));
                }
                qr1_1.ReturnAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaPlannedDate));
                qr1_1.ReturnAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate));
                qr1_1.ReturnAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo));
                qr1_1.ReturnAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaPatientID));
                qr1_1.ReturnAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipStructureBed));
                qr1_1.ReturnAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate));
                qr1_1.ReturnAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.sipMedicalService, MEDICAL_SERVICE.siaName));
                qrrr = qr1_1.Run();
                foreach (EVVEVIK_HOSPITALIZATION_REFERRAL rhr in qrrr)
                {
                    // Uses the same effective date as the query condition, so the referral lands
                    // on the day it was selected for.
                    OpDay opd = opm.GetDay((rhr.HospitalisationDate.IsNull ? rhr.PlannedDate.Value : rhr.HospitalisationDate.Value));
                    OpDivHosp odh = opd.GetDivHosp(rhr.DivisionTo);

                    OpRefHosp orf = new OpRefHosp() { Id = rhr.EvvevikHospitalizationReferralID.Value, HospDate = opd.Date };
                    odh.OpRefs.Add(orf);

                    foreach (EVVEVIK_HOSP_REF_LINK_RESEARCH hrlr in rhr.EvvevikHospRefLinkResearchs)
                    {
                        // Each linked research is filed on its own planned date, which may differ
                        // from the hospitalization date and may fall outside the room-loaded
                        // range; such a day has no room links, so its requests end up in Errors.
                        OpDay opdd = opm.GetDay(hrlr.PlannedDate.Value);
                        OpDiv opdiv = opdd.GetDivOper(rhr.DivisionTo);

                        // Looks up a service configured on that day's room links for the
                        // referral's division with the same medical service and structure bed; the
                        // first match wins.
                        OpService opserv = null;
                        foreach (OpDivRoom od in opdiv.OpDivRooms.Values)
                        {
                            foreach (OpService os in od.Ops.Values)
                            {
                                if (BaseObject.Equals(os.Service, hrlr.MedicalService) && BaseObject.Equals(os.StructureBed, rhr.StructureBed))
                                {
                                    opserv = os;
                                    break;
                                }
                            }
                            if (opserv != null) break;
                        }
                        // A fallback service without DivService keeps the request in the model;
                        // OpDiv.Calc then reports it under Errors instead of placing it.
                        if (opserv == null)
                        {
                            opserv = new OpService()
                            {
                                Service = hrlr.MedicalService,
                                StructureBed =  rhr.StructureBed
                            };
                        }

                        // The referral's requests are linked both to the hospitalization entry and
                        // to the operating division that will schedule them.
                        OpRef op = new OpRef() { Id = hrlr.EvvevikHospRefLinkResearchID.Value, RefType = 1, RefHosp = orf, Service = opserv, OperDate = opdd.Date };
                        orf.OpRefs.Add(op);
                        // Dictionary.Add throws on a duplicate ID, including an ID clash with a
                        // route request on the same day and division.
                        opdiv.OpRefs.Add(op.Id, op);
                    }
                }
            }
            #endregion

            #region Destinations
            {
                // Operation routes planned strictly inside the range by the Greater and Less
                // bounds, optionally limited to one routing division.
                Query q1_1 = new Query("AKUZ.ROUTE_TO_OPERATION");
                q1_1.Condition = new Criteria();
                ((Criteria)q1_1.Condition).Add(new Criterion(ROUTE_TO_OPERATION.siaOperationPlannedDate, new ConstOperand(d1), CriterionOperator.Greater));
                ((Criteria)q1_1.Condition).Add(new Criterion(ROUTE_TO_OPERATION.siaOperationPlannedDate, new ConstOperand(d2), CriterionOperator.Less));
                if (division != null)
                {
                    ((Criteria)q1_1.Condition).Add(new Criterion(PRESCRIPTION_RECORD.sipRoutingDivision, new BaseObjectOperand(division, null)));
                }
                q1_1.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.siaOperationPlannedDate));
                q1_1.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.sipRoutingDivision));
                q1_1.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipStructureBed));
                q1_1.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaName));
                qrrr = q1_1.Run();
                foreach (ROUTE_TO_OPERATION rhr in qrrr)
                {
                    // Routes without a movement are skipped, because the structure bed used for
                    // service matching comes from the movement.
                    if (((AMBULANCE_CARD_RECORD)rhr).Movement != null)
                    {
                        OpDay opd = opm.GetDay(rhr.OperationPlannedDate.Value);
                        OpDiv opdiv = opd.GetDivOper(((PRESCRIPTION_RECORD)rhr).RoutingDivision);

                        OpService opserv = null;
                        foreach (OpDivRoom od in opdiv.OpDivRooms.Values)
                        {
                            foreach (OpService os in od.Ops.Values)
                            {
                                if (BaseObject.Equals(os.Service, rhr.MedicalService) && BaseObject.Equals(os.StructureBed, ((AMBULANCE_CARD_RECORD)rhr).Movement.StructureBed))
                                {
                                    opserv = os;
                                    break;
                                }
                            }
                            if (opserv != null) break;
                        }
                        if (opserv == null)
                        {
                            opserv = new OpService()
                            {
                                Service = rhr.MedicalService,
                                StructureBed = ((AMBULANCE_CARD_RECORD)rhr).Movement.StructureBed
                            };
                        }

                        // The request ID is the medical record ID, with no hospitalization entry
                        // attached.
                        OpRef op = new OpRef() { Id = ((MEDICAL_RECORD)rhr).MedicalRecordID.Value, RefType = 0, RefHosp = null, Service = opserv, OperDate = opd.Date };
                        opdiv.OpRefs.Add(op.Id, op);
                    }
                }
            }
            #endregion

            // The model is returned uncomputed; OpMonth.Calc produces the schedule and loads.
            return opm;
        }

        #endregion
    }
}
