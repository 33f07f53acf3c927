/*
 * Builds a branch's work-schedule answer for one request DataObject. getWorkSchedule2 checks the
 * organization and branch codes, then runs one large QueryValue over work schedule items. That
 * query carries correlated ticket, entry-log and later-item subqueries and optional speciality,
 * post and state filters. Rows are folded into per-resource WS_ResInfo records holding per-item
 * WS_WSInfo entries, and a second query tags each item with the state IDs in force on its date.
 * Permission bits and the patient's registrations decide which resources and items appear in a
 * "work_schedule" DataObject grouped by speciality, resource and work date. GetTicketKindCondition
 * supplies the ticket-type filter used by two count subqueries.
 */
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
    using Entities;
    using Server.Services;
    using Server.Services.ServicePoints;
    using System;
    using System.Collections.Generic;
    using PELVETEC.Processes;
    using System.Linq;
    using System.Text;
    using VCLib;
    using VCLib.Collections;
    using VCLib.Tools;

    internal partial class CSRD16Holder : CachedDataHolder<string, Dictionary<string, object>>
    {
        /// <summary>
        /// Builds the ticket filter shared by both ticket-count subqueries. Types 1 and 8 pick
        /// primary or teleconsultation tickets and also require the ticket time to be no earlier
        /// than LocalConfiguration.GetDateTime(). Every other value, including 2, falls to
        /// secondary tickets with no time bound, so ticketType 5 yields only the secondary type
        /// criterion.
        /// </summary>
        private static Criteria GetTicketKindCondition(int ticketType)
        {
            Criteria condition = new Criteria();
            if (ticketType == 1 || ticketType == 8)
            {
                condition.Add(new Criterion
                {
                    Exp1 = new Path(BaseObject.SSObjectTypeID),
                    Exp2 = new ConstOperand(ticketType == 1 ? "AKUZ.PRIMARY_TICKET" : "AKUZ.TELECONSULTATION_TICKET"),
                    Operator = CriterionOperator.Like
                });
                // Primary and teleconsultation tickets whose time is before
                // LocalConfiguration.GetDateTime() are left out of the counts.
                condition.Add(new Criterion
                {
                    Exp1 = new Path(TICKET.siaTicketTime),
                    Exp2 = new ConstOperand(LocalConfiguration.GetDateTime()),
                    Operator = CriterionOperator.GreaterOrEqual
                });
            }
            else
            {
                condition.Add(new Criterion
                {
                    Exp1 = new Path(BaseObject.SSObjectTypeID),
                    Exp2 = new ConstOperand("AKUZ.SECONDARY_TICKET"),
                    Operator = CriterionOperator.Like
                });
            }
            return condition;
        }

        /// <summary>
        /// Reads lpu_code, branch_code, optional event_id or tickettype, date_begin, date_end,
        /// optional speciality, post_id and state_id, and patient_id from the request. On success
        /// it returns the work_schedule DataObject assembled at the end.
        /// </summary>
        private DataObject getWorkSchedule2(DataObject dataObject)
        {
            // Stays Guid.Empty until a branch matches, which is how the missing-branch case is
            // detected below.
            Guid branchID = Guid.Empty;
            string lpuCode = dataObject.GetString("lpu_code");
            if (string.IsNullOrEmpty(lpuCode))
            {
                // Each validation failure returns at once with an error object from MsgService and
                // code 200, so nothing below runs without both codes and a known organization.
                return MsgService.GetErrorDataObject("Код МО пустой.", 200);
            }
            string branchCode = dataObject.GetString("branch_code");
            if (string.IsNullOrEmpty(branchCode))
            {
                return MsgService.GetErrorDataObject("Код филиала пустой.", 200);
            }
            // The code is lowercased before the settings lookup, so the holder is looked up by the
            // lowercase form, and the not-found message also shows the lowercased code.
            lpuCode = lpuCode.ToLower();
            if (!_lpuSettingsHolder.Get<LpuSettingsHolder>().TryGetValue(lpuCode, out LPU_SETTINGS lpuSettings))
            {
                return MsgService.GetErrorDataObject(string.Format("МО с кодом {0} не найдена.", lpuCode), 200);
            }
            // Branch codes are compared ordinally and case-insensitively. The first matching
            // branch wins, and its LpuID becomes the branch filter for both the schedule query and
            // the state query.
            foreach (BRANCH branch in lpuSettings.LpuMain.Branchs)
            {
                if (System.StringComparer.OrdinalIgnoreCase.Compare(branch.BranchCode.Value, branchCode) == 0)
                {
                    branchID = branch.LpuID.Value;
                    break;
                }
            }
            if (Guid.Equals(branchID, Guid.Empty))
            {
                return MsgService.GetErrorDataObject(string.Format("Филиал с кодом {0} для МО {1} не найден.", branchCode, lpuCode), 200);
            }

            // An event_id forces type 2, which GetTicketKindCondition treats as secondary.
            // Otherwise tickettype is used, with 0 mapped to 1, and when both are absent the
            // default is 1. So a request with event_id and tickettype 8 still counts secondary
            // tickets.
            Guid eventID = Guid.Empty;
            int ticketType = 1;
            if (dataObject.Contains("event_id"))
            {
                eventID = dataObject.GetGuid("event_id");
                ticketType = 2;
            }
            else if (dataObject.Contains("tickettype"))
            {
                ticketType = dataObject.GetInt("tickettype");
                if (ticketType == 0)
                {
                    ticketType = 1;
                }
            }
            // The requested range bounds work dates inclusively and is also used to test overlap
            // of state posts.
            DateTime dateBegin = dataObject.GetDateTime("date_begin");
            DateTime dateEnd = dataObject.GetDateTime("date_end");

            // Each filter list holds at most one value taken from the request. An empty list adds
            // no criterion, so an absent key means no restriction.
            List<Guid> specs = new List<Guid>();
            if (dataObject.Contains("speciality"))
            {
                specs.Add(dataObject.GetGuid("speciality"));
            }
            List<Guid> posts = new List<Guid>();
            if (dataObject.Contains("post_id"))
            {
                posts.Add(dataObject.GetGuid("post_id"));
            }
            List<Guid> states = new List<Guid>();
            if (dataObject.Contains("state_id"))
            {
                states.Add(dataObject.GetGuid("state_id"));
            }
            // Keyed by the resource GUID from column 0. Values are WS_ResInfo instances stored as
            // PS_ResInfo and cast back wherever they are used.
            Dictionary<Guid, PS_ResInfo> resources = new Dictionary<Guid, PS_ResInfo>();
            // Set after the main query if any returned row has a later work item in column 18.
            bool isSchedule = false;
            // Columns of the main query are read by position below. 0 resource GUID, 1 permission,
            // 2 profile, 3 Snils, 4 worker FIO, 5 room name, 6 speciality ID, 7 speciality name, 8
            // division name, 9 item ID, 10 schedule ID, 11 work date, 12 place code, 13 and 14
            // begin and end times, 15 to 18 the subqueries in order, 19 the integer resource ID.
            // Reordering this list breaks those indexes.
            QueryValue qv = new QueryValue
            {
                EntityName = WORK_SCHEDULE_ITEM._Entity,
                Value = new LexemList
                {
                    new Path(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaResourceIdGuid)),
                    new Path(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission)),
                    new Path(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaProfile)),
                    new Path(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaSnils)),
                    new Path(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO)),
                    new Path(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName)),
                    new Path(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID)),
                    new Path(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName)),
                    new Path(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.siaFullName)),
                    new Path(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID),
                    new Path(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.siaWorkScheduleID)),
                    new Path(WORK_SCHEDULE_ITEM.siaWorkDate),
                    new Path(WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaCode),
                    new Path(WORK_SCHEDULE_ITEM.siaTimeBegin),
                    new Path(WORK_SCHEDULE_ITEM.siaTimeEnd),
                    new QueryValue
                    {
                        EntityName = TICKET._Entity,
                        Condition = new Criteria
                        {
                            GetTicketKindCondition(ticketType),
                            new Criterion
                            {
                                Exp1 = new Path(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkScheduleItemID)),
                                Exp2 = new Path(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID) { OwnerQueryLevel = 1 }
                            }
                        },
                        Value = new Count()
                    },
                    new QueryValue
                    {
                        EntityName = ENTRY_LOG._Entity,
                        Condition = new Criteria
                        {
                            new Criterion
                            {
                                // Column 15, just above, counts tickets of the chosen kind on this
                                // item. Column 16 counts entry-log rows on channel Er for the same
                                // resource and work date, with entry kind Doctor, no owner and pay
                                // type choice 1. OwnerQueryLevel = 1 binds these paths to the
                                // outer schedule item row.
                                Exp1 = new Path(ENTRY_LOG.sichChannel),
                                Exp2 = new ConstOperand((int)EntryChannels.Er)
                            },
                            new Criterion
                            {
                                Exp1 = new Path(ENTRY_LOG.sipResource),
                                Exp2 = new Path(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource)) { OwnerQueryLevel = 1 }
                            },
                            new Criterion
                            {
                                Exp1 = new Path(ENTRY_LOG.siaWorkDate),
                                Exp2 = new Path(WORK_SCHEDULE_ITEM.siaWorkDate) { OwnerQueryLevel = 1 }
                            },
                            new Criterion
                            {
                                Exp1 = new Path(ENTRY_LOG.sichEntryKind),
                                Exp2 = new ConstOperand(EntryKinds.Doctor)
                            },
                            new Criterion
                            {
                                Exp1 = new Path(ENTRY_LOG.siaOwnerID),
                                Exp2 = new ConstOperand(null)
                            },
                            new Criterion
                            {
                                Exp1 = new Path(ENTRY_LOG.sichPayType),
                                Exp2 = new ChoiceOperand(ENTRY_LOG._PayType._1, ENTRY_LOG._Entity, ENTRY_LOG.chPayType)
                            }
                        },
                        Value = new Count()
                    },
                    new QueryValue
                    {
                        EntityName = TICKET._Entity,
                        Condition = new Criteria
                        {
                            GetTicketKindCondition(ticketType),
                            new Criterion
                            {
                                Exp1 = new Path(TICKET.sipEntryBase),
                                Exp2 = new ConstOperand(null)
                            },
                            new Criterion
                            {
                                Exp1 = TICKET.sichCategory,
                                Exp2 = new ConstOperand(TICKET._Category._1)
                            },
                            new Criterion
                            {
                                Exp1 = new Path(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkScheduleItemID)),
                                Exp2 = new Path(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID) { OwnerQueryLevel = 1 }
                            }
                        },
                        Value = new Count()
                    },
                    new QueryValue
                    {
                        Top = 1,
                        EntityName = WORK_SCHEDULE_ITEM._Entity,
                        Value = new Path(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID),
                        Condition = new Criteria
                        {
                            new Criterion
                            {
                                // Column 17, just above, counts tickets of the chosen kind on this
                                // item with no entry base and category 1. Column 18 returns one
                                // item ID of the same resource dated after dateEnd, with the same
                                // null TimeBegin comparison used on the outer query. A non-null
                                // value shows that the schedule goes on past the requested range.
                                Exp1 = new Path(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource)),
                                Exp2 = new Path(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource)) { OwnerQueryLevel = 1 }
                            },
                            new Criterion
                            {
                                Exp1 = new Path(WORK_SCHEDULE_ITEM.siaTimeBegin),
                                Exp2 = new ConstOperand(null),
                                IgnoreCase = true
                            },
                            new Criterion
                            {
                                Exp1 = new Path(WORK_SCHEDULE_ITEM.siaWorkDate),
                                Exp2 = new ConstOperand(dateEnd),
                                Operator = CriterionOperator.Greater
                            }
                        }
                    },
                    new Path(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaResourceID))
                },
                Condition = new Criteria
                {
                    new Criterion
                    {
                        // Base restriction to resources whose division belongs to the matched
                        // branch. The optional filters and the fixed permission and date criteria
                        // are appended to this same Criteria below, which is why qv.Condition is
                        // cast back to Criteria each time.
                        Exp1 = new Path(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch)),
                        Exp2 = new ConstOperand((branchID))
                    }
                }
            };
            // Speciality and post filters use In over one-element arrays. post_id is matched
            // against the resource GUID, the same value returned in column 0.
            if (specs.Count > 0)
            {
                ((Criteria)qv.Condition).Add(new Criterion
                {
                    Exp1 = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID),
                    Exp2 = new ConstOperand(specs.ToArray()),
                    Operator = CriterionOperator.In
                });
            }
            if (posts.Count > 0)
            {
                ((Criteria)qv.Condition).Add(new Criterion
                {
                    Exp1 = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaResourceIdGuid),
                    Exp2 = new ConstOperand(posts.ToArray()),
                    Operator = CriterionOperator.In
                });
            }
            // With state_id given, only items whose resource has a STATE_POST in that state are
            // kept. That post's period must overlap the requested range and also cover the item's
            // own work date. IsNull over the post end date and dateEnd supplies the upper bound
            // when the post has no end date.
            if (states.Count > 0)
            {
                CriterionExists crit = new CriterionExists
                {
                    EntityName = STATE_POST._Entity,
                    Condition = new Criteria
                    {
                        new Criterion
                        {
                            Exp1 = new Path(STATE_POST.sipResource),
                            Exp2 = new Path(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource)) { OwnerQueryLevel = 1 }
                        },
                        new Criterion
                        {
                            Exp1 = new Path(STATE_POST.siaDateBegin),
                            Exp2 = new ConstOperand(dateEnd),
                            Operator = CriterionOperator.LessOrEqual
                        },
                        new Criteria(ConditionType.Or)
                        {
                            new Criterion
                            {
                                Exp1 = new Path(STATE_POST.siaDateEnd),
                                Exp2 = new ConstOperand(null)
                            },
                            new Criterion
                            {
                                Exp1 = new Path(STATE_POST.siaDateEnd),
                                Exp2 = new ConstOperand(dateBegin),
                                Operator = CriterionOperator.GreaterOrEqual
                            }
                        },
                        new Criterion
                        {
                            Exp1 = new Path(STATE_POST.siaDateBegin),
                            Exp2 = new Path(WORK_SCHEDULE_ITEM.siaWorkDate) { OwnerQueryLevel = 1 },
                            Operator = CriterionOperator.LessOrEqual
                        },
                        new Criterion(
                            new IsNull(new LexemList { new Path(STATE_POST.siaDateEnd), new ConstOperand(dateEnd) }),
                            new Path(WORK_SCHEDULE_ITEM.siaWorkDate) { OwnerQueryLevel = 1 },
                            CriterionOperator.GreaterOrEqual),
                        new Criterion
                        {
                            Exp1 = new Path(STATE_POST.sipState),
                            Exp2 = new ConstOperand(states.ToArray()),
                            Operator = CriterionOperator.In
                        }
                    }
                };
                ((Criteria)qv.Condition).Add(crit);
            }
            ((Criteria)qv.Condition).Add(new Criterion(new MathOperator
            {
                Sign = MathOperator.MathOperationTypeToString(MathOperationType.BitOr),
                Childs = new LexemList
                {
                    new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission),
                    new ConstOperand((int)(Permissions.WorkSchedulePermission))
                }
            }, new ConstOperand((int)Permissions.WorkSchedulePermission)));

            ((Criteria)qv.Condition).Add(new Criterion(new MathOperator
            {
                Sign = "&",
                Operand1 = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission),
                Operand2 = new ChoiceOperand(16384, RESOURCE._Entity, "Permission")
            }, new ConstOperand(0)));

            ((Criteria)qv.Condition).Add(
                new Criterion
                {
                    Exp1 = new Path(WORK_SCHEDULE_ITEM.siaWorkDate),
                    Exp2 = new ConstOperand(dateBegin),
                    Operator = CriterionOperator.GreaterOrEqual
                });
            ((Criteria)qv.Condition).Add(
                new Criterion
                {
                    Exp1 = new Path(WORK_SCHEDULE_ITEM.siaWorkDate),
                    Exp2 = new ConstOperand(dateEnd),
                    Operator = CriterionOperator.LessOrEqual
                });
            ((Criteria)qv.Condition).Add(new Criterion()
            { Exp1 = new Path(WORK_SCHEDULE_ITEM.siaTimeBegin), Exp2 = new ConstOperand(null), IgnoreCase = true });

            // Besides the filters above, the query requires (Permission | WorkSchedulePermission)
            // to equal WorkSchedulePermission, so Permission has no bit outside that mask. It also
            // requires the Permission bits selected by ChoiceOperand(16384, ...) to be zero, the
            // work date to lie in dateBegin..dateEnd inclusive, and the null TimeBegin comparison
            // to hold.
            QueryValueResult result = qv.Run();
            if (result.Count > 0)
            {
                // Stops at the first row that has a later item. The flag reflects all returned
                // rows, before any permission or patient check drops resources.
                for (int h = 0; h < result.Count; h++)
                {
                    isSchedule = result[h][18] != null;
                    if (isSchedule)
                    {
                        break;
                    }
                }
            }
            foreach (object[] row in result)
            {
                // Rows are grouped by resource and then by schedule item ID from column 9, not the
                // schedule ID in column 10. A repeated item ID for the same resource is ignored,
                // so its first row supplies the counts.
                Guid pID = (Guid)row[0];
                Guid wsID = (Guid)row[9];
                PS_ResInfo rInfo;
                if (!resources.TryGetValue(pID, out rInfo))
                {
                    // Resource-level fields come from the first row seen for that resource.
                    // Columns 1, 6 and 19 are unboxed without null checks, so they must be
                    // non-null. The display name falls back from worker FIO to room name to empty.
                    rInfo = new WS_ResInfo
                    {
                        ResID = pID,
                        ResIDInt = (int)row[19],
                        Permission = (Int32)row[1],
                        Profile = row[2] == null ? string.Empty : (string)row[2],
                        Snils = row[3] == null ? string.Empty : (string)row[3],
                        ResName = row[4] == null ? (row[5] == null ? string.Empty : (string)row[5]) : (string)row[4],
                        SpecID = (Guid)row[6],
                        SpecName = row[7] == null ? string.Empty : (string)row[7],
                        DivName = row[8] == null ? string.Empty : (string)row[8],
                        WSInfos = new Dictionary<Guid, PS_WSInfo>()
                    };
                    resources.Add(pID, rInfo);
                }
                WS_ResInfo wsRInfo = (WS_ResInfo)rInfo;
                PS_WSInfo wsInfo;
                if (!wsRInfo.WSInfos.TryGetValue(wsID, out wsInfo))
                {
                    // A null begin time becomes DateTime.MinValue, which later keeps the item out
                    // of the output. A null end time becomes today's date, which prints as 00:00.
                    // The three counts are unboxed directly and must be non-null.
                    wsInfo = new WS_WSInfo
                    {
                        WSID = (Guid)row[9],
                        Date = (DateTime)row[11],
                        Place = row[12] == null ? string.Empty : (string)row[12],
                        Begin = row[13] == null ? DateTime.MinValue : (DateTime)row[13],
                        End = row[14] == null ? DateTime.Now.Date : (DateTime)row[14],
                        Total = (Int32)row[15],
                        AmbCount = (Int32)row[16],
                        Free = (Int32)row[17],
                        Ids = new List<Guid>()
                    };
                    wsRInfo.WSInfos.Add(wsID, wsInfo);
                }
            }
            // Second query: every state post of the branch whose period overlaps the requested
            // range, regardless of the speciality, post or state filters. It returns resource
            // GUID, state, begin date and end date.
            QueryValue qv2 = new QueryValue
            {
                EntityName = STATE_POST._Entity,
                Value = new LexemList { new Path(new Path(STATE_POST.sipResource, RESOURCE.siaResourceIdGuid)), STATE_POST.sipState, STATE_POST.siaDateBegin, STATE_POST.siaDateEnd },
                Condition = new Criteria
                {
                    new Criterion
                    {
                        Exp1 = new Path(new Path(STATE_POST.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch)),
                        Exp2 = new ConstOperand((branchID))
                    },
                    new Criterion
                    {
                        Exp1 = new Path(STATE_POST.siaDateBegin),
                        Exp2 = new ConstOperand(dateEnd),
                        Operator = CriterionOperator.LessOrEqual
                    },
                    new Criteria(ConditionType.Or)
                    {
                        new Criterion
                        {
                            Exp1 = new Path(STATE_POST.siaDateEnd),
                            Exp2 = new ConstOperand(null)
                        },
                        new Criterion
                        {
                            Exp1 = new Path(STATE_POST.siaDateEnd),
                            Exp2 = new ConstOperand(dateBegin),
                            Operator = CriterionOperator.GreaterOrEqual
                        }
                    }
                }
            };
            // result is reused for the state query, since the main rows are no longer needed once
            // grouped.
            result = qv2.Run();
            foreach (object[] row in result)
            {
                PS_ResInfo rInfo;
                // Posts of resources absent from the main result are skipped. For the rest, the
                // state ID is added once to each work item whose date lies in the post's period,
                // with a null end treated as open. For example, a post from the 1st to the 10th
                // tags items dated the 1st through the 10th inclusive.
                if (resources.TryGetValue((Guid)row[0], out rInfo))
                {
                    Guid stateID = (Guid)row[1];
                    DateTime stateDateBegin = (DateTime)row[2];
                    DateTime? stateDateEnd = (DateTime?)row[3];
                    foreach (WS_WSInfo wsInfo in ((WS_ResInfo)rInfo).WSInfos.Values)
                    {
                        if (wsInfo.Date >= stateDateBegin && (stateDateEnd == null ||
                            wsInfo.Date <= (DateTime)stateDateEnd))
                        {
                            if (!wsInfo.Ids.Contains(stateID))
                            {
                                wsInfo.Ids.Add(stateID);
                            }
                        }
                    }
                }
            }
            // Maps speciality ID to its posts list, so each speciality node is created once and
            // resources of the same speciality share it.
            var specnSpecRaspVrach = new Dictionary<Guid, DataObjectList>();
            DataObject resultDataObject = DataObject.GetNewInstance("work_schedule");
            resultDataObject.SetInt("is_schedule", isSchedule ? 1 : 0);
            DataObjectList list = resultDataObject.SetList("specs");
            Guid patientID = dataObject.GetGuid("patient_id");
            // Loads the patient's registrations (main organization, status, state) once, and the
            // result is walked for every resource that needs a registration check. With no
            // matching patient that loop body never runs, so such resources stay hidden.
            Query patientQuery = new Query(PATIENT._Entity);
            patientQuery.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sipLpuMain));
            patientQuery.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sichStatus));
            patientQuery.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sipState));
            patientQuery.Condition = new Criterion(PATIENT.siaPatientID, new ConstOperand(patientID));
            QueryResult patientResult = patientQuery.Run();
            foreach (KeyValuePair<Guid, PS_ResInfo> item in resources)
            {
                // Permission bit 32 makes a resource conditional. Access starts false and turns
                // true as soon as any work item passes the registration check, and once true it
                // stays true for this resource.
                bool access = true;
                if ((item.Value.Permission & 32) != 0)
                {
                    access = false;
                    foreach (PATIENT patient in patientResult)
                    {
                        Guid pID = patient.PatientID.Value;
                        foreach (WS_WSInfo wsInfo in ((WS_ResInfo)item.Value).WSInfos.Values)
                        {
                            bool ok = false;
                            // The registrations attribute is read through a parameterised step
                            // given the item's work date and false, so the registrations seen can
                            // differ from one date to another.
                            ILexem[] mainSteps = new ILexem[]
                            {
                                new ConstOperand(wsInfo.Date),
                                new ConstOperand(false)
                            };
                            foreach (REGISTRATION reg in (System.Collections.IEnumerable)patient.GetAttribute(new StepString("cRegistrations", new LexemList(mainSteps))))
                            {
                                // Only attached registrations count. When the item carries state
                                // IDs from the second query, the registration's state must be one
                                // of them; when it carries none, the registration's main
                                // organization must equal the requested one.
                                if (reg.Status.Value == (int)REGISTRATION.RegistrationStatus.Attached)
                                {
                                    if (wsInfo.Ids.Count > 0)
                                    {
                                        if (reg.State != null && wsInfo.Ids.Contains(reg.State.StateID.Value))
                                        {
                                            access = true;
                                            ok = true;
                                            break;
                                        }
                                    }
                                    else if (lpuSettings.LpuMain.EqualsTo(reg.LpuMain))
                                    {
                                        access = true;
                                        ok = true;
                                        break;
                                    }
                                }
                            }
                            // An item with no qualifying registration is hidden by clearing its
                            // WSID, which the output loop skips. The resource itself may still be
                            // shown through its other items.
                            if (!ok)
                            {
                                wsInfo.WSID = Guid.Empty;
                            }
                        }
                    }
                }
                // Permission bit 128 adds a further check once access is granted: the resource is
                // skipped entirely unless the query below finds at least one row.
                if (access && (item.Value.Permission & 128) != 0)
                {
                    WS_ResInfo wsRInfo = (WS_ResInfo)item.Value;
                    // Looks for routes to a doctor of this resource's speciality for this patient,
                    // on an ambulance event that is still open and dated within the last month
                    // from DateTime.Now. The route must have no ENTRY_AMBULANCE on the same event
                    // and record.
                    QueryValue qv3 = new QueryValue
                    {
                        EntityName = ROUTE_TO_DOCTOR_INSPECTION._Entity,
                        Value = MEDICAL_RECORD.siaMedicalRecordID,
                        Condition = new Criteria
                        {
                            new Criterion
                            {
                                Exp1 = new Path(ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaSpecialityID),
                                Exp2 = new ConstOperand((wsRInfo.SpecID))
                            },
                            new Criterion
                            {
                                Exp1 = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID),
                                Exp2 = new ConstOperand((patientID))
                            },
                            new Criterion
                            {
                                Exp1 = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate),
                                Exp2 = new ConstOperand(null)
                            },
                            new Criterion
                            {
                                Exp1 = new Path(PRESCRIPTION_RECORD.siaRouteDate),
                                Exp2 = new ConstOperand(DateTime.Now.AddMonths(-1)),
                                Operator = CriterionOperator.GreaterOrEqual
                            },
                            new CriterionExists
                            {
                                Not= true,
                                EntityName = ENTRY_AMBULANCE._Entity,
                                Condition = new Criteria
                                {
                                    new Criterion
                                    {
                                        Exp1 = new Path(ENTRY_AMBULANCE.sipAmbulanceEvent),
                                        Exp2 = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent){OwnerQueryLevel=1}
                                    },
                                    new Criterion
                                    {
                                        Exp1 = new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.siaMedicalRecordID),
                                        Exp2 = new Path(MEDICAL_RECORD.siaMedicalRecordID){OwnerQueryLevel=1}
                                    }
                                }
                            }
                        }
                    };
                    // continue bypasses the output block, so a resource with no qualifying route
                    // appears nowhere in the response, not even under its speciality.
                    if (qv3.Run().Count == 0)
                    {
                        continue;
                    }
                }
                if (access)
                {
                    WS_ResInfo wsRInfo = (WS_ResInfo)item.Value;
                    DataObjectList specItem;
                    // A speciality node is created on the first accessible resource of that
                    // speciality, so specialities with no accessible resource are never written.
                    if (!specnSpecRaspVrach.TryGetValue(wsRInfo.SpecID, out specItem))
                    {
                        DataObject spec = list.Add("spec");
                        spec.SetGuid("id", wsRInfo.SpecID);
                        spec.SetString("name", wsRInfo.SpecName);
                        specItem = spec.SetList("posts");
                        specnSpecRaspVrach.Add(wsRInfo.SpecID, specItem);
                    }
                    DataObject doctor = specItem.Add("post");
                    doctor.SetString("guid", wsRInfo.ResID.ToString());
                    doctor.SetString("fio", wsRInfo.ResName);
                    doctor.SetString("profile", wsRInfo.Profile);
                    // state is always written as an empty string.
                    doctor.SetString("state", string.Empty);
                    doctor.SetString("snils", wsRInfo.Snils);
                    doctor.SetString("division", wsRInfo.DivName);
                    DataObjectList workDates = doctor.SetList("workdates");

                    // An item is written only if its WSID is non-empty, it has a begin time and no
                    // item already written has the same date. A skipped item does not claim its
                    // date, so a later item on that date can still be written.
                    List<DateTime> addedDates = new List<DateTime>();
                    foreach (WS_WSInfo wsInfo in wsRInfo.WSInfos.Values)
                    {
                        if (wsInfo.WSID != Guid.Empty && !addedDates.Contains(wsInfo.Date) && wsInfo.Begin != DateTime.MinValue)
                        {
                            addedDates.Add(wsInfo.Date);
                            DataObject dt = workDates.Add("workdate");
                            dt.SetString("date", wsInfo.Date.ToString("yyyy-MM-dd"));
                            dt.SetString("timebegin", wsInfo.Begin.ToString("HH:mm"));
                            dt.SetString("timeend", wsInfo.End.ToString("HH:mm"));
                            dt.SetString("place", wsInfo.Place);
                            Decimal availableQuota = default(Decimal);
                            // available comes from RegistryQuotaProcess.GetResourceQuotaData, fed
                            // with the integer resource ID, the work date, the entry-log count and
                            // the column 15 ticket count. Its Number1 is written as decimal text.
                            availableQuota = RegistryQuotaProcess.GetResourceQuotaData(wsRInfo.ResIDInt, wsInfo.Date, 2, wsInfo.AmbCount, 0, 0, wsInfo.Total, 0).Number1;
                            dt.SetString("available", availableQuota.ToString());
                            // tickets is the column 17 count. wsid is written only when that count
                            // is positive, so items without such tickets are listed but carry no
                            // item ID.
                            dt.SetString("tickets", wsInfo.Free.ToString());
                            if (wsInfo.Free > 0)
                            {
                                dt.SetString("wsid", wsInfo.WSID.ToString());
                            }
                        }
                    }
                }
            }
            // Returned even when no resource is accessible, in which case specs is an empty list.
            return resultDataObject;
        }
    }
}
