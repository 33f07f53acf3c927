/*
 * Typed class for the EHR.EHR_RUS_N9F4J1U5FB entity, whose only exposed attribute is the GUID key
 * in the inherited Fields collection. Objects come from the static GetInstance overloads, which
 * pass the entity name to a supplied Apartment or to BaseObject and cast the result.
 * KernelGetObject returns new objects of this same class.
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
	public class EHR_RUS_N9F4J1U5FB : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// The key's name; it indexes Fields in the getter and labels the StepString below.
		/// </summary>
		public const string aEhrRusN9f4j1u5fbID = "EhrRusN9f4j1u5fbID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_N9F4J1U5FB";
		public const string _Entity = "EHR.EHR_RUS_N9F4J1U5FB";
		#endregion

		#region Constructors
		public EHR_RUS_N9F4J1U5FB() : base(_Entity)
		{
		}

		protected EHR_RUS_N9F4J1U5FB(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_N9F4J1U5FB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_N9F4J1U5FB(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_N9F4J1U5FB(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates a new instance that keeps this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_N9F4J1U5FB(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The getter looks the field up on each call. The cast throws if the stored field is not a
		/// GuidField.
		/// </summary>
		public GuidField EhrRusN9f4j1u5fbID
		{
			get { return (GuidField)Fields[aEhrRusN9f4j1u5fbID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_N9F4J1U5FB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_N9F4J1U5FB)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_N9F4J1U5FB)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Lookup by key through the apartment when given, otherwise through BaseObject. A null
		/// result stays null through the cast.
		/// </summary>
		public static EHR_RUS_N9F4J1U5FB GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_N9F4J1U5FB)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_N9F4J1U5FB)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusN9f4j1u5fbID = new StepString(aEhrRusN9f4j1u5fbID);
		#endregion
	}
}
