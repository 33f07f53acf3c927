using System;
using System.Collections;

namespace PriteTra.Expression
{
	/// <summary>
	/// One step of a path: an attribute (StepString) or a cast to a derived entity (StepAs).
	/// </summary>
	[Serializable]
	public abstract class Step : Lexem
	{
		/// <summary>
		/// All value attributes of the object (in fetch and return paths).
		/// </summary>
		public static readonly StepString All = new SystemStepString(SystemStepString.AllName);

		/// <summary>
		/// The display name of the object (BaseObject.DisplayName).
		/// </summary>
		public static readonly StepString SSDisplayName = new SystemStepString(SystemStepString.DisplayNameName);

		/// <summary>
		/// The object itself: compared by its key in a criterion, an empty path in a form.
		/// </summary>
		public static readonly StepString CurrentObject = new SystemStepString(SystemStepString.CurrentObjectName);

		public abstract string Name { get; }

		/// <summary>
		/// The key of the step in a PathsCollection.
		/// </summary>
		internal virtual string Key
		{
			get { return Name; }
		}

		/// <summary>
		/// The step itself, where a Step is wanted (new Path(a.GetStep(), b.GetStep())).
		/// </summary>
		public Step GetStep()
		{
			return this;
		}

		/// <summary>
		/// The path of this one step.
		/// </summary>
		public Path ToPath()
		{
			return new Path(this);
		}

		/// <summary>
		/// The path of this one step in the query ownerQueryLevel levels out (1: the query that encloses a sub-query).
		/// </summary>
		public Path ToPath(int ownerQueryLevel)
		{
			return new Path(this) { OwnerQueryLevel = ownerQueryLevel };
		}

		/// <summary>
		/// The sort by this step, ascending or not.
		/// </summary>
		public PriteTra.Common.OrderBy ToOrderBy(bool ascending = true)
		{
			return new PriteTra.Common.OrderBy(new Path(this), ascending);
		}

		/// <summary>
		/// A path of this step followed by the given steps or paths, in order.
		/// </summary>
		public Path Append(params ILexem[] lexems)
		{
			var path = new Path(this);
			foreach (var lexem in lexems)
				path.Add(lexem);
			return path;
		}

		/// <summary>
		/// A path of this step followed by the given step or path (AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Add(AMBULANCE_EVENT.sicRecipes)).
		/// </summary>
		public Path Add(ILexem lexem)
		{
			return Append(lexem);
		}

		/// <summary>
		/// The sort by the path of this step, ascending.
		/// </summary>
		public PriteTra.Common.OrderBy Asc
		{
			get { return new PriteTra.Common.OrderBy(ToPath()); }
		}

		/// <summary>
		/// The path of the two steps: VISIT.sipPost + RESOURCE.sipDivision.
		/// </summary>
		public static Path operator +(Step left, Step right)
		{
			return new Path(left, right);
		}

		/// <summary>
		/// The path of the two steps, written with | (DIVISION.sipBranch | BRANCH.sipLpuMain), as +.
		/// </summary>
		public static Path operator |(Step left, Step right)
		{
			return new Path(left, right);
		}

		/// <summary>
		/// The comparison of the attribute of the step with a number, as a criterion
		/// (BaseObject.SSObjectTypeID == description.Index in a Case; EntryAmbulanceForm). A step compared with null or
		/// with another step is still compared as an object.
		/// </summary>
		public static Criterion operator ==(Step left, int right)
		{
			return new Criterion(left, new ConstOperand(right), CriterionOperator.Equal);
		}

		public static Criterion operator !=(Step left, int right)
		{
			return new Criterion(left, new ConstOperand(right), CriterionOperator.NotEqual);
		}

		/// <summary>
		/// The comparison of the attribute of the step with a date, as a criterion
		/// (WARRANTY_PROGRAM.siaValidThrough >= date; Schet03Form).
		/// </summary>
		public static Criterion operator >=(Step left, DateTime right)
		{
			return new Criterion(left, new ConstOperand(right), CriterionOperator.GreaterOrEqual);
		}

		public static Criterion operator <=(Step left, DateTime right)
		{
			return new Criterion(left, new ConstOperand(right), CriterionOperator.LessOrEqual);
		}

		/// <summary>
		/// Text joined to a step stays text (step + "." + step), as the concatenation of its name.
		/// </summary>
		public static string operator +(Step left, string right)
		{
			return string.Concat(left, right);
		}

		public static string operator +(string left, Step right)
		{
			return string.Concat(left, right);
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
