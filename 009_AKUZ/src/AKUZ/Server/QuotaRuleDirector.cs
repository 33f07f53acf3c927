/*
 * Same lazy filter parsing as QuotaRule but for a QUOTA_RULE_DIRECTOR record: the lock is keyed by
 * QuotaRuleDirectorID, and a parse failure is logged with the parent quota rule's name.
 */
using System;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common.Logging;

namespace AKUZ.Server
{
    internal class QuotaRuleDirector : EntryFilterRule
    {
        internal QUOTA_RULE_DIRECTOR RuleDirector { get; private set; }

        public QuotaRuleDirector(QUOTA_RULE_DIRECTOR ruleDirector)
        {
            this.RuleDirector = ruleDirector;
        }

        protected override void InitializeFilter()
        {
            // Shares the base class's static locker with QuotaRule; the key here is the director
            // ID, there the rule ID.
            Guid lockId = locker.Wait(this.RuleDirector.QuotaRuleDirectorID.Value);

            try
            {
                if (this.requiredAttributes == null)
                {
                    if (!RuleDirector.EntryFilter.IsEmpty)
                    {
                        try
                        {
                            this.entryFilterLexem = XmlHRSerializer.ReadString(RuleDirector.EntryFilter.Value) as Lexem;
                            this.requiredAttributes = this.entryFilterLexem.GetRequiredAttributes();
                        }
                        catch (Exception ex)
                        {
                            // Logs at Error level under the RegistrationEntryHolder category and
                            // falls back to an empty collection, like the empty-filter branch, so
                            // no later read retries the parse.
                            TraceWrapper.WriteLine(string.Format("Ошибка чтения лексемы направителя из правила квоты {0}. {1}", RuleDirector.QuotaRule.Name.Value, ex), "RegistrationEntryHolder", LogLevel.Error);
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
