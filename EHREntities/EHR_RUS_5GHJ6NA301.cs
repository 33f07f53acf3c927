/*
 * Declares a serializable entity with a GUID key, a code, an integer id, a name and a link to an
 * EHR_RUS_REF_BOOKS object. It adds GetMkbFilter, which turns a diagnosis code into a StartsWith
 * criterion on the code attribute. Plain attributes are exposed as field objects, while the link
 * goes through its field's Value so it can be read and assigned directly. The static GetInstance
 * methods get objects by _Entity through BaseObject or a supplied Apartment. The name constants
 * feed both the accessors and the StepString objects used in expressions.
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
	public class EHR_RUS_5GHJ6NA301 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus5ghj6na301ID = "EhrRus5ghj6na301ID";
		public const string aCodeEHR = "CodeEHR";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// The p prefix marks the link. Its property reads and writes Fields[...].Value instead of
		/// returning the field, unlike the a-prefixed attributes.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Жалобы/анамнез";
		public const string _Entity = "EHR.EHR_RUS_5GHJ6NA301";
		#endregion

		#region Constructors
		public EHR_RUS_5GHJ6NA301() : base(_Entity)
		{
		}

		protected EHR_RUS_5GHJ6NA301(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_5GHJ6NA301(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_5GHJ6NA301(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_5GHJ6NA301(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_5GHJ6NA301(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus5ghj6na301ID
		{
			get { return (GuidField)Fields[aEhrRus5ghj6na301ID]; }
		}

		public StringField CodeEHR
		{
			get { return (StringField)Fields[aCodeEHR]; }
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
			// Returns null when the field's value is null. A value of another type makes the cast
			// throw.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_5GHJ6NA301 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_5GHJ6NA301)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_5GHJ6NA301)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_5GHJ6NA301 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_5GHJ6NA301)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_5GHJ6NA301)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The records that fit a diagnosis: those whose code starts with the diagnosis' heading (its first three characters,
		/// "C50" of "C50.4"); null (no filter) when there is no diagnosis.
		/// </summary>
		public static Lexem GetMkbFilter(string mkb)
		{
			if (string.IsNullOrEmpty(mkb))
				return null;
			// The length check guards Substring. "C5" and "C50" are used whole, while "C50.4" and
			// "C509" both become "C50". siaCodeEHR is declared below but is already initialized
			// here, because a static field's initializer runs before any use of that field.
			return new Criterion(siaCodeEHR, new ConstOperand(mkb.Length > 3 ? mkb.Substring(0, 3) : mkb), CriterionOperator.StartsWith);
		}

		public static readonly StepString siaEhrRus5ghj6na301ID = new StepString(aEhrRus5ghj6na301ID);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
