/*
 * Checks whether a new registration entry stays within the quota rules of its medical
 * organisation. It gathers every rule that is active on the entry's date and targets the entry's
 * resource, division, speciality, branch or main organisation. It then fetches the entry
 * attributes those rules need, in one call. Finally it evaluates the rules in order and stops at
 * the first one that fails.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Common.Fields;
using AKUZ.Entities;
using AKUZ.Entities.Common;
using VCLib.Common;

namespace AKUZ.Server
{
    partial class RegistrationEntryHolder
    {
        bool CheckQuotaRule(ENTRY_BASE entry, LPU_SETTINGS lpuSettings, out string error, RESOURCE resource, POST postID, Guid? groupID)
        {
            // Initialised so that the method returns true with a null error when no rule applies
            // or no quotas are loaded for the organisation.
            error = null;

            //dieses Hilfen für die Ausführung der Regeln
            List<QuotaRule> listRules = new List<QuotaRule>( );

            LpuQuotaRule loaded = null;
            
            // When the organisation has no entry in LpuQuotas, nothing is collected, the rule loop
            // below does nothing and the method returns true.
            if ( LpuQuotas.TryGetValue(lpuSettings.LpuMain.LpuID.Value, out loaded) )
            {
                List<QuotaRule> quotaRuleListByRes;
                                
                // Each of the five lookups appends its matches to the same list, so rules are
                // later checked in this order: resource, division, speciality, branch, main
                // organisation.
                if ( loaded.Resources.TryGetValue(resource.ResourceID.Value, out quotaRuleListByRes) )
                {
                    foreach ( var rule in quotaRuleListByRes )
                    {
                        // The date window includes both ends, and a null DateEnd leaves the rule
                        // open-ended. An entry dated exactly on DateBegin or DateEnd qualifies.
                        if ( rule.Rule.DateBegin.Value <= entry.EntryDate.Value && ( rule.Rule.DateEnd.IsNull || rule.Rule.DateEnd.Value >= entry.EntryDate.Value ) )
                        {
                            listRules.Add(rule);
                            // Only rules that passed the date test register attributes, so the
                            // later Fetch loads just what the active rules need.
                            if ( rule.RequiredAttributes != null )
                                entry.FetchAttributes.Add(rule.RequiredAttributes);
                            // This call is repeated with the same arguments in each of the five
                            // loops below, so every collected rule also adds its attributes for
                            // this entry.
                            AddFetchAttributes(rule, entry, resource, null, null, postID, entry.EntryPlace.Value, groupID);
                        }
                    }
                }

                //прицел на отделение
                if ( loaded.Divisions.TryGetValue(resource.Division.DivisionID.Value, out quotaRuleListByRes) )
                {
                    foreach ( var rule in quotaRuleListByRes )
                    {
                        if ( rule.Rule.DateBegin.Value <= entry.EntryDate.Value && (rule.Rule.DateEnd.IsNull || rule.Rule.DateEnd.Value >= entry.EntryDate.Value) )
                        {
                            listRules.Add(rule);
                            if ( rule.RequiredAttributes != null )
                                entry.FetchAttributes.Add(rule.RequiredAttributes);
                            AddFetchAttributes(rule, entry, resource, null, null, postID, entry.EntryPlace.Value, groupID);
                        }
                    }
                }
                //прицел на специальность
                if ( loaded.Specialities.TryGetValue(resource.Speciality.SpecialityID.Value, out quotaRuleListByRes) )
                {
                    foreach ( var rule in quotaRuleListByRes )
                    {
                        if ( rule.Rule.DateBegin.Value <= entry.EntryDate.Value && (rule.Rule.DateEnd.IsNull || rule.Rule.DateEnd.Value >= entry.EntryDate.Value) )
                        {
                            listRules.Add(rule);
                            if ( rule.RequiredAttributes != null )
                                entry.FetchAttributes.Add(rule.RequiredAttributes);
                            AddFetchAttributes(rule, entry, resource, null, null, postID, entry.EntryPlace.Value, groupID);
                        }
                    }
                }
                //прицел на подразделение
                if ( loaded.Branches.TryGetValue(resource.Division.Branch.LpuID.Value, out quotaRuleListByRes) )
                {
                    foreach ( var rule in quotaRuleListByRes )
                    {
                        if ( rule.Rule.DateBegin.Value <= entry.EntryDate.Value && ( rule.Rule.DateEnd.IsNull || rule.Rule.DateEnd.Value >= entry.EntryDate.Value ) )
                        {
                            listRules.Add(rule);
                            if ( rule.RequiredAttributes != null )
                                entry.FetchAttributes.Add(rule.RequiredAttributes);
                            AddFetchAttributes(rule, entry, resource, null, null, postID, entry.EntryPlace.Value, groupID);
                        }
                    }
                }
                //прицел на лпу
                if ( loaded.LpuMains.TryGetValue(resource.Division.Branch.LpuMain.LpuID.Value, out quotaRuleListByRes) )
                {
                    foreach ( var rule in quotaRuleListByRes )
                    {
                        if ( rule.Rule.DateBegin.Value <= entry.EntryDate.Value && (rule.Rule.DateEnd.IsNull || rule.Rule.DateEnd.Value >= entry.EntryDate.Value) )
                        {
                            listRules.Add(rule);
                            if ( rule.RequiredAttributes != null )
                                entry.FetchAttributes.Add(rule.RequiredAttributes);
                            AddFetchAttributes(rule, entry, resource, null, null, postID, entry.EntryPlace.Value, groupID);
                        }
                    }
                }
            }

            // Fetch runs once, after all five lookups have added their attributes and before any
            // quota is checked. CheckQuota therefore sees the entry with those attributes loaded.
            // It is skipped when nothing was requested.
            if ( entry.FetchAttributes.Count > 0 )
                entry.Fetch(false);

            for ( int i = 0; i < listRules.Count; i++ )
            {
                var rule = listRules[i];
                // CheckQuota sets error through its out parameter, so a false result hands that
                // rule's message straight back to the caller.
                if ( !CheckQuota(rule, entry, resource, out error, null, null, postID, entry.EntryPlace.Value, groupID) )
                {
                    // The first failing rule ends the check, and the rules after it are never
                    // evaluated.
                    return false;
                }
            }
            return true;
        }
    }
}
