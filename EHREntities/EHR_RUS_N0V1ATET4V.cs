/*
 * Entity class for EHR.EHR_RUS_N0V1ATET4V that exposes only its GUID key from the inherited Fields
 * collection. Creation and lookup go through two static GetInstance overloads, one by the isNew
 * flag and one by primary key. Each uses the given Apartment, or BaseObject when the apartment is
 * null.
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
	public class EHR_RUS_N0V1ATET4V : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// The key's attribute name; also the Fields index in the getter and the StepString text
		/// below.
		/// </summary>
		public const string aEhrRusN0v1atet4vID = "EhrRusN0v1atet4vID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_N0V1ATET4V";
		public const string _Entity = "EHR.EHR_RUS_N0V1ATET4V";
		#endregion

		#region Constructors
		public EHR_RUS_N0V1ATET4V() : base(_Entity)
		{
		}

		protected EHR_RUS_N0V1ATET4V(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_N0V1ATET4V(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_N0V1ATET4V(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new object of this class built from the same three arguments, unchanged.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_N0V1ATET4V(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_N0V1ATET4V(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The cast throws InvalidCastException if the stored field is not a GuidField.
		/// </summary>
		public GuidField EhrRusN0v1atet4vID
		{
			get { return (GuidField)Fields[aEhrRusN0v1atet4vID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no arguments this passes true and the BaseObject factory is used.
		/// </summary>
		public static EHR_RUS_N0V1ATET4V GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_N0V1ATET4V)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_N0V1ATET4V)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_N0V1ATET4V GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_N0V1ATET4V)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_N0V1ATET4V)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusN0v1atet4vID = new StepString(aEhrRusN0v1atet4vID);
		#endregion
	}
}
