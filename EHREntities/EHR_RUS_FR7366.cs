/*
 * Declares the serializable EHR_RUS_FR7366 entity as an EHRDataObject subclass with a single Guid
 * attribute. Instances come from the public constructor or from GetInstance, which asks either
 * BaseObject or a given Apartment for the _Entity name and casts the result. The KernelGetObject
 * overrides hand base-class code fresh objects of this type.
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
	public class EHR_RUS_FR7366 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusFr7366ID = "EhrRusFr7366ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_FR7366";
		public const string _Entity = "EHR.EHR_RUS_FR7366";
		#endregion

		#region Constructors
		/// <summary>
		/// This is the only public constructor; it fixes the data name to _Entity, while the
		/// protected ones accept a data name, a description with apartment and key, or
		/// serialization data.
		/// </summary>
		public EHR_RUS_FR7366() : base(_Entity)
		{
		}

		protected EHR_RUS_FR7366(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_FR7366(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_FR7366(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_FR7366(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The new object takes this instance's DataName rather than _Entity, so it carries the
			// same data name as the object it was made from.
			return new EHR_RUS_FR7366(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusFr7366ID
		{
			get { return (GuidField)Fields[aEhrRusFr7366ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_FR7366 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_FR7366)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_FR7366)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_FR7366 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null apartment sends the key to the static BaseObject.GetInstance. The cast to
			// EHR_RUS_FR7366 throws InvalidCastException if an object of another type comes back.
			return apartment == null ? (EHR_RUS_FR7366)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_FR7366)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusFr7366ID = new StepString(aEhrRusFr7366ID);
		#endregion
	}
}
