/*
 * Entity whose only attribute is a Guid key, read from the inherited Fields collection. The static
 * GetInstance overloads create or load instances of _Entity through the base class, or through a
 * given Apartment.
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
	public class EHR_RUS_PCGE4J8T6T : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusPcge4j8t6tID = "EhrRusPcge4j8t6tID";
		#endregion

		#region Object description
		/// <summary>
		/// Matches the class name and has no reader among this class's members.
		/// </summary>
		public const string ObjectDescription = "EHR_RUS_PCGE4J8T6T";
		public const string _Entity = "EHR.EHR_RUS_PCGE4J8T6T";
		#endregion

		#region Constructors
		public EHR_RUS_PCGE4J8T6T() : base(_Entity)
		{
		}

		protected EHR_RUS_PCGE4J8T6T(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_PCGE4J8T6T(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor; all state is restored by the base, since the class keeps none
		/// of its own.
		/// </summary>
		protected EHR_RUS_PCGE4J8T6T(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete type, which is what the casts in GetInstance expect.
			return new EHR_RUS_PCGE4J8T6T(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_PCGE4J8T6T(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusPcge4j8t6tID
		{
			// A cast failure throws InvalidCastException if the field under this name is not a
			// GuidField.
			get { return (GuidField)Fields[aEhrRusPcge4j8t6tID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_PCGE4J8T6T GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() with no arguments lands here with isNew true, because the key overload
			// requires primaryKey.
			return apartment == null ? (EHR_RUS_PCGE4J8T6T)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_PCGE4J8T6T)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_PCGE4J8T6T GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_PCGE4J8T6T)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_PCGE4J8T6T)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Shares the key name with the accessor above, so both refer to one attribute.
		/// </summary>
		public static readonly StepString siaEhrRusPcge4j8t6tID = new StepString(aEhrRusPcge4j8t6tID);
		#endregion
	}
}
