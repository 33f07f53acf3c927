using System;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	public partial class ONK_TREATMENT_CASE
	{
		/// <summary>
		/// The rows of a federal oncology dictionary (N002 stages, N003-N005 T, N, M, N018 reasons ...) valid on the
		/// case's date: begin date on or before it, end date empty or on or after it. The case's date is the date its
		/// episode began (MedicalEpisode.DateIn), today when the case has no episode or the episode no date.
		/// </summary>
		public Criteria DictCriteria(StepString dateBegin, StepString dateEnd)
		{
			DateTime date = CaseDate();
			var criteria = new Criteria();
			criteria.Add(new Criterion(new Path(dateBegin), new ConstOperand(date), CriterionOperator.LessOrEqual));
			criteria.Add(new Criteria(ConditionType.Or,
				new Criterion(new Path(dateEnd), new ConstOperand(null)),
				new Criterion(new Path(dateEnd), new ConstOperand(date), CriterionOperator.GreaterOrEqual)));
			return criteria;
		}

		/// <summary>
		/// The condition on a diagnosis-bound oncology dictionary for the case's diagnosis (MKB), the rule that
		/// TNMSValuesHolder applies to its cached lists: the rows given for the diagnosis itself (e.g. C50.1); when the
		/// dictionary has none valid (dates), the rows of its heading (C50); when none either, the rows bound to no
		/// diagnosis. dates is DictCriteria of the dictionary; other (may be null) is added as it is (e.g. the code
		/// sought). idPath is the dictionary's own code of the row; rows are told apart by it, not by the diagnosis,
		/// so it takes no part in the choice.
		/// </summary>
		public Criteria GetCondition(Path dsPath, Path idPath, string entityName, Criteria dates, ICriterion other)
		{
			var condition = new Criteria();
			if (dates != null)
				condition.Add(dates);
			condition.Add(new Criterion(dsPath, new ConstOperand(DiagnosisOfDictionary(dsPath, entityName, dates))));
			if (other != null)
				condition.Add(other);
			return condition;
		}

		/// <summary>
		/// The diagnosis code the dictionary's rows are bound to for this case (null: the rows bound to none).
		/// </summary>
		private string DiagnosisOfDictionary(Path dsPath, string entityName, Criteria dates)
		{
			string mkb = Fields[aMKB].IsNull ? null : MKB.Value;
			if (string.IsNullOrEmpty(mkb))
				return null;
			int dot = mkb.IndexOf('.');
			string heading = dot > 0 ? mkb.Substring(0, dot) : null;
			foreach (string code in new[] { mkb, heading })
			{
				if (code == null)
					continue;
				var criteria = new Criteria();
				if (dates != null)
					criteria.Add(dates);
				criteria.Add(new Criterion(dsPath, new ConstOperand(code)));
				var query = new Query(entityName, criteria);
				query.Top = 1;
				if (query.Run().Count > 0)
					return code;
			}
			return null;
		}

		private DateTime CaseDate()
		{
			var episode = Fields[pMedicalEpisode].IsNull ? null : MedicalEpisode;
			if (episode != null && episode.Fields.Contains(MEDICAL_EPISODE.aDateIn) && !episode.DateIn.IsNull)
				return episode.DateIn.Value.Date;
			return DateTime.Today;
		}
	}
}
