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
		public BaseObjectOperand(BaseObject bo)
		{
			EntityName = bo.DataName;
			PrimaryKey = bo.PrimaryKey;
		}

		public BaseObjectOperand(string entityName, object primaryKey)
		{
			EntityName = entityName;
			PrimaryKey = primaryKey;
		}

		public string EntityName { get; private set; }

		public object PrimaryKey { get; private set; }

		public override object Evaluate(object obj, Hashtable parameters)
		{
			return PrimaryKey;
		}
	}
}
