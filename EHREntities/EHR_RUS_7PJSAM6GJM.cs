/*
 * Wrapper for entity EHR.EHR_RUS_7PJSAM6GJM. It holds a Guid key, an integer IdEHR, a string
 * NameEHR and a link to an EHR_RUS_REF_BOOKS object. Value attributes are reached as typed field
 * objects. The link is read and written through the field's Value, so callers get the referenced
 * entity rather than a field wrapper.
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
	public class EHR_RUS_7PJSAM6GJM : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus7pjsam6gjmID = "EhrRus7pjsam6gjmID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// The p prefix marks the reference attribute, in contrast with the a-prefixed value
		/// attributes; its step identifier is likewise named sip rather than sia.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Связь EhrRusIq1cpdehrk с типовой сущностью EHR_RUS_7PJSAM6GJM";
		public const string _Entity = "EHR.EHR_RUS_7PJSAM6GJM";
		#endregion

		#region Constructors
		public EHR_RUS_7PJSAM6GJM() : base(_Entity)
		{
		}

		protected EHR_RUS_7PJSAM6GJM(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_7PJSAM6GJM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_7PJSAM6GJM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_7PJSAM6GJM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_7PJSAM6GJM(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus7pjsam6gjmID
		{
			get { return (GuidField)Fields[aEhrRus7pjsam6gjmID]; }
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
			// Unlike the typed-field accessors, this reads the field's Value and casts it. A null
			// Value comes back as null, while a value of any other type throws
			// InvalidCastException.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// The parameter type lets only an EHR_RUS_REF_BOOKS or null be assigned through this
			// property.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_7PJSAM6GJM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_7PJSAM6GJM)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_7PJSAM6GJM)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_7PJSAM6GJM GetInstance(object primaryKey, Apartment apartment = null)
		{
			// primaryKey is typed object, so a Guid key is boxed on the way in; the cast of the
			// result throws if the lookup returns another class.
			return apartment == null ? (EHR_RUS_7PJSAM6GJM)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_7PJSAM6GJM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus7pjsam6gjmID = new StepString(aEhrRus7pjsam6gjmID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		/// <summary>
		/// Step identifier for the reference attribute, built from pEhrRusRefBooks.
		/// </summary>
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
