using System;

namespace PriteTra.DataAccess
{
	/// <summary>
	/// The stored object that a fetch or an update addressed is not in the database.
	/// </summary>
	[Serializable]
	public class ObjectNotFoundException : Exception
	{
		public ObjectNotFoundException(string entityName, object primaryKey)
			: base("The object " + entityName + " " + primaryKey + " is not in the database.")
		{
			EntityName = entityName;
			PrimaryKey = primaryKey;
		}

		protected ObjectNotFoundException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		public string EntityName { get; private set; }

		public object PrimaryKey { get; private set; }
	}
}
