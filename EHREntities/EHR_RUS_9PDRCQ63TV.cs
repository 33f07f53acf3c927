/*
 * Defines a serializable EHRDataObject entity with an integer RZN, a GUID identifier, an integer
 * and a string attribute, and one reference to an EHR_RUS_REF_BOOKS object. Each typed property
 * fetches its field from the base Fields collection by the matching name constant, and the
 * StepString statics wrap those same names. The four scalar properties return the field object
 * itself. EhrRusRefBooks reads and writes the field's Value instead, so callers get the referenced
 * object directly. Instances come from the GetInstance overloads or from the KernelGetObject
 * factory overrides, all keyed on the entity name constant.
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
	public class EHR_RUS_9PDRCQ63TV : EHRDataObject
	{
		#region Attributes names
		public const string aRZN = "RZN";
		public const string aEhrRus9pdrcq63tvID = "EhrRus9pdrcq63tvID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Устройства и импланты по справочнику ЕЭПЗ";
		public const string _Entity = "EHR.EHR_RUS_9PDRCQ63TV";
		#endregion

		#region Constructors
		public EHR_RUS_9PDRCQ63TV() : base(_Entity)
		{
		}

		protected EHR_RUS_9PDRCQ63TV(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_9PDRCQ63TV(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_9PDRCQ63TV(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory hook for the base class: it builds this concrete type, so objects created from a
		/// description, an apartment and a key keep this class's typed accessors.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_9PDRCQ63TV(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_9PDRCQ63TV(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The cast throws InvalidCastException if the field stored under this name is not an
		/// IntField, and the other scalar accessors behave the same way.
		/// </summary>
		public IntField RZN
		{
			get { return (IntField)Fields[aRZN]; }
		}
		public GuidField EhrRus9pdrcq63tvID
		{
			get { return (GuidField)Fields[aEhrRus9pdrcq63tvID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		/// <summary>
		/// A null Value casts to null, so an unset reference reads as null. The setter passes the
		/// assigned object, null included, straight to the field's Value.
		/// </summary>
		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_9PDRCQ63TV GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_9PDRCQ63TV)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_9PDRCQ63TV)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_9PDRCQ63TV GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_9PDRCQ63TV)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_9PDRCQ63TV)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus9pdrcq63tvID = new StepString(aEhrRus9pdrcq63tvID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		/// <summary>
		/// Declared last even though RZN is listed first above. The order is harmless because each
		/// initializer reads only a compile-time constant.
		/// </summary>
		public static readonly StepString siaRZN = new StepString(aRZN);
		#endregion
	}
}
