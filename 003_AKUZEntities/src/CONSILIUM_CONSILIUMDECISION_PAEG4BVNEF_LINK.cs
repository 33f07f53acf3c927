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
	/// Объект для работы с таблицей CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK.
	/// Tablename : CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK
	/// Связка решения консилиума со справочником ВИМИС. Тактика, определённая решением перинатального консилиума
	/// </summary>
	[Serializable()]
	public class CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK: AKUZDataObject
	{
		
		#region Поля

		#region Первичные ключи
		/// <summary>
		/// Имя первичного ключа ConsiliumConsiliumdecisionPaeg4bvnefLinkID.
		/// </summary>
		public const string aConsiliumConsiliumdecisionPaeg4bvnefLinkID = "ConsiliumConsiliumdecisionPaeg4bvnefLinkID";

		#endregion
		#region Имена ссылок
		/// <summary>
		/// Имя ссылки на объект CdaConsiliumConsiliumdecision.
		/// </summary>
		public const string pCdaConsiliumConsiliumdecision = "CdaConsiliumConsiliumdecision";
		/// <summary>
		/// Имя ссылки на объект EhrRusPaeg4bvnef.
		/// </summary>
		public const string pEhrRusPaeg4bvnef = "EhrRusPaeg4bvnef";

		#endregion
		#endregion Поля

		#region Константы

		/// <summary>
		/// Описание объекта.
		/// </summary>
		public const string ObjectDescription = "Связка решения консилиума со справочником ВИМИС. Тактика, определённая решением перинатального консилиума";
		/// <summary>
		/// Идентификация объекта.
		/// </summary>
		public const string _Entity = "AKUZ.CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK";
		#endregion Константы

		#region Конструкторы
		
		/// <summary>
		/// Создание объекта,
		/// </summary>
		public CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK()
			: base("AKUZ.CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK"){ }

		/// <summary>
		/// Создание объекта.
		/// Вызов вспомогательного конструктора базового класса.
		/// </summary>
		/// <param name="DataName">Имя объекта</param>
		protected CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Создание объекта.
		/// Вызов вспомогательного конструктора базового класса.
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Приложение</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }
		/// <summary>
		/// Создание объекта.
		/// Вызов вспомогательного конструктора базового класса.
		/// </summary>
		protected CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK(SerializationInfo info, StreamingContext context)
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
			// Always builds this class from the given description, apartment and key; a derived
			// class that skips the override gets this type.
			return new CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Получение объекта.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Passes DataName on, so the name given to the protected constructor survives instead
			// of the _Entity literal.
			return new CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK(DataName);
		}

		#endregion Конструкторы
		
		#region Свойства первичного ключа
		/// <summary>
		///ИД в системе ВИМИС.
		/// </summary>
		public GuidField ConsiliumConsiliumdecisionPaeg4bvnefLinkID
		{
			get
			{
				// The key property exposes the GuidField, not a Guid; there is no setter, so the
				// value is changed through the field.
				return (GuidField)Fields[aConsiliumConsiliumdecisionPaeg4bvnefLinkID];
			}
		}
		#endregion
		#region Свойства ссылочных полей
		/// <summary>
		///Решение консилиума.
		/// </summary>
		public CDA_CONSILIUM_CONSILIUMDECISION CdaConsiliumConsiliumdecision
		{
			get
			{
				// One decision and one dictionary entry per row; several entries for a decision
				// take several rows. The cast throws InvalidCastException on a value of another
				// type.
				return (CDA_CONSILIUM_CONSILIUMDECISION)Fields[pCdaConsiliumConsiliumdecision].Value; 
			}
			set
			{
				// The value goes to the field unchanged; no type or null check here.
				Fields[pCdaConsiliumConsiliumdecision].Value = value; 
			}
		}
		/// <summary>
		///НСИ
		/// </summary>
		public EHR.Entities.EHR_RUS_PAEG4BVNEF EhrRusPaeg4bvnef
		{
			get
			{
				// The cast uses the fully qualified EHR.Entities type; a field value of another
				// type raises InvalidCastException.
				return (EHR.Entities.EHR_RUS_PAEG4BVNEF)Fields[pEhrRusPaeg4bvnef].Value; 
			}
			set
			{
				// No check on type or null before the field is written.
				Fields[pEhrRusPaeg4bvnef].Value = value; 
			}
		}
		#endregion Свойства

		#region Методы статические


		/// <summary>
		/// Получение экземпляра объекта. Глобальный статический метод для получения объекта из коллекции. 
		/// </summary>
		/// <param name="isNew">признак 'новый объект'</param>
		/// <param name="apartment">Приложение</param>
		public static CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
		    // Without an apartment the inherited static GetInstance is called. Calls with no
		    // arguments or a bool literal bind here; an object-typed argument binds to the
		    // primary-key overload.
		    if (apartment == null)
		        return (CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK)GetInstance(_Entity, isNew);
		    else
		        return (CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получение экземпляра объекта. Глобальный статический метод для получения объекта из коллекции. 
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Приложение</param>
		public static CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
		    // The result is cast to this class and throws if the registered entity has another
		    // type. _Entity must equal the literal in the public constructor.
		    if (apartment == null)
		        return (CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK)GetInstance(_Entity, primaryKey);
		    else
		        return (CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion Методы
		
		#region Шаги
		/// <summary>
		/// Шаг выражения - ИД в системе ВИМИС.
		/// </summary>
		public static readonly StepString siaConsiliumConsiliumdecisionPaeg4bvnefLinkID = new StepString(aConsiliumConsiliumdecisionPaeg4bvnefLinkID);
		/// <summary>
		/// Шаг выражения - Решение консилиума.
		/// </summary>
		public static readonly StepString sipCdaConsiliumConsiliumdecision = new StepString(pCdaConsiliumConsiliumdecision);
		/// <summary>
		/// Шаг выражения - НСИ.
		/// </summary>
		public static readonly StepString sipEhrRusPaeg4bvnef = new StepString(pEhrRusPaeg4bvnef);
		#endregion Шаги
	}
	
}
