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
	/// One non-drug treatment section. It may contain no treatments.
	/// </summary>
	[Serializable]
	public class DEPARTINFO_SUM_NONDRUG : AKUZDataObject
	{
		#region Class Fields

		public const string aDepartinfoSumNondrugID = "DepartinfoSumNondrugID";
		public static readonly StepString siaDepartinfoSumNondrugID = new StepString(aDepartinfoSumNondrugID);

		/// <summary>
		/// Back-reference to the owning CDA object, read when the section name is numbered.
		/// </summary>
		public const string pCdaDepartinfoSumNondrug = "CdaDepartinfoSumNondrug";
		public static readonly StepString sipCdaDepartinfoSumNondrug = new StepString(pCdaDepartinfoSumNondrug);

		public const string cDepartinfoSumNondrugtreats = "DepartinfoSumNondrugtreats";
		public static readonly StepString sicDepartinfoSumNondrugtreats = new StepString(cDepartinfoSumNondrugtreats);

		/// <summary>
		/// Has no property; its value is set only by CalculateAttribute.
		/// </summary>
		public const string aSectionName = "SectionName";
		public static readonly StepString siaSectionName = new StepString(aSectionName);

		#endregion

		#region Description

		public new const string ObjectDescription = @"Немедикаментозное лечение";
		public new const string _Entity = @"AKUZ.DEPARTINFO_SUM_NONDRUG";

		#endregion

		/// <summary>
		/// Используется при создании экземпляра информационного объекта из словаря (в терминах Дескриптора)
		/// </summary>
		public DEPARTINFO_SUM_NONDRUG() : this(_Entity) {}

		/// <summary>
		/// Используется при создании экземпляра информационного объекта из словаря (в терминах Дескриптора)
		/// </summary>
		protected DEPARTINFO_SUM_NONDRUG(string DataName) : base(DataName) { }

		/// <summary>
		/// Используется при выборке отдельного экземпляра информационного объекта из БД
		/// </summary>
		protected DEPARTINFO_SUM_NONDRUG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)	{}

		/// <summary>
		/// Для сериализации/десериализации
		/// </summary>
		protected DEPARTINFO_SUM_NONDRUG(SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		/// <summary>
		/// Абстрактный фабричный метод. Используется при выборке экземпляра объекта из БД
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DEPARTINFO_SUM_NONDRUG(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Абстрактный фабричный метод. Используется при создании экземпляра объекта из словаря
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new DEPARTINFO_SUM_NONDRUG(this.DataName);
		}

		#region Properties

		/// <summary>
		/// Уникальный идентификатор
		/// </summary>
		public GuidField DepartinfoSumNondrugID
		{
			get { return (GuidField)Fields[aDepartinfoSumNondrugID]; }
		}

		/// <summary>
		/// Немедикаментозное лечение в отделении
		/// </summary>
		public CDA_DEPARTINFO_SUM_NONDRUG CdaDepartinfoSumNondrug
		{
		    get { return ((CDA_DEPARTINFO_SUM_NONDRUG)Fields[pCdaDepartinfoSumNondrug].Value); }
		    set { Fields[pCdaDepartinfoSumNondrug].Value = value; }
		}

		/// <summary>
		/// Holds DEPARTINFO_SUM_NONDRUGTREAT entries, the entity whose fields GetRequiredAttributes
		/// adds for this path.
		/// </summary>
		public ChildList DepartinfoSumNondrugtreats
		{
			get { return (ChildList)Fields[cDepartinfoSumNondrugtreats]; }
		}

		#endregion

		#region Create
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// The base calculation runs first, so the SectionName value set below is the one that
			// remains.
			base.CalculateAttribute(of, step);

			// The number is this section's own position in the parent's DepartinfoSumNondrugs,
			// counted from 1. For example, the fourth section gives "Немедикаментозное лечение № 4". If
			// CdaDepartinfoSumNondrug is unset, this throws NullReferenceException.
			if (of.Description.Name == aSectionName)
				of.Value = string.Format(@"Немедикаментозное лечение № {0}", this.CdaDepartinfoSumNondrug.DepartinfoSumNondrugs.IndexOf(this) + 1);
		}
        #endregion
        #region GetInstance
        public new static DEPARTINFO_SUM_NONDRUG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (DEPARTINFO_SUM_NONDRUG)BaseObject.GetInstance(_Entity, isNew);
			else
				return (DEPARTINFO_SUM_NONDRUG)apartment.GetInstance(_Entity, isNew);
		}
		        
		public new static DEPARTINFO_SUM_NONDRUG GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (DEPARTINFO_SUM_NONDRUG)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (DEPARTINFO_SUM_NONDRUG)apartment.GetInstance(_Entity, primaryKey);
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
				// The entity name comes from the entry class constant, so this path follows that
				// entity if it is renamed.
				rqAttributes.GetCollection(sicDepartinfoSumNondrugtreats).Add(GetRequiredAttributes(DEPARTINFO_SUM_NONDRUGTREAT._Entity, context));
			}
			
			return rqAttributes;
		}
		
		/// <summary>
		/// реализация логических проверок объекта
		/// </summary>		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var errCollection = base.InternalValidate(context);
			
			// The treatment list is optional. An empty list adds no error, and entries are
			// validated only when present.
			if (this.DepartinfoSumNondrugtreats.Count > 0)
				this.Validate(context, sicDepartinfoSumNondrugtreats, errCollection);

			return errCollection;
		}
        #endregion
	}
}
