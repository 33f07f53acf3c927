/*
 * Declares an entity type with a Guid identifier, an integer IdEHR, a string NameEHR and a link to
 * an EHR_RUS_REF_BOOKS object. The scalar attributes are exposed as typed field objects taken from
 * the inherited Fields collection. The link is exposed through that field's Value and can also be
 * assigned. Static GetInstance overloads resolve objects by the _Entity name, either globally or
 * within an Apartment. Each attribute name also gets a static StepString.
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
	public class EHR_RUS_JB7I9N40EU : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusJb7i9n40euID = "EhrRusJb7i9n40euID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Unlike the a-prefixed names, this field holds an object in its Value. The EhrRusRefBooks
		/// property and sipEhrRusRefBooks both depend on this string.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_JB7I9N40EU";
		public const string _Entity = "EHR.EHR_RUS_JB7I9N40EU";
		#endregion

		#region Constructors
		public EHR_RUS_JB7I9N40EU() : base(_Entity)
		{
		}

		protected EHR_RUS_JB7I9N40EU(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_JB7I9N40EU(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor. All state is restored by the base constructor.
		/// </summary>
		protected EHR_RUS_JB7I9N40EU(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_JB7I9N40EU(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_JB7I9N40EU(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusJb7i9n40euID
		{
			get { return (GuidField)Fields[aEhrRusJb7i9n40euID]; }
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
		/// The getter casts the stored Value: a null Value reads back as null, and a value of any
		/// other type throws InvalidCastException.
		/// </summary>
		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A call with no arguments binds here and asks for a new object. A bool argument always
		/// selects this overload, never the primary-key one.
		/// </summary>
		public static EHR_RUS_JB7I9N40EU GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_JB7I9N40EU)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_JB7I9N40EU)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_JB7I9N40EU GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_JB7I9N40EU)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_JB7I9N40EU)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusJb7i9n40euID = new StepString(aEhrRusJb7i9n40euID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
