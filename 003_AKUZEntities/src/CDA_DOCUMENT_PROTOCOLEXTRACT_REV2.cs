/*
 * Models the second edition of the medical commission protocol extract as a CDA_DOCUMENT subclass.
 * It holds a RekExpertise link, a card note and six section links: document info, services
 * provided, diagnosis, high-tech care, specialised care and linked documents. Values live in the
 * inherited Fields collection behind typed properties. GetInstance creates or loads instances
 * through BaseObject or an Apartment, while KernelGetObject lets the base kernel build this
 * concrete type. Only the document-info section is required, and it is enforced both by the
 * required-attribute list under a ValidationContext and by InternalValidate. All six sections are
 * listed in CdaSectionsPaths.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_DOCUMENT_PROTOCOLEXTRACT_REV2: CDA_DOCUMENT
	{
		#region Описание полей
		/// <summary>
		/// Every name constant keys base.Fields and is mirrored by a StepString used as a step in
		/// paths, section lists and error keys; renaming one without the other breaks those
		/// lookups.
		/// </summary>
		public const string aCdaDocumentProtocolextractRev2ID = "CdaDocumentProtocolextractRev2ID";
		public static readonly StepString siaCdaDocumentProtocolextractRev2ID = new StepString(aCdaDocumentProtocolextractRev2ID);
		
		public const string pRekExpertise = "RekExpertise";
		public static readonly StepString sipRekExpertise = new StepString(pRekExpertise);
		
		public const string pCardNote = "CardNote";
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		
		/// <summary>
		/// Six section links follow. Only this document-info link is required, while the other five
		/// may stay empty yet are still listed in CdaSectionsPaths.
		/// </summary>
		public const string lCdaSectionDocinfoProtocolv2 = "CdaSectionDocinfoProtocolv2";
		public static readonly StepString silCdaSectionDocinfoProtocolv2 = new StepString(lCdaSectionDocinfoProtocolv2);
		
		public const string lCdaSectionServicesProvided = "CdaSectionServicesProvided";
		public static readonly StepString silCdaSectionServicesProvided = new StepString(lCdaSectionServicesProvided);
		
		public const string lCdaSectionDiagnosis = "CdaSectionDiagnosis";
		public static readonly StepString silCdaSectionDiagnosis = new StepString(lCdaSectionDiagnosis);
		
		public const string lCdaSectionHightechCare = "CdaSectionHightechCare";
		public static readonly StepString silCdaSectionHightechCare = new StepString(lCdaSectionHightechCare);
		
		public const string lCdaSectionSpecializedCare = "CdaSectionSpecializedCare";
		public static readonly StepString silCdaSectionSpecializedCare = new StepString(lCdaSectionSpecializedCare);
		
		public const string lCdaSectionLinkedDocs = "CdaSectionLinkedDocs";
		public static readonly StepString silCdaSectionLinkedDocs = new StepString(lCdaSectionLinkedDocs);
		#endregion
		#region Описание типов связанных объектов
		public const string ObjectDescription = "Выписка из протокола решения врачебной комиссии Редакция 2";
		public const string _Entity = "AKUZ.CDA_DOCUMENT_PROTOCOLEXTRACT_REV2";
		#endregion
		
		#region Конструкторы
		/// <summary>
		/// Passes the same entity name that _Entity holds to the base constructor.
		/// </summary>
		public CDA_DOCUMENT_PROTOCOLEXTRACT_REV2()
			: base("AKUZ.CDA_DOCUMENT_PROTOCOLEXTRACT_REV2")
		{
		}
		
		protected CDA_DOCUMENT_PROTOCOLEXTRACT_REV2(string DataName)
			:base(DataName)
		{ }
		
		protected CDA_DOCUMENT_PROTOCOLEXTRACT_REV2(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{ }
		
		/// <summary>
		/// Deserialization constructor; it hands the serialized data straight to the base.
		/// </summary>
		protected CDA_DOCUMENT_PROTOCOLEXTRACT_REV2(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{ }
		#endregion
		
		#region Методы ядра
		/// <summary>
		/// Kernel factory hooks: the first binds a new instance to a description, apartment and
		/// key, and the second creates a blank one carrying this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DOCUMENT_PROTOCOLEXTRACT_REV2(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DOCUMENT_PROTOCOLEXTRACT_REV2(this.DataName);
		}
		#endregion
		
		#region Свойства
		/// <summary>
		/// Exposes the GuidField object itself rather than its Value.
		/// </summary>
		public GuidField CdaDocumentProtocolextractRev2ID
		{
			get { return (GuidField)base.Fields[aCdaDocumentProtocolextractRev2ID]; }
		}
		
		/// <summary>
		/// The getters below cast the field Value directly, so a null Value yields null and a
		/// mismatched type throws InvalidCastException.
		/// </summary>
		public REK_EXPERTISE RekExpertise
		{
			get { return (REK_EXPERTISE)base.Fields[pRekExpertise].Value; }
			set { base.Fields[pRekExpertise].Value = value; }
		}
		
		/// <summary>
		/// The card note's type is specific to this edition, distinct from the one used by the
		/// first edition.
		/// </summary>
		public CN_CDA_DOCUMENT_PROTOCOLEXTRACT_REV2 CardNote
		{
			get { return (CN_CDA_DOCUMENT_PROTOCOLEXTRACT_REV2)base.Fields[pCardNote].Value; }
			set { base.Fields[pCardNote].Value = value; }
		}
		
		public CDA_SECTION_DOCINFO_PROTOCOLV2 CdaSectionDocinfoProtocolv2
		{
			get { return (CDA_SECTION_DOCINFO_PROTOCOLV2)base.Fields[lCdaSectionDocinfoProtocolv2].Value; }
			set { base.Fields[lCdaSectionDocinfoProtocolv2].Value = value; }
		}
		
		public CDA_SECTION_SERVICES_PROVIDED CdaSectionServicesProvided
		{
			get { return (CDA_SECTION_SERVICES_PROVIDED)base.Fields[lCdaSectionServicesProvided].Value; }
			set { base.Fields[lCdaSectionServicesProvided].Value = value; }
		}
		
		public CDA_SECTION_DIAGNOSIS CdaSectionDiagnosis
		{
			get { return (CDA_SECTION_DIAGNOSIS)base.Fields[lCdaSectionDiagnosis].Value; }
			set { base.Fields[lCdaSectionDiagnosis].Value = value; }
		}
		
		public CDA_SECTION_HIGHTECH_CARE CdaSectionHightechCare
		{
			get { return (CDA_SECTION_HIGHTECH_CARE)base.Fields[lCdaSectionHightechCare].Value; }
			set { base.Fields[lCdaSectionHightechCare].Value = value; }
		}
		
		public CDA_SECTION_SPECIALIZED_CARE CdaSectionSpecializedCare
		{
			get { return (CDA_SECTION_SPECIALIZED_CARE)base.Fields[lCdaSectionSpecializedCare].Value; }
			set { base.Fields[lCdaSectionSpecializedCare].Value = value; }
		}
		
		public CDA_SECTION_LINKED_DOCS CdaSectionLinkedDocs
		{
			get { return (CDA_SECTION_LINKED_DOCS)base.Fields[lCdaSectionLinkedDocs].Value; }
			set { base.Fields[lCdaSectionLinkedDocs].Value = value; }
		}
		#endregion
		
		#region Методы получения объекта
		/// <summary>
		/// With no apartment, the call goes to the static BaseObject.GetInstance; otherwise it goes
		/// through the given apartment. isNew defaults to true, and the cast throws if the object
		/// returned is not this type.
		/// </summary>
		public static CDA_DOCUMENT_PROTOCOLEXTRACT_REV2 GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_DOCUMENT_PROTOCOLEXTRACT_REV2)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_DOCUMENT_PROTOCOLEXTRACT_REV2)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Loads by primary key with the same routing; a bool argument binds to the isNew overload
		/// instead.
		/// </summary>
		public static CDA_DOCUMENT_PROTOCOLEXTRACT_REV2 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_DOCUMENT_PROTOCOLEXTRACT_REV2)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_DOCUMENT_PROTOCOLEXTRACT_REV2)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Обязательные атрибуты
		/// <summary>
		/// Base paths come first. The document-info path is appended only when context is a
		/// ValidationContext.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			
			if(context is ValidationContext)
			{
				// Services, diagnosis, care and linked-document sections are not added, so
				// validation accepts them empty.
				result.Add(silCdaSectionDocinfoProtocolv2);
			}
			
			return result;
		}
		#endregion
		
		#region Валидация
		/// <summary>
		/// Adds to the base errors at most one entry, for a missing document-info section, keyed on
		/// this object and its step.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			
			// Reads the section link through GetAttribute; null means the section was never
			// filled.
			if(GetAttribute(silCdaSectionDocinfoProtocolv2) == null)
				result[this, silCdaSectionDocinfoProtocolv2] = @"Секция ""Сведения о документе"" обязательна к заполнению";
			
			return result;
		}
		#endregion
		
		#region Секции CDA-документа
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// The list is built on the first read while the inherited cdaSectionsPaths field
				// is null, and later reads return that same list. It holds all six section steps,
				// optional ones included.
				if(cdaSectionsPaths == null)
					cdaSectionsPaths = new PathsList
					{
						silCdaSectionDocinfoProtocolv2,
						silCdaSectionServicesProvided,
						silCdaSectionDiagnosis,
						silCdaSectionHightechCare,
						silCdaSectionSpecializedCare,
						silCdaSectionLinkedDocs,
					};
				return cdaSectionsPaths;
			}
		}
		#endregion
	}
}
