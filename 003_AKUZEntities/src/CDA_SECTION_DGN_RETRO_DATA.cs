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
	/// Diagnoses section of a retrospective cancer data document. It has two entry lists. The
	/// main-diagnosis list must not be empty, while the concomitant list is optional.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DGN_RETRO_DATA : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields. The prefix follows the read: a for the GuidField, p for the parent
		/// reference, c for the two ChildLists.
		/// </summary>
		public const string aCdaSectionDgnRetroDataID = "CdaSectionDgnRetroDataID";
		public const string pCdaDocumentOnkoRetroData = "CdaDocumentOnkoRetroData";
		public const string cCdaMainDgnRetroDatas = "CdaMainDgnRetroDatas";
		public const string cCdaConcomDngRetroDatas = "CdaConcomDngRetroDatas";
		public const string ObjectDescription = "Диагнозы";
		/// <summary>
		/// The public constructor and both GetInstance overloads use this entity name.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DGN_RETRO_DATA";
		
		public CDA_SECTION_DGN_RETRO_DATA() : base(_Entity) { }
		
		protected CDA_SECTION_DGN_RETRO_DATA(string DataName) : base(DataName) { }
		protected CDA_SECTION_DGN_RETRO_DATA(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
		/// <summary>
		/// The base class takes SerializationInfo, so this constructor is needed to restore a
		/// serialized section.
		/// </summary>
		protected CDA_SECTION_DGN_RETRO_DATA(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// The base produces instances through these overrides. The casts in GetInstance assume
		/// this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DGN_RETRO_DATA(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DGN_RETRO_DATA(DataName);
		}
		

		//----------------------------------
		// Свойства
		//----------------------------------
		public GuidField CdaSectionDgnRetroDataID
		{
			get { return (GuidField)this.Fields[aCdaSectionDgnRetroDataID]; }
		}
		
		public CDA_DOCUMENT_ONKO_RETRO_DATA CdaDocumentOnkoRetroData
		{
			get { return (CDA_DOCUMENT_ONKO_RETRO_DATA)this.Fields[pCdaDocumentOnkoRetroData].Value; }
			set {this.Fields[pCdaDocumentOnkoRetroData].Value = value;}
		}
		
		/// <summary>
		/// Both lists return the field itself, so changes to them change the section.
		/// </summary>
		public ChildList CdaMainDgnRetroDatas
		{
			get { return (ChildList)this.Fields[cCdaMainDgnRetroDatas]; }
		}
		
		public ChildList CdaConcomDngRetroDatas
		{
			get { return (ChildList)this.Fields[cCdaConcomDngRetroDatas]; }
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
		public static CDA_SECTION_DGN_RETRO_DATA GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the base's own scope. A bool argument picks this overload over
			// the primaryKey one.
			if (apartment == null)
				return (CDA_SECTION_DGN_RETRO_DATA)BaseObject.GetInstance(_Entity,isNew);
			
			return (CDA_SECTION_DGN_RETRO_DATA)apartment.GetInstance(_Entity,isNew);
		}
		
		/// <summary>
		/// Получить новый или существующий объект заданной секции "Диагнозы"
		/// </summary>
		/// <param name="primaryKey">Указывает какой объект должен быть получен</param>
		/// <param name="apartment">Указывает интервал видимости объекта. Если не указан или указано значение совпадающее с AllocatedInProcess,
		/// то будет создан объект помещающийся в собственный интервал видимости,иначе будет создан в указанном</param>
		/// <returns>Конкретный экземпляр секции. Тот-же что был передан в метод</returns>
		public static CDA_SECTION_DGN_RETRO_DATA GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
				return (CDA_SECTION_DGN_RETRO_DATA)BaseObject.GetInstance(_Entity,primaryKey);
			
			return (CDA_SECTION_DGN_RETRO_DATA)apartment.GetInstance(_Entity,primaryKey);
		}
		
		//----------------------------------
		// Проверка состояния и верификация
		//----------------------------------
		public static readonly StepString siaCdaSectionDgnRetroDataID = new StepString(aCdaSectionDgnRetroDataID);
		public static readonly StepString sipCdaDocumentOnkoRetroData = new StepString(pCdaDocumentOnkoRetroData);
		public static readonly StepString sicCdaMainDgnRetroDatas = new StepString(cCdaMainDgnRetroDatas);
		public static readonly StepString sicCdaConcomDngRetroDatas = new StepString(cCdaConcomDngRetroDatas);

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
        	PathsCollection paths = base.GetRequiredAttributes(context);

        	// Requirements for both lists are nested when validating, including the optional
        	// concomitant list. They apply only to entries that are actually present.
        	if (context is ValidationContext) { 
	    		paths.GetCollection(sicCdaMainDgnRetroDatas).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_MAIN_DGN_RETRO_DATA", context));
	    		paths.GetCollection(sicCdaConcomDngRetroDatas).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_CONCOM_DNG_RETRO_DATA", context));
        	}
        		
        	return paths;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
        	ValidateErrorsCollection e = base.InternalValidate(context);
        	
	      	// A missing main diagnosis is an error on its collection, and main entries are
	      	// validated only when some exist.
	      	if (CdaMainDgnRetroDatas.Count == 0) {
	        	e[this, sicCdaMainDgnRetroDatas] = "Обязательное поле";
	        }else
	        	Validate(context, sicCdaMainDgnRetroDatas, e);
	        	
	      	// An empty concomitant list is valid. Its entries are checked only when present, into
	      	// the same error collection.
	      	if (CdaConcomDngRetroDatas.Count > 0) {
	        	Validate(context, sicCdaConcomDngRetroDatas, e);
	        }
	        	
			return e;
		}
	}
}
