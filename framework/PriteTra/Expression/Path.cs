using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PriteTra.Expression
{
	/// <summary>
	/// A sequence of steps from an object through its links, e.g. new Path(sipPatient, PATIENT.siaLastName).
	/// </summary>
	[Serializable]
	public class Path : Lexem, IEnumerable<Step>
	{
		private readonly List<Step> steps = new List<Step>();

		public Path(params ILexem[] steps)
		{
			foreach (var step in steps)
				Add(step);
		}

		/// <summary>
		/// The steps given as lexems or as text (new Path(sipEvent, "AKUZ.EXAMINATION_BASE", sicLinks)): a text that
		/// names an entity is a cast to it (StepAs), any other text the dotted attribute names that new Path(text) reads.
		/// </summary>
		public Path(params object[] steps)
		{
			foreach (var step in steps)
			{
				var text = step as string;
				if (text == null)
					Add((ILexem)step);
				else if (PriteTra.Description.ObjectDescriptionHelper.CurrentSet.GetObjectDescription(text) != null)
					Add(new StepAs(text));
				else
					Add(new Path(text));
			}
		}

		/// <summary>
		/// The path written as the dotted names of its attributes ("Patient.SNILS.Snils"), read as
		/// LexemProcessor.ParseToPath reads it (the string forms of Criteria.Add, PathsCollection.Add and
		/// GetAttributeAsString read their path this way).
		/// </summary>
		public Path(string path)
		{
			foreach (var step in LexemProcessor.ParseToPath(path))
				Add(step);
		}

		/// <summary>
		/// A step where a path is expected is the path of that one step (new Path(step)).
		/// </summary>
		/// <summary>
		/// A path of the steps (or paths), in order: new Path(steps).
		/// </summary>
		public static Path Create(params ILexem[] steps)
		{
			return new Path(steps);
		}

		/// <summary>
		/// The paths to fetch below the end of this path, when it is added to a collection of paths
		/// (ReturnAttributes = { new Path(sipEvent) { eventPaths } }); null when none were given.
		/// </summary>
		public PathsCollection Below { get; private set; }

		/// <summary>
		/// Adds paths below the end of this path (see Below).
		/// </summary>
		public void Add(PathsCollection paths)
		{
			if (paths == null)
				return;
			if (Below == null)
				Below = new PathsCollection();
			Below.Add(paths);
		}

		public static implicit operator Path(Step step)
		{
			return step == null ? null : new Path(step);
		}

		/// <summary>
		/// 0: the path starts at the object of the query it is in; 1: at the object of the enclosing query (inside
		/// CriterionExists), and so on.
		/// </summary>
		public int OwnerQueryLevel { get; set; }

		public int Count
		{
			get { return steps.Count; }
		}

		public Step this[int index]
		{
			get { return steps[index]; }
		}

		/// <summary>
		/// The count steps from the index start, as a path of their own (a column's path without its first step).
		/// </summary>
		public Path SubPath(int start, int count)
		{
			return new Path(steps.Skip(start).Take(count).Cast<ILexem>().ToArray());
		}

		/// <summary>
		/// Appends a step, or the steps of a path or of a list (new Path(new LexemList(a, b))); returns this path, so
		/// that appends chain (sipEvent.Add(new StepAs(...)).Add(sipRegistration)).
		/// </summary>
		public Path Add(ILexem lexem)
		{
			var path = lexem as Path;
			var list = lexem as LexemList;
			if (path != null)
				steps.AddRange(path.steps);
			else if (list != null)
			{
				foreach (var item in list)
					Add(item);
			}
			else
			{
				var step = lexem as Step;
				if (step == null)
					throw new ArgumentException("A path is made of steps, not " + (lexem == null ? "null" : lexem.GetType().Name) + ".");
				steps.Add(step);
			}
			return this;
		}

		/// <summary>
		/// Appends steps (or paths) and returns the path: with copy a new path of this one's steps and the given
		/// ones (this one unchanged), else this path itself.
		/// </summary>
		public Path Add(bool copy, params ILexem[] lexems)
		{
			var target = copy ? new Path(this) { OwnerQueryLevel = OwnerQueryLevel } : this;
			foreach (var lexem in lexems)
				target.Add(lexem);
			return target;
		}

		/// <summary>
		/// A new path of this one's steps followed by the given steps or paths, in order.
		/// </summary>
		public Path Append(params ILexem[] lexems)
		{
			return Add(true, lexems);
		}

		/// <summary>
		/// The sort by this path, ascending (listView.ListViewItemSorter = new VCLibListViewComparer(path.Asc)).
		/// </summary>
		public PriteTra.Common.OrderBy Asc
		{
			get { return new PriteTra.Common.OrderBy(this); }
		}

		/// <summary>
		/// The sort by this path, descending.
		/// </summary>
		public PriteTra.Common.OrderBy Desc
		{
			get { return new PriteTra.Common.OrderBy(this, false); }
		}

		/// <summary>
		/// The sort by this path, ascending or not.
		/// </summary>
		public PriteTra.Common.OrderBy ToOrderBy(bool ascending = true)
		{
			return new PriteTra.Common.OrderBy(this, ascending);
		}

		/// <summary>
		/// Removes the step at the index (the path to the owner of the last attribute: path.RemoveAt(path.Count - 1)).
		/// </summary>
		public void RemoveAt(int index)
		{
			steps.RemoveAt(index);
		}

		/// <summary>
		/// The year of the date at this path (DatePart of DatePartEnum.Year), for criteria "of the year".
		/// </summary>
		public DatePart Year()
		{
			return new DatePart(VCLib.SDProcessing.DatePartEnum.Year, this);
		}

		/// <summary>
		/// The path is the one attribute step given (a control's DataPath compared with an entity's sia step); a
		/// null path equals only a null step.
		/// </summary>
		public static bool operator ==(Path left, StepString right)
		{
			if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
				return ReferenceEquals(left, null) && ReferenceEquals(right, null);
			return left.Count == 1 && right.Equals(left[0]);
		}

		public static bool operator !=(Path left, StepString right)
		{
			return !(left == right);
		}

		/// <summary>
		/// A new path of the path's steps followed by the step (a + b + c of steps).
		/// </summary>
		public static Path operator +(Path left, Step right)
		{
			return left.Append(right);
		}

		/// <summary>
		/// The comparisons of a path with a date (criteria.Add(new Path(X.siaActualDate) >= dateFrom); DistrictEventsPattern).
		/// </summary>
		public static Criterion operator >=(Path left, DateTime right)
		{
			return new Criterion(left, new ConstOperand(right), CriterionOperator.GreaterOrEqual);
		}

		public static Criterion operator <=(Path left, DateTime right)
		{
			return new Criterion(left, new ConstOperand(right), CriterionOperator.LessOrEqual);
		}

		public static Criterion operator >(Path left, DateTime right)
		{
			return new Criterion(left, new ConstOperand(right), CriterionOperator.Greater);
		}

		public static Criterion operator <(Path left, DateTime right)
		{
			return new Criterion(left, new ConstOperand(right), CriterionOperator.Less);
		}

		/// <summary>
		/// A new path of the step followed by the path's steps (link + STL.Path(entity) + attribute).
		/// </summary>
		public static Path operator +(Step left, Path right)
		{
			return new Path(left).Append(right);
		}

		/// <summary>
		/// A new path of the left path's steps followed by the right one's (a chained path + a chained path).
		/// </summary>
		public static Path operator +(Path left, Path right)
		{
			return left.Append(right);
		}

		/// <summary>
		/// Text joined to a path stays text, as the concatenation of its dotted form.
		/// </summary>
		public static string operator +(Path left, string right)
		{
			return string.Concat(left, right);
		}

		public static string operator +(string left, Path right)
		{
			return string.Concat(left, right);
		}

		/// <summary>
		/// Walks the steps; a null on the way gives null.
		/// </summary>
		public override object Evaluate(object obj, Hashtable parameters)
		{
			var current = obj;
			foreach (var step in steps)
			{
				if (current == null)
					return null;
				current = step.Evaluate(current, parameters);
			}
			return current;
		}

		public override string ToString()
		{
			return string.Join(".", steps.Select(s => s.Name));
		}

		public IEnumerator<Step> GetEnumerator()
		{
			return steps.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
