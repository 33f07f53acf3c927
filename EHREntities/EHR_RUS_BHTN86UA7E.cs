/*
 * Represents the EHR.EHR_RUS_BHTN86UA7E entity with a Guid key, an integer IdEHR and a string
 * NameEHR. Each attribute name constant feeds both a typed getter over the inherited Fields
 * collection and a static StepString for expressions. Objects are created or loaded through
 * GetInstance, which prefers a supplied Apartment over BaseObject, and the base class obtains
 * further objects of this type through the KernelGetObject overrides.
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
	/// <summary>
	/// Serializable together with the protected (SerializationInfo, StreamingContext) constructor,
	/// which hands the rebuild to the base class.
	/// </summary>
	[Serializable]
	public class EHR_RUS_BHTN86UA7E : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusBhtn86ua7eID = "EhrRusBhtn86ua7eID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_BHTN86UA7E";
		public const string _Entity = "EHR.EHR_RUS_BHTN86UA7E";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds a new object to _Entity; code that needs another data name has only the protected
		/// string constructor.
		/// </summary>
		public EHR_RUS_BHTN86UA7E() : base(_Entity)
		{
		}

		protected EHR_RUS_BHTN86UA7E(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_BHTN86UA7E(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_BHTN86UA7E(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_BHTN86UA7E(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_BHTN86UA7E(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusBhtn86ua7eID
		{
			get { return (GuidField)Fields[aEhrRusBhtn86ua7eID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		/// <summary>
		/// Returns the field object itself, not its text, so callers read or set the value through
		/// the StringField.
		/// </summary>
		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_BHTN86UA7E GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// When apartment is null the object comes from the static BaseObject.GetInstance;
			// otherwise the given apartment supplies it. A result of any other type makes the cast
			// throw.
			return apartment == null ? (EHR_RUS_BHTN86UA7E)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_BHTN86UA7E)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_BHTN86UA7E GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_BHTN86UA7E)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_BHTN86UA7E)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusBhtn86ua7eID = new StepString(aEhrRusBhtn86ua7eID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
