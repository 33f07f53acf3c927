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
	/// Diagnosis section for cancer-care documents. It has three parent references, and validation
	/// here checks none of them. It only requires the list of nosological diagnoses to be
	/// non-empty.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DGN_ONKO : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields. The prefix tells how each field is read: a for the GuidField, p for a
		/// parent reference, c for the ChildList.
		/// </summary>
		public const string aCdaSectionDgnOnkoID = "CdaSectionDgnOnkoID";
		public const string pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5";
		public const string pCdaNewlyMalignantNeoplazmNotOnko = "CdaNewlyMalignantNeoplazmNotOnko";
		public const string pCdaOnkoConsultationProtocolV4 = "CdaOnkoConsultationProtocolV4";
		public const string cCdaDgnNosologicalOnkos = "CdaDgnNosologicalOnkos";
		public const string ObjectDescription = "Секция диагноза ОНКО";
		/// <summary>
		/// The public constructor and both GetInstance overloads share this entity name.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DGN_ONKO";
		
		public CDA_SECTION_DGN_ONKO() : base(_Entity) { }
		
		protected CDA_SECTION_DGN_ONKO(string DataName) : base(DataName) { }
		protected CDA_SECTION_DGN_ONKO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
		/// <summary>
		/// The base class takes SerializationInfo, so this constructor is needed to restore a
		/// serialized section.
		/// </summary>
		protected CDA_SECTION_DGN_ONKO(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// The base builds instances through these overrides. The casts in GetInstance rely on this
		/// type being returned.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DGN_ONKO(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DGN_ONKO(DataName);
		}
		

		//----------------------------------
		// Свойства
		//----------------------------------
		public GuidField CdaSectionDgnOnkoID
		{
			get { return (GuidField)this.Fields[aCdaSectionDgnOnkoID]; }
		}
		
		/// <summary>
		/// The three parent references are separate fields. Nothing in this class keeps them
		/// consistent with one another, and each getter's cast fails if its field holds another
		/// type.
		/// </summary>
		public EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5
		{
			get { return (EHR_RUS_APKE6AR2V5)this.Fields[pEhrRusApke6ar2v5].Value; }
			set {this.Fields[pEhrRusApke6ar2v5].Value = value;}
		}
		
		public CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO CdaNewlyMalignantNeoplazmNotOnko
		{
			get { return (CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO)this.Fields[pCdaNewlyMalignantNeoplazmNotOnko].Value; }
			set {this.Fields[pCdaNewlyMalignantNeoplazmNotOnko].Value = value;}
		}
		
		public CDA_ONKO_CONSULTATION_PROTOCOL_V4 CdaOnkoConsultationProtocolV4
		{
			get { return (CDA_ONKO_CONSULTATION_PROTOCOL_V4)this.Fields[pCdaOnkoConsultationProtocolV4].Value; }
			set {this.Fields[pCdaOnkoConsultationProtocolV4].Value = value;}
		}
		
		/// <summary>
		/// Returns the field itself, so changes to it change this section's diagnoses.
		/// </summary>
		public ChildList CdaDgnNosologicalOnkos
		{
			get { return (ChildList)this.Fields[cCdaDgnNosologicalOnkos]; }
		}
		
		//----------------------------------
		// Статические методы
		//----------------------------------
		/// <summary>
		/// Получить новый или существующий объект заданной секции "Секция диагноза ОНКО"
		/// </summary>
		/// <param name="isNew">Если истина, то будет создан новый объект, иначе будет попытка получить ранее созданный объект
		/// Если попытка получить существующий объект окажется неудачной, будет создан новый объект</param>
		/// <param name="apartment">Указывает интервал видимости объекта. Если не указан или указано значение совпадающее с AllocatedInProcess,
		/// то будет создан объект помещающийся в собственный интервал видимости,иначе будет создан в указанном</param>
		/// <returns>Конкретный экземпляр секции</returns>
		public static CDA_SECTION_DGN_ONKO GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// With no apartment, the base's own scope is used. Passing a bool literal picks this
			// overload over the primaryKey one.
			if (apartment == null)
				return (CDA_SECTION_DGN_ONKO)BaseObject.GetInstance(_Entity,isNew);
			
			return (CDA_SECTION_DGN_ONKO)apartment.GetInstance(_Entity,isNew);
		}
		
		/// <summary>
		/// Получить новый или существующий объект заданной секции "Секция диагноза ОНКО"
		/// </summary>
		/// <param name="primaryKey">Указывает какой объект должен быть получен</param>
		/// <param name="apartment">Указывает интервал видимости объекта. Если не указан или указано значение совпадающее с AllocatedInProcess,
		/// то будет создан объект помещающийся в собственный интервал видимости,иначе будет создан в указанном</param>
		/// <returns>Конкретный экземпляр секции. Тот-же что был передан в метод</returns>
		public static CDA_SECTION_DGN_ONKO GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
				return (CDA_SECTION_DGN_ONKO)BaseObject.GetInstance(_Entity,primaryKey);
			
			return (CDA_SECTION_DGN_ONKO)apartment.GetInstance(_Entity,primaryKey);
		}
		
		//----------------------------------
		// Проверка состояния и верификация
		//----------------------------------
		public static readonly StepString siaCdaSectionDgnOnkoID = new StepString(aCdaSectionDgnOnkoID);
		public static readonly StepString sipEhrRusApke6ar2v5 = new StepString(pEhrRusApke6ar2v5);
		public static readonly StepString sipCdaNewlyMalignantNeoplazmNotOnko = new StepString(pCdaNewlyMalignantNeoplazmNotOnko);
		public static readonly StepString sipCdaOnkoConsultationProtocolV4 = new StepString(pCdaOnkoConsultationProtocolV4);
		public static readonly StepString sicCdaDgnNosologicalOnkos = new StepString(cCdaDgnNosologicalOnkos);

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
        	PathsCollection paths = base.GetRequiredAttributes(context);

        	// Nested requirements of the nosological entries are added only when validating. Other
        	// contexts see the base paths alone.
        	if (context is ValidationContext) { 
	    		paths.GetCollection(sicCdaDgnNosologicalOnkos).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DGN_NOSOLOGICAL_ONKO", context));
        	}
        		
        	return paths;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
        	ValidateErrorsCollection e = base.InternalValidate(context);
        	
	      	// This is the same rule as the sibling sections with the branches swapped. Entries are
	      	// validated only when present, and an empty list is reported on the collection.
	      	if (CdaDgnNosologicalOnkos.Count > 0)
	        	Validate(context, sicCdaDgnNosologicalOnkos, e);
	        else
	        	e[this, sicCdaDgnNosologicalOnkos] = "Обязательное поле";
		
			return e;
		}
	}
}
