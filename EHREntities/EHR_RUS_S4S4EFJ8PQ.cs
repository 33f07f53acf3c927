/*
 * Binds the "EHR.EHR_RUS_S4S4EFJ8PQ" record, which has only a Guid key attribute, to a typed
 * property over the inherited Fields collection. It also supplies the constructors,
 * KernelGetObject factory overrides and GetInstance helpers that create, load and deserialize it.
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
	/// Marked Serializable; the protected SerializationInfo constructor passes the stored data to
	/// the base when an instance is rebuilt.
	/// </summary>
	[Serializable]
	public class EHR_RUS_S4S4EFJ8PQ : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusS4s4efj8pqID = "EhrRusS4s4efj8pqID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_S4S4EFJ8PQ";
		public const string _Entity = "EHR.EHR_RUS_S4S4EFJ8PQ";
		#endregion

		#region Constructors
		public EHR_RUS_S4S4EFJ8PQ() : base(_Entity)
		{
		}

		protected EHR_RUS_S4S4EFJ8PQ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_S4S4EFJ8PQ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_S4S4EFJ8PQ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_S4S4EFJ8PQ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_S4S4EFJ8PQ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusS4s4efj8pqID
		{
			// Casting to GuidField throws InvalidCastException if Fields holds a differently typed
			// field under this name.
			get { return (GuidField)Fields[aEhrRusS4s4efj8pqID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_S4S4EFJ8PQ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_S4S4EFJ8PQ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_S4S4EFJ8PQ)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_S4S4EFJ8PQ GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance(null) binds here rather than to the bool overload, since null has no
			// bool conversion, and the null key is passed on unchanged.
			return apartment == null ? (EHR_RUS_S4S4EFJ8PQ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_S4S4EFJ8PQ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusS4s4efj8pqID = new StepString(aEhrRusS4s4efj8pqID);
		#endregion
	}
}
