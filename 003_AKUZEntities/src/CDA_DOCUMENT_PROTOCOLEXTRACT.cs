/*
 * Models the extract from a medical commission protocol as a CDA_DOCUMENT subclass. It carries a
 * RekExpertise link, a card note and four section links, all stored in the inherited Fields
 * collection and reached through typed properties. GetInstance creates or loads instances through
 * BaseObject or an Apartment, and the KernelGetObject overrides let the base kernel produce this
 * concrete type. Validation requires only two sections, document info and diagnoses, which appear
 * both in the required-attribute list and in InternalValidate. CdaSectionsPaths lists all four
 * sections, so specialised care and high-tech care are sections that may stay empty.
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
	public class CDA_DOCUMENT_PROTOCOLEXTRACT: CDA_DOCUMENT
	{
		#region Описание полей
		/// <summary>
		/// Each name constant is the key into base.Fields, paired with a StepString of the same
		/// text used in paths and error keys.
		/// </summary>
		public const string aCdaDocumentProtocolextractID = "CdaDocumentProtocolextractID";
		public static readonly StepString siaCdaDocumentProtocolextractID = new StepString(aCdaDocumentProtocolextractID);
		
		/// <summary>
		/// RekExpertise and CardNote are linked fields that are not sections; they appear in
		/// neither the required list nor CdaSectionsPaths.
		/// </summary>
		public const string pRekExpertise = "RekExpertise";
		public static readonly StepString sipRekExpertise = new StepString(pRekExpertise);
		
		public const string pCardNote = "CardNote";
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		
		public const string lCdaSectionDocinfoProtocolextract = "CdaSectionDocinfoProtocolextract";
		public static readonly StepString silCdaSectionDocinfoProtocolextract = new StepString(lCdaSectionDocinfoProtocolextract);
		
		public const string lCdaSectionDgnProtocolextract = "CdaSectionDgnProtocolextract";
		public static readonly StepString silCdaSectionDgnProtocolextract = new StepString(lCdaSectionDgnProtocolextract);
		
		public const string lCdaSectionSpecmedcare = "CdaSectionSpecmedcare";
		public static readonly StepString silCdaSectionSpecmedcare = new StepString(lCdaSectionSpecmedcare);
		
		public const string lCdaSectionHightechmedcare = "CdaSectionHightechmedcare";
		public static readonly StepString silCdaSectionHightechmedcare = new StepString(lCdaSectionHightechmedcare);
		#endregion
		#region Описание типов связанных объектов
		public const string ObjectDescription = "Выписка из протокола врачебной комиссии";
		public const string _Entity = "AKUZ.CDA_DOCUMENT_PROTOCOLEXTRACT";
		#endregion
		
		#region Конструкторы
		/// <summary>
		/// The base constructor receives the same entity name that _Entity holds.
		/// </summary>
		public CDA_DOCUMENT_PROTOCOLEXTRACT()
			: base("AKUZ.CDA_DOCUMENT_PROTOCOLEXTRACT")
		{
		}
		
		protected CDA_DOCUMENT_PROTOCOLEXTRACT(string DataName)
			:base(DataName)
		{ }
		
		protected CDA_DOCUMENT_PROTOCOLEXTRACT(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{ }
		
		protected CDA_DOCUMENT_PROTOCOLEXTRACT(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{ }
		#endregion
		
		#region Методы ядра
		/// <summary>
		/// Hooks the base kernel uses to build this concrete type, either bound to a description,
		/// apartment and key, or blank with this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DOCUMENT_PROTOCOLEXTRACT(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DOCUMENT_PROTOCOLEXTRACT(this.DataName);
		}
		#endregion
		
		#region Свойства
		/// <summary>
		/// Returns the GuidField itself rather than its Value.
		/// </summary>
		public GuidField CdaDocumentProtocolextractID
		{
			get { return (GuidField)base.Fields[aCdaDocumentProtocolextractID]; }
		}
		
		/// <summary>
		/// Linked-object getters cast the field Value directly: a null Value comes back as null,
		/// and a mismatched type throws InvalidCastException.
		/// </summary>
		public REK_EXPERTISE RekExpertise
		{
			get { return (REK_EXPERTISE)base.Fields[pRekExpertise].Value; }
			set { base.Fields[pRekExpertise].Value = value; }
		}
		
		public CN_CDA_DOCUMENT_PROTOCOLEXTRACT CardNote
		{
			get { return (CN_CDA_DOCUMENT_PROTOCOLEXTRACT)base.Fields[pCardNote].Value; }
			set { base.Fields[pCardNote].Value = value; }
		}
		
		public CDA_SECTION_DOCINFO_PROTOCOLEXTRACT CdaSectionDocinfoProtocolextract
		{
			get { return (CDA_SECTION_DOCINFO_PROTOCOLEXTRACT)base.Fields[lCdaSectionDocinfoProtocolextract].Value; }
			set { base.Fields[lCdaSectionDocinfoProtocolextract].Value = value; }
		}
		
		public CDA_SECTION_DGN_PROTOCOLEXTRACT CdaSectionDgnProtocolextract
		{
			get { return (CDA_SECTION_DGN_PROTOCOLEXTRACT)base.Fields[lCdaSectionDgnProtocolextract].Value; }
			set { base.Fields[lCdaSectionDgnProtocolextract].Value = value; }
		}
		
		public CDA_SECTION_SPECMEDCARE CdaSectionSpecmedcare
		{
			get { return (CDA_SECTION_SPECMEDCARE)base.Fields[lCdaSectionSpecmedcare].Value; }
			set { base.Fields[lCdaSectionSpecmedcare].Value = value; }
		}
		
		public CDA_SECTION_HIGHTECHMEDCARE CdaSectionHightechmedcare
		{
			get { return (CDA_SECTION_HIGHTECHMEDCARE)base.Fields[lCdaSectionHightechmedcare].Value; }
			set { base.Fields[lCdaSectionHightechmedcare].Value = value; }
		}
		#endregion
		
		#region Методы получения объекта
		/// <summary>
		/// Routes to BaseObject.GetInstance when apartment is null and to the apartment otherwise;
		/// isNew defaults to true, and the cast throws if the type differs.
		/// </summary>
		public static CDA_DOCUMENT_PROTOCOLEXTRACT GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_DOCUMENT_PROTOCOLEXTRACT)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_DOCUMENT_PROTOCOLEXTRACT)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Loads by primary key with the same routing; a bool argument resolves to the isNew
		/// overload instead.
		/// </summary>
		public static CDA_DOCUMENT_PROTOCOLEXTRACT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_DOCUMENT_PROTOCOLEXTRACT)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_DOCUMENT_PROTOCOLEXTRACT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Обязательные атрибуты
		/// <summary>
		/// Base paths come first. The two mandatory section paths are appended only for a
		/// ValidationContext.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			
			if(context is ValidationContext)
			{
				// Only document info and diagnoses are required; specialised and high-tech care
				// are left optional here and in InternalValidate.
				result.Add(silCdaSectionDocinfoProtocolextract);
				result.Add(silCdaSectionDgnProtocolextract);
			}
			
			return result;
		}
		#endregion
		
		#region Валидация
		/// <summary>
		/// Adds one error per missing mandatory section to the base errors, each keyed on this
		/// object and the section's step, so both can be reported together.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			
			// GetAttribute with the section step reads the link; null means the section is not
			// filled.
			if(GetAttribute(silCdaSectionDocinfoProtocolextract) == null)
				result[this, silCdaSectionDocinfoProtocolextract] = @"Секция ""Сведения о документе"" обязательна к заполнению";
			// Same check for the diagnoses section, which is the second required one here.
			if(GetAttribute(silCdaSectionDgnProtocolextract) == null)
				result[this, silCdaSectionDgnProtocolextract] = @"Секция ""Диагнозы"" обязательна к заполнению";
			
			return result;
		}
		#endregion
		
		#region Секции CDA-документа
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// Built on the first read while the inherited cdaSectionsPaths field is null, then
				// returned unchanged. It includes the optional sections along with the required
				// ones.
				if(cdaSectionsPaths == null)
					cdaSectionsPaths = new PathsList
					{
						silCdaSectionDocinfoProtocolextract,
						silCdaSectionDgnProtocolextract,
						silCdaSectionSpecmedcare,
						silCdaSectionHightechmedcare,
					};
				return cdaSectionsPaths;
			}
		}
		#endregion
	}
}
