/*
 * Stores a log record that has a GUID key and a Version string, on top of VCLibDataObject. Each
 * property looks up its field in the inherited Fields collection by its attribute-name constant.
 * The static GetInstance methods obtain instances under the _Entity name, either through
 * BaseObject or through a given Apartment. The KernelGetObject overrides let the base build
 * objects of this concrete type instead of a plain BaseObject.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace PHARM.Entities
{
	[Serializable]
	public class CATALOG_RESPONSE_LOG : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// These attribute-name constants are the keys into Fields. The property getters and the
		/// StepString statics below both use them, so changing one string changes both the field
		/// lookup and the matching step.
		/// </summary>
		public const string aCatalogResponseLogID = "CatalogResponseLogID";
		public const string aVersion = "Version";
		#endregion

		#region Object description
		public const string ObjectDescription = "Журнал ответов сервиса номенклатора лекарственных средств";
		/// <summary>
		/// _Entity goes to the public constructor and to every GetInstance call. sClassName is the
		/// same string under a second name.
		/// </summary>
		public const string _Entity = "PHARM.CATALOG_RESPONSE_LOG";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public CATALOG_RESPONSE_LOG() : base(_Entity)
		{
		}

		protected CATALOG_RESPONSE_LOG(string DataName) : base(DataName)
		{
		}

		protected CATALOG_RESPONSE_LOG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// This is the deserialization constructor. It hands the stored info and context straight
		/// to the base, and the class adds no state of its own to restore.
		/// </summary>
		protected CATALOG_RESPONSE_LOG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This factory hook returns this concrete type. An object the base builds from a
		/// description, apartment and key therefore casts back to CATALOG_RESPONSE_LOG.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CATALOG_RESPONSE_LOG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes this object's DataName rather than _Entity, so an object made through this
			// hook keeps a non-default data name.
			return new CATALOG_RESPONSE_LOG(DataName);
		}
		#endregion

		#region Fields
		public GuidField CatalogResponseLogID
		{
			get { return (GuidField)Fields[aCatalogResponseLogID]; }
		}

		public StringField Version
		{
			get { return (StringField)Fields[aVersion]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment routes the call through the static BaseObject.GetInstance; otherwise
		/// apartment.GetInstance is used. The result is cast, so an object of another type under
		/// this entity name throws InvalidCastException. A call with no arguments binds here with
		/// isNew true, because the primaryKey overload has no default for its key.
		/// </summary>
		public static CATALOG_RESPONSE_LOG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CATALOG_RESPONSE_LOG)BaseObject.GetInstance(_Entity, isNew) : (CATALOG_RESPONSE_LOG)apartment.GetInstance(_Entity, isNew);
		}

		public static CATALOG_RESPONSE_LOG GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CATALOG_RESPONSE_LOG)BaseObject.GetInstance(_Entity, primaryKey) : (CATALOG_RESPONSE_LOG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each step is built from the same constant as its property, so the two always name the
		/// same attribute.
		/// </summary>
		public static readonly StepString siaCatalogResponseLogID = new StepString(aCatalogResponseLogID);
		public static readonly StepString siaVersion = new StepString(aVersion);
		#endregion
	}
}
