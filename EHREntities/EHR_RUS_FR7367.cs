/*
 * Declares the serializable EHR_RUS_FR7367 entity, an EHRDataObject subclass whose only attribute
 * is a Guid field. The _Entity constant ties the public constructor to both GetInstance overloads.
 * The single attribute-name constant is shared by the EhrRusFr7367ID property and the StepString
 * declared beside it, and the KernelGetObject overrides return new instances of this class to the
 * base.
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
	public class EHR_RUS_FR7367 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusFr7367ID = "EhrRusFr7367ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Операция с рецептом";
		public const string _Entity = "EHR.EHR_RUS_FR7367";
		#endregion

		#region Constructors
		public EHR_RUS_FR7367() : base(_Entity)
		{
		}

		protected EHR_RUS_FR7367(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_FR7367(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Has the standard deserialization-constructor signature and forwards the stored data
		/// unchanged to the base, so this class adds no serialized state of its own.
		/// </summary>
		protected EHR_RUS_FR7367(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Goes through the protected description, apartment and key constructor, so the object
			// returned to the caller is an EHR_RUS_FR7367 built from the given values.
			return new EHR_RUS_FR7367(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_FR7367(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusFr7367ID
		{
			get { return (GuidField)Fields[aEhrRusFr7367ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_FR7367 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no arguments this overload is chosen and isNew defaults to true;
			// GetInstance(false) also binds here, since a bool literal matches bool exactly.
			return apartment == null ? (EHR_RUS_FR7367)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_FR7367)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_FR7367 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_FR7367)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_FR7367)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusFr7367ID = new StepString(aEhrRusFr7367ID);
		#endregion
	}
}
