/*
 * Decides whether a registration entry may go through under one quota rule, and reports the reason
 * when it may not. The quota holds director lists in dictionaries keyed by remote user, remote
 * LPU, post, division, speciality, entry place and resource group. AddFetchAttributes walks those
 * same keys and adds each matching director's RequiredAttributes to the entry's FetchAttributes.
 * CheckQuota walks them again. For every matching director it runs the director's filter on the
 * entry and compares the entry count with the director's norm, stopping at the first failure. It
 * then refuses when a group of keys is configured but none matched, and finally applies the
 * quota-wide filter. Each refusal gets its message from GetErrorText and can also be traced when
 * QuotaErrorLog is enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common.Logging;
using System.Text;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.TypeDescription;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Server.Db;
using System.Diagnostics;

namespace AKUZ.Server
{
   internal partial class RegistrationEntryHolder : VCLib.Common.HolderBase
   {
       /// <summary>
       /// Looks up the same dictionaries with the same keys that CheckQuota uses, and adds the
       /// RequiredAttributes of every director found to entry.FetchAttributes. The lookups are
       /// independent, so one entry can collect attributes from several dimensions at once. Nothing
       /// is removed or de-duplicated here. performerResource is accepted but not read in this
       /// method.
       /// </summary>
       private static void AddFetchAttributes(QuotaRule quota,
            ENTRY_BASE entry, 
            RESOURCE performerResource, 
            REMOTE_USER remoteUserID, 
            LPU_MAIN remoteLpuID, 
            POST postID, 
            int? entryPlace,
            Guid? resourceGroupID)
       {
           // The same list variable serves as the out target for every TryGetValue below; each
           // block only reads it after its own lookup succeeds.
           List<QuotaRuleDirector> rd;

           // A dimension is consulted only when its argument is non-null and the quota has entries
           // for it. The remote user dictionary is keyed by RemoteUserID.Value.
           if (remoteUserID != null && quota.RemoteUsers.Count > 0 
               && quota.RemoteUsers.TryGetValue(remoteUserID.RemoteUserID.Value, out rd))
           {
               foreach(var lq in rd)
               {
                   // Directors without required attributes contribute nothing. A director with
                   // attributes is added as a single item, not expanded.
                   if (lq.RequiredAttributes != null)
                   {
                        entry.FetchAttributes.Add(lq.RequiredAttributes);
                   }
               }
           }

           // Remote LPU lookup, keyed by LpuID.Value, with the same null and empty-dictionary
           // guards as above.
           if (remoteLpuID != null && quota.Lpus.Count > 0
               && quota.Lpus.TryGetValue(remoteLpuID.LpuID.Value, out rd))
           {
               foreach (var lq in rd)
               {
                   if (lq.RequiredAttributes != null)
                   {
                       entry.FetchAttributes.Add(lq.RequiredAttributes);
                   }
               }
           }

           // The post itself is looked up by its ResourceID. Division and speciality are derived
           // from the same post in the next two blocks, so one non-null postID can match up to
           // three dictionaries.
           if (postID != null && quota.Posts.Count > 0
               && quota.Posts.TryGetValue(postID.ResourceID.Value, out rd))
           {
               foreach (var lq in rd)
               {
                   if (lq.RequiredAttributes != null)
                   {
                       entry.FetchAttributes.Add(lq.RequiredAttributes);
                   }
               }
           }

           // Keyed by the post's Division.DivisionID, so the post is expected to carry a division
           // whenever Divisions is non-empty.
           if (postID != null && quota.Divisions.Count > 0
               && quota.Divisions.TryGetValue(postID.Division.DivisionID.Value, out rd))
           {
               foreach (var lq in rd)
               {
                   if (lq.RequiredAttributes != null)
                   {
                       entry.FetchAttributes.Add(lq.RequiredAttributes);
                   }
               }
           }

           // Keyed by the post's Speciality.SpecialityID, with the same expectation about the
           // post's speciality.
           if (postID != null && quota.Specialities.Count > 0
               && quota.Specialities.TryGetValue(postID.Speciality.SpecialityID.Value, out rd))
           {
               foreach (var lq in rd)
               {
                   if (lq.RequiredAttributes != null)
                   {
                       entry.FetchAttributes.Add(lq.RequiredAttributes);
                   }
               }
           }

           // Entry places are keyed by the raw integer value of entryPlace. The choice text looked
           // up on the next line is not stored.
           if (entryPlace.HasValue && quota.EntryPlaces.Count > 0)
           {
               ((IChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.QUOTA_RULE_DIRECTOR").Attributes["EntryPlace"]).GetString(entryPlace.Value);
               // Only a place present in the dictionary contributes attributes; an unknown place
               // adds nothing.
               if (quota.EntryPlaces.TryGetValue(entryPlace.Value, out rd))
               {
                   foreach (var lq in rd)
                   {
                       if (lq.RequiredAttributes != null)
                       {
                           entry.FetchAttributes.Add(lq.RequiredAttributes);
                       }
                   }
               }
           }

            // Resource groups need both a non-null postID and a resourceGroupID before the lookup,
            // mirroring the condition in CheckQuota.
            if (postID != null && quota.ResourceGroups.Count > 0
                && resourceGroupID.HasValue
                && quota.ResourceGroups.TryGetValue(resourceGroupID.Value, out rd))
            {
                foreach (var lq in rd)
                {
                    if (lq.RequiredAttributes != null)
                    {
                        entry.FetchAttributes.Add(lq.RequiredAttributes);
                    }
                }
            }
       }

       /// <summary>
       /// Returns true with error set to null when the entry passes every check under this quota.
       /// Otherwise it returns false and sets error to the text from GetErrorText. The order of
       /// checks is: remote LPU, remote user, speciality, division, post, entry place, resource
       /// group, then the "none matched" refusals, then the quota-wide filter. The first failing
       /// check decides the message.
       /// </summary>
       private bool CheckQuota(QuotaRule quota, 
           ENTRY_BASE entry, 
           RESOURCE performerResource, 
           out string error, 
           REMOTE_USER remoteUserID, 
           LPU_MAIN remoteLpuID, 
           POST postID,
           int? entryPlace,
           Guid? resourceGroupID)
       {
           // Turns the numeric performer type into its display text through the attribute's choice
           // description. The text is used only in messages.
           string performerType =
               ((IChoiceAttributeDescription)quota.Rule.PerformerType.Description).GetString(quota.Rule.PerformerType.Value);
           string performer;
           // Picks the display name to show for the performer according to PerformerType. Values
           // 0, 1 and 2 read the resource, its division or its speciality directly. Value 3
           // follows a path to the branch. Any other value follows the path one step further, to
           // the LPU.
           switch (quota.Rule.PerformerType.Value)
           {
               case 0:
                   performer = performerResource.DisplayName;
                   break;
               case 1:
                   performer = performerResource.Division.DisplayName;
                   break;
               case 2:
                   performer = performerResource.Speciality.DisplayName;
                   break;
               case 3:
                   // GetAttributeAsString walks resource, then division, then branch, and reads
                   // the display name at the end.
                   performer = performerResource.GetAttributeAsString(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BaseObject.SSDisplayName));
                   break;
               default:
                   // Same path as case 3, extended through BRANCH.sipLpuMain.
                   performer = performerResource.GetAttributeAsString(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, BaseObject.SSDisplayName));
                   break;
           }

           // An open-ended rule shows "..." as its end date. Otherwise the end date is formatted
           // as dd.MM.yy, the same pattern the messages use for the begin date.
           string sDateEnd = quota.Rule.DateEnd.IsNull ? "..." : string.Format("{0:dd.MM.yy}", quota.Rule.DateEnd.Value);
           // Filled only inside the entry-place block. The place-related messages that read it are
           // reached only when that block ran.
           string performerEntryPlace = null;

           // Each dimension uses two flags: whether it is configured for this request, and whether
           // a director list was found for the key and all its directors passed.
           bool remoteLpu = remoteLpuID != null && quota.Lpus.Count > 0;
           bool remoteLpuAssigned = false;
           List<QuotaRuleDirector> rd;

           // For a found list, every director is checked in list order. Its filter runs first, and
           // its norm is tested only if the filter passes.
           if (remoteLpu && quota.Lpus.TryGetValue(remoteLpuID.LpuID.Value, out rd))
           {
               foreach (var ld in rd)
               {
                   var d = ld.RuleDirector;
                   // Evaluate returns an object that is cast to bool. A director without a filter
                   // passes this step.
                   if (ld.EntryFilterLexem != null && !(bool)ld.EntryFilterLexem.Evaluate(entry, null))
                   {
                       error = GetErrorText("ограничена фильтром направителя квоты.", quota, performerType, performer, sDateEnd);
                       if (QuotaErrorLog.Enabled)
                           TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по фильтру направителя квоты {2}. Удаленное МО:{3} [{4:dd.MM.yy}-{5}]({6})",
                           performerType, performer, quota.Rule.Name.Value, remoteLpuID.DisplayName, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
                       return false;
                   }
                   // When the norm is 0, the count is not queried and is taken as 0, so the test
                   // below (0 >= 0) always refuses. For example, with a norm of 5, a count of 4
                   // passes and a count of 5 refuses. The LPU id is passed as the key for
                   // counting.
                   int entryCount = d.Norm.Value == 0 ? 0 : GetEntryCount(entry, performerResource, d, remoteLpuID.LpuID.Value, quota.Rule.PerformerType.Value);
                   if (entryCount >= d.Norm.Value)
                   {
                       error = GetErrorText("ограничена квотой.", quota, performerType, performer, sDateEnd, remoteLpuID.DisplayName, d, entryCount);
                       if (QuotaErrorLog.Enabled)
                           TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по норме квоты {2}, норма:{3}, записано:{4}. МО:{5} [{6:dd.MM.yy}-{7}]({8})",
                           performerType, performer, quota.Rule.Name.Value, d.Norm.Value, entryCount, remoteLpuID.DisplayName, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
                       return false;
                   }
               }
               // Reached only if no director in the list refused, because every refusal returns
               // early.
               remoteLpuAssigned = true;
           }

           // Remote user handling, identical in shape to the remote LPU block, keyed and counted
           // by RemoteUserID.Value.
           bool remoteUser = remoteUserID != null && quota.RemoteUsers.Count > 0;
           bool remoteUserAssigned = false;

           if (remoteUser && quota.RemoteUsers.TryGetValue(remoteUserID.RemoteUserID.Value, out rd))
           {
               foreach (var ld in rd)
               {
                   var d = ld.RuleDirector;
                   if (ld.EntryFilterLexem != null && !(bool)ld.EntryFilterLexem.Evaluate(entry, null))
                   {
                       error = GetErrorText("ограничена фильтром направителя квоты.", quota, performerType, performer, sDateEnd);
                       if (QuotaErrorLog.Enabled)
                           TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по фильтру направителя квоты {2}. Удаленный пользователь:{3} [{4:dd.MM.yy}-{5}]({6})",
                           performerType, performer, quota.Rule.Name.Value, remoteUserID.DisplayName, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
                       return false;
                   }
                   // The count is scoped by the remote user id here, unlike the LPU id above. Each
                   // dimension passes its own key to GetEntryCount.
                   int entryCount = d.Norm.Value == 0 ? 0 : GetEntryCount(entry, performerResource, d, remoteUserID.RemoteUserID.Value, quota.Rule.PerformerType.Value);
                   if (entryCount >= d.Norm.Value)
                   {
                       error = GetErrorText("ограничена квотой.", quota, performerType, performer, sDateEnd, remoteUserID.DisplayName, d, entryCount);
                       if (QuotaErrorLog.Enabled)
                           TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по норме квоты {2}, норма:{3}, записано:{4}. Удаленный пользователь:{5} [{6:dd.MM.yy}-{7}]({8})",
                           performerType, performer, quota.Rule.Name.Value, d.Norm.Value, entryCount, remoteUserID.DisplayName, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
                       return false;
                   }
               }
               remoteUserAssigned = true;
           }

           // Speciality dimension, taken from the post's speciality and counted by SpecialityID.
           bool posSpec = postID != null && quota.Specialities.Count > 0;
           bool posSpecAssigned = false;

           if (posSpec && quota.Specialities.TryGetValue(postID.Speciality.SpecialityID.Value, out rd))
           {
               foreach (var ld in rd)
               {
                   var d = ld.RuleDirector;
                   if (ld.EntryFilterLexem != null && !(bool)ld.EntryFilterLexem.Evaluate(entry, null))
                   {
                       error = GetErrorText("ограничена фильтром направителя квоты.", quota, performerType, performer, sDateEnd);
                       if (QuotaErrorLog.Enabled)
                           TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по фильтру направителя квоты {2}. Специальность:{3} [{4:dd.MM.yy}-{5}]({6})",
                           performerType, performer, quota.Rule.Name.Value, postID.Speciality.DisplayName, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
                       return false;
                   }
                   int entryCount = d.Norm.Value == 0 ? 0 : GetEntryCount(entry, performerResource, d, postID.Speciality.SpecialityID.Value, quota.Rule.PerformerType.Value);
                   if (entryCount >= d.Norm.Value)
                   {
                       error = GetErrorText("ограничена квотой.", quota, performerType, performer, sDateEnd, postID.Speciality.DisplayName, d, entryCount);
                       if (QuotaErrorLog.Enabled)
                           TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по норме квоты {2}, норма:{3}, записано:{4}. Специальность:{5} [{6:dd.MM.yy}-{7}]({8})",
                           performerType, performer, quota.Rule.Name.Value, d.Norm.Value, entryCount, postID.Speciality.DisplayName, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
                       return false;
                   }
               }
               posSpecAssigned = true;
           }

           // Division dimension, taken from the post's division and counted by DivisionID.
           bool posDiv = postID != null && quota.Divisions.Count > 0;
           bool posDivAssigned = false;
           if (posDiv && quota.Divisions.TryGetValue(postID.Division.DivisionID.Value, out rd))
           {
               foreach (var ld in rd)
               {
                   var d = ld.RuleDirector;
                   if (ld.EntryFilterLexem != null && !(bool)ld.EntryFilterLexem.Evaluate(entry, null))
                   {
                       error = GetErrorText("ограничена фильтром направителя квоты.", quota, performerType, performer, sDateEnd);
                       if (QuotaErrorLog.Enabled)
                           TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по фильтру направителя квоты {2}. Отделение:{3} [{4:dd.MM.yy}-{5}]({6})",
                           performerType, performer, quota.Rule.Name.Value, postID.Division.DisplayName, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
                       return false;
                   }
                   int entryCount = d.Norm.Value == 0 ? 0 : GetEntryCount(entry, performerResource, d, postID.Division.DivisionID.Value, quota.Rule.PerformerType.Value);
                   if (entryCount >= d.Norm.Value)
                   {
                       error = GetErrorText("ограничена квотой.", quota, performerType, performer, sDateEnd, postID.Division.DisplayName, d, entryCount);
                       if (QuotaErrorLog.Enabled)
                           TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по норме квоты {2}, норма:{3}, записано:{4}. Отделение:{5} [{6:dd.MM.yy}-{7}]({8})",
                           performerType, performer, quota.Rule.Name.Value, d.Norm.Value, entryCount, postID.Division.DisplayName, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
                       return false;
                   }
               }
               posDivAssigned = true;
           }

           // Post dimension, keyed and counted by the post's ResourceID.
           bool pos = postID != null && quota.Posts.Count > 0;
           bool posAssigned = false;

           if (pos && quota.Posts.TryGetValue(postID.ResourceID.Value, out rd))
           {
               foreach (var ld in rd)
               {
                   var d = ld.RuleDirector;
                   if (ld.EntryFilterLexem != null && !(bool)ld.EntryFilterLexem.Evaluate(entry, null))
                   {
                       error = GetErrorText("ограничена фильтром направителя квоты.", quota, performerType, performer, sDateEnd);
                       if (QuotaErrorLog.Enabled)
                           TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по фильтру направителя квоты {2}. Должность:{3} [{4:dd.MM.yy}-{5}]({6})",
                           performerType, performer, quota.Rule.Name.Value, postID.DisplayName, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
                       return false;
                   }
                   int entryCount = d.Norm.Value == 0 ? 0 : GetEntryCount(entry, performerResource, d, postID.ResourceID.Value, quota.Rule.PerformerType.Value);
                   if (entryCount >= d.Norm.Value)
                   {
                       error = GetErrorText("ограничена квотой.", quota, performerType, performer, sDateEnd, postID.DisplayName, d, entryCount);
                       if (QuotaErrorLog.Enabled)
                           TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по норме квоты {2}, норма:{3}, записано:{4}. Должность:{5} [{6:dd.MM.yy}-{7}]({8})",
                           performerType, performer, quota.Rule.Name.Value, d.Norm.Value, entryCount, postID.DisplayName, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
                       return false;
                   }
               }
               posAssigned = true;
           }

           // The entry-place dimension depends on entryPlace rather than on postID.
           bool placeQuota = entryPlace.HasValue && quota.EntryPlaces.Count > 0;
           bool placeAssigned = false;

           if (placeQuota)
           {
               // The place's display text is resolved before the lookup. Messages can then name
               // the place even when it is missing from the dictionary.
               performerEntryPlace = ((IChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.QUOTA_RULE_DIRECTOR").Attributes["EntryPlace"]).GetString(entryPlace.Value);
               if (quota.EntryPlaces.TryGetValue(entryPlace.Value, out rd))
               {
                   foreach (var ld in rd)
                   {
                       var d = ld.RuleDirector;
                       if (ld.EntryFilterLexem != null && !(bool)ld.EntryFilterLexem.Evaluate(entry, null))
                       {
                           error = GetErrorText("ограничена фильтром направителя квоты.", quota, performerType, performer, sDateEnd);
                           if (QuotaErrorLog.Enabled)
                               TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по фильтру направителя квоты {2}. Место записи:{3} [{4:dd.MM.yy}-{5}]({6})",
                               performerType, performer, quota.Rule.Name.Value, performerEntryPlace, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
                           return false;
                       }
                       // Entry counts for this dimension are scoped by the integer place value.
                       int entryCount = d.Norm.Value == 0 ? 0 : GetEntryCount(entry, performerResource, d, entryPlace.Value, quota.Rule.PerformerType.Value);
                       if (entryCount >= d.Norm.Value)
                       {
                           error = GetErrorText("ограничена квотой.", quota, performerType, performer, sDateEnd, performerEntryPlace, d, entryCount);
                           if (QuotaErrorLog.Enabled)
                               TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по норме квоты {2}, норма:{3}, записано:{4}. Место записи:{5} [{6:dd.MM.yy}-{7}]({8})",
                               performerType, performer, quota.Rule.Name.Value, d.Norm.Value, entryCount, performerEntryPlace, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
                           return false;
                       }
                   }
                   // Set only when the place was found and every director under it passed.
                   placeAssigned = true;
               }
           }

            // The resource-group dimension counts as configured whenever postID is non-null and
            // the dictionary is non-empty, even when resourceGroupID has no value. In that case it
            // stays unassigned.
            bool resGroupQuota = postID != null && quota.ResourceGroups.Count > 0;
            bool resGroupAssigned = false;

            // The lookup additionally requires resourceGroupID, so a missing group id never
            // matches.
            if (resGroupQuota && resourceGroupID.HasValue && quota.ResourceGroups.TryGetValue(resourceGroupID.Value, out rd))
            {
                foreach (var ld in rd)
                {
                    var d = ld.RuleDirector;
                    if (ld.EntryFilterLexem != null && !(bool)ld.EntryFilterLexem.Evaluate(entry, null))
                    {
                        error = GetErrorText(" ограничена фильтром направителя квоты.", quota, performerType, performer, sDateEnd);
                        if (QuotaErrorLog.Enabled)
                            TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по фильтру направителя квоты {2}. Группа ресурса:{3} [{4:dd.MM.yy}-{5}]({6})",
                            performerType, performer, quota.Rule.Name.Value, resourceGroupID, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
                        return false;
                    }
                    // Counted by the resource group id.
                    int entryCount = d.Norm.Value == 0 ? 0 : GetEntryCount(entry, performerResource, d, resourceGroupID.Value, quota.Rule.PerformerType.Value);
                    if (entryCount >= d.Norm.Value)
                    {
                        // The message names the group through the director's own ResourceGroup
                        // display name. The trace line logs the raw id.
                        error = GetErrorText(" ограничена квотой.", quota, performerType, performer, sDateEnd, d.ResourceGroup.DisplayName, d, entryCount);
                        if (QuotaErrorLog.Enabled)
                            TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по норме квоты {2}, норма:{3}, записано:{4}. Группа ресурса:{5} [{6:dd.MM.yy}-{7}]({8})",
                            performerType, performer, quota.Rule.Name.Value, d.Norm.Value, entryCount, resourceGroupID, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
                        return false;
                    }
                }
                resGroupAssigned = true;
            }

           // если нормы по удаленным лпу или удаленному пользователю заданы, но ни для данного лпу, ни для пользователя очереди нет, то отказать
           if ((remoteLpu || remoteUser) && !remoteLpuAssigned && !remoteUserAssigned)
           {
               // Reached only when neither remote LPU nor remote user matched. A match on either
               // one alone skips this whole block. When both are configured and neither matched,
               // the LPU message wins because it is tested first.
               if (remoteLpu && !remoteLpuAssigned)
               {
                   error = GetErrorText("не найдена квота для удаленного МО " + remoteLpuID.DisplayName + ".", quota, performerType, performer, sDateEnd);
                   if (QuotaErrorLog.Enabled)
                       TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по квоте {2}, Причина: не найдена квота для удаленного МО {3} [{4:dd.MM.yy}-{5}]({6})",
                       performerType, performer, quota.Rule.Name.Value, remoteLpuID.DisplayName, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
                   return false;
               }
               // Here the remote LPU is not configured, so the remote user must be the configured
               // one that went unmatched.
               if (remoteUser && !remoteUserAssigned)
               {
                   error = GetErrorText("не найдена квота для удаленного пользователя " + remoteUserID.DisplayName + ".", quota, performerType, performer, sDateEnd);
                   if (QuotaErrorLog.Enabled)
                       TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по квоте {2}, Причина: не найдена квота для удаленного пользователя {3} [{4:dd.MM.yy}-{5}]({6})",
                       performerType, performer, quota.Rule.Name.Value, remoteUserID.DisplayName, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
                   return false;
               }
           }

           // The position-related dimensions form one group: a match in any one of them is enough
           // to pass. When none matched, the first configured one, in the order speciality,
           // division, post, place, resource group, supplies the message. For example, with only
           // Posts and EntryPlaces configured and neither matched, the post message is returned.
           if ((posSpec || posDiv || pos || placeQuota || resGroupQuota)
               && !posSpecAssigned && !posDivAssigned && !posAssigned && !placeAssigned && !resGroupAssigned)
           {
               // нормативы заданы, но ни один не подошел, значит отказать
               if (posSpec && !posSpecAssigned)
               {
                   // Short form of the message, with no director, norm or count, because no
                   // director list was found.
                   error = GetErrorText("не найдена квота для специальности " + postID.Speciality.DisplayName + ".", quota, performerType, performer, sDateEnd);
                   if (QuotaErrorLog.Enabled)
                       TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по квоте {2}, Причина: не найдена квота для специальности {3} [{4:dd.MM.yy}-{5}]({6})",
                       performerType, performer, quota.Rule.Name.Value, postID.Speciality.DisplayName, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
                   return false;
               }
               if (posDiv && !posDivAssigned)
               {
                   // Division variant of the "no quota found" refusal.
                   error = GetErrorText("не найдена квота для отделения " + postID.Division.DisplayName + ".", quota, performerType, performer, sDateEnd);
                   if (QuotaErrorLog.Enabled)
                       TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по квоте {2}, Причина: не найдена квота для отделения {3} [{4:dd.MM.yy}-{5}]({6})",
                       performerType, performer, quota.Rule.Name.Value, postID.Division.DisplayName, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
                   return false;
               }
               if (pos && !posAssigned)
               {
                   // Post variant, naming the post itself.
                   error = GetErrorText("не найдена квота для должности " + postID.DisplayName + ".", quota, performerType, performer, sDateEnd);
                   if (QuotaErrorLog.Enabled)
                       TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по квоте {2}, Причина: не найдена квота для должности {3} [{4:dd.MM.yy}-{5}]({6})",
                       performerType, performer, quota.Rule.Name.Value, postID.DisplayName, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
                   return false;
               }
               if (placeQuota && !placeAssigned)
               {
                   // Uses the place text resolved earlier in the entry-place block.
                   error = GetErrorText("не найдена квота для места записи " + performerEntryPlace + ".", quota, performerType, performer, sDateEnd);
                   if (QuotaErrorLog.Enabled)
                       TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по квоте {2}, Причина: не найдена квота для места записи {3} [{4:dd.MM.yy}-{5}]({6})",
                       performerType, performer, quota.Rule.Name.Value, performerEntryPlace, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
                   return false;
               }
                if (resGroupQuota && !resGroupAssigned)
                {
                    // The group is named by its raw id, since no director was found to supply a
                    // display name.
                    error = GetErrorText(string.Format(" не найдена квота для группы ресурса {0}.", resourceGroupID), quota, performerType, performer, sDateEnd);
                    if (QuotaErrorLog.Enabled)
                        TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по квоте {2}, Причина: не найдена квота для группы ресурса {3} [{4:dd.MM.yy}-{5}]({6})",
                        performerType, performer, quota.Rule.Name.Value, resourceGroupID, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
                    return false;
                }
            }

            // The quota-wide filter runs last. An entry refused by a director filter or norm is
            // therefore reported for that reason, not for this one.
            if (quota.EntryFilterLexem != null && !(bool)quota.EntryFilterLexem.Evaluate(entry, null))
           {
               error = GetErrorText(" ограничена фильтром квоты.", quota, performerType, performer, sDateEnd);
               if (QuotaErrorLog.Enabled)
                   TraceWrapper.WriteLine(string.Format("Запись на {0} {1} не проходит по фильтру квоты {2}[{3:dd.MM.yy}-{4}]({5})",
                   performerType, performer, quota.Rule.Name.Value, quota.Rule.DateBegin.Value, sDateEnd, quota.Rule.Code.Value), "CheckQuota", LogLevel.Debug);
               return false;
           }

           // error must be assigned on every path because it is an out parameter. Success clears
           // it to null.
           error = null;
           return true;
       }

        /// <summary>
        /// Builds a multi-line message: the reason, the rule code and name, an optional director
        /// line, the performer, the validity period, and optionally the norm and the entry count.
        /// When director is null, the director, norm and count lines are all left out, and
        /// directorDisplayName and entryCount are ignored. Filter and "not found" refusals use that
        /// short form.
        /// </summary>
        private static string GetErrorText(string reason, 
            QuotaRule quota,
            string performerType, 
            string performer, 
            string sDateEnd, 
            string directorDisplayName = null, 
            QUOTA_RULE_DIRECTOR director = null,
            int entryCount = 0)
        {
           StringBuilder errorText = new StringBuilder();
           // The reason is appended verbatim after the label. Any leading space in the caller's
           // reason stays in the text.
           errorText.AppendLine("Причина: " + reason);
           errorText.Append("Код: ");
           errorText.AppendLine(quota.Rule.Code.Value);
           errorText.Append("Наименование: ");
           errorText.AppendLine(quota.Rule.Name.Value);
           // The director line shows the director type's choice text, followed by the display name
           // the caller passed in.
           if (director != null)
           {
               string entryDirector = ((IChoiceAttributeDescription)director.DirectorType.Description).GetString(director.DirectorType.Value);
               errorText.Append("Направитель: ");
               errorText.AppendLine(entryDirector + ": " + directorDisplayName);
           }
           errorText.Append("Исполнитель: ");
           errorText.AppendLine(performerType + ": " + performer);
           errorText.Append("Период действия квоты: ");
           // The begin date always uses dd.MM.yy, while the end part is whatever text the caller
           // prepared, either a formatted date or "...".
           errorText.AppendLine(string.Format("{0:dd.MM.yy}-{1}", quota.Rule.DateBegin.Value, sDateEnd));
           // Shown only for norm refusals. For a norm of 5 with 5 entries already made, the
           // message lists 5 and 5.
           if (director != null)
           {
               errorText.Append("Норма: ");
               errorText.Append(director.Norm.Value).AppendLine();
               errorText.Append("Записано: ");
               errorText.Append(entryCount).AppendLine();
           }

           return errorText.ToString();
       }
   }
}
