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
	/// Объект для работы с таблицей CONSILIUM_DGN_DGU0H3GBK1_LINK.
	/// Tablename : CONSILIUM_DGN_DGU0H3GBK1_LINK
	/// Связка диагноза с анатомической локализацией
	/// </summary>
	[Serializable()]
	public class CONSILIUM_DGN_DGU0H3GBK1_LINK: AKUZDataObject
	{
		
		#region Поля

		#region Первичные ключи
		/// <summary>
		/// Имя первичного ключа ConsiliumDgnDgu0h3gbk1LinkID.
		/// </summary>
		public const string aConsiliumDgnDgu0h3gbk1LinkID = "ConsiliumDgnDgu0h3gbk1LinkID";

		#endregion
		#region Имена ссылок
		/// <summary>
		/// Имя ссылки на объект DgnClarificationOnko.
		/// </summary>
		public const string pDgnClarificationOnko = "DgnClarificationOnko";
		/// <summary>
		/// Имя ссылки на объект EhrRusDgu0h3gbk1.
		/// </summary>
		public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";

		#endregion
		#endregion Поля

		#region Константы

		/// <summary>
		/// Описание объекта.
		/// </summary>
		public const string ObjectDescription = "Связка диагноза с анатомической локализацией";
		/// <summary>
		/// Идентификация объекта.
		/// </summary>
		public const string _Entity = "AKUZ.CONSILIUM_DGN_DGU0H3GBK1_LINK";
		#endregion Константы

		#region Конструкторы
		
		/// <summary>
		/// Создание объекта,
		/// </summary>
		public CONSILIUM_DGN_DGU0H3GBK1_LINK()
			: base("AKUZ.CONSILIUM_DGN_DGU0H3GBK1_LINK"){ }

		/// <summary>
		/// Создание объекта.
		/// Вызов вспомогательного конструктора базового класса.
		/// </summary>
		/// <param name="DataName">Имя объекта</param>
		protected CONSILIUM_DGN_DGU0H3GBK1_LINK(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Создание объекта.
		/// Вызов вспомогательного конструктора базового класса.
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Приложение</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CONSILIUM_DGN_DGU0H3GBK1_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }
		/// <summary>
		/// Создание объекта.
		/// Вызов вспомогательного конструктора базового класса.
		/// </summary>
		protected CONSILIUM_DGN_DGU0H3GBK1_LINK(SerializationInfo info, StreamingContext context)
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
			// Builds this exact class; a derived class must override this to be built with its own
			// type.
			return new CONSILIUM_DGN_DGU0H3GBK1_LINK(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Получение объекта.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// The new object keeps the current DataName, not necessarily _Entity.
			return new CONSILIUM_DGN_DGU0H3GBK1_LINK(DataName);
		}

		#endregion Конструкторы
		
		#region Свойства первичного ключа
		/// <summary>
		///ИД в системе ВИМИС.
		/// </summary>
		public GuidField ConsiliumDgnDgu0h3gbk1LinkID
		{
			get
			{
				// Returns the GuidField, not its Guid value; the key has no setter.
				return (GuidField)Fields[aConsiliumDgnDgu0h3gbk1LinkID];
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
				// Each row links one DGN_CLARIFICATION_ONKO with one dictionary entry, so several
				// entries for one clarification take several rows. A field value of another type
				// makes the cast throw.
				return (DGN_CLARIFICATION_ONKO)Fields[pDgnClarificationOnko].Value; 
			}
			set
			{
				// Stored as given; no type or null check happens here.
				Fields[pDgnClarificationOnko].Value = value; 
			}
		}
		/// <summary>
		///НСИ
		/// </summary>
		public EHR.Entities.EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
		{
			get
			{
				// The cast names the EHR.Entities type in full and throws InvalidCastException on
				// a value of another type.
				return (EHR.Entities.EHR_RUS_DGU0H3GBK1)Fields[pEhrRusDgu0h3gbk1].Value; 
			}
			set
			{
				// The value is written to the field unchecked.
				Fields[pEhrRusDgu0h3gbk1].Value = value; 
			}
		}
		#endregion Свойства

		#region Методы статические


		/// <summary>
		/// Получение экземпляра объекта. Глобальный статический метод для получения объекта из коллекции. 
		/// </summary>
		/// <param name="isNew">признак 'новый объект'</param>
		/// <param name="apartment">Приложение</param>
		public static CONSILIUM_DGN_DGU0H3GBK1_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
		    // Without an apartment the inherited static GetInstance is used. A bool literal or no
		    // argument selects this overload; a value typed as object selects the primary-key one.
		    if (apartment == null)
		        return (CONSILIUM_DGN_DGU0H3GBK1_LINK)GetInstance(_Entity, isNew);
		    else
		        return (CONSILIUM_DGN_DGU0H3GBK1_LINK)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получение экземпляра объекта. Глобальный статический метод для получения объекта из коллекции. 
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Приложение</param>
		public static CONSILIUM_DGN_DGU0H3GBK1_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
		    // Throws InvalidCastException if the object registered under _Entity is not this
		    // class; _Entity and the public constructor literal must stay equal.
		    if (apartment == null)
		        return (CONSILIUM_DGN_DGU0H3GBK1_LINK)GetInstance(_Entity, primaryKey);
		    else
		        return (CONSILIUM_DGN_DGU0H3GBK1_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion Методы
		
		#region Шаги
		/// <summary>
		/// Шаг выражения - ИД в системе ВИМИС.
		/// </summary>
		public static readonly StepString siaConsiliumDgnDgu0h3gbk1LinkID = new StepString(aConsiliumDgnDgu0h3gbk1LinkID);
		/// <summary>
		/// Шаг выражения - Подтверждение тактики врачебного обследования при подозрении на онкологическое заболевание.
		/// </summary>
		public static readonly StepString sipDgnClarificationOnko = new StepString(pDgnClarificationOnko);
		/// <summary>
		/// Шаг выражения - НСИ.
		/// </summary>
		public static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString(pEhrRusDgu0h3gbk1);
		#endregion Шаги
	}
	
}
