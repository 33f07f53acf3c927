/*
 * Record type with a Guid key named EhrRusID, string code, name and PHONE attributes, an integer
 * IdEHR and a reference to an EHR_RUS_REF_BOOKS object, all stored in the inherited Fields
 * collection. Scalar attributes come back as typed field wrappers, while the reference property
 * reads and writes the field's Value directly. Instances come from the GetInstance overloads via
 * an Apartment or BaseObject, and the KernelGetObject overrides let the base type build objects of
 * this class.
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
	public class EHR_RUS_MDN366 : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Unlike the other records, the key constant here is EhrRusID without a class-specific
		/// part, so the Fields key and siaEhrRusID use that plain name.
		/// </summary>
		public const string aEhrRusID = "EhrRusID";
		public const string aCodeEHR = "CodeEHR";
		public const string aNameEHR = "NameEHR";
		public const string aPHONE = "PHONE";
		public const string aIdEHR = "IdEHR";
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Код страховой компании";
		public const string _Entity = "EHR.EHR_RUS_MDN366";
		#endregion

		#region Constructors
		public EHR_RUS_MDN366() : base(_Entity)
		{
		}

		protected EHR_RUS_MDN366(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_MDN366(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_MDN366(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_MDN366(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_MDN366(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusID
		{
			get { return (GuidField)Fields[aEhrRusID]; }
		}

		public StringField CodeEHR
		{
			get { return (StringField)Fields[aCodeEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public StringField PHONE
		{
			get { return (StringField)Fields[aPHONE]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// The setter stores the object as the field's Value, including null, and the getter
			// returns it through a cast.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_MDN366 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MDN366)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_MDN366)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_MDN366 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MDN366)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_MDN366)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusID = new StepString(aEhrRusID);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString siaPHONE = new StepString(aPHONE);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		/// <summary>
		/// The sip prefix pairs with the p-prefixed reference constant and is kept apart from the
		/// sia names of plain attributes.
		/// </summary>
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
