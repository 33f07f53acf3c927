/*
 * Wraps an EHRDataObject entity, registered as _Entity, whose only typed accessor is its GUID
 * identifier field. Static GetInstance overloads create or fetch instances through a given
 * Apartment, or through BaseObject when none is passed. The KernelGetObject overrides return this
 * concrete type to the base factory.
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
	public class EHR_RUS_FALN09BTK0 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusFaln09btk0ID = "EhrRusFaln09btk0ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "[не документировано]";
		public const string _Entity = "EHR.EHR_RUS_FALN09BTK0";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor builds a fresh object for _Entity. The protected ones are reached
		/// through the KernelGetObject overrides and through deserialisation.
		/// </summary>
		public EHR_RUS_FALN09BTK0() : base(_Entity)
		{
		}

		protected EHR_RUS_FALN09BTK0(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_FALN09BTK0(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_FALN09BTK0(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_FALN09BTK0(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_FALN09BTK0(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusFaln09btk0ID
		{
			// The cast throws InvalidCastException when the entry under aEhrRusFaln09btk0ID is not
			// a GuidField.
			get { return (GuidField)Fields[aEhrRusFaln09btk0ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_FALN09BTK0 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_FALN09BTK0)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_FALN09BTK0)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_FALN09BTK0 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Either branch's result is cast to this type, so a null result passes through and an
			// object of another entity type throws.
			return apartment == null ? (EHR_RUS_FALN09BTK0)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_FALN09BTK0)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once per type from the attribute-name constant, so expression code can refer to
		/// the identifier without repeating the string.
		/// </summary>
		public static readonly StepString siaEhrRusFaln09btk0ID = new StepString(aEhrRusFaln09btk0ID);
		#endregion
	}
}
