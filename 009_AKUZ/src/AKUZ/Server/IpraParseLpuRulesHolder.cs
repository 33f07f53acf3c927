/*
 * Picks the attached organization for IPRA records using ordered, stored rule expressions. OnLoad
 * parses each rule's expression and collects the attributes the rules read. OnStart publishes the
 * rules and attributes into fields. For the ChooseIpraLpuProcessName process, Prepare gathers the
 * target record IDs, and SetLpu evaluates the rules on each record. The updated records are then
 * saved together as one group.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Entities;
using PriteTra.Events;
using PriteTra.Expression;
using PriteTra.Processes;
using VCLib.Common;

using Path = PriteTra.Expression.Path;
using PriteTra.Common.Processes;
using PriteTra.Description;

namespace AKUZ.Server
{
	/// <summary> 
	/// Холдер правил установки организации прикрепления для <see cref="IPRA_MAIN"/> 
	/// </summary>
	internal class IpraParseLpuRulesHolder : BaseObjectHolder<Guid, IPRA_PARSE_LPU_RULE>
	{
		/// <summary> 
		/// Ключ компонента 
		/// </summary>
		public static readonly ComponentKey Key = new ComponentKey("AKUZ", nameof(IpraParseLpuRulesHolder));

		public IpraParseLpuRulesHolder()
		{
			Description = "Холдер правил установки организации прикрепления для записей ИПРА";
			storedEntity = IPRA_PARSE_LPU_RULE._Entity;
			refreshMode = RefreshMode.Reload;
		}

		protected override PathsCollection GetRequiredAttributes()
		{
			PathsCollection result = base.GetRequiredAttributes();
			result.Add(IPRA_PARSE_LPU_RULE.siaRuleOrder);
			result.Add(IPRA_PARSE_LPU_RULE.siaParseRule);
			result.Add(IPRA_PARSE_LPU_RULE.sipOrganization);
			return result;
		}

		protected override void OnLoad(Dictionary<string, object> data)
		{
			base.OnLoad(data);
			// Parsing happens on the freshly loaded data passed in, before OnStart swaps it into
			// the fields.
			IDictionary<Guid, IPRA_PARSE_LPU_RULE> ht = GetInnerHashtable(data, false);
			PathsCollection requiredAttrs = new PathsCollection();
			List<object[]> rules = new List<object[]>();
			// Rules are kept in ascending RuleOrder, which fixes the order in which SetLpu
			// evaluates them.
			foreach (var item in ht.Values.OrderBy(r => r.RuleOrder.Value))
			{
				ILexem rule = (ILexem)XmlHRSerializer.ReadString(item.ParseRule.Value);
				// Each entry pairs the parsed expression with the primary key of the organization
				// to assign when it matches.
				rules.Add(new object[] { rule, item.Organization.PrimaryKey });
				// Collects every attribute the rule expressions read, so records can be fetched
				// with all of them before evaluation.
				requiredAttrs.Add(LexemProcessor.GetRequiredAttributes(rule, null));
			}
			data["rules"] = rules;
			data["requiredAttributes"] = requiredAttrs;
		}

		protected override void OnStart(Dictionary<string, object> data)
		{
			base.OnStart(data);
			rules = (List<object[]>)data["rules"];
			requiredAttributes = (PathsCollection)data["requiredAttributes"];
		}

		protected override Guid GetHashKey(IPRA_PARSE_LPU_RULE bo)
		{
			return bo.IpraParseLpuRuleID.Value;
		}

		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> result = base.GetProcessKeys();
			result.Add(new ProcessKey("ChooseIpraLpuProcessName", IPRA_MAIN._Entity));
			return result;
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			if (process.Name == "ChooseIpraLpuProcessName")
			{
				// The filter is stored on the head process. Once one sibling in a group has built
				// it and done the work, the others return here, so the group is handled only once.
				LexemList filter = process.GetHeadProcess().GetParameterValue("IpraObjectsFilter") as LexemList;
				if (filter != null)
				{
					return;
				}
				filter = new LexemList();
				process.GetHeadProcess().SetParameterValue("IpraObjectsFilter", filter);
				// Inside a GROUP, the IDs of all sibling objects are collected, so a single query
				// covers the whole batch.
				if (process.ParentProcess != null && process.ParentProcess.Name == "GROUP")
				{
					foreach (Process childprocess in process.ParentProcess)
					{
						if (childprocess.Object is BaseObject item)
						{
							filter.Add(new ConstOperand(item.PrimaryKey));
						}
					}
				}
				else
				{
					filter.Add(new ConstOperand(((BaseObject)process.Object).PrimaryKey));
				}
				List<Process> processes = new List<Process>();
				AcquireReaderLock();
				try
				{
					Query query = new Query(IPRA_MAIN._Entity, new Criterion(IPRA_MAIN.siaIpraMainID, filter, CriterionOperator.In))
					{ ReturnAttributes = new PathsCollection(requiredAttributes) };
					// State is added to the rule attributes, because it is reset below and copied
					// into history.
					query.ReturnAttributes.Add(IPRA_MAIN.sichState);
					QueryResult queryResult = query.Run();
					if (queryResult != null && queryResult.Count > 0)
					{
						foreach (IPRA_MAIN item in queryResult)
						{
							// State is reset to 0 before the rules run, so the history entries
							// written by SetLpu record state 0.
							item.State.Value = 0;
							SetLpu(item);
							processes.Add(SaveProcess.Create(item));
						}
						
					}
				}
				finally
				{
					ReleaseReaderLock();
				}
				// The saves run after the reader lock is released.
				if (processes.Count > 0)
				{
					GroupProcess.Run(processes);
				}
			}
			else
				base.Prepare(process, processOutput);
		}

		/// <summary>
		/// Pairs of parsed rule and organization key in RuleOrder sequence; null until OnStart
		/// runs.
		/// </summary>
		private List<object[]> rules;

		private PathsCollection requiredAttributes;

		public void SetLpu(IPRA_MAIN ipra)
		{
			AcquireReaderLock();
			try
			{
				// The record is fetched with the attributes the rules need before any rule is
				// evaluated.
				ipra.FetchAttributes = new PathsCollection(requiredAttributes);
				ipra.Fetch(false);
				for (int i = 0; i < rules.Count; i++)
				{
					// Each rule must evaluate to a bool, or the cast throws. Evaluation does not
					// stop at the first match.
					if ((bool)((ILexem)rules[i][0]).Evaluate(ipra, null))
					{
						// Each matching rule adds one history row and overwrites Organization, so
						// the last match wins. If rules 1 and 2 both match, two history rows are
						// written and rule 2's organization is kept.
						IPRA_MAIN_HISTORY history = (IPRA_MAIN_HISTORY)ipra.IpraMainHistorys.AddNewChild();
						history.Organization = ipra.Organization = (IPRA_ORGANIZATION)BaseObject.GetInstance(IPRA_ORGANIZATION._Entity, rules[i][1]);
						history.StateIndex.Value = ipra.State.Value;
						history.StateText.Value = ((IChoiceAttributeDescription)ipra.State.Description).GetString(ipra.State.Value);
					}
				}
			}
			finally
			{
				ReleaseReaderLock();
			}
		}
	}
}
