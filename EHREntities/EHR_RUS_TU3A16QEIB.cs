/*
 * Declares a serializable data object on EHRDataObject with a Guid key, an int attribute and a
 * second Guid attribute, each read by name from the inherited Fields collection. Each name
 * constant is shared by one typed getter and one static StepString. _Entity names the entity for
 * the base constructor and the GetInstance lookups. The KernelGetObject overrides let the base
 * create objects of this concrete class.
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
	public class EHR_RUS_TU3A16QEIB : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Keys into Fields; the getter and StepString of each attribute read the same constant.
		/// </summary>
		public const string aEhrRusTu3a16qeibID = "EhrRusTu3a16qeibID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		/// <summary>
		/// A readable label; it plays no part in lookup, which uses _Entity.
		/// </summary>
		public const string ObjectDescription = "FRVICH_HIV_DISP_CHEKUP.СHECKUP_ID_(uniqueidentifier)";
		/// <summary>
		/// Entity name given to the base constructor and both GetInstance methods.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_TU3A16QEIB";
		#endregion

		#region Constructors
		public EHR_RUS_TU3A16QEIB() : base(_Entity)
		{
		}

		protected EHR_RUS_TU3A16QEIB(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_TU3A16QEIB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_TU3A16QEIB(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new object of this class for the given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_TU3A16QEIB(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the current DataName on the new object.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_TU3A16QEIB(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusTu3a16qeibID
		{
			// Throws InvalidCastException if the key field is not a GuidField.
			get { return (GuidField)Fields[aEhrRusTu3a16qeibID]; }
		}

		public IntField IdEHR
		{
			// The field under IdEHR must be an IntField or the cast throws.
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_TU3A16QEIB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment sends the request to the static BaseObject lookup, any other
			// apartment to its own; isNew defaults to true.
			return apartment == null ? (EHR_RUS_TU3A16QEIB)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_TU3A16QEIB)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_TU3A16QEIB GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Chosen for a Guid or other non-bool key; the result is cast to this class.
			return apartment == null ? (EHR_RUS_TU3A16QEIB)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_TU3A16QEIB)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once from the same constants the getters use.
		/// </summary>
		public static readonly StepString siaEhrRusTu3a16qeibID = new StepString(aEhrRusTu3a16qeibID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// A second Guid attribute apart from the key, following the same name, getter and
		/// StepString pattern.
		/// </summary>
		public const string aEhrRusID = "EhrRusID";
		public global::PriteTra.Common.Fields.GuidField EhrRusID
		{
			// Fully qualified, but the same GuidField type; the cast throws InvalidCastException
			// if the field has another type.
			get { return (global::PriteTra.Common.Fields.GuidField)Fields[aEhrRusID]; }
		}
		/// <summary>
		/// Created once from aEhrRusID.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaEhrRusID = new global::PriteTra.Expression.StepString(aEhrRusID);
		#endregion
	}
}
