/*
 * Entity with a Guid key, an integer IdEHR, string Category and CodeEHR attributes, and one
 * reference to an EHR_RUS_REF_BOOKS object. Every accessor goes through the inherited Fields
 * collection by the name constants declared at the top. The static GetInstance pair returns
 * instances of _Entity from the base class or from a supplied Apartment.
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
	public class EHR_RUS_P5SPKC6M8Q : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusP5spkc6m8qID = "EhrRusP5spkc6m8qID";
		public const string aIdEHR = "IdEHR";
		public const string aCategory = "Category";
		public const string aCodeEHR = "CodeEHR";
		/// <summary>
		/// Unlike the a-prefixed names, which are read as typed field objects, this p-prefixed name
		/// is read and written through the field's Value as a whole object.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "DGN_CLARIFICATION_ONKO.EHR_RUSP5SPKC6M8Q=\"ID Источника данных\"";
		public const string _Entity = "EHR.EHR_RUS_P5SPKC6M8Q";
		#endregion

		#region Constructors
		public EHR_RUS_P5SPKC6M8Q() : base(_Entity)
		{
		}

		protected EHR_RUS_P5SPKC6M8Q(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_P5SPKC6M8Q(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_P5SPKC6M8Q(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory override that returns this concrete class for a description, apartment and key,
		/// which matches the casts in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_P5SPKC6M8Q(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_P5SPKC6M8Q(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusP5spkc6m8qID
		{
			get { return (GuidField)Fields[aEhrRusP5spkc6m8qID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField Category
		{
			// The result is the StringField object itself, not its text, so callers read or set
			// its value through the field.
			get { return (StringField)Fields[aCategory]; }
		}

		public StringField CodeEHR
		{
			get { return (StringField)Fields[aCodeEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// Returns the object held in the field's Value, cast to EHR_RUS_REF_BOOKS. An object
			// of another type there throws InvalidCastException.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// Replaces the referenced object by assigning the field's Value directly; no other
			// field of this object changes here.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_P5SPKC6M8Q GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_P5SPKC6M8Q)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_P5SPKC6M8Q)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_P5SPKC6M8Q GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The key is passed on unchanged. When apartment is null the lookup goes to the base
			// class, otherwise to that apartment.
			return apartment == null ? (EHR_RUS_P5SPKC6M8Q)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_P5SPKC6M8Q)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusP5spkc6m8qID = new StepString(aEhrRusP5spkc6m8qID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaCategory = new StepString(aCategory);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		/// <summary>
		/// The sip prefix marks the StepString built from the reference name, alongside the sia
		/// ones built from plain attributes.
		/// </summary>
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
