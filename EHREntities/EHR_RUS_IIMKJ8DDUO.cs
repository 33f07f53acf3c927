/*
 * Wraps an entity record with a Guid key and an integer IdEHR, both stored in the inherited Fields
 * collection and looked up by the attribute-name constants. Callers obtain instances through the
 * static GetInstance overloads, which use the given apartment or fall back to BaseObject. The
 * KernelGetObject overrides return this class, so base-driven creation keeps the concrete type.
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
	/// The federal reference book EHR_RUS_IIMKJ8DDUO (an EHR reference book: key and IdEHR), as the CDA entities link it.
	/// </summary>
	[Serializable]
	public class EHR_RUS_IIMKJ8DDUO : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusIimkj8dduoID = "EhrRusIimkj8dduoID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_IIMKJ8DDUO";
		public const string _Entity = "EHR.EHR_RUS_IIMKJ8DDUO";
		#endregion

		#region Constructors
		public EHR_RUS_IIMKJ8DDUO() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets a copy made by KernelGetObject() carry the source object's DataName, which need not
		/// equal _Entity.
		/// </summary>
		protected EHR_RUS_IIMKJ8DDUO(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_IIMKJ8DDUO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// The class declares no instance fields, so deserialization is left entirely to the base
		/// constructor.
		/// </summary>
		protected EHR_RUS_IIMKJ8DDUO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_IIMKJ8DDUO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_IIMKJ8DDUO(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusIimkj8dduoID
		{
			get { return (GuidField)Fields[aEhrRusIimkj8dduoID]; }
		}

		/// <summary>
		/// Typed as IntField; if the field stored under IdEHR is of another field type, the cast
		/// throws.
		/// </summary>
		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_IIMKJ8DDUO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_IIMKJ8DDUO)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_IIMKJ8DDUO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// primaryKey is untyped and passed through unchanged, so a key of the wrong type is not
		/// caught in this method.
		/// </summary>
		public static EHR_RUS_IIMKJ8DDUO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_IIMKJ8DDUO)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_IIMKJ8DDUO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusIimkj8dduoID = new StepString(aEhrRusIimkj8dduoID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
