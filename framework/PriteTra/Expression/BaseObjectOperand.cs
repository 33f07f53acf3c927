using System;
using System.Collections;
using PriteTra.Common;

namespace PriteTra.Expression
{
	/// <summary>
	/// An object compared by its primary key: given as the object or as entity name and key.
	/// </summary>
	[Serializable]
	public class BaseObjectOperand : Operand
	{
		/// <summary>
		/// The object; null (no object) compared with a link tests that the link is empty.
		/// </summary>
		public BaseObjectOperand(BaseObject bo)
		{
			if (bo == null)
				return;
			EntityName = bo.DataName;
			PrimaryKey = bo.PrimaryKey;
		}

		public BaseObjectOperand(string entityName, object primaryKey)
		{
			EntityName = entityName;
			PrimaryKey = primaryKey;
		}

		/// <summary>
		/// No object of the entity: compared with a link it tests that the link is empty.
		/// </summary>
		public BaseObjectOperand(string entityName)
			: this(entityName, null)
		{
		}

		/// <summary>
		/// No object of the entity of the class entityType (new BaseObjectOperand(typeof(ENUMS))): compared with a link
		/// it tests that the link is empty.
		/// </summary>
		public BaseObjectOperand(Type entityType)
			: this(BaseObject.GetObjectDescription(entityType).Name, null)
		{
		}

		/// <summary>
		/// With the text a filter shows for the object (its display name when null).
		/// </summary>
		public BaseObjectOperand(BaseObject bo, string displayText)
			: this(bo)
		{
			DisplayText = displayText;
		}

		public BaseObjectOperand(string entityName, object primaryKey, string displayText)
			: this(entityName, primaryKey)
		{
			DisplayText = displayText;
		}

		/// <summary>
		/// The text a filter shows for the operand.
		/// </summary>
		public string DisplayText { get; set; }

		public string EntityName { get; private set; }

		public object PrimaryKey { get; private set; }

		public override object Evaluate(object obj, Hashtable parameters)
		{
			return PrimaryKey;
		}

		/// <summary>
		/// The criteria that compare a link path with an object, written as comparisons:
		/// criteria.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient) == new BaseObjectOperand(patient)).
		/// </summary>
		public static Criterion operator ==(Path left, BaseObjectOperand right)
		{
			return new Criterion(left, right, CriterionOperator.Equal);
		}

		public static Criterion operator !=(Path left, BaseObjectOperand right)
		{
			return new Criterion(left, right, CriterionOperator.NotEqual);
		}
	}
}
