/*
 * Defines a persistent entity that records one sending of documents to a remote server. It holds a
 * compressed payload, timing, reply and error text, identifiers returned for the document, and a
 * status choice. It also references a patient, the sent entity's type and a document file. Each
 * value lives in the base Fields collection under a string key declared as a constant, and typed
 * properties look that key up and cast. GetInstance asks an Apartment or the global BaseObject
 * registry for the _Entity name, and the base calls KernelGetObject to construct this exact type.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;


using PHARM.Entities;
using STOR.Entities;

using FIAS.Entities;
using EHR.Entities;

using SELSARIA.Entities;
using AKUZ.Entities;


namespace AKUZ.Entities
{
    /// <summary>
    /// Уведомление об отправлении документов на сервер ИЭМК
    /// </summary>
	[Serializable]
	public class IEMK_IHE_DOCUMENT_EVENT : AKUZDataObject
	{
		/// <summary>
		/// Each constant is the key into Fields for one stored value. The trailing comment names
		/// the field class the matching accessor casts to, so a key and its cast must change
		/// together or the cast throws.
		/// </summary>
		public const string aIemkIheDocumentEventID = "IemkIheDocumentEventID"; // GuidField
		public const string aDataObject = "DataObject"; // GZipStringField
		public const string aEventTime = "EventTime"; // DateTimeField
		public const string aSentEntityPK = "SentEntityPK"; // GuidField
		public const string aResponse = "Response"; // StringField
		public const string aIemkDocumentOID = "IemkDocumentOID"; // StringField
		public const string aIemkDocumentExtrinsicId = "IemkDocumentExtrinsicId"; // StringField
		public const string aIemkMessageID = "IemkMessageID"; // StringField
		public const string aReceiveTime = "ReceiveTime"; // DateTimeField
		public const string aErrors = "Errors"; // StringField
		public const string aIemkDocumentOIDPrev = "IemkDocumentOIDPrev"; // StringField
		public const string chStatus = "Status"; // ChoiceField
		/// <summary>
		/// Keys with a p or l prefix hold references to other entities. Their properties below read
		/// and write the field's Value instead of returning the field object.
		/// </summary>
		public const string pPatient = "Patient"; // AKUZ.Entities.Patient (StringField)
		public const string pSentEntityType = "SentEntityType"; // VCLib.Entities.Entities (IntField)
		public const string lIemkIheDocumentFile = "IemkIheDocumentFile"; // AKUZ.Entities.IemkIheDocumentFile (StringField)

		public const string ObjectDescription = "Уведомление об отправлении документов на сервер ИЭМК";
		/// <summary>
		/// GetInstance passes _Entity to the registry and casts the result to this class, so it
		/// must equal the string the public constructor hands to the base.
		/// </summary>
		public const string _Entity = "AKUZ.IEMK_IHE_DOCUMENT_EVENT";

		/// <summary>
		/// The public constructor fixes the data name to the same string as _Entity.
		/// </summary>
		public IEMK_IHE_DOCUMENT_EVENT() : base("AKUZ.IEMK_IHE_DOCUMENT_EVENT") { }
		/// <summary>
		/// Lets a subclass or KernelGetObject() create an instance under a data name other than the
		/// default.
		/// </summary>
		protected IEMK_IHE_DOCUMENT_EVENT(string DataName) : base(DataName) { }
		/// <summary>
		/// Used by KernelGetObject(od, apartment, pkValue) to build an instance bound to a
		/// description, an apartment and a primary key value.
		/// </summary>
		protected IEMK_IHE_DOCUMENT_EVENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Supports [Serializable] deserialization by passing the stored state straight to the
		/// base.
		/// </summary>
		protected IEMK_IHE_DOCUMENT_EVENT(SerializationInfo info, StreamingContext context) : base(info,context) { }

		/// <summary>
		/// The base calls this when it must materialise this entity for a key, so loaded objects
		/// come back as IEMK_IHE_DOCUMENT_EVENT and the casts in GetInstance succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new IEMK_IHE_DOCUMENT_EVENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The new instance keeps this object's DataName rather than the default entity name.
			return new IEMK_IHE_DOCUMENT_EVENT(this.DataName);
		}

	// Field members accessors

		public GuidField IemkIheDocumentEventID
		{
			// Accessors return the field object itself, not its value, so callers read and assign
			// through the field.
			get { return (GuidField)this.Fields[aIemkIheDocumentEventID]; }
		}

		public GZipStringField DataObject
		{
			// DataObject is a GZipStringField, unlike the plain StringField used for Response.
			get { return (GZipStringField)this.Fields[aDataObject]; }
		}

		public DateTimeField EventTime
		{
			get { return (DateTimeField)this.Fields[aEventTime]; }
		}

		public GuidField SentEntityPK
		{
			get { return (GuidField)this.Fields[aSentEntityPK]; }
		}

		public StringField Response
		{
			get { return (StringField)this.Fields[aResponse]; }
		}

		public StringField IemkDocumentOID
		{
			get { return (StringField)this.Fields[aIemkDocumentOID]; }
		}

		public StringField IemkDocumentExtrinsicId
		{
			get { return (StringField)this.Fields[aIemkDocumentExtrinsicId]; }
		}

		public StringField IemkMessageID
		{
			get { return (StringField)this.Fields[aIemkMessageID]; }
		}

		public DateTimeField ReceiveTime
		{
			get { return (DateTimeField)this.Fields[aReceiveTime]; }
		}

		public StringField Errors
		{
			get { return (StringField)this.Fields[aErrors]; }
		}

		public StringField IemkDocumentOIDPrev
		{
			get { return (StringField)this.Fields[aIemkDocumentOIDPrev]; }
		}

		public ChoiceField Status
		{
			get { return (ChoiceField)this.Fields[chStatus]; }
		}

		public PATIENT Patient
		{
			// A null Value casts to a null PATIENT, so an unset patient reads as null. A non-null
			// value of another type throws at the cast.
			get { return (PATIENT) this.Fields[pPatient].Value; }
			set { this.Fields[pPatient].Value = value; }
		}

		public VCLib.Entities.ENTITIES SentEntityType
		{
			// Stored as a reference value through Value, beside the GUID kept in SentEntityPK.
			get { return (VCLib.Entities.ENTITIES) this.Fields[pSentEntityType].Value; }
			set { this.Fields[pSentEntityType].Value = value; }
		}

		public IEMK_IHE_DOCUMENT_FILE IemkIheDocumentFile
		{
			get { return (IEMK_IHE_DOCUMENT_FILE) this.Fields[lIemkIheDocumentFile].Value; }
			set { this.Fields[lIemkIheDocumentFile].Value = value; }
		}

	// Object Factory

		public static IEMK_IHE_DOCUMENT_EVENT GetInstance( bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the global BaseObject registry creates or fetches the object;
			// otherwise the request goes to that apartment. isNew defaults to true, so
			// GetInstance() with no arguments asks for a new object.
			if (apartment == null)
				return (IEMK_IHE_DOCUMENT_EVENT) BaseObject.GetInstance( _Entity, isNew);
			else
				return (IEMK_IHE_DOCUMENT_EVENT) apartment.GetInstance( _Entity, isNew);
		}

		/// <summary>
		/// This overload is picked only when the argument's static type is not bool, because a bool
		/// argument binds to the isNew overload.
		/// </summary>
		public static IEMK_IHE_DOCUMENT_EVENT GetInstance( object primaryKey, Apartment apartment = null)
		{
			// The result is a direct cast, so a non-null object of another type returned for
			// _Entity throws instead of giving null.
			if (apartment == null)
				return (IEMK_IHE_DOCUMENT_EVENT) BaseObject.GetInstance( _Entity, primaryKey);
			else
				return (IEMK_IHE_DOCUMENT_EVENT) apartment.GetInstance( _Entity, primaryKey);
		}

	// Expression fields

		static public readonly StepString siaIemkIheDocumentEventID = new StepString("IemkIheDocumentEventID");
		/// <summary>
		/// The StepString fields carry the same strings as the key constants for building
		/// expressions. Renaming a stored field means changing both the constant and its
		/// StepString.
		/// </summary>
		static public readonly StepString siaDataObject = new StepString("DataObject");
		static public readonly StepString siaEventTime = new StepString("EventTime");
		static public readonly StepString siaSentEntityPK = new StepString("SentEntityPK");
		static public readonly StepString siaResponse = new StepString("Response");
		static public readonly StepString siaIemkDocumentOID = new StepString("IemkDocumentOID");
		static public readonly StepString siaIemkDocumentExtrinsicId = new StepString("IemkDocumentExtrinsicId");
		static public readonly StepString siaIemkMessageID = new StepString("IemkMessageID");
		static public readonly StepString siaReceiveTime = new StepString("ReceiveTime");
		static public readonly StepString siaErrors = new StepString("Errors");
		static public readonly StepString siaIemkDocumentOIDPrev = new StepString("IemkDocumentOIDPrev");
		static public readonly StepString sichStatus = new StepString("Status");
		static public readonly StepString sipPatient = new StepString("Patient");
		static public readonly StepString sipSentEntityType = new StepString("SentEntityType");
		static public readonly StepString silIemkIheDocumentFile = new StepString("IemkIheDocumentFile");
	// Choice constants

		static public class _Status
		{
			 /// <summary>
			 /// Named values for the Status ChoiceField. Only 1, 3 and 4 are declared here.
			 /// </summary>
			 public const int _1 = 1;
			 public const int _3 = 3;
			 public const int _4 = 4;
		}
	}
}
