/*
 * Typed wrapper over the entity "EHR.EHR_RUS_UK23AMLFL7". It carries a Guid identifier, a string
 * name, two integer attributes and a reference to an EHR_RUS_REF_BOOKS object. Scalar attributes
 * are exposed as the field objects taken from Fields by name. The reference is exposed as the
 * value held in its field. Creation runs through the constructors, the KernelGetObject overrides
 * and the static GetInstance pair, which cast whatever BaseObject or an Apartment returns to this
 * class.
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
	public class EHR_RUS_UK23AMLFL7 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusUk23amlfl7ID = "EhrRusUk23amlfl7ID";
		public const string aNameEHR = "NameEHR";
		public const string aIdEHR = "IdEHR";
		/// <summary>
		/// The "p" prefix, unlike "a", names the attribute whose value is another entity object
		/// rather than a scalar.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		public const string afederal_code = "federal_code";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_UK23AMLFL7";
		public const string _Entity = "EHR.EHR_RUS_UK23AMLFL7";
		#endregion

		#region Constructors
		public EHR_RUS_UK23AMLFL7() : base(_Entity)
		{
		}

		protected EHR_RUS_UK23AMLFL7(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_UK23AMLFL7(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_UK23AMLFL7(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_UK23AMLFL7(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_UK23AMLFL7(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusUk23amlfl7ID
		{
			get { return (GuidField)Fields[aEhrRusUk23amlfl7ID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// Returns the field's Value, not the field object, cast to EHR_RUS_REF_BOOKS. The
			// setter writes that same Value, so both accessors share one slot. A value of another
			// type makes the getter throw InvalidCastException.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}

		public IntField federal_code
		{
			// Like the other scalar properties, this hands back the field object itself, so
			// callers read or assign its value through it.
			get { return (IntField)Fields[afederal_code]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_UK23AMLFL7 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_UK23AMLFL7)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_UK23AMLFL7)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool argument binds to the other overload, so a key that is itself a bool needs an
		/// explicit cast to object to reach this one. A null key binds here, because bool cannot be
		/// null.
		/// </summary>
		public static EHR_RUS_UK23AMLFL7 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_UK23AMLFL7)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_UK23AMLFL7)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusUk23amlfl7ID = new StepString(aEhrRusUk23amlfl7ID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		/// <summary>
		/// Built from the reference name, so it identifies the EhrRusRefBooks link rather than a
		/// scalar attribute.
		/// </summary>
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		public static readonly StepString siafederal_code = new StepString(afederal_code);
		#endregion
	}
}
