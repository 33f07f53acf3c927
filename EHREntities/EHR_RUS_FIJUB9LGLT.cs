/*
 * Defines an EHRDataObject entity, registered as _Entity, with typed accessors for a GUID
 * identifier and an integer IdEHR over the inherited Fields collection. GetInstance creates or
 * fetches instances through an Apartment when one is passed and through BaseObject when it is
 * null. The KernelGetObject overrides let the base factory build this class.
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
	public class EHR_RUS_FIJUB9LGLT : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusFijub9lgltID = "EhrRusFijub9lgltID";
		/// <summary>
		/// IdEHR uses the same key string as in other entity classes, but it is resolved against
		/// this object's own Fields.
		/// </summary>
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Code 'Код прекращения вакцинации'";
		public const string _Entity = "EHR.EHR_RUS_FIJUB9LGLT";
		#endregion

		#region Constructors
		public EHR_RUS_FIJUB9LGLT() : base(_Entity)
		{
		}

		/// <summary>
		/// Keeps the DataName of the source object; the parameterless KernelGetObject uses it to
		/// create a new instance under the same name.
		/// </summary>
		protected EHR_RUS_FIJUB9LGLT(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_FIJUB9LGLT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_FIJUB9LGLT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_FIJUB9LGLT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_FIJUB9LGLT(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusFijub9lgltID
		{
			get { return (GuidField)Fields[aEhrRusFijub9lgltID]; }
		}

		public IntField IdEHR
		{
			// Returns the IntField object, so callers read or assign the number through the field
			// rather than through this property.
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_FIJUB9LGLT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance(true, apartment) binds here, while an int or Guid key binds to the
			// overload below, because neither converts to bool.
			return apartment == null ? (EHR_RUS_FIJUB9LGLT)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_FIJUB9LGLT)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_FIJUB9LGLT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_FIJUB9LGLT)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_FIJUB9LGLT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusFijub9lgltID = new StepString(aEhrRusFijub9lgltID);
		/// <summary>
		/// Mirrors aIdEHR for code that builds PriteTra.Expression expressions by attribute.
		/// </summary>
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
