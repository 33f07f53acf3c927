using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using FIAS.Entities;
using VMP.Entities;
using PHARM.Entities;
using VCLib.Entities;
using VCLib.Expressions;

namespace AKUZ.Entities
{
	/// <summary>
	/// Diagnoses section of a medical record extract. It links to its parent document and holds the
	/// diagnosis entries, and validation requires at least one entry.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DGN_MEDRECORD_EXTRACT : AKUZDataObject
	{
		/// <summary>
		/// These are the keys into Fields. Each prefix matches how the field is read below: a for
		/// the GuidField, p for the parent reference, c for the ChildList.
		/// </summary>
		public const string aCdaSectionDgnMedrecordExtractID = "CdaSectionDgnMedrecordExtractID";
		public const string pCdaDocumentMedrecordExtract = "CdaDocumentMedrecordExtract";
		public const string cCdaDgnMedrecordExtracts = "CdaDgnMedrecordExtracts";
		public const string ObjectDescription = "Диагнозы";
		/// <summary>
		/// The public constructor and both GetInstance overloads pass this same name, so they all
		/// resolve the same entity.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DGN_MEDRECORD_EXTRACT";
		
		public CDA_SECTION_DGN_MEDRECORD_EXTRACT() : base(_Entity) { }
		
		protected CDA_SECTION_DGN_MEDRECORD_EXTRACT(string DataName) : base(DataName) { }
		protected CDA_SECTION_DGN_MEDRECORD_EXTRACT(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
		/// <summary>
		/// The base class takes SerializationInfo, so this type needs the matching constructor to
		/// be deserialized.
		/// </summary>
		protected CDA_SECTION_DGN_MEDRECORD_EXTRACT(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// The base creates instances through these overrides. Returning this type keeps the casts
		/// in GetInstance valid.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DGN_MEDRECORD_EXTRACT(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DGN_MEDRECORD_EXTRACT(DataName);
		}
		

		//----------------------------------
		// Свойства
		//----------------------------------
		public GuidField CdaSectionDgnMedrecordExtractID
		{
			get { return (GuidField)this.Fields[aCdaSectionDgnMedrecordExtractID]; }
		}
		
		public CDA_DOCUMENT_MEDRECORD_EXTRACT CdaDocumentMedrecordExtract
		{
			get { return (CDA_DOCUMENT_MEDRECORD_EXTRACT)this.Fields[pCdaDocumentMedrecordExtract].Value; }
			set {this.Fields[pCdaDocumentMedrecordExtract].Value = value;}
		}
		
		/// <summary>
		/// Returns the field itself, not a copy of its contents, so adding or removing entries
		/// changes the section.
		/// </summary>
		public ChildList CdaDgnMedrecordExtracts
		{
			get { return (ChildList)this.Fields[cCdaDgnMedrecordExtracts]; }
		}
		
		//----------------------------------
		// Статические методы
		//----------------------------------
		/// <summary>
		/// Получить новый или существующий объект заданной секции "Диагнозы"
		/// </summary>
		/// <param name="isNew">Если истина, то будет создан новый объект, иначе будет попытка получить ранее созданный объект
		/// Если попытка получить существующий объект окажется неудачной, будет создан новый объект</param>
		/// <param name="apartment">Указывает интервал видимости объекта. Если не указан или указано значение совпадающее с AllocatedInProcess,
		/// то будет создан объект помещающийся в собственный интервал видимости,иначе будет создан в указанном</param>
		/// <returns>Конкретный экземпляр секции</returns>
		public static CDA_SECTION_DGN_MEDRECORD_EXTRACT GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the base's own scope. A call with no arguments binds
			// to this overload, because primaryKey has no default.
			if (apartment == null)
				return (CDA_SECTION_DGN_MEDRECORD_EXTRACT)BaseObject.GetInstance(_Entity,isNew);
			
			return (CDA_SECTION_DGN_MEDRECORD_EXTRACT)apartment.GetInstance(_Entity,isNew);
		}
		
		/// <summary>
		/// Получить новый или существующий объект заданной секции "Диагнозы"
		/// </summary>
		/// <param name="primaryKey">Указывает какой объект должен быть получен</param>
		/// <param name="apartment">Указывает интервал видимости объекта. Если не указан или указано значение совпадающее с AllocatedInProcess,
		/// то будет создан объект помещающийся в собственный интервал видимости,иначе будет создан в указанном</param>
		/// <returns>Конкретный экземпляр секции. Тот-же что был передан в метод</returns>
		public static CDA_SECTION_DGN_MEDRECORD_EXTRACT GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
				return (CDA_SECTION_DGN_MEDRECORD_EXTRACT)BaseObject.GetInstance(_Entity,primaryKey);
			
			return (CDA_SECTION_DGN_MEDRECORD_EXTRACT)apartment.GetInstance(_Entity,primaryKey);
		}
		
		//----------------------------------
		// Проверка состояния и верификация
		//----------------------------------
		public static readonly StepString siaCdaSectionDgnMedrecordExtractID = new StepString(aCdaSectionDgnMedrecordExtractID);
		public static readonly StepString sipCdaDocumentMedrecordExtract = new StepString(pCdaDocumentMedrecordExtract);
		public static readonly StepString sicCdaDgnMedrecordExtracts = new StepString(cCdaDgnMedrecordExtracts);

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
        	PathsCollection paths = base.GetRequiredAttributes(context);

        	// Entry requirements are nested under the collection path only for a
        	// ValidationContext. Other contexts get just the base paths.
        	if (context is ValidationContext) { 
	    		// The string must name the entity of the entries held in CdaDgnMedrecordExtracts.
	    		paths.GetCollection(sicCdaDgnMedrecordExtracts).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DGN_MEDRECORD_EXTRACT", context));
        	}
        		
        	return paths;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
        	ValidateErrorsCollection e = base.InternalValidate(context);
        	
	      	// An empty list adds an error on the collection and skips entry validation. Otherwise,
	      	// entry errors join the same collection after the base errors.
	      	if (CdaDgnMedrecordExtracts.Count == 0) {
	        	e[this, sicCdaDgnMedrecordExtracts] = "Обязательное поле";
	        }else
	        	Validate(context, sicCdaDgnMedrecordExtracts, e);
	        	
			return e;
		}
	}
}
