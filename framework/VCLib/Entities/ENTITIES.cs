using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Entities
{
	/// <summary>
	/// Сущность: the entity registry VCLib.T_ENTITIES, one row per entity with the id that type_ columns hold (see PriteTra.DataAccess.EntityRegistry).
	/// </summary>
	[Serializable]
	public class ENTITIES : VCLibDataObject
	{
		#region Constants

		public const string aEntityID = "EntityID";
		public const string aEntName = "EntName";
		public const string aEntDesc = "EntDesc";
		public const string pSchema = "Schema";
		public const string pBaseEntity = "BaseEntity";
		public const string aBaseEntityName = "BaseEntityName";
		public const string aCanGroupInTreeListBy = "CanGroupInTreeListBy";
		public const string ObjectDescription = "Сущность";
		public const string _Entity = "VCLib.ENTITIES";

		public static readonly StepString siaEntityID = new StepString(aEntityID);
		public static readonly StepString siaEntName = new StepString(aEntName);
		public static readonly StepString siaEntDesc = new StepString(aEntDesc);
		public static readonly StepString sipSchema = new StepString(pSchema);
		public static readonly StepString sipBaseEntity = new StepString(pBaseEntity);
		public static readonly StepString siaBaseEntityName = new StepString(aBaseEntityName);
		public static readonly StepString siaCanGroupInTreeListBy = new StepString(aCanGroupInTreeListBy);

		#endregion

		#region Constructors

		public ENTITIES()
			: base(_Entity)
		{
		}

		protected ENTITIES(string DataName)
			: base(DataName)
		{
		}

		protected ENTITIES(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected ENTITIES(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ENTITIES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ENTITIES(DataName);
		}

		#endregion

		#region Properties

		/// <summary>
		/// The entity id (IObjectDescription.Index).
		/// </summary>
		public IntField EntityID
		{
			get { return (IntField)Fields[aEntityID]; }
		}

		/// <summary>
		/// The entity name, e.g. "AKUZ.PATIENT".
		/// </summary>
		public StringField EntName
		{
			get { return (StringField)Fields[aEntName]; }
		}

		/// <summary>
		/// The caption of the entity.
		/// </summary>
		public StringField EntDesc
		{
			get { return (StringField)Fields[aEntDesc]; }
		}

		/// <summary>
		/// The database schema of its table (the column keeps the schema's name, the key of SCHEMA).
		/// </summary>
		public SCHEMA Schema
		{
			get { return (SCHEMA)Fields[pSchema].Value; }
			set { Fields[pSchema].Value = value; }
		}

		/// <summary>
		/// The entity name as descriptions have it: schema and name, e.g. "AKUZ.X_RAY_DIAGNOSTICS".
		/// </summary>
		public string FullName
		{
			get { return Schema.SchemaName.Value + "." + EntName.Value; }
		}

		/// <summary>
		/// The entity it derives from.
		/// </summary>
		public ENTITIES BaseEntity
		{
			get { return (ENTITIES)Fields[pBaseEntity].Value; }
			set { Fields[pBaseEntity].Value = value; }
		}

		public StringField BaseEntityName
		{
			get { return (StringField)Fields[aBaseEntityName]; }
		}

		/// <summary>
		/// The attribute by which the entity's rows group into a tree in lists (EHR reference books); null for none.
		/// </summary>
		public StringField CanGroupInTreeListBy
		{
			get { return (StringField)Fields[aCanGroupInTreeListBy]; }
		}

		#endregion

		#region Get instance

		public static ENTITIES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (ENTITIES)BaseObject.GetInstance(_Entity, isNew);
			else
				return (ENTITIES)apartment.GetInstance(_Entity, isNew);
		}

		public static ENTITIES GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (ENTITIES)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (ENTITIES)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
