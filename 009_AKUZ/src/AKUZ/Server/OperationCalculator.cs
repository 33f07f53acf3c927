/*
 * Computes operating-room schedules. It loads a division's operating rooms, their weekly and
 * special-date work windows, the services they may host, the operations already planned and the
 * pending referrals (routes and Evvevik referrals) into collections built fresh on each call, then
 * assigns referrals to free time slots with a greedy fit. OpDays is the hub the loaders share:
 * each room registers itself on the days it works, and planned operations and referrals are
 * attached to the day of their date. GetAvailableDays runs the fit for a requested set of services
 * over a date range. CreateOperationShedule, InsertOperation and the InsertIntoRoom variants run
 * it for one day and, when it succeeds or always is set, write PLANNED_OPERATION records under the
 * division's day plan and save it. The remaining internal methods only read data and build
 * DataObject trees for a day's plan, a block's current state and one room's timeline.
 */
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Common;
using System.Collections.Generic;
using System.Linq;
using VCLib.SDProcessing;
using PriteTra.Common.Fields;
using PriteTra.Processes.LowLevel;
using VCLib.Common;
using System;
using System.Text;

namespace AKUZ.Server
{
    /// <summary>
    /// The class has no instance fields. Each public entry point creates its own OpDays, OpRooms,
    /// OpServices, OpReferrals and OpPlans, so separate calls share no scheduling state.
    /// </summary>
    public class OperationCalculator
    {
        /// <summary>
        /// Composite dictionary key for a service in a division for a structure bed. As a struct
        /// with no Equals override it compares field by field, so RefferalId takes part in equality
        /// too.
        /// </summary>
        internal struct Triple
        {
            internal System.Guid DivisionId;
            internal System.Guid MedSrvId;
            internal System.Guid StrBedId;
            /// <summary>
            /// Null for keys built from room links in GetOperationRooms and for the requested
            /// services in GetAvailableDays; set to the route or referral id in the Ref* builders,
            /// GetRoutes and GetEvvevik. Because it is part of equality, the same division, service
            /// and bed looked up for two referrals gives two separate OpServices entries, each
            /// loaded by its own query.
            /// </summary>
            internal System.Guid? RefferalId;
            /// <summary>
            /// The referral id is optional, so callers that describe a room's capability and not a
            /// particular referral can omit it.
            /// </summary>
            internal Triple(System.Guid d, System.Guid s, System.Guid b, System.Guid? r = null)
            {
                DivisionId = d;
                MedSrvId = s;
                StrBedId = b;
                RefferalId = r;
            }
        }

        /// <summary>
        /// Time figures for one Triple, taken from a DIVISION_SERVICE record and converted from
        /// minutes to TimeSpan.
        /// </summary>
        internal class OpService
        {
            internal System.Guid DivisionId;
            internal System.Guid MedSrvId;
            internal System.Guid StrBedId;
            internal MEDICAL_SERVICE MedicalService;
            internal STRUCTURE_BED StructureBed;
            internal System.TimeSpan Duration;
            internal System.TimeSpan Cleaning;
            /// <summary>
            /// Sum of Duration and Cleaning; for example DurationTime 90 and CleanOperationPeriod
            /// 20 give 110 minutes. Referral builders copy these values into OpReferral.
            /// </summary>
            internal System.TimeSpan TotalTime;
        }

        /// <summary>
        /// One operating room as seen for the requested date range: its work window per date, the
        /// services linked to it and the planned operations already in it.
        /// </summary>
        internal class OpRoom
        {
            internal System.Guid OperationRoomId;
            internal OPERATION_ROOM OperationRoom;
            internal string Number;
            /// <summary>
            /// Keyed by calendar date at midnight. It also holds windows of zero length, so
            /// OpDayRooms can index it for every day the room was attached to.
            /// </summary>
            internal Dictionary<System.DateTime, WorkTime> WorkTimes = new Dictionary<System.DateTime, WorkTime>();
            /// <summary>
            /// Filled by GetOperationRooms via AddOpService; the first OpService stored for a key
            /// is kept.
            /// </summary>
            internal Dictionary<Triple, OpService> Services = new Dictionary<Triple, OpService>();
            /// <summary>
            /// Filled by GetPlannedOperations, keyed by PLANNED_OPERATION id.
            /// </summary>
            internal Dictionary<System.Guid, OpPlanned> OpPlans = new Dictionary<System.Guid, OpPlanned>();
            /// <summary>
            /// Building a room also builds its schedule: the weekly table and special dates are
            /// read from roomLink.OperationRoom, which must already have its worktime and
            /// special-date collections loaded, and the room is attached to every day in _oDp on
            /// which its window is longer than zero.
            /// </summary>
            internal OpRoom(OpDays _oDp, System.Guid guid, OPERATION_ROOM_LINK_DIVISION roomLink, System.DateTime d1, System.TimeSpan nowTime, System.DateTime d2)
            {
                OperationRoomId = guid;
                OperationRoom = roomLink.OperationRoom;
                Number = roomLink.OperationRoom.RoomNumber.Value;
                WorkTime[] wts = GetWorkTimes(roomLink.OperationRoom);
                Dictionary<System.DateTime, WorkTime> sds = GetSpecialDates(roomLink.OperationRoom, d1, d2);
                MakeOpRoomShedule(_oDp, this, wts, sds, d1, nowTime, d2);
            }

            /// <summary>
            /// Duplicate keys are ignored, so a service linked twice to the room keeps its first
            /// OpService.
            /// </summary>
            internal void AddOpService(Triple key, OpService opSrv)
            {
                if (!Services.ContainsKey(key))
                    Services.Add(key, opSrv);
            }
            /// <summary>
            /// Duplicate ids are ignored; a planned operation registered twice stays a single
            /// entry.
            /// </summary>
            internal void AddOpPlanned(OpPlanned opPlanned)
            {
                if (!OpPlans.ContainsKey(opPlanned.OpPlannedId))
                    OpPlans.Add(opPlanned.OpPlannedId, opPlanned);
            }
            /// <summary>
            /// Builds a seven-slot weekly table indexed by SortIndex, using the same Monday-based
            /// index as MakeOpRoomShedule (0 Monday, 6 Sunday). Times are seconds since midnight:
            /// TimeBegin 28800 and TimeEnd 57600 give 08:00 to 16:00, an 8-hour Duration. A
            /// SortIndex outside 0..6 throws IndexOutOfRangeException, a repeated SortIndex
            /// overwrites the earlier record, and weekdays with no record stay null.
            /// </summary>
            WorkTime[] GetWorkTimes(OPERATION_ROOM opRoom)
            {
                WorkTime[] wts = new WorkTime[7];
                foreach (OPERATION_ROOM_WORKTIME ow in opRoom.OperationRoomWorktimes)
                {
                    int d = (int)ow.SortIndex;
                    wts[d] = new WorkTime
                    {
                        Span = new System.TimeSpan[2] { System.TimeSpan.FromSeconds(ow.TimeBegin), System.TimeSpan.FromSeconds(ow.TimeEnd) },
                        Duration = System.TimeSpan.FromSeconds(ow.TimeEnd - ow.TimeBegin)
                    };
                }
                return wts;
            }
            /// <summary>
            /// Collects per-date windows that replace the weekly window; only the first record for
            /// a given date is kept.
            /// </summary>
            Dictionary<System.DateTime, WorkTime> GetSpecialDates(OPERATION_ROOM opRoom, System.DateTime d1, System.DateTime d2)
            {
                Dictionary<System.DateTime, WorkTime> sds = new Dictionary<System.DateTime, WorkTime>();
                foreach (SPECIAL_DATE_OPERATION_ROOM ow in opRoom.SpecialDateOperationRooms)
                {
                    if (ow.SpecialDate.Value <= d1 && ow.SpecialDate.Value >= d2)
                        continue;
                    if (!sds.ContainsKey(ow.SpecialDate))
                    {
                        WorkTime wt = new WorkTime
                        {
                            Span = new System.TimeSpan[2] { System.TimeSpan.FromSeconds(ow.TimeBegin), System.TimeSpan.FromSeconds(ow.TimeEnd) },
                            Duration = System.TimeSpan.FromSeconds(ow.TimeEnd - ow.TimeBegin)
                        };
                        sds.Add(ow.SpecialDate, wt);
                    }
                }
                return sds;
            }

            /// <summary>
            /// Walks every date from d1 to d2 once and picks a window for it: the special date if
            /// one exists, otherwise the weekly entry for that weekday. On d1 itself the window is
            /// cut at nowTime, so time already past today is not offered.
            /// </summary>
            internal void MakeOpRoomShedule(OpDays opDays, OpRoom opRoom, WorkTime[] times, Dictionary<System.DateTime, WorkTime> dates, System.DateTime d1, System.TimeSpan nowTime, System.DateTime d2)
            {
                // Only the first seven days are needed as starting points, because the inner loop
                // steps by a week. For a 20-day range, d3 is d1 plus 6 days; for a 3-day range, d3
                // is d2.
                System.DateTime d3 = (d2 - d1).Days > 6 ? d1.AddDays(6) : d2;
                for (System.DateTime s1 = d1; s1 <= d3; s1 = s1.AddDays(1))
                {
                    // DayOfWeek counts from Sunday = 0. The post-decrement turns it into a
                    // Monday-based index: Sunday 0 becomes 6, Monday 1 becomes 0, Saturday 6
                    // becomes 5, matching the GetWorkTimes table.
                    int d = (int)s1.DayOfWeek;
                    d = d-- == 0 ? 6 : d;
                    // Starting at each of the first seven dates and stepping by 7 days reaches
                    // every date in the range exactly once, each with the weekday index found for
                    // its starting date.
                    for (System.DateTime s = s1; s <= d2; s = s.AddDays(7))
                    {
                        WorkTime wt;
                        // A special date takes priority over the weekly window, even when the
                        // weekly table has no entry for that weekday.
                        if (!dates.TryGetValue(s, out wt))
                        {
                            // With no special date and no weekly record for this weekday, times[d]
                            // is null, and the day is skipped.
                            wt = times[d];
                            if (wt == null)
                                continue;
                        }
                        // Later dates and a d1 where nowTime is not yet past the start use the
                        // full window. On d1 with nowTime at or after the end the day is dropped.
                        // Otherwise the window is shortened to start at nowTime.
                        if (s > d1 || nowTime <= wt.Span[0])
                            CheckDuration(opDays, opRoom, s, wt);
                        else if (nowTime >= wt.Span[1])
                            continue;
                        else
                        {
                            // With a window of 08:00 to 16:00 and nowTime 10:30, the day gets
                            // 10:30 to 16:00, a Duration of 330 minutes.
                            WorkTime wbt = new WorkTime
                            {
                                Span = new System.TimeSpan[2] { nowTime, wt.Span[1] },
                                Duration = wt.Span[1] - nowTime
                            };
                            CheckDuration(opDays, opRoom, s, wbt);
                        }
                        
                    }
                }
            }

            /// <summary>
            /// Records the window for the date and, only when it is longer than zero, attaches the
            /// room to that date's OpDay, creating the day if needed.
            /// </summary>
            internal void CheckDuration(OpDays opDays, OpRoom opRoom, System.DateTime s, WorkTime wt)
            {
                // Dictionary.Add throws on a repeated date; MakeOpRoomShedule visits each date
                // once, so this does not happen for one room.
                opRoom.WorkTimes.Add(s, wt);
                // A window of zero or negative length is kept in WorkTimes but the room is not
                // offered on that day.
                if (wt.Duration.TotalMinutes > 0D)
                {
                    opDays.GetDay(s).AddOpRoom(opRoom);
                }
            }
        }

        /// <summary>
        /// Cache of rooms by OPERATION_ROOM id for one calculation; Count is the number of rooms
        /// created.
        /// </summary>
        internal class OpRooms
        {
            internal int Count = 0;
            internal Dictionary<System.Guid, OpRoom> Rooms = new Dictionary<System.Guid, OpRoom>();
            /// <summary>
            /// Only the first link seen for a room builds the OpRoom and its schedule. Later links
            /// for the same room reuse it, and the caller then adds their services to it.
            /// </summary>
            internal OpRoom GetOpRoom(OpDays _oDp, OPERATION_ROOM_LINK_DIVISION roomLink, System.DateTime d1, System.TimeSpan nowTime, System.DateTime d2)
            {
                System.Guid guid = roomLink.OperationRoom.OperationRoomID.Value;
                OpRoom opRoom;
                if (!Rooms.TryGetValue(guid, out opRoom))
                {
                    Count++;
                    opRoom = new OpRoom(_oDp, guid, roomLink, d1, nowTime, d2);
                    Rooms.Add(guid, opRoom);
                }
                return opRoom;
            }
            /// <summary>
            /// Returns null when the room was not loaded, for example a manual-schedule room
            /// skipped by GetOperationRooms.
            /// </summary>
            internal OpRoom FindOpRoom(System.Guid guid)
            {
                OpRoom opRoom;
                if (Rooms.TryGetValue(guid, out opRoom))
                    return opRoom;
                return null;
            }
        }

        /// <summary>
        /// A room of a block together with its operations for one day, used by the block status
        /// view.
        /// </summary>
        internal class OpRoomPops
        {
            internal OPERATION_ROOM OperationRoom;
            /// <summary>
            /// Keyed and ordered by operation start time, so FindActivePop and FindNextPop scan in
            /// time order. Adding two operations with the same start time throws ArgumentException.
            /// </summary>
            internal SortedDictionary<System.DateTime, PLANNED_OPERATION> Pops;
        }


        /// <summary>
        /// Cache of OpService per Triple for one calculation. Count counts cache misses.
        /// </summary>
        internal class OpServices
        {
            internal int Count = 0;
            /// <summary>
            /// The class fills this dictionary itself and never hands it out.
            /// </summary>
            readonly Dictionary<Triple, OpService> Services = new Dictionary<Triple, OpService>();
            /// <summary>
            /// Builds the OpService from a DIVISION_SERVICE the caller already loaded, so no query
            /// runs. An existing entry for the key is returned unchanged and its durations are not
            /// refreshed.
            /// </summary>
            internal OpService SetOpService(Triple key, DIVISION_SERVICE divSrv)
            {
                OpService opSrv;
                if (!Services.TryGetValue(key, out opSrv))
                {
                    Count++;
                    opSrv = new OpService
                    {
                        DivisionId = key.DivisionId,
                        MedSrvId = key.MedSrvId,
                        StrBedId = key.StrBedId,
                        MedicalService = divSrv.MedicalService,
                        StructureBed = divSrv.StructureBed,
                        Duration = System.TimeSpan.FromMinutes(divSrv.DurationTime),
                        Cleaning = System.TimeSpan.FromMinutes(divSrv.CleanOperationPeriod),
                        TotalTime = System.TimeSpan.FromMinutes(divSrv.DurationTime + divSrv.CleanOperationPeriod)
                    };
                    Services.Add(key, opSrv);
                }
                return opSrv;
            }
            /// <summary>
            /// Same cache as SetOpService, but a miss loads the DIVISION_SERVICE from the database
            /// through FindDivisionServiceById. When none exists it throws an exception that names
            /// the division, medical service and structure bed, so the whole calculation that asked
            /// for it stops.
            /// </summary>
            internal OpService GetOpService(Triple key)
            {
                OpService opSrv;
                if (!Services.TryGetValue(key, out opSrv))
                {
                    // Count rises on every miss, including one that ends in the exception below.
                    Count++;
                    DIVISION_SERVICE divSrv = FindDivisionServiceById(key.DivisionId, key.MedSrvId, key.StrBedId);
                    // The three lookups below only build the exception text; each shows the name
                    // and code when the record exists and falls back to the raw id when it does
                    // not.
                    if (divSrv is null)
                    {
                        StringBuilder strBldr = new StringBuilder();
                        strBldr.Append("Для отделения - ");
                        Query q1 = new Query("AKUZ.DIVISION");
                        q1.Condition = new Criterion(DIVISION.siaDivisionID, new ConstOperand(key.DivisionId));
                        q1.ReturnAttributes.Add(DIVISION.siaName);
                        q1.ReturnAttributes.Add(DIVISION.siaCode);
                        q1.Top = 1;
                        QueryResult qr1 = q1.Run();
                        if (qr1.Count == 0)
                            strBldr.Append("с идентификатором:" + key.DivisionId.ToString() + " ");
                        else
                        {
                            AKUZ.Entities.DIVISION divB = qr1[0] as AKUZ.Entities.DIVISION;
                            strBldr.Append(divB.Name.Value + " Код:" + divB.Code.Value + " ");
                        }
                        strBldr.Append("не найдено оперативного вмешательства(DIVISION_SERVICE) с услугой:");
                        Query q2 = new Query("AKUZ.MEDICAL_SERVICE");
                        q2.Condition = new Criterion(MEDICAL_SERVICE.siaMedicalServiceID, new ConstOperand(key.MedSrvId));
                        q2.ReturnAttributes.Add(MEDICAL_SERVICE.siaName);
                        q2.ReturnAttributes.Add(MEDICAL_SERVICE.siaCode);
                        q2.Top = 1;
                        qr1 = q2.Run();
                        if (qr1.Count == 0)
                            strBldr.Append(" c идентификатором: " + key.MedSrvId.ToString() + " ");
                        else
                        {
                            AKUZ.Entities.MEDICAL_SERVICE medB = qr1[0] as AKUZ.Entities.MEDICAL_SERVICE;
                            strBldr.Append(medB.Name.Value + " Код:" + medB.Code.Value + " ");
                        }
                        strBldr.Append("для профиля:");
                        Query q3 = new Query("AKUZ.STRUCTURE_BED");
                        q3.Condition = new Criterion(STRUCTURE_BED.siaStructureBedID, new ConstOperand(key.StrBedId));
                        q3.ReturnAttributes.Add(STRUCTURE_BED.siaName);
                        q3.ReturnAttributes.Add(STRUCTURE_BED.siaCode);
                        q3.Top = 1;
                        qr1 = q3.Run();
                        if (qr1.Count == 0)
                            strBldr.Append(" c идентификатором: " + key.StrBedId.ToString() + " ");
                        else
                        {
                            AKUZ.Entities.STRUCTURE_BED strB = qr1[0] as AKUZ.Entities.STRUCTURE_BED;
                            strBldr.AppendLine(strB.Name.Value + " Код:" + strB.Code.Value.ToString());
                        }
                        // When the key came from a referral or route, its id is added so the
                        // offending document can be found.
                        if (key.RefferalId.HasValue)
                            strBldr.AppendLine("Направление с идентификатором:" + key.RefferalId.Value.ToString());
                        throw new System.Exception(strBldr.ToString());
                    }
                    // Built the same way as in SetOpService; minutes from the record become
                    // TimeSpans and TotalTime is their sum.
                    opSrv = new OpService
                    {
                        DivisionId = key.DivisionId,
                        MedSrvId = key.MedSrvId,
                        StrBedId = key.StrBedId,
                        MedicalService = divSrv.MedicalService,
                        StructureBed = divSrv.StructureBed,
                        Duration = System.TimeSpan.FromMinutes(divSrv.DurationTime),
                        Cleaning = System.TimeSpan.FromMinutes(divSrv.CleanOperationPeriod),
                        TotalTime = System.TimeSpan.FromMinutes(divSrv.DurationTime + divSrv.CleanOperationPeriod)
                    };
                    Services.Add(key, opSrv);
                }
                return opSrv;
            }

            /// <summary>
            /// Finds one DIVISION_SERVICE for the division and structure bed whose medical service
            /// is either the requested one or shares its EconomicCode. No date validity is checked
            /// here.
            /// </summary>
            private DIVISION_SERVICE FindDivisionServiceById(System.Guid divisionId, System.Guid medSrvId, System.Guid strBedId)
            {
                // Loads the requested service's EconomicCode first so the second query can also
                // match services that share it.
                Query q1 = new Query("AKUZ.MEDICAL_SERVICE");
                q1.Condition = new Criterion(MEDICAL_SERVICE.siaMedicalServiceID, new ConstOperand(medSrvId));
                q1.ReturnAttributes.Add(MEDICAL_SERVICE.siaEconomicCode);
                QueryResult qr1 = q1.Run();

                Query query = new Query("AKUZ.DIVISION_SERVICE");
                Criteria crts = new Criteria();
                crts.Add(new Criterion(new Path(DIVISION_SERVICE.sipDivision, DIVISION.siaDivisionID), new ConstOperand(divisionId)));
                crts.Add(new Criterion(new Path(DIVISION_SERVICE.sipStructureBed, STRUCTURE_BED.siaStructureBedID), new ConstOperand(strBedId)));
                // OR group: the code match is added only when the service exists and has a code;
                // the id match is always present, so the group is never empty.
                Criteria crts1 = new Criteria(ConditionType.Or);
                if (qr1.Count > 0)
                {
                    MEDICAL_SERVICE medB = qr1[0] as AKUZ.Entities.MEDICAL_SERVICE;
                    if(medB != null && !medB.EconomicCode.IsNull)
                        crts1.Add(new Criterion(new Path(DIVISION_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode), new ConstOperand(medB.EconomicCode.Value)));
                }
                crts1.Add(new Criterion(new Path(DIVISION_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID), new ConstOperand(medSrvId)));
                crts.Add(crts1);
                query.Condition = crts;
                // Only the first matching row is used when several services match.
                query.Top = 1;

                query.ReturnAttributes = new PathsCollection
                {
                    new Path(DIVISION_SERVICE.siaDurationTime),
                    new Path(DIVISION_SERVICE.siaCleanOperationPeriod),
                    new Path(DIVISION_SERVICE.sipMedicalService),
                    new Path(DIVISION_SERVICE.sipStructureBed)
                };
                qr1 = query.Run();
                return qr1.Count > 0 ? qr1[0] as AKUZ.Entities.DIVISION_SERVICE : null;
            }

        }

        /// <summary>
        /// One operation request to be placed: a route, an Evvevik referral or the requested new
        /// operation, with its time figures and, once fitted, the room slot chosen for it.
        /// </summary>
        internal class OpReferral
        {
            internal Triple ServiceKey;
            internal RefType DocType;
            internal System.Guid DocId;

            /// <summary>
            /// Guid.Empty means unassigned; HeuristicAnalysis sets it, and CalculationOpDay and
            /// PlanningDay test it to see whether everything fitted.
            /// </summary>
            internal System.Guid OpRoomId;
            /// <summary>
            /// Index of the Room slot chosen by HeuristicAnalysis, -1 when unassigned; ShedulingDay
            /// matches it against Room.Ix.
            /// </summary>
            internal int RoomIx;
            internal OpService Service;
            internal AKUZ.Entities.ROUTE_TO_OPERATION Route;
            internal AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL Evvevik;
            /// <summary>
            /// Set by OpDayReferrals for the day's existing referrals; ShedulingDay puts referrals
            /// with a route first.
            /// </summary>
            internal bool hasRoute;
            /// <summary>
            /// Age in days as of today, computed from the birthday; ShedulingDay places younger
            /// patients earlier within the same hasRoute group.
            /// </summary>
            internal int PartientAge;
            internal System.DateTime Date;

            /// <summary>
            /// Sum of the operation durations of the referral's services.
            /// </summary>
            internal System.TimeSpan ContinueTime;
            /// <summary>
            /// Cleaning period added once after the operation; for multi-service referrals it is
            /// the largest cleaning among the services.
            /// </summary>
            internal System.TimeSpan PostCleanPeriod;
            /// <summary>
            /// ContinueTime plus PostCleanPeriod; this is the length HeuristicAnalysis fits into
            /// slots and ShedulingDay advances by.
            /// </summary>
            internal System.TimeSpan TotalTime;
        }

        /// <summary>
        /// Registry of referrals by DocId for one calculation; Count counts distinct ids.
        /// </summary>
        internal class OpReferrals
        {
            internal int Count = 0;
            readonly Dictionary<System.Guid, OpReferral> Referrals = new Dictionary<System.Guid, OpReferral>();
            /// <summary>
            /// The first referral registered for a DocId is kept and returned on later calls with
            /// the same id.
            /// </summary>
            internal OpReferral GetOpReferral(OpReferral r)
            {
                OpReferral opRef;
                if (!Referrals.TryGetValue(r.DocId,out opRef))
                {
                    Count++;
                    Referrals.Add(r.DocId, r);
                    opRef = r;
                }
                return opRef;
            }
        }

        /// <summary>
        /// An operation already stored in the database, reduced to what slot finding needs.
        /// </summary>
        internal class OpPlanned
        {
            internal System.Guid OpPlannedId;
            internal PLANNED_OPERATION Operation;
            internal System.DateTime Begin;
            /// <summary>
            /// Operation time plus cleaning period, so the room is busy from Begin to Begin plus
            /// Duration.
            /// </summary>
            internal System.TimeSpan Duration;
            internal System.Guid OpRoomId;
            /// <summary>
            /// Built without a referral id, so it never equals the key of a referral that has
            /// RefferalId set.
            /// </summary>
            internal Triple ServiceKey;
        }

        /// <summary>
        /// Registry of planned operations by id for one calculation; the first object per id is
        /// kept.
        /// </summary>
        internal class OpPlans
        {
            internal int Count = 0;
            readonly Dictionary<System.Guid, OpPlanned> Plans = new Dictionary<System.Guid, OpPlanned>();
            internal OpPlanned GetOpPlanned(OpPlanned p)
            {
                OpPlanned opPlan;
                if (!Plans.TryGetValue(p.OpPlannedId, out opPlan))
                {
                    Count++;
                    Plans.Add(p.OpPlannedId, p);
                    opPlan = p;
                }
                return opPlan;
            }
        }

        /// <summary>
        /// Everything known about one calendar date: rooms working that day, planned operations and
        /// referrals, plus the totals written by HeuristicAnalysis.
        /// </summary>
        internal class OpDay
        {
            internal System.DateTime OpDate;
            /// <summary>
            /// Minutes assigned to referrals across all slots, set by HeuristicAnalysis.
            /// </summary>
            internal System.TimeSpan TotalTime;
            /// <summary>
            /// Slot minutes left unassigned, set by HeuristicAnalysis.
            /// </summary>
            internal System.TimeSpan FreeTime;
            internal Dictionary<System.Guid, OpRoom> OpRooms = new Dictionary<System.Guid, OpRoom>();
            internal Dictionary<System.Guid, OpPlanned> OpPlans = new Dictionary<System.Guid, OpPlanned>();
            internal Dictionary<System.Guid, OpReferral> OpReferrals = new Dictionary<System.Guid, OpReferral>();

            /// <summary>
            /// Ignores a room already attached, so a room appears once per day.
            /// </summary>
            internal void AddOpRoom(OpRoom opRoom)
            {
                if (!OpRooms.ContainsKey(opRoom.OperationRoomId))
                    OpRooms.Add(opRoom.OperationRoomId, opRoom);
            }
            internal void AddOpPlanned(OpPlanned opPlanned)
            {
                if (!OpPlans.ContainsKey(opPlanned.OpPlannedId))
                    OpPlans.Add(opPlanned.OpPlannedId, opPlanned);
            }
            /// <summary>
            /// Keyed by DocId, so a referral loaded twice for the same day is stored once.
            /// </summary>
            internal void AddOpReferral(OpReferral opReferral)
            {
                if (!OpReferrals.ContainsKey(opReferral.DocId))
                    OpReferrals.Add(opReferral.DocId, opReferral);
            }

            /// <summary>
            /// Returns a new list, so callers may change it without affecting OpRooms.
            /// </summary>
            internal List<OpRoom> GetRoomsList()
            {
                List<OpRoom> opRooms = new List<OpRoom>();
                foreach (OpRoom opRoom in OpRooms.Values)
                {
                    opRooms.Add(opRoom);
                }
                return opRooms;
            }
        }

        /// <summary>
        /// All days touched by a calculation, created on demand by the loaders.
        /// </summary>
        internal class OpDays
        {
            internal int Count = 0;
            /// <summary>
            /// SortedDictionary keeps dates in ascending order, so CheckingOpDays and the result of
            /// GetAvailableDays follow date order.
            /// </summary>
            internal SortedDictionary<System.DateTime, OpDay> Days = new SortedDictionary<System.DateTime, OpDay>();
            /// <summary>
            /// Any lookup creates the day when it is missing, so a referral or planned operation
            /// dated on a day no room works still gets an OpDay, one without rooms.
            /// </summary>
            internal OpDay GetDay(System.DateTime date)
            {
                OpDay retDay;
                if (!Days.TryGetValue(date, out retDay))
                {
                    Count++;
                    retDay = new OpDay() { OpDate = date};
                    Days.Add(date, retDay);
                }
                return retDay;
            }
        }

        /// <summary>
        /// A free time slot in one room on one day, produced by OpDayRooms; a room with planned
        /// operations can yield several slots.
        /// </summary>
        internal class Room
        {
            /// <summary>
            /// Distinct within one OpDayRooms result even when several slots share a room, so
            /// referrals point to a slot rather than a room.
            /// </summary>
            internal int Ix;
            internal System.Guid Id;
            internal OpRoom OpRoom;
            internal System.TimeSpan TimeBegin;
            /// <summary>
            /// Length of the slot, not of the room's whole day.
            /// </summary>
            internal System.TimeSpan WorkTime;
            /// <summary>
            /// Parameterless constructor; fields stay at their defaults until set.
            /// </summary>
            internal Room() { }
            internal Room(OpRoom opRoom, System.TimeSpan timeBegin, System.TimeSpan duration, int i)
            {
                Ix = i;
                Id = opRoom.OperationRoomId;
                OpRoom = opRoom;
                TimeBegin = timeBegin;
                WorkTime = duration;
            }
        }

        /// <summary>
        /// A time window within a day: Span[0] is the start, Span[1] the end, both offsets from
        /// midnight.
        /// </summary>
        internal class WorkTime
        {
            internal System.TimeSpan[] Span;
            internal System.TimeSpan Duration;
            /// <summary>
            /// Parameterless constructor; the loaders in OpRoom fill Span and Duration through
            /// object initializers.
            /// </summary>
            internal WorkTime() { }
            /// <summary>
            /// Duration is end minus start, so an end before the start gives a negative Duration.
            /// </summary>
            internal WorkTime(System.TimeSpan timeBegin, System.TimeSpan timeEnd)
            {
                Span = new System.TimeSpan[2] { timeBegin, timeEnd };
                Duration = timeEnd - timeBegin;
            }
        }

        /// <summary>
        /// Returns the dates in [dayBegin, dayEnd] on which the requested services, taken as one
        /// operation, fit into free room time together with every referral already dated that day.
        /// Dates on which any referral stays unplaced are left out.
        /// </summary>
        internal DateTime[] GetAvailableDays(Guid divisionId,
                                       List<Guid> medSrvIds,
                                       Guid strBedId,
                                       DateTime dayBegin,
                                       DateTime dayEnd)
        {
            // The range is handled as whole dates; the time part of dayBegin only cuts the first
            // day's windows in MakeOpRoomShedule.
            DateTime d1 = dayBegin.Date, d2 = dayEnd.Date;
            TimeSpan nowTime = dayBegin.TimeOfDay;
            OpDays opDays = new OpDays();
            OpRooms opRooms = new OpRooms();
            OpServices opServices = new OpServices();
            OpReferrals opReferrals = new OpReferrals();
            OpPlans opPlans = new OpPlans();
            // The requested operation has no document; its times start at zero and are added up
            // from the services below.
            OpReferral newRoute = new OpReferral
            {
                DocType = RefType.New,
                DocId = Guid.Empty,
                OpRoomId = Guid.Empty,
                RoomIx = -1,
                Route = null,
                Evvevik = null,
                PartientAge = 0,
                ContinueTime = TimeSpan.FromMinutes(0D),
                PostCleanPeriod = TimeSpan.FromMinutes(0D),
                TotalTime = TimeSpan.FromMinutes(0D)
            };
            DIVISION division = FindDivision(divisionId);
            // Durations are added up and only the largest cleaning is kept. Services of 60 min
            // with 15 min cleaning and 45 min with 30 min cleaning give ContinueTime 105,
            // PostCleanPeriod 30 and TotalTime 135 minutes.
            foreach(Guid medSrvId in medSrvIds)
            {
                Triple key = new Triple(divisionId, medSrvId, strBedId);
                // Throws when a service has no DIVISION_SERVICE for this division and bed, so the
                // whole call fails instead of returning no days.
                OpService opService = opServices.GetOpService(key);
                // Replaced only on a strictly larger cleaning period, so with equal periods the
                // first service stays, and with all periods zero ServiceKey and Service are left
                // unset.
                if(opService.Cleaning > newRoute.PostCleanPeriod)
                {
                    newRoute.ServiceKey = key;
                    newRoute.Service = opService;
                    newRoute.PostCleanPeriod = opService.Cleaning;
                }
                newRoute.ContinueTime += opService.Duration;
            }
            newRoute.TotalTime = newRoute.PostCleanPeriod + newRoute.ContinueTime;
            // Rooms must be loaded before planned operations: GetPlannedOperations limits its
            // query to the loaded room ids and attaches each operation to its OpRoom.
            GetOperationRooms(opDays, division, opRooms, opServices, d1, nowTime, d2);
            GetRoutes(opDays, division, opReferrals, opServices, d1, d2);
            GetEvvevik(opDays, division, opReferrals, opServices, d1, d2);
            GetPlannedOperations(opDays, division, opPlans, opRooms, d1, d2);
            // Each day is judged alone; the requested operation is fitted again on every date.
            return CheckingOpDays(opDays, newRoute);

        }

        /// <summary>
        /// Kind of document behind an OpReferral; New marks a request with no stored document.
        /// </summary>
        internal enum RefType
        {
            EVVEVIK_Link = 0,
            Route = 1,
            New = 2
        }

        /// <summary>
        /// The numbers written to OperationState by GetDayOperationRooms line up with these
        /// members: -1 None through 7 Delayed.
        /// </summary>
        internal enum OpState
        {
            None = -1,
            Planned,
            HasProtocol,
            NoStart,
            Excess,
            EarlyStart,
            StartOnTime,
            LateStart,
            Delayed
        }

        /// <summary>
        /// Builds a read-only plan for one date across the whole LPU: operation blocks by name,
        /// rooms by number inside each block, operations by time inside each room, plus each room's
        /// free minutes.
        /// </summary>
        internal VCLib.SDProcessing.DataObject GetOperationPlanToDay(DateTime opDate, AKUZ.Entities.LPU_MAIN lpu)
        {
            SortedDictionary<Guid, WorkTime> opRoomWts;
            SortedDictionary<string, SortedDictionary<string, List<PLANNED_OPERATION>>> opTree 
                = FindOpBlockPops(opDate, out opRoomWts, lpu);
            VCLib.SDProcessing.DataObject dao4 = VCLib.SDProcessing.DataObject.GetNewInstance("DayOperationPlan");
            VCLib.SDProcessing.DataObjectList dal4 = dao4.SetList("OperBlocks");

            foreach (KeyValuePair<string, SortedDictionary<string, List<PLANNED_OPERATION>>> str1Dictionary in opTree)
            {
                VCLib.SDProcessing.DataObject dao5 = dal4.Add("OperBlock");
                dao5.SetString("Name", str1Dictionary.Key);
                VCLib.SDProcessing.DataObjectList dal5 = dao5.SetList("OperRooms");
                foreach (KeyValuePair<string, List<PLANNED_OPERATION>> str2Dictionary in str1Dictionary.Value)
                {
                    VCLib.SDProcessing.DataObject dao6 = dal5.Add("OperRoom");
                    dao6.SetString("Number", str2Dictionary.Key);
                    VCLib.SDProcessing.DataObjectList dal6 = dao6.SetList("Operations");
                    // ArrayList.Adapter wraps the list without copying, so the sort by
                    // OperationTime reorders str2Dictionary.Value itself.
                    System.Collections.ArrayList.Adapter(str2Dictionary.Value).Sort(new PriteTra.Common.BaseObjectComparer(PLANNED_OPERATION.siaOperationTime, true));
                    // wTime starts as the room's work length and loses each operation's time.
                    // opTimeEnd holds the window start and opTimeCur its end; with no window found
                    // the bounds are 00:00 and 24:00.
                    TimeSpan wTime = TimeSpan.FromMinutes(0D);
                    TimeSpan opTimeEnd = TimeSpan.FromMinutes(0D);
                    TimeSpan opTimeCur = TimeSpan.FromMinutes(1440D);
                    if(str2Dictionary.Value.Count > 0)
                    {
                        // All operations in this list share a room number within one block, so the
                        // first one's room id is used to look up the work window.
                        Guid opRoomId = str2Dictionary.Value[0].OperationRoom.OperationRoomID.Value;
                        if (opRoomWts.ContainsKey(opRoomId))
                        {
                            WorkTime wt = opRoomWts[opRoomId];
                            wTime = wt.Duration;
                            opTimeEnd = wt.Span[0];
                            opTimeCur = wt.Span[1];
                        }
                    }
                    
                    foreach (PLANNED_OPERATION operation in str2Dictionary.Value)
                    {
                        VCLib.SDProcessing.DataObject dao7 = dal6.Add("Operation");
                        TimeSpan wtime = ((DateTime)operation.OperationTime).TimeOfDay;
                        // Hours are not zero-padded: 9:05 is written as "9:05".
                        dao7.SetString("TimeBegin", wtime.Hours.ToString() + ":" + wtime.Minutes.ToString("00"));
                        dao7.SetString("ServiceName", operation.MedicalService.Name.Value);
                        dao7.SetString("StructureBed", operation.StructureBed.Name.Value);
                        dao7.SetInt("ContinueTime", (int)operation.ContinueTime);
                        dao7.SetInt("PostCleanPeriod", (int)operation.PostCleanPeriod);
                        // Each operation is clipped to the work window before its time is
                        // subtracted. Window 08:00 to 14:00 (360 min), operation at 07:30 lasting
                        // 60 min: start 08:00, end 08:30, 30 min subtracted, 330 left. An
                        // operation at 13:30 lasting 60 min ends at 14:00, so 30 min are
                        // subtracted.
                        TimeSpan opTs = wtime < opTimeEnd ? opTimeEnd : wtime;
                        TimeSpan opTimeCurEnd = wtime + TimeSpan.FromMinutes(operation.ContinueTime + operation.PostCleanPeriod);
                        if(opTimeCurEnd > opTimeCur)
                        {
                            opTimeCurEnd = opTimeCur;
                        }
                        TimeSpan opTcur = opTimeCurEnd - opTs;
                        wTime -= opTcur;
                        AKUZ.Entities.ROUTE_TO_OPERATION route = operation.RouteToOperation;
                        AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL evvevik = operation.EvvevikHospitalizationReferral;
                        string patientName;
                        DateTime patientBirthday;
                        // The patient comes from the route's ambulance card when there is a route,
                        // otherwise from the Evvevik referral's own name fields, otherwise a fixed
                        // placeholder text with a default date.
                        if (route != null)
                        {
                            string str1 = route.AmbulanceCard.Patient.cFIO.ToString();
                            patientName = (!string.IsNullOrEmpty(str1) ? str1 : "ФИО не указано");
                            // A missing birthday becomes DateTime's default value, not null.
                            patientBirthday = route.AmbulanceCard.Patient.Birthday.HasValue ? (DateTime)route.AmbulanceCard.Patient.Birthday : new DateTime();
                        }
                        else if(evvevik != null)
                        {
                            // The name parts are joined in the order first, father, last.
                            patientName = evvevik.FirstName.Value + " " + evvevik.FatherName.Value + " " + evvevik.LastName.Value;
                            patientBirthday = evvevik.Birthday.Value;
                        }
                        else
                        {
                            patientName = "ФИО не указано";
                            patientBirthday = new DateTime();
                        }
                        dao7.SetString("Patient", patientName);
                        dao7.SetDateTime("PatientAge", patientBirthday);
                    }
                    // Fractional minutes are truncated by the int cast.
                    dao6.SetInt("FreeTime", (int)wTime.TotalMinutes);
                }
            }
            return dao4;
        }

        /// <summary>
        /// Builds the current status of every room of one operation block at curDateTime: the
        /// operation in progress with its team, planned and actual times and a state code, or, when
        /// none is running, the time of the next operation.
        /// </summary>
        internal VCLib.SDProcessing.DataObject GetDayOperationRooms(Guid opBlockID, DateTime curDateTime)
        {
            OPERATION_BLOCK opBlock = FindOperationBlock(opBlockID);
            // Rooms come from the block with empty operation lists; GetDayOpRoomsPops then fills
            // them with the day's operations.
            Dictionary<Guid, OpRoomPops> opRoomPops = GetOperationRoomByBlock(opBlock, curDateTime);

            GetDayOpRoomsPops(opRoomPops, curDateTime, opBlock);
                                
            VCLib.SDProcessing.DataObject meObj = VCLib.SDProcessing.DataObject.GetNewInstance("DayOperationBlock");
            meObj.SetString("OperBlockName", opBlock.BlockName.Value);
            DataObjectList meObjLst = meObj.SetList("OperationRooms");
            foreach (KeyValuePair<Guid, OpRoomPops> kvp in opRoomPops)
            {
                OpRoomPops rm = kvp.Value;
                VCLib.SDProcessing.DataObject doRm = meObjLst.Add("OperationRoom");
                doRm.SetGuid("OperationRoomID", kvp.Key);
                doRm.SetString("OperationRoomName", rm.OperationRoom.RoomNumber.Value);
                // First operation of the day, in time order, whose protocol's actual stage is an
                // open operation without an end time.
                PLANNED_OPERATION opA = FindActivePop(rm);
                VCLib.SDProcessing.DataObject doCO2 = doRm.SetDataObject("CurrentOperation");
                OPERATION_PROTOCOL opC = opA?.RouteToOperation?.OperationProtocol;
                OPERATION_PROTOCOL_STAGE opCS = opC?.GetActualStage(false, true);
                // A running operation whose actual stage is only the preparing stage is shown like
                // an idle room.
                if (opA == null || (opCS != null && opCS.StageType.Value == (int)OperationStageType.Preparing)) // нет начатой
                {
                    doCO2.SetGuid("RouteID", Guid.Empty);
                    doCO2.SetString("TimeBeginFact", "--:--");
                    PLANNED_OPERATION opC1 = FindNextPop(rm, curDateTime); // следующая операция
                    string opC1Begin = opC1 != null ? opC1.OperationTime.Value.ToString("HH:mm") : "--:--";
                    doCO2.SetString("TimeBeginNext", opC1Begin);
                }
                else
                {
                    ROUTE_TO_OPERATION route = opA.RouteToOperation;
                    if (route != null)
                    {
                        // Route and patient details are read through the loaded ambulance event
                        // chain.
                        doCO2.SetGuid("RouteID", route.MedicalRecordID.Value);
                        doCO2.SetString("SummaryOperationName", route.GetAttributeAsString(AKUZ.Entities.ROUTE_TO_OPERATION.siaSummaryOperationName));
                        doCO2.SetGuid("RoutingDivisionID", route.RoutingDivision.DivisionID.Value);
                        doCO2.SetString("RoutingDivisionName", route.RoutingDivision.Name.Value);
                        doCO2.SetGuid("PatientID", route.AmbulanceEvent.AmbulanceCard.Patient.PatientID.Value);
                        doCO2.SetString("PatientFIO", route.AmbulanceEvent.AmbulanceCard.Patient.FIO.Value);
                        doCO2.SetDateTime("PatientBirthday", route.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value);
                        doCO2.SetString("PatientAge", route.AmbulanceEvent.AmbulanceCard.Patient.GetAttributeAsString(AKUZ.Entities.PATIENT.siaAge));
                    }
                    else
                    {
                        doCO2.SetGuid("RouteID", Guid.Empty);
                        doCO2.SetString("TimeBeginFact", "--:--");
                        doCO2.SetString("TimeBeginNext", "--:--");
                        continue;
                    }
                    // Planned end equals start plus operation time plus cleaning. Start 09:00 with
                    // 90 min and 30 min gives 11:00.
                    DateTime opBt = opA.OperationTime.Value;
                    TimeSpan opT = opBt.TimeOfDay;
                    TimeSpan opTp = TimeSpan.FromMinutes(opA.ContinueTime + opA.PostCleanPeriod);
                    TimeSpan opTe = opT + opTp;
                    doCO2.SetString("TimeBegin", opA.OperationTime.Value.ToString("HH:mm"));
                    // The TimeSpan is turned into text, parsed as a time of day and formatted as
                    // HH:mm.
                    doCO2.SetString("TimeEnd", System.Convert.ToDateTime(opTe.ToString()).ToString("HH:mm"));
                    VCLib.SDProcessing.DataObjectList dl0 = doCO2.SetList("OperationPosts");
                    foreach (OPERATION_LINK_POST opavP in opA.OperationLinkPosts)
                    {
                        VCLib.SDProcessing.DataObject doP = dl0.Add("OperationPost");
                        doP.SetInt("PostID", opavP.Post.ResourceID.Value);
                        doP.SetString("DisplayName", opavP.Post.DisplayName);
                        doP.SetString("SurgeonType", opavP.SurgeonType.ToString());
                    }
                    // The last stage event is read only when an actual stage exists; otherwise the
                    // name is empty.
                    OPERATION_STAGE_EVENT ose = opCS != null ? (OPERATION_STAGE_EVENT)opCS.GetAttribute(OPERATION_PROTOCOL_STAGE.sipLastEvent) : null;
                    string evToStr = ose != null ? ose.StageEventName.Value : string.Empty;
                    doCO2.SetString("LastEventName", evToStr);
                    // The next operation is read from the planned operation's own reference, not
                    // from the room's time-ordered list used in the idle branch.
                    PLANNED_OPERATION opB = (PLANNED_OPERATION)opA.GetAttribute(PLANNED_OPERATION.sipNextOperation);
                    // The actual start is known only while the actual stage is the opened
                    // operation; otherwise it stays zero and is shown as "--:--".
                    TimeSpan opActualBt = opCS != null && opCS.StageType.Value == (int)OperationStageType.OperationOpened
                        ? opCS.BeginTime.Value.TimeOfDay : TimeSpan.Zero;
                    string opTacualBegin = opActualBt.TotalMinutes == 0D ? "--:--" : opCS.BeginTime.Value.ToString("HH:mm");
                    doCO2.SetString("TimeBeginFact", opTacualBegin);
                    string opC1Begin = opB == null ? "--:--" : opB.OperationTime.Value.ToString("HH:mm");
                    doCO2.SetString("TimeBeginNext", opC1Begin);
                    // -1 means no state decided yet; each check below runs only while n is still
                    // -1.
                    int n = -1;

                    TimeSpan cDateTime = curDateTime.TimeOfDay;
                    // A planned operation with no route gets 0. With a route, a HOLD_OPERATION
                    // relationship sets 7 before any protocol checks.
                    if(opA.RouteToOperation is null)
                    {
                        n = 0;
                    }
                    else
                    {
                        foreach (MEDICAL_RECORD_RELATIONSHIP mrr in opA.RouteToOperation.Relationships)
                        {
                            if(mrr.MedicalRecordLink is HOLD_OPERATION)
                            {
                                n = 7;
                                break;
                            }
                        }
                    }
                    // No protocol gives 0, a protocol without an actual stage gives 1, and an
                    // opened operation is rated from 2 to 6. Start 09:00, 90+30 min planned:
                    // actual start 09:10 at 10:00 gives 6, while at 11:20 elapsed 130 min exceeds
                    // 120 and gives 3.
                    if (n > -1) { }
                    else if (opC == null)
                        n = 0;
                    else if (opCS == null)
                        n = 1;
                    else if (opCS.StageType.Value == (int)OperationStageType.OperationOpened)
                    {
                        // These checks run in order and the first one that applies decides the
                        // result, so a missing start and an overrun take priority over the start
                        // comparison (4..6).
                        if (opActualBt.TotalMinutes == 0D) n = 2;
                        else if (cDateTime - opActualBt > opTp) n = 3;
                        else if (opActualBt < opT) n = 4;
                        else if (opActualBt == opT) n = 5;
                        else if (opActualBt > opT) n = 6;
                    }
                    // For any other stage type n stays -1.
                    doCO2.SetInt("OperationState", n);
                }
            }
            return meObj;
        }

        /// <summary>
        /// Builds one room's timeline for a date: the planned work window, then, in time order,
        /// free gaps and operations with patient, team and actual times, ending with a gap up to
        /// the window end.
        /// </summary>
        internal VCLib.SDProcessing.DataObject GetDayRoomOperations(Guid opRoomID, DateTime curDate)
        {
            OPERATION_ROOM opRoom = GetOperationRoomById(opRoomID);
            WorkTime wt = GetOpRoomWorkTime(curDate, opRoom);
            // With no weekly or special window the room gets a 00:00 to 00:00 window, so only
            // operations are listed and no trailing gap is added.
            if (wt == null)
                wt = new WorkTime(TimeSpan.Zero, TimeSpan.Zero);
            List<PLANNED_OPERATION> pops = GetOpRoomPops(curDate, opRoom);
            // Two operations with the same start time make SortedList.Add throw ArgumentException.
            SortedList<DateTime, PLANNED_OPERATION> slops = SortPopsByTime(pops);
            TimeSpan twb = wt.Span[0];
            TimeSpan twe = wt.Span[1];
            VCLib.SDProcessing.DataObject roomObj = VCLib.SDProcessing.DataObject.GetNewInstance("DayRoomOperations");
            roomObj.SetString("OperationRoomName", opRoom.RoomNumber.Value);
            roomObj.SetString("PlannedTimeWorkBegin", System.Convert.ToDateTime(twb.ToString()).ToString("HH:mm"));
            roomObj.SetString("PlannedTimeWorkEnd", System.Convert.ToDateTime(twe.ToString()).ToString("HH:mm"));
            VCLib.SDProcessing.DataObjectList popsList = roomObj.SetList("PlannedObjects");
            // tp is the end of the latest operation seen so far, starting at the window start.
            TimeSpan tp = twb;
            foreach (PLANNED_OPERATION pop in slops.Values)
            {
                TimeSpan opTb = pop.OperationTime.Value.TimeOfDay;
                TimeSpan td = TimeSpan.FromMinutes(pop.ContinueTime + pop.PostCleanPeriod);
                TimeSpan opTe = opTb + td;
                // A gap is emitted when the next operation starts after tp. Window 08:00 to 15:00,
                // operations at 09:00 (60+30 min) and 10:00 (60 min): gap 08:00 to 09:00; tp
                // becomes 10:30; the 10:00 operation overlaps, so no gap; tp becomes 11:00;
                // trailing gap 11:00 to 15:00.
                if (tp < opTb)
                {
                    VCLib.SDProcessing.DataObject doE = popsList.Add("PlannedObject");
                    doE.SetInt("StageID", -1);
                    doE.SetGuid("RouteID", Guid.Empty);
                    doE.SetString("TimeBegin", System.Convert.ToDateTime(tp.ToString()).ToString("HH:mm"));
                    // The gap end is clipped to the window end when the operation starts after it.
                    TimeSpan opEnd = opTb < twe ? opTb : twe;
                    doE.SetString("TimeEnd", System.Convert.ToDateTime(opEnd.ToString()).ToString("HH:mm"));
                }
                VCLib.SDProcessing.DataObject doR = popsList.Add("PlannedObject");
                ROUTE_TO_OPERATION route = pop.RouteToOperation;
                EVVEVIK_HOSPITALIZATION_REFERRAL evvevik = pop.EvvevikHospitalizationReferral;
                // Details come from the route's ambulance chain, or else from the Evvevik
                // referral's own fields; with neither, only empty ids and placeholder times are
                // written.
                if(route != null)
                {
                    doR.SetBool("IsRoute", true);
                    doR.SetGuid("RouteID", route.MedicalRecordID.Value);
                    doR.SetString("SummaryOperationName", route.GetAttributeAsString(AKUZ.Entities.ROUTE_TO_OPERATION.siaSummaryOperationName));
                    doR.SetGuid("RoutingDivisionID", route.RoutingDivision.DivisionID.Value);
                    doR.SetString("RoutingDivisionName", route.RoutingDivision.Name.Value);
                    doR.SetGuid("PatientID", route.AmbulanceEvent.AmbulanceCard.Patient.PatientID.Value);
                    doR.SetString("PatientFIO", route.AmbulanceEvent.AmbulanceCard.Patient.FIO.Value);
                    doR.SetDateTime("PatientBirthday", route.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value);
                    doR.SetString("PatientAge", route.AmbulanceEvent.AmbulanceCard.Patient.GetAttributeAsString(AKUZ.Entities.PATIENT.siaAge));
                }
                else if (evvevik != null)
                {
                    doR.SetBool("IsRoute", false);
                    doR.SetGuid("RouteID", evvevik.EvvevikHospitalizationReferralID.Value);
                    doR.SetString("SummaryOperationName", evvevik.GetAttributeAsString(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.siaSummaryOperationName));
                    doR.SetGuid("RoutingDivisionID", evvevik.DivisionTo.DivisionID.Value);
                    doR.SetString("RoutingDivisionName", evvevik.DivisionTo.Name.Value);
                    string pcn = evvevik.LastName.Value + " " + evvevik.FirstName.Value + " " + evvevik.FatherName.Value;
                    doR.SetGuid("PatientID", evvevik.PatientID.Value);
                    doR.SetString("PatientFIO", pcn);
                    doR.SetDateTime("PatientBirthday", evvevik.Birthday.Value);
                    doR.SetString("PatientAge", evvevik.GetAttributeAsString(AKUZ.Entities.PATIENT.siaAge));
                }
                else
                {
                    doR.SetGuid("RouteID", Guid.Empty);
                    doR.SetString("TimeBeginFact", "--:--");
                }
                doR.SetString("TimeBegin", System.Convert.ToDateTime(opTb.ToString()).ToString("HH:mm"));
                doR.SetString("TimeEnd", System.Convert.ToDateTime(opTe.ToString()).ToString("HH:mm"));
                // Actual start and end come from the opened-operation stage of the route's
                // protocol; an Evvevik-only operation has no protocol and shows "--:--".
                OPERATION_PROTOCOL_STAGE ops = route?.OperationProtocol?.GetSpecificStage((int)OperationStageType.OperationOpened, false);
                string opbTime = ops != null && !ops.BeginTime.IsNull ? ops.BeginTime.Value.ToString("HH:mm") : "--:--";
                string opeTime = ops != null && !ops.EndTime.IsNull ? ops.EndTime.Value.ToString("HH:mm") : "--:--";
                doR.SetString("TimeBeginFact", opbTime);
                doR.SetString("TimeEndFact", opeTime);
                VCLib.SDProcessing.DataObjectList dl0 = doR.SetList("OperationPosts");
                foreach (OPERATION_LINK_POST opavP in pop.OperationLinkPosts)
                {
                    VCLib.SDProcessing.DataObject doP = dl0.Add("OperationPost");
                    doP.SetInt("PostID", opavP.Post.ResourceID.Value);
                    doP.SetString("DisplayName", opavP.Post.DisplayName);
                    doP.SetString("SurgeonType", opavP.SurgeonType.ToString());
                }

                OPERATION_PROTOCOL_STAGE opCS = route?.OperationProtocol?.GetActualStage(false, true);
                OPERATION_STAGE_EVENT ose = opCS != null ? (OPERATION_STAGE_EVENT)opCS.GetAttribute(OPERATION_PROTOCOL_STAGE.sipLastEvent) : null;
                string evToStr = ose != null ? ose.StageEventName.Value : string.Empty;
                doR.SetString("LastEventName", evToStr);
                // Operation objects carry StageID only when an actual stage exists; gap objects
                // carry -1.
                if (opCS != null)
                {
                    doR.SetInt("StageID", (int)opCS.StageType);
                }
                // tp only moves forward, so an operation nested inside an earlier one does not
                // shorten the busy time.
                if(tp < opTe)
                    tp = opTe;
            }
            // A trailing gap is added only when the last operation ends before the window end.
            if(tp < twe)
            {
                VCLib.SDProcessing.DataObject doE = popsList.Add("PlannedObject");
                doE.SetGuid("RouteID", Guid.Empty);
                doE.SetString("TimeBegin", System.Convert.ToDateTime(tp.ToString()).ToString("HH:mm"));
                doE.SetString("TimeEnd", System.Convert.ToDateTime(twe.ToString()).ToString("HH:mm"));
            }
            return roomObj;
        }

        /// <summary>
        /// Replans one division's day at opDate from scratch with no new request: every referral
        /// dated that day is refitted into the rooms and written as planned operations. Returns
        /// false when the division or its day plan is missing, or when some referral does not fit
        /// and always is false.
        /// </summary>
        internal bool CreateOperationShedule(Guid divisionId, DateTime opDate, bool always)
        {
            // The day ends at 23:59, so the queries using d2 cover 00:00 through 23:59.
            DateTime d1 = opDate.Date, d2 = opDate.Date.AddHours(23).AddMinutes(59);
            TimeSpan nowTime = opDate.TimeOfDay;
            OpDays opDays = new OpDays();
            OpRooms opRooms;
            OpServices opServices;
            OpReferrals opReferrals;
            OpPlans opPlans;

            DIVISION division = FindDivision(divisionId);
            if (division is null)
                return false;
            DIVISION_DAY_OPERATION_PLAN opDiv = FindOpDivPlan(division, opDate);
            if (opDiv is null)
                return false;
            // Existing day plans are indexed by room so ShedulingDay reuses them; only the first
            // plan per room is kept.
            Dictionary<Guid, DAY_OPERATION_PLAN> dayPlans = new Dictionary<Guid, DAY_OPERATION_PLAN>();
            foreach (DAY_OPERATION_PLAN p in opDiv.DayOperationPlans)
            {
                if (!dayPlans.ContainsKey((Guid)p.OperationRoom.OperationRoomID))
                    dayPlans.Add((Guid)p.OperationRoom.OperationRoomID, p);
            }
            opRooms = new OpRooms();
            opServices = new OpServices();
            opReferrals = new OpReferrals();
            opPlans = new OpPlans();
            // Rooms first, since the planned-operation query needs their ids; referrals are loaded
            // after and do not depend on the planned operations.
            GetOperationRooms(opDays, division, opRooms, opServices, d1, nowTime, d2);
            GetPlannedOperations(opDays, division, opPlans, opRooms, d1, d2);
            GetRoutes(opDays, division, opReferrals, opServices, d1, d2);
            GetEvvevik(opDays, division, opReferrals, opServices, d1, d2);
            OpDay opDay = opDays.GetDay(d1);
            // No new referral is passed, so only the referrals already loaded for the day are
            // placed.
            return PlanningDay(division, opDay, always, opDiv, dayPlans, null);
        }

        /// <summary>
        /// Loads all planned operations of the date for the LPU's divisions and groups them by
        /// block name and room number. Both levels are sorted by their string keys, so blocks and
        /// rooms come out in alphabetical order.
        /// </summary>
        SortedDictionary<string, SortedDictionary<string, List<PLANNED_OPERATION>>> FindOpBlockPops(DateTime opDate, out SortedDictionary<Guid, WorkTime> opRoomWts, LPU_MAIN lpu)
        {
            var roJs = new SortedDictionary<string, SortedDictionary<string, List<PLANNED_OPERATION>>>();
            PriteTra.Expression.Query query = new PriteTra.Expression.Query("AKUZ.PLANNED_OPERATION");
            query.Condition = new PriteTra.Expression.Criteria
            {
                new PriteTra.Expression.Criterion(new Path(PLANNED_OPERATION.sipDayOperationPlan, DAY_OPERATION_PLAN.sipDivisionDayOperationPlan, DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate), new ConstOperand(opDate.Date)),
                new PriteTra.Expression.Criterion(new Path(PLANNED_OPERATION.sipDayOperationPlan, DAY_OPERATION_PLAN.sipDivisionDayOperationPlan, DIVISION_DAY_OPERATION_PLAN.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(lpu))
            };
            query.ReturnAttributes = new PriteTra.Expression.PathsCollection
            {
                new Path(PLANNED_OPERATION.sipDayOperationPlan, DAY_OPERATION_PLAN.sipOperationBlock, OPERATION_BLOCK.siaBlockName),

                new Path(PLANNED_OPERATION.sipOperationRoom, OPERATION_ROOM.sipOperationBlock, OPERATION_BLOCK.siaBlockName),
                new Path(PLANNED_OPERATION.sipOperationRoom, OPERATION_ROOM.siaRoomNumber),
                new Path(PLANNED_OPERATION.sipOperationRoom, OPERATION_ROOM.siaOperationRoomID),

                new Path(PLANNED_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID),
                new Path(PLANNED_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaName),

                new Path(PLANNED_OPERATION.sipStructureBed, STRUCTURE_BED.siaStructureBedID),
                new Path(PLANNED_OPERATION.sipStructureBed, STRUCTURE_BED.siaName),

                new Path(PLANNED_OPERATION.siaOperationTime),
                new Path(PLANNED_OPERATION.siaContinueTime),
                new Path(PLANNED_OPERATION.siaPostCleanPeriod),

                new Path(PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO),
                new Path(PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),

                new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaFirstName),
                new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaLastName),
                new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaFatherName),
                new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaBirthday)
            };
            QueryResult qr1 = query.Run();
            HashSet<Guid> opRoomSet = new HashSet<Guid>();
            // Each operation is added under its day plan's block and its room's number; a missing
            // level is created on first use.
            foreach (PLANNED_OPERATION mesObj1 in qr1)
            {
                // добавление динамического объекта в древо
                string blockName = mesObj1.DayOperationPlan.OperationBlock.BlockName.Value;
                SortedDictionary <string, List<PLANNED_OPERATION>> roRom;
                if (!roJs.TryGetValue(blockName, out roRom))
                {
                    roRom = new SortedDictionary<string, List<PLANNED_OPERATION>>();
                    roJs.Add(blockName, roRom);
                }
                List<PLANNED_OPERATION> ostaPop;
                // Rooms are keyed by number, so two rooms with the same number in one block share
                // one list.
                if (!roRom.TryGetValue(mesObj1.OperationRoom.RoomNumber.Value, out ostaPop))
                {
                    ostaPop = new List<PLANNED_OPERATION>();
                    roRom.Add(mesObj1.OperationRoom.RoomNumber.Value, ostaPop);
                    Guid opRId = mesObj1.OperationRoom.OperationRoomID.Value;
                    if (!opRoomSet.Contains(opRId))
                        opRoomSet.Add(opRId);
                }
                ostaPop.Add(mesObj1);
            }
            // Work windows are fetched only for rooms that have operations that day.
            opRoomWts = GetOpRoomWorkTimes(opDate, opRoomSet);
            return roJs;
        }

        /// <summary>
        /// Finds the work window on opDate for each given room in two queries. A special-date
        /// record wins over the weekly record, and only the first record per room is kept.
        /// </summary>
        SortedDictionary<System.Guid, WorkTime> GetOpRoomWorkTimes(DateTime opDate, HashSet<Guid> opRoomIds)
        {
            SortedDictionary<System.Guid, WorkTime> wta = new SortedDictionary<System.Guid, WorkTime>();
            // Monday-based weekday index matching OPERATION_ROOM_WORKTIME.SortIndex.
            int ix = IxDayOfWeek(opDate);
            PriteTra.Expression.Query qBeg = new PriteTra.Expression.Query("AKUZ.OPERATION_ROOM_WORKTIME");
            qBeg.Condition = new PriteTra.Expression.Criteria
            {
                new PriteTra.Expression.Criterion(
                    new Path(OPERATION_ROOM_WORKTIME.sipOperationRoom, OPERATION_ROOM.siaOperationRoomID),
                    new ConstOperand(opRoomIds.ToArray()),
                    CriterionOperator.In),
                new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_ROOM_WORKTIME.siaSortIndex), new PriteTra.Expression.ConstOperand(ix))
            };
            qBeg.ReturnAttributes = new PathsCollection
            {
                     new Path(OPERATION_ROOM_WORKTIME.sipOperationRoom, OPERATION_ROOM.siaOperationRoomID),
                     new Path(OPERATION_ROOM_WORKTIME.siaTimeBegin),
                     new Path(OPERATION_ROOM_WORKTIME.siaTimeEnd)
            };
            PriteTra.Expression.Query qEnd = new PriteTra.Expression.Query("AKUZ.SPECIAL_DATE_OPERATION_ROOM");
            qEnd.Condition = new PriteTra.Expression.Criteria
            {
                new PriteTra.Expression.Criterion(
                    new Path(SPECIAL_DATE_OPERATION_ROOM.sipOperationRoom, OPERATION_ROOM.siaOperationRoomID),
                    new ConstOperand(opRoomIds.ToArray()),
                    CriterionOperator.In),
                new PriteTra.Expression.Criterion(SPECIAL_DATE_OPERATION_ROOM.siaSpecialDate, new ConstOperand(opDate.Date))
            };
            qEnd.ReturnAttributes = new PathsCollection
            {
                     new Path(SPECIAL_DATE_OPERATION_ROOM.sipOperationRoom, OPERATION_ROOM.siaOperationRoomID),
                     new Path(SPECIAL_DATE_OPERATION_ROOM.siaDisplayTimeBegin),
                     new Path(SPECIAL_DATE_OPERATION_ROOM.siaDisplayTimeEnd)
            };
            QueryResult qrBeg = qBeg.Run();
            QueryResult qrEnd = qEnd.Run();
            // Special dates are read first so that the weekly loop below finds the room already
            // present and skips it.
            foreach(SPECIAL_DATE_OPERATION_ROOM swt in qrEnd)
            {
                Guid roomId = swt.OperationRoom.OperationRoomID.Value;
                if (!wta.ContainsKey(roomId))
                {
                    WorkTime wt = new WorkTime(TimeSpan.FromSeconds(swt.TimeBegin), TimeSpan.FromSeconds(swt.TimeEnd));
                    wta.Add(roomId, wt);
                }
            }
            foreach(OPERATION_ROOM_WORKTIME wtd in qrBeg)
            {
                Guid roomId = wtd.OperationRoom.OperationRoomID.Value;
                if (!wta.ContainsKey(roomId))
                {
                    WorkTime wt = new WorkTime(TimeSpan.FromSeconds(wtd.TimeBegin), TimeSpan.FromSeconds(wtd.TimeEnd));
                    wta.Add(wtd.OperationRoom.OperationRoomID.Value, wt);
                }
            }
            return wta;
        }
        /// <summary>
        /// Same priority as GetOpRoomWorkTimes but for one room: the special date first, then the
        /// weekly record, otherwise null.
        /// </summary>
        WorkTime GetOpRoomWorkTime(DateTime opDate, OPERATION_ROOM opRoom)
        {
            
            int ix = IxDayOfWeek(opDate);
            PriteTra.Expression.Query qBeg = new PriteTra.Expression.Query("AKUZ.OPERATION_ROOM_WORKTIME");
            qBeg.Condition = new PriteTra.Expression.Criteria
            {
                new PriteTra.Expression.Criterion(OPERATION_ROOM_WORKTIME.sipOperationRoom, new BaseObjectOperand(opRoom)),
                new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_ROOM_WORKTIME.siaSortIndex), new PriteTra.Expression.ConstOperand(ix))
            };
            qBeg.ReturnAttributes = new PathsCollection
            {
                     new Path(OPERATION_ROOM_WORKTIME.sipOperationRoom, OPERATION_ROOM.siaOperationRoomID),
                     new Path(OPERATION_ROOM_WORKTIME.siaTimeBegin),
                     new Path(OPERATION_ROOM_WORKTIME.siaTimeEnd)
            };
            PriteTra.Expression.Query qEnd = new PriteTra.Expression.Query("AKUZ.SPECIAL_DATE_OPERATION_ROOM");
            qEnd.Condition = new PriteTra.Expression.Criteria
            {
                new PriteTra.Expression.Criterion(SPECIAL_DATE_OPERATION_ROOM.sipOperationRoom, new BaseObjectOperand(opRoom)),
                new PriteTra.Expression.Criterion(SPECIAL_DATE_OPERATION_ROOM.siaSpecialDate, new ConstOperand(opDate))
            };
            qEnd.ReturnAttributes = new PathsCollection
            {
                     new Path(SPECIAL_DATE_OPERATION_ROOM.sipOperationRoom, OPERATION_ROOM.siaOperationRoomID),
                     new Path(SPECIAL_DATE_OPERATION_ROOM.siaDisplayTimeBegin),
                     new Path(SPECIAL_DATE_OPERATION_ROOM.siaDisplayTimeEnd)
            };
            QueryResult qrBeg = qBeg.Run();
            QueryResult qrEnd = qEnd.Run();
            WorkTime wt;
            // With several matching rows only the first one is used.
            if (qrEnd.Count > 0)
            {
                SPECIAL_DATE_OPERATION_ROOM swt = qrEnd[0] as SPECIAL_DATE_OPERATION_ROOM;
                wt = new WorkTime(TimeSpan.FromSeconds(swt.TimeBegin), TimeSpan.FromSeconds(swt.TimeEnd));
            }
            else if (qrBeg.Count > 0)
            {
                OPERATION_ROOM_WORKTIME wtd = qrBeg[0] as OPERATION_ROOM_WORKTIME;
                wt = new WorkTime(TimeSpan.FromSeconds(wtd.TimeBegin), TimeSpan.FromSeconds(wtd.TimeEnd));
            }
            else
                wt = null;
            return wt;
        }

        /// <summary>
        /// Maps DayOfWeek to a Monday-based index: Sunday 0 becomes 6, Wednesday 3 becomes 2.
        /// </summary>
        int IxDayOfWeek(DateTime date)
        {
            int ix = (int)date.DayOfWeek;
            return ix-- == 0 ? 6 : ix;
        }

        /// <summary>
        /// Returns null when no room has the id; GetDayRoomOperations then dereferences the result
        /// directly.
        /// </summary>
        private OPERATION_ROOM GetOperationRoomById(Guid opRoomId)
        {
            PriteTra.Expression.Query qOpRoom = new PriteTra.Expression.Query("AKUZ.OPERATION_ROOM");
            qOpRoom.Condition = new PriteTra.Expression.Criteria
            {
                new PriteTra.Expression.Criterion(OPERATION_ROOM.siaOperationRoomID, new ConstOperand(opRoomId))
            };
            qOpRoom.ReturnAttributes = new PathsCollection
            {
                new Path(OPERATION_ROOM.siaRoomNumber)
            };
            QueryResult qrOR = qOpRoom.Run();
            return qrOR.Count > 0 ? qrOR[0] as OPERATION_ROOM : null;
        }

        /// <summary>
        /// Rooms of the block that have started by curDateTime and have not ended; a missing
        /// DateEnd counts as still open through the IsNull fallback.
        /// </summary>
        private Dictionary<Guid, OpRoomPops> GetOperationRoomByBlock(OPERATION_BLOCK opBlock, DateTime curDateTime)
        {
            Dictionary<Guid, OpRoomPops> opRoomPops = new Dictionary<Guid, OpRoomPops>();
            PriteTra.Expression.Query qOpRoom = new PriteTra.Expression.Query("AKUZ.OPERATION_ROOM");
            qOpRoom.Condition = new PriteTra.Expression.Criteria
            {
                new PriteTra.Expression.Criterion(OPERATION_ROOM.sipOperationBlock, new BaseObjectOperand(opBlock)),
                new PriteTra.Expression.Criterion(OPERATION_ROOM.siaDateBegin, new ConstOperand(curDateTime), CriterionOperator.LessOrEqual),
                new PriteTra.Expression.Criterion(new IsNull(OPERATION_ROOM.siaDateEnd, new ConstOperand(curDateTime)), new ConstOperand(curDateTime), CriterionOperator.GreaterOrEqual)
            };
            qOpRoom.ReturnAttributes.Add(OPERATION_ROOM.siaRoomNumber);
            QueryResult qrOR = qOpRoom.Run();
            // The result is sorted by room number before the rooms are put into the dictionary.
            qrOR.Sort(new LexemList(new ILexem[] { OPERATION_ROOM.siaRoomNumber }));
            foreach (OPERATION_ROOM opRoom in qrOR)
            {
                OpRoomPops orp = new OpRoomPops()
                {
                    OperationRoom = opRoom,
                    Pops = new SortedDictionary<DateTime, PLANNED_OPERATION>()
                };
                opRoomPops.Add(opRoom.OperationRoomID.Value, orp);
            }
            return opRoomPops;
        }

        /// <summary>
        /// Orders operations by start time for the timeline walk.
        /// </summary>
        private SortedList<DateTime, PLANNED_OPERATION> SortPopsByTime(List<PLANNED_OPERATION> pops)
        {
            SortedList<DateTime, PLANNED_OPERATION> sortedPops = new SortedList<DateTime, PLANNED_OPERATION>();
            foreach (PLANNED_OPERATION pop in pops)
            {
                sortedPops.Add(pop.OperationTime.Value, pop);
            }
            return sortedPops;
        }

        /// <summary>
        /// Loads the division's room links active somewhere in [d1, d2], for rooms also active
        /// then, builds an OpRoom and its schedule for each room without a manual schedule, and
        /// records the division services linked to each room whose validity overlaps the range.
        /// </summary>
        private void GetOperationRooms(OpDays opDays, DIVISION division, OpRooms opRooms, OpServices opServices, DateTime d1, TimeSpan nowTime, DateTime d2)
        {
            PriteTra.Expression.Query query = new PriteTra.Expression.Query("AKUZ.OPERATION_ROOM_LINK_DIVISION");
            // Both the link and the room must overlap the range: start on or before d2 and end on
            // or after d1, where a missing end is treated as d1 through the IsNull fallback.
            query.Condition = new PriteTra.Expression.Criteria
            {
                new PriteTra.Expression.Criterion(OPERATION_ROOM_LINK_DIVISION.sipDivision, new BaseObjectOperand(division)),
                new PriteTra.Expression.Criterion(new IsNull(OPERATION_ROOM_LINK_DIVISION.siaDateEnd, new ConstOperand(d1)), new ConstOperand(d1), CriterionOperator.GreaterOrEqual),
                new PriteTra.Expression.Criterion(OPERATION_ROOM_LINK_DIVISION.siaDateBegin, new ConstOperand(d2), CriterionOperator.LessOrEqual),
                new PriteTra.Expression.Criterion(new IsNull(new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.siaDateEnd), new ConstOperand(d1)), new ConstOperand(d1), CriterionOperator.GreaterOrEqual),
                new PriteTra.Expression.Criterion(new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.siaDateBegin), new ConstOperand(d2), CriterionOperator.LessOrEqual)
            };
            // Worktimes, special dates and linked services are fetched with the links, so the
            // OpRoom constructor and the service loop below read them from memory.
            query.ReturnAttributes = new PathsCollection
            {
            new Path(OPERATION_ROOM_LINK_DIVISION.sichWorkDays),
            new Path(OPERATION_ROOM_LINK_DIVISION.siaDateBegin),
            new Path(OPERATION_ROOM_LINK_DIVISION.siaDateEnd),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.siaOperationRoomID),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.siaRoomNumber),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.siaDateBegin),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.siaDateEnd),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.siaManualShedule),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.sipOperationBlock),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.sicOperationRoomWorktimes, OPERATION_ROOM_WORKTIME.siaSortIndex),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.sicOperationRoomWorktimes, OPERATION_ROOM_WORKTIME.siaTimeBegin),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.sicOperationRoomWorktimes, OPERATION_ROOM_WORKTIME.siaTimeEnd),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.sicSpecialDateOperationRooms, SPECIAL_DATE_OPERATION_ROOM.siaSpecialDate),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.sicSpecialDateOperationRooms, SPECIAL_DATE_OPERATION_ROOM.siaTimeBegin),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.sicSpecialDateOperationRooms, SPECIAL_DATE_OPERATION_ROOM.siaTimeEnd),
            new Path(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.siaDateBegin),
            new Path(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.siaDateEnd),
            new Path(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.siaDurationTime),
            new Path(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.siaCleanOperationPeriod),
            new Path(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.sipMedicalService),
            new Path(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID),
            new Path(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName),
            new Path(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.sipStructureBed),
            new Path(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.sipStructureBed, STRUCTURE_BED.siaStructureBedID),
            new Path(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.sipStructureBed, STRUCTURE_BED.siaName)
            };
            QueryResult qr1 = query.Run();
            foreach (OPERATION_ROOM_LINK_DIVISION roomLink in qr1)
            {
                // Manual-schedule rooms are never loaded here, so automatic planning never uses
                // them and their planned operations are not loaded.
                if (roomLink.OperationRoom.ManualShedule.Value)
                    continue;
                OpRoom opRoom = opRooms.GetOpRoom(opDays, roomLink, d1, nowTime, d2);
                foreach (OPERATION_DIVISION_LINK_RESEARCH linkResearch in roomLink.OperationDivisionLinkResearchs)
                {
                    DIVISION_SERVICE divisionService = linkResearch.DivisionService;
                    // A service starting after d2 or ended before d1 is skipped; one valid on any
                    // day of the range is kept for the whole range.
                    if (divisionService.DateBegin.Value > d2)
                        continue;
                    if (!divisionService.DateEnd.IsNull && divisionService.DateEnd.Value < d1)
                        continue;
                    Guid medSrvId = divisionService.MedicalService.MedicalServiceID.Value;
                    // A service without a structure bed is keyed with Guid.Empty, so it matches
                    // only keys built with Guid.Empty for the bed.
                    Guid strBedId = Guid.Empty;
                    if(divisionService.StructureBed != null)
                        strBedId = divisionService.StructureBed.StructureBedID.Value;
                    Triple key = new Triple(division.DivisionID.Value, medSrvId, strBedId);
                    OpService opService = opServices.SetOpService(key, divisionService);
                    opRoom.AddOpService(key, opService);
                }
            }
        }
        /// <summary>
        /// Same as GetOperationRooms but limited to one room id, for placing a route into a chosen
        /// room.
        /// </summary>
        private void GetOperationRoom(OpDays opDays, DIVISION division, OpRooms opRooms, OpServices opServices, DateTime d1, TimeSpan nowTime, DateTime d2, Guid roomID)
        {
            PriteTra.Expression.Query query = new PriteTra.Expression.Query("AKUZ.OPERATION_ROOM_LINK_DIVISION");
            query.Condition = new PriteTra.Expression.Criteria
            {
                new PriteTra.Expression.Criterion(OPERATION_ROOM_LINK_DIVISION.sipDivision, new BaseObjectOperand(division)),
                new PriteTra.Expression.Criterion(new IsNull(OPERATION_ROOM_LINK_DIVISION.siaDateEnd, new ConstOperand(d1)), new ConstOperand(d1), CriterionOperator.GreaterOrEqual),
                new PriteTra.Expression.Criterion(OPERATION_ROOM_LINK_DIVISION.siaDateBegin, new ConstOperand(d2), CriterionOperator.LessOrEqual),
                new PriteTra.Expression.Criterion(new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.siaOperationRoomID), new ConstOperand(roomID)),
                new PriteTra.Expression.Criterion(new IsNull(new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.siaDateEnd), new ConstOperand(d1)), new ConstOperand(d1), CriterionOperator.GreaterOrEqual),
                new PriteTra.Expression.Criterion(new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.siaDateBegin), new ConstOperand(d2), CriterionOperator.LessOrEqual)
            };
            query.ReturnAttributes = new PathsCollection
            {
            new Path(OPERATION_ROOM_LINK_DIVISION.sichWorkDays),
            new Path(OPERATION_ROOM_LINK_DIVISION.siaDateBegin),
            new Path(OPERATION_ROOM_LINK_DIVISION.siaDateEnd),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.siaOperationRoomID),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.siaRoomNumber),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.siaDateBegin),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.siaDateEnd),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.siaManualShedule),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.sicOperationRoomWorktimes, OPERATION_ROOM_WORKTIME.siaSortIndex),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.sicOperationRoomWorktimes, OPERATION_ROOM_WORKTIME.siaTimeBegin),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.sicOperationRoomWorktimes, OPERATION_ROOM_WORKTIME.siaTimeEnd),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.sicSpecialDateOperationRooms, SPECIAL_DATE_OPERATION_ROOM.siaSpecialDate),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.sicSpecialDateOperationRooms, SPECIAL_DATE_OPERATION_ROOM.siaTimeBegin),
            new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.sicSpecialDateOperationRooms, SPECIAL_DATE_OPERATION_ROOM.siaTimeEnd),
            new Path(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.siaDateBegin),
            new Path(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.siaDateEnd),
            new Path(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.siaDurationTime),
            new Path(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.siaCleanOperationPeriod),
            new Path(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.sipMedicalService),
            new Path(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID),
            new Path(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName),
            new Path(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.sipStructureBed),
            new Path(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.sipStructureBed, STRUCTURE_BED.siaStructureBedID),
            new Path(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs, OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.sipStructureBed, STRUCTURE_BED.siaName)
            };
            QueryResult qr1 = query.Run();
            foreach (OPERATION_ROOM_LINK_DIVISION roomLink in qr1)
            {
                if (roomLink.OperationRoom.ManualShedule.Value)
                    continue;
                OpRoom opRoom = opRooms.GetOpRoom(opDays, roomLink, d1, nowTime, d2);
                foreach (OPERATION_DIVISION_LINK_RESEARCH linkResearch in roomLink.OperationDivisionLinkResearchs)
                {
                    DIVISION_SERVICE divisionService = linkResearch.DivisionService;
                    if (divisionService.DateBegin.Value > d2)
                        continue;
                    if (!divisionService.DateEnd.IsNull && divisionService.DateEnd.Value < d1)
                        continue;
                    Guid medSrvId = divisionService.MedicalService.MedicalServiceID.Value;
                    Guid strBedId = Guid.Empty;
                    if (divisionService.StructureBed != null)
                        strBedId = divisionService.StructureBed.StructureBedID.Value;
                    Triple key = new Triple(division.DivisionID.Value, medSrvId, strBedId);
                    OpService opService = opServices.SetOpService(key, divisionService);
                    opRoom.AddOpService(key, opService);
                }
            }
        }

        /// <summary>
        /// Places one document, identified by entity name and id, into the division's plan for
        /// opDate along with the referrals already planned that day. Returns false for an unknown
        /// entity name, a missing document, a missing or empty day plan without always, or a failed
        /// fit without always.
        /// </summary>
        internal bool InsertOperation(Guid objectID, string entityName, DateTime opDate, bool always)
        {
            DateTime d1 = opDate.Date, d2 = opDate.Date.AddHours(23).AddMinutes(59);
            TimeSpan nowTime = opDate.TimeOfDay;
            OpDays opDays = new OpDays();
            OpRooms opRooms = new OpRooms();
            OpServices opServices = new OpServices();
            OpPlans opPlans = new OpPlans();
            OpReferral opReferral;
            DIVISION division;
            DIVISION_DAY_OPERATION_PLAN opDiv;
            Dictionary<Guid, DAY_OPERATION_PLAN> dayPlans;
            OpDay opDay;
            // Each entity type has its own loader and converter to OpReferral; the division is
            // taken from the document itself.
            if (entityName == "AKUZ.EVVEVIK_HOSPITALIZATION_REFERRAL")
            {
                EVVEVIK_HOSPITALIZATION_REFERRAL evvevik = FindEvvevik(objectID);
                if (evvevik == null)
                    return false;
                opReferral = RefFromEvvevik(evvevik, opServices);
                division = evvevik.DivisionTo;
            }
            else if (entityName == "AKUZ.EVVEVIK_HOSP_REF_LINK_RESEARCH")
            {
                EVVEVIK_HOSP_REF_LINK_RESEARCH link = FindEvvevikLink(objectID);
                if (link == null)
                    return false;
                opReferral = RefFromEvvevikLink(link, opServices);
                division = link.EvvevikHospitalizationReferral.DivisionTo;
            }
            else if (entityName == "AKUZ.ROUTE_TO_OPERATION")
            {
                ROUTE_TO_OPERATION route = FindRoute(objectID);
                if (route == null)
                    return false;

                opReferral = RefFromRoute(route, opServices);
                division = route.RoutingDivision;
            }
            else
                return false;
            if (opReferral is null)
                return false;
            // The referral's own planned date is replaced by opDate's date, so the document can be
            // placed on a day other than the one it carries.
            opReferral.Date = opDate.Date;
            opDiv = FindOpDivPlan(division, opReferral.Date);
            if (opDiv is null || opDiv.DayOperationPlans.Count == 0)
            {
                if (!always)
                    return false;
            }
            // Existing day plans per room; ShedulingDay adds new ones for rooms without a plan.
            dayPlans = new Dictionary<Guid, DAY_OPERATION_PLAN>();
            foreach (DAY_OPERATION_PLAN p in opDiv.DayOperationPlans)
            {
                if (!dayPlans.ContainsKey((Guid)p.OperationRoom.OperationRoomID))
                    dayPlans.Add((Guid)p.OperationRoom.OperationRoomID, p);
            }

            // Referrals already on the day are not loaded here; only planned operations are, and
            // they reduce the free slots.
            GetOperationRooms(opDays, division, opRooms, opServices, d1, nowTime, d2);
            GetPlannedOperations(opDays, division, opPlans, opRooms, d1, d2);
            opDay = opDays.GetDay(d1);

            return PlanningDay(division, opDay, always, opDiv, dayPlans, opReferral);
        }

        /// <summary>
        /// Places a route into one chosen room of the given division on opDate; only that room is
        /// loaded and only its day plan is indexed.
        /// </summary>
        internal bool InsertIntoRoom(Guid divisionID, DateTime opDate,  Guid routeID, Guid roomID, bool always)
        {
            OpDays opDays = new OpDays();
            OpRooms opRooms = new OpRooms();
            OpServices opServices = new OpServices();
            OpPlans opPlans = new OpPlans();
            ROUTE_TO_OPERATION route = FindRoute(routeID);
            if (route == null)
                return false;

            OpReferral opReferral = RefFromRoute(route, opServices);
            DIVISION division = FindDivision(divisionID);
            if (opReferral is null)
                return false;
            opReferral.Date = opDate.Date;
            DIVISION_DAY_OPERATION_PLAN opDiv = FindOpDivPlan(division, opReferral.Date);
            if (opDiv is null || opDiv.DayOperationPlans.Count == 0)
            {
                if (!always)
                    return false;
            }
            Dictionary<Guid, DAY_OPERATION_PLAN> dayPlans = new Dictionary<Guid, DAY_OPERATION_PLAN>();
            foreach (DAY_OPERATION_PLAN p in opDiv.DayOperationPlans)
            {
                // Plans of other rooms are ignored, and ShedulingDay sees only slots of roomID.
                if (!dayPlans.ContainsKey((Guid)p.OperationRoom.OperationRoomID) && roomID == p.OperationRoom.OperationRoomID.Value)
                    dayPlans.Add(roomID, p);
            }
            DateTime d1 = opDate.Date, d2 = opDate.Date.AddHours(23).AddMinutes(59);
            TimeSpan nowTime = opDate.TimeOfDay;
            GetOperationRoom(opDays, division, opRooms, opServices, d1, nowTime, d2, roomID);
            GetPlannedOperations(opDays, division, opPlans, opRooms, d1, d2);
            OpDay opDay = opDays.GetDay(d1);
            return PlanningDay(division, opDay, always, opDiv, dayPlans, opReferral);
        }

        /// <summary>
        /// Same as InsertIntoRoom, but the division comes from the route's routing division.
        /// </summary>
        internal bool InsertIntoRoomNew(DateTime opDate,  Guid routeID, Guid roomID, bool always)
        {
            OpDays opDays = new OpDays();
            OpRooms opRooms = new OpRooms();
            OpServices opServices = new OpServices();
            OpPlans opPlans = new OpPlans();
            ROUTE_TO_OPERATION route = FindRoute(routeID);
            if (route == null)
                return false;
            OpReferral opReferral = RefFromRoute(route, opServices);
            DIVISION division = route.RoutingDivision;
            if (opReferral is null)
                return false;
            opReferral.Date = opDate.Date;
            DIVISION_DAY_OPERATION_PLAN opDiv=  FindOpDivPlan(division, opReferral.Date);
            if (opDiv is null || opDiv.DayOperationPlans.Count == 0)
            {
                if (!always)
                    return false;
            }
            Dictionary<Guid, DAY_OPERATION_PLAN> dayPlans = new Dictionary<Guid, DAY_OPERATION_PLAN>();
            foreach (DAY_OPERATION_PLAN p in opDiv.DayOperationPlans)
            {
                if (!dayPlans.ContainsKey((Guid)p.OperationRoom.OperationRoomID) && roomID == p.OperationRoom.OperationRoomID.Value)
                    dayPlans.Add(roomID, p);
            }
            DateTime d1 = opDate.Date, d2 = opDate.Date.AddHours(23).AddMinutes(59);
            TimeSpan nowTime = opDate.TimeOfDay;
            GetOperationRoom(opDays, division, opRooms, opServices, d1, nowTime, d2, roomID);
            GetPlannedOperations(opDays, division, opPlans, opRooms, d1, d2);
            OpDay opDay = opDays.GetDay(d1);
            return PlanningDay(division, opDay, always, opDiv, dayPlans, opReferral);
        }
        /// <summary>
        /// Turns a whole Evvevik referral into one request covering all its linked services:
        /// durations are added up and the largest cleaning period is kept.
        /// </summary>
        OpReferral RefFromEvvevik(EVVEVIK_HOSPITALIZATION_REFERRAL evvevik, OpServices opServices)
        {
            OpReferral opReferral = new OpReferral
            {
                DocType = RefType.New,
                DocId = Guid.Empty,
                OpRoomId = Guid.Empty,
                RoomIx = -1,
                Route = null,
                Evvevik = evvevik,
                PartientAge = (DateTime.Today - evvevik.Birthday.Value).Days,
                ContinueTime = TimeSpan.FromMinutes(0D),
                PostCleanPeriod = TimeSpan.FromMinutes(0D),
                TotalTime = TimeSpan.FromMinutes(0D)
            };
            foreach (EVVEVIK_HOSP_REF_LINK_RESEARCH mr in evvevik.EvvevikHospRefLinkResearchs)
            {
                Triple key = new Triple(
                    evvevik.DivisionTo.DivisionID.Value,
                    mr.MedicalService.MedicalServiceID.Value,
                     evvevik.StructureBed.StructureBedID.Value,
                     evvevik.EvvevikHospitalizationReferralID.Value
                    );
                // Throws when any linked service has no DIVISION_SERVICE for the division and bed,
                // which ends the calling operation.
                OpService opService = opServices.GetOpService(key);

                // The first service is always taken, then replaced only by one with strictly
                // longer cleaning, so Service is the one with the largest cleaning period.
                if (opReferral.Service == null || opService.Cleaning > opReferral.PostCleanPeriod)
                {
                    opReferral.ServiceKey = key;
                    opReferral.Service = opService;
                    opReferral.PostCleanPeriod = opService.Cleaning;
                }
                opReferral.ContinueTime += opService.Duration;

            }
            opReferral.TotalTime = opReferral.PostCleanPeriod + opReferral.ContinueTime;
            return opReferral;
        }
        /// <summary>
        /// Turns one linked service of an Evvevik referral into a single-service request, with the
        /// link's own id and planned date.
        /// </summary>
        OpReferral RefFromEvvevikLink(EVVEVIK_HOSP_REF_LINK_RESEARCH link, OpServices opServices)
        {
            EVVEVIK_HOSPITALIZATION_REFERRAL evvevik = link.EvvevikHospitalizationReferral;

            Triple key = new Triple(
                link.EvvevikHospitalizationReferral.DivisionTo.DivisionID.Value,
                link.MedicalService.MedicalServiceID.Value,
                 evvevik.StructureBed.StructureBedID.Value,
                 evvevik.EvvevikHospitalizationReferralID.Value
                );
            OpService opSrv = opServices.GetOpService(key);

            return new OpReferral
            {
                DocType = RefType.EVVEVIK_Link,
                DocId = link.EvvevikHospRefLinkResearchID.Value,
                ServiceKey = key,
                OpRoomId = Guid.Empty,
                RoomIx = -1,
                Service = opSrv,
                Route = null,
                Evvevik = link.EvvevikHospitalizationReferral,
                PartientAge = (DateTime.Today - evvevik.Birthday.Value).Days,
                Date = link.PlannedDate.Value,
                ContinueTime = opSrv.Duration,
                PostCleanPeriod = opSrv.Cleaning,
                TotalTime = opSrv.Duration + opSrv.Cleaning
            };
        }
        /// <summary>
        /// Turns a route into a single-service request using its routing division, service and
        /// structure bed; the route's planned date is the default date.
        /// </summary>
        OpReferral RefFromRoute(ROUTE_TO_OPERATION route, OpServices opServices)
        {
            Triple key = new Triple(
                route.RoutingDivision.DivisionID.Value,
                route.MedicalService.MedicalServiceID.Value,
                route.StructureBed.StructureBedID.Value,
                route.MedicalRecordID.Value
                );
            OpService opSrv = opServices.GetOpService(key);
            OpReferral opReferral = new OpReferral
            {
                DocType = RefType.Route,
                DocId = route.MedicalRecordID.Value,
                ServiceKey = key,
                OpRoomId = Guid.Empty,
                RoomIx = -1,
                Service = opSrv,
                Route = route,
                Evvevik = null,
                PartientAge = (DateTime.Today - route.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value).Days,
                Date = route.OperationPlannedDate.Value,

                ContinueTime = opSrv.Duration,
                PostCleanPeriod = opSrv.Cleaning,
                TotalTime = opSrv.Duration + opSrv.Cleaning
            };
            // Sets the same sum as the initializer: operation time plus cleaning.
            opReferral.TotalTime = opReferral.ContinueTime + opReferral.PostCleanPeriod;
            return opReferral;
        }

        /// <summary>
        /// Tests the requested operation on every day in date order and collects the days where
        /// everything fits.
        /// </summary>
        private DateTime[] CheckingOpDays(OpDays opDays, OpReferral newReferral)
        {
            List<DateTime> availableDays = new List<DateTime>();
            foreach (OpDay opDay in opDays.Days.Values)
            {
                // The same request object is reused across days, so the assignment from the
                // previous day is cleared before each test.
                if (newReferral.OpRoomId != Guid.Empty)
                {
                    newReferral.OpRoomId = Guid.Empty;
                    newReferral.RoomIx = -1;
                }
                // CalculationOpDay only assigns slots in memory and writes nothing.
                if (this.CalculationOpDay(opDay, newReferral))
                    availableDays.Add(opDay.OpDate);
            }
            return availableDays.ToArray();
        }

        /// <summary>
        /// Fits the day's referrals plus the requested one into the day's free slots and returns
        /// true only when every referral got a slot.
        /// </summary>
        private bool CalculationOpDay(OpDay opDay, OpReferral newReferral)
        {
            List<OpReferral> sortedReferrals = OpDayReferrals(opDay, newReferral);
            // Referrals are sorted by descending TotalTime, so the last is the shortest; slots
            // shorter than it cannot hold anything.
            TimeSpan minTime = sortedReferrals.Last().TotalTime;
            // Only real work windows are used here, and manual-schedule rooms are not filtered out
            // at this step.
            bool always = false, withManual = false;
            var sortedRooms = OpDayRooms(opDay, minTime, always, withManual);
            HeuristicAnalysis(opDay, sortedRooms, sortedReferrals, minTime);
            if (sortedReferrals.Any(r => r.OpRoomId == Guid.Empty))
                return false;
            return true;
        }
        /// <summary>
        /// Fits the day's referrals and the optional new one, then writes the result. With always
        /// set the fit uses a full 24-hour window per room, and the plan is written even when some
        /// referrals stay unplaced.
        /// </summary>
        private bool PlanningDay(
            DIVISION division,
            OpDay opDay,
            bool always,
            DIVISION_DAY_OPERATION_PLAN divPlan,
            Dictionary<Guid, DAY_OPERATION_PLAN> dayPlans,
            OpReferral newReferral)
        {
            List<OpReferral> sortedReferrals = OpDayReferrals(opDay, newReferral);
            // A day with nothing to place counts as success and nothing is written.
            if (sortedReferrals.Count == 0)
                return true;
            TimeSpan minTime = sortedReferrals.Last().TotalTime;
            // withManual removes manual-schedule rooms from the slot list unless always is set.
            bool withManual = true;
            var sortedRooms = OpDayRooms(opDay, minTime, always, withManual);
            HeuristicAnalysis(opDay, sortedRooms, sortedReferrals, minTime);

            if (sortedReferrals.Any(r => r.OpRoomId == Guid.Empty) && !always)
                return false;

            // Referrals left without a slot are simply not written.
            ShedulingDay(division, opDay, sortedRooms, sortedReferrals, divPlan, dayPlans);
            return true;
        }

        /// <summary>
        /// Writes one PLANNED_OPERATION for each referral assigned to a slot, placing assigned
        /// referrals back to back from the slot start, and saves the division plan once at the end.
        /// </summary>
        private void ShedulingDay(
            DIVISION division,
            OpDay opDay,
            List<Room> sortedRooms,
            List<OpReferral> opReferrals,
            DIVISION_DAY_OPERATION_PLAN divPlan,
            Dictionary<Guid, DAY_OPERATION_PLAN> dayPlans
            )
        {
            // Within a slot, referrals with a route come first, then by ascending age in days, so
            // younger patients come earlier.
            var sortedReferrals1 = opReferrals
                .OrderByDescending(o => o.hasRoute)
                .ThenBy(r => r.PartientAge).ToList();
            foreach (Room opRoom in sortedRooms)
            {

                // A room without a day plan gets a new DAY_OPERATION_PLAN under divPlan, recorded
                // in dayPlans so later slots of the same room reuse it.
                DAY_OPERATION_PLAN dayPlan = null;
                if (dayPlans.ContainsKey(opRoom.Id))
                    dayPlan = dayPlans[opRoom.Id];
                else
                {
                    dayPlan = divPlan.DayOperationPlans.AddNewChild() as DAY_OPERATION_PLAN;
                    dayPlan.OperationRoom = opRoom.OpRoom.OperationRoom;
                    dayPlan.OperationBlock = opRoom.OpRoom.OperationRoom.OperationBlock;
                    dayPlans.Add(opRoom.Id, dayPlan);
                }
                TimeSpan tp = opRoom.TimeBegin;
                foreach (OpReferral opRef in sortedReferrals1)
                {
                    // For a slot starting at 08:00 with referrals of 90 and 45 minutes assigned in
                    // that order, the operations start at 08:00 and 09:30.
                    if (opRef.RoomIx == opRoom.Ix)
                    {
                        TimeSpan opTb = tp;
                        tp += opRef.TotalTime;
                        
                        PLANNED_OPERATION planOp = dayPlan.PlannedOperations.AddNewChild() as PLANNED_OPERATION;
                        // The start is the day's date plus the slot offset.
                        planOp.OperationTime.Value = opDay.OpDate + opTb;
                        // Stored as whole minutes; any fraction is dropped.
                        planOp.ContinueTime.Value = (int)opRef.ContinueTime.TotalMinutes;
                        planOp.PostCleanPeriod.Value = (int)opRef.PostCleanPeriod.TotalMinutes;
                        planOp.Division = division;
                        planOp.OperationRoom = opRoom.OpRoom.OperationRoom;

                        planOp.MedicalService = opRef.Service.MedicalService;
                        planOp.StructureBed = opRef.Service.StructureBed;
                        planOp.RouteToOperation = opRef.Route;
                        planOp.EvvevikHospitalizationReferral = opRef.Evvevik;
                    }
                }
            }
            // A single save writes all new day plans and planned operations of the division plan.
            divPlan.Save();

        }

        /// <summary>
        /// Prepares the day's referrals for a fit: clears earlier assignments, sets hasRoute,
        /// appends the new referral when given and sorts by descending TotalTime.
        /// </summary>
        List<OpReferral> OpDayReferrals(OpDay opDay, OpReferral newReferral)
        {

            List<OpReferral> sortedReferrals
                = opDay.OpReferrals.Values.ToList();
            foreach (OpReferral opRef in sortedReferrals)
            {
                // Clearing makes a fit on the same objects repeatable; the new referral is not
                // cleared here, which is why CheckingOpDays resets it.
                opRef.RoomIx = -1;
                opRef.OpRoomId = Guid.Empty;
                opRef.hasRoute = opRef.Route != null;
            }
            if (newReferral != null)
                sortedReferrals.Add(newReferral);
            return sortedReferrals
                .OrderByDescending(r=>r.TotalTime).ToList();

        }

        /// <summary>
        /// Turns each room working on the day into free slots: the whole window when the room has
        /// no planned operations, otherwise the gaps before, between and after them that are at
        /// least minOpTime long. Slots are returned shortest first.
        /// </summary>
        List<Room> OpDayRooms(OpDay opDay, TimeSpan minOpTime, bool always = false, bool withManual = false)
        {
            List<Room> rooms = new List<Room>();
            int ix = -1;
            foreach (OpRoom opRoom in opDay.OpRooms.Values)
            {
                // Manual-schedule rooms are removed only when withManual is set and always is not.
                if (withManual && !always)
                {
                    if(opRoom.OperationRoom.ManualShedule.Value == true)
                        continue;
                }
                TimeSpan tp = opRoom.WorkTimes[opDay.OpDate].Span[0];
                TimeSpan dt = opRoom.WorkTimes[opDay.OpDate].Duration;
                // With always the room is treated as open 00:00 to 24:00 regardless of its
                // configured window.
                if (always)
                {
                    tp = TimeSpan.FromMinutes(0);
                    dt = TimeSpan.FromHours(24);
                }
                else
                {
                    tp = opRoom.WorkTimes[opDay.OpDate].Span[0];
                    dt = opRoom.WorkTimes[opDay.OpDate].Duration;
                }
                Room room = new Room(opRoom, tp, dt, ++ix);
                // Planned operations of this room on this day, in start-time order, are the busy
                // intervals.
                var opPlans = opDay.OpPlans.Values.Where(p => p.OpRoomId == opRoom.OperationRoomId).OrderBy(p=>p.Begin).ToList();
                if (opPlans.Count == 0)
                {
                    rooms.Add(room);
                    continue;
                }
                
                TimeSpan t1;
                foreach (OpPlanned p in opPlans)
                {
                    // Window 08:00 to 16:00, one operation at 10:00 lasting 90 min, minOpTime 60:
                    // the gap 08:00 to 10:00 (120 min) is kept, tp becomes 11:30, and the tail
                    // 11:30 to 16:00 (270 min) is kept below.
                    t1 = p.Begin.TimeOfDay - tp;
                    if (t1 >= minOpTime)
                    {
                        Room rm1 = new Room(opRoom, tp, t1, ix++);
                        rooms.Add(rm1);
                    }
                    tp = p.Begin.TimeOfDay + p.Duration;
                }
                // The tail gap always ends at the configured window end, also when always set the
                // start to midnight.
                t1 = opRoom.WorkTimes[opDay.OpDate].Span[1] - tp;
                if (t1 >= minOpTime)
                {
                    Room rm1 = new Room(opRoom, tp, t1, ix++);
                    rooms.Add(rm1);
                }
            }
            // Shortest slots first, so HeuristicAnalysis fills small gaps before large ones.
            var roomList = rooms.OrderBy(r => r.WorkTime).ToList();
            return roomList;
        }
        /// <summary>
        /// Greedy fit: for each slot, shortest first, take the first unassigned referral that fits,
        /// subtract its time, then keep taking later referrals in the list that fit the remainder.
        /// Slots 60 and 240 min, referrals 150, 90, 45 (minTime 45): the 60 slot takes 45 and keeps
        /// 15; the 240 slot takes 150, then 90, and keeps 0. TotalTime is 285, FreeTime 15.
        /// </summary>
        private void HeuristicAnalysis(OpDay opDay, List<Room> sortedRooms, List<OpReferral> sortedReferrals, TimeSpan minTime)
        {
            TimeSpan dtTotal = new TimeSpan(0);
            TimeSpan dtFree = new TimeSpan(0);
            foreach (Room room in sortedRooms)
            {
                TimeSpan dt = room.WorkTime;
                // The search goes on only while time remains and at least minTime is left, since
                // nothing shorter than minTime exists.
                for (OpReferral opRef = UnassignedReferral(null, sortedReferrals, dt);
                     opRef != null && dt >= minTime;
                     opRef = dt.TotalMinutes > 0D && dt >= minTime ? UnassignedReferral(opRef, sortedReferrals, dt) : null)
                {
                    dt -= opRef.TotalTime;
                    opRef.OpRoomId = room.Id;
                    opRef.RoomIx = room.Ix;
                }
                // Used time is the slot length minus what remains.
                dtTotal += room.WorkTime - dt;
                dtFree += dt;
            }
            opDay.TotalTime = dtTotal;
            opDay.FreeTime = dtFree;
        }

        /// <summary>
        /// Finds the next unassigned referral that fits in dt, searching after current. Earlier
        /// entries were already skipped as too long, and dt only shrinks, so they cannot fit later
        /// in this slot.
        /// </summary>
        private OpReferral UnassignedReferral(OpReferral current, List<OpReferral> sortedReferrals, TimeSpan dt)
        {
            // IndexOf compares OpReferral objects by reference, so current must be an element of
            // the list.
            for (int i = current == null ? 0 : sortedReferrals.IndexOf(current) + 1; i < sortedReferrals.Count; i++)
            {
                if (sortedReferrals[i].OpRoomId == Guid.Empty && sortedReferrals[i].TotalTime <= dt)
                {
                    return sortedReferrals[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Throws when the id matches no division, so callers never receive null from here.
        /// </summary>
        private DIVISION FindDivision(Guid divisionId)
        {
            Query q1 = new Query("AKUZ.DIVISION");
            q1.Condition = new Criteria
            {
                new Criterion(DIVISION.siaDivisionID, new ConstOperand(divisionId))
            };
            q1.Top = 1;
            QueryResult qr1 = q1.Run();
            if (qr1.Count == 0)
                throw new System.Exception("DIVISION DON'T FOUND");
            else
                return qr1[0] as AKUZ.Entities.DIVISION;
        }

        /// <summary>
        /// Throws when the block is missing, which ends GetDayOperationRooms.
        /// </summary>
        private OPERATION_BLOCK FindOperationBlock(Guid opBlockId)
        {
            Query q1 = new Query("AKUZ.OPERATION_BLOCK");
            q1.Condition = new Criteria
            {
                new Criterion(OPERATION_BLOCK.siaOperationBlockID, new ConstOperand(opBlockId))
            };
            q1.Top = 1;
            q1.ReturnAttributes = new PathsCollection
            {
                new Path(OPERATION_BLOCK.siaBlockName),
                new Path(BaseObject.SSDisplayName)
            };

            QueryResult qr1 = q1.Run();
            if (qr1.Count == 0)
                throw new System.Exception("OPERATION_BLOCK DON'T FOUND");
            else
                return qr1[0] as AKUZ.Entities.OPERATION_BLOCK;

        }

        /// <summary>
        /// Returns the division's plan for that exact date with its day plans and their rooms
        /// loaded, or null when there is none.
        /// </summary>
        private DIVISION_DAY_OPERATION_PLAN FindOpDivPlan(DIVISION division, DateTime opDate)
        {
            Query q1 = new Query("AKUZ.DIVISION_DAY_OPERATION_PLAN");
            q1.Condition = new Criteria
            {
                    new Criterion(DIVISION_DAY_OPERATION_PLAN.sipDivision, new BaseObjectOperand(division)),
                    new Criterion(DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate, new ConstOperand(opDate))
            };
            q1.ReturnAttributes = new PathsCollection
            {
                    new Path(DIVISION_DAY_OPERATION_PLAN.siaDivisionDayOperationPlanID),
                    new Path(DIVISION_DAY_OPERATION_PLAN.sipDivision),
                    new Path(DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate),
                    new Path(DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans, DAY_OPERATION_PLAN.siaDayOperationPlanID),
                    new Path(DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans, DAY_OPERATION_PLAN.sipOperationBlock),
                    new Path(DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans, DAY_OPERATION_PLAN.sipOperationRoom),
                    new Path(DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans, DAY_OPERATION_PLAN.sipOperationRoom, OPERATION_ROOM.siaOperationRoomID)
            };
            q1.Top = 1;
            QueryResult qr1 = q1.Run();
            return qr1.Count > 0 ? qr1[0] as AKUZ.Entities.DIVISION_DAY_OPERATION_PLAN : null;
        }

        /// <summary>
        /// Finds the division service for exact service and bed objects that is valid on opDate; a
        /// missing DateEnd counts as valid through the IsNull fallback.
        /// </summary>
        private DIVISION_SERVICE FindDivisionService(DIVISION division, MEDICAL_SERVICE medSrv, STRUCTURE_BED strBed, DateTime opDate)
        {
            Query query = new Query("AKUZ.DIVISION_SERVICE");
            query.Condition = new Criteria
            {
                new Criterion(DIVISION_SERVICE.sipDivision, new BaseObjectOperand(division)),
                new Criterion(DIVISION_SERVICE.sipMedicalService, new BaseObjectOperand(medSrv)),
                new Criterion(DIVISION_SERVICE.sipStructureBed, new BaseObjectOperand(strBed)),
                new Criterion(DIVISION_SERVICE.siaDateBegin, new ConstOperand(opDate), CriterionOperator.LessOrEqual),
                new Criterion(new IsNull(DIVISION_SERVICE.siaDateEnd, new ConstOperand(opDate)), new ConstOperand(opDate), CriterionOperator.GreaterOrEqual)
            };
            query.Top = 1;
            query.ReturnAttributes = new PathsCollection
            {
                new Path(DIVISION_SERVICE.siaDurationTime),
                new Path(DIVISION_SERVICE.siaCleanOperationPeriod),
                new Path(DIVISION_SERVICE.sipMedicalService),
                new Path(DIVISION_SERVICE.sipStructureBed)
            };

            QueryResult qr1 = query.Run();
            return qr1.Count > 0 ? qr1[0] as AKUZ.Entities.DIVISION_SERVICE : null;
        }

        /// <summary>
        /// Checks whether the division has planned operations between d1 and d2. With always set,
        /// they are deleted in one process run and false is returned; otherwise true means some
        /// exist.
        /// </summary>
        private bool CheckExistPlannedOperations(DIVISION division, OpPlans opPlans, OpRooms opRooms, DateTime d1, DateTime d2, bool always = false)
        {
            Query q1 = new Query("AKUZ.PLANNED_OPERATION");
            q1.Condition = new Criteria
            {
                    new Criterion(PLANNED_OPERATION.sipDivision, new BaseObjectOperand(division)),
                    new Criterion(PLANNED_OPERATION.siaOperationTime, new ConstOperand(d1), CriterionOperator.GreaterOrEqual),
                    new Criterion(PLANNED_OPERATION.siaOperationTime, new ConstOperand(d2), CriterionOperator.LessOrEqual)
            };
            q1.ReturnAttributes = new PathsCollection
            {
                    new Path(PLANNED_OPERATION.siaOperationTime),
                    new Path(PLANNED_OPERATION.siaContinueTime),
                    new Path(PLANNED_OPERATION.sipOperationRoom, OPERATION_ROOM.siaOperationRoomID),
                    new Path(PLANNED_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID),
                    new Path(PLANNED_OPERATION.sipStructureBed, STRUCTURE_BED.siaStructureBedID)
            };
            QueryResult qr1 = q1.Run();
            if (qr1.Count > 0)
            {
                if (always)
                {
                    // All deletions go into one process, so they run together when Run is called.
                    VCLib.Common.Process process = new VCLib.Common.Process("BLANK_PROCESS");
                    foreach (PLANNED_OPERATION pop in qr1)
                        process.Add(KernelDeleteProcess.Create(pop));
                    process.Run();
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Loads the planned operations in [d1, d2] whose day plan belongs to one of the loaded
        /// rooms and attaches each to the registry, its day and its room. Returns true when any
        /// were found.
        /// </summary>
        private bool GetPlannedOperations(OpDays opDays, DIVISION division, OpPlans opPlans, OpRooms opRooms, DateTime d1, DateTime d2)
        {
            // The room ids come from opRooms, so GetOperationRooms or GetOperationRoom must run
            // first.
            List<Guid> keys = new List<Guid>();
            foreach (OpRoom opRoom in opRooms.Rooms.Values)
                keys.Add(opRoom.OperationRoomId);
            Query q1 = new Query("AKUZ.PLANNED_OPERATION");
            q1.Condition = new Criteria
            {
                    new Criterion(new Path(PLANNED_OPERATION.sipDayOperationPlan, DAY_OPERATION_PLAN.sipOperationRoom, OPERATION_ROOM.siaOperationRoomID), new ConstOperand(keys.ToArray()), CriterionOperator.In),
                    new Criterion(PLANNED_OPERATION.siaOperationTime, new ConstOperand(d1), CriterionOperator.GreaterOrEqual),
                    new Criterion(PLANNED_OPERATION.siaOperationTime, new ConstOperand(d2), CriterionOperator.LessOrEqual)
            };
            q1.ReturnAttributes = new PathsCollection
            {
                    new Path(PLANNED_OPERATION.siaOperationTime),
                    new Path(PLANNED_OPERATION.siaContinueTime),
                    new Path(PLANNED_OPERATION.siaPostCleanPeriod),
                    new Path(PLANNED_OPERATION.sipOperationRoom, OPERATION_ROOM.siaOperationRoomID),
                    new Path(PLANNED_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID),
                    new Path(PLANNED_OPERATION.sipStructureBed, STRUCTURE_BED.siaStructureBedID)
            };
            QueryResult qr1 = q1.Run();
            foreach (PLANNED_OPERATION pop in qr1)
            {
                // Duration includes cleaning, so the room counts as busy until the cleaning ends.
                OpPlanned opPlanned = new OpPlanned
                {
                    OpPlannedId = pop.PlannedOperationID.Value,
                    Operation = pop,
                    Begin = pop.OperationTime.Value,
                    Duration = TimeSpan.FromMinutes(pop.ContinueTime + pop.PostCleanPeriod),
                    OpRoomId = pop.OperationRoom.OperationRoomID.Value,
                    ServiceKey = new Triple(division.DivisionID.Value, pop.MedicalService.MedicalServiceID.Value, pop.StructureBed.StructureBedID.Value)
                };
                opPlans.GetOpPlanned(opPlanned);
                opDays.GetDay(opPlanned.Begin.Date).AddOpPlanned(opPlanned);
                // The room is found by the operation's own room id; the query filtered on the day
                // plan's room.
                opRooms.FindOpRoom(opPlanned.OpRoomId).AddOpPlanned(opPlanned);
            }
            return qr1.Count > 0;
        }
        /// <summary>
        /// Loads one room's operations for the date with everything the timeline needs: team, route
        /// and patient, Evvevik referral and protocol stages with their events.
        /// </summary>
        private List<PLANNED_OPERATION> GetOpRoomPops(DateTime opDate, OPERATION_ROOM opRoom)
        {
            DateTime dBg = opDate.Date;
            DateTime dEnd = dBg.AddHours(23).AddMinutes(59);
            PriteTra.Expression.Query opRms = new PriteTra.Expression.Query("AKUZ.PLANNED_OPERATION");
            opRms.Condition = new PriteTra.Expression.Criteria
            {
                new PriteTra.Expression.Criterion(PLANNED_OPERATION.sipOperationRoom, new BaseObjectOperand(opRoom), CriterionOperator.In),
                new PriteTra.Expression.Criterion(PLANNED_OPERATION.siaOperationTime, new ConstOperand(dBg), CriterionOperator.GreaterOrEqual),
                new PriteTra.Expression.Criterion(PLANNED_OPERATION.siaOperationTime, new ConstOperand(dEnd), CriterionOperator.LessOrEqual)
            };
            opRms.ReturnAttributes = new PathsCollection
            {
                    new Path(PLANNED_OPERATION.siaOperationTime),
                    new Path(PLANNED_OPERATION.siaContinueTime),
                    new Path(PLANNED_OPERATION.siaPostCleanPeriod),

                    new Path(PLANNED_OPERATION.sicOperationLinkPosts, OPERATION_LINK_POST.sichSurgeonType),
                    new Path(PLANNED_OPERATION.sicOperationLinkPosts, OPERATION_LINK_POST.sipPost, RESOURCE.siaResourceID),
                    new Path(PLANNED_OPERATION.sicOperationLinkPosts, OPERATION_LINK_POST.sipPost, PriteTra.Common.BaseObject.SSDisplayName),

                    new Path(PLANNED_OPERATION.sipRouteToOperation, MEDICAL_RECORD.siaMedicalRecordID),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, AKUZ.Entities.ROUTE_TO_OPERATION.siaSummaryOperationName),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaDivisionID),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaName),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge),

                    new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaEvvevikHospitalizationReferralID),
                    new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaSummaryOperationName),
                    new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.siaDivisionID),
                    new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.siaName),
                    new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaPatientID),
                    new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaFirstName),
                    new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaLastName),
                    new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaFatherName),
                    new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaBirthday),
                    new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaAge),

                    new Path(PLANNED_OPERATION.sipRouteToOperation, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sichStageType),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.siaBeginTime),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.siaEndTime),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sicOperationStageEvents, OPERATION_STAGE_EVENT.siaPostingTime),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sicOperationStageEvents, OPERATION_STAGE_EVENT.siaStageEventName)
            };
            QueryResult qrLt = opRms.Run();
            List<PLANNED_OPERATION> pops = new List<PLANNED_OPERATION>();
            foreach (PLANNED_OPERATION p in qrLt)
                pops.Add(p);
            return pops;
        }

        /// <summary>
        /// Loads the block's operations for the date and puts each into its room's list; operations
        /// of rooms not in the dictionary are ignored.
        /// </summary>
        private void GetDayOpRoomsPops(Dictionary<Guid, OpRoomPops> rooms, DateTime curDateTime, OPERATION_BLOCK opBlock)
        {
            DateTime dBg = curDateTime.Date;
            DateTime dEnd = dBg.AddHours(23).AddMinutes(59);
            PriteTra.Expression.Query opRms = new PriteTra.Expression.Query("AKUZ.PLANNED_OPERATION");
            opRms.Condition = new PriteTra.Expression.Criteria
            {
                new PriteTra.Expression.Criterion(new Path(PLANNED_OPERATION.sipOperationRoom, OPERATION_ROOM.sipOperationBlock), new BaseObjectOperand(opBlock)),
                new PriteTra.Expression.Criterion(PLANNED_OPERATION.siaOperationTime, new ConstOperand(dBg), CriterionOperator.GreaterOrEqual),
                new PriteTra.Expression.Criterion(PLANNED_OPERATION.siaOperationTime, new ConstOperand(dEnd), CriterionOperator.LessOrEqual)
            };
            opRms.ReturnAttributes = new PathsCollection
            {
                    new Path(PLANNED_OPERATION.siaOperationTime),
                    new Path(PLANNED_OPERATION.siaContinueTime),
                    new Path(PLANNED_OPERATION.siaPostCleanPeriod),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.HOLD_OPERATION"), MEDICAL_RECORD.sipPost),
                    new Path(PLANNED_OPERATION.sipOperationRoom, OPERATION_ROOM.siaOperationRoomID),
                    new Path(PLANNED_OPERATION.sipOperationRoom, OPERATION_ROOM.siaRoomNumber),
                    new Path(PLANNED_OPERATION.sicOperationLinkPosts, OPERATION_LINK_POST.sichSurgeonType),
                    new Path(PLANNED_OPERATION.sicOperationLinkPosts, OPERATION_LINK_POST.sipPost, RESOURCE.siaResourceID),
                    new Path(PLANNED_OPERATION.sicOperationLinkPosts, OPERATION_LINK_POST.sipPost, PriteTra.Common.BaseObject.SSDisplayName),

                    new Path(PLANNED_OPERATION.sipRouteToOperation, AKUZ.Entities.MEDICAL_RECORD.siaMedicalRecordID),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, AKUZ.Entities.ROUTE_TO_OPERATION.siaSummaryOperationName),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaDivisionID),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaName),

                    new Path(PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge),

                    new Path(PLANNED_OPERATION.sipRouteToOperation, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sichStageType),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.siaBeginTime),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.siaEndTime),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sicOperationStageEvents, OPERATION_STAGE_EVENT.siaPostingTime),
                    new Path(PLANNED_OPERATION.sipRouteToOperation, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sicOperationStageEvents, OPERATION_STAGE_EVENT.siaStageEventName)
            };
            QueryResult qr1 = opRms.Run();
            foreach (PLANNED_OPERATION pop in qr1)
            {
                OpRoomPops orp;
                // Two operations of one room with the same start time make SortedDictionary.Add
                // throw ArgumentException.
                if (rooms.TryGetValue(pop.OperationRoom.OperationRoomID.Value, out orp))
                {
                    orp.Pops.Add(pop.OperationTime.Value, pop);
                }
            }
        }

        /// <summary>
        /// Returns the earliest operation whose actual protocol stage is an opened operation with
        /// no end time, or null; operations without a route or protocol are skipped.
        /// </summary>
        internal PLANNED_OPERATION FindActivePop(OpRoomPops opRoomPops)
        {
            foreach (PLANNED_OPERATION pop in opRoomPops.Pops.Values)
            {
                if (pop.RouteToOperation?.OperationProtocol != null)
                {
                    var opCs = pop.RouteToOperation.OperationProtocol.GetActualStage(false, true);
                    if (opCs != null && opCs.StageType.Value == (int)OperationStageType.OperationOpened && opCs.EndTime.IsNull)
                    {
                        return pop;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Returns the first operation whose planned span, with cleaning, contains curDateTime,
        /// both ends included. Start 09:00 with 60+30 min covers 09:00 to 10:30.
        /// </summary>
        internal PLANNED_OPERATION FindPopByTime(OpRoomPops opRoomPops, DateTime curDateTime)
        {
            foreach (PLANNED_OPERATION pop in opRoomPops.Pops.Values)
            {
                DateTime opBg = pop.OperationTime.Value;
                DateTime opEnd = opBg.Add(TimeSpan.FromMinutes((double)(pop.ContinueTime + pop.PostCleanPeriod)));
                if (opBg <= curDateTime && opEnd >= curDateTime)
                    return pop;
            }
            return null;
        }

        /// <summary>
        /// Compares only the time of day, so the date of opDateTime does not matter; returns the
        /// first operation starting at or after it, or null.
        /// </summary>
        internal PLANNED_OPERATION FindNextPop(OpRoomPops opRoomPops, DateTime opDateTime)
        {
            TimeSpan t = opDateTime.TimeOfDay;
            foreach (PLANNED_OPERATION pop in opRoomPops.Pops.Values)
            {
                if (pop.OperationTime.Value.TimeOfDay >= t)
                    return pop;
            }
            return null;
        }

        /// <summary>
        /// Makes sure an OpDay exists for every date with free-bed information for the division;
        /// the amounts themselves are not stored.
        /// </summary>
        private void GetFreeBeds(OpDays opDays, DIVISION division, DateTime d1, DateTime d2)
        {
            PriteTra.Expression.Query q0 = new PriteTra.Expression.Query("AKUZ.FREE_BEDS_INFORMATION");
            q0.Condition = new PriteTra.Expression.Criteria
            {
                new PriteTra.Expression.Criterion(FREE_BEDS_INFORMATION.siaActualDate, new ConstOperand(d1), CriterionOperator.GreaterOrEqual),
                new PriteTra.Expression.Criterion(FREE_BEDS_INFORMATION.siaActualDate, new ConstOperand(d2), CriterionOperator.LessOrEqual),
                new PriteTra.Expression.Criterion(new Path(FREE_BEDS_INFORMATION.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipDivision), new BaseObjectOperand(division))
            };
            q0.ReturnAttributes = new PathsCollection
            {
                new Path(FREE_BEDS_INFORMATION.siaAmount),
                new Path(FREE_BEDS_INFORMATION.siaActualDate),
                new Path(FREE_BEDS_INFORMATION.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipDivision)
            };
            QueryResult qr1 = q0.Run();
            foreach (FREE_BEDS_INFORMATION fbi in qr1)
                opDays.GetDay(fbi.ActualDate.Value);
        }

        /// <summary>
        /// Loads the division's routes planned in [d1, d2] that have no planned operation and no
        /// cancel or hold relationship, including subtypes of those, and attaches each as a
        /// single-service referral to the day of its planned date.
        /// </summary>
        private void GetRoutes(OpDays opDays, DIVISION division, OpReferrals opReferrals, OpServices opServices, DateTime d1, DateTime d2)
        {
            PriteTra.Expression.Query q0 = new PriteTra.Expression.Query("AKUZ.ROUTE_TO_OPERATION");
            q0.Condition = new PriteTra.Expression.Criteria
            {
                new PriteTra.Expression.Criterion(PRESCRIPTION_RECORD.sipRoutingDivision, new BaseObjectOperand(division)),
                new PriteTra.Expression.Criterion(ROUTE_TO_OPERATION.siaOperationPlannedDate, new ConstOperand(d1), CriterionOperator.GreaterOrEqual),
                new PriteTra.Expression.Criterion(ROUTE_TO_OPERATION.siaOperationPlannedDate, new ConstOperand(d2), CriterionOperator.LessOrEqual),
                new PriteTra.Expression.Criterion(ROUTE_TO_OPERATION.silPlannedOperation, new ConstOperand(null)),
                new CriterionChildExists
                {
                    Not = true,
                    Path = new Path(MEDICAL_RECORD.sicRelationships),
                    EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP",
                    Condition = new PriteTra.Expression.Criterion(
                        new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.CANCEL_OPERATION"), CriterionOperator.InheritedFrom)
                },
                new CriterionChildExists
                {
                    Not = true,
                    Path = new Path(MEDICAL_RECORD.sicRelationships),
                    EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP",
                    Condition = new PriteTra.Expression.Criterion(
                        new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.HOLD_OPERATION"), CriterionOperator.InheritedFrom)
                }
            };
            q0.ReturnAttributes = new PathsCollection
            {
                new Path(PRESCRIPTION_RECORD.sipRoutingDivision),
                new Path(ROUTE_TO_OPERATION.siaOperationPlannedDate),
                new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID),
                new Path(ROUTE_TO_OPERATION.sipStructureBed, STRUCTURE_BED.siaStructureBedID),
                new Path(ROUTE_TO_OPERATION.sicRouteToOperationAddServices, ROUTE_TO_OPERATION_ADD_SERVICE.siaRouteToOperationAddServiceID),
                new Path(ROUTE_TO_OPERATION.sicRouteToOperationAddServices, ROUTE_TO_OPERATION_ADD_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID),
                new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
                new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday)
            };
            QueryResult qr1 = q0.Run();
            foreach (ROUTE_TO_OPERATION route in qr1)
            {
                // The division comes from the parameter, not from the route's routing division,
                // which the query already matched.
                Triple key = new Triple(
                    division.DivisionID.Value,
                     route.MedicalService.MedicalServiceID.Value,
                     route.StructureBed.StructureBedID.Value,
                     route.MedicalRecordID.Value
                    );
                // Throws when the route's service has no DIVISION_SERVICE for the division and
                // bed, so one such route stops the whole load.
                OpService opSrv = opServices.GetOpService(key);
                OpReferral opReferral = new OpReferral
                {
                    DocType = RefType.Route,
                    DocId = route.MedicalRecordID.Value,
                    ServiceKey = key,
                    OpRoomId = Guid.Empty,
                    RoomIx = -1,
                    Service = opSrv,
                    Route = route,
                    Evvevik = null,
                    PartientAge = (DateTime.Today - route.AmbulanceCard.Patient.Birthday.Value).Days,
                    Date = route.OperationPlannedDate.Value,

                    ContinueTime = opSrv.Duration,
                    PostCleanPeriod = opSrv.Cleaning,
                    TotalTime = opSrv.Duration + opSrv.Cleaning
                };
                opReferral.TotalTime = opReferral.ContinueTime + opReferral.PostCleanPeriod;
                // The first referral with a given DocId stays in the registry, and the object
                // built here is attached to its day either way.
                opReferrals.GetOpReferral(opReferral);
                opDays.GetDay(opReferral.Date).AddOpReferral(opReferral);
            }
        }

        /// <summary>
        /// Loads a route by id that has no cancel or hold relationship, or returns null.
        /// </summary>
        private ROUTE_TO_OPERATION FindRoute(Guid ObjectID)
        {
            Query q1 = new Query("AKUZ.ROUTE_TO_OPERATION");
            q1.Condition = new Criteria
            {
                new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(ObjectID)),
                new CriterionChildExists
                {
                    Not = true,
                    Path = new Path(MEDICAL_RECORD.sicRelationships),
                    EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP",
                    Condition = new Criterion(
                        new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.CANCEL_OPERATION"), CriterionOperator.InheritedFrom)
                },
                new CriterionChildExists
                {
                    Not = true,
                    Path = new Path(MEDICAL_RECORD.sicRelationships),
                    EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP",
                    Condition = new Criterion(
                        new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.HOLD_OPERATION"), CriterionOperator.InheritedFrom)
                }
            };
            q1.ReturnAttributes = new PathsCollection
            {
                new Path(ROUTE_TO_OPERATION.siaOperationPlannedDate),
                new Path(MEDICAL_RECORD.siaMedicalRecordID),
                new Path(PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaDivisionID),
                new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID),
                new Path(ROUTE_TO_OPERATION.sipStructureBed, STRUCTURE_BED.siaStructureBedID),
                new Path(ROUTE_TO_OPERATION.sicRouteToOperationAddServices, ROUTE_TO_OPERATION_ADD_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID),
                new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday)
            };
            QueryResult qr1 = q1.Run();
            return qr1.Count == 0 ? null : qr1[0] as ROUTE_TO_OPERATION;
        }

        /// <summary>
        /// Loads the division's Evvevik referrals that are not emergency, not cancelled, not yet
        /// planned, have a planned date on every linked service, and fall in the range by
        /// hospitalisation date (or planned date when that is empty) or by a link dated in [d1,
        /// d2]. Each becomes one referral covering all its services.
        /// </summary>
        private void GetEvvevik(OpDays opDays, DIVISION division, OpReferrals opReferrals, OpServices opServices, DateTime d1, DateTime d2)
        {
            Query q0 = new Query("AKUZ.EVVEVIK_HOSPITALIZATION_REFERRAL");
            q0.Condition = new Criteria
            {
                new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, new BaseObjectOperand(division)),
                new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent, new ConstOperand(null)),
                new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral, new ConstOperand(null)),
                new Criterion(new IsNull(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate, EVVEVIK_HOSPITALIZATION_REFERRAL.siaPlannedDate), new ConstOperand(d2), CriterionOperator.LessOrEqual),
                new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.silPlannedOperation, new ConstOperand(null)),
                new CriterionChildExists
                {
                    Path = new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs),
                    EntityName = "AKUZ.EVVEVIK_HOSP_REF_LINK_RESEARCH",
                    Not = true,
                    Condition = new Criteria
                    {
                        new Criterion(EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate, new ConstOperand(null))
                    }
                },
                new Criteria(ConditionType.Or)
                {
                    new Criterion(new IsNull(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate, EVVEVIK_HOSPITALIZATION_REFERRAL.siaPlannedDate), new ConstOperand(d1), CriterionOperator.GreaterOrEqual),
                    new CriterionChildExists
                    {
                        Path = new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs),
                        EntityName = "AKUZ.EVVEVIK_HOSP_REF_LINK_RESEARCH",
                        Condition = new Criteria
                        {
                            new Criterion(EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate, new ConstOperand(d1), CriterionOperator.GreaterOrEqual),
                            new Criterion(EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate, new ConstOperand(d2), CriterionOperator.LessOrEqual)
                        }
                    }
                }
            };
            q0.ReturnAttributes = new PathsCollection
            {
                new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo),
                new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate),
                new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.siaBaseOperation),
                new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID),
                new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipStructureBed, STRUCTURE_BED.siaStructureBedID),
                new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaBirthday),
                new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate)
            };

            QueryResult qr1 = q0.Run();

            // One division id is used for every key, taken from the parameter.
            Guid dapartmentId = division.DivisionID.Value;
            foreach (EVVEVIK_HOSPITALIZATION_REFERRAL evvevik in qr1)
            {
                // DateTime.MinValue marks that no date has been taken from a link yet.
                OpReferral opReferral = new OpReferral
                {
                    DocType = RefType.EVVEVIK_Link,
                    DocId = evvevik.EvvevikHospitalizationReferralID.Value,
                    OpRoomId = Guid.Empty,
                    RoomIx = -1,
                    Route = null,
                    Evvevik = evvevik,
                    PartientAge = (DateTime.Today - evvevik.Birthday.Value).Days,
                    Date = DateTime.MinValue,
                    ContinueTime = TimeSpan.FromMinutes(0D),
                    PostCleanPeriod = TimeSpan.FromMinutes(0D),
                    TotalTime = TimeSpan.FromMinutes(0D)
                };
                // A referral with a single link uses that link's service; with several links the
                // one marked BaseOperation is used.
                int lim = evvevik.EvvevikHospRefLinkResearchs.Count;
                Guid bedId = evvevik.StructureBed.StructureBedID.Value;
                foreach (EVVEVIK_HOSP_REF_LINK_RESEARCH evvevikRes in evvevik.EvvevikHospRefLinkResearchs)
                {
                    DateTime opTime = evvevikRes.PlannedDate.Value.Date;
                    if (!evvevikRes.PlannedDate.IsNull)
                        opTime = evvevikRes.PlannedDate.Value.Date;
                    // The first link sets the date; a link on any other date drops the whole
                    // referral. Links on the same day keep it, links on two days remove it from
                    // planning.
                    if (opReferral.Date == DateTime.MinValue)
                        opReferral.Date = opTime;
                    else if (opReferral.Date != opTime)
                    {
                        opReferral = null;
                        break;
                    }
                    Triple key = new Triple(
                        dapartmentId,
                         evvevikRes.MedicalService.MedicalServiceID.Value,
                         bedId,
                         evvevik.EvvevikHospitalizationReferralID.Value
                        );
                    OpService opService = opServices.GetOpService(key);


                    if (lim == 1 || evvevikRes.BaseOperation.Value)
                    {
                        opReferral.ServiceKey = key;
                        opReferral.Service = opService;
                    }
                    // The total here is the same as in RefFromEvvevik: durations are summed and only
                    // the largest cleaning is added.
                    if (opService.Cleaning > opReferral.PostCleanPeriod)
                        opReferral.PostCleanPeriod = opService.Cleaning;
                    opReferral.ContinueTime += opService.Duration;
                }
                // A referral is kept only when all links share a date and a service was chosen, so
                // one with several links and none marked BaseOperation is left out.
                if (opReferral != null && opReferral.Service != null)
                {
                    opReferral.TotalTime = opReferral.ContinueTime + opReferral.PostCleanPeriod;
                    opReferrals.GetOpReferral(opReferral);
                    opDays.GetDay(opReferral.Date).AddOpReferral(opReferral);
                }
            }
        }

        /// <summary>
        /// Loads an uncancelled Evvevik referral by id with its links, division, bed and birthday,
        /// or returns null.
        /// </summary>
        private EVVEVIK_HOSPITALIZATION_REFERRAL FindEvvevik(Guid ObjectID)
        {
            Query q0 = new Query("AKUZ.EVVEVIK_HOSPITALIZATION_REFERRAL");
            q0.Condition = new Criteria
            {
                new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.siaEvvevikHospitalizationReferralID, new ConstOperand(ObjectID)),
                new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral, new ConstOperand(null))
            };
            q0.ReturnAttributes = new PathsCollection
            {
                new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.siaDivisionID),
                new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipStructureBed, STRUCTURE_BED.siaStructureBedID),
                new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate),
                new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.siaEvvevikHospRefLinkResearchID),
                new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID),
                new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaBirthday)
            };

            QueryResult qr1 = q0.Run();
            return qr1.Count == 0 ? null : qr1[0] as EVVEVIK_HOSPITALIZATION_REFERRAL;
        }

        /// <summary>
        /// Loads one link by id when its parent referral is not cancelled, with the parent fields
        /// the converters read, or returns null.
        /// </summary>
        private EVVEVIK_HOSP_REF_LINK_RESEARCH FindEvvevikLink(Guid ObjectID)
        {
            Query query = new Query("AKUZ.EVVEVIK_HOSP_REF_LINK_RESEARCH");
            query.Condition = new PriteTra.Expression.Criteria
            {
                new PriteTra.Expression.Criterion(EVVEVIK_HOSP_REF_LINK_RESEARCH.siaEvvevikHospRefLinkResearchID, new ConstOperand(ObjectID)),
                new Criterion(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral), new ConstOperand(null))
            };
            query.ReturnAttributes = new PathsCollection
            {
                new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate),
                new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.siaEvvevikHospRefLinkResearchID),
                new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID),
                new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.siaDivisionID),
                new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.sipStructureBed, STRUCTURE_BED.siaStructureBedID),
                new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaBirthday)
            };

            QueryResult qr1 = query.Run();
            return qr1.Count > 0 ? qr1[0] as EVVEVIK_HOSP_REF_LINK_RESEARCH : null;
        }
        
    }
}
