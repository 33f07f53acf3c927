/*
 * Registers the remote entries of one REMOTE_DIRECTION taken from process.Object and reports the
 * outcome as a dictionary of integer codes written to processOutput[process], with per-entry
 * messages under "EntryErrors" for some failures. Related data is loaded first, then an age rule
 * is checked for each entry, and then the resources involved are locked. For ticket-based
 * directions it then checks for existing entries of the same person, ticket state, entry-log
 * counts and LPU quota rules, stopping at the first group of failures. Only when every check
 * passes are history inserts and stored-procedure calls added to one save process and run. The
 * locks taken by WaitOne are always released by Set in the finally block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using VCLib.Common;
using VCLib.Common.Logging;

namespace AKUZ.Server
{
    partial class RegistrationEntryHolder : HolderBase
    {
        /// <summary>
        /// Result codes written per key: 0 when no check failed, 5 when the age rule fails, 1 when
        /// an entry of the same person already exists, 2 when the ticket already has an entry, 4
        /// when a quota or quota data check fails, 3 when the ticket is not found. Each failing
        /// stage returns at once, so the save process runs only when every value is still 0.
        /// </summary>
        private void RegistrationRemoteDirection(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            REMOTE_DIRECTION remoteDirection = (REMOTE_DIRECTION)process.Object;
            // Becomes true as soon as any entry has a WaitingList. The whole ticket-checking
            // branch is then skipped for the direction, even if other entries carry tickets.
            bool queueEntry = false;

            if (remoteDirection.RemoteEntrys.Count > 0)
            {
                // Keys are ticket IDs for ticket entries and EntryBaseID for waiting-list entries,
                // and each starts at 0. Dictionary.Add throws ArgumentException on a repeated key,
                // so two entries pointing at the same ticket fail here rather than being reported
                // with a code.
                Dictionary<Guid, int> ticketErrors = new Dictionary<Guid, int>();
                // Filled only by the duplicate and quota checks, keyed by EntryBaseID, with the
                // message text for that entry.
                Dictionary<Guid, string> entryErrors = new Dictionary<Guid, string>();
                // Distinct resource IDs to lock. The Contains checks below keep each resource in
                // the list once, however many entries use it.
                List<int> lockIds = new List<int>();

                // Each path is added before the single Fetch call so that one fetch loads them
                // all. They cover the resource group name and entry-place mask (through the
                // entry's own resource and through the ticket's schedule resource), the branch
                // LpuType and work date for the age check, RegType and ServiceCode, and the remote
                // user's LPUs and login.
                remoteDirection.FetchAttributes.Add
                    (new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.sipResource, RESOURCE.sipResourceGroupRecord, RESOURCE_GROUP_RECORD.siaName));
                remoteDirection.FetchAttributes.Add
                    (new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.sipResource, RESOURCE.sipResourceGroupRecord, RESOURCE_GROUP_RECORD.sichEntryPlace));
                remoteDirection.FetchAttributes.Add
                    (new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule,
                    WORK_SCHEDULE.sipResource, RESOURCE.sipResourceGroupRecord, RESOURCE_GROUP_RECORD.siaName));
                remoteDirection.FetchAttributes.Add
                    (new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule,
                    WORK_SCHEDULE.sipResource, RESOURCE.sipResourceGroupRecord, RESOURCE_GROUP_RECORD.sichEntryPlace));
                remoteDirection.FetchAttributes.Add
                    (new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule,
                    WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichLpuType));
                remoteDirection.FetchAttributes.Add
                    (new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate));
                remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, REMOTE_ENTRY.sichRegType));
                remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, REMOTE_ENTRY.siaServiceCode));
                remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sipRemoteUser, REMOTE_USER.sipLpuMain));
                remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sipRemoteUser, REMOTE_USER.sipLpuUser));
                remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sipRemoteUser, REMOTE_USER.siaLogin));

                remoteDirection.Fetch();

                // The abort message names the remote user's login and RemoteUserID. LpuUser is
                // also read later for quota checks and for the second stored procedure.
                if (remoteDirection.RemoteUser.LpuUser == null)
                    process.Abort($"Для удаленного пользователя {remoteDirection.RemoteUser.Login.Value}" +
                        $"({remoteDirection.RemoteUser.RemoteUserID.Value}) не указана МО пользователя!");

                // The "as int?" cast yields null both when a parameter is missing and when it
                // holds a value of another type, so in either case the value falls back to 2. Both
                // values later filter ENTRY_LOG counts and are passed to the stored procedures.
                int entryType = (process.GetParameterValue("EntryKind") as int?) ?? 2;
                int channel = (process.GetParameterValue("Channel") as int?) ?? 2;

                // Collects the service codes of entries whose RegType is 1 or 2. It later becomes
                // the IN list of the duplicate query, and only when it is non-empty.
                LexemList slasServiceCode;
                slasServiceCode = new LexemList();
                        
                foreach (REMOTE_ENTRY item in remoteDirection.RemoteEntrys)
                {
                    int lpu_type;
                    DateTime entry_date;
                    // An entry without a WaitingList takes its resource and date from its ticket.
                    // A waiting-list entry uses its own Resource and EntryDate, and its key in
                    // ticketErrors is its EntryBaseID.
                    if (item.WaitingList == null)
                    {
                        ticketErrors.Add(item.Ticket.TicketID.Value, 0);
                        if (!lockIds.Contains(item.Ticket.WorkScheduleItem.WorkSchedule.Resource.ResourceID.Value))
                            lockIds.Add(item.Ticket.WorkScheduleItem.WorkSchedule.Resource.ResourceID.Value);
                        lpu_type = item.Ticket.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuType.Value;
                        entry_date = item.Ticket.WorkScheduleItem.WorkDate.Value;
                    }
                    else
                    {
                        if (!lockIds.Contains(item.Resource.ResourceID.Value))
                            lockIds.Add(item.Resource.ResourceID.Value);
                        queueEntry = true;
                        ticketErrors.Add(item.EntryBaseID.Value, 0);
                        lpu_type = item.Resource.Division.Branch.LpuType.Value;
                        entry_date = item.EntryDate.Value;
                    }
                    // The birthday shifted by 18 or 10 years is compared with the entry date. Type
                    // 1 fails when the person is over 18 on that date, type 2 when under 10, and
                    // type 3 when under 18; other types are not checked. Example: birthday
                    // 01.05.2010 and entry date 10.06.2025 give 01.05.2028 for 18 years and
                    // 01.05.2020 for 10 years, so types 1 and 2 pass and type 3 gets code 5.
                    if ((lpu_type == 1 && remoteDirection.Birthday.Value.AddYears(18) < entry_date)
                        || (lpu_type == 2 && remoteDirection.Birthday.Value.AddYears(10) > entry_date)
                        || (lpu_type == 3 && remoteDirection.Birthday.Value.AddYears(18) > entry_date))
                    {
                        // The key is chosen by whether Ticket is null, which matches the key added
                        // above for the same entry.
                        ticketErrors[item.Ticket == null ? item.EntryBaseID.Value : item.Ticket.TicketID.Value] = 5;
                    }
                    if (!item.RegType.IsNull)
                    {
                        if (item.RegType.Value == 1 || item.RegType.Value == 2)
                        {
                            if (!item.ServiceCode.IsNull)
                            {
                                slasServiceCode.Add(new ConstOperand(item.ServiceCode.Value));
                            }
                        }
                    }
                }

                // Age failures return before any lock is taken or any save is prepared. The output
                // holds 5 for the failing entries and 0 for the rest.
                if (ticketErrors.ContainsValue(5))
                {
                    processOutput[process] = ticketErrors;
                    return;
                }

                // These settings supply Region, which overrides entry places, and the Preferences
                // bits that switch the quota requirement and the Obmerex slot step.
                LPU_SETTINGS lpuSettings = (LPU_SETTINGS)_lpuSettingsHolder.Get<LpuSettingsHolder>().GetLpuSettings(remoteDirection.RemoteUser.LpuMain);
                    
                int[] locks = lockIds.ToArray();

                // Blocks on all the collected resource IDs under this process's Guid. Every path
                // after this point is inside the try, so each early return still reaches Set in
                // finally.
                WaitOne(locks, "RegistrationRemoteDirection", process.Guid);

                try
                {
                    // The save process only collects child processes here. It runs once, at the
                    // end of the try, so any early return inside the try leaves nothing saved.
                    VCLib.Common.Process saveProcess = SaveProcess.Create(remoteDirection);

                    // Ticket checks apply only when no entry is on a waiting list. Otherwise the
                    // code goes straight to the Obmerex step and the save.
                    if (!queueEntry)
                    {
                        // Looks for existing entries of the same person. The conditions are
                        // AND-ed: (policy number and series, or SNILS), then the insurer, then a
                        // Ticket criterion, then an optional RegType and service code filter.
                        Query query = new Query("AKUZ.REMOTE_ENTRY");

                        Criteria conditions = new Criteria();

                        Criteria or = new Criteria(ConditionType.Or);
                        conditions.Add(or);

                        // The policy pair is added as one AND group inside the OR group. Without a
                        // policy number or SNILS, the OR group is left empty.
                        if (!remoteDirection.PolicyNumber.IsEmpty)
                        {
                            Criteria exn = or;
                            Criteria policy = new Criteria();

                            policy.Add(new Criterion(new Path(REMOTE_ENTRY.sipRemoteDirection, REMOTE_DIRECTION.siaPolicyNumber),
                                new ConstOperand(remoteDirection.PolicyNumber.Value)));
                            policy.Add(new Criterion(new Path(REMOTE_ENTRY.sipRemoteDirection, REMOTE_DIRECTION.siaPolicySeries),
                                new ConstOperand(remoteDirection.PolicySeries.Value)));

                            exn.Add(policy);
                        }

                        if (!remoteDirection.Snils.IsNull)
                            or.Add(new Criterion(new Path(REMOTE_ENTRY.sipRemoteDirection, REMOTE_DIRECTION.siaSnils),
                                new ConstOperand(remoteDirection.Snils.Value)));

                        // SmoCode takes precedence. The InsuranceCompany object is compared only
                        // when SmoCode is null, and with neither set the insurer is not filtered.
                        if (!remoteDirection.SmoCode.IsNull)
                            conditions.Add(new Criterion(new Path(REMOTE_ENTRY.sipRemoteDirection, REMOTE_DIRECTION.siaSmoCode),
                                new ConstOperand(remoteDirection.SmoCode.Value)));
                        else if (remoteDirection.InsuranceCompany != null)
                            conditions.Add(new Criterion(new Path(REMOTE_ENTRY.sipRemoteDirection, REMOTE_DIRECTION.sipInsuranceCompany),
                                new BaseObjectOperand(remoteDirection.InsuranceCompany)));

                        conditions.Add(new Criterion(ENTRY_BASE.silTicket, new ConstOperand(null), true));

                        // With service codes present, an existing entry matches when its RegType
                        // is 0, or when its RegType is 1 or 2 and its service code is in the list.
                        // With no codes, RegType is not filtered at all.
                        if (slasServiceCode.Count > 0)
                        {
                            Criteria listExistance = new Criteria(ConditionType.Or);

                            listExistance.Add(new Criterion(new Path(REMOTE_ENTRY.sichRegType),
                                new ChoiceOperand(0, "AKUZ.REMOTE_ENTRY", "RegType")));

                            Criteria satisfyWaitCriteria = new Criteria();
                            LexemList regTypes = new LexemList();
                            regTypes.Add(new ChoiceOperand(1, "AKUZ.REMOTE_ENTRY", "RegType"));
                            regTypes.Add(new ChoiceOperand(2, "AKUZ.REMOTE_ENTRY", "RegType"));
                            satisfyWaitCriteria.Add(new Criterion(new Path(REMOTE_ENTRY.sichRegType),
                                regTypes,
                                    CriterionOperator.In));
                            satisfyWaitCriteria.Add(new Criterion(new Path(REMOTE_ENTRY.siaServiceCode), slasServiceCode, CriterionOperator.In));

                            listExistance.Add(satisfyWaitCriteria);

                            conditions.Add(listExistance);
                        }

                        query.Condition = conditions;

                        // These return attributes are the ones read in the comparison loop: the
                        // ticket's resource, the entry date, the resource display name, and the
                        // resource group name and entry-place mask.
                        query.ReturnAttributes.Add(
                            new Path(ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule,
                            WORK_SCHEDULE.sipResource));
                        query.ReturnAttributes.Add(new Path(ENTRY_BASE.siaEntryDate));
                        query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, BaseObject.SSDisplayName));
                        query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipResourceGroupRecord,
                            RESOURCE_GROUP_RECORD.siaName));
                        query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipResourceGroupRecord,
                            RESOURCE_GROUP_RECORD.sichEntryPlace));

                        // The result is iterated once per new entry, so the comparison costs
                        // entries times existing rows.
                        QueryResult entries = query.Run();

                        // Only the date part is kept, so it compares directly with entry dates.
                        DateTime now = LocalConfiguration.GetDateTime().Date;

                        foreach (REMOTE_ENTRY item in remoteDirection.RemoteEntrys)
                        {
                            // In region 1 every entry's place is overwritten with 7 before
                            // comparison. The same value then selects the BitEntryPlace mask below
                            // and is saved with the entry.
                            if (lpuSettings.Region == 1)
                            {
                                item.EntryPlace.Value = 7;
                            }
                            // Copies the ticket's resource and work date onto the entry. The
                            // comparisons, quota rules, history and stored-procedure parameters
                            // below all read these two values from the entry.
                            if (item.Ticket != null)
                            {
                                item.Resource = item.Ticket.WorkScheduleItem.WorkSchedule.Resource;
                                item.EntryDate.Value = item.Ticket.WorkScheduleItem.WorkDate.Date;
                            }
                            foreach (REMOTE_ENTRY entry in entries)
                            {
                                // An entry for today conflicts with existing entries from today
                                // on, and any other date conflicts only with entries from tomorrow
                                // on. Example: with now 10.03, a new entry on 10.03 gives maxDate
                                // 10.03, while a new entry on 15.03 gives 11.03, so an existing
                                // entry dated 10.03 is not a conflict.
                                DateTime maxDate = now == item.EntryDate.Value ? now : now.AddDays(1);
                                // When the group's EntryPlace mask shares a bit with BitEntryPlace
                                // for this entry's place, duplicates are judged by resource group
                                // record. Otherwise they are judged by the exact resource of the
                                // existing entry's ticket.
                                if (item.Resource.ResourceGroupRecord != null
                                    && (item.Resource.ResourceGroupRecord.EntryPlace.Value
                                    & BitEntryPlace[item.EntryPlace.Value]) > 0)
                                {
                                    if (BaseObject.Equals(entry.Resource.ResourceGroupRecord,
                                        item.Resource.ResourceGroupRecord)
                                        && entry.EntryDate.Value >= maxDate)
                                    {

                                        // A later matching row overwrites an earlier message for
                                        // the same entry, so only the last conflict found is
                                        // reported.
                                        ticketErrors[item.Ticket.TicketID.Value] = 1;
                                        entryErrors[item.EntryBaseID.Value] = $"Запись в группу ресурсов {item.Resource.ResourceGroupRecord.Name.Value} уже существует " +
                                            $"({entry.Resource.DisplayName} на {entry.EntryDate.Value:dd.MM.yy})!";
                                    }
                                }
                                else if (item.Resource.EqualsTo(entry.Ticket.WorkScheduleItem.WorkSchedule.Resource)
                                    && entry.EntryDate.Value >= maxDate)
                                {
                                    ticketErrors[item.Ticket.TicketID.Value] = 1;
                                    entryErrors[item.EntryBaseID.Value] = $"Запись к этому специалисту уже существует (на {entry.EntryDate.Value:dd.MM.yy})!";
                                }
                            }
                        }

                        // Duplicate failures return both the codes and the messages.
                        if (ticketErrors.ContainsValue(1))
                        {
                            processOutput[process] = ticketErrors;
                            processOutput["EntryErrors"] = entryErrors;
                            return;
                        }

                        // At this point every key is a ticket ID, because waiting-list entries
                        // never reach this branch. Result columns by index: 0 ID, 1 EntryBase, 2
                        // work date, 3 resource, 4 the PRIMARY_TICKET count, 5 the ENTRY_LOG count
                        // for this remote user, 6 the ENTRY_LOG count for all owners.
                        QueryValue tickets = new QueryValue() { EntityName = "AKUZ.TICKET" };
                        tickets.Condition = new Criterion(TICKET.siaTicketID, new ConstOperand(ticketErrors.Keys.ToArray()), CriterionOperator.In);

                        LexemList selectTIcketLexems = new LexemList();

                        tickets.Value = selectTIcketLexems;

                        selectTIcketLexems.Add(TICKET.siaTicketID);
                        selectTIcketLexems.Add(TICKET.sipEntryBase);
                        selectTIcketLexems.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate));
                        selectTIcketLexems.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource));


                        QueryValue first_primary = new QueryValue();
                        first_primary.EntityName = "AKUZ.TICKET";
                        Criteria criteria = new Criteria();
                        // Counts PRIMARY_TICKET rows on the same work schedule item as the outer
                        // ticket row. OwnerQueryLevel = 1 points the path at the ticket of the
                        // enclosing query.
                        criteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.PRIMARY_TICKET"), CriterionOperator.Is));
                        criteria.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkScheduleItemID),
                            new Path(TICKET.sipWorkScheduleItem) { OwnerQueryLevel = 1 }));
                        first_primary.Condition = criteria;
                        first_primary.Value = new Count();
                        selectTIcketLexems.Add(first_primary);

                        QueryValue hfrCount = new QueryValue();
                        hfrCount.EntityName = "AKUZ.ENTRY_LOG";
                        criteria = new Criteria();
                        // A correlated count of ENTRY_LOG rows with this channel and entry kind,
                        // owned by this remote user, for the outer ticket's resource and work
                        // date.
                        criteria.Add(new Criterion(new Path(ENTRY_LOG.sichChannel), new ConstOperand(channel)));
                        criteria.Add(new Criterion(new Path(ENTRY_LOG.sipResource),
                            new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource) { OwnerQueryLevel = 1 }));
                        criteria.Add(new Criterion(new Path(ENTRY_LOG.siaWorkDate),
                            new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate) { OwnerQueryLevel = 1 }));
                        criteria.Add(new Criterion(new Path(ENTRY_LOG.siaOwnerID), new ConstOperand(remoteDirection.RemoteUser.RemoteUserID.Value)));
                        criteria.Add(new Criterion(new Path(ENTRY_LOG.sichEntryKind), new ConstOperand(entryType)));
                        hfrCount.Condition = criteria;
                        hfrCount.Value = new Count();
                        selectTIcketLexems.Add(hfrCount);

                        // The same count without the owner condition, so it covers entries logged
                        // by every owner for that resource, date, channel and kind.
                        QueryValue hfrQuota = new QueryValue();
                        hfrQuota.EntityName = "AKUZ.ENTRY_LOG";
                        criteria = new Criteria();
                        criteria.Add(new Criterion(new Path(ENTRY_LOG.sichChannel), new ConstOperand(channel)));
                        criteria.Add(new Criterion(new Path(ENTRY_LOG.sipResource),
                            new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource) { OwnerQueryLevel = 1 }));
                        criteria.Add(new Criterion(new Path(ENTRY_LOG.siaWorkDate),
                            new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate) { OwnerQueryLevel = 1 }));
                        criteria.Add(new Criterion(new Path(ENTRY_LOG.sichEntryKind), new ConstOperand(entryType)));
                        hfrQuota.Condition = criteria;
                        hfrQuota.Value = new Count();
                        selectTIcketLexems.Add(hfrQuota);

                        QueryValueResult result = (QueryValueResult)tickets.Run();

                        // Holds the ticket IDs that the query actually returned, so tickets
                        // missing from the database can be detected below.
                        List<Guid> ids = new List<Guid>(result.Count);

                        foreach (object[] item in result)
                        {
                            ids.Add((Guid)item[0]);
                            // A ticket that already references an entry base gets code 2.
                            if (item[1] != null)
                                ticketErrors[(Guid)item[0]] = 2;

                            DateTime workDate = (DateTime)item[2];
                            int resourceId = (int)item[3];
                            // These casts expect all seven columns to be non-null, and the three
                            // counts to arrive as int.
                            int count4H = (int)item[4];
                            int countLimit = (int)item[5];
                            int queueLimit = (int)item[6];

                            // The three counts go into GetRemoteUserQuotaData along with the
                            // resource, date and user. Only Number2 of its result is used.
                            var sqlResult = GetRemoteUserQuotaData(resourceId, workDate, remoteDirection.RemoteUser.RemoteUserID.Value, 0, countLimit, 0, 0, queueLimit, 0, count4H, 0);

                            // The quota-data failure is recorded only for free tickets, so a
                            // ticket already marked 2 keeps that code.
                            if (sqlResult.Number2 <= 0 && item[1] == null)
                            {
                                ticketErrors[(Guid)item[0]] = 4;
                            }
                        }

                        // Code 2 is tested before code 4, but both can appear in the same returned
                        // dictionary.
                        if (ticketErrors.ContainsValue(2))
                        {
                            processOutput[process] = ticketErrors;
                            return;
                        }

                        if (ticketErrors.ContainsValue(4))
                        {
                            processOutput[process] = ticketErrors;
                            return;
                        }

                        // Tickets requested by ID but absent from the result get code 3. This runs
                        // only after no ticket was marked 2 or 4.
                        foreach (REMOTE_ENTRY remoteEntry in remoteDirection.RemoteEntrys)
                        {
                            if (false == ids.Contains(remoteEntry.Ticket.TicketID.Value))
                            {
                                ticketErrors[remoteEntry.Ticket.TicketID.Value] = 3;
                            }
                        }

                        if (ticketErrors.ContainsValue(3))
                        {
                            processOutput[process] = ticketErrors;
                            return;
                        }

                        // Tests bit 131072 of the LPU preferences. It matters only when the main
                        // LPU has no entry in LpuQuotas.
                        bool preferenceQuotaEnabled = (lpuSettings.Preferences.Value & 131072) != 0;

                        LpuQuotaRule lpuQuotas = null;
                        // When the main LPU has quota rules, every rule list from the five maps is
                        // flattened. Rules that target remote users or LPUs, or that have no
                        // targeting lists at all, add their RequiredAttributes to the entries'
                        // fetch set, so the second Fetch loads what CheckQuota needs. The list
                        // capacity is sized from the number of keys, not the number of rules.
                        if (LpuQuotas.TryGetValue(remoteDirection.RemoteUser.LpuMain.LpuID.Value, out lpuQuotas))
                        {
                            List<QuotaRule> rules = new List<QuotaRule>(lpuQuotas.Resources.Values.Count + lpuQuotas.Divisions.Values.Count + lpuQuotas.Specialities.Values.Count + lpuQuotas.Branches.Values.Count + lpuQuotas.LpuMains.Values.Count);

                            rules.AddRange(lpuQuotas.Resources.Values.SelectMany(x => x));
                            rules.AddRange(lpuQuotas.Divisions.Values.SelectMany(x => x));
                            rules.AddRange(lpuQuotas.Specialities.Values.SelectMany(x => x));
                            rules.AddRange(lpuQuotas.Branches.Values.SelectMany(x => x));
                            rules.AddRange(lpuQuotas.LpuMains.Values.SelectMany(x => x));

                            foreach (QuotaRule rule in rules)
                            {
                                if (rule.RemoteUsers.Count > 0 || rule.Lpus.Count > 0 || (rule.RemoteUsers.Count == 0 && rule.Lpus.Count == 0 && rule.Posts.Count == 0 && rule.Divisions.Count == 0 && rule.Specialities.Count == 0 && rule.EntryPlaces.Count == 0 && rule.ResourceGroups.Count == 0))
                                    if (rule.RequiredAttributes != null)
                                        remoteDirection.FetchAttributes.GetCollection(REMOTE_DIRECTION.sicRemoteEntrys).Add(rule.RequiredAttributes);
                            }
                        }
                        else if (preferenceQuotaEnabled)
                        {
                            if (QuotaErrorLog.Enabled)
                                TraceWrapper.WriteLine($"Для МО {remoteDirection.RemoteUser.LpuMain.LpuID.Value} не указаны правила квотирования, хотя включена настройка Квоты удаленной записи.", "RegistrationRemoteDirection", LogLevel.Error);

                            foreach (Guid id in ticketErrors.Keys.ToArray())
                            {
                                ticketErrors[id] = 4;
                            }

                            processOutput[process] = ticketErrors;
                            return;
                        }

                        // The second fetch loads what the history record, the quota rules and the
                        // stored procedures read. This covers display name, entry place, ticket
                        // number, time, category, type and info, visit place code, branch token,
                        // LPU code, speciality name, and worker FIO via the POST step.
                        remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, PriteTra.Common.BaseObject.SSDisplayName));
                        remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, AKUZ.Entities.ENTRY_BASE.sichEntryPlace));
                        remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.siaNumber));
                        remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.siaTicketTime));
                        remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.sichCategory));
                        remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.sichTicketType));
                        remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.sichTicketInfo));
                        remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.siaTicketTime));
                        remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.siaNumber));
                        remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipPlace, AKUZ.Entities.VISIT_PLACE.siaCode));
                        remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaToken));
                        remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaCode));
                        remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipSpeciality, AKUZ.Entities.SPECIALITY.siaName));
                        remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFIO));
                        remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sipRemoteUser, AKUZ.Entities.REMOTE_USER.siaLogin));
                        remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sipRemoteUser, AKUZ.Entities.REMOTE_USER.sipLpuUser));
                        remoteDirection.Fetch(false);

                        if (lpuQuotas != null)
                        {
                            foreach (REMOTE_ENTRY remoteEntry in remoteDirection.RemoteEntrys)
                            {
                                // Builds the rules for this entry from five maps, keyed by its
                                // resource, division, speciality, branch and main LPU. A rule is
                                // kept when DateBegin is on or before the entry date and DateEnd
                                // is null or on or after it. Example: a rule for 01.01 to 31.01
                                // applies to an entry on 31.01 but not to one on 01.02.
                                List<QuotaRule> rules = new List<QuotaRule>();
                                List<QuotaRule> exists = null;
                                string errorMessage = null;

                                if (lpuQuotas.Resources.TryGetValue(remoteEntry.Resource.ResourceID.Value, out exists))
                                {
                                    foreach (QuotaRule rule in exists)
                                    {
                                        if (rule.Rule.DateBegin.Value <= remoteEntry.EntryDate.Value)
                                        {
                                            if (rule.Rule.DateEnd.IsNull || rule.Rule.DateEnd.Value >= remoteEntry.EntryDate.Value)
                                            {
                                                rules.Add(rule);
                                            }
                                        }
                                    }
                                }

                                if (lpuQuotas.Divisions.TryGetValue(remoteEntry.Resource.Division.DivisionID.Value, out exists))
                                {
                                    foreach (QuotaRule rule in exists)
                                    {
                                        if (rule.Rule.DateBegin.Value <= remoteEntry.EntryDate.Value)
                                        {
                                            if (rule.Rule.DateEnd.IsNull || rule.Rule.DateEnd.Value >= remoteEntry.EntryDate.Value)
                                            {
                                                rules.Add(rule);
                                            }
                                        }
                                    }
                                }

                                if (lpuQuotas.Specialities.TryGetValue(remoteEntry.Resource.Speciality.SpecialityID.Value, out exists))
                                {
                                    foreach (QuotaRule rule in exists)
                                    {
                                        if (rule.Rule.DateBegin.Value <= remoteEntry.EntryDate.Value)
                                        {
                                            if (rule.Rule.DateEnd.IsNull || rule.Rule.DateEnd.Value >= remoteEntry.EntryDate.Value)
                                            {
                                                rules.Add(rule);
                                            }
                                        }
                                    }
                                }

                                if (lpuQuotas.Branches.TryGetValue(remoteEntry.Resource.Division.Branch.LpuID.Value, out exists))
                                {
                                    foreach (QuotaRule rule in exists)
                                    {
                                        if (rule.Rule.DateBegin.Value <= remoteEntry.EntryDate.Value)
                                        {
                                            if (rule.Rule.DateEnd.IsNull || rule.Rule.DateEnd.Value >= remoteEntry.EntryDate.Value)
                                            {
                                                rules.Add(rule);
                                            }
                                        }
                                    }
                                }

                                if (lpuQuotas.LpuMains.TryGetValue(remoteEntry.Resource.Division.Branch.LpuMain.LpuID.Value, out exists))
                                {
                                    foreach (QuotaRule rule in exists)
                                    {
                                        if (rule.Rule.DateBegin.Value <= remoteEntry.EntryDate.Value)
                                        {
                                            if (rule.Rule.DateEnd.IsNull || rule.Rule.DateEnd.Value >= remoteEntry.EntryDate.Value)
                                            {
                                                rules.Add(rule);
                                            }
                                        }
                                    }
                                }

                                // Stops at the first rule CheckQuota rejects, recording code 4 and
                                // its message. The remaining entries are still checked, so every
                                // failing entry is reported together.
                                for (int i = 0; i < rules.Count; i++)
                                {
                                    QuotaRule rule = rules[i];
                                    if (!CheckQuota(rule, remoteEntry, remoteEntry.Resource, out errorMessage, remoteEntry.RemoteDirection.RemoteUser, remoteDirection.RemoteUser.LpuUser, null, remoteEntry.EntryPlace.Value, null))
                                    {
                                        ticketErrors[remoteEntry.Ticket.TicketID.Value] = 4;
                                        entryErrors[remoteEntry.EntryBaseID.Value] = errorMessage;
                                        break;
                                    }
                                }
                            }

                            // This return is reachable only when quota rules were found for the
                            // LPU.
                            if (ticketErrors.ContainsValue(4))
                            {
                                processOutput[process] = ticketErrors;
                                processOutput["EntryErrors"] = entryErrors;
                                return;
                            }
                        }

                        foreach (REMOTE_ENTRY remoteEntry in remoteDirection.RemoteEntrys)
                        {
                            // Any non-null PaidService value, whatever it holds, gives pay type 1.
                            int payType = (process.GetParameterValue("PaidService") != null ? 1 : 0);
                            // Each entry gets an ENTRY_HISTORY created in its own apartment and
                            // filled from the entry, its ticket and the remote user's login. The
                            // insert is queued in the save process rather than executed here.
                            ENTRY_HISTORY entryHistory = (ENTRY_HISTORY)remoteEntry.Apartment.GetInstance("AKUZ.ENTRY_HISTORY", true);
                            FillEntryHistory(remoteEntry, remoteEntry.Ticket, entryHistory, false, 0, 1, null, remoteDirection.GetAttributeAsString(new Path(REMOTE_DIRECTION.sipRemoteUser, REMOTE_USER.siaLogin)), null, null);
                            saveProcess.Add(KernelInsertProcess.Create(entryHistory));

                            // Only primary tickets are written to the entry logs, through two
                            // stored procedures queued in the save process.
                            if (remoteEntry.Ticket is PRIMARY_TICKET)
                            {
                                Hashtable parameters;
                                parameters = new Hashtable();
                                parameters.Add("Action", 1);
                                parameters.Add("EntryID", remoteEntry.EntryBaseID.Value);
                                parameters.Add("OwnerID", remoteDirection.RemoteUser.RemoteUserID.Value);
                                parameters.Add("ResourceID", remoteEntry.Resource.ResourceID.Value);
                                parameters.Add("WorkDate", remoteEntry.EntryDate.Value);
                                parameters.Add("EntryKind", entryType);
                                parameters.Add("channel", channel);
                                parameters.Add("PayType", payType);

                                saveProcess.Add(ExecStoredProcedureProcess.Create("sp_ProcessEntryLog", parameters));

                                parameters = new Hashtable();
                                parameters.Add("Action", 1);
                                parameters.Add("EntryID", remoteEntry.EntryBaseID.Value);
                                parameters.Add("PerformerMO", remoteEntry.Resource.Division.Branch.LpuMain.LpuID.Value);
                                parameters.Add("PerformerResource", remoteEntry.Resource.ResourceID.Value);
                                parameters.Add("PerformerDivision", remoteEntry.Resource.Division.DivisionID.Value);
                                parameters.Add("PerformerSpeciality", remoteEntry.Resource.Speciality.SpecialityID.Value);
                                parameters.Add("PerformerBranch", remoteEntry.Resource.Division.Branch.LpuID.Value);
                                parameters.Add("EntryPlace", remoteEntry.EntryPlace.Value);
                                parameters.Add("EntryKind", entryType);
                                parameters.Add("Channel", channel);
                                parameters.Add("PayType", payType);
                                parameters.Add("WorkDate", remoteEntry.EntryDate.Value);

                                // The date is split for the second procedure. Week comes from the
                                // current culture's calendar, with weeks starting on Monday and
                                // week 1 containing 1 January. Kv is the quarter number (Month +
                                // 2) / 3, so May gives 7 / 3 = 2 and December gives 14 / 3 = 4.
                                parameters.Add("Year", remoteEntry.EntryDate.Value.Year);
                                parameters.Add("Month", remoteEntry.EntryDate.Value.Month);
                                parameters.Add("Week", CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(remoteEntry.EntryDate.Value, CalendarWeekRule.FirstDay, DayOfWeek.Monday));
                                parameters.Add("Day", remoteEntry.EntryDate.Value.Day);
                                parameters.Add("Kv", (remoteEntry.EntryDate.Value.Month + 2) / 3);

                                parameters.Add("DirectorRemoteUser", remoteDirection.RemoteUser.RemoteUserID.Value);
                                // DirectorLpuMain is passed only when the remote user has an
                                // LpuUser.
                                if (remoteDirection.RemoteUser.LpuUser != null)
                                {
                                    parameters.Add("DirectorLpuMain", remoteDirection.RemoteUser.LpuUser.LpuID.Value);
                                }

                                saveProcess.Add(ExecStoredProcedureProcess.Create("sp_ProcessEntryLog2", parameters));
                            }
                        }
                    }

                    // This step runs for waiting-list directions as well as ticket directions.
                    // Only the first entry's resource is used to find the branch, which is looked
                    // up in the settings' apartment. RemoteEntrys[0] exists because this branch
                    // requires at least one entry.
                    if (LocalConfiguration.EnableObmerex)
                    {
                        if ((lpuSettings.Preferences.Value & 4096) != 0)
                        {
                            BRANCH branch = (BRANCH)lpuSettings.Apartment[((REMOTE_ENTRY)remoteDirection.RemoteEntrys[0]).Resource.Division.Branch];
                            if (branch != null && branch.Accessibility)
                            {
                                PutObmerexSlot(remoteDirection, lpuSettings);
                            }
                        }
                    }

                    // On this path every code is still 0, because every failing stage returned
                    // earlier. The output is set before the save runs, so it is already in place
                    // if Run throws.
                    processOutput[process] = ticketErrors;
                    saveProcess.Run();
                }
                finally
                {
                    // Releases the same resource IDs passed to WaitOne, whether the try block
                    // returned early, finished, or threw.
                    Set(locks);
                }
            }
            else
            {
                // With no entries nothing is locked or checked. A direction of type 1 is saved
                // directly, and any other type is aborted with a message saying the operation is
                // not allowed and to contact the developers.
                if (remoteDirection.DirectionType.Value == 1)
                {
                    SaveProcess.Create(remoteDirection).Run();
                }
                else
                    process.Abort("Операция недопустима, обратитесь к разработчикам.");
            }
        }
    }
}
