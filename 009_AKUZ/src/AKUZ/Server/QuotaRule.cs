/*
 * Wraps one QUOTA_RULE record and, on first use, parses its XML entry filter into a Lexem and the
 * attribute paths that filter needs. Initialization waits on the shared static locker under the
 * rule's ID, checks requiredAttributes again after the wait, and sets it to a non-null collection
 * on every path so later reads skip initialization. The SortedList tables map a GUID or int key to
 * lists of QuotaRuleDirector objects.
 */
using System;
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common.Logging;

namespace AKUZ.Server
{
    internal class QuotaRule : EntryFilterRule
    {
        internal QUOTA_RULE Rule { get; private set; }

        /// <summary>
        /// Each table maps a key to a list, so several directors can share one key; SortedList
        /// keeps keys ordered and throws on Add of a key already present.
        /// </summary>
        internal SortedList<Guid, List<QuotaRuleDirector>> RemoteUsers = new SortedList<Guid, List<QuotaRuleDirector>>();
        internal SortedList<int, List<QuotaRuleDirector>> Posts = new SortedList<int, List<QuotaRuleDirector>>();
        internal SortedList<Guid, List<QuotaRuleDirector>> Divisions = new SortedList<Guid, List<QuotaRuleDirector>>();
        internal SortedList<Guid, List<QuotaRuleDirector>> Lpus = new SortedList<Guid, List<QuotaRuleDirector>>();
        internal SortedList<Guid, List<QuotaRuleDirector>> Specialities = new SortedList<Guid, List<QuotaRuleDirector>>();
        internal SortedList<int, List<QuotaRuleDirector>> EntryPlaces = new SortedList<int, List<QuotaRuleDirector>>();
        internal SortedList<Guid, List<QuotaRuleDirector>> ResourceGroups = new SortedList<Guid, List<QuotaRuleDirector>>();

        public QuotaRule(QUOTA_RULE rule)
        {
            this.Rule = rule;
        }

        protected override void InitializeFilter()
        {
            Guid lockId = locker.Wait(this.Rule.QuotaRuleID.Value);

            try
            {
                // Checked again after the wait because another caller may have finished
                // initialization while this one was blocked.
                if (this.requiredAttributes == null)
                {
                    if (!Rule.EntryFilter.IsEmpty)
                    {
                        try
                        {
                            // The as-cast yields null if the XML holds some other type; any
                            // exception here or in GetRequiredAttributes goes to the catch, and
                            // entryFilterLexem keeps whatever was assigned before the failure.
                            this.entryFilterLexem = XmlHRSerializer.ReadString(Rule.EntryFilter.Value) as Lexem;
                            this.requiredAttributes = this.entryFilterLexem.GetRequiredAttributes();
                        }
                        catch (Exception ex)
                        {
                            TraceWrapper.WriteLine(string.Format("Ошибка чтения лексемы из правила квоты {0}. {1}", Rule.Name.Value, ex), "RegistrationEntryHolder", LogLevel.Error);
                            // An empty collection rather than null stops every later read from
                            // retrying a filter that cannot be parsed.
                            this.requiredAttributes = new PathsCollection();
                        }
                    }
                    else
                    {
                        this.requiredAttributes = new PathsCollection();
                    }
                }
            }
            finally
            {
                locker.Set(lockId);
            }
        }
    }
}
