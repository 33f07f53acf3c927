using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Entities
{
	/// <summary>
	/// A database schema of the entity registry (ENTITIES.Schema links to it): the schema names that VCLib.T_ENTITIES
	/// holds, read through the view VCLib.T_SCHEMA; the key is the name. Its rows are not written.
	/// </summary>
	[Serializable]
	[DBView("SELECT DISTINCT \"schema\" AS \"schemaname\" FROM \"vclib\".\"t_entities\" WHERE \"schema\" IS NOT NULL")]
	public class SCHEMA : VCLibDataObject
	{
		#region Constants

		public const string aSchemaName = "SchemaName";
		public const string ObjectDescription = "Схема";
		public const string _Entity = "VCLib.SCHEMA";

		[ObjectPropertyKey]
		public static readonly StepString siaSchemaName = new StepString(aSchemaName);

		#endregion

		#region Constructors

		public SCHEMA()
			: base(_Entity)
		{
		}

		protected SCHEMA(string DataName)
			: base(DataName)
		{
		}

		protected SCHEMA(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected SCHEMA(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHEMA(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHEMA(DataName);
		}

		#endregion

		#region Properties

		/// <summary>
		/// The schema name, e.g. "AKUZ", "EHR".
		/// </summary>
		public StringField SchemaName
		{
			get { return (StringField)Fields[aSchemaName]; }
		}

		#endregion
	}
}
