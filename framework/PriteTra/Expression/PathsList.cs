using System;
using System.Collections.Generic;

namespace PriteTra.Expression
{
	/// <summary>
	/// An ordered list of paths (sort keys, CDA section paths).
	/// </summary>
	[Serializable]
	public class PathsList : List<Path>
	{
		public PathsList()
		{
		}

		/// <summary>
		/// The paths given; a step is a path of one step, any other lexem a column computed on each object (PathOf).
		/// </summary>
		public PathsList(params ILexem[] paths)
		{
			foreach (var path in paths)
				Add(path as Path ?? PathOf(path));
		}

		/// <summary>
		/// The paths given as lexems or as text (a text is the dotted attribute names of one path: "Division.DisplayName").
		/// </summary>
		public PathsList(params object[] paths)
		{
			foreach (var path in paths)
			{
				var text = path as string;
				Add(text != null ? new Path(text) : path as Path ?? new Path((ILexem)path));
			}
		}

		public PathsList Add(Step step)
		{
			return Add(new Path(step));
		}

		/// <summary>
		/// Adds the path as it is (List.Add; declared here so that a path is not taken for the steps of a new one).
		/// Gives this list back, so that paths can be added in a chain (new PathsList().Add(a).Add(b)).
		/// </summary>
		public new PathsList Add(Path path)
		{
			base.Add(path);
			return this;
		}

		/// <summary>
		/// Adds the path of the steps given (pl.Add(VISIT.sipOutcomeRecord, OUTCOME.siaMKBCode)); one lexem that is no
		/// step is a column computed on each object (PathOf).
		/// </summary>
		public PathsList Add(params ILexem[] steps)
		{
			base.Add(steps.Length == 1 ? PathOf(steps[0]) : new Path(steps));
			return this;
		}

		/// <summary>
		/// The path of a step or of the steps of a path; an expression (Case, MathOperator ..., as list views' columns
		/// take them) is a path of one StepLexem, whose value is the expression's value on the object.
		/// </summary>
		internal static Path PathOf(ILexem lexem)
		{
			return lexem is Lexem && !(lexem is Step) && !(lexem is Path) ? new Path(new StepLexem(lexem.GetType().Name, lexem)) : new Path(lexem);
		}

		/// <summary>
		/// The paths as a list of lexems (sort keys).
		/// </summary>
		public static implicit operator LexemList(PathsList paths)
		{
			return paths == null ? null : new LexemList(paths.ToArray());
		}

		/// <summary>
		/// Lexems given as columns or keys (listView.Attributes = new LexemList { path, step }): each a path, a step
		/// the path of that one step, as the constructor takes them.
		/// </summary>
		public static implicit operator PathsList(LexemList lexems)
		{
			return lexems == null ? null : new PathsList(lexems.ToArray());
		}
	}
}
