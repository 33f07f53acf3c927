/*
 * Defines a data-object class over EHRDataObject with two stored attributes, a Guid key and an
 * integer, each returned as a typed field object looked up by name in the inherited Fields
 * collection. The static GetInstance overloads route to a supplied Apartment or, when it is null,
 * to BaseObject, then cast the result to this class. The KernelGetObject overrides let the base
 * create objects of this type, and the StepString statics are built from the same name constants.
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

namespace EHR.Entities
{
	/// <summary>
	/// The federal reference book EHR_RUS_H3HSN15M3N (an EHR reference book: key and IdEHR), as the CDA entities link it.
	/// </summary>
	[Serializable]
	public class EHR_RUS_H3HSN15M3N : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Being const, these names are compiled into callers, so changing one requires rebuilding
		/// dependent assemblies as well as this one.
		/// </summary>
		public const string aEhrRusH3hsn15m3nID = "EhrRusH3hsn15m3nID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_H3HSN15M3N";
		/// <summary>
		/// The base constructor and both GetInstance overloads use this value, so it determines the
		/// entity for new and fetched objects alike.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_H3HSN15M3N";
		#endregion

		#region Constructors
		public EHR_RUS_H3HSN15M3N() : base(_Entity)
		{
		}

		protected EHR_RUS_H3HSN15M3N(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_H3HSN15M3N(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_H3HSN15M3N(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The base gets its objects of this entity from these overrides, each returning a new
		/// EHR_RUS_H3HSN15M3N rather than a base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_H3HSN15M3N(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_H3HSN15M3N(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusH3hsn15m3nID
		{
			get { return (GuidField)Fields[aEhrRusH3hsn15m3nID]; }
		}

		public IntField IdEHR
		{
			// The accessor hands back the IntField itself; the cast throws InvalidCastException if
			// another field type is stored under IdEHR.
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_H3HSN15M3N GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no arguments this overload is chosen with isNew true, because the key overload
			// has no default for primaryKey.
			return apartment == null ? (EHR_RUS_H3HSN15M3N)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_H3HSN15M3N)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_H3HSN15M3N GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A Guid or other non-bool key is boxed and binds here; a null apartment sends the
			// lookup to BaseObject.
			return apartment == null ? (EHR_RUS_H3HSN15M3N)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_H3HSN15M3N)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusH3hsn15m3nID = new StepString(aEhrRusH3hsn15m3nID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
