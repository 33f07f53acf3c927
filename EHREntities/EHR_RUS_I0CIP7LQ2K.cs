/*
 * Declares the serializable entity "EHR.EHR_RUS_I0CIP7LQ2K" with a Guid key, two integer
 * attributes and a link to an EHR_RUS_REF_BOOKS object. The scalar accessors return field objects.
 * The EhrRusRefBooks property instead reads and writes the field's Value, so it yields the related
 * object itself. Every name constant, the "p"-prefixed link included, also backs a StepString.
 * Instances come from the two GetInstance overloads, keyed by _Entity.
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
	public class EHR_RUS_I0CIP7LQ2K : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusI0cip7lq2kID = "EhrRusI0cip7lq2kID";
		public const string aIdEHR = "IdEHR";
		public const string aMONTHS = "MONTHS";
		/// <summary>
		/// Name of the link attribute. Its accessor works on the field's Value rather than on the
		/// field object.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "1.2.643.5.1.13.13.99.2.185 Возрастная группа (документ)";
		/// <summary>
		/// Entity key used by the public constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_I0CIP7LQ2K";
		#endregion

		#region Constructors
		public EHR_RUS_I0CIP7LQ2K() : base(_Entity)
		{
		}

		protected EHR_RUS_I0CIP7LQ2K(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_I0CIP7LQ2K(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_I0CIP7LQ2K(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory-hook overrides that always build an EHR_RUS_I0CIP7LQ2K.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_I0CIP7LQ2K(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_I0CIP7LQ2K(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusI0cip7lq2kID
		{
			get { return (GuidField)Fields[aEhrRusI0cip7lq2kID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		/// <summary>
		/// The age of the group in months (copied into the cognitive function score of an underage examination).
		/// </summary>
		public IntField MONTHS
		{
			// Returns the IntField wrapper; the month count is read from it.
			get { return (IntField)Fields[aMONTHS]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// Casts the field's Value. A null Value gives null, and an object of another type
			// throws InvalidCastException.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// Assigns through the field's Value, so the field object handles whatever the
			// assignment involves.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_I0CIP7LQ2K GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_I0CIP7LQ2K)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_I0CIP7LQ2K)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_I0CIP7LQ2K GetInstance(object primaryKey, Apartment apartment = null)
		{
			// With no apartment, lookup goes to BaseObject. A null result passes the cast as null.
			return apartment == null ? (EHR_RUS_I0CIP7LQ2K)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_I0CIP7LQ2K)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusI0cip7lq2kID = new StepString(aEhrRusI0cip7lq2kID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaMONTHS = new StepString(aMONTHS);
		/// <summary>
		/// StepString for the link attribute, built from the same constant as its accessor.
		/// </summary>
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
