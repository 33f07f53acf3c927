namespace PriteTra.Expression
{
	/// <summary>
	/// Shortcuts on lexems.
	/// </summary>
	public static class LexemExtensions
	{
		/// <summary>
		/// The value of the lexem on the object, without parameters.
		/// </summary>
		public static object Evaluate(this ILexem lexem, object obj)
		{
			return lexem.Evaluate(obj, null);
		}

		/// <summary>
		/// The value of a lexem that needs no object (a constant, a resolved user query).
		/// </summary>
		public static object Evaluate(this ILexem lexem)
		{
			return lexem.Evaluate(null, null);
		}

		/// <summary>
		/// The value of the lexem as text in a format (new Str(lexem, format); null: its plain text).
		/// </summary>
		public static Str ToStr(this ILexem lexem, string format)
		{
			return new Str(lexem, format);
		}

		/// <summary>
		/// The lexem equals the constant value (new Criterion(lexem, new ConstOperand(value))).
		/// </summary>
		public static Criterion Eq(this ILexem lexem, object value)
		{
			return new Criterion(lexem, new ConstOperand(value), CriterionOperator.Equal);
		}

		/// <summary>
		/// Adds the paths that the lexem reads on the object it is evaluated on (LexemProcessor.GetRequiredAttributes)
		/// to the paths to fetch.
		/// </summary>
		public static void CollectRequiredAttributes(this ILexem lexem, PathsCollection paths)
		{
			if (lexem != null)
				paths.Add(LexemProcessor.GetRequiredAttributes(lexem));
		}

		/// <summary>
		/// The paths the lexem reads on the object it is evaluated on, in the context given (none: the default), for a
		/// lexem held as ILexem (MDC2Holder reads an age-group criterion this way).
		/// </summary>
		public static PathsCollection GetRequiredAttributes(this ILexem lexem, RequiredAttributeContext context)
		{
			return LexemProcessor.GetRequiredAttributes(lexem, context);
		}

		/// <summary>
		/// Adds the criterion to a condition held as a lexem (Query.Condition, CriterionExists.Condition) that was set
		/// to a Criteria: query.Condition = new Criteria(); query.Condition.Add(criterion). A single Criterion has no
		/// list to add to.
		/// </summary>
		public static void Add(this ILexem condition, ILexem criterion)
		{
			var criteria = condition as Criteria;
			if (criteria == null)
				throw new System.InvalidOperationException("Условие не является списком условий (Criteria), в него нельзя добавить условие.");
			criteria.Add(criterion);
		}

		extension(ILexem lexem)
		{
			/// <summary>
			/// The lexem can be computed here, in memory (lexem.Evaluate): every lexem of the framework can (ChildCount
			/// and First too), a list when each of its lexems can; null cannot. Modules check it on a lexem read from a
			/// setting before they keep it.
			/// </summary>
			public bool CanEvaluate
			{
				get
				{
					var list = lexem as LexemList;
					if (list != null)
						return list.TrueForAll(item => item.CanEvaluate);
					return lexem != null;
				}
			}
		}
	}
}
