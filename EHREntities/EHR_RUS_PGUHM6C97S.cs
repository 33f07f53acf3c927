/*
 * Entity with a Guid key and a reference to an EHR_RUS_REF_BOOKS object, both kept in the base's
 * Fields collection. The reference is read and written through the field's Value. The static
 * GetInstance overloads create or load instances of _Entity from the base class or a given
 * Apartment.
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
	public class EHR_RUS_PGUHM6C97S : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusPguhm6c97sID = "EhrRusPguhm6c97sID";
		/// <summary>
		/// The p prefix marks a reference held as a whole object in the field's Value, while
		/// a-prefixed names are read as typed field objects.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		/// <summary>
		/// Descriptive label only; no member of the class reads it.
		/// </summary>
		public const string ObjectDescription = "Ссылка на документ типа EHR_RUS_PGUHM6C97S[ REFERENCE_TO_EHR_RUS_PGUHM6C97S. EhrRusPguhm6c97s ]";
		public const string _Entity = "EHR.EHR_RUS_PGUHM6C97S";
		#endregion

		#region Constructors
		public EHR_RUS_PGUHM6C97S() : base(_Entity)
		{
		}

		protected EHR_RUS_PGUHM6C97S(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_PGUHM6C97S(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor. All state lives in the base's fields, so nothing else needs
		/// restoring here.
		/// </summary>
		protected EHR_RUS_PGUHM6C97S(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_PGUHM6C97S(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses this object's DataName, which may differ from _Entity.
			return new EHR_RUS_PGUHM6C97S(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusPguhm6c97sID
		{
			get { return (GuidField)Fields[aEhrRusPguhm6c97sID]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// Casts the stored Value to EHR_RUS_REF_BOOKS and throws InvalidCastException if
			// another type is held there.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// Assigns the referenced object straight into the field's Value, touching no other
			// field.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_PGUHM6C97S GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_PGUHM6C97S)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_PGUHM6C97S)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_PGUHM6C97S GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_PGUHM6C97S)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_PGUHM6C97S)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusPguhm6c97sID = new StepString(aEhrRusPguhm6c97sID);
		/// <summary>
		/// StepString for the reference name, kept beside the sia one for the key.
		/// </summary>
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
