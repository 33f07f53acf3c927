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
	/// One entry of the laboratory results section. It is owned by DEPARTINFO_PROC_RESLAB and
	/// requires its own non-empty list of results.
	/// </summary>
	[Serializable]
	public class DEPARTINFO_PROC_RESLAB_INFO : AKUZDataObject
	{
		#region Class Fields

		public const string aDepartinfoProcReslabInfoID = "DepartinfoProcReslabInfoID";
		public static readonly StepString siaDepartinfoProcReslabInfoID = new StepString(aDepartinfoProcReslabInfoID);

		/// <summary>
		/// Back-reference to the owning lab section. Section name numbering reads that section's
		/// list through it.
		/// </summary>
		public const string pDepartinfoProcReslab = "DepartinfoProcReslab";
		public static readonly StepString sipDepartinfoProcReslab = new StepString(pDepartinfoProcReslab);

		public const string cProcReslabInfos = "ProcReslabInfos";
		public static readonly StepString sicProcReslabInfos = new StepString(cProcReslabInfos);

		/// <summary>
		/// Has no property; its value is set only by CalculateAttribute.
		/// </summary>
		public const string aSectionName = "SectionName";
		public static readonly StepString siaSectionName = new StepString(aSectionName);

		#endregion

		#region Description

		public new const string ObjectDescription = @"Результат лабораторных исследований";
		public new const string _Entity = @"AKUZ.DEPARTINFO_PROC_RESLAB_INFO";

		#endregion

		/// <summary>
		/// Используется при создании экземпляра информационного объекта из словаря (в терминах Дескриптора)
		/// </summary>
		public DEPARTINFO_PROC_RESLAB_INFO() : this(_Entity) {}

		/// <summary>
		/// Используется при создании экземпляра информационного объекта из словаря (в терминах Дескриптора)
		/// </summary>
		protected DEPARTINFO_PROC_RESLAB_INFO(string DataName) : base(DataName) { }

		/// <summary>
		/// Используется при выборке отдельного экземпляра информационного объекта из БД
		/// </summary>
		protected DEPARTINFO_PROC_RESLAB_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)	{}

		/// <summary>
		/// Для сериализации/десериализации
		/// </summary>
		protected DEPARTINFO_PROC_RESLAB_INFO(SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		/// <summary>
		/// Абстрактный фабричный метод. Используется при выборке экземпляра объекта из БД
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DEPARTINFO_PROC_RESLAB_INFO(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Абстрактный фабричный метод. Используется при создании экземпляра объекта из словаря
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes this instance's DataName rather than _Entity, so a subclass keeps its own
			// entity name.
			return new DEPARTINFO_PROC_RESLAB_INFO(this.DataName);
		}

		#region Properties

		/// <summary>
		/// Уникальный идентификатор
		/// </summary>
		public GuidField DepartinfoProcReslabInfoID
		{
			get { return (GuidField)Fields[aDepartinfoProcReslabInfoID]; }
		}

		/// <summary>
		/// Лабораторные исследования отделения
		/// </summary>
		public DEPARTINFO_PROC_RESLAB DepartinfoProcReslab
		{
		    get { return ((DEPARTINFO_PROC_RESLAB)Fields[pDepartinfoProcReslab].Value); }
		    set { Fields[pDepartinfoProcReslab].Value = value; }
		}

		/// <summary>
		/// Результат лабораторных исследований
		/// </summary>
		public ChildList ProcReslabInfos
		{
			get { return (ChildList)Fields[cProcReslabInfos]; }
		}

		#endregion

		#region Create
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// The base calculation runs first, so the SectionName value set below is the one that
			// remains.
			base.CalculateAttribute(of, step);

			// The number is this entry's own position in the parent's list, counted from 1. For
			// example, the third of 3 entries gives "Информация об исследованных материалах №3". If
			// DepartinfoProcReslab is unset, this throws NullReferenceException.
			if (of.Description.Name == aSectionName)
				of.Value = string.Format(@"Информация об исследованных материалах №{0}", this.DepartinfoProcReslab.DepartinfoProcReslabInfos.IndexOf(this) + 1);
		}
        #endregion
        #region GetInstance
        public new static DEPARTINFO_PROC_RESLAB_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (DEPARTINFO_PROC_RESLAB_INFO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (DEPARTINFO_PROC_RESLAB_INFO)apartment.GetInstance(_Entity, isNew);
		}
		        
		public new static DEPARTINFO_PROC_RESLAB_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (DEPARTINFO_PROC_RESLAB_INFO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (DEPARTINFO_PROC_RESLAB_INFO)apartment.GetInstance(_Entity, primaryKey);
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
				// The entity is named by a string literal, so it must be kept equal to the
				// registered result entry name by hand.
				rqAttributes.GetCollection(sicProcReslabInfos).Add(GetRequiredAttributes(@"AKUZ.PROC_RESLAB_INFO", context));
			}
			
			return rqAttributes;
		}
		
		/// <summary>
		/// реализация логических проверок объекта
		/// </summary>		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var errCollection = base.InternalValidate(context);
			
			// At least one result is required. An empty list records an error on the list path and
			// skips the entry checks.
			if (this.ProcReslabInfos.Count == 0) 
				errCollection[this, sicProcReslabInfos] = "Обязательное поле";
			else
				this.Validate(context, sicProcReslabInfos, errCollection);

			return errCollection;
		}
        #endregion
	}
}
