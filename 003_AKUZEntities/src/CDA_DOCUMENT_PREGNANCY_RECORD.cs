/*
 * Models the pregnancy-registration certificate as a CDA_DOCUMENT subclass. Its data lives in the
 * inherited Fields collection and is read through typed properties keyed by the name constants.
 * Callers get instances from the static GetInstance overloads, which route to BaseObject or to an
 * Apartment, and the base kernel calls back into the KernelGetObject overrides to build this
 * concrete type. Under a ValidationContext, the required-attribute list and InternalValidate both
 * demand the document-info section and an OMS policy form reached through the card note's patient.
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
	public class CDA_DOCUMENT_PREGNANCY_RECORD: CDA_DOCUMENT
	{
		#region Описание полей
		/// <summary>
		/// Each name constant is the key into base.Fields. Its StepString twin, built from the same
		/// text, serves as a step in Path objects, required-attribute lists and error keys, so the
		/// two must change together.
		/// </summary>
		public const string aCdaDocumentPregnancyRecordID = "CdaDocumentPregnancyRecordID";
		public static readonly StepString siaCdaDocumentPregnancyRecordID = new StepString(aCdaDocumentPregnancyRecordID);
		
		public const string pCardNote = "CardNote";
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		
		public const string lCdaSectionDocinfoPregnancyRecord = "CdaSectionDocinfoPregnancyRecord";
		public static readonly StepString silCdaSectionDocinfoPregnancyRecord = new StepString(lCdaSectionDocinfoPregnancyRecord);
		#endregion
		#region Описание типов связанных объектов
		public const string ObjectDescription = "Справка о постановке на учет по беременности (ред. 1)";
		public const string _Entity = "AKUZ.CDA_DOCUMENT_PREGNANCY_RECORD";
		#endregion
		
		#region Конструкторы
		/// <summary>
		/// Hands the base constructor the same entity name that _Entity holds.
		/// </summary>
		public CDA_DOCUMENT_PREGNANCY_RECORD()
			: base("AKUZ.CDA_DOCUMENT_PREGNANCY_RECORD")
		{
		}
		
		protected CDA_DOCUMENT_PREGNANCY_RECORD(string DataName)
			:base(DataName)
		{ }
		
		protected CDA_DOCUMENT_PREGNANCY_RECORD(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{ }
		
		/// <summary>
		/// Deserialization constructor; it passes the stream straight to the base.
		/// </summary>
		protected CDA_DOCUMENT_PREGNANCY_RECORD(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{ }
		#endregion
		
		#region Методы ядра
		/// <summary>
		/// Factory hooks for the base kernel. The first builds an instance bound to a description,
		/// apartment and key; the second builds a blank one carrying this object's DataName. Either
		/// way, kernel-made copies keep this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DOCUMENT_PREGNANCY_RECORD(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DOCUMENT_PREGNANCY_RECORD(this.DataName);
		}
		#endregion
		
		#region Свойства
		/// <summary>
		/// Returns the GuidField itself rather than its Value, unlike the linked-object properties
		/// below.
		/// </summary>
		public GuidField CdaDocumentPregnancyRecordID
		{
			get { return (GuidField)base.Fields[aCdaDocumentPregnancyRecordID]; }
		}
		
		/// <summary>
		/// The getter casts the stored Value directly, so a null Value comes back as null and a
		/// value of another type throws InvalidCastException.
		/// </summary>
		public CN_CDA_DOCUMENT_PREGNANCY_RECORD CardNote
		{
			get { return (CN_CDA_DOCUMENT_PREGNANCY_RECORD)base.Fields[pCardNote].Value; }
			set { base.Fields[pCardNote].Value = value; }
		}
		
		public CDA_SECTION_DOCINFO_PREGNANCY_RECORD CdaSectionDocinfoPregnancyRecord
		{
			get { return (CDA_SECTION_DOCINFO_PREGNANCY_RECORD)base.Fields[lCdaSectionDocinfoPregnancyRecord].Value; }
			set { base.Fields[lCdaSectionDocinfoPregnancyRecord].Value = value; }
		}
		#endregion
		
		#region Методы получения объекта
		/// <summary>
		/// With no apartment, the lookup goes through the static BaseObject.GetInstance; otherwise
		/// it goes through the given apartment. isNew defaults to true, and the cast throws if the
		/// object returned is not this type.
		/// </summary>
		public static CDA_DOCUMENT_PREGNANCY_RECORD GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_DOCUMENT_PREGNANCY_RECORD)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_DOCUMENT_PREGNANCY_RECORD)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Loads by primary key with the same routing; a bool argument binds to the isNew overload
		/// instead.
		/// </summary>
		public static CDA_DOCUMENT_PREGNANCY_RECORD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_DOCUMENT_PREGNANCY_RECORD)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_DOCUMENT_PREGNANCY_RECORD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Обязательные атрибуты
		/// <summary>
		/// The base paths come first. Extra paths are appended only when context is a
		/// ValidationContext, so every other context sees just the base list.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			
			if(context is ValidationContext)
			{
				// Walks card note, ambulance card, patient, OMS policy, policy form, marking the
				// form as required; InternalValidate checks the same chain by hand.
				result.Add(new Path(sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm));
				result.Add(silCdaSectionDocinfoPregnancyRecord);
			}
			
			return result;
		}
		#endregion
		
		#region Валидация
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			
			// The policy checks run only when the card note has an ambulance card; without one, no
			// policy error is raised.
			if(CardNote.AmbulanceCard != null)
			{
				// A one-step GetAttribute combined with "as" means both a missing policy and a
				// value of another type become null and land in the no-policy branch.
				OMS_POLICY policy = CardNote.AmbulanceCard.Patient.GetAttribute(new Path(PATIENT.sipPolicyOMS)) as OMS_POLICY;
				
				if(policy != null)
				{
					// A policy exists but its form is empty, so the error says the patient's OMS
					// policy type is missing; both policy errors are keyed on the card note's
					// AmbulanceCard step.
					if(policy.PolicyForm.IsNull)
						result[CardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard] = "У пациента не указан вид полиса ОМС!";
				}
				else
				{
					result[CardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard] = "У пациента не указан полис ОМС!";
				}
			}
			
			// Tests the typed property, where the sibling documents use GetAttribute; the error is
			// keyed on this document's section step.
			if(CdaSectionDocinfoPregnancyRecord == null)
				result[this, silCdaSectionDocinfoPregnancyRecord] = "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"";
			
			return result;
		}
		#endregion
		
		#region Секции CDA-документа
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// The list is built on the first read while the inherited cdaSectionsPaths field
				// is null, then returned as is. It holds only the document-info section.
				if(cdaSectionsPaths == null)
					cdaSectionsPaths = new PathsList
					{
						silCdaSectionDocinfoPregnancyRecord,
					};
				return cdaSectionsPaths;
			}
		}
		#endregion
	}
}
