/*
 * Entity class over EHRDataObject with a Guid key, an integer, a string name, a link to an
 * EHR_RUS_REF_BOOKS object and one more string attribute read by client forms. Every value lives
 * in the base Fields collection under the name constants. GetInstance creates or finds objects
 * through the given Apartment, or through BaseObject when none is given. The KernelGetObject
 * overrides let the base build instances of this class.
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
	public class EHR_RUS_3UC5BB3Q1B : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus3uc5bb3q1bID = "EhrRus3uc5bb3q1bID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// This key's field holds the related object in its Value rather than being exposed as a
		/// typed field.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Цель направления";
		public const string _Entity = "EHR.EHR_RUS_3UC5BB3Q1B";
		#endregion

		#region Constructors
		public EHR_RUS_3UC5BB3Q1B() : base(_Entity)
		{
		}

		protected EHR_RUS_3UC5BB3Q1B(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_3UC5BB3Q1B(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_3UC5BB3Q1B(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this class so the casts in GetInstance succeed for objects the base builds
			// from a description and key.
			return new EHR_RUS_3UC5BB3Q1B(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_3UC5BB3Q1B(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus3uc5bb3q1bID
		{
			get { return (GuidField)Fields[aEhrRus3uc5bb3q1bID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// A null Value casts to null; any other type throws InvalidCastException.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_3UC5BB3Q1B GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_3UC5BB3Q1B)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_3UC5BB3Q1B)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_3UC5BB3Q1B GetInstance(object primaryKey, Apartment apartment = null)
		{
			// With a bool argument C# picks the isNew overload, so a key reaches this one only
			// when typed as object.
			return apartment == null ? (EHR_RUS_3UC5BB3Q1B)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_3UC5BB3Q1B)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus3uc5bb3q1bID = new StepString(aEhrRus3uc5bb3q1bID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// Read through the same Fields collection as the attributes above.
		/// </summary>
		public const string aNAME_088_488_551 = "NAME_088_488_551";
		/// <summary>
		/// The global:: qualified names bind to the PriteTra types whatever other names are in
		/// scope; the property behaves like the StringField accessors above.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField NAME_088_488_551
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aNAME_088_488_551]; }
		}
		/// <summary>
		/// Shares its key with the accessor, so both must change together.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaNAME_088_488_551 = new global::PriteTra.Expression.StepString(aNAME_088_488_551);
		#endregion
	}
}
