using System;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	/// <summary>
	/// План лечения
	/// </summary>
	[Serializable]
	public class CDA_CONSILIUM_TRTMPLAN : CDA_CONSILIUM_INNER_SECTION
	{
		/// <summary>
		/// Name of the single child list. It must match the field name, because the getter indexes
		/// Fields with it.
		/// </summary>
		public const string cConsiliumTrtmplanDatas = "ConsiliumTrtmplanDatas";

		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string ObjectDescription = "План лечения";
		/// <summary>
		/// Класс реализации сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_CONSILIUM_TRTMPLAN";
		
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public CDA_CONSILIUM_TRTMPLAN():base("AKUZ.CDA_CONSILIUM_TRTMPLAN")
		{
		}

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		protected CDA_CONSILIUM_TRTMPLAN(string DataName):base(DataName)
		{
		}
		
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		protected CDA_CONSILIUM_TRTMPLAN(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		protected CDA_CONSILIUM_TRTMPLAN(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}
		
		/// <summary>
		/// Создать объект
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_CONSILIUM_TRTMPLAN(od, apartment, pkValue);
		}

		/// <summary>
		/// Создать объект
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_CONSILIUM_TRTMPLAN(DataName);
		}
		/// <summary>
		/// The StepString must carry the same text as cConsiliumTrtmplanDatas, since both address
		/// the same child list.
		/// </summary>
		public static readonly StepString sicConsiliumTrtmplanDatas = new StepString("ConsiliumTrtmplanDatas");
		public ChildList ConsiliumTrtmplanDatas { get { return (ChildList)Fields[cConsiliumTrtmplanDatas]; } }
		
		/// <summary>
		/// Получить новый объект сущности
		/// </summary>
		/// <param name="isNew">Отметить объект, как новый объект</param>
		/// <param name="apartment">Apartment</param>
		/// <returns>Объект</returns>
		public static CDA_CONSILIUM_TRTMPLAN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_CONSILIUM_TRTMPLAN)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_CONSILIUM_TRTMPLAN)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить объект по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Apartment</param>
		/// <returns>Объект</returns>
		public static CDA_CONSILIUM_TRTMPLAN GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_CONSILIUM_TRTMPLAN)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_CONSILIUM_TRTMPLAN)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Under a ValidationContext, the requirements of AKUZ.CONSILIUM_TRTMPLAN_DATA are attached
		/// under this list's path. Other contexts return the base set unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var __result = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				__result.GetCollection(sicConsiliumTrtmplanDatas).Add(GetRequiredAttributes("AKUZ.CONSILIUM_TRTMPLAN_DATA", context));
			}
			return __result;
		}

		/// <summary>
		/// Осуществляет контроль корректности данных в объекте До записи в базу данны
		/// </summary>
		/// <returns>Ошибки по результатам проверки.</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var __result = base.InternalValidate(context);
			// An empty list is not validated and contributes no errors. Base validation always
			// runs first.
			if (ConsiliumTrtmplanDatas.Count > 0)
				Validate(context, sicConsiliumTrtmplanDatas, __result);
			return __result;
		}
		
	}
}
