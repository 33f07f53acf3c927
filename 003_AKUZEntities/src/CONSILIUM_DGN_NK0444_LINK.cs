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
	/// Объект для работы с таблицей CONSILIUM_DGN_NK0444_LINK.
	/// Tablename : CONSILIUM_DGN_NK0444_LINK
	/// Связка диагноза с локализацией отдаленных метастазов
	/// </summary>
	[Serializable()]
	public class CONSILIUM_DGN_NK0444_LINK: AKUZDataObject
	{
		
		#region Поля

		#region Первичные ключи
		/// <summary>
		/// Имя первичного ключа ConsiliumDgnNk0444LinkID.
		/// </summary>
		public const string aConsiliumDgnNk0444LinkID = "ConsiliumDgnNk0444LinkID";

		#endregion
		#region Имена ссылок
		/// <summary>
		/// Имя ссылки на объект DgnClarificationOnko.
		/// </summary>
		public const string pDgnClarificationOnko = "DgnClarificationOnko";
		/// <summary>
		/// Имя ссылки на объект EhrRusNk0444.
		/// </summary>
		public const string pEhrRusNk0444 = "EhrRusNk0444";

		#endregion
		#endregion Поля

		#region Константы

		/// <summary>
		/// Описание объекта.
		/// </summary>
		public const string ObjectDescription = "Связка диагноза с локализацией отдаленных метастазов";
		/// <summary>
		/// Идентификация объекта.
		/// </summary>
		public const string _Entity = "AKUZ.CONSILIUM_DGN_NK0444_LINK";
		#endregion Константы

		#region Конструкторы
		
		/// <summary>
		/// Создание объекта,
		/// </summary>
		public CONSILIUM_DGN_NK0444_LINK()
			: base("AKUZ.CONSILIUM_DGN_NK0444_LINK"){ }

		/// <summary>
		/// Создание объекта.
		/// Вызов вспомогательного конструктора базового класса.
		/// </summary>
		/// <param name="DataName">Имя объекта</param>
		protected CONSILIUM_DGN_NK0444_LINK(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Создание объекта.
		/// Вызов вспомогательного конструктора базового класса.
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Приложение</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CONSILIUM_DGN_NK0444_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }
		/// <summary>
		/// Создание объекта.
		/// Вызов вспомогательного конструктора базового класса.
		/// </summary>
		protected CONSILIUM_DGN_NK0444_LINK(SerializationInfo info, StreamingContext context)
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
			// Returns this class for the given description, apartment and key even when called on
			// a subclass that does not override it.
			return new CONSILIUM_DGN_NK0444_LINK(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Получение объекта.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Uses DataName, so a name set through the protected constructor carries into the new
			// object.
			return new CONSILIUM_DGN_NK0444_LINK(DataName);
		}

		#endregion Конструкторы
		
		#region Свойства первичного ключа
		/// <summary>
		///ИД в системе ВИМИС.
		/// </summary>
		public GuidField ConsiliumDgnNk0444LinkID
		{
			get
			{
				// Gives the GuidField itself; without a setter the key is handled through the
				// field object.
				return (GuidField)Fields[aConsiliumDgnNk0444LinkID];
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
				// One row holds one clarification and one dictionary entry; several entries need
				// several rows. The cast fails on a value of another type.
				return (DGN_CLARIFICATION_ONKO)Fields[pDgnClarificationOnko].Value; 
			}
			set
			{
				// No type or null check is made before the field is set.
				Fields[pDgnClarificationOnko].Value = value; 
			}
		}
		/// <summary>
		///НСИ
		/// </summary>
		public EHR.Entities.EHR_RUS_NK0444 EhrRusNk0444
		{
			get
			{
				// Fully qualified EHR.Entities cast; InvalidCastException if the field holds
				// another type.
				return (EHR.Entities.EHR_RUS_NK0444)Fields[pEhrRusNk0444].Value; 
			}
			set
			{
				// The value reaches the field unchanged.
				Fields[pEhrRusNk0444].Value = value; 
			}
		}
		#endregion Свойства

		#region Методы статические


		/// <summary>
		/// Получение экземпляра объекта. Глобальный статический метод для получения объекта из коллекции. 
		/// </summary>
		/// <param name="isNew">признак 'новый объект'</param>
		/// <param name="apartment">Приложение</param>
		public static CONSILIUM_DGN_NK0444_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
		    // A null apartment routes to the inherited static lookup; a call with no arguments
		    // lands here with isNew true, while a bool typed as object goes to the primary-key
		    // overload.
		    if (apartment == null)
		        return (CONSILIUM_DGN_NK0444_LINK)GetInstance(_Entity, isNew);
		    else
		        return (CONSILIUM_DGN_NK0444_LINK)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получение экземпляра объекта. Глобальный статический метод для получения объекта из коллекции. 
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Приложение</param>
		public static CONSILIUM_DGN_NK0444_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
		    // The cast throws if the object for _Entity is of another type. Keep _Entity identical
		    // to the literal in the public constructor.
		    if (apartment == null)
		        return (CONSILIUM_DGN_NK0444_LINK)GetInstance(_Entity, primaryKey);
		    else
		        return (CONSILIUM_DGN_NK0444_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion Методы
		
		#region Шаги
		/// <summary>
		/// Шаг выражения - ИД в системе ВИМИС.
		/// </summary>
		public static readonly StepString siaConsiliumDgnNk0444LinkID = new StepString(aConsiliumDgnNk0444LinkID);
		/// <summary>
		/// Шаг выражения - Подтверждение тактики врачебного обследования при подозрении на онкологическое заболевание.
		/// </summary>
		public static readonly StepString sipDgnClarificationOnko = new StepString(pDgnClarificationOnko);
		/// <summary>
		/// Шаг выражения - НСИ.
		/// </summary>
		public static readonly StepString sipEhrRusNk0444 = new StepString(pEhrRusNk0444);
		#endregion Шаги
	}
	
}
