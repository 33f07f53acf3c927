/*
 * Declares the serializable EHR_RUS_FRN9N83R2P entity as an EHRDataObject subclass with one Guid
 * attribute. Both GetInstance overloads pass _Entity to BaseObject, or to the given Apartment when
 * it is not null, and cast the result to this class. The attribute-name constant serves as the
 * Fields key and as the StepString text. The KernelGetObject overrides let the base create
 * instances of this type.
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
	public class EHR_RUS_FRN9N83R2P : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusFrn9n83r2pID = "EhrRusFrn9n83r2pID";
		#endregion

		#region Object description
		public const string ObjectDescription = "1.2.643.5.1.13.13.99.2.6 Места наблюдения по группам здоровья";
		/// <summary>
		/// Read by the public constructor and by each GetInstance call, so these entry points all
		/// refer to the same entity name.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_FRN9N83R2P";
		#endregion

		#region Constructors
		public EHR_RUS_FRN9N83R2P() : base(_Entity)
		{
		}

		protected EHR_RUS_FRN9N83R2P(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_FRN9N83R2P(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_FRN9N83R2P(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Goes through the protected description, apartment and key constructor, so base-class
			// code gets an instance of this class rather than a plain base object.
			return new EHR_RUS_FRN9N83R2P(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_FRN9N83R2P(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusFrn9n83r2pID
		{
			get { return (GuidField)Fields[aEhrRusFrn9n83r2pID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_FRN9N83R2P GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_FRN9N83R2P)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_FRN9N83R2P)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_FRN9N83R2P GetInstance(object primaryKey, Apartment apartment = null)
		{
			// An int or null argument binds here rather than to the bool overload, because neither
			// converts to bool. A wrongly typed result makes the cast throw InvalidCastException.
			return apartment == null ? (EHR_RUS_FRN9N83R2P)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_FRN9N83R2P)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusFrn9n83r2pID = new StepString(aEhrRusFrn9n83r2pID);
		#endregion
	}
}
