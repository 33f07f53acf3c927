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
	/// Laboratory results section. Validation requires at least one entry in
	/// DepartinfoProcReslabInfos.
	/// </summary>
	[Serializable]
	public class DEPARTINFO_PROC_RESLAB : PROC_INNER_SECTION
	{
		#region Class Fields

		public const string cDepartinfoProcReslabInfos = "DepartinfoProcReslabInfos";
		/// <summary>
		/// Path key used both to request the entry fields and to attach the error to the list.
		/// </summary>
		public static readonly StepString sicDepartinfoProcReslabInfos = new StepString(cDepartinfoProcReslabInfos);

		#endregion

		#region Description

		public new const string ObjectDescription = @"Результаты лабораторных исследований";
		public new const string _Entity = @"AKUZ.DEPARTINFO_PROC_RESLAB";

		#endregion

		/// <summary>
		/// Используется при создании экземпляра информационного объекта из словаря (в терминах Дескриптора)
		/// </summary>
		public DEPARTINFO_PROC_RESLAB() : this(_Entity) {}

		/// <summary>
		/// Используется при создании экземпляра информационного объекта из словаря (в терминах Дескриптора)
		/// </summary>
		protected DEPARTINFO_PROC_RESLAB(string DataName) : base(DataName) { }

		/// <summary>
		/// Используется при выборке отдельного экземпляра информационного объекта из БД
		/// </summary>
		protected DEPARTINFO_PROC_RESLAB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)	{}

		/// <summary>
		/// Для сериализации/десериализации
		/// </summary>
		protected DEPARTINFO_PROC_RESLAB(SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		/// <summary>
		/// Абстрактный фабричный метод. Используется при выборке экземпляра объекта из БД
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DEPARTINFO_PROC_RESLAB(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Абстрактный фабричный метод. Используется при создании экземпляра объекта из словаря
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes this instance's DataName rather than _Entity, so a subclass created through
			// the protected constructor keeps its own entity name.
			return new DEPARTINFO_PROC_RESLAB(this.DataName);
		}

		#region Properties

		/// <summary>
		/// Информация об исследованных материалах
		/// </summary>
		public ChildList DepartinfoProcReslabInfos
		{
			get { return (ChildList)Fields[cDepartinfoProcReslabInfos]; }
		}

		#endregion
		
		#region GetInstance
		public new static DEPARTINFO_PROC_RESLAB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the object comes from BaseObject, otherwise from the given
			// apartment. The cast throws InvalidCastException if the entity does not produce this
			// class.
			if (apartment == null)
				return (DEPARTINFO_PROC_RESLAB)BaseObject.GetInstance(_Entity, isNew);
			else
				return (DEPARTINFO_PROC_RESLAB)apartment.GetInstance(_Entity, isNew);
		}
		        
		public new static DEPARTINFO_PROC_RESLAB GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (DEPARTINFO_PROC_RESLAB)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (DEPARTINFO_PROC_RESLAB)apartment.GetInstance(_Entity, primaryKey);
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
				// Entry fields are pulled in only for a validation context, so that validation of
				// each entry finds them loaded. The entity name comes from the entry class
				// constant, so the path follows a rename.
				rqAttributes.GetCollection(sicDepartinfoProcReslabInfos).Add(GetRequiredAttributes(DEPARTINFO_PROC_RESLAB_INFO._Entity, context));
			}
			
			return rqAttributes;
		}
		
		/// <summary>
		/// реализация логических проверок объекта
		/// </summary>		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var errCollection = base.InternalValidate(context);
			
			// An empty list is reported as an error on the list path itself, and the entries are
			// then not validated. Otherwise each entry's errors are added to the same collection.
			if (this.DepartinfoProcReslabInfos.Count == 0) 
				errCollection[this, sicDepartinfoProcReslabInfos] = "Обязательное поле";
			else
				this.Validate(context, sicDepartinfoProcReslabInfos, errCollection);

			return errCollection;
		}
        #endregion
	}
}
