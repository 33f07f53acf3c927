namespace PriteTra.Expression
{
	/// <summary>
	/// Builds criteria and outer-query paths from steps and paths, written as a chain
	/// (ENTRY_BASE.siaEntryDate.GreatEqual(from), branchPath.Append(BRANCH.siaBranchCode).Compare(code),
	/// path.Compare(STEP.SOwn(1))).
	/// </summary>
	public static class LexemCriteria
	{
		/// <summary>
		/// The criterion comparing the step or path with a value: a lexem (a path, a step, an operand) as it is, any
		/// other value as a constant.
		/// </summary>
		public static Criterion Compare(this Lexem left, object value, CriterionOperator op = CriterionOperator.Equal)
		{
			var lexem = value as ILexem;
			return lexem != null ? new Criterion(left, lexem, op) : new Criterion(left, value, op);
		}

		public static Criterion GreatEqual(this Lexem left, object value)
		{
			return Compare(left, value, CriterionOperator.GreaterOrEqual);
		}

		public static Criterion LessEqual(this Lexem left, object value)
		{
			return Compare(left, value, CriterionOperator.LessOrEqual);
		}

		/// <summary>
		/// The path of the step in the query ownerQueryLevel levels out (1: the enclosing query), for a sub-query's
		/// condition that reads the object of an outer query.
		/// </summary>
		public static Path SOwn(this Step step, int ownerQueryLevel)
		{
			return new Path(step) { OwnerQueryLevel = ownerQueryLevel };
		}
	}
}
