using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// One prescribed-drugs section. Unlike the lab and scores sections, it may contain no drugs.
	/// </summary>
	[Serializable]
	public class DEPARTINFO_SUM_DRUG : AKUZDataObject
	{
		#region Class Fields

		public const string aDepartinfoSumDrugID = "DepartinfoSumDrugID";
		public static readonly StepString siaDepartinfoSumDrugID = new StepString(aDepartinfoSumDrugID);

		/// <summary>
		/// Back-reference to the owning CDA object, read when the section name is numbered.
		/// </summary>
		public const string pCdaDepartinfoSumDrug = "CdaDepartinfoSumDrug";
		public static readonly StepString sipCdaDepartinfoSumDrug = new StepString(pCdaDepartinfoSumDrug);

		public const string cDepartinfoSumPrescribdrugs = "DepartinfoSumPrescribdrugs";
		public static readonly StepString sicDepartinfoSumPrescribdrugs = new StepString(cDepartinfoSumPrescribdrugs);

		/// <summary>
		/// Has no property; its value is set only by CalculateAttribute.
		/// </summary>
		public const string aSectionName = "SectionName";
		public static readonly StepString siaSectionName = new StepString(aSectionName);

		#endregion

		#region Description

		public new const string ObjectDescription = @"Назначенные препараты";
		public new const string _Entity = @"AKUZ.DEPARTINFO_SUM_DRUG";

		#endregion

		/// <summary>
		/// Используется при создании экземпляра информационного объекта из словаря (в терминах Дескриптора)
		/// </summary>
		public DEPARTINFO_SUM_DRUG() : this(_Entity) {}

		/// <summary>
		/// Используется при создании экземпляра информационного объекта из словаря (в терминах Дескриптора)
		/// </summary>
		protected DEPARTINFO_SUM_DRUG(string DataName) : base(DataName) { }

		/// <summary>
		/// Используется при выборке отдельного экземпляра информационного объекта из БД
		/// </summary>
		protected DEPARTINFO_SUM_DRUG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)	{}

		/// <summary>
		/// Для сериализации/десериализации
		/// </summary>
		protected DEPARTINFO_SUM_DRUG(SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		/// <summary>
		/// Абстрактный фабричный метод. Используется при выборке экземпляра объекта из БД
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DEPARTINFO_SUM_DRUG(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Абстрактный фабричный метод. Используется при создании экземпляра объекта из словаря
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new DEPARTINFO_SUM_DRUG(this.DataName);
		}

		#region Properties

		/// <summary>
		/// Уникальный идентификатор
		/// </summary>
		public GuidField DepartinfoSumDrugID
		{
			get { return (GuidField)Fields[aDepartinfoSumDrugID]; }
		}

		/// <summary>
		/// Медикаментозное лечение в отделении
		/// </summary>
		public CDA_DEPARTINFO_SUM_DRUG CdaDepartinfoSumDrug
		{
		    get { return ((CDA_DEPARTINFO_SUM_DRUG)Fields[pCdaDepartinfoSumDrug].Value); }
		    set { Fields[pCdaDepartinfoSumDrug].Value = value; }
		}

		/// <summary>
		/// Назначенный препарат
		/// </summary>
		public ChildList DepartinfoSumPrescribdrugs
		{
			get { return (ChildList)Fields[cDepartinfoSumPrescribdrugs]; }
		}

		#endregion

		#region Create
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// The base calculation runs first, so the SectionName value set below is the one that
			// remains.
			base.CalculateAttribute(of, step);

			// The number is this section's own position in the parent's DepartinfoSumDrugs, counted
			// from 1. For example, the second section gives "Назначенные препараты № 2". If
			// CdaDepartinfoSumDrug is unset, this throws NullReferenceException. This format has a
			// space after the sign; the lab entry name does not.
			if (of.Description.Name == aSectionName)
				of.Value = string.Format(@"Назначенные препараты № {0}", this.CdaDepartinfoSumDrug.DepartinfoSumDrugs.IndexOf(this) + 1);
		}
        #endregion
        #region GetInstance
        public new static DEPARTINFO_SUM_DRUG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (DEPARTINFO_SUM_DRUG)BaseObject.GetInstance(_Entity, isNew);
			else
				return (DEPARTINFO_SUM_DRUG)apartment.GetInstance(_Entity, isNew);
		}
		        
		public new static DEPARTINFO_SUM_DRUG GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (DEPARTINFO_SUM_DRUG)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (DEPARTINFO_SUM_DRUG)apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion
        #region Validation
        /// <summary>
		/// Описывает какие поля информационного объекта необходимы для выполнения методов проверки корректности
		/// </summary>
		/// <returns>Коллекция путей до требуемых атрибутов</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var rqAttributes = base.GetRequiredAttributes(context);
			
			if (context is ValidationContext)
			{
				// Entry fields are requested on every validation, even when the list turns out to
				// be empty. The entity name is a literal and must match the registered drug entry
				// name.
				rqAttributes.GetCollection(sicDepartinfoSumPrescribdrugs).Add(GetRequiredAttributes(@"AKUZ.DEPARTINFO_SUM_PRESCRIBDRUG", context));
			}
			
			return rqAttributes;
		}
		
		/// <summary>
		/// реализация логических проверок объекта
		/// </summary>		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var errCollection = base.InternalValidate(context);
			
			// The drug list is optional. An empty list adds no error, and entries are validated
			// only when present.
			if (this.DepartinfoSumPrescribdrugs.Count > 0)
				this.Validate(context, sicDepartinfoSumPrescribdrugs, errCollection);

			return errCollection;
		}
        #endregion
	}
}
