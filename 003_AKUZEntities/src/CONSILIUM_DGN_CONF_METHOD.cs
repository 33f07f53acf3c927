namespace AKUZ.Entities
{
	using System;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;
	using System.Runtime.Serialization;

	
	/// <summary>
	/// Объект для работы с таблицей CONSILIUM_DGN_CONF_METHOD.
	/// Tablename : CONSILIUM_DGN_CONF_METHOD
	/// Метод подтверждения диагноза
	/// </summary>
	[Serializable()]
	public class CONSILIUM_DGN_CONF_METHOD: AKUZDataObject
	{
		
		#region Поля

		#region Первичные ключи
		/// <summary>
		/// Имя первичного ключа ConsiliumDgnConfMethodID.
		/// </summary>
		public const string aConsiliumDgnConfMethodID = "ConsiliumDgnConfMethodID";

		#endregion
		#region Имена ссылок
		/// <summary>
		/// Имя ссылки на объект DgnClarificationOnko.
		/// </summary>
		public const string pDgnClarificationOnko = "DgnClarificationOnko";
		/// <summary>
		/// Имя ссылки на объект EhrRusNk0445.
		/// </summary>
		public const string pEhrRusNk0445 = "EhrRusNk0445";

		#endregion
		#region Имена дочерних полей
		/// <summary>
		/// Имя дочернего поля 'DgnConfMethodRefinements'.
		/// </summary>
		public const string cDgnConfMethodRefinements = "DgnConfMethodRefinements";

		#endregion
		#endregion Поля

		#region Константы

		/// <summary>
		/// Описание объекта.
		/// </summary>
		public const string ObjectDescription = "Метод подтверждения диагноза";
		/// <summary>
		/// Идентификация объекта.
		/// </summary>
		public const string _Entity = "AKUZ.CONSILIUM_DGN_CONF_METHOD";
		#endregion Константы

		#region Конструкторы
		
		/// <summary>
		/// Создание объекта,
		/// </summary>
		public CONSILIUM_DGN_CONF_METHOD()
			: base("AKUZ.CONSILIUM_DGN_CONF_METHOD"){ }

		/// <summary>
		/// Создание объекта.
		/// Вызов вспомогательного конструктора базового класса.
		/// </summary>
		/// <param name="DataName">Имя объекта</param>
		protected CONSILIUM_DGN_CONF_METHOD(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Создание объекта.
		/// Вызов вспомогательного конструктора базового класса.
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Приложение</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CONSILIUM_DGN_CONF_METHOD(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }
		/// <summary>
		/// Создание объекта.
		/// Вызов вспомогательного конструктора базового класса.
		/// </summary>
		protected CONSILIUM_DGN_CONF_METHOD(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Получение объекта по описанию.
		/// </summary>
		/// <param name="od">Описание сохраняемого объекта</param>
		/// <param name="apartment">Приложение</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od,
		                                        PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Always returns this exact class for the given description, apartment and key, even
			// on a subclass that does not override it.
			return new CONSILIUM_DGN_CONF_METHOD(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Получение объекта.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Keeps the current DataName rather than _Entity.
			return new CONSILIUM_DGN_CONF_METHOD(DataName);
		}

		#endregion Конструкторы
		
		#region Свойства первичного ключа
		/// <summary>
		///ИД в системе ВИМИС.
		/// </summary>
		public GuidField ConsiliumDgnConfMethodID
		{
			get
			{
				// Exposes the GuidField itself; there is no setter.
				return (GuidField)Fields[aConsiliumDgnConfMethodID];
			}
		}
		#endregion
		#region Свойства ссылочных полей
		/// <summary>
		///Подтверждение тактики врачебного обследования при подозрении на онкологическое заболевание.
		/// </summary>
		public DGN_CLARIFICATION_ONKO DgnClarificationOnko
		{
			get
			{
				// The cast throws InvalidCastException if the field holds another type.
				return (DGN_CLARIFICATION_ONKO)Fields[pDgnClarificationOnko].Value; 
			}
			set
			{
				Fields[pDgnClarificationOnko].Value = value; 
			}
		}
		/// <summary>
		///НСИ
		/// </summary>
		public EHR.Entities.EHR_RUS_NK0445 EhrRusNk0445
		{
			get
			{
				// Cast to the fully qualified EHR.Entities type; no conversion is attempted.
				return (EHR.Entities.EHR_RUS_NK0445)Fields[pEhrRusNk0445].Value; 
			}
			set
			{
				Fields[pEhrRusNk0445].Value = value; 
			}
		}
		#endregion Свойства ссылочных полей

		#region Свойства дочерних полей
		/// <summary>
		/// Способ подтверждения.
		/// Таблица : DGN_CONF_METHOD_REFINEMENT	
		/// </summary>
		public ChildList DgnConfMethodRefinements 
		{ 
			get
			{
				// No setter: the child list is changed in place, never replaced. Validation below
				// reaches these children through the step built from the same
				// cDgnConfMethodRefinements constant.
				return (ChildList)Fields[cDgnConfMethodRefinements]; 
			}
		
		}
		#endregion Свойства дочерних полей

		#region Методы статические


		/// <summary>
		/// Получение экземпляра объекта. Глобальный статический метод для получения объекта из коллекции. 
		/// </summary>
		/// <param name="isNew">признак 'новый объект'</param>
		/// <param name="apartment">Приложение</param>
		public static CONSILIUM_DGN_CONF_METHOD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
		    // A null apartment uses the inherited static lookup; GetInstance() binds here with
		    // isNew true, and a bool typed as object goes to the primary-key overload.
		    if (apartment == null)
		        return (CONSILIUM_DGN_CONF_METHOD)GetInstance(_Entity, isNew);
		    else
		        return (CONSILIUM_DGN_CONF_METHOD)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получение экземпляра объекта. Глобальный статический метод для получения объекта из коллекции. 
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Приложение</param>
		public static CONSILIUM_DGN_CONF_METHOD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
		    // The cast throws if the entity registered as _Entity is of another type; keep _Entity
		    // equal to the public constructor literal.
		    if (apartment == null)
		        return (CONSILIUM_DGN_CONF_METHOD)GetInstance(_Entity, primaryKey);
		    else
		        return (CONSILIUM_DGN_CONF_METHOD)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion Методы
		
		#region Шаги
		/// <summary>
		/// Шаг выражения - ИД в системе ВИМИС.
		/// </summary>
		public static readonly StepString siaConsiliumDgnConfMethodID = new StepString(aConsiliumDgnConfMethodID);
		/// <summary>
		/// Шаг выражения - Подтверждение тактики врачебного обследования при подозрении на онкологическое заболевание.
		/// </summary>
		public static readonly StepString sipDgnClarificationOnko = new StepString(pDgnClarificationOnko);
		/// <summary>
		/// Шаг выражения - НСИ.
		/// </summary>
		public static readonly StepString sipEhrRusNk0445 = new StepString(pEhrRusNk0445);
		/// <summary>
		/// Шаг выражения - Способ подтверждения.
		/// </summary>
		public static readonly StepString sicDgnConfMethodRefinements = new StepString(cDgnConfMethodRefinements);
		#endregion Шаги
		#region Валидация при обращении к RequiredAttributes

		/// <summary>
		/// Получение контекста валидации объекта.
		/// </summary>
		/// <param name="context">Контекст</param>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// The base set comes first; child requirements are only added on top of it.
			PriteTra.Expression.PathsCollection coll = base.GetRequiredAttributes(context);
			// The is test is false for null and for any context that is not a ValidationContext,
			// so those callers get only the base set without the child rules.
			if (context is PriteTra.ValidationContext)
			{
				// The refinement entity is named by a string literal, so a rename of that entity
				// is not caught at compile time. Its required attributes are listed under the
				// child step.
				coll.GetCollection(sicDgnConfMethodRefinements).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.DGN_CONF_METHOD_REFINEMENT", context));
			}
			return coll;
		}

		/// <summary>
		/// Внутренняя валидация объекта.
		/// </summary>
		/// <param name="context">Контекст</param>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Errors of this object are collected before those of its children.
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			// An empty refinement list skips child validation, so having no refinements is not an
			// error here.
			if(DgnConfMethodRefinements.Count > 0)
			{
				// The collection from the base call is passed in for the child results.
				Validate(context, sicDgnConfMethodRefinements, errors);
			}
			return errors;
		}
		#endregion Валидация
		
	}
	
}
