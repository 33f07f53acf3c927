/*
 * Defines a diagnosis-section entity holding the main diagnosis text, its code and group
 * description, the same three items for a disability-causing disease, and a yes/no flag, all kept
 * in named entries of the inherited Fields collection. The object also holds a reference to a
 * CDA_SANATORIUM_TREATMENT_CERTIFICATE and a child list of concomitant diseases. Instances come
 * from the static GetInstance methods. The KernelGetObject overrides build objects of this type.
 * Initialize gives the flag a default of false. In a validation context the required paths reach
 * into the children, and the children are validated only when the list is not empty.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	#region CDA_SECTION_DGN_SANATORIUM

	//*****************************************************
	//* 		Сущность CDA_SECTION_DGN_SANATORIUM
	//*****************************************************
    [Serializable()]
	public class CDA_SECTION_DGN_SANATORIUM: AKUZDataObject
	{
		/// <summary>
		/// Field names used as keys into Fields; every accessor below depends on these exact
		/// strings.
		/// </summary>
		public const string aDgnDesc = "DgnDesc";
		public const string aDgnMKBCode = "DgnMKBCode";
		public const string aDgnMKBDesc = "DgnMKBDesc";
		public const string aDisabilityDgnMKBCode = "DisabilityDgnMKBCode";
		public const string aDisabilityMKBDesc = "DisabilityMKBDesc";
		public const string aSpinalCordOrBrainInjuresConnection = "SpinalCordOrBrainInjuresConnection";
		public const string aDisabilityDgnDesc = "DisabilityDgnDesc";
		public const string aCdaSectionDgnSanatoriumID = "CdaSectionDgnSanatoriumID";
		public const string pCdaSanatoriumTreatmentCertificate = "CdaSanatoriumTreatmentCertificate";
		public const string cCdaConcomitantDiseasess = "CdaConcomitantDiseasess";
		public const string ObjectDescription = "Диагнозы";
		public const string _Entity = "AKUZ.CDA_SECTION_DGN_SANATORIUM";
		/// <summary>
		/// Step wrappers of the same names, used as path steps in GetRequiredAttributes and as keys
		/// into the validation error collection.
		/// </summary>
		public readonly static StepString siaDgnDesc = new StepString(aDgnDesc);
		public readonly static StepString siaDgnMKBCode = new StepString(aDgnMKBCode);
		public readonly static StepString siaDgnMKBDesc = new StepString(aDgnMKBDesc);
		public readonly static StepString siaDisabilityDgnMKBCode = new StepString(aDisabilityDgnMKBCode);
		public readonly static StepString siaDisabilityMKBDesc = new StepString(aDisabilityMKBDesc);
		public readonly static StepString siaSpinalCordOrBrainInjuresConnection = new StepString(aSpinalCordOrBrainInjuresConnection);
		public readonly static StepString siaDisabilityDgnDesc = new StepString(aDisabilityDgnDesc);
		public readonly static StepString siaCdaSectionDgnSanatoriumID = new StepString(aCdaSectionDgnSanatoriumID);
		public readonly static StepString sipCdaSanatoriumTreatmentCertificate = new StepString(pCdaSanatoriumTreatmentCertificate);
		public readonly static StepString sicCdaConcomitantDiseasess = new StepString(cCdaConcomitantDiseasess);

		/// <summary>
		/// Public constructor binds the object to the _Entity name.
		/// </summary>
		public CDA_SECTION_DGN_SANATORIUM():
			base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived type supply its own entity name instead of _Entity.
		/// </summary>
		protected CDA_SECTION_DGN_SANATORIUM(String DataName):
			base(DataName)
		{
		}
		
		///<summary>
		///Конструктор для создания объекта без его инициализации
		///</summary>
		protected CDA_SECTION_DGN_SANATORIUM(IObjectDescription od, Apartment apartment, object pkValue):
			base(od, apartment, pkValue)
		{
		}


		/// <summary>
		/// Deserialization constructor for the [Serializable] type; it only forwards to the base
		/// class.
		/// </summary>
		protected CDA_SECTION_DGN_SANATORIUM(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		/// <summary>
		/// Overrides of the base factory hooks, so the objects they produce are of this type rather
		/// than the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,object pkValue)
		{
			return new CDA_SECTION_DGN_SANATORIUM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Carries over this instance's DataName, not _Entity, so a name given through the
			// protected constructor is kept.
			return new CDA_SECTION_DGN_SANATORIUM(DataName);
		}
		
		///<summary>
		///Диагноз основного заболевания в соответствии с МКБ-10
		///</summary>
		public StringField DgnDesc
		{
			// Like the other field accessors, this hands back the StringField object itself, so
			// callers read or write its Value. An entry of another type would throw on the cast.
			get{ return (StringField) Fields[aDgnDesc]; }
		}
		
		///<summary>
		///Код заболевания
		///</summary>
		public StringField DgnMKBCode
		{
			get{ return (StringField) Fields[aDgnMKBCode]; }
		}
		
		///<summary>
		///Название группы заболеваний
		///</summary>
		public StringField DgnMKBDesc
		{
			get{ return (StringField) Fields[aDgnMKBDesc]; }
		}
		
		///<summary>
		///Код заболевания, вызвавшего наступление инвалидности
		///</summary>
		public StringField DisabilityDgnMKBCode
		{
			get{ return (StringField) Fields[aDisabilityDgnMKBCode]; }
		}
		
		///<summary>
		///Название группы заболеваний, вызвавшей наступление инвалидности
		///</summary>
		public StringField DisabilityMKBDesc
		{
			get{ return (StringField) Fields[aDisabilityMKBDesc]; }
		}
		
		///<summary>
		///Признак: инвалидность в связи с травмой спинного и головного мозга?
		///</summary>
		public BoolField SpinalCordOrBrainInjuresConnection
		{
			// Unlike the string fields, this flag starts with a value: Initialize sets it to false
			// on a newly created object.
			get{ return (BoolField) Fields[aSpinalCordOrBrainInjuresConnection]; }
		}
		
		///<summary>
		///Диагноз заболевания, вызвавшего наступление инвалидности в соответствии с МКБ-10
		///</summary>
		public StringField DisabilityDgnDesc
		{
			get{ return (StringField) Fields[aDisabilityDgnDesc]; }
		}
		
		public GuidField CdaSectionDgnSanatoriumID
		{
			// Returns the GuidField object itself, not the Guid.
			get{ return (GuidField) Fields[aCdaSectionDgnSanatoriumID]; }
		}
		
		///<summary>
		///Ссылка на путевку-лист
		///</summary>
		///<remarks>AKUZ.CDA_SANATORIUM_TREATMENT_CERTIFICATE</remarks>
		public CDA_SANATORIUM_TREATMENT_CERTIFICATE CdaSanatoriumTreatmentCertificate
		{
			// Reads the reference through the field's Value: null stays null, and an object of
			// another type throws InvalidCastException.
			get { return (CDA_SANATORIUM_TREATMENT_CERTIFICATE) Fields[pCdaSanatoriumTreatmentCertificate].Value;}
			set { Fields[pCdaSanatoriumTreatmentCertificate].Value = value; }
		}

		///<summary>
		///коллекция сопутствующих заболеваний
		///</summary>
		public ChildList CdaConcomitantDiseasess
		{
			// The child list is not required: InternalValidate adds no error when it is empty.
			get { return (ChildList) Fields[cCdaConcomitantDiseasess]; }
		}


		///<summary>
		///Получить/создать новый экземпляр сущности CDA_SECTION_DGN_SANATORIUM
		///</summary>
		///<param name="isNew"> false если получаем из базы существующий объект</param>
		///<param name="apartment">Раздел</param>
		public static CDA_SECTION_DGN_SANATORIUM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the inherited static factory is asked; otherwise the given
			// apartment is, and the result is cast to this type.
			if(apartment == null) return (CDA_SECTION_DGN_SANATORIUM) GetInstance(_Entity, isNew);
			else return (CDA_SECTION_DGN_SANATORIUM) apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Key-based overload; a key whose compile-time type is bool selects the bool overload
		/// instead, so it must be passed as object.
		/// </summary>
		public static CDA_SECTION_DGN_SANATORIUM GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null) return (CDA_SECTION_DGN_SANATORIUM) GetInstance(_Entity, primaryKey);
			else return (CDA_SECTION_DGN_SANATORIUM) apartment.GetInstance(_Entity, primaryKey);
		}
		

		
		///<summary>
		///Инициализация полей вновь созданного объекта (или обновление полей, которые не могут быть вычислены на сервере)
		///</summary>
		protected override void Initialize()
		{
			// The default is written before base.Initialize runs, so the base initialization
			// already sees the flag as false.
			SpinalCordOrBrainInjuresConnection.Value = false;
			base.Initialize();
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection reqAttr = base.GetRequiredAttributes(context);
			// Only in a validation context the required attributes of the concomitant-disease
			// entity are nested under the child-list step; other contexts return the base set
			// unchanged.
			if(context is ValidationContext)
			{
				reqAttr.GetCollection(sicCdaConcomitantDiseasess).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_CONCOMITANT_DISEASES", context));
			}
			
			return reqAttr;
		}

		protected override ValidateErrorsCollection  InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// Children are validated only when at least one exists; for example, zero children
			// means only the base errors are returned, and three children means Validate runs over
			// the list.
			if(CdaConcomitantDiseasess.Count > 0)
			{
				Validate(context, sicCdaConcomitantDiseasess, errors);
			}
			
			return errors;
		}
		
		#region описание свойства сущности AKUZ.CDA_SECTION_DGN_SANATORIUM.CdaSanatoriumTreatmentCertificate
		/// <summary>
		/// является ссылкой на сущность CDA_SANATORIUM_TREATMENT_CERTIFICATE
		/// </summary>
		#endregion
	}
	#endregion CDA_SECTION_DGN_SANATORIUM
}
