/*
 * Defines two persisted entities, a newborn record made of document sections and a newborn child
 * record with personal data, dates and linked objects, both built on AKUZDataObject and read
 * through its string-keyed Fields collection. In each class a name constant is the key for the
 * typed property, the static StepString descriptor and the validation error slot, so those three
 * always refer to the same field. Instances come from the static GetInstance overloads, which go
 * either to BaseObject or to a given Apartment, and the base class calls the KernelGetObject
 * overrides when it needs a concrete object. Validation starts from the base result, adds a
 * "required field" error for each mandatory link that is null, and merges the Validate results of
 * the linked objects that are present.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

using STOR.Entities;
using PHARM.Entities;
using VMP.Entities;
using SELSARIA.Entities;
using VCLib.Common;
using OBSC.Entities;
using EHR.Entities;
using System.Data.Sql;
using System.Data.SqlClient;
using FIAS.Entities;


namespace AKUZ.Entities{
	/// <summary>
	/// A newborn record made of document sections, each held as a linked object in Fields; among
	/// the links only the scores section is mandatory in InternalValidate, and then only when a
	/// validation context is given.
	/// </summary>
	[Serializable()]
	public class CDA_NEWBORN : AKUZDataObject 
	{
		#region Поля описания
		/// <summary>
		/// Each constant is the key used with Fields[...] in the matching property and is wrapped
		/// in a StepString below, so changing a value here moves the property, the descriptor and
		/// the validation error key together.
		/// </summary>
		public const string   aCdaNewbornID = "CdaNewbornID";
		public const string   pCdaSectionLabodeliMaternityEpicrisis = "CdaSectionLabodeliMaternityEpicrisis";
		public const string   pCdaSectionNbinfoNewborn = "CdaSectionNbinfoNewborn";
		public const string   pCdaVitalparamMeasuring = "CdaVitalparamMeasuring";
		public const string   lCdaSectionImmNewborn = "CdaSectionImmNewborn";
		public const string   lCdaSectionAllNewborn = "CdaSectionAllNewborn";
		public const string   lCdaSectionServicesNewborn = "CdaSectionServicesNewborn";
		public const string   lCdaSectionRegimeNewborn = "CdaSectionRegimeNewborn";
		public const string   lCdaSectionProcedureNewborn = "CdaSectionProcedureNewborn";
		public const string   lCdaSectionProcNewborn = "CdaSectionProcNewborn";
		public const string   lCdaSumNewbornRenmezo = "CdaSumNewbornRenmezo";
		public const string   lCdaSectionOperationNewborn = "CdaSectionOperationNewborn";
		public const string   lCdaScoresNewborn = "CdaScoresNewborn";
	
		/// <summary>
		/// Same description text as CDA_NEWBORN_CHILD uses, so it does not tell the two classes
		/// apart.
		/// </summary>
		public const string   ObjectDescription = "Новорожденный";
		/// <summary>
		/// Entity name passed to the base constructor and to both GetInstance factories; the casts
		/// in GetInstance depend on this name producing a CDA_NEWBORN.
		/// </summary>
		public const string   _Entity = "AKUZ.CDA_NEWBORN";
		#endregion


		#region Конструкторы
		/// <summary>
		/// Public constructor that binds the object to _Entity; the protected constructors below
		/// are for subclasses, the factory overrides and deserialization.
		/// </summary>
		public CDA_NEWBORN() : base(_Entity)
		{
		}
		/// <summary>
		/// Lets KernelGetObject() build a new object under the caller's DataName, which may differ
		/// from _Entity when a subclass passed its own name.
		/// </summary>
		protected CDA_NEWBORN(string DataName) : base(DataName)
		{
		}
		/// <summary>
		/// Used only through KernelGetObject(od, apartment, pkValue), where the base supplies the
		/// description, the apartment and the primary key value.
		/// </summary>
		protected CDA_NEWBORN(IObjectDescription od, Apartment apartment, object pkValue) 
			: base (od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Serialization constructor for the [Serializable] class; all restoring is left to the
		/// base.
		/// </summary>
		protected CDA_NEWBORN(System.Runtime.Serialization.SerializationInfo info, 
				System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{		
		}
		
		/// <summary>
		/// Lets the base create a CDA_NEWBORN rather than a plain BaseObject when it loads an
		/// object by description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_NEWBORN(od, apartment, pkValue);
		}
		/// <summary>
		/// Reuses this.DataName rather than _Entity, so an object made this way keeps the entity
		/// name of the object it was created from.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_NEWBORN(this.DataName);
		}	
		#endregion
		#region Конструктор типизированных сущностей
		/// <summary>
		/// <c> Идентификатор новорожденного </c>
		/// </summary>
		public GuidField CdaNewbornID { get{ return (GuidField)Fields[aCdaNewbornID]; }}
		
		/// <summary>
		/// <c> Секция "Роды. Эпикриз для мамы" </c>
		/// </summary>
		public  CDA_SECTION_LABODELI_MATERNITY_EPICRISIS CdaSectionLabodeliMaternityEpicrisis 
		{ 
			// Casts the stored value; a null Value comes back as null, and an object of another
			// type in this field would throw InvalidCastException here.
			get{ return (CDA_SECTION_LABODELI_MATERNITY_EPICRISIS)Fields[pCdaSectionLabodeliMaternityEpicrisis].Value;} 
			// Writes the linked object into the field's Value; no type or null check happens here,
			// so a wrong object only fails on the next get.
			set{  Fields[pCdaSectionLabodeliMaternityEpicrisis].Value = value;} 
		}
		
		/// <summary>
		/// <c> Новорожденный:Общие сведения(только код типа справки)(нерекомендуемый) </c>
		/// </summary>
		public  CDA_SECTION_NBINFO_NEWBORN CdaSectionNbinfoNewborn 
		{ 
			// Same cast-and-return pattern as the other section links; a null here means the
			// section is skipped in InternalValidate.
			get{ return (CDA_SECTION_NBINFO_NEWBORN)Fields[pCdaSectionNbinfoNewborn].Value;} 
			set{  Fields[pCdaSectionNbinfoNewborn].Value = value;} 
		}
		
		/// <summary>
		/// <c> Секция "Жизненно важные параметры" </c>
		/// </summary>
		public  CDA_VITALPARAM_MEASURING CdaVitalparamMeasuring 
		{ 
			get{ return (CDA_VITALPARAM_MEASURING)Fields[pCdaVitalparamMeasuring].Value;} 
			set{  Fields[pCdaVitalparamMeasuring].Value = value;} 
		}
		
		/// <summary>
		/// <c> Список прививок </c>
		/// </summary>
		public  CDA_SECTION_IMM_NEWBORN CdaSectionImmNewborn 
		{ 
			get{ return (CDA_SECTION_IMM_NEWBORN)Fields[lCdaSectionImmNewborn].Value;} 
			set{  Fields[lCdaSectionImmNewborn].Value = value;} 
		}
		
		/// <summary>
		/// <c> Список аллергий </c>
		/// </summary>
		public  CDA_SECTION_ALL_NEWBORN CdaSectionAllNewborn 
		{ 
			get{ return (CDA_SECTION_ALL_NEWBORN)Fields[lCdaSectionAllNewborn].Value;} 
			set{  Fields[lCdaSectionAllNewborn].Value = value;} 
		}
		
		/// <summary>
		/// <c> Оказанные услуги </c>
		/// </summary>
		public  CDA_SECTION_SERVICES_NEWBORN CdaSectionServicesNewborn 
		{ 
			get{ return (CDA_SECTION_SERVICES_NEWBORN)Fields[lCdaSectionServicesNewborn].Value;} 
			set{  Fields[lCdaSectionServicesNewborn].Value = value;} 
		}
		
		/// <summary>
		/// <c> Режим дня </c>
		/// </summary>
		public  CDA_SECTION_REGIME_NEWBORN CdaSectionRegimeNewborn 
		{ 
			get{ return (CDA_SECTION_REGIME_NEWBORN)Fields[lCdaSectionRegimeNewborn].Value;} 
			set{  Fields[lCdaSectionRegimeNewborn].Value = value;} 
		}
		
		/// <summary>
		/// <c> Назначенные процедуры (только сама процедура) </c>
		/// </summary>
		public  CDA_SECTION_PROCEDURE_NEWBORN CdaSectionProcedureNewborn 
		{ 
			get{ return (CDA_SECTION_PROCEDURE_NEWBORN)Fields[lCdaSectionProcedureNewborn].Value;} 
			set{  Fields[lCdaSectionProcedureNewborn].Value = value;} 
		}
		
		/// <summary>
		/// <c> Полная информация о назначенных процедурах </c>
		/// </summary>
		public  CDA_SECTION_PROC_NEWBORN CdaSectionProcNewborn 
		{ 
			get{ return (CDA_SECTION_PROC_NEWBORN)Fields[lCdaSectionProcNewborn].Value;} 
			set{  Fields[lCdaSectionProcNewborn].Value = value;} 
		}
		
		/// <summary>
		/// <c> Информация для формирования суммарного документа </c>
		/// </summary>
		public  CDA_SUM_NEWBORN_RENMEZO CdaSumNewbornRenmezo 
		{ 
			get{ return (CDA_SUM_NEWBORN_RENMEZO)Fields[lCdaSumNewbornRenmezo].Value;} 
			set{  Fields[lCdaSumNewbornRenmezo].Value = value;} 
		}
		
		/// <summary>
		/// <c> Секция "Другие операции и процедуры" </c>
		/// </summary>
		public  CDA_SECTION_OPERATION_NEWBORN CdaSectionOperationNewborn 
		{ 
			get{ return (CDA_SECTION_OPERATION_NEWBORN)Fields[lCdaSectionOperationNewborn].Value;} 
			set{  Fields[lCdaSectionOperationNewborn].Value = value;} 
		}
		
		/// <summary>
		/// <c> Оценки по шкалам (новорожденного) </c>
		/// </summary>
		public  CDA_SECTION_SCORES_NEWBORN CdaScoresNewborn 
		{ 
			// Read twice in InternalValidate, once for the required check and once to validate the
			// section itself.
			get{ return (CDA_SECTION_SCORES_NEWBORN)Fields[lCdaScoresNewborn].Value;} 
			set{  Fields[lCdaScoresNewborn].Value = value;} 
		}
		#endregion
		#region Типизированные функции доступа
		/// <summary>
		/// With no apartment the object comes from the static BaseObject.GetInstance; otherwise the
		/// given Apartment creates it. For example, GetInstance() asks for a new object, while
		/// GetInstance(false, ap) passes isNew false to ap.
		/// </summary>
		public static CDA_NEWBORN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_NEWBORN)BaseObject.GetInstance(_Entity, isNew);
			} else {
				return (CDA_NEWBORN)apartment.GetInstance(_Entity, isNew);
			}
		} 
		/// <summary>
		/// Overload for loading by key; an argument typed bool binds to the overload above, so a
		/// key value must reach this one as some other type (for example a Guid or a variable typed
		/// object).
		/// </summary>
		public static CDA_NEWBORN GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_NEWBORN)BaseObject.GetInstance(_Entity, primaryKey);
			} else {
				return (CDA_NEWBORN)apartment.GetInstance(_Entity, primaryKey);
			}
		} 
		#endregion
		#region дескрипторы атрибутов
		/// <summary>
		/// Descriptors are created once per class from the name constants and serve as path steps
		/// in GetRequiredAttributes and as keys in validation errors.
		/// </summary>
		public static readonly StepString siaCdaNewbornID = new StepString(aCdaNewbornID);
		public static readonly StepString sipCdaSectionLabodeliMaternityEpicrisis = new StepString(pCdaSectionLabodeliMaternityEpicrisis);
		public static readonly StepString sipCdaSectionNbinfoNewborn = new StepString(pCdaSectionNbinfoNewborn);
		public static readonly StepString sipCdaVitalparamMeasuring = new StepString(pCdaVitalparamMeasuring);
		public static readonly StepString silCdaSectionImmNewborn = new StepString(lCdaSectionImmNewborn);
		public static readonly StepString silCdaSectionAllNewborn = new StepString(lCdaSectionAllNewborn);
		public static readonly StepString silCdaSectionServicesNewborn = new StepString(lCdaSectionServicesNewborn);
		public static readonly StepString silCdaSectionRegimeNewborn = new StepString(lCdaSectionRegimeNewborn);
		public static readonly StepString silCdaSectionProcedureNewborn = new StepString(lCdaSectionProcedureNewborn);
		public static readonly StepString silCdaSectionProcNewborn = new StepString(lCdaSectionProcNewborn);
		public static readonly StepString silCdaSumNewbornRenmezo = new StepString(lCdaSumNewbornRenmezo);
		public static readonly StepString silCdaSectionOperationNewborn = new StepString(lCdaSectionOperationNewborn);
		public static readonly StepString silCdaScoresNewborn = new StepString(lCdaScoresNewborn);
		#endregion
		/// <summary>
		/// Only under a ValidationContext does this add anything: for eleven section links it takes
		/// the path collection under the link's step and adds the required attributes of the linked
		/// entity type, so the required set reaches into those sections. The labour epicrisis link
		/// is not expanded here, and outside validation the base result is returned as is.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection baseRa = base.GetRequiredAttributes(context);
			if (context is ValidationContext) { 
				// GetCollection is called with the step descriptor so the nested requirements sit
				// under that link, rather than being added at the top level as CDA_NEWBORN_CHILD
				// does.
				baseRa.GetCollection(sipCdaSectionNbinfoNewborn).Add(BaseObject.GetRequiredAttributes(CDA_SECTION_NBINFO_NEWBORN._Entity, context)); 
				baseRa.GetCollection(sipCdaVitalparamMeasuring).Add(BaseObject.GetRequiredAttributes(CDA_VITALPARAM_MEASURING._Entity, context)); 
				baseRa.GetCollection(silCdaSectionAllNewborn).Add(BaseObject.GetRequiredAttributes(CDA_SECTION_ALL_NEWBORN._Entity, context)); 
				baseRa.GetCollection(silCdaSectionImmNewborn).Add(BaseObject.GetRequiredAttributes(CDA_SECTION_IMM_NEWBORN._Entity, context)); 
				baseRa.GetCollection(silCdaSectionServicesNewborn).Add(BaseObject.GetRequiredAttributes(CDA_SECTION_SERVICES_NEWBORN._Entity, context)); 
				baseRa.GetCollection(silCdaSectionRegimeNewborn).Add(BaseObject.GetRequiredAttributes(CDA_SECTION_REGIME_NEWBORN._Entity, context)); 
				baseRa.GetCollection(silCdaSectionProcedureNewborn).Add(BaseObject.GetRequiredAttributes(CDA_SECTION_PROCEDURE_NEWBORN._Entity, context)); 
				baseRa.GetCollection(silCdaSectionProcNewborn).Add(BaseObject.GetRequiredAttributes(CDA_SECTION_PROC_NEWBORN._Entity, context)); 
				baseRa.GetCollection(silCdaSumNewbornRenmezo).Add(BaseObject.GetRequiredAttributes(CDA_SUM_NEWBORN_RENMEZO._Entity, context)); 
				baseRa.GetCollection(silCdaSectionOperationNewborn).Add(BaseObject.GetRequiredAttributes(CDA_SECTION_OPERATION_NEWBORN._Entity, context)); 
				baseRa.GetCollection(silCdaScoresNewborn).Add(BaseObject.GetRequiredAttributes(CDA_SECTION_SCORES_NEWBORN._Entity, context)); 
			} 
			return baseRa;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Errors from the base are the starting set; everything below only adds to it or
			// merges into it.
			ValidateErrorsCollection valErrs = base.InternalValidate(context);
			// The scores link is the only one reported as missing, and only when context is
			// non-null; the error is stored under this object and the silCdaScoresNewborn step.
			// With a null context a missing scores section is not reported.
			if (context != null) if (this.CdaScoresNewborn == null) valErrs[this, silCdaScoresNewborn] = "Обязательное поле";
			// Each section that is present is validated with the same context and its errors are
			// joined in; a null section is skipped without an error. The labour epicrisis section
			// is not validated in this method.
			if (this.CdaSectionAllNewborn != null) valErrs.Join(this.CdaSectionAllNewborn.Validate(context));
			if (this.CdaSectionNbinfoNewborn != null) valErrs.Join(this.CdaSectionNbinfoNewborn.Validate(context));
			if (this.CdaVitalparamMeasuring != null) valErrs.Join(this.CdaVitalparamMeasuring.Validate(context));
			// Runs only when the scores section exists, so a missing section gives the single
			// error from the required check above and nothing more.
			if (this.CdaScoresNewborn != null) valErrs.Join(this.CdaScoresNewborn.Validate(context));
			if (this.CdaSectionImmNewborn != null) valErrs.Join(this.CdaSectionImmNewborn.Validate(context));
			if (this.CdaSectionServicesNewborn != null) valErrs.Join(this.CdaSectionServicesNewborn.Validate(context));
			if (this.CdaSectionRegimeNewborn != null) valErrs.Join(this.CdaSectionRegimeNewborn.Validate(context));
			if (this.CdaSectionProcedureNewborn != null) valErrs.Join(this.CdaSectionProcedureNewborn.Validate(context));
			if (this.CdaSectionProcNewborn != null) valErrs.Join(this.CdaSectionProcNewborn.Validate(context));
			if (this.CdaSumNewbornRenmezo != null) valErrs.Join(this.CdaSumNewbornRenmezo.Validate(context));
			if (this.CdaSectionOperationNewborn != null) valErrs.Join(this.CdaSectionOperationNewborn.Validate(context));
			return valErrs;
		}
	}

	/// <summary>
	/// A newborn child record holding names, birth and cord-crossing dates, and links to pregnancy
	/// data, several EHR objects, vital parameters and an objective assessment; the vital
	/// parameters link is the one that InternalValidate requires.
	/// </summary>
	[Serializable()]
	public class CDA_NEWBORN_CHILD : AKUZDataObject 
	{
		#region Поля описания
		/// <summary>
		/// Keys for Fields lookups and for the descriptors below; the seven scalar fields are
		/// exposed as field objects, the rest as linked objects through Value.
		/// </summary>
		public const string   aCdaNewbornChildID = "CdaNewbornChildID";
		public const string   aSurname = "Surname";
		public const string   aName = "Name";
		public const string   aMiddleName = "MiddleName";
		public const string   aDateBirth = "DateBirth";
		/// <summary>
		/// Date and time of cord crossing are two separate DateTimeField entries, so callers set
		/// and read them independently; nothing here combines them.
		/// </summary>
		public const string   aDateCordCrossing = "DateCordCrossing";
		public const string   aTimeCordCrossing = "TimeCordCrossing";
		public const string   pCdaPregnancyBirth = "CdaPregnancyBirth";
		public const string   pEhrRusNb5m9balpi = "EhrRusNb5m9balpi";
		public const string   pEhrRusC51007 = "EhrRusC51007";
		public const string   pEhrRusHvp675 = "EhrRusHvp675";
		public const string   pEhrRusFrn367 = "EhrRusFrn367";
		public const string   pEhrRus2pgin0j8k4 = "EhrRus2pgin0j8k4";
		public const string   pEhrRusC43011 = "EhrRusC43011";
		public const string   pEhrRusFrn430 = "EhrRusFrn430";
		public const string   lCdaVitalParamsNewborn = "CdaVitalParamsNewborn";
		public const string   lCdaObjAssessmentNewborn = "CdaObjAssessmentNewborn";
	
		/// <summary>
		/// Same description text as CDA_NEWBORN.
		/// </summary>
		public const string   ObjectDescription = "Новорожденный";
		/// <summary>
		/// Passed to the base constructor and to both GetInstance overloads; the casts there rely
		/// on it creating a CDA_NEWBORN_CHILD.
		/// </summary>
		public const string   _Entity = "AKUZ.CDA_NEWBORN_CHILD";
		#endregion


		#region Конструкторы
		/// <summary>
		/// Public constructor tied to _Entity; the protected ones serve subclasses, the factory
		/// overrides and deserialization.
		/// </summary>
		public CDA_NEWBORN_CHILD() : base(_Entity)
		{
		}
		/// <summary>
		/// Used by KernelGetObject() to build a new object under the same DataName as the current
		/// one.
		/// </summary>
		protected CDA_NEWBORN_CHILD(string DataName) : base(DataName)
		{
		}
		protected CDA_NEWBORN_CHILD(IObjectDescription od, Apartment apartment, object pkValue) 
			: base (od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Serialization constructor; all restoring is left to the base.
		/// </summary>
		protected CDA_NEWBORN_CHILD(System.Runtime.Serialization.SerializationInfo info, 
				System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{		
		}
		
		/// <summary>
		/// Lets the base create this type when it loads an object by description, apartment and
		/// key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_NEWBORN_CHILD(od, apartment, pkValue);
		}
		/// <summary>
		/// Passes this.DataName, so the new object keeps the current entity name rather than
		/// _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_NEWBORN_CHILD(this.DataName);
		}	
		#endregion
		#region Конструктор типизированных сущностей
		/// <summary>
		/// <c> Идентификатор </c>
		/// </summary>
		public GuidField CdaNewbornChildID { get{ return (GuidField)Fields[aCdaNewbornChildID]; }}
		
		/// <summary>
		/// <c> Фамилия </c>
		/// </summary>
		public StringField Surname { get{ return (StringField)Fields[aSurname]; }}
		
		/// <summary>
		/// <c> Имя </c>
		/// </summary>
		public StringField Name { get{ return (StringField)Fields[aName]; }}
		
		/// <summary>
		/// <c> Отчество </c>
		/// </summary>
		public StringField MiddleName { get{ return (StringField)Fields[aMiddleName]; }}
		
		/// <summary>
		/// <c> Дата и время рождения </c>
		/// </summary>
		public DateTimeField DateBirth { get{ return (DateTimeField)Fields[aDateBirth]; }}
		
		/// <summary>
		/// <c> Дата пересечения пуповины </c>
		/// </summary>
		public DateTimeField DateCordCrossing { get{ return (DateTimeField)Fields[aDateCordCrossing]; }}
		
		/// <summary>
		/// <c> Время пересечения пуповины </c>
		/// </summary>
		public DateTimeField TimeCordCrossing { get{ return (DateTimeField)Fields[aTimeCordCrossing]; }}
		
		/// <summary>
		/// <c> CDA_PREGNANCY_BIRTH </c>
		/// </summary>
		public  CDA_PREGNANCY_BIRTH CdaPregnancyBirth 
		{ 
			// Linked objects are read from the field's Value with a cast, so a null Value gives
			// null and an object of another type throws InvalidCastException.
			get{ return (CDA_PREGNANCY_BIRTH)Fields[pCdaPregnancyBirth].Value;} 
			// No check on the assigned object; a wrong type only fails when the property is read
			// again.
			set{  Fields[pCdaPregnancyBirth].Value = value;} 
		}
		
		/// <summary>
		/// <c> EHR_RUS_NB5M9BALPI </c>
		/// </summary>
		public  EHR_RUS_NB5M9BALPI EhrRusNb5m9balpi 
		{ 
			get{ return (EHR_RUS_NB5M9BALPI)Fields[pEhrRusNb5m9balpi].Value;} 
			set{  Fields[pEhrRusNb5m9balpi].Value = value;} 
		}
		
		/// <summary>
		/// <c> EHR_RUS_C51007 </c>
		/// </summary>
		public  EHR_RUS_C51007 EhrRusC51007 
		{ 
			get{ return (EHR_RUS_C51007)Fields[pEhrRusC51007].Value;} 
			set{  Fields[pEhrRusC51007].Value = value;} 
		}
		
		/// <summary>
		/// <c> EHR_RUS_HVP675 </c>
		/// </summary>
		public  EHR_RUS_HVP675 EhrRusHvp675 
		{ 
			get{ return (EHR_RUS_HVP675)Fields[pEhrRusHvp675].Value;} 
			set{  Fields[pEhrRusHvp675].Value = value;} 
		}
		
		/// <summary>
		/// <c> EHR_RUS_FRN367 </c>
		/// </summary>
		public  EHR_RUS_FRN367 EhrRusFrn367 
		{ 
			get{ return (EHR_RUS_FRN367)Fields[pEhrRusFrn367].Value;} 
			set{  Fields[pEhrRusFrn367].Value = value;} 
		}
		
		/// <summary>
		/// <c> EHR_RUS_2PGIN0J8K4 </c>
		/// </summary>
		public  EHR_RUS_2PGIN0J8K4 EhrRus2pgin0j8k4 
		{ 
			get{ return (EHR_RUS_2PGIN0J8K4)Fields[pEhrRus2pgin0j8k4].Value;} 
			set{  Fields[pEhrRus2pgin0j8k4].Value = value;} 
		}
		
		/// <summary>
		/// <c> EHR_RUS_C43011 </c>
		/// </summary>
		public  EHR_RUS_C43011 EhrRusC43011 
		{ 
			get{ return (EHR_RUS_C43011)Fields[pEhrRusC43011].Value;} 
			set{  Fields[pEhrRusC43011].Value = value;} 
		}
		
		/// <summary>
		/// <c> EHR_RUS_FRN430 </c>
		/// </summary>
		public  EHR_RUS_FRN430 EhrRusFrn430 
		{ 
			get{ return (EHR_RUS_FRN430)Fields[pEhrRusFrn430].Value;} 
			set{  Fields[pEhrRusFrn430].Value = value;} 
		}
		
		/// <summary>
		/// <c> CDA_VITAL_PARAMS_NEWBORN </c>
		/// </summary>
		public  CDA_VITAL_PARAMS_NEWBORN CdaVitalParamsNewborn 
		{ 
			// Checked for null in InternalValidate; a null value there produces the "required
			// field" error.
			get{ return (CDA_VITAL_PARAMS_NEWBORN)Fields[lCdaVitalParamsNewborn].Value;} 
			set{  Fields[lCdaVitalParamsNewborn].Value = value;} 
		}
		
		/// <summary>
		/// <c> Клиническая оценка новорожденного </c>
		/// </summary>
		public  CDA_OBJ_ASSESSMENT_NEWBORN CdaObjAssessmentNewborn 
		{ 
			// Listed as required in GetRequiredAttributes, but InternalValidate only validates it
			// when present and adds no error when it is null.
			get{ return (CDA_OBJ_ASSESSMENT_NEWBORN)Fields[lCdaObjAssessmentNewborn].Value;} 
			set{  Fields[lCdaObjAssessmentNewborn].Value = value;} 
		}
		#endregion
		#region Типизированные функции доступа
		/// <summary>
		/// Same routing as CDA_NEWBORN.GetInstance: a null apartment uses BaseObject, otherwise the
		/// apartment supplies the object; isNew defaults to true.
		/// </summary>
		public static CDA_NEWBORN_CHILD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_NEWBORN_CHILD)BaseObject.GetInstance(_Entity, isNew);
			} else {
				return (CDA_NEWBORN_CHILD)apartment.GetInstance(_Entity, isNew);
			}
		} 
		/// <summary>
		/// Loads by primary key; a bool argument binds to the isNew overload instead, so keys must
		/// be passed as another type.
		/// </summary>
		public static CDA_NEWBORN_CHILD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_NEWBORN_CHILD)BaseObject.GetInstance(_Entity, primaryKey);
			} else {
				return (CDA_NEWBORN_CHILD)apartment.GetInstance(_Entity, primaryKey);
			}
		} 
		#endregion
		#region дескрипторы атрибутов
		/// <summary>
		/// One static descriptor per name constant, used as path steps for required attributes and
		/// as error keys.
		/// </summary>
		public static readonly StepString siaCdaNewbornChildID = new StepString(aCdaNewbornChildID);
		public static readonly StepString siaSurname = new StepString(aSurname);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaMiddleName = new StepString(aMiddleName);
		public static readonly StepString siaDateBirth = new StepString(aDateBirth);
		public static readonly StepString siaDateCordCrossing = new StepString(aDateCordCrossing);
		public static readonly StepString siaTimeCordCrossing = new StepString(aTimeCordCrossing);
		public static readonly StepString sipCdaPregnancyBirth = new StepString(pCdaPregnancyBirth);
		public static readonly StepString sipEhrRusNb5m9balpi = new StepString(pEhrRusNb5m9balpi);
		public static readonly StepString sipEhrRusC51007 = new StepString(pEhrRusC51007);
		public static readonly StepString sipEhrRusHvp675 = new StepString(pEhrRusHvp675);
		public static readonly StepString sipEhrRusFrn367 = new StepString(pEhrRusFrn367);
		public static readonly StepString sipEhrRus2pgin0j8k4 = new StepString(pEhrRus2pgin0j8k4);
		public static readonly StepString sipEhrRusC43011 = new StepString(pEhrRusC43011);
		public static readonly StepString sipEhrRusFrn430 = new StepString(pEhrRusFrn430);
		public static readonly StepString silCdaVitalParamsNewborn = new StepString(lCdaVitalParamsNewborn);
		public static readonly StepString silCdaObjAssessmentNewborn = new StepString(lCdaObjAssessmentNewborn);
		#endregion
		/// <summary>
		/// Under a ValidationContext it adds the two link steps themselves as required paths rather
		/// than the nested requirements of the linked types; any other context gets the base
		/// collection unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection baseRa = base.GetRequiredAttributes(context);
			if (context is ValidationContext) { 
				baseRa.Add(silCdaObjAssessmentNewborn); 
				baseRa.Add(silCdaVitalParamsNewborn); 
			} 
			return baseRa;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Starts from the base errors and only adds to them.
			ValidateErrorsCollection valErrs = base.InternalValidate(context);
			// The vital parameters link is mandatory whatever the context: if it is present its
			// own errors are joined, otherwise the error is stored under this object and
			// silCdaVitalParamsNewborn.
			if (this.CdaVitalParamsNewborn != null) valErrs.Join(this.CdaVitalParamsNewborn.Validate(context)); else valErrs[this, silCdaVitalParamsNewborn] = "Обязательное поле";
			// The assessment is validated only when present; a missing one adds no error here.
			if (this.CdaObjAssessmentNewborn != null) valErrs.Join(this.CdaObjAssessmentNewborn.Validate(context));
			return valErrs;
		}
	}
}
