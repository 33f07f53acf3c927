/*
 * Maps an entity built directly on AKUZDataObject that holds two date fields, a direction number,
 * a Guid field and four references. Three of the references point to EHR.Entities types and one to
 * a CDA_DOCUMENT_PROTOCOLEXTRACT_REV2. Scalar properties hand out the field objects from Fields,
 * while reference properties read and write each field's Value. Objects are obtained through
 * GetInstance, globally or from an Apartment, with KernelGetObject letting the base build this
 * type. The class declares no validation overrides, so checks come only from the base class.
 */
using System;

using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common;

namespace AKUZ.Entities
{
	[Serializable()]
	public class CDA_SECTION_HIGHTECH_CARE : AKUZDataObject
	{
		#region Constants


		/// <summary>
		/// Scalar field names; their properties return typed field objects rather than values.
		/// </summary>
		public const string aNotificationDate = "NotificationDate";
		public const string aDateIssue = "DateIssue";
		public const string aDirectionNumber = "DirectionNumber";
		public const string aCdaSectionHightechCareID = "CdaSectionHightechCareID";

		/// <summary>
		/// Reference field names; their properties cast the stored Value to the referenced entity
		/// type.
		/// </summary>
		public const string pEhrRus9en2sndjnj = "EhrRus9en2sndjnj";
		public const string pEhrRusOo4khhdi90 = "EhrRusOo4khhdi90";
		public const string pEhrRus5shoikh8qr = "EhrRus5shoikh8qr";
		public const string pCdaDocumentProtocolextractRev2 = "CdaDocumentProtocolextractRev2";

		#endregion

		#region Description

		public new const string ObjectDescription = @"Секция Высокотехнологичная медицинская помощь";
		/// <summary>
		/// Entity key used by the public constructor and both GetInstance overloads.
		/// </summary>
		public new const string _Entity = @"AKUZ.CDA_SECTION_HIGHTECH_CARE";

		#endregion

		#region Constructors
		public CDA_SECTION_HIGHTECH_CARE()
			: base(_Entity)
		{
		}

		protected CDA_SECTION_HIGHTECH_CARE(string DataName):base(DataName)
		{
		}

		protected CDA_SECTION_HIGHTECH_CARE(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
			:base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor for the [Serializable] type; it forwards to the base.
		/// </summary>
		protected CDA_SECTION_HIGHTECH_CARE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion

		#region Class methods

		/// <summary>
		/// Lets the base create this concrete type, passing the description, apartment and key
		/// through unchanged.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_HIGHTECH_CARE(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds an empty instance under this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_HIGHTECH_CARE(this.DataName);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Returns the field object, so the date is read and set through it. A field of another
		/// type under this name would make the cast throw.
		/// </summary>
		public DateTimeField NotificationDate
		{
			get
			{
				return (DateTimeField)this.Fields[aNotificationDate];
			}
		}

		public DateTimeField DateIssue
		{
			get
			{
				return (DateTimeField)this.Fields[aDateIssue];
			}
		}

		public StringField DirectionNumber
		{
			get
			{
				return (StringField)this.Fields[aDirectionNumber];
			}
		}

		public GuidField CdaSectionHightechCareID
		{
			get
			{
				return (GuidField)this.Fields[aCdaSectionHightechCareID];
			}
		}

		/// <summary>
		/// Each reference property unwraps Value on get and assigns it on set; an unset reference
		/// reads as null.
		/// </summary>
		public EHR.Entities.EHR_RUS_9EN2SNDJNJ EhrRus9en2sndjnj
		{
			get
			{
				return (EHR.Entities.EHR_RUS_9EN2SNDJNJ)this.Fields[pEhrRus9en2sndjnj].Value;
			}
			set
			{
				this.Fields[pEhrRus9en2sndjnj].Value = value;
			}
		}

		public EHR.Entities.EHR_RUS_OO4KHHDI90 EhrRusOo4khhdi90
		{
			get
			{
				return (EHR.Entities.EHR_RUS_OO4KHHDI90)this.Fields[pEhrRusOo4khhdi90].Value;
			}
			set
			{
				this.Fields[pEhrRusOo4khhdi90].Value = value;
			}
		}

		public EHR.Entities.EHR_RUS_5SHOIKH8QR EhrRus5shoikh8qr
		{
			get
			{
				return (EHR.Entities.EHR_RUS_5SHOIKH8QR)this.Fields[pEhrRus5shoikh8qr].Value;
			}
			set
			{
				this.Fields[pEhrRus5shoikh8qr].Value = value;
			}
		}

		public CDA_DOCUMENT_PROTOCOLEXTRACT_REV2 CdaDocumentProtocolextractRev2
		{
			get
			{
				return (CDA_DOCUMENT_PROTOCOLEXTRACT_REV2)this.Fields[pCdaDocumentProtocolextractRev2].Value;
			}
			set
			{
				this.Fields[pCdaDocumentProtocolextractRev2].Value = value;
			}
		}

		#endregion

		#region Object Instance Constructors

		
		
		/// <summary>
		/// The global BaseObject factory is used when apartment is null; otherwise the given
		/// Apartment creates the object.
		/// </summary>
		public new static CDA_SECTION_HIGHTECH_CARE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_HIGHTECH_CARE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_HIGHTECH_CARE)apartment.GetInstance(_Entity, isNew);
		}

		
		
		
		/// <summary>
		/// Same choice of factory, but looks up an existing object by primary key.
		/// </summary>
		public new static CDA_SECTION_HIGHTECH_CARE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_HIGHTECH_CARE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_HIGHTECH_CARE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region "Service information for ORM"

		/// <summary>
		/// StepString wrappers of every name constant, exposed as typed paths for
		/// required-attribute lists and error keys.
		/// </summary>
		public static readonly StepString siaNotificationDate = new StepString(aNotificationDate);
		public static readonly StepString siaDateIssue = new StepString(aDateIssue);
		public static readonly StepString siaDirectionNumber = new StepString(aDirectionNumber);
		public static readonly StepString siaCdaSectionHightechCareID = new StepString(aCdaSectionHightechCareID);
		public static readonly StepString sipEhrRus9en2sndjnj = new StepString(pEhrRus9en2sndjnj);
		public static readonly StepString sipEhrRusOo4khhdi90 = new StepString(pEhrRusOo4khhdi90);
		public static readonly StepString sipEhrRus5shoikh8qr = new StepString(pEhrRus5shoikh8qr);
		public static readonly StepString sipCdaDocumentProtocolextractRev2 = new StepString(pCdaDocumentProtocolextractRev2);

		#endregion
	}
}
