/*
 * Builds the schedule view of one resource's work week for a remote registration client. It
 * returns one WSItem per work schedule item of the week, each with its reception hours and its
 * tickets; when a channel is given, each item also gets ticket counts and an available-quota
 * figure. GetWorkScheduleItems runs one query for the week's items and one for all tickets of the
 * week, then groups the tickets by item in memory before walking the items. The resource's
 * schedule current on each work date decides which ticket times belong to a medical service or an
 * entry place, and so which tickets are hidden or made read-only. When a Date is passed, a
 * free-ticket lookup runs first and may switch the week or end the call early.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;

using VCLib.Crypto;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Common;
using AKUZ.Entities;
using PELVETEC.Processes;
using VCLib.Common;

using System.IO.Compression;
using PriteTra.Server;
using PriteTra.Entities;
using PriteTra.Common.Fields;
using VCLib.SDProcessing;
using ObjectField_ = PriteTra.Common.Fields.ObjectField_;
using ICSharpCode.SharpZipLib.Zip;
using ExcelDataReader;
using PriteTra.Smev;
using PriteTra.Entities.FIAS;
using SMEVExchange.Common;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
    internal partial class RemoteLPUProcessHandler : BaseHandler
    {
        /// <summary>
        /// Reads all of its input from processObject; ru is used only to supply the owner ID when
        /// no PostID is given. Returns a WorkSchedule object with a WSItems list. If a requested
        /// Date has no free ticket it returns an empty WorkSchedule, and if the free ticket falls
        /// in the requested week it returns the free-ticket object itself.
        /// </summary>
        private static DataObject GetWorkScheduleItems(DataObject processObject, REMOTE_USER ru)
        {
            // WeekID and ResourceGroupID must be GUID strings, because new Guid throws on anything
            // else.
            Guid weekID = new Guid(processObject.GetString("WeekID"));
            int resourceID = processObject.GetInt("ResourceID");
            // The resource ID is compared as a string, both in the queries and against the entries
            // of the Services lists.
            string sResourceID = resourceID.ToString();
            int regMode = processObject.GetInt("RegMode");
            Guid resourceGroupID = new Guid(processObject.GetString("ResourceGroupID"));
            string sPostID = processObject.GetString("PostID", true);
            // A missing or non-numeric PostID gives -1. The value is used only when PostID is
            // non-empty, through the GetGroup call on the next line.
            int postID = int.TryParse(sPostID, out int inPostID) ? inPostID : -1;
            string sDivisionID = processObject.GetString("DivisionID", true);
            // endSPID is the group from RegistryQuotaProcess.GetGroup and is computed only when a
            // PostID is given; a missing DivisionID is passed as Guid.Empty. It becomes the owner
            // ID for quota counting below.
            Guid? endSPID = string.IsNullOrEmpty(sPostID) ? null : RegistryQuotaProcess.GetGroup(resourceID, postID, string.IsNullOrEmpty(sDivisionID) ? Guid.Empty : new Guid(sDivisionID));
            string rlpu = processObject.GetString("lpu_code");
            // rlpu and ulpu are compared case-insensitively when the patient-name column is built.
            // When they differ, names of entries that are not the requesting LPU's own remote
            // entries are masked.
            string ulpu = processObject.GetString("UserLpuCode", true);
            QueryResult states = null;
            Guid? serviceID = null;

            // In State mode the STATE_POST periods loaded here (begin and end dates) are checked
            // for each work date below. An item whose date lies outside every period is output
            // with zero counts.
            if (regMode == (int)RegistryData.RegMode.State)
            {
                var c = new Criteria
                {
                    new Criterion(STATE_POST.sipState, new ConstOperand(resourceGroupID)),
                    new Criterion(STATE_POST.sipResource, new ConstOperand(sResourceID))
                };
                var query = new Query(STATE_POST._Entity, c)
                {
                    IsolationLevel = IsolationLevel.ReadUncommitted,
                    ReturnAttributes = new PathsCollection(STATE_POST.siaDateBegin)
                };
                query.ReturnAttributes.Add(STATE_POST.siaDateEnd);
                states = query.Run();
            }
            else if (regMode == (int)ChoiceValues.MedicalServiceReceipt.ServiceGroup)
            {
                // In ServiceGroup mode, serviceID picks the medical service whose reserved ticket
                // times stay bookable. An explicit MedicalServiceID takes precedence over the
                // Services list.
                if (processObject.Contains("MedicalServiceID"))
                {
                    serviceID = processObject.GetGuid("MedicalServiceID");
                }
                else if (processObject.Contains("Services"))
                {
                    foreach (DataObject msObject in processObject.GetList("Services"))
                    {
                        // Resources holds semicolon-separated resource IDs: "12;34;" splits into
                        // "12", "34" and an empty entry, and the length check skips the empty one.
                        // The loop has no break, so the last service that lists the resource wins.
                        string[] resourceIDs = msObject.GetString("Resources").Split(new char[] { ';' });
                        foreach (string rID in resourceIDs)
                        {
                            if (rID.Length > 0 && sResourceID == rID)
                            {
                                serviceID = msObject.GetGuid("ID");
                            }
                        }
                    }
                }
            }
            // Loads the resource with its current schedule items, their days-of-week masks and
            // their time ranges, including the medical service and entry place of typed ranges.
            // This lets the per-date loop classify ticket times without further queries.
            var wsQuery = new Query(RESOURCE._Entity,
                new Criterion(RESOURCE.siaResourceID, new ConstOperand(sResourceID)))
            {
                Top = 1,
                ReturnAttributes = new PathsCollection { new Path(RESOURCE.sipCurrentSchedule, RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sichDaysOfWeek),
                    new Path(RESOURCE.sipCurrentSchedule, RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleTimes, SCHEDULE_TIME.siaBeginTime),
                    new Path(RESOURCE.sipCurrentSchedule, RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleTimes, SCHEDULE_TIME.siaEndTime),
                    new Path(RESOURCE.sipCurrentSchedule, RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleTimes, new StepAs("AKUZ.MEDICAL_SERVICE_TIME"), MEDICAL_SERVICE_TIME.sipMedicalService, MEDICAL_SERVICE.siaCode),
                    new Path(RESOURCE.sipCurrentSchedule, RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleTimes, new StepAs("AKUZ.ENTRY_PLACE_TIME"), ENTRY_PLACE_TIME.sichEntryPlace) }
            };
            // The as cast leaves resource null when the row is not a RESOURCE. In that case no
            // schedule item is found for any date, and no ticket is hidden or made read-only.
            RESOURCE resource = wsQuery.Run()[0] as RESOURCE;

            DataObject listObject = DataObject.GetNewInstance("WorkSchedule");
            // With a Date, the free ticket returned by GetFreeTicket decides the week, not WeekID
            // alone.
            if (processObject.Contains("Date"))
            {
                // IsNewPolyclinic is passed here and is also used below to keep booked tickets in
                // entry-place ranges in the list.
                DataObject ticketObject = GetFreeTicket(processObject.GetDateTime("Date"), sResourceID, processObject.GetBool("IsNewPolyclinic"));
                if (ticketObject == null)
                {
                    return listObject;
                }

                // If the free ticket lies in the requested week, the ticket object is returned as
                // is and no schedule is built here. Otherwise the week switches to the ticket's
                // week, and the ticket, week and date are copied into the result.
                if (object.Equals(weekID, ticketObject.GetGuid("WorkSchedule")))
                {
                    return ticketObject;
                }
                else
                {
                    weekID = ticketObject.GetGuid("WorkSchedule");
                    listObject.SetGuid("Ticket", ticketObject.GetGuid("Ticket"));
                    listObject.SetGuid("WorkSchedule", weekID);
                    listObject.SetDateTime("Date", ticketObject.GetDateTime("Date"));
                }
            }

            // WSItems is created before the item query, so a week with no items still returns an
            // empty list.
            DataObjectList dolist = listObject.SetList("WSItems");
            // Reads the week's work schedule items. Columns by index: 0 item ID, 1 work date, 2
            // place code, 3 begin time, 4 end time, 5 moment. With a channel, 6 to 9 are the
            // counts added below and 10 is NonQuotaDays; without one, NonQuotaDays lands at 6 and
            // is not read.
            QueryValue q = new QueryValue()
            {
                IsolationLevel = IsolationLevel.ReadUncommitted,
                EntityName = WORK_SCHEDULE_ITEM._Entity,
                Condition = new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule), new BaseObjectOperand(WORK_SCHEDULE._Entity, weekID))
            };
            // Lexems added to ll become result columns in the order they are added.
            LexemList ll = new LexemList();
            q.Value = ll;

            ll.Add(new Path(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID));
            ll.Add(new Path(WORK_SCHEDULE_ITEM.siaWorkDate));
            ll.Add(new Path(WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaCode));
            ll.Add(new Path(WORK_SCHEDULE_ITEM.siaTimeBegin));
            ll.Add(new Path(WORK_SCHEDULE_ITEM.siaTimeEnd));
            ll.Add(new Path(WORK_SCHEDULE_ITEM.siaMoment));

            // A zero channel skips all count columns and all quota output.
            int channel = processObject.GetInt("Channel");
            int entryKind = processObject.GetInt("EntryKind");
            int payType = processObject.GetInt("PayType");

            // Self-service always uses the Other entry place; otherwise EntryPlace is taken only
            // when present. A null entryPlace means no ENTRY_PLACE_TIME range applies, so no
            // ticket is hidden because of an entry place.
            int? entryPlace = (entryKind == (int)ChoiceValues.EntryKind.Selfservice) ?
                    (int)ENTRY_BASE.OperatorEntryPlace.Other :
                    processObject.Contains("EntryPlace") ? processObject.GetInt("EntryPlace") : (int?)null;

            // если регистратура по квоте, то uid учетной записи ЕПГУ
            Guid? ownerID = string.IsNullOrEmpty(sPostID) ?
                (ru == null ? (Guid?)null : ru.RemoteUserID.Value) :
                endSPID;

            // The add order here fixes the indexes that are later read from result[6] to
            // result[9].
            if (channel != 0)
            {
                const string entryBaseNameSpace = "AKUZ";

                // Column 6 counts the primary tickets (types inherited from AKUZ.PRIMARY_TICKET)
                // on the current item. OwnerQueryLevel = 1 ties the subquery to the outer item
                // row.
                var pQuery = new QueryValue()
                {
                    EntityName = TICKET._Entity,
                    Condition = new Criteria
                    {
                        new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.PRIMARY_TICKET"), CriterionOperator.InheritedFrom),
                        new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkScheduleItemID), new Path(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID) {OwnerQueryLevel = 1}),
                    },
                    Value = new Count()
                };
                ll.Add(pQuery);

                // Column 7 counts this owner's ENTRY_LOG rows with the same channel, resource,
                // work date, entry kind and pay type. The constant 0 keeps the column in place
                // when there is no owner.
                if (ownerID.HasValue)
                {
                    pQuery = new QueryValue()
                    {
                        EntityName = ENTRY_LOG._Entity,
                        Condition = new Criteria
                        {
                            new Criterion(new Path(ENTRY_LOG.sichChannel), new ConstOperand(channel)),
                            new Criterion(new Path(ENTRY_LOG.sipResource), new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource) {OwnerQueryLevel = 1}),
                            new Criterion(new Path(ENTRY_LOG.siaWorkDate), new Path(WORK_SCHEDULE_ITEM.siaWorkDate) {OwnerQueryLevel = 1}),
                            new Criterion(new Path(ENTRY_LOG.siaOwnerID), new ConstOperand(ownerID.Value)),
                            new Criterion(new Path(ENTRY_LOG.sichEntryKind), new ConstOperand(entryKind)),
                            new Criterion(new Path(ENTRY_LOG.sichPayType), new ChoiceOperand(payType, "AKUZ.ENTRY_LOG", "PayType"))
                        },
                        Value = new Count()
                    };
                    ll.Add(pQuery);
                }
                else
                {
                    ll.Add(new ConstOperand(0));
                }

                // Column 8 is the same ENTRY_LOG count without the owner filter, so it covers all
                // owners for the day.
                pQuery = new QueryValue()
                {
                    EntityName = ENTRY_LOG._Entity,
                    Condition = new Criteria
                    {
                        new Criterion(new Path(ENTRY_LOG.sichChannel), new ConstOperand(channel)),
                        new Criterion(new Path(ENTRY_LOG.sipResource), new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource) {OwnerQueryLevel = 1}),
                        new Criterion(new Path(ENTRY_LOG.siaWorkDate), new Path(WORK_SCHEDULE_ITEM.siaWorkDate) {OwnerQueryLevel = 1}),
                        new Criterion(new Path(ENTRY_LOG.sichEntryKind), new ConstOperand(entryKind)),
                        new Criterion(new Path(ENTRY_LOG.sichPayType), new ChoiceOperand(payType, "AKUZ.ENTRY_LOG", "PayType"))
                    },
                    Value = new Count()
                };
                ll.Add(pQuery);

                // Column 9 counts the item's primary tickets with no entry attached, which are the
                // free ones. It becomes FreeTickets and caps Available.
                pQuery = new QueryValue()
                {
                    EntityName = TICKET._Entity,
                    Condition = new Criteria
                    {
                        new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.PRIMARY_TICKET"), CriterionOperator.InheritedFrom),
                        new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkScheduleItemID), new Path(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID) {OwnerQueryLevel = 1}),
                        new Criterion(new Path(TICKET.sipEntryBase), new ConstOperand(null))
                    },
                    Value = new Count()
                };
                ll.Add(pQuery);
            }
            // NonQuotaDays is read through the item's work schedule and resource. Dates closer to
            // today than this many days get Available from free tickets only.
            ll.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaNonQuotaDays));
            // Ordering by item ID fixes the order of WSItems in the output.
            q.AddLexemToOrderBy(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID);

            QueryValueResult ws = q.Run();

            Dictionary<Guid, List<TicketInfo>> ticketGroup = null;
            // Tickets are read only when the week has items, which also makes ticketGroup non-null
            // wherever the item loop uses it. At most 10000 tickets of the week are read.
            if (ws.Count > 0)
            {
                //Tickets
                QueryValue q1 = new QueryValue()
                {
                    Top = 10000,
                    IsolationLevel = IsolationLevel.ReadUncommitted,
                    EntityName = TICKET._Entity
                };
                Criteria cr = new Criteria();
                if (processObject.Contains("TicketType"))
                {
                    cr.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(TICKET.TicketTypeEntity(processObject.GetInt("TicketType"))), CriterionOperator.InheritedFrom));
                }
                cr.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule), new BaseObjectOperand(WORK_SCHEDULE._Entity, weekID)));
                cr.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(SECONDARY_TICKET._Entity), CriterionOperator.InheritedFrom, true));

                q1.Condition = cr;

                LexemList ll1 = new LexemList();
                q1.Value = ll1;

                // Ticket columns by index: 0 ID, 1 number, 2 time, 3 category, 4 type, 5 schedule
                // item, 6 entry, 7 entry type, 8 entry kind read through ENTRY_PRE. The columns
                // added below are 9 display name, 10 medical service, 11 service code and name,
                // and 12 waiting list.
                ll1.Add(new Path(TICKET.siaTicketID));
                ll1.Add(new Path(TICKET.siaNumber));
                ll1.Add(new Path(TICKET.siaTicketTime));
                ll1.Add(new Path(TICKET.sichCategory));
                ll1.Add(new Path(TICKET.sichTicketType));
                ll1.Add(new Path(TICKET.sipWorkScheduleItem));
                ll1.Add(new Path(TICKET.sipEntryBase));
                ll1.Add(new Path(TICKET.sipEntryBase, ENTRY_BASE.siaType));
                ll1.Add(new Path(TICKET.sipEntryBase, new StepAs(ENTRY_PRE._Entity), ENTRY_BASE.sichEntryKind));

                // For a user from another LPU, only remote entries made by users of that LPU show
                // a name, in the form <<<<last first [patronymic]>>>>. Other booked tickets show
                // *** and free tickets an empty string.
                if (StringComparer.InvariantCultureIgnoreCase.Compare(rlpu, ulpu) != 0)
                {
                    Criteria cr1 = new Criteria
                    {
                        new Criterion(new Path(TICKET.sipEntryBase, ENTRY_BASE.siaType), new ConstOperand(BaseObject.GetObjectDescription(REMOTE_ENTRY._Entity).Index)),
                        new Criterion(new Path(TICKET.sipEntryBase, new StepAs(REMOTE_ENTRY._Entity), REMOTE_ENTRY.sipRemoteDirection, REMOTE_DIRECTION.sipRemoteUser, REMOTE_USER.sipLpuUser, LPU_MAIN.siaCode), new ConstOperand(ulpu))
                    };
                    // The patronymic part is empty when missing, otherwise a space plus the
                    // patronymic. So last name L and first name F with no patronymic give <<<<L
                    // F>>>>.
                    Case fatherName = new Case().If(new Criterion(new Path(TICKET.sipEntryBase, new StepAs(REMOTE_ENTRY._Entity), REMOTE_ENTRY.sipRemoteDirection, REMOTE_DIRECTION.siaFatherName), new ConstOperand(null)), new ConstOperand(String.Empty)).Else(new MathOperator
                    {
                        Sign = "+",
                        Operand1 = new ConstOperand(" "),
                        Operand2 = new Path(TICKET.sipEntryBase, new StepAs(REMOTE_ENTRY._Entity), REMOTE_ENTRY.sipRemoteDirection, REMOTE_DIRECTION.siaFatherName)
                    });
                    ll1.Add(new Case().If(cr1, new MathOperator
                    {
                        Sign = "+",
                        Operand1 = new MathOperator
                        {
                            Sign = "+",
                            Operand1 = new MathOperator
                            {
                                Sign = "+",
                                Operand1 = new MathOperator
                                {
                                    Sign = "+",
                                    Operand1 = new MathOperator
                                    {
                                        Sign = "+",
                                        Operand1 = new ConstOperand("<<<<"),
                                        Operand2 = new Path(TICKET.sipEntryBase, new StepAs(REMOTE_ENTRY._Entity), REMOTE_ENTRY.sipRemoteDirection, REMOTE_DIRECTION.siaLastName)
                                    },
                                    Operand2 = new ConstOperand(" ")
                                },
                                Operand2 = new Path(TICKET.sipEntryBase, new StepAs(REMOTE_ENTRY._Entity), REMOTE_ENTRY.sipRemoteDirection, REMOTE_DIRECTION.siaFirstName)
                            },
                            Operand2 = fatherName
                        },
                        Operand2 = new ConstOperand(">>>>")
                    }).Else(new Case().
                     If(new Criterion(TICKET.sipEntryBase, new ConstOperand(null)), new ConstOperand(String.Empty)).
                     Else(new ConstOperand("***"))
                    ));
                }
                else
                {
                    // For a user from the same LPU, the name depends on the entry type. Sick call,
                    // clinic examination and ambulance-card entries use the patient's FIO, and
                    // EPGU entries use their own FIO. Pre-entries use the stored name between <<
                    // and >>, and remote entries the direction's name between <<<< and >>>>.
                    var siaPatientName = PATIENT.siaFIO;
                    var pathPatientName = new Path(TICKET.sipEntryBase, new StepAs("AKUZ.ENTRY_TO_SICK_CALL"), ENTRY_TO_SICK_CALL.sipSickCallBaseObject, SICK_CALL_BASE.sipPatient, siaPatientName);

                    // The Case chain is tested in order, and any type not listed gives an empty
                    // string. All types in the In list read the patient through the
                    // ENTRY_AMBULANCE path.
                    ll1.Add(new Case().
                      If(new Criterion(new Path(TICKET.sipEntryBase, ENTRY_BASE.siaType), new ConstOperand(BaseObject.GetObjectDescription(ENTRY_TO_SICK_CALL._Entity).Index)), pathPatientName).
                      Else(new Case().
                        If(new Criterion(new Path(TICKET.sipEntryBase, ENTRY_BASE.siaType), new ConstOperand(BaseObject.GetObjectDescription(CLINIC_EXAMINATION_ENTRY._Entity).Index)), new Path(TICKET.sipEntryBase, new StepAs(CLINIC_EXAMINATION_ENTRY._Entity), CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sipPatient, siaPatientName)).
                        Else(new Case().
                          If(new Criterion(new Path(TICKET.sipEntryBase, ENTRY_BASE.siaType), new ConstOperand(BaseObject.GetObjectDescription(EPGU_ENTRY._Entity).Index)), new Path(TICKET.sipEntryBase, new StepAs(EPGU_ENTRY._Entity), EPGU_ENTRY.siaFIO)).
                          Else(new Case().
                            If(new Criterion(new Path(TICKET.sipEntryBase, ENTRY_BASE.siaType), new ConstOperand(BaseObject.GetObjectDescription(ENTRY_PRE._Entity).Index)), new MathOperator
                            {
                                Operand1 = new ConstOperand("<<"),
                                Operand2 = new MathOperator
                                {
                                    Operand1 = new Path(TICKET.sipEntryBase, new StepAs(ENTRY_PRE._Entity), ENTRY_PRE.siaPatientName),
                                    Operand2 = new ConstOperand(">>")
                                }
                            })
                            .Else(
                              new Case().If(new Criterion(new Path(TICKET.sipEntryBase, ENTRY_BASE.siaType), new ConstOperand(BaseObject.GetObjectDescription(REMOTE_ENTRY._Entity).Index)), new MathOperator
                              {
                                  Operand1 = new MathOperator
                                  {
                                      Operand1 = new ConstOperand("<<<<"),
                                      Operand2 = new MathOperator
                                      {
                                          Operand1 = new Path(TICKET.sipEntryBase, new StepAs(REMOTE_ENTRY._Entity), REMOTE_ENTRY.sipRemoteDirection, REMOTE_DIRECTION.siaLastName),
                                          Operand2 = new MathOperator
                                          {
                                              Operand1 = new ConstOperand(" "),
                                              Operand2 = new MathOperator
                                              {
                                                  Operand1 = new Path(TICKET.sipEntryBase, new StepAs(REMOTE_ENTRY._Entity), REMOTE_ENTRY.sipRemoteDirection, REMOTE_DIRECTION.siaFirstName),
                                                  Operand2 = new Case().If(
                                                      new Criterion(new Path(TICKET.sipEntryBase, new StepAs(REMOTE_ENTRY._Entity), REMOTE_ENTRY.sipRemoteDirection, REMOTE_DIRECTION.siaFatherName), new ConstOperand(null)),
                                                      new ConstOperand(String.Empty)
                                                  ).Else(new MathOperator()
                                                  {
                                                      Operand1 = new ConstOperand(" "),
                                                      Operand2 = new Path(TICKET.sipEntryBase, new StepAs(REMOTE_ENTRY._Entity), REMOTE_ENTRY.sipRemoteDirection, REMOTE_DIRECTION.siaFatherName)
                                                  })
                                              }
                                          }
                                      }
                                  },
                                  Operand2 = new ConstOperand(">>>>")
                              })
                                .Else(
                                  new Case().If(new Criterion(new Path(TICKET.sipEntryBase, ENTRY_BASE.siaType), new ConstOperand(new int[]
                                  {
                                    BaseObject.GetObjectDescription(ENTRY_AMBULANCE._Entity).Index,
                                    BaseObject.GetObjectDescription(ENTRY_TO_DOCTOR_INSPECTION._Entity).Index,
                                    BaseObject.GetObjectDescription(ENTRY_TO_DOCTOR_INSPECTION_RE._Entity).Index,
                                    BaseObject.GetObjectDescription(ENTRY_TO_MEDSERVICE._Entity).Index,
                                    BaseObject.GetObjectDescription(SELF_SERVICE_ENTRY._Entity).Index,
                                    BaseObject.GetObjectDescription(SICK_CALL_ACCEPT_LINK._Entity).Index,
                                    BaseObject.GetObjectDescription(ENTRY_TO_TELECONSULTATION._Entity).Index,
                                    BaseObject.GetObjectDescription(SICK_CALL_ACCEPT_LINK_ADD._Entity).Index,
                                    BaseObject.GetObjectDescription(ENTRY_DISPANSERISATION._Entity).Index
                                }
                                   ), CriterionOperator.In), new Path(TICKET.sipEntryBase, new StepAs(ENTRY_AMBULANCE._Entity), ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, siaPatientName)).
                                  Else(new ConstOperand(String.Empty))
                                ))
                          ))

                      )
                    );
                }

                // Column 10 is the medical service of a medical-service entry, and column 11 joins
                // its code and name with |. Both are copied only for that entry type.
                ll1.Add(new Path(TICKET.sipEntryBase, new StepAs(ENTRY_TO_MEDSERVICE._Entity), ENTRY_TO_MEDSERVICE.sipMedicalService));
                ll1.Add(new MathOperator
                {
                    Operand1 = new Path(TICKET.sipEntryBase, new StepAs(ENTRY_TO_MEDSERVICE._Entity), ENTRY_TO_MEDSERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode),
                    Operand2 = new MathOperator
                    {
                        Operand1 = new ConstOperand("|"),
                        Operand2 = new Path(TICKET.sipEntryBase, new StepAs(ENTRY_TO_MEDSERVICE._Entity), ENTRY_TO_MEDSERVICE.sipMedicalService, MEDICAL_SERVICE.siaName)
                    }
                });

                // Column 12 is non-null when the ambulance entry has a waiting-list value; only
                // null versus non-null matters.
                ll1.Add(new Path(TICKET.sipEntryBase, new StepAs(ENTRY_AMBULANCE._Entity), ENTRY_AMBULANCE.silWaitingList));

                var tic = q1.Run();
                // Sorting by schedule item (column 5) and then ticket time (column 2) keeps each
                // item's tickets together and in time order. The grouping loop depends on this: a
                // second run for the same item would call Dictionary.Add with a duplicate key.
                tic.Sort(new[] { 5, 2 });

                ticketGroup = new Dictionary<Guid, List<TicketInfo>>();
                Guid tmp = Guid.Empty;
                List<TicketInfo> tlist = null;
                foreach (object[] item in tic)
                {
                    // A new group starts whenever the item changes. tmp starts as Guid.Empty, so
                    // the first row always opens a group.
                    if (!object.Equals(tmp, item[5]))
                    {
                        tmp = (Guid)item[5];
                        tlist = new List<TicketInfo>();
                        ticketGroup.Add(tmp, tlist);
                    }
                    // ID, number, time, category and type are cast directly, so every ticket row
                    // must have them. Only the entry and waiting-list columns are null-checked.
                    TicketInfo ti = new TicketInfo
                    {
                        TicketID = ((Guid)item[0]).ToString(),
                        Number = (int)item[1],
                        TicketTime = (DateTime)item[2],
                        Category = (int)item[3],
                        TicketType = (int)item[4],
                        WaitingList = item[12] != null,
                    };
                    // Entry details are filled only for booked tickets. IsReserve takes the
                    // pre-entry kind or 0, and a missing display name falls back to a fixed
                    // reserved label.
                    if (item[6] != null)
                    {
                        ti.EntryID = ((Guid)item[6]).ToString();
                        ti.EntryType = (int)item[7];
                        ti.IsReserve = item[8] == null ? 0 : (int)item[8];
                        ti.EntryDN = item[9] == null ? "Зарезервировано" : (string)item[9];
                        if (ti.EntryType == BaseObject.GetObjectDescription(ENTRY_TO_MEDSERVICE._Entity).Index)
                        {
                            ti.MedServID = ((Guid)item[10]).ToString();
                            ti.MedServDN = (string)item[11];
                        }
                    }
                    tlist.Add(ti);
                }
            }

            // Today's date from LocalConfiguration is the base for the NonQuotaDays check.
            DateTime currDate = LocalConfiguration.GetDateTime().Date;
            foreach (object[] result in ws)
            {
                DataObject r = dolist.Add("WSItem");
                Guid iID = (Guid)result[0];
                r.SetString("ID", iID.ToString());
                DateTime workDate = (DateTime)result[1];
                r.SetDateTime("WorkDate", workDate);
                r.SetString("Place", (result[2] == null ? String.Empty : (String)result[2]));
                // Takes the resource schedule current on this work date, so a schedule change
                // within the week applies day by day. It is null when there is no resource or no
                // such schedule.
                RESOURCE_SCHEDULE crs = resource?.GetAttribute(new StepString(RESOURCE.pCurrentSchedule, new LexemList(1) { new ConstOperand(workDate) })) as RESOURCE_SCHEDULE;
                SCHEDULE_ITEM si = null;
                if (crs != null)
                {
                    // DayOfWeek counts from Sunday = 0. RegistrationEntryHolder.DayOfWeeks maps it
                    // to the bit tested in each item's DaysOfWeek mask, and the first matching
                    // schedule item is used.
                    int dayOfWeek = (int)workDate.DayOfWeek;
                    foreach (SCHEDULE_ITEM item in crs.ScheduleItems)
                    {
                        if ((item.DaysOfWeek.Value & RegistrationEntryHolder.DayOfWeeks[dayOfWeek]) > 0)
                        {
                            si = item;
                            break;
                        }
                    }
                }
                // Sorts the day's ticket time ranges: msTimes for the selected medical service,
                // rgTimes for any other medical service, and epTimes for entry-place ranges whose
                // mask has the BitEntryPlace bit of entryPlace set. A list left null turns its
                // check below off.
                List<TimeSpan[]> msTimes = null;
                List<TimeSpan[]> epTimes = null;
                List<TimeSpan[]> rgTimes = null;
                if (si != null)
                {
#pragma warning disable 0184
                    foreach (SCHEDULE_TIME st in si.ScheduleTimes)
                    {
                        // A medical-service range goes to msTimes only when it matches serviceID.
                        // With no serviceID, every such range goes to rgTimes.
                        if (st is MEDICAL_SERVICE_TIME medst)
                        {
                            // талоны по услуге
                            if (serviceID.HasValue && object.Equals(serviceID.Value, medst.MedicalService.MedicalServiceID.Value))
                            {
                                if (msTimes == null) msTimes = new List<TimeSpan[]>();
                                msTimes.Add(new TimeSpan[] { medst.BeginTime.Value.TimeOfDay, medst.EndTime.Value.TimeOfDay });
                            }
                            else
                            {
                                if (rgTimes == null) rgTimes = new List<TimeSpan[]>();
                                rgTimes.Add(new TimeSpan[] { medst.BeginTime.Value.TimeOfDay, medst.EndTime.Value.TimeOfDay });
                            }
                        }
                        else if (st is ENTRY_PLACE_TIME && entryPlace.HasValue && (BitEntryPlace[entryPlace.Value] & ((ENTRY_PLACE_TIME)st).EntryPlace.Value) > 0)
                        {
                            //статичные талоны по заявителю
                            if (epTimes == null) epTimes = new List<TimeSpan[]>();
                            epTimes.Add(new TimeSpan[] { ((ENTRY_PLACE_TIME)st).BeginTime.Value.TimeOfDay, ((ENTRY_PLACE_TIME)st).EndTime.Value.TimeOfDay });
                        }
                    }
                    #pragma warning restore 0184
                }

                // Проверка для специализаций
                if (states != null && states.Count > 0)
                {
                    // An item passes when some state period covers its work date: the begin date
                    // is on or before it, and the end date is open or on or after it. Items
                    // outside every period get an empty Surgery and 0/0 counts, and their tickets
                    // and quota are skipped.
                    bool flag = false;
                    foreach (STATE_POST item in states)
                    {
                        if (workDate >= item.DateBegin.Value && (item.DateEnd.IsNull || item.DateEnd.Value >= workDate))
                        {
                            flag = true;
                            break;
                        }
                    }
                    if (!flag)
                    {
                        r.SetString("Surgery", String.Empty);
                        r.SetString("TalonTotal", "0/0");
                        r.SetString("TalonIssue", "0/0");
                        continue;
                    }
                }

                // Begin and end times are set only when present.
                if (result[3] != null)
                {
                    r.SetDateTime("TimeBegin", (DateTime)result[3]);
                }
                if (result[4] != null)
                {
                    r.SetDateTime("TimeEnd", (DateTime)result[4]);
                }
                string surgery = String.Empty;
                // Surgery is shown only when both times exist; for example, 08:00 and 14:00 give
                // 08:00-14:00.
                if (result[3] != null && result[4] != null)
                {
                    surgery = String.Format("{0:HH:mm}-{1:HH:mm}", result[3], result[4]);
                }
                r.SetString("Surgery", surgery);

                int t1 = 0, t2 = 0, t1ep = 0, t2ep = 0;
                DataObjectList dolistTickets = r.SetList("Tickets");

                // An item with no tickets still gets an empty Tickets list and 0/0 counts.
                if (ticketGroup.TryGetValue(iID, out List<TicketInfo> tinfo))
                {
                    foreach (TicketInfo ti in tinfo)
                    {
                        // Tickets in the caller's entry-place ranges are left out of both the list
                        // and the counts. The exception is booked tickets when IsNewPolyclinic is
                        // set.
                        if (epTimes != null && TimeSpanContains(ti.TicketTime.TimeOfDay, epTimes) && !(processObject.GetBool("IsNewPolyclinic") && ti.EntryID != null))
                        {
                            continue;
                        }

                        DataObject t = dolistTickets.Add("Ticket");
                        // With a selected service, every ticket outside its ranges is read-only.
                        // Without one, only tickets inside other services' ranges are.
                        if (msTimes != null)
                        {
                            if (!TimeSpanContains(ti.TicketTime.TimeOfDay, msTimes))
                            {
                                t.SetString("readonly", "1"); // запрещаем взять талон РСС талонов для других услуг
                            }
                        }
                        else if (rgTimes != null && TimeSpanContains(ti.TicketTime.TimeOfDay, rgTimes))
                        {
                            t.SetString("readonly", "1");
                        }

                        t.SetString("ID", ti.TicketID);
                        t.SetInt("Number", ti.Number);
                        t.SetDateTime("TicketTime", ti.TicketTime);
                        t.SetInt("Category", ti.Category);
                        t.SetInt("TicketType", ti.TicketType);
                        // Entry fields are written only for booked tickets, matching what the
                        // grouping loop filled.
                        if (ti.EntryID != null)
                        {
                            t.SetString("EntryID", ti.EntryID);
                            t.SetInt("EntryType", ti.EntryType);
                            t.SetInt("IsReserve", ti.IsReserve);
                            t.SetString("EntryDN", ti.EntryDN);
                            if (ti.EntryType == BaseObject.GetObjectDescription(ENTRY_TO_MEDSERVICE._Entity).Index)
                            {
                                t.SetString("MedServID", ti.MedServID);
                                t.SetString("MedServDN", ti.MedServDN);
                            }
                            if (ti.WaitingList)
                            {
                                t.SetBool("WaitingList", true);
                            }
                            // Booked type-1 tickets feed TalonIssue: ForAdult counts toward t2ep,
                            // and any other category toward t1ep.
                            if (ti.TicketType == TICKET._TicketType._1)
                            {
                                if (ti.Category == (int)ChoiceValues.TicketCategory.ForAdult) t2ep++; else t1ep++; // Запись в талоны (для мед услуг)
                            }
                        }
                        // Every listed type-1 ticket, booked or free, feeds TalonTotal the same
                        // way. For example, three adult tickets and two of another category give
                        // 3/2.
                        if (ti.TicketType == TICKET._TicketType._1)
                        {
                            if (ti.Category == (int)ChoiceValues.TicketCategory.ForAdult) t2++; else t1++; // Запись в талоны (для регистатрой)
                        }
                    }
                }
                r.SetString("TalonTotal", String.Format("{0}/{1}", t2, t1));       // Записанных первичных талонов для взрослых/детей (для регистатрой)
                r.SetString("TalonIssue", String.Format("{0}/{1}", t2ep, t1ep));   // Записанных первичных талонов для взрослых/детей (для мед услуг)
                r.SetString("Moment", (result[5] == null ? String.Empty : result[5].ToString())); // Момент выхода
                if (channel != 0)
                {
                    // если канал = интернет, инфомат или киск, то результат
                    int tmpAvailable = (int)result[6];
                    // Column 6 (primary tickets) is tmpAvailable, 7 (the owner's log entries) is
                    // maxQuota, 8 (all log entries) is minQuota, 9 (free primary tickets) is
                    // calcQuota and 10 is NonQuotaDays.
                    int maxQuota = (int)result[7];
                    int minQuota = (int)result[8];
                    int nonQuotaDays = (int)result[10];

                    int calcQuota = (int)result[9];
                    QuotaData quotaData = null;

                    // Quota applies only from today plus NonQuotaDays onward. For example, with 2
                    // days and today the 10th, the 11th gets Available equal to the free-ticket
                    // count, while the 12th goes through quota.
                    if (workDate >= currDate.AddDays(nonQuotaDays))
                    {
                        // Each channel makes a different quota call, and RemoteUser needs an
                        // owner. For other channels quotaData stays null, so Available is not set
                        // within the quota window.
                        switch (channel)
                        {
                            case (int)MedCardExchangeChannel.Group:
                                // данные по квотам пользователя
                                quotaData = RegistryQuotaProcess.GetGroupQuotaData(resourceID, workDate, ownerID, maxQuota, 0, 0, minQuota, 0, 0, tmpAvailable, payType);
                                break;
                            case (int)MedCardExchangeChannel.RemoteUser:
                                // данные по квотам регистратуры
                                if (ownerID.HasValue)
                                {
                                    quotaData = RegistryQuotaProcess.GetRemoteUserQuotaData(resourceID, workDate, ownerID.Value, 0, maxQuota, 0, 0, minQuota, 0, tmpAvailable, payType);
                                }
                                break;
                            case (int)MedCardExchangeChannel.Registry:
                                // данные по квотам на врача
                                quotaData = RegistryQuotaProcess.GetResourceQuotaData(resourceID, workDate, (int)MedCardExchangeChannel.Registry, minQuota, minQuota, minQuota, tmpAvailable, payType);
                                break;
                            default:
                                break;
                        }
                    }
                    else { r.SetInt("Available", calcQuota); }

                    // Available is the smaller of the quota left for this entry kind and pay type
                    // and the number of free primary tickets; for example, quota 5 with 3 free
                    // gives 3.
                    if (quotaData != null)
                    {
                        int avaliableQuota = RegistrationEntryHolder.GetAvaliableQuota(quotaData, entryKind, payType);
                        r.SetInt("Available", Math.Min(avaliableQuota, calcQuota));
                    }
                    // FreeTickets is always the free primary ticket count, whatever the quota
                    // result.
                    r.SetInt("FreeTickets", calcQuota);
                }
            }

            // When a Date led to another week, listObject also carries the ticket, week and date
            // of that switch.
            return listObject;
        }
    }
}
