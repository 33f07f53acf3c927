/*
 * Defines a persistent entity tracking the sending state of one clinical document. It holds the
 * compressed document and compressed reply, event and reply times, the key and type of the sent
 * entity, a result GUID, error text, and two choice fields, Status and TypeRecipient. Typed
 * accessors look values up in the base Fields collection by the constant keys. GetInstance fetches
 * or creates objects by the _Entity name through an Apartment or the global registry, and
 * KernelGetObject lets the base construct this class. Unlike IEMK_IHE_DOCUMENT_EVENT, it keeps the
 * reply compressed and holds no patient or file reference.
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
    /// Состояние отправки Клинических документов
    /// </summary>
	[Serializable]
	public class IHE_CLINICALDOCUMENT_EVENT : AKUZDataObject
	{
		/// <summary>
		/// These are keys into Fields, and each trailing comment names the field class the accessor
		/// casts to.
		/// </summary>
		public const string aClinicalDocumentEventID = "ClinicalDocumentEventID"; // GuidField
		public const string aClinicalDocument = "ClinicalDocument"; // GZipStringField
		public const string aEventTime = "EventTime"; // DateTimeField
		public const string aSentEntityPK = "SentEntityPK"; // GuidField
		/// <summary>
		/// Response is a GZipStringField here, while Error stays a plain StringField.
		/// </summary>
		public const string aResponse = "Response"; // GZipStringField
		public const string aError = "Error"; // StringField
		public const string aResultId = "ResultId"; // GuidField
		public const string aResponseDateTime = "ResponseDateTime"; // DateTimeField
		public const string chStatus = "Status"; // ChoiceField
		/// <summary>
		/// This is a second ChoiceField, with its named values in _TypeRecipient.
		/// </summary>
		public const string chTypeRecipient = "TypeRecipient"; // ChoiceField
		public const string pSentEntityType = "SentEntityType"; // VCLib.Entities.Entities (IntField)

		public const string ObjectDescription = "Состояние отправки Клинических документов";
		/// <summary>
		/// GetInstance passes this name to the registry, so it must equal the string in the public
		/// constructor.
		/// </summary>
		public const string _Entity = "AKUZ.IHE_CLINICALDOCUMENT_EVENT";

		public IHE_CLINICALDOCUMENT_EVENT() : base("AKUZ.IHE_CLINICALDOCUMENT_EVENT") { }
		protected IHE_CLINICALDOCUMENT_EVENT(string DataName) : base(DataName) { }
		protected IHE_CLINICALDOCUMENT_EVENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected IHE_CLINICALDOCUMENT_EVENT(SerializationInfo info, StreamingContext context) : base(info,context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Base callback that makes loaded objects of this entity come back as
			// IHE_CLINICALDOCUMENT_EVENT.
			return new IHE_CLINICALDOCUMENT_EVENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The copy keeps this object's DataName.
			return new IHE_CLINICALDOCUMENT_EVENT(this.DataName);
		}

	// Field members accessors

		public GuidField ClinicalDocumentEventID
		{
			// Accessors return the field objects, so callers set values through them.
			get { return (GuidField)this.Fields[aClinicalDocumentEventID]; }
		}

		public GZipStringField ClinicalDocument
		{
			get { return (GZipStringField)this.Fields[aClinicalDocument]; }
		}

		public DateTimeField EventTime
		{
			get { return (DateTimeField)this.Fields[aEventTime]; }
		}

		public GuidField SentEntityPK
		{
			get { return (GuidField)this.Fields[aSentEntityPK]; }
		}

		public GZipStringField Response
		{
			// The reply is held in a GZipStringField, the same field class as ClinicalDocument.
			get { return (GZipStringField)this.Fields[aResponse]; }
		}

		public StringField Error
		{
			get { return (StringField)this.Fields[aError]; }
		}

		public GuidField ResultId
		{
			get { return (GuidField)this.Fields[aResultId]; }
		}

		public DateTimeField ResponseDateTime
		{
			get { return (DateTimeField)this.Fields[aResponseDateTime]; }
		}

		public ChoiceField Status
		{
			get { return (ChoiceField)this.Fields[chStatus]; }
		}

		public ChoiceField TypeRecipient
		{
			get { return (ChoiceField)this.Fields[chTypeRecipient]; }
		}

		public VCLib.Entities.ENTITIES SentEntityType
		{
			// Read and written through Value. This is the only reference-style property in the
			// class.
			get { return (VCLib.Entities.ENTITIES) this.Fields[pSentEntityType].Value; }
			set { this.Fields[pSentEntityType].Value = value; }
		}

	// Object Factory

		public static IHE_CLINICALDOCUMENT_EVENT GetInstance( bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the global BaseObject registry answers. isNew defaults to true.
			if (apartment == null)
				return (IHE_CLINICALDOCUMENT_EVENT) BaseObject.GetInstance( _Entity, isNew);
			else
				return (IHE_CLINICALDOCUMENT_EVENT) apartment.GetInstance( _Entity, isNew);
		}

		/// <summary>
		/// Chosen only when the argument is not statically a bool. A non-null result of another
		/// type throws at the cast.
		/// </summary>
		public static IHE_CLINICALDOCUMENT_EVENT GetInstance( object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (IHE_CLINICALDOCUMENT_EVENT) BaseObject.GetInstance( _Entity, primaryKey);
			else
				return (IHE_CLINICALDOCUMENT_EVENT) apartment.GetInstance( _Entity, primaryKey);
		}

	// Expression fields

		static public readonly StepString siaClinicalDocumentEventID = new StepString("ClinicalDocumentEventID");
		static public readonly StepString siaClinicalDocument = new StepString("ClinicalDocument");
		static public readonly StepString siaEventTime = new StepString("EventTime");
		static public readonly StepString siaSentEntityPK = new StepString("SentEntityPK");
		static public readonly StepString siaResponse = new StepString("Response");
		static public readonly StepString siaError = new StepString("Error");
		static public readonly StepString siaResultId = new StepString("ResultId");
		static public readonly StepString siaResponseDateTime = new StepString("ResponseDateTime");
		static public readonly StepString sichStatus = new StepString("Status");
		static public readonly StepString sichTypeRecipient = new StepString("TypeRecipient");
		/// <summary>
		/// Expression names mirror the key constants one for one, so a renamed key needs its
		/// StepString renamed too.
		/// </summary>
		static public readonly StepString sipSentEntityType = new StepString("SentEntityType");
	// Choice constants

		static public class _Status
		{
			 /// <summary>
			 /// Status has five named values, 0 through 4.
			 /// </summary>
			 public const int _0 = 0;
			 public const int _1 = 1;
			 public const int _2 = 2;
			 public const int _3 = 3;
			 public const int _4 = 4;
		}
		/// <summary>
		/// TypeRecipient has two named values, 0 and 1.
		/// </summary>
		static public class _TypeRecipient
		{
			 public const int _0 = 0;
			 public const int _1 = 1;
		}
	}
}
