/*
 * Builds a schedule response for one LPU from a request that lists service costs with branch codes
 * and gives a date range. getRequestSchedule collects the requested cost IDs and branch codes into
 * IN lists and runs one query over AKUZ.WORK_SCHEDULE_ITEM. The query uses correlated subqueries
 * to count tickets and entry log rows and to pick a matching cost, and its rows are sorted by work
 * date. The rows are then folded into per-resource records keyed by resource ID, and each of those
 * holds per-item records keyed by work schedule item ID. Finally the records are grouped by
 * speciality into a "specs" list of "post" nodes, each with its "workdates".
 */
using AKUZ.Entities;
using PELVETEC.Processes;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
    internal partial class CSRD16Holder : PriteTra.Common.CachedDataHolder<string, Dictionary<string, object>>
    {
        /// <summary>
        /// Reads lpu_code, the services list (costid and branch_code per entry), datebegin and
        /// dateend from the request, and returns a new "work_schedule" object holding a "specs"
        /// list.
        /// </summary>
        private static DataObject getRequestSchedule(DataObject dataObject)
        {
            DataObject response = DataObject.GetNewInstance("work_schedule");
            string LpuCode = dataObject.GetString("lpu_code");
            LexemList serviceCosts = new LexemList();
            LexemList branchCodes = new LexemList();
            Dictionary<Guid, List<DataObject>> servicesBySpec = new Dictionary<Guid, List<DataObject>>();
            DataObjectList services;
            // Without a "services" list both IN lists stay empty, and the query then filters
            // branch and cost against empty lists.
            if (dataObject.TryGetList("services", out services))
            {
                // Each entry adds its cost ID and branch code, so repeated values appear
                // repeatedly. The two lists are filled independently, so a row can match any
                // requested branch with any requested cost rather than only the pairs as sent.
                foreach (DataObject service in services)
                {
                    List<DataObject> serviceCosts1;
                    Guid ServiceCost = service.GetGuid("costid");
                    serviceCosts.Add(new ConstOperand(ServiceCost));
                    branchCodes.Add(new ConstOperand(service.GetString("branch_code")));
                    if (!servicesBySpec.TryGetValue(ServiceCost, out serviceCosts1))
                    {
                        serviceCosts1 = new List<DataObject>();
                        serviceCosts1.Add(service);
                        servicesBySpec.Add(ServiceCost, serviceCosts1);
                    }
                    else
                    {
                        serviceCosts1.Add(service);
                    }
                }
            }
            Criteria q1Criteria = new Criteria();
            // The branch reached through item, schedule, resource and division must have one of
            // the requested branch codes.
            q1Criteria.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode), branchCodes, CriterionOperator.In));
            
            // The same branch must also belong to the LPU whose code came in lpu_code.
            q1Criteria.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode), new ConstOperand(LpuCode)));

            //Есть услуги и прием не запрещен
            CriterionChildExists griecResServices = new CriterionChildExists();
            // The item's resource must have at least one resource service that satisfies c1.
            griecResServices.Path = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices);
            griecResServices.EntityName = "AKUZ.RESOURCE_SERVICE";
            Criteria c1 = new Criteria();
            CriterionChildExists griecResService = new CriterionChildExists();
            griecResService.Path = new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts);
            griecResService.EntityName = "AKUZ.PAID_SERVICE_COST";
            // Matches when the service's medical service has a cost among the requested cost IDs.
            griecResService.Condition = new Criterion(new Path(PAID_SERVICE_COST.siaPaidServiceCostID), serviceCosts, CriterionOperator.In);
            c1.Add(griecResService);
            // Bit 1 of the resource service Permission must be set. For example, Permission 5
            // gives 5 & 1 = 1 > 0 and passes, while Permission 4 gives 0 and is excluded.
            c1.Add(new Criterion(new MathOperator() { Sign = "&", Operand1 = new Path(RESOURCE_SERVICE.sichPermission), Operand2 = new ConstOperand(1) }, new ConstOperand(0), CriterionOperator.Greater));
            griecResServices.Condition = c1;
            q1Criteria.Add(griecResServices);
            //Есть талоны
            CriterionChildExists q1Choices = new CriterionChildExists();
            // Requires at least one ticket of any kind on the item; the counts further down narrow
            // which tickets are counted.
            q1Choices.Path = new Path(WORK_SCHEDULE_ITEM.sicTickets);
            q1Choices.EntityName = "AKUZ.TICKET";
            q1Criteria.Add(q1Choices);
            //Врачи не запрещены к приему
            q1Criteria.Add(new Criterion(new MathOperator() { Sign = "&", Operand1 = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission), Operand2 = new ConstOperand(4) }, new ConstOperand(0), CriterionOperator.Greater));
            // The criterion above requires bit 4 of the resource Permission (5 & 4 = 4 passes).
            // Here the Permission masked with the AKUZ.RESOURCE Permission choice value is
            // compared with 0 using the Criterion's default operator.
            q1Criteria.Add(new Criterion(new MathOperator() { Sign = "&", Operand1 = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission), Operand2 = new ChoiceOperand(16384, "AKUZ.RESOURCE", "Permission") }, new ConstOperand(0)));
            //Есть даты в диапазоне
            q1Criteria.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dataObject.GetDateTime("datebegin")), CriterionOperator.GreaterOrEqual));
            // Together with the previous criterion, the work date must lie within datebegin to
            // dateend, both ends inclusive.
            q1Criteria.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dataObject.GetDateTime("dateend")), CriterionOperator.LessOrEqual));

            QueryValue q1 = new QueryValue();
            q1.Condition = q1Criteria;
            q1.EntityName = "AKUZ.WORK_SCHEDULE_ITEM";

            //WORK_SCHEDULE_ITEM.RESOURCE.ID		0
            LexemList q1Values = new LexemList();
            // The order of q1Values fixes the row indices read below: 0 resource GUID, 1
            // permission, 2 profile, 3 SNILS, 4 worker FIO, 5 room name, 6 and 7 speciality ID and
            // name, 8 division name, 9 item ID, 10 schedule ID, 11 work date, 12 place code, 13
            // and 14 begin and end time, 15 to 17 the three counts, 18 end time again, 19 cost ID,
            // 20 integer resource ID. Inserting or removing a value shifts every later index.
            q1.Value = q1Values;
            q1Values.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaResourceIdGuid));
            //WORK_SCHEDULE_ITEM.RESOURCE.PERMISSION
            q1Values.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission));
            //WORK_SCHEDULE_ITEM.RESOURCE.PROFILE
            q1Values.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaProfile));
            //WORK_SCHEDULE_ITEM.RESOURCE.POST.WORKER.SNILS
            q1Values.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaSnils));
            //WORK_SCHEDULE_ITEM.RESOURCE.POST.WORKER.FIO
            q1Values.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO));
            //WORK_SCHEDULE_ITEM.RESOURCE.ROOM.NAME
            q1Values.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName));
            q1Values.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID));
            q1Values.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName));
            //WORK_SCHEDULE_ITEM.RESOURCE.DIVISION.FULL_NAME
            q1Values.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.siaFullName));
            //WORK_SCHEDULE_ITEM.WORK_SCHEDULE_ITEM_ID
            q1Values.Add(new Path(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID));
            q1Values.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.siaWorkScheduleID));
            q1Values.Add(new Path(WORK_SCHEDULE_ITEM.siaWorkDate));
            q1Values.Add(new Path(WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaCode));
            q1Values.Add(new Path(WORK_SCHEDULE_ITEM.siaTimeBegin));
            q1Values.Add(new Path(WORK_SCHEDULE_ITEM.siaTimeEnd));
            QueryValue q1_0 = new QueryValue();
            q1_0.EntityName = "AKUZ.TICKET";
            Criteria q1_0Criteria = new Criteria();
            // Column 15 (Total) counts tickets of a type inherited from AKUZ.PRIMARY_TICKET, timed
            // at or after the current local configuration time and attached to the outer row's
            // item. OwnerQueryLevel 1 ties the subquery to the WORK_SCHEDULE_ITEM row of q1.
            q1_0Criteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.PRIMARY_TICKET"), CriterionOperator.InheritedFrom));
            q1_0Criteria.Add(new Criterion(new Path(TICKET.siaTicketTime), new ConstOperand(LocalConfiguration.GetDateTime()), CriterionOperator.GreaterOrEqual));
            q1_0Criteria.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkScheduleItemID), new Path(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID) { OwnerQueryLevel = 1 }));
            q1_0.Condition = q1_0Criteria;
            q1_0.Value = new Count();
            q1Values.Add(q1_0);

            QueryValue q1_1 = new QueryValue();
            q1_1.EntityName = "AKUZ.ENTRY_LOG";
            Criteria q1_1Criteria = new Criteria();
            // Column 16 (AmbCount) counts AKUZ.ENTRY_LOG rows with channel 2 and entry kind 1, on
            // the same resource and work date as the outer row, with no owner and a pay type equal
            // to choice 1 of AKUZ.ENTRY_LOG PayType.
            q1_1Criteria.Add(new Criterion(new Path(ENTRY_LOG.sichChannel), new ConstOperand(2)));
            q1_1Criteria.Add(new Criterion(new Path(ENTRY_LOG.sipResource), new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource) { OwnerQueryLevel = 1 }));
            q1_1Criteria.Add(new Criterion(new Path(ENTRY_LOG.siaWorkDate), new Path(WORK_SCHEDULE_ITEM.siaWorkDate) { OwnerQueryLevel = 1 }));
            q1_1Criteria.Add(new Criterion(new Path(ENTRY_LOG.sichEntryKind), new ConstOperand(1)));
            q1_1Criteria.Add(new Criterion(new Path(ENTRY_LOG.siaOwnerID), new ConstOperand(null)));
            q1_1Criteria.Add(new Criterion(new Path(ENTRY_LOG.sichPayType), new ChoiceOperand(1, "AKUZ.ENTRY_LOG", "PayType")));
            q1_1.Condition = q1_1Criteria;
            q1_1.Value = new Count();
            q1Values.Add(q1_1);

            QueryValue q1_2 = new QueryValue();
            q1_2.EntityName = "AKUZ.TICKET";
            Criteria q1_2Criteria = new Criteria();
            // Column 17 (Free) uses the same ticket filter as column 15, but counts only tickets
            // that have no entry base and category 1.
            q1_2Criteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.PRIMARY_TICKET"), CriterionOperator.InheritedFrom));
            q1_2Criteria.Add(new Criterion(new Path(TICKET.siaTicketTime), new ConstOperand(LocalConfiguration.GetDateTime()), CriterionOperator.GreaterOrEqual));
            q1_2Criteria.Add(new Criterion(new Path(TICKET.sipEntryBase), new ConstOperand(null)));
            q1_2Criteria.Add(new Criterion(TICKET.sichCategory, new ConstOperand(1)));
            q1_2Criteria.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkScheduleItemID), new Path(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID) { OwnerQueryLevel = 1 }));
            q1_2.Condition = q1_2Criteria;
            q1_2.Value = new Count();
            q1Values.Add(q1_2);
            // Column 18 repeats the end time, which keeps the cost ID at index 19 and the integer
            // resource ID at index 20.
            q1Values.Add(new Path(WORK_SCHEDULE_ITEM.siaTimeEnd));
            QueryValue q1_3 = new QueryValue();
            q1_3.EntityName = "AKUZ.PAID_SERVICE_COST";
            // Column 19 takes one requested cost whose medical service is offered by the outer
            // row's resource. No ordering is set, so which cost is taken is not fixed when several
            // match. No permission bit is checked here.
            q1_3.Top = 1;
            Criteria q1_3Criteria = new Criteria();
            q1_3Criteria.Add(new Criterion(new Path(PAID_SERVICE_COST.siaPaidServiceCostID), serviceCosts, CriterionOperator.In));
            Criteria q1_3Resource = new Criteria();
            // Inside the EXISTS, OwnerQueryLevel 1 refers to the PAID_SERVICE_COST row and level 2
            // reaches past it to the WORK_SCHEDULE_ITEM row. The main filter's service condition
            // implies such a cost exists for each returned row, which the Guid cast of row[19]
            // relies on.
            q1_3Resource.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService), new Path(PAID_SERVICE_COST.sipMedicalService) { OwnerQueryLevel = 1 }));
            q1_3Resource.Add(new Criterion(new Path(RESOURCE_SERVICE.sipResource), new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource) { OwnerQueryLevel = 2 }));
            CriterionExists q1_3Exists = new CriterionExists();
            q1_3Exists.EntityName = "AKUZ.RESOURCE_SERVICE";
            q1_3Exists.Condition = q1_3Resource;
            q1_3Criteria.Add(q1_3Exists);
            q1_3.Condition = q1_3Criteria;
            q1_3.Value = PAID_SERVICE_COST.siaPaidServiceCostID;
            q1Values.Add(q1_3);

            q1Values.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaResourceID));
            PriteTra.Common.QueryValueResult q1Result = q1.Run();
            // Index 11 is the work date column.
            q1Result.Sort(new int[] { 11 }, new bool[] { true }); //Сортировка по Дате

            Dictionary<Guid, PS_ResInfo> docs = new Dictionary<Guid, PS_ResInfo>();
            // Rows are folded in sorted order. The first row seen for a resource or an item
            // supplies the stored fields, and later rows with the same key add nothing.
            foreach (object[] row in q1Result)
            {
                Guid resid = (Guid)row[0];
                // wsid holds the work schedule item ID from column 9, not the schedule ID from
                // column 10.
                Guid wsid = (Guid)row[9];

                PS_ResInfo docInfo;
                if (!docs.TryGetValue(resid, out docInfo))
                {
                    // ResName takes the worker FIO, then the room name, then an empty string.
                    // ServiceCostID comes from this first row only, so a resource keeps one cost
                    // even if later rows report another.
                    docInfo = new WS_ResInfo()
                    {
                        ResID = resid,
                        ResIDInt = (int)row[20],
                        Permission = (int)row[1],
                        Profile = row[2] == null ? string.Empty : (string)row[2],
                        Snils = row[3] == null ? string.Empty : (string)row[3],
                        ResName = row[4] == null ? row[5] == null ? string.Empty : (string)row[5] : (string)row[4],
                        SpecID = (Guid)row[6],
                        SpecName = row[7] == null ? string.Empty : (string)row[7],
                        DivName = row[8] == null ? string.Empty : (string)row[8],
                        WSInfos = new Dictionary<Guid, PS_WSInfo>(),
                        ServiceCostID = (Guid)row[19]
                    };
                    docs.Add(resid, docInfo);
                }
                // The dictionaries are typed with the base classes, so these casts rely on every
                // stored value being created here as WS_ResInfo or WS_WSInfo.
                WS_ResInfo wsinfo_resinfo = (WS_ResInfo)docInfo;
                PS_WSInfo ps_wsinfo;
                if (!wsinfo_resinfo.WSInfos.TryGetValue(wsid, out ps_wsinfo))
                {
                    // A null begin time becomes DateTime.MinValue, which later drops the item from
                    // the output. A null end time becomes today's midnight and prints as "00:00".
                    ps_wsinfo = new WS_WSInfo()
                    {
                        WSID = (Guid)row[9],
                        Date = (DateTime)row[11],
                        Place = row[12] == null ? string.Empty : (string)row[12],
                        Begin = row[13] == null ? DateTime.MinValue : (DateTime)row[13],
                        End = row[14] == null ? DateTime.Now.Date : (DateTime)row[14],
                        Total = (int)row[15],
                        AmbCount = (int)row[16],
                        Free = (int)row[17],
                        Ids = new List<Guid>()
                    };
                    wsinfo_resinfo.WSInfos.Add(wsid, ps_wsinfo);
                }
            }
            // Maps a speciality ID to its "posts" list, so all resources with the same speciality
            // share one "spec" node.
            Dictionary<Guid, DataObjectList> specs = new Dictionary<Guid, DataObjectList>();

            DataObjectList docs_xml = response.SetList("specs");
            foreach (KeyValuePair<Guid, PS_ResInfo> kv in docs)
            {
                WS_ResInfo docInfo = (WS_ResInfo)kv.Value;
                DataObjectList doc_xml;
                // The spec node's name and service_cost come from whichever resource of that
                // speciality is enumerated first.
                if (!specs.TryGetValue(docInfo.SpecID, out doc_xml))
                {
                    DataObject spec_xml = docs_xml.Add("spec");
                    spec_xml.SetGuid("id", docInfo.SpecID);
                    spec_xml.SetString("name", docInfo.SpecName);
                    spec_xml.SetGuid("service_cost", docInfo.ServiceCostID);
                    doc_xml = spec_xml.SetList("posts");
                    specs.Add(docInfo.SpecID, doc_xml);
                }
                DataObject doc_xml1 = doc_xml.Add("post");
                doc_xml1.SetString("guid", docInfo.ResID.ToString());
                doc_xml1.SetString("fio", docInfo.ResName);
                doc_xml1.SetString("profile", docInfo.Profile);
                // state is always written as an empty string.
                doc_xml1.SetString("state", string.Empty);
                doc_xml1.SetString("snils", docInfo.Snils);
                doc_xml1.SetString("division", docInfo.DivName);
                DataObjectList wsinfos_xml = doc_xml1.SetList("workdates");
                List<DateTime> dates = new List<DateTime>();
                // Items are emitted latest date first. An item is skipped if its ID is empty, if
                // its begin time was null, or if an earlier item of this resource already produced
                // the same date, so each post has at most one workdate per date.
                foreach(var i in docInfo.WSInfos.Values.OrderByDescending(p => p.Date))
                {
                    WS_WSInfo wsinfo_xml = (WS_WSInfo)i;
                    if (wsinfo_xml.WSID != Guid.Empty && !dates.Contains(wsinfo_xml.Date) && wsinfo_xml.Begin != DateTime.MinValue)
                    {
                        dates.Add(wsinfo_xml.Date);
                        DataObject wsinfo_xml1 = wsinfos_xml.Add("workdate");
                        // The date prints as yyyy-MM-dd and the times as 24-hour HH:mm; a begin
                        // time of 14:30 prints "14:30".
                        wsinfo_xml1.SetString("date", wsinfo_xml.Date.ToString("yyyy-MM-dd"));
                        wsinfo_xml1.SetString("timebegin", wsinfo_xml.Begin.ToString("HH:mm"));
                        wsinfo_xml1.SetString("timeend", wsinfo_xml.End.ToString("HH:mm"));
                        wsinfo_xml1.SetString("place", wsinfo_xml.Place);
                        decimal available;
                        // Passes the integer resource ID, the date, AmbCount and Total, plus fixed
                        // arguments, to the quota process, and prints its PaidNumber1 as the
                        // available value.
                        available = RegistryQuotaProcess.GetResourceQuotaData(docInfo.ResIDInt, wsinfo_xml.Date, 2, wsinfo_xml.AmbCount, 0, 0, wsinfo_xml.Total, 1).PaidNumber1;
                        wsinfo_xml1.SetString("available", available.ToString());
                        // tickets shows the Free count from column 17, not Total.
                        wsinfo_xml1.SetString("tickets", wsinfo_xml.Free.ToString());
                        if(wsinfo_xml.Free > 0)
                        {
                            // The item ID is written only when at least one free ticket remains,
                            // so a date with Free 0 is listed without a wsid.
                            wsinfo_xml1.SetString("wsid", wsinfo_xml.WSID.ToString());
                        }
                    }
                }
            }
            return response;
        }
    }
}
