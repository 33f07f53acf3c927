/*
 * Declares a serializable entity with a GUID key and an integer IdEHR, read as typed fields from
 * the inherited Fields collection. Code gets an object either from the public constructor or from
 * GetInstance, which forwards _Entity to BaseObject or to a given Apartment and casts the result.
 * The KernelGetObject overrides give the base a way to build objects of this class.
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
	public class EHR_RUS_5BU8K7IM6P : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus5bu8k7im6pID = "EhrRus5bu8k7im6pID";
		/// <summary>
		/// This names the integer identifier. The same string appears in several entities in this
		/// namespace, and each one declares its own constant and StepString for it.
		/// </summary>
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_5BU8K7IM6P";
		public const string _Entity = "EHR.EHR_RUS_5BU8K7IM6P";
		#endregion

		#region Constructors
		public EHR_RUS_5BU8K7IM6P() : base(_Entity)
		{
		}

		protected EHR_RUS_5BU8K7IM6P(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_5BU8K7IM6P(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_5BU8K7IM6P(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_5BU8K7IM6P(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_5BU8K7IM6P(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus5bu8k7im6pID
		{
			get { return (GuidField)Fields[aEhrRus5bu8k7im6pID]; }
		}

		public IntField IdEHR
		{
			// Returns the IntField, not an int. Nothing here converts or defaults the value, so an
			// unset value is whatever the field reports.
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_5BU8K7IM6P GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_5BU8K7IM6P)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_5BU8K7IM6P)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_5BU8K7IM6P GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_5BU8K7IM6P)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_5BU8K7IM6P)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus5bu8k7im6pID = new StepString(aEhrRus5bu8k7im6pID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
