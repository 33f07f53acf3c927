namespace PriteTra.Expression
{
	/// <summary>
	/// The comparison of a Criterion. In and NotIn take a collection as the right operand, Between a pair of bounds; Like takes a SQL pattern
	/// (% and _).
	/// </summary>
	public enum CriterionOperator
	{
		Equal,
		NotEqual,
		Greater,
		GreaterOrEqual,
		Less,
		LessOrEqual,
		Like,
		NotLike,
		In,
		NotIn,
		/// <summary>Between the two values of the right operand (a pair: from, to), both bounds included.</summary>
		Between,
		/// <summary>The value, as text, begins with the right operand, letter case ignored (a code prefix).</summary>
		StartsWith,

		/// <summary>
		/// A type test: the object at the left path (a link, Step.CurrentObject, or its BaseObject.SSObjectTypeID)
		/// is of the entity named on the right (a name, a description or a list of them) or of an entity derived
		/// from it. (An exact type is Equal on SSObjectTypeID.)
		/// </summary>
		InheritedFrom,
		/// <summary>The negation of InheritedFrom: the object is of none of the entities on the right (a Criterion keeps it as
		/// InheritedFrom with Not).</summary>
		NotInheritedFrom,
		/// <summary>The value is not null and differs from the right operand (SQL's plain &lt;&gt;; with a null right operand,
		/// IS NOT NULL). NotEqual lets a null value pass.</summary>
		IsNotNull,
		/// <summary>Equal by another name (IS: with a null right operand, IS NULL).</summary>
		Is = Equal,
		/// <summary>NotEqual by another name (IS NOT: with a null right operand, IS NOT NULL).</summary>
		IsNot = NotEqual,
		/// <summary>NotEqual by another name.</summary>
		NOT_EQUAL = NotEqual,
		/// <summary>In by another name: equal to any value of the right operand (a list).</summary>
		EqualToAny = In,
		/// <summary>Between by another name (both bounds included).</summary>
		BtwE = Between,
		/// <summary>Between by another name: the closed interval of the right operand's two bounds.</summary>
		IntervalClosed = Between,
		/// <summary>Between by another name: the interval of the right operand's two bounds.</summary>
		INTERVAL = Between,
		/// <summary>Between by another name: the value lies in (meets) the interval of the right operand's two bounds.</summary>
		Intersected = Between,
		/// <summary>Like by another name: a prefix pattern (the callers end it with %).</summary>
		LikeStart = Like,
		/// <summary>InheritedFrom by another name: the object is of the named entity or of one derived from it.</summary>
		OBJECT_INCLUDES = InheritedFrom,
		/// <summary>NotInheritedFrom by another name: the object is not of the named entity nor of one derived from it.</summary>
		NotContainTyped = NotInheritedFrom,
		/// <summary>Equal by another name (with a null right operand, IS NULL: WorkerHolidaysForm2's filter of holidays
		/// without a resource, as its starting filter gives them with Equal).</summary>
		Super = Equal,
		/// <summary>InheritedFrom by another name: the object at the left (its SSObjectTypeID) is of the entity named on the
		/// right (TelemedicineEntryForm's entries to a teleconsultation, an entity no other derives from).</summary>
		EqualExclusionOr = InheritedFrom
	}
}
