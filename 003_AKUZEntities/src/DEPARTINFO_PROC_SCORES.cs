using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// Objective assessment section. Validation requires at least one scale entry.
	/// </summary>
	[Serializable]
	public class DEPARTINFO_PROC_SCORES : PROC_INNER_SECTION
	{
		#region Class Fields

		public const string cProcScoresPrscales = "ProcScoresPrscales";
		public static readonly StepString sicProcScoresPrscales = new StepString(cProcScoresPrscales);

		#endregion

		#region Description

		public new const string ObjectDescription = @"Объективизированная оценка состояния больного";
		public new const string _Entity = @"AKUZ.DEPARTINFO_PROC_SCORES";

		#endregion

		/// <summary>
		/// Используется при создании экземпляра информационного объекта из словаря (в терминах Дескриптора)
		/// </summary>
		public DEPARTINFO_PROC_SCORES() : this(_Entity) {}

		/// <summary>
		/// Используется при создании экземпляра информационного объекта из словаря (в терминах Дескриптора)
		/// </summary>
		protected DEPARTINFO_PROC_SCORES(string DataName) : base(DataName) { }

		/// <summary>
		/// Используется при выборке отдельного экземпляра информационного объекта из БД
		/// </summary>
		protected DEPARTINFO_PROC_SCORES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)	{}

		/// <summary>
		/// Для сериализации/десериализации
		/// </summary>
		protected DEPARTINFO_PROC_SCORES(SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		/// <summary>
		/// Абстрактный фабричный метод. Используется при выборке экземпляра объекта из БД
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DEPARTINFO_PROC_SCORES(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Абстрактный фабричный метод. Используется при создании экземпляра объекта из словаря
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes this instance's DataName rather than _Entity, so a subclass created through
			// the protected constructor keeps its own entity name.
			return new DEPARTINFO_PROC_SCORES(this.DataName);
		}

		#region Properties

		/// <summary>
		/// Объективизированная оценка состояния больного
		/// </summary>
		public ChildList ProcScoresPrscales
		{
			get { return (ChildList)Fields[cProcScoresPrscales]; }
		}

		#endregion
		
		#region GetInstance
		public new static DEPARTINFO_PROC_SCORES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the object comes from BaseObject, otherwise from the given
			// apartment. The cast throws InvalidCastException if the entity does not produce this
			// class.
			if (apartment == null)
				return (DEPARTINFO_PROC_SCORES)BaseObject.GetInstance(_Entity, isNew);
			else
				return (DEPARTINFO_PROC_SCORES)apartment.GetInstance(_Entity, isNew);
		}
		        
		public new static DEPARTINFO_PROC_SCORES GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (DEPARTINFO_PROC_SCORES)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (DEPARTINFO_PROC_SCORES)apartment.GetInstance(_Entity, primaryKey);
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
				// Entry fields are requested only for a validation context. The entity name is a
				// literal and must match the registered scale entry name.
				rqAttributes.GetCollection(sicProcScoresPrscales).Add(GetRequiredAttributes(@"AKUZ.PROC_SCORES_PRSCALE", context));
			}
			
			return rqAttributes;
		}
		
		/// <summary>
		/// реализация логических проверок объекта
		/// </summary>		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var errCollection = base.InternalValidate(context);
			
			// Same rule as the lab section. With no scale entries, an error is set on the list
			// path and no entry is validated; otherwise each entry's errors go into this
			// collection.
			if (this.ProcScoresPrscales.Count == 0) 
				errCollection[this, sicProcScoresPrscales] = "Обязательное поле";
			else
				this.Validate(context, sicProcScoresPrscales, errCollection);

			return errCollection;
		}
        #endregion
	}
}
