/*
 * Declares the serializable entity "EHR.EHR_RUS_HVR41", which carries only a Guid key attribute.
 * One name constant feeds both the typed accessor and the StepString. The public constructor and
 * both GetInstance overloads share the _Entity constant, so all three address the same entity.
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
	public class EHR_RUS_HVR41 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusHvr41ID = "EhrRusHvr41ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_HVR41";
		/// <summary>
		/// Passed to the base by the public constructor and used as the key in both GetInstance
		/// overloads.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_HVR41";
		#endregion

		#region Constructors
		public EHR_RUS_HVR41() : base(_Entity)
		{
		}

		protected EHR_RUS_HVR41(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_HVR41(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor. It passes SerializationInfo and StreamingContext straight
		/// to the base and reads nothing itself, so the base restores all stored state.
		/// </summary>
		protected EHR_RUS_HVR41(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_HVR41(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_HVR41(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusHvr41ID
		{
			// Casts the stored field. A field of another type under this name makes the cast throw
			// InvalidCastException.
			get { return (GuidField)Fields[aEhrRusHvr41ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_HVR41 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static BaseObject lookup is used. The cast throws if the
			// returned object is not this type.
			return apartment == null ? (EHR_RUS_HVR41)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_HVR41)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_HVR41 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_HVR41)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_HVR41)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusHvr41ID = new StepString(aEhrRusHvr41ID);
		#endregion
	}
}
