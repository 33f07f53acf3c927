/*
 * Collects resource schedules grouped by resource and checks whether a ticket entry is allowed
 * under quota rules. GetNewQuota loads the active rules that apply to a resource on a given day:
 * rules on the resource itself, its division, or, for a post, its speciality. GetQuotaForTicket
 * then evaluates each rule's entry filter against the entry. A ticket starts enabled and is
 * disabled by any filter that matches. The rules come only from the last GetNewQuota call, so that
 * call must come first for quotas to apply.
 */
using System;
using System.Collections.Generic;
using AccessAgentMesh;
using AKUZ.Common.TimeTable;
using AKUZ.Entities;
using AKUZ.MessageObjects.DoRegistry;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Services;
using VCLib.SDProcessing;
using VCLib.SDProcessing.Types;
using Lexem = PriteTra.Expression.Lexem;

namespace AKUZ.Client
{
	internal class RawQuota
	{
		public MEDICAL_SERVICE MedicalService;

		public int QuotaCount => rawQuotas.Count;
		/// <summary>
		/// Schedules grouped by the schedule resource's ID; every list has at least one item
		/// because a key is created only together with its first schedule.
		/// </summary>
		private Dictionary<int, List<RESOURCE_SCHEDULE>> rawQuotas = new Dictionary<int, List<RESOURCE_SCHEDULE>>();
		/// <summary>
		/// Rules from the last GetNewQuota call; each call replaces the whole list.
		/// </summary>
		private List<QUOTA_RULE> quotaForResource = new List<QUOTA_RULE>();

		public bool ContainsResource(int resourceID)
		{
			return rawQuotas.ContainsKey(resourceID);
		}

		/// <summary>
		/// Appends to the existing list for the resource, or starts a new one-item list the first
		/// time that resource ID is seen.
		/// </summary>
		public void AddShedule(RESOURCE_SCHEDULE Shedule)
		{
			List<RESOURCE_SCHEDULE> list;
			if (rawQuotas.TryGetValue(Shedule.Resource.ResourceID.Value, out list))
			{
				list.Add(Shedule);
				return;
			}
			rawQuotas.Add(Shedule.Resource.ResourceID.Value, new List<RESOURCE_SCHEDULE> { Shedule });
		}

		/// <summary>
		/// Returns Enable true with an empty InfoString unless rules are loaded, an entry is
		/// passed, and at least one rule filter matches it. Each matching rule adds its name on a
		/// new line of InfoString.
		/// </summary>
		public TicketQuotaInfo GetQuotaForTicket(int resourceId, int weekType, int DayType, DateTime ticketTime,
			int channel, bool isFTicket, ENTRY_BASE entry = null)
		{
			var result = new TicketQuotaInfo();
			result.Enable = true;
			result.InfoString = string.Empty;
			List<RESOURCE_SCHEDULE> shedules;
			rawQuotas.TryGetValue(resourceId, out shedules);

			// With no loaded rules or no entry, no filter runs and the ticket stays enabled.
			if (quotaForResource.Count > 0 && entry != null)
			{
				List<VCLib.SDProcessing.Types.Tuple<Lexem, String>> filters = new List<VCLib.SDProcessing.Types.Tuple<Lexem, String>>();
				foreach (var quota in quotaForResource)
				{
					if (!quota.EntryFilter.IsEmpty)
					{
						Lexem filter = XmlHRSerializer.ReadString(quota.EntryFilter.Value) as Lexem;
						filters.Add(new VCLib.SDProcessing.Types.Tuple<Lexem, string>(filter, quota.Name.Value));
						// The attribute set is replaced at the first filtered rule and then
						// accumulates the attributes of every filtered rule.
						if (filters.Count == 1)
							entry.FetchAttributes = new PathsCollection();
						entry.FetchAttributes.Add(filter.GetRequiredAttributes());
					}
				}
				if (filters.Count > 0)
				{
					if (isFTicket)
					{
						// For this ticket kind the candidate time is written into the entry before
						// fetching, so filters see the time being booked.
						entry.Ticket.TicketTime.Value = ticketTime;
					}
					// Fetch runs once, after the attribute paths of every filter are gathered, so
					// all filters are evaluated on the same loaded data.
					entry.Fetch();
					foreach (VCLib.SDProcessing.Types.Tuple<Lexem, string> filter in filters)
					{
						// Every filter is checked without stopping early, so two matching rules
						// give two lines in InfoString and Enable stays false.
						if ((bool)filter.Item1.Evaluate(entry, null))
						{
							result.InfoString += "\r\nЗапись ограничена фильтром квоты:" + filter.Item2;
							result.Enable = false;
						}
					}
				}
			}
			return result;
		}

		public void GetNewQuota(int resourceID, DateTime dayDate)
		{
			// The list is cleared first, so rules from a previous resource or day do not carry
			// over.
			quotaForResource = new List<QUOTA_RULE>();
			Query query = new Query("AKUZ.RESOURCE");
			Criteria criteria = new Criteria();
			criteria.Add(new Criterion(RESOURCE.siaResourceID, new ConstOperand(resourceID)));
			query.Condition = criteria;
			query.Top = 1;
			query.ReturnAttributes.Add(RESOURCE.sipDivision);
			query.ReturnAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
			query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.POST"), RESOURCE.sipSpeciality));
			// Loads the resource with its division, the branch's main institution and, when it is
			// a post, its speciality, which the rule query below depends on.
			RESOURCE resource = query.Run()[0] as RESOURCE;

			Query queryq = new Query("AKUZ.QUOTA_RULE");
			criteria = new Criteria();
			// A rule applies when it targets this resource, any resource in the same division, or,
			// for a post, any post with the same speciality.
			Criteria quotacriteria = new Criteria(ConditionType.Or);
			quotacriteria.Add(new Criterion(QUOTA_RULE.sipResource, new BaseObjectOperand(resource)));
			quotacriteria.Add(new Criterion(new Path(QUOTA_RULE.sipResource, RESOURCE.sipDivision), new BaseObjectOperand(resource.Division)));

			if (resource is POST)
			{
				quotacriteria.Add(new Criterion(new Path(QUOTA_RULE.sipResource, new StepAs("AKUZ.POST"), RESOURCE.sipSpeciality), new BaseObjectOperand(((POST)resource).Speciality)));
			}
			criteria.Add(quotacriteria);

			// Validity window: the rule starts on or before the day and either has no end date or
			// ends on or after it, so both edge days count.
			criteria.Add(new Criterion(QUOTA_RULE.siaDateBegin, new ConstOperand(dayDate), CriterionOperator.LessOrEqual));
			Criteria dateCriteria = new Criteria(ConditionType.Or);
			dateCriteria.Add(new Criterion(QUOTA_RULE.siaDateEnd, new ConstOperand(null)));
			dateCriteria.Add(new Criterion(QUOTA_RULE.siaDateEnd, new ConstOperand(dayDate), CriterionOperator.GreaterOrEqual));
			criteria.Add(dateCriteria);
			// Only active rules of the resource's main institution are loaded; only the name and
			// entry filter are returned for each rule.
			criteria.Add(new Criterion(QUOTA_RULE.sipLpuMain, new BaseObjectOperand(resource.Division.Branch.LpuMain)));
			criteria.Add(new Criterion(QUOTA_RULE.siaIsActive, new ConstOperand(true)));
			queryq.Condition = criteria;
			queryq.ReturnAttributes.Add(QUOTA_RULE.siaName);
			queryq.ReturnAttributes.Add(QUOTA_RULE.siaEntryFilter);
			foreach (QUOTA_RULE rule in queryq.Run())
			{
				quotaForResource.Add(rule);
			}
		}

		internal class TicketQuotaInfo
		{
			internal bool Enable;
			internal string InfoString;
		}
	}
}
