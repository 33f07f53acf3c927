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
	/// Diagnoses section of a pre-operative epicrisis. It links to its parent document and must
	/// hold at least one diagnosis entry to pass validation.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DGN_PREOP_EPICRIS : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields, each spelled exactly as it is looked up. The prefix matches the read:
		/// a for the GuidField, p for the parent reference, c for the ChildList.
		/// </summary>
		public const string aCdaSectionDgnPreopEpicrisID = "CdaSectionDgnPreopEpicrisID";
		public const string pCdaDocPreopEpicris = "CdaDocPreopEpicris";
		public const string cCdaDgnChildStageEpicrisiss = "CdaDgnChildStageEpicrisiss";
		public const string ObjectDescription = "Диагнозы";
		/// <summary>
		/// The parameterless constructor and both GetInstance overloads resolve the entity by this
		/// name.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DGN_PREOP_EPICRIS";
		
		public CDA_SECTION_DGN_PREOP_EPICRIS() : base(_Entity) { }
		
		protected CDA_SECTION_DGN_PREOP_EPICRIS(string DataName) : base(DataName) { }
		protected CDA_SECTION_DGN_PREOP_EPICRIS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
		/// <summary>
		/// The base takes SerializationInfo, so this type needs the matching constructor to be
		/// deserialized.
		/// </summary>
		protected CDA_SECTION_DGN_PREOP_EPICRIS(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// These overrides are how the base produces instances. Returning this type keeps the
		/// GetInstance casts valid.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DGN_PREOP_EPICRIS(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DGN_PREOP_EPICRIS(DataName);
		}
		

		//----------------------------------
		// Свойства
		//----------------------------------
		public GuidField CdaSectionDgnPreopEpicrisID
		{
			get { return (GuidField)this.Fields[aCdaSectionDgnPreopEpicrisID]; }
		}
		
		public CDA_DOC_PREOP_EPICRIS CdaDocPreopEpicris
		{
			get { return (CDA_DOC_PREOP_EPICRIS)this.Fields[pCdaDocPreopEpicris].Value; }
			set {this.Fields[pCdaDocPreopEpicris].Value = value;}
		}
		
		/// <summary>
		/// Returns the field itself, so edits to it change the section's entries.
		/// </summary>
		public ChildList CdaDgnChildStageEpicrisiss
		{
			get { return (ChildList)this.Fields[cCdaDgnChildStageEpicrisiss]; }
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
		public static CDA_SECTION_DGN_PREOP_EPICRIS GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the base's own scope. A bool argument selects this overload
			// rather than the primaryKey one.
			if (apartment == null)
				return (CDA_SECTION_DGN_PREOP_EPICRIS)BaseObject.GetInstance(_Entity,isNew);
			
			return (CDA_SECTION_DGN_PREOP_EPICRIS)apartment.GetInstance(_Entity,isNew);
		}
		
		/// <summary>
		/// Получить новый или существующий объект заданной секции "Диагнозы"
		/// </summary>
		/// <param name="primaryKey">Указывает какой объект должен быть получен</param>
		/// <param name="apartment">Указывает интервал видимости объекта. Если не указан или указано значение совпадающее с AllocatedInProcess,
		/// то будет создан объект помещающийся в собственный интервал видимости,иначе будет создан в указанном</param>
		/// <returns>Конкретный экземпляр секции. Тот-же что был передан в метод</returns>
		public static CDA_SECTION_DGN_PREOP_EPICRIS GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
				return (CDA_SECTION_DGN_PREOP_EPICRIS)BaseObject.GetInstance(_Entity,primaryKey);
			
			return (CDA_SECTION_DGN_PREOP_EPICRIS)apartment.GetInstance(_Entity,primaryKey);
		}
		
		//----------------------------------
		// Проверка состояния и верификация
		//----------------------------------
		public static readonly StepString siaCdaSectionDgnPreopEpicrisID = new StepString(aCdaSectionDgnPreopEpicrisID);
		public static readonly StepString sipCdaDocPreopEpicris = new StepString(pCdaDocPreopEpicris);
		public static readonly StepString sicCdaDgnChildStageEpicrisiss = new StepString(cCdaDgnChildStageEpicrisiss);

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
        	PathsCollection paths = base.GetRequiredAttributes(context);

        	// Entry requirements are nested only when validating. Other contexts get the base
        	// paths alone.
        	if (context is ValidationContext) { 
	    		// The entity named here must be the type of the entries in
	    		// CdaDgnChildStageEpicrisiss.
	    		paths.GetCollection(sicCdaDgnChildStageEpicrisiss).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DGN_CHILD_STAGE_EPICRISIS", context));
        	}
        		
        	return paths;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
        	ValidateErrorsCollection e = base.InternalValidate(context);
        	
	      	// An empty list is reported on the collection, and entries are validated only when
	      	// some exist. Their errors go into the same collection as the base errors.
	      	if (CdaDgnChildStageEpicrisiss.Count == 0) {
	        	e[this, sicCdaDgnChildStageEpicrisiss] = "Обязательное поле";
	        }else
	        	Validate(context, sicCdaDgnChildStageEpicrisiss, e);
	        	
			return e;
		}
	}
}
