/*
 * An entity type "EHR.EHR_RUS_E9KQBO3QN3" with a Guid key, a string NameEHR attribute and a
 * settable reference to an EHR_RUS_REF_BOOKS object. The scalar attributes come back as field
 * objects. The reference goes through the field's Value, so callers receive and assign the related
 * object itself. Instances come from the static GetInstance overloads, by isNew flag or by primary
 * key.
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
	public class EHR_RUS_E9KQBO3QN3 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusE9kqbo3qn3ID = "EhrRusE9kqbo3qn3ID";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Key into Fields for the reference. Its accessor reads and writes Value instead of
		/// returning the field.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Федеральный справочник хирургических операций v008 Часть3 (1.2.643.5.1.13.13.11.1471) [value]";
		public const string _Entity = "EHR.EHR_RUS_E9KQBO3QN3";
		#endregion

		#region Constructors
		public EHR_RUS_E9KQBO3QN3() : base(_Entity)
		{
		}

		protected EHR_RUS_E9KQBO3QN3(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_E9KQBO3QN3(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_E9KQBO3QN3(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_E9KQBO3QN3(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_E9KQBO3QN3(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusE9kqbo3qn3ID
		{
			get { return (GuidField)Fields[aEhrRusE9kqbo3qn3ID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		/// <summary>
		/// A null Value comes back as null, while a Value of another type throws
		/// InvalidCastException. The setter overwrites the Value held in the field.
		/// </summary>
		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_E9KQBO3QN3 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_E9KQBO3QN3)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_E9KQBO3QN3)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_E9KQBO3QN3 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The apartment's lookup is used when an apartment is given, and the static BaseObject
			// lookup otherwise. The key is passed through unchanged.
			return apartment == null ? (EHR_RUS_E9KQBO3QN3)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_E9KQBO3QN3)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusE9kqbo3qn3ID = new StepString(aEhrRusE9kqbo3qn3ID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		/// <summary>
		/// Carries the same text as pEhrRusRefBooks, which the reference accessor uses as its
		/// Fields key.
		/// </summary>
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
