/*
 * Defines a data-object class over EHRDataObject whose only stored attribute is a Guid key, read
 * as a GuidField from the inherited Fields collection by name. Objects are fetched or created
 * through the static GetInstance overloads, via a supplied Apartment or, with none, via
 * BaseObject. The KernelGetObject overrides let the base build objects of this class, and one
 * StepString static wraps the key's name constant.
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
	[Serializable]
	public class EHR_RUS_H17F8UTS3N : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// This is the only attribute name the class defines, so the key accessor and its
		/// StepString both depend on it.
		/// </summary>
		public const string aEhrRusH17f8uts3nID = "EhrRusH17f8uts3nID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Дозировка ЛС";
		/// <summary>
		/// Passed to the base constructor and to both GetInstance lookups, this string ties new and
		/// fetched objects to one entity.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_H17F8UTS3N";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor binds a fresh object to _Entity; the protected ones serve the
		/// base's factory path and deserialization.
		/// </summary>
		public EHR_RUS_H17F8UTS3N() : base(_Entity)
		{
		}

		protected EHR_RUS_H17F8UTS3N(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_H17F8UTS3N(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_H17F8UTS3N(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_H17F8UTS3N(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_H17F8UTS3N(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusH17f8uts3nID
		{
			// A field of another type stored under this name makes the cast throw
			// InvalidCastException.
			get { return (GuidField)Fields[aEhrRusH17f8uts3nID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_H17F8UTS3N GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() with no arguments binds here with isNew true, because the key overload
			// has no default for primaryKey. A null apartment selects BaseObject.
			return apartment == null ? (EHR_RUS_H17F8UTS3N)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_H17F8UTS3N)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_H17F8UTS3N GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_H17F8UTS3N)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_H17F8UTS3N)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusH17f8uts3nID = new StepString(aEhrRusH17f8uts3nID);
		#endregion
	}
}
