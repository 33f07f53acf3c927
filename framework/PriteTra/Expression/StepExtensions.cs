namespace PriteTra.Expression
{
	/// <summary>
	/// Shortcuts that build paths, constants and criteria from a step: step.Path(), step.To(next, ...),
	/// step.CreateConst(value), step.EqualsConst(value).
	/// </summary>
	public static class StepExtensions
	{
		/// <summary>
		/// The path that starts with the step and goes on through the given steps: new Path(step, next...).
		/// </summary>
		public static Path Path(this Step step, params ILexem[] next)
		{
			var path = new Path(step);
			foreach (var lexem in next)
				path.Add(lexem);
			return path;
		}

		/// <summary>
		/// The same as Path: the path from the step on through the given steps.
		/// </summary>
		public static Path To(this Step step, params ILexem[] next)
		{
			return Path(step, next);
		}

		/// <summary>
		/// The constant to compare the value of the lexem (an attribute, a path) with: new ConstOperand(value).
		/// </summary>
		public static ConstOperand CreateConst(this ILexem lexem, object value)
		{
			return new ConstOperand(value);
		}

		/// <summary>
		/// The criterion "the value of the step equals the value": new Criterion(new Path(step), new ConstOperand(value)).
		/// </summary>
		public static Criterion EqualsConst(this Step step, object value)
		{
			return new Criterion(new Path(step), new ConstOperand(value));
		}
	}
}
