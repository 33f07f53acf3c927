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
	/// Diagnoses section of a poisoning notification. Validation fails unless it holds at least one
	/// diagnosis entry.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DGN_POISONING : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields, prefixed by how each field is read: a for the GuidField, p for the
		/// parent reference, c for the ChildList.
		/// </summary>
		public const string aCdaSectionDgnPoisoningID = "CdaSectionDgnPoisoningID";
		public const string pCdaPoisoningNotification = "CdaPoisoningNotification";
		public const string cCdaDgnPoisonings = "CdaDgnPoisonings";
		public const string ObjectDescription = "Диагнозы";
		/// <summary>
		/// The public constructor and both GetInstance calls depend on this entity name.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DGN_POISONING";
		
		public CDA_SECTION_DGN_POISONING() : base(_Entity) { }
		
		protected CDA_SECTION_DGN_POISONING(string DataName) : base(DataName) { }
		protected CDA_SECTION_DGN_POISONING(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
		/// <summary>
		/// Needed for deserialization, because the base class takes part in SerializationInfo-based
		/// serialization.
		/// </summary>
		protected CDA_SECTION_DGN_POISONING(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// The base creates objects through these overrides. The casts in GetInstance assume this
		/// type comes back.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DGN_POISONING(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DGN_POISONING(DataName);
		}
		

		//----------------------------------
		// Свойства
		//----------------------------------
		public GuidField CdaSectionDgnPoisoningID
		{
			get { return (GuidField)this.Fields[aCdaSectionDgnPoisoningID]; }
		}
		
		public CDA_POISONING_NOTIFICATION CdaPoisoningNotification
		{
			get { return (CDA_POISONING_NOTIFICATION)this.Fields[pCdaPoisoningNotification].Value; }
			set {this.Fields[pCdaPoisoningNotification].Value = value;}
		}
		
		/// <summary>
		/// The live child field. Adding to it adds entries to the section.
		/// </summary>
		public ChildList CdaDgnPoisonings
		{
			get { return (ChildList)this.Fields[cCdaDgnPoisonings]; }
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
		public static CDA_SECTION_DGN_POISONING GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the base's own scope. GetInstance() with no arguments binds
			// here, because the primaryKey overload has no default.
			if (apartment == null)
				return (CDA_SECTION_DGN_POISONING)BaseObject.GetInstance(_Entity,isNew);
			
			return (CDA_SECTION_DGN_POISONING)apartment.GetInstance(_Entity,isNew);
		}
		
		/// <summary>
		/// Получить новый или существующий объект заданной секции "Диагнозы"
		/// </summary>
		/// <param name="primaryKey">Указывает какой объект должен быть получен</param>
		/// <param name="apartment">Указывает интервал видимости объекта. Если не указан или указано значение совпадающее с AllocatedInProcess,
		/// то будет создан объект помещающийся в собственный интервал видимости,иначе будет создан в указанном</param>
		/// <returns>Конкретный экземпляр секции. Тот-же что был передан в метод</returns>
		public static CDA_SECTION_DGN_POISONING GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
				return (CDA_SECTION_DGN_POISONING)BaseObject.GetInstance(_Entity,primaryKey);
			
			return (CDA_SECTION_DGN_POISONING)apartment.GetInstance(_Entity,primaryKey);
		}
		
		//----------------------------------
		// Проверка состояния и верификация
		//----------------------------------
		public static readonly StepString siaCdaSectionDgnPoisoningID = new StepString(aCdaSectionDgnPoisoningID);
		public static readonly StepString sipCdaPoisoningNotification = new StepString(pCdaPoisoningNotification);
		public static readonly StepString sicCdaDgnPoisonings = new StepString(cCdaDgnPoisonings);

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
        	PathsCollection paths = base.GetRequiredAttributes(context);

        	// The poisoning entry requirements are nested under the collection only for a
        	// ValidationContext.
        	if (context is ValidationContext) { 
	    		// Must name the entity of the entries in CdaDgnPoisonings.
	    		paths.GetCollection(sicCdaDgnPoisonings).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DGN_POISONING", context));
        	}
        		
        	return paths;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
        	ValidateErrorsCollection e = base.InternalValidate(context);
        	
	      	// The message here asks the user to enter diagnoses, unlike the plain required-field
	      	// text used elsewhere. As in the other sections, an empty list skips entry validation.
	      	if (CdaDgnPoisonings.Count == 0)
	        	e[this, sicCdaDgnPoisonings] = "Введите диагнозы";
	        else
	        	Validate(context, sicCdaDgnPoisonings, e);
	        	
			return e;
		}
	}
}
