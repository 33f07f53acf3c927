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
	/// Diagnosis section of a protocol extract. It links to its parent document and requires at
	/// least one diagnosis entry.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DGN_PROTOCOLEXTRACT : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields. The prefix follows the read: a for the GuidField, p for the parent
		/// reference, c for the ChildList.
		/// </summary>
		public const string aCdaSectionDgnProtocolextractID = "CdaSectionDgnProtocolextractID";
		public const string pCdaDocumentProtocolextract = "CdaDocumentProtocolextract";
		public const string cCdaDgnProtocolextracts = "CdaDgnProtocolextracts";
		/// <summary>
		/// Display name, also quoted in the GetInstance summaries. It is singular here, while the
		/// sibling sections use the plural.
		/// </summary>
		public const string ObjectDescription = "Диагноз";
		/// <summary>
		/// Shared by the public constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DGN_PROTOCOLEXTRACT";
		
		public CDA_SECTION_DGN_PROTOCOLEXTRACT() : base(_Entity) { }
		
		protected CDA_SECTION_DGN_PROTOCOLEXTRACT(string DataName) : base(DataName) { }
		protected CDA_SECTION_DGN_PROTOCOLEXTRACT(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
		/// <summary>
		/// Required to deserialize, because the base class takes SerializationInfo.
		/// </summary>
		protected CDA_SECTION_DGN_PROTOCOLEXTRACT(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// The base creates instances through these overrides. The casts in GetInstance rely on
		/// getting this type back.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DGN_PROTOCOLEXTRACT(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DGN_PROTOCOLEXTRACT(DataName);
		}
		

		//----------------------------------
		// Свойства
		//----------------------------------
		public GuidField CdaSectionDgnProtocolextractID
		{
			get { return (GuidField)this.Fields[aCdaSectionDgnProtocolextractID]; }
		}
		
		public CDA_DOCUMENT_PROTOCOLEXTRACT CdaDocumentProtocolextract
		{
			get { return (CDA_DOCUMENT_PROTOCOLEXTRACT)this.Fields[pCdaDocumentProtocolextract].Value; }
			set {this.Fields[pCdaDocumentProtocolextract].Value = value;}
		}
		
		/// <summary>
		/// Returns the field itself rather than a copy, so changes affect the section.
		/// </summary>
		public ChildList CdaDgnProtocolextracts
		{
			get { return (ChildList)this.Fields[cCdaDgnProtocolextracts]; }
		}
		
		//----------------------------------
		// Статические методы
		//----------------------------------
		/// <summary>
		/// Получить новый или существующий объект заданной секции "Диагноз"
		/// </summary>
		/// <param name="isNew">Если истина, то будет создан новый объект, иначе будет попытка получить ранее созданный объект
		/// Если попытка получить существующий объект окажется неудачной, будет создан новый объект</param>
		/// <param name="apartment">Указывает интервал видимости объекта. Если не указан или указано значение совпадающее с AllocatedInProcess,
		/// то будет создан объект помещающийся в собственный интервал видимости,иначе будет создан в указанном</param>
		/// <returns>Конкретный экземпляр секции</returns>
		public static CDA_SECTION_DGN_PROTOCOLEXTRACT GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the base's own scope. GetInstance() with no arguments
			// binds here, because primaryKey has no default.
			if (apartment == null)
				return (CDA_SECTION_DGN_PROTOCOLEXTRACT)BaseObject.GetInstance(_Entity,isNew);
			
			return (CDA_SECTION_DGN_PROTOCOLEXTRACT)apartment.GetInstance(_Entity,isNew);
		}
		
		/// <summary>
		/// Получить новый или существующий объект заданной секции "Диагноз"
		/// </summary>
		/// <param name="primaryKey">Указывает какой объект должен быть получен</param>
		/// <param name="apartment">Указывает интервал видимости объекта. Если не указан или указано значение совпадающее с AllocatedInProcess,
		/// то будет создан объект помещающийся в собственный интервал видимости,иначе будет создан в указанном</param>
		/// <returns>Конкретный экземпляр секции. Тот-же что был передан в метод</returns>
		public static CDA_SECTION_DGN_PROTOCOLEXTRACT GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
				return (CDA_SECTION_DGN_PROTOCOLEXTRACT)BaseObject.GetInstance(_Entity,primaryKey);
			
			return (CDA_SECTION_DGN_PROTOCOLEXTRACT)apartment.GetInstance(_Entity,primaryKey);
		}
		
		//----------------------------------
		// Проверка состояния и верификация
		//----------------------------------
		public static readonly StepString siaCdaSectionDgnProtocolextractID = new StepString(aCdaSectionDgnProtocolextractID);
		public static readonly StepString sipCdaDocumentProtocolextract = new StepString(pCdaDocumentProtocolextract);
		public static readonly StepString sicCdaDgnProtocolextracts = new StepString(cCdaDgnProtocolextracts);

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
        	PathsCollection paths = base.GetRequiredAttributes(context);

        	// Protocol-extract entry requirements are nested under the collection only for a
        	// ValidationContext.
        	if (context is ValidationContext) { 
	    		// Must name the entity of the entries held in CdaDgnProtocolextracts.
	    		paths.GetCollection(sicCdaDgnProtocolextracts).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DGN_PROTOCOLEXTRACT", context));
        	}
        		
        	return paths;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
        	ValidateErrorsCollection e = base.InternalValidate(context);
        	
	      	// An empty list adds a required-field error and skips entry validation. Otherwise,
	      	// entry errors are added after the base errors.
	      	if (CdaDgnProtocolextracts.Count == 0) {
	        	e[this, sicCdaDgnProtocolextracts] = "Обязательное поле";
	        }else
	        	Validate(context, sicCdaDgnProtocolextracts, e);
	        	
			return e;
		}
	}
}
