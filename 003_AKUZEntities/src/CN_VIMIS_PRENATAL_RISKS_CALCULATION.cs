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
	/// Объект для работы с карточкой записи документов по оценке рисков с вычислением ВИМИС.
	/// </summary>
	[Serializable()]
	public class CN_VIMIS_PRENATAL_RISKS_CALCULATION: CARD_NOTE
	{
		
		#region Поля

		#region Имена обратных ссылок

		/// <summary>
		/// Имя обратной ссылки CdaDocument.
		/// </summary>
		public const string lCdaDocument = "CdaDocument";

		#endregion
		#endregion Поля

		#region Константы

		/// <summary>
		/// Описание объекта.
		/// </summary>
		public const string ObjectDescription = "Медицинская документация";
		/// <summary>
		/// Идентификация объекта.
		/// </summary>
		public const string _Entity = "AKUZ.CN_VIMIS_PRENATAL_RISKS_CALCULATION";
		#endregion Константы

		#region Конструкторы
		
		/// <summary>
		/// Создание объекта,
		/// </summary>
		public CN_VIMIS_PRENATAL_RISKS_CALCULATION()
			: base("AKUZ.CN_VIMIS_PRENATAL_RISKS_CALCULATION"){ }

		/// <summary>
		/// Создание объекта.
		/// Вызов вспомогательного конструктора базового класса.
		/// </summary>
		/// <param name="DataName">Имя объекта</param>
		protected CN_VIMIS_PRENATAL_RISKS_CALCULATION(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Создание объекта.
		/// Вызов вспомогательного конструктора базового класса.
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Приложение</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CN_VIMIS_PRENATAL_RISKS_CALCULATION(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }
		/// <summary>
		/// Создание объекта.
		/// Вызов вспомогательного конструктора базового класса.
		/// </summary>
		protected CN_VIMIS_PRENATAL_RISKS_CALCULATION(SerializationInfo info, StreamingContext context)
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
			// Builds this exact class from the given description, apartment and key; a subclass
			// must override this to get its own type back.
			return new CN_VIMIS_PRENATAL_RISKS_CALCULATION(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Получение объекта.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Uses the DataName of the current object rather than _Entity, so the data name chosen
			// in the protected constructor carries over.
			return new CN_VIMIS_PRENATAL_RISKS_CALCULATION(DataName);
		}

		#endregion Конструкторы
		
		#region Свойства дополнительные
		/// <summary>
		/// ВИМИС. Документ по оценке рисков с вычислением.
		/// </summary>
		public VIMIS_PRENATAL_RISKS_CALCULATION CdaDocument
		{
			get
			{
				// A field value of another type raises InvalidCastException here. The key is
				// lCdaDocument, the same constant the expression step uses.
				return (VIMIS_PRENATAL_RISKS_CALCULATION)Fields[lCdaDocument].Value; 
			}
			set
			{
				// Writes straight to the field with no check here on type or null.
				Fields[lCdaDocument].Value = value; 
			}
		}
		#endregion Свойства

		#region Методы статические


		/// <summary>
		/// Получение экземпляра объекта. Глобальный статический метод для получения объекта из коллекции. 
		/// </summary>
		/// <param name="isNew">признак 'новый объект'</param>
		/// <param name="apartment">Приложение</param>
		public static CN_VIMIS_PRENATAL_RISKS_CALCULATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
		    // With no apartment the inherited static GetInstance is used. The overload follows the
		    // static type: true picks this method, while a boxed bool or a key held in an object
		    // variable picks the primary-key one.
		    if (apartment == null)
		        return (CN_VIMIS_PRENATAL_RISKS_CALCULATION)GetInstance(_Entity, isNew);
		    else
		        return (CN_VIMIS_PRENATAL_RISKS_CALCULATION)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получение экземпляра объекта. Глобальный статический метод для получения объекта из коллекции. 
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Приложение</param>
		public static CN_VIMIS_PRENATAL_RISKS_CALCULATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
		    // The cast to this class throws if the object returned for _Entity is of another type.
		    // _Entity must match the literal in the public constructor.
		    if (apartment == null)
		        return (CN_VIMIS_PRENATAL_RISKS_CALCULATION)GetInstance(_Entity, primaryKey);
		    else
		        return (CN_VIMIS_PRENATAL_RISKS_CALCULATION)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion Методы
		
		#region Шаги
		/// <summary>
		/// Шаг выражения - ВИМИС. Документ по оценке рисков с вычислением.
		/// </summary>
		public static readonly StepString silCdaDocument = new StepString(lCdaDocument);
		#endregion Шаги
	}
}
