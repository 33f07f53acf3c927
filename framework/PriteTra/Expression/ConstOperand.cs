using System;
using System.Collections;

namespace PriteTra.Expression
{
	/// <summary>
	/// A constant value; the SQL takes it as a parameter.
	/// </summary>
	[Serializable]
	public class ConstOperand : Operand
	{
		/// <summary>
		/// The null constant (a criterion with it tests that the attribute is empty).
		/// </summary>
		public ConstOperand()
		{
		}

		public ConstOperand(object value)
		{
			Obj = value;
		}

		/// <summary>
		/// A constant for the attribute given (which only names what the value is compared with: RouteMapForm's
		/// new ConstOperand(EXAMINATION_TYPE_LINK.sipMedicalService, null), the null constant of that link).
		/// </summary>
		public ConstOperand(ILexem attribute, object value)
			: this(value)
		{
		}

		public object Obj { get; set; }

		/// <summary>
		/// The null constant as a value: new ConstOperand(ConstOperand.NULL) tests that the attribute is empty.
		/// </summary>
		public const object NULL = null;

		/// <summary>
		/// A date as a constant ((ConstOperand)dateNow in a criterion).
		/// </summary>
		public static explicit operator ConstOperand(DateTime value)
		{
			return new ConstOperand(value);
		}

		/// <summary>
		/// A key as a constant ((ConstOperand)record.ID.Value in a criterion; PolyclinicBottomExaminationForm).
		/// </summary>
		public static explicit operator ConstOperand(Guid value)
		{
			return new ConstOperand(value);
		}

		/// <summary>
		/// A number as a constant ((ConstOperand)7 in a criterion; PolyclinicBottomExaminationForm).
		/// </summary>
		public static explicit operator ConstOperand(int value)
		{
			return new ConstOperand(value);
		}

		/// <summary>
		/// An object operand as the constant of its key ((ConstOperand)baseObjectOperand).Obj, the key a filter's chosen
		/// object is read back with (RegisterClientModule); null stays null.
		/// </summary>
		public static explicit operator ConstOperand(BaseObjectOperand value)
		{
			return (object)value == null ? null : new ConstOperand(value.PrimaryKey);
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			return Obj;
		}

		/// <summary>
		/// The criteria that compare a path with a constant, written as comparisons:
		/// criteria.Add(new Path(EVENT_BASE.siaCloseDate) == new ConstOperand(null)) (IS NULL),
		/// criteria.Add(new Path(EVENT_BASE.siaEventDate) >= new ConstOperand(date)).
		/// </summary>
		public static Criterion operator ==(Path left, ConstOperand right)
		{
			return new Criterion(left, right, CriterionOperator.Equal);
		}

		public static Criterion operator !=(Path left, ConstOperand right)
		{
			return new Criterion(left, right, CriterionOperator.NotEqual);
		}

		public static Criterion operator >=(Path left, ConstOperand right)
		{
			return new Criterion(left, right, CriterionOperator.GreaterOrEqual);
		}

		public static Criterion operator <=(Path left, ConstOperand right)
		{
			return new Criterion(left, right, CriterionOperator.LessOrEqual);
		}

		public static Criterion operator >(Path left, ConstOperand right)
		{
			return new Criterion(left, right, CriterionOperator.Greater);
		}

		public static Criterion operator <(Path left, ConstOperand right)
		{
			return new Criterion(left, right, CriterionOperator.Less);
		}
	}
}
