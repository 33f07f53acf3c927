/*
 * Entity class over EHRDataObject with a Guid key, two integer fields, a string name and a link to
 * an EHR_RUS_REF_BOOKS object, each read from the base Fields collection by the name constants
 * below. GetInstance creates or finds objects through the given Apartment, or through BaseObject
 * when none is given. The KernelGetObject overrides let the base build instances of this class.
 * The StepString statics reuse the same names for expressions.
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
	public class EHR_RUS_3NF34S40JI : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus3nf34s40jiID = "EhrRus3nf34s40jiID";
		public const string aIdEHR = "IdEHR";
		public const string aPidEHR = "PidEHR";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Unlike the a-prefixed names, this key's field holds the related object itself in its
		/// Value.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ссылка на объект \"Элемент 4.4. Сведения о возникших нетипичных реакциях\"";
		public const string _Entity = "EHR.EHR_RUS_3NF34S40JI";
		#endregion

		#region Constructors
		public EHR_RUS_3NF34S40JI() : base(_Entity)
		{
		}

		protected EHR_RUS_3NF34S40JI(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_3NF34S40JI(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_3NF34S40JI(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Lets the base factory produce this class for a description, apartment and key, which
			// the casts in GetInstance rely on.
			return new EHR_RUS_3NF34S40JI(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_3NF34S40JI(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus3nf34s40jiID
		{
			get { return (GuidField)Fields[aEhrRus3nf34s40jiID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public IntField PidEHR
		{
			get { return (IntField)Fields[aPidEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// A null Value casts to null; a Value of another type throws InvalidCastException.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// Stores the object in the same Value slot the getter reads.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_3NF34S40JI GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_3NF34S40JI)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_3NF34S40JI)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_3NF34S40JI GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up by primary key; a plain bool argument binds to the other overload because
			// C# prefers the exact bool match.
			return apartment == null ? (EHR_RUS_3NF34S40JI)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_3NF34S40JI)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus3nf34s40jiID = new StepString(aEhrRus3nf34s40jiID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaPidEHR = new StepString(aPidEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		/// <summary>
		/// Built from the reference key, not an attribute key, and created once at type
		/// initialization.
		/// </summary>
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
