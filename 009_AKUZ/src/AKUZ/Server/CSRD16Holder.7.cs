/*
 * Builds an XML schedule of resources for one organisation code and branch code over an inclusive
 * date range. getWorkAsPlanSchedule reads its inputs from a DataObject and runs one query over
 * AKUZ.WORK_SCHEDULE_ITEM that returns 18 columns per row. It sorts the rows and streams them into
 * nested speciality, resource and dayitem elements under a resourceschedule root. Grouping depends
 * on that sort order and on two lists that record which speciality and resource elements have been
 * opened. The XML text and a ticket type are returned in a new resources_schedule DataObject.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using VCLib.SDProcessing;
using VCLib.Diagnostics;
using VCLib.Common;
using PriteTra.Entities.Structure;
using System.Xml;
using System.IO;
using Path = PriteTra.Expression.Path;
using PriteTra.Expression.Config;
using PriteTra.Tools;
using VCLib.Crypto;
using System.Runtime.Serialization.Json;
using PriteTra.Core.Types;
using AKUZ.Entities;
using AKUZ.Common.Services;
using System.Data;
using System.Xml.Serialization;

namespace AKUZ.Server
{
    #region CSRD16Holder
    partial class CSRD16Holder : CachedDataHolder<string, Dictionary<string, object>>
    {
        /// <summary>
        /// Requires lpu_code, branch_code, datebegin and dateend on the input; ticket_type is
        /// optional. Day names come from the holder's _enumHolder.
        /// </summary>
        private DataObject getWorkAsPlanSchedule(DataObject dataObject)
        {
            string lpuCode = dataObject.GetString("lpu_code");
            string branchCode = dataObject.GetString("branch_code");
            // Time parts are dropped, so both bounds compare as midnight values and a datebegin of
            // 10:30 still covers items dated that day.
            DateTime dateBegin = dataObject.GetDateTime("datebegin").Date;
            DateTime dateEnd = dataObject.GetDateTime("dateend").Date;

            DataObject result = DataObject.GetNewInstance("resources_schedule");
            QueryValue query = new QueryValue();
            query.EntityName = "AKUZ.WORK_SCHEDULE_ITEM";
            Criteria condition = new Criteria();
            // Both the organisation code and the branch code are reached from the item through its
            // schedule, resource, division and branch, so a row must match both.
            condition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode), new ConstOperand(lpuCode)));
            condition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode), new ConstOperand(branchCode)));
            // Compares the resource's speciality with a null constant, with the third constructor
            // argument set to true. The output loop reads a speciality ID from every row.
            condition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality), new ConstOperand((ConstOperand)null), true));
            // Together with the next criterion this makes the work-date range inclusive at both
            // ends.
            condition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dateBegin), CriterionOperator.GreaterOrEqual));
            condition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dateEnd), CriterionOperator.LessOrEqual));
            // Bitwise AND of the resource permission with the AKUZ.RESOURCE Permission choice
            // value, compared with 0 using the constructor's default operator.
            condition.Add(new Criterion(new MathOperator()
            {
                Sign = "&",
                Operand1 = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission),
                Operand2 = new ChoiceOperand(16384, "AKUZ.RESOURCE", "Permission"),
            }, new ConstOperand(0)));

            // Defaults to 1 when the input has no ticket_type. The query never uses it; it is only
            // copied into the result.
            int TicketType = 1;
            if (dataObject.Contains("ticket_type"))
            {
                TicketType = dataObject.GetInt("ticket_type");
            }

            query.Condition = condition;
            // Read-uncommitted isolation lets the query read rows that other transactions have not
            // yet committed, without waiting on their locks.
            query.IsolationLevel = IsolationLevel.ReadUncommitted;
            // Column order matters, because the loop below reads columns by index: 0 schedule ID,
            // 1 exists flag, 2 permission, 3 and 4 speciality ID and name, 5 resource GUID, 6
            // worker FIO, 7 moment, 8 place, 9 work date, 10 and 11 times, 12 room name, 13
            // actual, 14 SNILS, 16 division, 17 worker ID.
            LexemList lexemList = new LexemList();
            lexemList.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.siaWorkScheduleID));
            // The sub-query's condition holds only the two date bounds and never refers to the
            // outer row.
            CriterionExists exists = new CriterionExists();
            exists.EntityName = "AKUZ.WORK_SCHEDULE_ITEM";
            Criteria subCondition = new Criteria();
            subCondition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dateBegin), CriterionOperator.GreaterOrEqual));
            subCondition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dateEnd), CriterionOperator.LessOrEqual));
            exists.Condition = subCondition;
            // Column 1 is 1 when the sub-query finds a row and 0 otherwise. It feeds the canrecord
            // attribute.
            lexemList.Add(new Case().If(exists, new ConstOperand(1)).Else(new ConstOperand(0)));
            lexemList.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission));
            lexemList.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID));
            lexemList.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName));
            lexemList.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaResourceIdGuid));
            // StepAs treats the resource as an AKUZ.POST to reach its worker. The same cast to
            // AKUZ.ROOM supplies column 12.
            lexemList.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO));
            lexemList.Add(new Path(WORK_SCHEDULE_ITEM.siaMoment));
            lexemList.Add(new Path(WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaCode));
            lexemList.Add(new Path(WORK_SCHEDULE_ITEM.siaWorkDate));
            lexemList.Add(new Path(WORK_SCHEDULE_ITEM.siaTimeBegin));
            lexemList.Add(new Path(WORK_SCHEDULE_ITEM.siaTimeEnd));
            lexemList.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName));
            lexemList.Add(new Path(WORK_SCHEDULE_ITEM.siaActual));
            lexemList.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaSnils));
            lexemList.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaProfile)); //15
            lexemList.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.siaName));
            // Column 17 is selected, but the XML below never reads it.
            lexemList.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaWorkerID));
            query.Value = lexemList;

            var arrData = query.Run();
            // Sort keys are speciality name, FIO, resource GUID, room name, schedule ID and work
            // date, each paired with one flag. Keeping rows of one speciality and resource
            // adjacent is what lets the loop open each element only once.
            arrData.Sort(new int[] { 4, 6, 5, 12, 0, 9 }, new bool[] { false, false, false, true, false, true });
            StringWriter outSb = new StringWriter();
            try
            {
                using (XmlWriter xml = new XmlTextWriter(outSb))
                {
                    // The true argument writes standalone="yes" in the XML declaration.
                    xml.WriteStartDocument(true);
                    xml.WriteStartElement("resourceschedule");

                    // With no rows, the loop and all closing calls are skipped.
                    if (arrData.Count > 0)
                    {
                        // lstSpeciality holds every speciality ID opened so far. lstResource holds
                        // the resource GUIDs opened under the current speciality only.
                        List<string> lstSpeciality = new List<string>();
                        List<Guid> lstResource = new List<Guid>();
                        foreach (var dataArray in arrData)
                        {
                            int permission = GetSValueFromQueryValue<int>(dataArray[2], RESOURCE.sichPermission).Value;
                            // Both conditions must hold. For example, exists flag 1 with
                            // permission 6 gives 6 & 4 = 4, so it is true; permission 3 gives 0,
                            // so it is false.
                            bool canRecord = ((int)dataArray[1] == 1 && ((permission & 4) != 0));
                            string specialityID = GetSValueFromQueryValue<Guid>(dataArray[3], SPECIALITY.siaSpecialityID).ToString();
                            // A speciality ID seen earlier never reopens its element. Its rows are
                            // written under whichever speciality element is open at that point.
                            if (!lstSpeciality.Contains(specialityID))
                            {
                                // The open resource must be closed before its enclosing
                                // speciality, because resource is nested inside it.
                                if (lstResource.Count > 0)
                                {
                                    xml.WriteEndElement();
                                    // Clearing the list scopes resource tracking to the new
                                    // speciality.
                                    lstResource.Clear();
                                }
                                if (lstSpeciality.Count > 0)
                                {
                                    xml.WriteEndElement();
                                }
                                xml.WriteStartElement("speciality");
                                xml.WriteAttributeString("code", specialityID);
                                xml.WriteAttributeString("name", GetRValueFromQueryValue<string>(dataArray[4], SPECIALITY.siaName));
                                lstSpeciality.Add(specialityID);
                            }

                            Guid resourceId = GetSValueFromQueryValue<Guid>(dataArray[5], RESOURCE.siaResourceIdGuid).Value;
                            // A new resource closes the previous one, but canrecord and the other
                            // attributes come only from the resource's first row.
                            if (!lstResource.Contains(resourceId))
                            {
                                if (lstResource.Count > 0)
                                {
                                    xml.WriteEndElement();
                                }
                                xml.WriteStartElement("resource");
                                xml.WriteAttributeString("canrecord", canRecord ? "1" : "0");
                                string profileResource = GetRValueFromQueryValue<string>(dataArray[15], RESOURCE.siaProfile, true);
                                // A null room name selects worker data: FIO and SNILS. Otherwise
                                // the room name is written as fio and no snils attribute appears.
                                if (dataArray[12] == null)
                                {
                                    xml.WriteAttributeString("fio", GetRValueFromQueryValue<string>(dataArray[6], WORKER.siaFIO, true));
                                    xml.WriteAttributeString("snils", GetRValueFromQueryValue<string>(dataArray[14], SNILS.siaSnils, true));
                                }
                                else
                                {
                                    xml.WriteAttributeString("fio", GetRValueFromQueryValue<string>(dataArray[12], ROOM.siaName, false));
                                }
                                xml.WriteAttributeString("id", resourceId.ToString());
                                int? moment = GetSValueFromQueryValue<int>(dataArray[7], SCHEDULE_ITEM.siaMoment, true);
                                // A null moment becomes an empty attribute rather than being
                                // omitted.
                                xml.WriteAttributeString("moment", moment.HasValue ? moment.ToString() : string.Empty);
                                xml.WriteAttributeString("place", GetRValueFromQueryValue<string>(dataArray[8], VISIT_PLACE.siaCode, true));
                                xml.WriteAttributeString("profile", profileResource);
                                xml.WriteAttributeString("division", GetRValueFromQueryValue<string>(dataArray[16], DIVISION.siaName, true) ?? string.Empty);
                                lstResource.Add(resourceId);
                            }
                            // Each query row becomes exactly one dayitem inside the current
                            // resource.
                            xml.WriteStartElement("dayitem");
                            DateTime? dayOfWeek = GetSValueFromQueryValue<DateTime>(dataArray[9], WORK_SCHEDULE_ITEM.siaWorkDate);
                            // .NET numbers Sunday as 0, so it is remapped to 7. Monday through
                            // Sunday then map to 1 through 7; a Sunday work date looks up
                            // DaysOfWeek entry 7.
                            int DayOfWeek = (int)dayOfWeek.Value.DayOfWeek; if (DayOfWeek == 0) DayOfWeek = 7;
                            xml.WriteAttributeString("daysofweek", _enumHolder.Get<EnumHolder>()["DaysOfWeek", DayOfWeek].ShortName.Value);
                            bool? actual = GetSValueFromQueryValue<bool>(dataArray[13], SCHEDULE_ITEM.siaActual);
                            // If actual is null, .Value throws, and the catch below wraps that
                            // exception.
                            if (actual.Value && dataArray[10] != null && dataArray[11] != null)
                            {
                                xml.WriteAttributeString("workbegin", GetSValueFromQueryValue<DateTime>(dataArray[10], SCHEDULE_ITEM.siaWorkBegin).Value.ToString("HH:mm"));
                                xml.WriteAttributeString("workend", GetSValueFromQueryValue<DateTime>(dataArray[11], SCHEDULE_ITEM.siaWorkEnd).Value.ToString("HH:mm"));
                                xml.WriteAttributeString("weektype", "0");
                                xml.WriteAttributeString("daytype", "0");
                            }
                            else
                            {
                                // The weektype and daytype attributes are written only for actual
                                // items that have both times.
                                xml.WriteAttributeString("workbegin", string.Empty);
                                xml.WriteAttributeString("workend", string.Empty);
                            }
                            xml.WriteEndElement();
                        }
                        // Closing happens innermost first: resource, then speciality, then the
                        // root.
                        if (lstResource.Count > 0)
                        {
                            xml.WriteEndElement();
                        }
                        if (lstSpeciality.Count > 0)
                        {
                            xml.WriteEndElement();
                        }
                        // The root element is ended only on this non-empty path.
                        xml.WriteEndElement();
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure while writing XML is rethrown with this message and the original as
                // its inner exception. query.Run and Sort lie outside the try, so their exceptions
                // propagate unwrapped.
                throw new Exception("Ошибка при составления расписания.", e);
            }
            // outSb is read after the using block, so disposing the writer has already flushed its
            // output into the string.
            result.SetString("schedule", outSb.ToString());
            result.SetInt("tickettype", TicketType);
            return result;
        }
    }
    #endregion
}
