using System;
using System.Collections;
using PriteTra.Common;

namespace PriteTra.Expression
{
	/// <summary>
	/// A cast step inside a path: the object reached so far is taken as the derived entity EntityName; an object of
	/// another entity gives null.
	/// </summary>
	[Serializable]
	public class StepAs : Step
	{
		private readonly string entityName;

		public StepAs(string entityName)
		{
			this.entityName = entityName;
		}

		/// <summary>
		/// The cast to the entity of the class T (its _Entity constant).
		/// </summary>
		public static StepAs Create<T>() where T : BaseObject
		{
			var entityName = PriteTra.Description.ObjectDescriptionBuilder.GetEntityName(typeof(T));
			if (entityName == null)
				throw new ArgumentException(typeof(T).FullName + " is not an entity class.");
			return new StepAs(entityName);
		}

		public string EntityName
		{
			get { return entityName; }
		}

		public override string Name
		{
			get { return entityName; }
		}

		internal override string Key
		{
			get { return "as:" + entityName; }
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			var bo = obj as BaseObject;
			return bo != null && bo.IsInheritedFrom(entityName) ? bo : null;
		}
	}
}
