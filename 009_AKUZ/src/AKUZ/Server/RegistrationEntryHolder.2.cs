/*
 * Builds in-memory quota tables and reads remaining counts from them. FillQuotas loads resource
 * quota rows and files them per resource under string keys made of week type, day type, day of
 * week and channel. It also builds maps from a resource to the groups that reference other
 * resources or divisions. FillQuotaRules rebuilds per-LPU quota rules with their directors, plus a
 * map of resource groups named by directors. GetRemoteUserQuotaData builds the same key shape from
 * a date to read Quotas, then turns the stored numbers into remaining counts for one remote user.
 * A single-resource reload holds that resource's write lock and the lookup holds its read lock, so
 * a lookup never sees that resource half rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.Entities;
using AKUZ.Entities;
using PELVETEC.Processes;

namespace AKUZ.Server
{
    internal partial class RegistrationEntryHolder : VCLib.Common.HolderBase
    {
        /// <param name="resID">Если указан, то квоты для указанного ресурса</param>
        void FillQuotas(int? resID, bool withGroupOwners = true)
        {
            // IDs of other resources whose group quotas mention resID. Filled while the lock is
            // held and used only after it is released.
            var groupOwners = new HashSet<int>();
            // A lock is taken only for a single-resource reload. The finally block releases it
            // under the same condition, so a full reload runs unlocked.
            if (resID != null) EnterWriteLock(resID.Value);
            try
            {
                Query query = new Query(RESOURCE_QUOTA._Entity);
                if (resID != null)
                {
                    // Matches quotas that either belong to resID directly or have a group whose
                    // resource links include resID. Rows of the second kind are what fill
                    // groupOwners in the loop.
                    Criteria criteria = new Criteria(ConditionType.Or);
                    Criterion criterion1 = new Criterion(new Path(RESOURCE_GROUP_LINK.sipResource), resID);
                    CriterionChildExists cce2 = new CriterionChildExists(RESOURCE_GROUP_LINK._Entity, RESOURCE_QUOTA_GROUP.sipResourceGroup.Append(RESOURCE_GROUP.sicResourceGroupLinks), criterion1);
                    CriterionChildExists cce1 = new CriterionChildExists(RESOURCE_QUOTA_GROUP._Entity, RESOURCE_QUOTA.sicResourceQuotaGroups, cce2);
                    criteria.Add(cce1);
                    Criterion criterion2 = new Criterion(RESOURCE_QUOTA.sipResourceQuotaLink.Append(RESOURCE_QUOTA_LINK.sipResource), resID);
                    criteria.Add(criterion2);
                    query.Condition = criteria;
                }
                // Besides the quota's own fields, this loads the day-of-week code, the link's
                // resource, week and day type, remote-user rows, group rows, and the groups'
                // resource and division links. The loop below dereferences all of them.
                query.ReturnAttributes.Add(Step.All);
                query.ReturnAttributes.Add(RESOURCE_QUOTA.sipDaysOfWeek.Append(ENUMS.siaCode));
                query.ReturnAttributes.Add(RESOURCE_QUOTA.sipResourceQuotaLink.Append(RESOURCE_QUOTA_LINK.sipResource));
                query.ReturnAttributes.Add(RESOURCE_QUOTA.sipResourceQuotaLink.Append(new Path(RESOURCE_QUOTA_LINK.sichWeekType)));
                query.ReturnAttributes.Add(RESOURCE_QUOTA.sipResourceQuotaLink.Append(new Path(RESOURCE_QUOTA_LINK.sichDayType)));
                query.ReturnAttributes.Add(RESOURCE_QUOTA.sicResourceQuotaRemoteUsers.Append(Step.All));
                query.ReturnAttributes.Add(RESOURCE_QUOTA.sicResourceQuotaGroups.Append(Step.All));
                query.ReturnAttributes.Add(RESOURCE_QUOTA.sicResourceQuotaGroups.Append(RESOURCE_QUOTA_GROUP.sipResourceGroup).Append(RESOURCE_GROUP.sicResourceGroupLinks).Append(RESOURCE_GROUP_LINK.sipResource));
                query.ReturnAttributes.Add(RESOURCE_QUOTA.sicResourceQuotaGroups.Append(RESOURCE_QUOTA_GROUP.sipResourceGroup).Append(RESOURCE_GROUP.sicResourceGroupDivisionLinks).Append(RESOURCE_GROUP_DIVISION_LINK.sipDivision));

                query.TempTableMode = true;
                QueryResult quota_resultList = query.Run();


                // Sorting by resource ID first keeps each resource's rows contiguous, which the
                // currentResource change check relies on. Otherwise a resource seen twice, apart,
                // would have its dictionary cleared again and lose the keys added before.
                LexemList orderBy = new LexemList();
                orderBy.Add(RESOURCE_QUOTA.sipResourceQuotaLink.Append(RESOURCE_QUOTA_LINK.sipResource).Append(RESOURCE.siaResourceID));
                orderBy.Add(RESOURCE_QUOTA.sipResourceQuotaLink.Append(new Path(RESOURCE_QUOTA_LINK.sichWeekType)));
                orderBy.Add(RESOURCE_QUOTA.sipResourceQuotaLink.Append(new Path(RESOURCE_QUOTA_LINK.sichDayType)));
                quota_resultList.Sort(orderBy);

                RESOURCE currentResource = null;
                IDictionary<string, QuotaData> resourcequotas = null;
                Dictionary<int, Guid> id_resgroups = null;
                Dictionary<Guid, Guid> id_divgroups = null;
                foreach (RESOURCE_QUOTA res_quota in quota_resultList)
                {
                    // Only a single-resource reload filters rows here; with resID null every row
                    // is filed.
                    if (resID != null && res_quota.ResourceQuotaLink.Resource.ResourceID.Value != resID.Value)
                    {
                        // A quota of another resource whose group holds this resource. That
                        // resource is reloaded whole below, under its own lock.
                        groupOwners.Add(res_quota.ResourceQuotaLink.Resource.ResourceID.Value);
                        continue;
                    }
                    // A new resource's block of rows starts here. Its quota dictionary is cleared
                    // and reused if present, or created as a SortedDictionary and registered. A
                    // failed TryGetValue leaves id_resgroups or id_divgroups null, so those maps
                    // are created below only if a group quota needs them.
                    if (!BaseObject.Equals(currentResource, res_quota.ResourceQuotaLink.Resource))
                    {
                        if (Quotas.TryGetValue(res_quota.ResourceQuotaLink.Resource.ResourceID.Value,
                                               out resourcequotas))
                        {
                            resourcequotas.Clear();
                        }
                        else
                        {
                            resourcequotas = new SortedDictionary<string, QuotaData>();
                            Quotas.Add(res_quota.ResourceQuotaLink.Resource.ResourceID.Value, resourcequotas);
                        }
                        if (this.ResourcesGroupsByResources.TryGetValue(res_quota.ResourceQuotaLink.Resource.ResourceID.Value, out id_resgroups))
                            id_resgroups.Clear();
                        if (this.ResourcesGroupsByDivisions.TryGetValue(res_quota.ResourceQuotaLink.Resource.ResourceID.Value, out id_divgroups))
                            id_divgroups.Clear();
                        currentResource = res_quota.ResourceQuotaLink.Resource;
                    }
                    // One QuotaData instance is shared by every key this row expands to. The
                    // remote-user or group dictionaries attached below are therefore seen through
                    // all of those keys.
                    QuotaData qd = new QuotaData(res_quota.Number1.Value, res_quota.Number2.Value, res_quota.Number3.Value, res_quota.PaidNumber1.Value, res_quota.PaidNumber2.Value, res_quota.PaidNumber3.Value, res_quota.CountType.Value);
                    try
                    {
                        // WeekType and DayType act as bit sets: bit 2 gives key part 1 and bit 4
                        // gives part 2. A row with WeekType 6, DayType 2 and day code 3 adds both
                        // 1.1.3.channel and 2.1.3.channel. GetRemoteUserQuotaData builds part 1
                        // for even week numbers and for even days of the month.
                        if ((res_quota.ResourceQuotaLink.WeekType.Value & 2) > 0)
                        {
                            if ((res_quota.ResourceQuotaLink.DayType.Value & 2) > 0)
                                resourcequotas.Add(string.Format("1.1.{0}.{1}", res_quota.DaysOfWeek.Code.Value, res_quota.Channel.Value), qd);
                            if ((res_quota.ResourceQuotaLink.DayType.Value & 4) > 0)
                                resourcequotas.Add(string.Format("1.2.{0}.{1}", res_quota.DaysOfWeek.Code.Value, res_quota.Channel.Value), qd);
                        }
                        if ((res_quota.ResourceQuotaLink.WeekType.Value & 4) > 0)
                        {
                            if ((res_quota.ResourceQuotaLink.DayType.Value & 2) > 0)
                                resourcequotas.Add(string.Format("2.1.{0}.{1}", res_quota.DaysOfWeek.Code.Value, res_quota.Channel.Value), qd);
                            if ((res_quota.ResourceQuotaLink.DayType.Value & 4) > 0)
                                resourcequotas.Add(string.Format("2.2.{0}.{1}", res_quota.DaysOfWeek.Code.Value, res_quota.Channel.Value), qd);
                        }
                    }
                    catch(Exception ex)
                    {
                        // Dictionary.Add throws on a key already present, for example when two
                        // rows of one resource have overlapping week or day bits for the same day
                        // and channel. The error is rethrown with the resource ID; keys added
                        // before it stay in the dictionary.
                        throw new Exception(string.Format("Ошибка в настройках расписания ресурса: {0}", currentResource.ResourceID.Value), ex);
                    }
                    // Remote-user channel rows carry per-user limits keyed by remote user ID. For
                    // a repeated ID the first row is kept and later ones are only logged as
                    // warnings.
                    if (res_quota.Channel.Value == (int)MedCardExchangeChannel.RemoteUser)
                    {
                        qd.RemoteUsers = new Dictionary<Guid, QuotaData>(res_quota.ResourceQuotaRemoteUsers.Count);
                        foreach (RESOURCE_QUOTA_REMOTE_USER ru in res_quota.ResourceQuotaRemoteUsers)
                        {
                            if (!qd.RemoteUsers.ContainsKey(ru.RemoteUser.RemoteUserID.Value))
                            {
                                qd.RemoteUsers.Add(ru.RemoteUser.RemoteUserID.Value,
                                                   new QuotaData(ru.Number1.Value, ru.Number2.Value, ru.Number3.Value, ru.PaidNumber1.Value, ru.PaidNumber2.Value, ru.PaidNumber3.Value, ru.CountType.Value));
                            }
                            else
                                TraceWrapper.WriteLine(string.Format("Дублирование квоты удаленного пользователя с идентификатором: {0}.", ru.RemoteUser.RemoteUserID.Value),
                                                                 "RegistrationEntry", VCLib.Common.Logging.LogLevel.Warning);
                                                                                 
                        }
                    }
                    else if (res_quota.Channel.Value == (int)MedCardExchangeChannel.Group)
                    {
                        // Group channel rows carry per-group limits keyed by group ID, with the
                        // same first-wins rule for repeated IDs.
                        qd.Groups = new Dictionary<Guid, QuotaData>(res_quota.ResourceQuotaGroups.Count);
                        foreach (RESOURCE_QUOTA_GROUP ru in res_quota.ResourceQuotaGroups)
                            if (!qd.Groups.ContainsKey(ru.ResourceGroup.ResourceGroupID.Value))
                            {
                                qd.Groups.Add(ru.ResourceGroup.ResourceGroupID.Value,
                                                   new QuotaData(ru.Number1.Value, ru.Number2.Value, ru.Number3.Value, ru.PaidNumber1.Value, ru.PaidNumber2.Value, ru.PaidNumber3.Value, ru.CountType.Value));
                                // Records, under the quota's own resource, which group each linked
                                // resource belongs to. When a resource is linked through several
                                // groups, the first group met keeps the entry.
                                if (ru.ResourceGroup.ResourceGroupLinks.Count > 0)
                                {
                                    if (id_resgroups == null)
                                    {
                                        id_resgroups = new Dictionary<int, Guid>();
                                        this.ResourcesGroupsByResources.Add(res_quota.ResourceQuotaLink.Resource.ResourceID.Value, id_resgroups);
                                    }
                                    foreach (RESOURCE_GROUP_LINK rgl in ru.ResourceGroup.ResourceGroupLinks)
                                    {
                                        Guid gresID;
                                        if (!id_resgroups.TryGetValue(rgl.Resource.ResourceID.Value, out gresID))
                                            id_resgroups.Add(rgl.Resource.ResourceID.Value, ru.ResourceGroup.ResourceGroupID.Value);
                                    }
                                }
                                // The same mapping for divisions linked to the group, keyed by
                                // division ID, again keeping the first group per division.
                                if (ru.ResourceGroup.ResourceGroupDivisionLinks.Count > 0)
                                {
                                    if (id_divgroups == null)
                                    {
                                        id_divgroups = new Dictionary<Guid, Guid>();
                                        this.ResourcesGroupsByDivisions.Add(res_quota.ResourceQuotaLink.Resource.ResourceID.Value, id_divgroups);
                                    }
                                    foreach (RESOURCE_GROUP_DIVISION_LINK rgl in ru.ResourceGroup.ResourceGroupDivisionLinks)
                                    {
                                        Guid gresID;
                                        if (!id_divgroups.TryGetValue(rgl.Division.DivisionID.Value, out gresID))
                                            id_divgroups.Add(rgl.Division.DivisionID.Value, ru.ResourceGroup.ResourceGroupID.Value);
                                    }
                                }
                            }
                            else
                                TraceWrapper.WriteLine(string.Format("Дублирование квоты группы ресурсов с идентификатором: {0}.", ru.ResourceGroup.ResourceGroupID.Value),
                                                                 "RegistrationEntry", VCLib.Common.Logging.LogLevel.Warning);
                    }
                }
            }
            finally
            {
                // Released in finally, so a schedule error thrown above still frees the write lock
                // before the exception leaves.
                if (resID != null) ExitWriteLock(resID.Value);
            }
            // Owners are reloaded only after the lock on resID is released, each under its own
            // lock. Passing false stops the recursion after one level.
            if (withGroupOwners)
                foreach (var ownerID in groupOwners)
                    FillQuotas(ownerID, false);
        }

        /// <summary>
        /// Rebuilds LpuQuotas and ResourcesGroupsQuotaRules without taking any lock. A rule is
        /// loaded when it is active and its end date is either unset or not before the date from
        /// LocalConfiguration. Rules are grouped per LPU and filed by performer type, and each
        /// rule's directors are filed inside it by director type.
        /// </summary>
        void FillQuotaRules()
        {
            // Both tables are cleared before the query runs. An exception later leaves them
            // holding only what was filed up to that point.
            this.LpuQuotas.Clear();
            this.ResourcesGroupsQuotaRules.Clear();
            // Date part only, so a rule whose end date is today still passes the GreaterOrEqual
            // test.
            DateTime dateCond = LocalConfiguration.GetDateTime().Date;

            Query query = new Query(QUOTA_RULE._Entity);
            query.ReturnAttributes.Add(Step.All);
            query.ReturnAttributes.Add(QUOTA_RULE.siaEntryFilter);
            // Loads the directors, their entry filters, and the resource links of director groups.
            // Director type 6 reads those links when filling ResourcesGroupsQuotaRules.
            query.ReturnAttributes.Add(new Path(QUOTA_RULE.sicQuotaRuleDirectors, Step.All));
            query.ReturnAttributes.Add(new Path(QUOTA_RULE.sicQuotaRuleDirectors, QUOTA_RULE_DIRECTOR.siaEntryFilter));
            query.ReturnAttributes.Add(new Path(QUOTA_RULE.sicQuotaRuleDirectors, QUOTA_RULE_DIRECTOR.sipResourceGroup, BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(QUOTA_RULE.sicQuotaRuleDirectors, QUOTA_RULE_DIRECTOR.sipResourceGroup, RESOURCE_GROUP.sicResourceGroupLinks, RESOURCE_GROUP_LINK.sipResource));
            Criteria criteria1 = new Criteria(), criteria2 = new Criteria(ConditionType.Or);
            criteria1.Add(new Criterion(QUOTA_RULE.siaIsActive, true));
            criteria2.Add(new Criterion(QUOTA_RULE.siaDateEnd, null));
            criteria2.Add(new Criterion(QUOTA_RULE.siaDateEnd, dateCond, CriterionOperator.GreaterOrEqual));
            criteria1.Add(criteria2);
            query.Condition = criteria1;
            query.TempTableMode = true;
            QueryResult res = query.Run();
            // Sorting by LPU ID keeps each LPU's rules contiguous. A second, non-adjacent block
            // for the same LPU would make LpuQuotas.Add throw.
            res.Sort(new LexemList(QUOTA_RULE.sipLpuMain.Append(LPU_MAIN.siaLpuID)));
            Guid prevLpuID = Guid.Empty;
            LpuQuotaRule currentLpuQuota = null;
            foreach (QUOTA_RULE qr in res)
            {
                // A change of LPU ID opens a new LpuQuotaRule and registers it; the following rows
                // of the same LPU are added to it.
                if (!prevLpuID.Equals(qr.LpuMain.LpuID.Value))
                {
                    prevLpuID = qr.LpuMain.LpuID.Value;
                    currentLpuQuota = new LpuQuotaRule() { LpuID = prevLpuID };
                    this.LpuQuotas.Add(prevLpuID, currentLpuQuota);
                }
                QuotaRule quotaRule = new QuotaRule(qr);
                // Stays 0 unless the performer is a resource. Type 6 directors use it as the key
                // in ResourcesGroupsQuotaRules, so groups from non-resource rules collect under
                // key 0.
                int resID = 0;

                // Performer types 0 to 4 file the rule under the resource, division, speciality,
                // branch or main LPU ID of the current LpuQuotaRule. A missing reference skips
                // filing. Any other type throws and stops the whole load after the tables were
                // already cleared.
                switch (qr.PerformerType.Value)
                {
                    case 0:
                        if (qr.Resource != null)
                        {
                            List<QuotaRule> qrs;
                            if (!currentLpuQuota.Resources.TryGetValue(qr.Resource.ResourceID.Value, out qrs))
                            {
                                qrs = new List<QuotaRule>();
                                currentLpuQuota.Resources.Add(qr.Resource.ResourceID.Value, qrs);
                            }
                            qrs.Add(quotaRule);
                            resID = qr.Resource.ResourceID.Value;
                        }
                        break;
                    case 1:
                        if (qr.Division != null)
                        {
                            List<QuotaRule> qrs;
                            if (!currentLpuQuota.Divisions.TryGetValue(qr.Division.DivisionID.Value, out qrs))
                            {
                                qrs = new List<QuotaRule>();
                                currentLpuQuota.Divisions.Add(qr.Division.DivisionID.Value, qrs);
                            }
                            qrs.Add(quotaRule);
                        }
                        break;
                    case 2:
                        if (qr.Speciality != null)
                        {
                            List<QuotaRule> qrs;
                            if (!currentLpuQuota.Specialities.TryGetValue(qr.Speciality.SpecialityID.Value, out qrs))
                            {
                                qrs = new List<QuotaRule>();
                                currentLpuQuota.Specialities.Add(qr.Speciality.SpecialityID.Value, qrs);
                            }
                            qrs.Add(quotaRule);
                        }
                        break;
                    case 3:
                        if (qr.Branch != null)
                        {
                            List<QuotaRule> qrs;
                            if (!currentLpuQuota.Branches.TryGetValue(qr.Branch.LpuID.Value, out qrs))
                            {
                                qrs = new List<QuotaRule>();
                                currentLpuQuota.Branches.Add(qr.Branch.LpuID.Value, qrs);
                            }
                            qrs.Add(quotaRule);
                        }
                        break;
                    case 4:
                        if (qr.LpuMain != null)
                        {
                            List<QuotaRule> qrs;
                            if (!currentLpuQuota.LpuMains.TryGetValue(qr.LpuMain.LpuID.Value, out qrs))
                            {
                                qrs = new List<QuotaRule>();
                                currentLpuQuota.LpuMains.Add(qr.LpuMain.LpuID.Value, qrs);
                            }
                            qrs.Add(quotaRule);
                        }
                        break;
                    default:
                        throw new NotImplementedException(string.Format("Value {0} for QUOTA_RULE.PerformerType", qr.PerformerType.Value));
                }

                // Directors are filed by type: 0 remote user, 1 post (keyed by its ResourceID), 2
                // division, 3 LPU, 4 speciality, 5 entry place value, 6 resource group. Directors
                // with the same key share one list.
                foreach (QUOTA_RULE_DIRECTOR qrd in qr.QuotaRuleDirectors)
                {
                    switch (qrd.DirectorType.Value)
                    {
                        case 0:
                            if (qrd.RemoteUser != null)
                            {
                                List<QuotaRuleDirector> qrds;
                                if (!quotaRule.RemoteUsers.TryGetValue(qrd.RemoteUser.RemoteUserID.Value, out qrds))
                                {
                                    qrds = new List<QuotaRuleDirector>();
                                    quotaRule.RemoteUsers.Add(qrd.RemoteUser.RemoteUserID.Value, qrds);
                                }
                                qrds.Add(new QuotaRuleDirector(qrd));
                            }
                            break;
                        case 1:
                            if (qrd.Post != null)
                            {
                                List<QuotaRuleDirector> qrds;
                                if (!quotaRule.Posts.TryGetValue(qrd.Post.ResourceID.Value, out qrds))
                                {
                                    qrds = new List<QuotaRuleDirector>();
                                    quotaRule.Posts.Add(qrd.Post.ResourceID.Value, qrds);
                                }
                                qrds.Add(new QuotaRuleDirector(qrd));
                            }
                            break;
                        case 2:
                            if (qrd.Division != null)
                            {
                                List<QuotaRuleDirector> qrds;
                                if (!quotaRule.Divisions.TryGetValue(qrd.Division.DivisionID.Value, out qrds))
                                {
                                    qrds = new List<QuotaRuleDirector>();
                                    quotaRule.Divisions.Add(qrd.Division.DivisionID.Value, qrds);
                                }
                                qrds.Add(new QuotaRuleDirector(qrd));
                            }
                            break;
                        case 3:
                            if (qrd.LpuMain != null)
                            {
                                List<QuotaRuleDirector> qrds;
                                if (!quotaRule.Lpus.TryGetValue(qrd.LpuMain.LpuID.Value, out qrds))
                                {
                                    qrds = new List<QuotaRuleDirector>();
                                    quotaRule.Lpus.Add(qrd.LpuMain.LpuID.Value, qrds);
                                }
                                qrds.Add(new QuotaRuleDirector(qrd));
                            }
                            break;
                        case 4:
                            if (qrd.Speciality != null)
                            {
                                List<QuotaRuleDirector> qrds;
                                if (!quotaRule.Specialities.TryGetValue(qrd.Speciality.SpecialityID.Value, out qrds))
                                {
                                    qrds = new List<QuotaRuleDirector>();
                                    quotaRule.Specialities.Add(qrd.Speciality.SpecialityID.Value, qrds);
                                }
                                qrds.Add(new QuotaRuleDirector(qrd));
                            }
                            break;
                        case 5:
                            if (!qrd.EntryPlace.IsNull)
                            {
                                List<QuotaRuleDirector> qrds;
                                if (!quotaRule.EntryPlaces.TryGetValue(qrd.EntryPlace.Value, out qrds))
                                {
                                    qrds = new List<QuotaRuleDirector>();
                                    quotaRule.EntryPlaces.Add(qrd.EntryPlace.Value, qrds);
                                }
                                qrds.Add(new QuotaRuleDirector(qrd));
                            }
                            break;
                        case 6:
                            if (qrd.ResourceGroup != null)
                            {
                                List<QuotaRuleDirector> qrds;
                                if (!quotaRule.ResourceGroups.TryGetValue(qrd.ResourceGroup.ResourceGroupID.Value, out qrds))
                                {
                                    qrds = new List<QuotaRuleDirector>();
                                    quotaRule.ResourceGroups.Add(qrd.ResourceGroup.ResourceGroupID.Value, qrds);
                                }
                                qrds.Add(new QuotaRuleDirector(qrd));
                                // Type 6 also records the resources linked to the group, under the
                                // rule's resID and then the group ID. The HashSet merges resources
                                // from several rules that share the same pair.
                                Dictionary<Guid, HashSet<int>> resRules;
                                if (!ResourcesGroupsQuotaRules.TryGetValue(resID, out resRules))
                                {
                                    resRules = new Dictionary<Guid, HashSet<int>>();
                                    ResourcesGroupsQuotaRules.Add(resID, resRules);
                                }
                                HashSet<int> rgqr;
                                if (!resRules.TryGetValue(qrd.ResourceGroup.ResourceGroupID.Value, out rgqr))
                                {
                                    rgqr = new HashSet<int>();
                                    resRules.Add(qrd.ResourceGroup.ResourceGroupID.Value, rgqr);
                                }
                                foreach (RESOURCE_GROUP_LINK rgl in qrd.ResourceGroup.ResourceGroupLinks)
                                    rgqr.Add(rgl.Resource.ResourceID.Value);
                            }
                            break;
                        default:
                            // An unknown director type throws here, ending the load part way like
                            // an unknown performer type.
                            throw new NotImplementedException(string.Format("Value {0} for QUOTA_RULE_DIRECTOR.DirectorType", qrd.DirectorType.Value));
                    }
                }
            }
        }

        /// <summary>
        /// Works out three remaining counts for one remote user on one resource and date. They are
        /// returned in the free or paid slots of a QuotaData, as payType selects. totalCount caps
        /// every count, and remoteUserCountN and remoteCountN are subtracted at the end. Quotas is
        /// read under the resource's read lock.
        /// </summary>
        QuotaData GetRemoteUserQuotaData(int resourceID, DateTime date, Guid remoteUserID, int remoteUserCount1, int remoteUserCount2, int remoteUserCount3, int remoteCount1, int remoteCount2, int remoteCount3, int totalCount, int payType)
        {
            this.EnterReadLock(resourceID);
            try
            {
                QuotaData qd;
                // Under the current culture's calendar, the first week starts on January 1 and
                // weeks start on Monday. Only the parity of the week number is used.
                int weeknum = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(date, CalendarWeekRule.FirstDay, DayOfWeek.Monday);
                // DayOfWeek gives Sunday as 0. It is moved to 7 so days run from 1 for Monday to 7
                // for Sunday.
                int dayNum = (int)date.DayOfWeek;
                if (dayNum == 0)
                    dayNum = 7;
                //тип недели . тип дня . день недели . канал
                string key = string.Format("{0}.{1}.{2}.{3}", weeknum % 2 + 1, date.Day % 2 + 1, dayNum, (int)MedCardExchangeChannel.RemoteUser);

                // Example: week number 14, day of month 9 and a Wednesday give key 1.2.3 plus the
                // RemoteUser channel. That matches a FillQuotas row whose WeekType has bit 2,
                // DayType has bit 4 and day code is 3.
                IDictionary<string, QuotaData> resq;

                // With no quota for the resource or this key, only totalCount limits the result.
                // payType 0 fills only the free numbers, 1 only the paid ones, and any other value
                // fills both.
                if (!Quotas.TryGetValue(resourceID, out resq)
                    || !resq.TryGetValue(key, out qd))
                {
                    switch (payType)
                    {
                        case 0: return new QuotaData(totalCount, totalCount, totalCount, 0, 0, 0, 1);
                        case 1: return new QuotaData(0, 0, 0, totalCount, totalCount, totalCount, 1);
                        default: return new QuotaData(totalCount, totalCount, totalCount, totalCount, totalCount, totalCount, 1);
                    }
                }

                // The plain counts keep the resource-level limit for the final check. The Alive
                // copies are narrowed further by the user's own quota.
                int firstCountAlive, secondCountAlive, thirdCountAlive;
                int firstCount, secondCount, thirdCount;

                // Count type _1 treats stored numbers as absolute limits capped at totalCount. Any
                // other type treats them as percentages of totalCount, truncated toward zero, e.g.
                // totalCount 20 and Number1 33 give (int)6.6 = 6. payType 1 reads the paid
                // numbers; 0 and any other value read the free ones.
                if (qd.Type == RESOURCE_QUOTA._CountType._1)
                {
                    switch (payType)
                    {
                        case 0:
                            firstCount = firstCountAlive = Math.Min((int)qd.Number1, totalCount);
                            secondCount = secondCountAlive = Math.Min((int)qd.Number2, totalCount);
                            thirdCount = thirdCountAlive = Math.Min((int)qd.Number3, totalCount);
                            break;
                        case 1:
                            firstCount = firstCountAlive = Math.Min((int)qd.PaidNumber1, totalCount);
                            secondCount = secondCountAlive = Math.Min((int)qd.PaidNumber2, totalCount);
                            thirdCount = thirdCountAlive = Math.Min((int)qd.PaidNumber3, totalCount);
                            break;
                        default:
                            firstCount = firstCountAlive = Math.Min((int)qd.Number1, totalCount);
                            secondCount = secondCountAlive = Math.Min((int)qd.Number2, totalCount);
                            thirdCount = thirdCountAlive = Math.Min((int)qd.Number3, totalCount);
                            break;
                    }
                }
                else
                {
                    switch (payType)
                    {
                        case 0:
                            firstCount = firstCountAlive = (int)((decimal)totalCount * (qd.Number1 / 100M));
                            secondCount = secondCountAlive = (int)((decimal)totalCount * (qd.Number2 / 100M));
                            thirdCount = thirdCountAlive = (int)((decimal)totalCount * (qd.Number3 / 100M));
                            break;
                        case 1:
                            firstCount = firstCountAlive = (int)((decimal)totalCount * (qd.PaidNumber1 / 100M));
                            secondCount = secondCountAlive = (int)((decimal)totalCount * (qd.PaidNumber2 / 100M));
                            thirdCount = thirdCountAlive = (int)((decimal)totalCount * (qd.PaidNumber3 / 100M));
                            break;
                        default:
                            firstCount = firstCountAlive = (int)((decimal)totalCount * (qd.Number1 / 100M));
                            secondCount = secondCountAlive = (int)((decimal)totalCount * (qd.Number2 / 100M));
                            thirdCount = thirdCountAlive = (int)((decimal)totalCount * (qd.Number3 / 100M));
                            break;
                    }
                }

                // A per-user quota, when present, narrows the Alive counts: absolute numbers cap
                // them and percentages scale them. A percentage is therefore taken of the
                // resource's remote-user limit, not of totalCount. Example: a limit of 5 from
                // Number1 25 with totalCount 20, and a user percentage of 40, gives (int)2.0 = 2.
                QuotaData remoteUserQD;
                if (qd.RemoteUsers.TryGetValue(remoteUserID, out remoteUserQD))
                {
                    if (remoteUserQD.Type == RESOURCE_QUOTA._CountType._1)
                    {
                        switch (payType)
                        {
                            case 0:
                                firstCountAlive = Math.Min((int)remoteUserQD.Number1, firstCountAlive);
                                secondCountAlive = Math.Min((int)remoteUserQD.Number2, secondCountAlive);
                                thirdCountAlive = Math.Min((int)remoteUserQD.Number3, thirdCountAlive);
                                break;
                            case 1:
                                firstCountAlive = Math.Min((int)remoteUserQD.PaidNumber1, firstCountAlive);
                                secondCountAlive = Math.Min((int)remoteUserQD.PaidNumber2, secondCountAlive);
                                thirdCountAlive = Math.Min((int)remoteUserQD.PaidNumber3, thirdCountAlive);
                                break;
                            default:
                                firstCountAlive = Math.Min((int)remoteUserQD.Number1, firstCountAlive);
                                secondCountAlive = Math.Min((int)remoteUserQD.Number2, secondCountAlive);
                                thirdCountAlive = Math.Min((int)remoteUserQD.Number3, thirdCountAlive);
                                break;
                        }
                    }
                    else
                    {
                        switch (payType)
                        {
                            case 0:
                                firstCountAlive = (int)((decimal)firstCountAlive * (remoteUserQD.Number1 / 100M));
                                secondCountAlive = (int)((decimal)secondCountAlive * (remoteUserQD.Number2 / 100M));
                                thirdCountAlive = (int)((decimal)thirdCountAlive * (remoteUserQD.Number3 / 100M));
                                break;
                            case 1:
                                firstCountAlive = (int)((decimal)firstCountAlive * (remoteUserQD.PaidNumber1 / 100M));
                                secondCountAlive = (int)((decimal)secondCountAlive * (remoteUserQD.PaidNumber2 / 100M));
                                thirdCountAlive = (int)((decimal)thirdCountAlive * (remoteUserQD.PaidNumber3 / 100M));
                                break;
                            default:
                                firstCountAlive = (int)((decimal)firstCountAlive * (remoteUserQD.Number1 / 100M));
                                secondCountAlive = (int)((decimal)secondCountAlive * (remoteUserQD.Number2 / 100M));
                                thirdCountAlive = (int)((decimal)thirdCountAlive * (remoteUserQD.Number3 / 100M));
                                break;
                        }
                    }
                }
                // Each final count is the smallest of three values: the user's limit minus
                // remoteUserCountN, totalCount minus remoteCountN, and the resource limit minus
                // remoteCountN. Continuing the example with remoteUserCount1 1 and remoteCount1 3:
                // min(2 − 1, 20 − 3, 5 − 3) = 1.
                firstCountAlive = Math.Min(Math.Min(firstCountAlive - remoteUserCount1, totalCount - remoteCount1), firstCount - remoteCount1);
                secondCountAlive = Math.Min(Math.Min(secondCountAlive - remoteUserCount2, totalCount - remoteCount2), secondCount - remoteCount2);
                thirdCountAlive = Math.Min(Math.Min(thirdCountAlive - remoteUserCount3, totalCount - remoteCount3), thirdCount - remoteCount3);
                // Negative results are clamped to 0. payType 1 puts the counts in the paid slots;
                // 0 and any other value put them in the free slots with paid zeros. This differs
                // from the no-quota fallback, whose default branch fills both. The result's count
                // type is 1 in every branch.
                switch (payType)
                {
                    case 0: return new QuotaData(Math.Max(firstCountAlive, 0), Math.Max(secondCountAlive, 0), Math.Max(thirdCountAlive, 0), 0, 0, 0, 1);
                    case 1: return new QuotaData(0, 0, 0, Math.Max(firstCountAlive, 0), Math.Max(secondCountAlive, 0), Math.Max(thirdCountAlive, 0), 1);
                    default: return new QuotaData(Math.Max(firstCountAlive, 0), Math.Max(secondCountAlive, 0), Math.Max(thirdCountAlive, 0), 0, 0, 0, 1);
                }
            }
            finally
            {
                // Released in finally, so the read lock is freed on every return path and on
                // exceptions.
                ExitReadLock(resourceID);
            }
        }
    }
}
