using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс для: Назначенный препарат
	/// </summary>
	[Serializable]
	public partial class TRTMPLAN_CHEMOTHERAPY_DRUG : AKUZDataObject
	{
		/// <summary>
		/// Атрибут ObjectDescription = "Назначенный препарат"
		/// </summary>		
		new public const string ObjectDescription = "Назначенный препарат";
	
		/// <summary>
		/// Атрибут _Entity = "AKUZ.TRTMPLAN_CHEMOTHERAPY_DRUG"
		/// </summary>	
		new public const string _Entity = "AKUZ.TRTMPLAN_CHEMOTHERAPY_DRUG";

		/// <summary>
		/// Атрибут DataName = "TrtmplanChemotherapyDrugID"
		/// </summary>
		public const string aTrtmplanChemotherapyDrugID = "TrtmplanChemotherapyDrugID";


		/// <summary>
		/// Атрибут DataName = "DrugTakingBeginDate"
		/// </summary>
		public const string aDrugTakingBeginDate = "DrugTakingBeginDate";


		/// <summary>
		/// Атрибут DataName = "DrugTakingEndDate"
		/// </summary>
		public const string aDrugTakingEndDate = "DrugTakingEndDate";


		/// <summary>
		/// Наименование родительского объекта "Назначаемый лекарственный препарат" 
		/// (HostEntity = Description.EHR.EHR_RUS_9A9G09E8KL.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public const string pEhrRus9a9g09e8kl = "EhrRus9a9g09e8kl";


		/// <summary>
		/// Наименование родительского объекта "Основание назначения медикаментозной противоопухолевой терапии" 
		/// (HostEntity = Description.CONSILIUM_TRTMPLAN_CHEMOTHERAPY.ObjectDescription;CommonPurpose Peculiarity = NoPeculiarity)
		/// </summary>
		public const string pConsiliumTrtmplanChemotherapy = "ConsiliumTrtmplanChemotherapy";


		/// <summary>
		/// DataName = "Указания по применению препарата"
		/// (HostEntity = Description.TRTMPLAN_DRUG_INSTR.ObjectDescription;CommonPurpose Peculiarity = NoPeculiarity)
		/// </summary>
		public const string cTrtmplanDrugInstrs = "TrtmplanDrugInstrs";

		/// <summary>
		/// Binds to "AKUZ.TRTMPLAN_CHEMOTHERAPY_DRUG". This literal must equal _Entity, which
		/// GetInstance uses before casting.
		/// </summary>
		public TRTMPLAN_CHEMOTHERAPY_DRUG() : base("AKUZ.TRTMPLAN_CHEMOTHERAPY_DRUG")
		{}
		
		/// <summary>
		/// KernelGetObject() uses this constructor so a new object keeps the current DataName.
		/// </summary>
		protected TRTMPLAN_CHEMOTHERAPY_DRUG( string DataName ) : base( DataName )
		{}
		
		/// <summary>
		/// Reached through KernelGetObject, so the base can build this concrete type for a
		/// description, apartment and key.
		/// </summary>
		protected TRTMPLAN_CHEMOTHERAPY_DRUG( IObjectDescription od, 
		                              PriteTra.Common.Apartment    apartment  , 
		                              object		  			  pkValue ) 
		                              : base( od, 
		                                      apartment  , 
		                                      pkValue ) {}
		
		/// <summary>
		/// Deserialization hands info and context to the base. This class adds no serialized state.
		/// </summary>
		protected TRTMPLAN_CHEMOTHERAPY_DRUG( System.Runtime.Serialization.SerializationInfo info,
		                              System.Runtime.Serialization.StreamingContext context ) 
		                              : base( info, context ){}
		
		/// <summary>
		/// Функция возвращает новый объект типа TRTMPLAN_CHEMOTHERAPY_DRUG
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, 
		                                              Apartment apartment, 
		                                              object pkValue)
		{
			// Must return this exact type, because both GetInstance overloads cast to it.
			return new TRTMPLAN_CHEMOTHERAPY_DRUG(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Функция возвращает новый объект типа TRTMPLAN_CHEMOTHERAPY_DRUG
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes this.DataName, not _Entity.
			return new TRTMPLAN_CHEMOTHERAPY_DRUG(this.DataName);
		}
		
		#region Fields

		/// <summary>
		/// DataName = "Уникальный идентификатор"
		/// </summary>
		public GuidField TrtmplanChemotherapyDrugID
		{
			// The cast assumes a Guid attribute named as in aTrtmplanChemotherapyDrugID.
			get { return (GuidField)this.Fields[aTrtmplanChemotherapyDrugID]; }
		}
		
		/// <summary>
		/// DataName = "Дата начала приема препарата"
		/// </summary>
		public DateTimeField DrugTakingBeginDate
		{
			// Returns the field object. This class does not check the begin date against
			// DrugTakingEndDate.
			get { return (DateTimeField)this.Fields[aDrugTakingBeginDate]; }
		}
		
		/// <summary>
		/// DataName = "Дата окончания приема препарата"
		/// </summary>
		public DateTimeField DrugTakingEndDate
		{
			get { return (DateTimeField)this.Fields[aDrugTakingEndDate]; }
		}

		#endregion

		#region Links

		/// <summary>
		/// Наименование родительского объекта "Назначаемый лекарственный препарат" 
		/// (HostEntity = Description.EHR.EHR_RUS_9A9G09E8KL.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public EHR.Entities.EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl
		{
			// A null Value casts to null, so an unset link reads as null. A Value of another type
			// throws InvalidCastException.
			get { return (EHR.Entities.EHR_RUS_9A9G09E8KL)this.Fields[pEhrRus9a9g09e8kl].Value; }
			set { this.Fields[pEhrRus9a9g09e8kl].Value = value; }
		}

		/// <summary>
		/// Наименование родительского объекта "Основание назначения медикаментозной противоопухолевой терапии" 
		/// (HostEntity = Description.CONSILIUM_TRTMPLAN_CHEMOTHERAPY.ObjectDescription;CommonPurpose Peculiarity = NoPeculiarity)
		/// </summary>
		public CONSILIUM_TRTMPLAN_CHEMOTHERAPY ConsiliumTrtmplanChemotherapy
		{
			// The typed setter only accepts CONSILIUM_TRTMPLAN_CHEMOTHERAPY. Writing through
			// Fields skips that check.
			get { return (CONSILIUM_TRTMPLAN_CHEMOTHERAPY)this.Fields[pConsiliumTrtmplanChemotherapy].Value; }
			set { this.Fields[pConsiliumTrtmplanChemotherapy].Value = value; }
		}
		

		/// <summary>
		/// DataName = "Указания по применению препарата"
		/// (HostEntity = Description.TRTMPLAN_DRUG_INSTR.ObjectDescription;CommonPurpose Peculiarity = NoPeculiarity)
		/// </summary>
		public ChildList TrtmplanDrugInstrs
		{
			// The child list of usage instructions. InternalValidate requires at least one entry
			// in it.
			get { return (ChildList)this.Fields[cTrtmplanDrugInstrs]; }
		}



		#endregion
			/// <summary>
			/// DataName = "Уникальный идентификатор"
			/// </summary>
			public static readonly StepString siaTrtmplanChemotherapyDrugID = new StepString("TrtmplanChemotherapyDrugID");

			/// <summary>
			/// DataName = "Дата начала приема препарата"
			/// </summary>
			public static readonly StepString siaDrugTakingBeginDate = new StepString("DrugTakingBeginDate");

			/// <summary>
			/// DataName = "Дата окончания приема препарата"
			/// </summary>
			public static readonly StepString siaDrugTakingEndDate = new StepString("DrugTakingEndDate");

		/// <summary>
		/// Наименование родительского объекта "Назначаемый лекарственный препарат" 
		/// (HostEntity = Description.EHR.EHR_RUS_9A9G09E8KL.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public static readonly StepString sipEhrRus9a9g09e8kl = new StepString("EhrRus9a9g09e8kl");

		/// <summary>
		/// Наименование родительского объекта "Основание назначения медикаментозной противоопухолевой терапии" 
		/// (HostEntity = Description.CONSILIUM_TRTMPLAN_CHEMOTHERAPY.ObjectDescription;CommonPurpose Peculiarity = NoPeculiarity)
		/// </summary>
		public static readonly StepString sipConsiliumTrtmplanChemotherapy = new StepString("ConsiliumTrtmplanChemotherapy");


		/// <summary>
		/// DataName = "Указания по применению препарата"
		/// (HostEntity = Description.TRTMPLAN_DRUG_INSTR.ObjectDescription;CommonPurpose Peculiarity = NoPeculiarity)
		/// </summary>
		public static readonly StepString sicTrtmplanDrugInstrs = new StepString("TrtmplanDrugInstrs");

		/// <summary>
		/// Возвращает/создает объкт
		/// Пример:
		/// var obj = TRTMPLAN_CHEMOTHERAPY_DRUG.GetInstance(false);
		/// </summary>
		/// <param name="isNew">Возвращать новый объект, если указанный объект не был найден при поиске</param>
		/// <param name="apartment">PriteTra.Common.Apartment</param>
		/// <returns>TRTMPLAN_CHEMOTHERAPY_DRUG</returns>
		public static new TRTMPLAN_CHEMOTHERAPY_DRUG GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment, the static base GetInstance resolves _Entity; otherwise the
			// apartment does. A bool argument selects this overload, not the primaryKey one.
			if (apartment == null)
				return (TRTMPLAN_CHEMOTHERAPY_DRUG)GetInstance(_Entity, isNew);
			else
				return (TRTMPLAN_CHEMOTHERAPY_DRUG)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Ленивая инициалзация объекта по первичному ключу
		/// Пример:
		/// var obj = TRTMPLAN_CHEMOTHERAPY_DRUG.GetInstance(objectId);
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">PriteTra.Common.Apartment</param>
		/// <returns>TRTMPLAN_CHEMOTHERAPY_DRUG</returns>
		public static new TRTMPLAN_CHEMOTHERAPY_DRUG GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// The key is passed on unchanged. The cast throws if _Entity resolves to another type.
			if(apartment == null)
				return (TRTMPLAN_CHEMOTHERAPY_DRUG)GetInstance(_Entity, primaryKey);
			else
				return (TRTMPLAN_CHEMOTHERAPY_DRUG)apartment.GetInstance(_Entity, primaryKey);
	    }
	
		/// <summary>
		/// Extends the base set of required attribute paths with those of the child instructions.
		/// This happens only when the context is a validation context.
		/// </summary>
		public override PriteTra.Expression.PathsCollection  GetRequiredAttributes( PriteTra.RequiredAttributeContext context)
		{  
			// Starts from the base paths, so the required attributes of this object itself are
			// kept.
			PriteTra.Expression.PathsCollection retValue = base.GetRequiredAttributes(context);

			// Other contexts get only the base paths. This means the instruction children add
			// nothing outside validation.
			if (context is PriteTra.ValidationContext)
			{			   
				// Places the required attributes of "AKUZ.TRTMPLAN_DRUG_INSTR" under the
				// TrtmplanDrugInstrs path. The entity name must stay equal to the child type named
				// in the description.
				retValue.GetCollection(sicTrtmplanDrugInstrs).Add(BaseObject.GetRequiredAttributes("AKUZ.TRTMPLAN_DRUG_INSTR", context));
			}
			
			return retValue;
		}
		
		/// <summary>
		/// Adds the rule that a prescribed drug needs at least one usage instruction. Errors from
		/// the base are kept.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors come first, and this method only adds to them.
			ValidateErrorsCollection retValue = base.InternalValidate(context);
		
			// With an empty list, the error is set on this object at the TrtmplanDrugInstrs path.
			// No child validation runs, since there is no child to validate.
			if (this.TrtmplanDrugInstrs.Count == 0)
			{
				retValue[this, sicTrtmplanDrugInstrs] = "Обязательное поле";
			}
			else
			{ 
				// With one or more instructions, each child is validated through that path. Child
				// errors go into the same collection.
				this.Validate(context, sicTrtmplanDrugInstrs, retValue);
			}
			
			// The returned collection holds both the base errors and the instruction errors.
			return retValue;
		}
	}
}
