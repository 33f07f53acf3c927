/*
 * Describes one prescribed-drug record whose values all live in the base Fields collection, keyed
 * by the string constants below. Scalar properties return the field objects, reference properties
 * read and write the referenced objects through Value, and child lists come back as ChildList. The
 * GetInstance overloads fetch new or stored instances by entity name, either through the inherited
 * static lookup or through a given Apartment. During validation, GetRequiredAttributes nests the
 * instruction entity's required paths under the instruction list, and InternalValidate then
 * requires that list to hold at least one item and validates its items.
 */
namespace AKUZ.Entities
{
#pragma warning disable 0661 
#pragma warning disable 0660 
/// <summary>
/// Класс описывающий Назначенный препарат
/// </summary>
/// <remarks>
/// Класс-сущность построен автоматически генератором прикладного кода
/// </remarks>
	[global::System.Serializable]
	public class DEPARTINFO_SUM_PRESCRIBDRUG : AKUZDataObject
	{
	#region Константы
		/// <summary>
		/// Each constant's text is the key its property uses in Fields. The a-prefixed keys back
		/// scalar field accessors, the p-prefixed keys back reference properties read and written
		/// through Value, and the c-prefixed keys back ChildList accessors. This first constant has
		/// no accessor in this class.
		/// </summary>
		public const string DocvisitSumPrescribdrugCtx = "DocvisitSumPrescribdrug";


		/// <summary>
		/// Атрибут объекта -  - URL: http://www.ph.ehr.egisz.telritec.ru/view/1004/217621763.html
		/// </summary>
		public const string aDepartinfoSumPrescribdrugID = "DepartinfoSumPrescribdrugID";
		/// <summary>
		/// Атрибут объекта - (Дата начала приёма препарата)
		/// </summary>
		public const string aDrugTakingBeginDate = "DrugTakingBeginDate";
		/// <summary>
		/// Атрибут объекта - (Дата окончания приёма препарата)
		/// </summary>
		public const string aDrugTakingEndDate = "DrugTakingEndDate";
		/// <summary>
		/// Атрибут объекта - (Количество назначенных процедур на данный препарат)
		/// </summary>
		public const string aMedServicesCount = "MedServicesCount";
		/// <summary>
		/// Атрибут объекта - (Лекарственный препарат)
		/// </summary>
		public const string pDepartinfoSumDrug = "DepartinfoSumDrug";
		/// <summary>
		/// Атрибут объекта - Класс патологии
		/// </summary>
		public const string pEhrRus9a9g09e8kl = "EhrRus9a9g09e8kl";
		/// <summary>
		/// Атрибут объекта -  - URL: http://www.ph.ehr.egisz.telritec.ru/view/1016/217621255.html
		/// </summary>
		public const string pDepartinfoSumPolt = "DepartinfoSumPolt";
		/// <summary>
		/// Атрибут объекта -  - URL: http://www.ph.ehr.egisz.telritec.ru/view/387/217600967.html
		/// </summary>
		public const string pCdaSectionResinfoDocvisit = "CdaSectionResinfoDocvisit";
		/// <summary>
		/// Атрибут объекта -  - pe:SumPrescribdrugInstructions СЭМД=«Выписной эпикриз»
		/// </summary>
		public const string cSumPrescribdrugInstructions = "SumPrescribdrugInstructions";
		/// <summary>
		/// Атрибут объекта -  - URL: http://www.ph.ehr.egisz.telritec.ru/doc/MU_SUM_SECTIONS_MEDSERVICES.html
		/// </summary>
		public const string cSumSectionsMedservices = "SumSectionsMedservices";
		/// <summary>
		/// Описание сущности
		/// </summary>
		public const string ObjectDescription = "Назначенный препарат";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.DEPARTINFO_SUM_PRESCRIBDRUG";
	#endregion 
	#region . Конструкторы .
		/// <summary>
		/// Конструктор
		/// </summary>
		public DEPARTINFO_SUM_PRESCRIBDRUG(): base("AKUZ.DEPARTINFO_SUM_PRESCRIBDRUG") 
		{
		}
		/// <summary>
		/// Конструктор
		/// </summary>
		protected DEPARTINFO_SUM_PRESCRIBDRUG( string DataName ): base( DataName ){ }
		/// <summary>
		/// Конструктор
		/// </summary>
		protected DEPARTINFO_SUM_PRESCRIBDRUG(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }
		/// <summary>
		/// Конструктор
		/// </summary>
		protected DEPARTINFO_SUM_PRESCRIBDRUG(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) :
			base(info, context) { }
		/// <summary>
		/// Переопределяет: AttributeObject.KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue);
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			// Builds the object through the protected constructor, so the object made for a
			// description, apartment and key is of this class. The casts in GetInstance throw
			// InvalidCastException on any other type.
			return new DEPARTINFO_SUM_PRESCRIBDRUG(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Переопределяет: BaseObject.KernelGetObject()
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject() 
		{
			// Passes on the current DataName rather than the fixed name used by the public
			// constructor, so the new object keeps the name this one was created with.
			return new DEPARTINFO_SUM_PRESCRIBDRUG( base.DataName );
		}
	#endregion
	#region 			---	Поля	---
		/// <summary>
		/// Scalar accessors return the field object itself, not its value, so callers read or
		/// assign through the field. The cast throws InvalidCastException if the field stored under
		/// the key is of another kind.
		/// </summary>
		public new PriteTra.Common.Fields.GuidField DepartinfoSumPrescribdrugID
		{
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aDepartinfoSumPrescribdrugID]; }
		}
		public new PriteTra.Common.Fields.DateTimeField DrugTakingBeginDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aDrugTakingBeginDate]; }
		}
		public new PriteTra.Common.Fields.DateTimeField DrugTakingEndDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aDrugTakingEndDate]; }
		}
		public new PriteTra.Common.Fields.IntField MedServicesCount
		{
			get { return (PriteTra.Common.Fields.IntField)this.Fields[aMedServicesCount]; }
		}
		public new DEPARTINFO_SUM_DRUG DepartinfoSumDrug
		{
			// An empty reference casts to null, while a Value of another type throws
			// InvalidCastException.
			get { return (DEPARTINFO_SUM_DRUG)this.Fields[pDepartinfoSumDrug].Value; }
			set { this.Fields[pDepartinfoSumDrug].Value = value; }
		}
		public new EHR.Entities.EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl
		{
			get { return (EHR.Entities.EHR_RUS_9A9G09E8KL)this.Fields[pEhrRus9a9g09e8kl].Value; }
			set { this.Fields[pEhrRus9a9g09e8kl].Value = value; }
		}
		/// <summary>
		/// Points to a DEPARTINFO_SUM_POLT record. That class keeps a DepartinfoSumPrescribdrugs
		/// child list whose items are checked against this entity's required paths.
		/// </summary>
		public new DEPARTINFO_SUM_POLT DepartinfoSumPolt
		{
			get { return (DEPARTINFO_SUM_POLT)this.Fields[pDepartinfoSumPolt].Value; }
			set { this.Fields[pDepartinfoSumPolt].Value = value; }
		}
		public new CDA_SECTION_RESINFO_DOCVISIT CdaSectionResinfoDocvisit
		{
			get { return (CDA_SECTION_RESINFO_DOCVISIT)this.Fields[pCdaSectionResinfoDocvisit].Value; }
			set { this.Fields[pCdaSectionResinfoDocvisit].Value = value; }
		}
		public new PriteTra.Common.Collections.ChildList SumPrescribdrugInstructions
		{
			get { return (PriteTra.Common.Collections.ChildList)this.Fields[cSumPrescribdrugInstructions]; }
		}
		/// <summary>
		/// This list is neither added to the required paths nor checked in InternalValidate, so its
		/// items are not validated from here.
		/// </summary>
		public new PriteTra.Common.Collections.ChildList SumSectionsMedservices
		{
			get { return (PriteTra.Common.Collections.ChildList)this.Fields[cSumSectionsMedservices]; }
		}
	#endregion
	#region 			---	Методы	---
		/// <summary>
		/// GetInstance() with no arguments resolves to this overload with isNew true, because
		/// primaryKey in the other overload has no default. A bool argument also lands here, so a
		/// bool key must be cast to object to reach the key lookup.
		/// </summary>
		public static new DEPARTINFO_SUM_PRESCRIBDRUG GetInstance( bool isNew = true, 
                                   PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				// A null apartment falls back to the inherited static lookup by entity name.
				return (DEPARTINFO_SUM_PRESCRIBDRUG)GetInstance( ( string ) _Entity, isNew );
			}
			return (DEPARTINFO_SUM_PRESCRIBDRUG)apartment.GetInstance(( string ) _Entity, isNew );
		}

		/// <summary>
		/// Any non-bool key, such as an int or a Guid, is boxed to object and resolves to this
		/// overload.
		/// </summary>
		public static new DEPARTINFO_SUM_PRESCRIBDRUG GetInstance( object primaryKey, 
                                   PriteTra.Common.Apartment apartment = null )
		{
			if (apartment == null)
			{        
				return (DEPARTINFO_SUM_PRESCRIBDRUG)GetInstance(( string ) _Entity, primaryKey );
			}
  
			return (DEPARTINFO_SUM_PRESCRIBDRUG)apartment.GetInstance(( string ) _Entity, primaryKey ); 		
		}
		///<inheritdoc/>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				// Only a ValidationContext or a subtype gets this step. It adds the required paths
				// of AKUZ.SUM_PRESCRIBDRUG_INSTRUCTION under the instruction list step, so
				// validating this object also reaches each instruction's required fields.
				paths.GetCollection(sicSumPrescribdrugInstructions).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.SUM_PRESCRIBDRUG_INSTRUCTION", context));

			}
			return paths;
		}
		///<inheritdoc/>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
#pragma warning disable CS0184
			// An empty instruction list gets a single required-field error, keyed by this object
			// and the list step, and nothing is validated inside it. With one or more items, the
			// children are validated into the same result instead.
			if (SumPrescribdrugInstructions.Count == 0)
			{
				result[this,sicSumPrescribdrugInstructions] = "Обязательное поле";
			}
			else { 
#pragma warning restore CS0184
				Validate(context, sicSumPrescribdrugInstructions, result);
			}

			return result;
		}
	#endregion
		/// <summary>
		/// These steps repeat the constant texts as path steps. The sic steps serve as collection
		/// keys in GetRequiredAttributes and as error keys in InternalValidate, so each must keep
		/// the same text as its constant.
		/// </summary>
		public static new readonly PriteTra.Expression.StepString siaDepartinfoSumPrescribdrugID = new PriteTra.Expression.StepString("DepartinfoSumPrescribdrugID");
		public static new readonly PriteTra.Expression.StepString siaDrugTakingBeginDate = new PriteTra.Expression.StepString("DrugTakingBeginDate");
		public static new readonly PriteTra.Expression.StepString siaDrugTakingEndDate = new PriteTra.Expression.StepString("DrugTakingEndDate");
		public static new readonly PriteTra.Expression.StepString siaMedServicesCount = new PriteTra.Expression.StepString("MedServicesCount");
		public static new readonly PriteTra.Expression.StepString sipDepartinfoSumDrug = new PriteTra.Expression.StepString("DepartinfoSumDrug");
		public static new readonly PriteTra.Expression.StepString sipEhrRus9a9g09e8kl = new PriteTra.Expression.StepString("EhrRus9a9g09e8kl");
		public static new readonly PriteTra.Expression.StepString sipDepartinfoSumPolt = new PriteTra.Expression.StepString("DepartinfoSumPolt");
		public static new readonly PriteTra.Expression.StepString sipCdaSectionResinfoDocvisit = new PriteTra.Expression.StepString("CdaSectionResinfoDocvisit");
		public static new readonly PriteTra.Expression.StepString sicSumPrescribdrugInstructions = new PriteTra.Expression.StepString("SumPrescribdrugInstructions");
		public static new readonly PriteTra.Expression.StepString sicSumSectionsMedservices = new PriteTra.Expression.StepString("SumSectionsMedservices");
	}
}
