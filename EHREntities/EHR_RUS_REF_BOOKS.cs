/*
 * Holds the reference books themselves: code, name, OID, current version as text, update time,
 * deleted flag, and links to the VCLib ENTITIES record holding the book's rows and to the
 * BASE_USERS user who uploaded it. Entries of other entities, such as EHR_RUS_RDSRI3E8K9 and
 * EHR_RUS_RL682, point back here through their EhrRusRefBooks property. Plain attributes are
 * returned as field objects; the two links are read and written as objects through their fields'
 * Value. Initialize gives every new book Deleted = false, and GetInstance creates or loads books,
 * globally or within an apartment.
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
	/// <summary>
	/// Reference book of the federal NSI registry: its OID, name, current loaded version and the entity that holds its records.
	/// </summary>
	[Serializable]
	public class EHR_RUS_REF_BOOKS : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusRefBooksID = "EhrRusRefBooksID";
		public const string aCode = "Code";
		public const string aName = "Name";
		public const string aOID = "OID";
		public const string aCurrVersion = "CurrVersion";
		public const string aUpdateDate = "UpdateDate";
		public const string aDeleted = "Deleted";
		/// <summary>
		/// Reference attribute; the Entities property returns the linked ENTITIES object, not a
		/// field.
		/// </summary>
		public const string pEntities = "Entities";
		/// <summary>
		/// Links the book to the BASE_USERS record of the user who uploaded it.
		/// </summary>
		public const string pUserUploadedRefBook = "UserUploadedRefBook";
		#endregion

		#region Object description
		public const string ObjectDescription = "Справочники НСИ";
		public const string _Entity = "EHR.EHR_RUS_REF_BOOKS";
		/// <summary>
		/// Second name for the same entity string; either constant gives the same text.
		/// </summary>
		public const string EntName = _Entity;
		#endregion

		#region Constructors
		/// <summary>
		/// A book made here still has Deleted set by Initialize below.
		/// </summary>
		public EHR_RUS_REF_BOOKS() : base(_Entity)
		{
		}

		protected EHR_RUS_REF_BOOKS(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_REF_BOOKS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_REF_BOOKS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_REF_BOOKS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName, so a book bound to another entity name keeps it.
			return new EHR_RUS_REF_BOOKS(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusRefBooksID
		{
			get { return (GuidField)Fields[aEhrRusRefBooksID]; }
		}

		public StringField Code
		{
			get { return (StringField)Fields[aCode]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		public StringField OID
		{
			// OID is kept as text, separate from the short Code and the display Name.
			get { return (StringField)Fields[aOID]; }
		}

		public StringField CurrVersion
		{
			// The version is a StringField, so it is stored as text, not as a number.
			get { return (StringField)Fields[aCurrVersion]; }
		}

		public DateTimeField UpdateDate
		{
			// Cast to DateTimeField; a field of another type under this name makes the cast throw.
			get { return (DateTimeField)Fields[aUpdateDate]; }
		}

		public BoolField Deleted
		{
			get { return (BoolField)Fields[aDeleted]; }
		}

		public VCLib.Entities.ENTITIES Entities
		{
			// A null Value gives null; a Value of another type makes the cast throw.
			get { return (VCLib.Entities.ENTITIES)Fields[pEntities].Value; }
			set { Fields[pEntities].Value = value; }
		}

		public VCLib.Entities.BASE_USERS UserUploadedRefBook
		{
			get { return (VCLib.Entities.BASE_USERS)Fields[pUserUploadedRefBook].Value; }
			// Assigns the uploading user by writing the field's Value directly.
			set { Fields[pUserUploadedRefBook].Value = value; }
		}
		#endregion

		/// <summary>
		/// A new book is not deleted (the loader and the holders look for the books with Deleted = false).
		/// </summary>
		protected override void Initialize()
		{
			// The base set-up runs first, so the flag is set after it and keeps the value false.
			base.Initialize();
			Deleted.Value = false;
		}

		#region Static object instances retrieving methods
		public static EHR_RUS_REF_BOOKS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew defaults to true, so GetInstance() yields a new book, with Deleted false if
			// the base set-up runs Initialize on it.
			return apartment == null ? (EHR_RUS_REF_BOOKS)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_REF_BOOKS)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_REF_BOOKS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_REF_BOOKS)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_REF_BOOKS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusRefBooksID = new StepString(aEhrRusRefBooksID);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaOID = new StepString(aOID);
		public static readonly StepString siaCurrVersion = new StepString(aCurrVersion);
		public static readonly StepString siaUpdateDate = new StepString(aUpdateDate);
		public static readonly StepString siaDeleted = new StepString(aDeleted);
		/// <summary>
		/// sip steps name the two reference attributes; the sia steps above name plain ones.
		/// </summary>
		public static readonly StepString sipEntities = new StepString(pEntities);
		public static readonly StepString sipUserUploadedRefBook = new StepString(pUserUploadedRefBook);
		#endregion
	}
}
