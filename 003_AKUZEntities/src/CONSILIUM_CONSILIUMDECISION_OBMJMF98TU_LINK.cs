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
	/// Объект для работы с таблицей CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK.
	/// Tablename : CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK
	/// Связка решение консилиума со справочником вид патологии плода, констатированной при проведении перинатального консилиума
	/// </summary>
	[Serializable()]
	public class CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK: AKUZDataObject
	{
		
		#region Поля

		#region Первичные ключи
		/// <summary>
		/// Имя первичного ключа ConsiliumConsiliumdecisionObmjmf98tuLinkID.
		/// </summary>
		public const string aConsiliumConsiliumdecisionObmjmf98tuLinkID = "ConsiliumConsiliumdecisionObmjmf98tuLinkID";

		#endregion
		#region Имена ссылок
		/// <summary>
		/// Имя ссылки на объект CdaConsiliumConsiliumdecision.
		/// </summary>
		public const string pCdaConsiliumConsiliumdecision = "CdaConsiliumConsiliumdecision";
		/// <summary>
		/// Имя ссылки на объект EhrRusObmjmf98tu.
		/// </summary>
		public const string pEhrRusObmjmf98tu = "EhrRusObmjmf98tu";

		#endregion
		#endregion Поля

		#region Константы

		/// <summary>
		/// Описание объекта.
		/// </summary>
		public const string ObjectDescription = "Связка решение консилиума со справочником вид патологии плода, констатированной при проведении перинатального консилиума";
		/// <summary>
		/// Идентификация объекта.
		/// </summary>
		public const string _Entity = "AKUZ.CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK";
		#endregion Константы

		#region Конструкторы
		
		/// <summary>
		/// Создание объекта,
		/// </summary>
		public CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK()
			: base("AKUZ.CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK"){ }

		/// <summary>
		/// Создание объекта.
		/// Вызов вспомогательного конструктора базового класса.
		/// </summary>
		/// <param name="DataName">Имя объекта</param>
		protected CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Создание объекта.
		/// Вызов вспомогательного конструктора базового класса.
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Приложение</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }
		/// <summary>
		/// Создание объекта.
		/// Вызов вспомогательного конструктора базового класса.
		/// </summary>
		protected CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK(SerializationInfo info, StreamingContext context)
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
			// Returns this exact class; subclasses need their own override to be built with their
			// own type.
			return new CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Получение объекта.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Carries over the current DataName rather than _Entity.
			return new CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK(DataName);
		}

		#endregion Конструкторы
		
		#region Свойства первичного ключа
		/// <summary>
		///ИД в системе ВИМИС.
		/// </summary>
		public GuidField ConsiliumConsiliumdecisionObmjmf98tuLinkID
		{
			get
			{
				// Returns the GuidField itself, not its value, and there is no setter: the key is
				// read and set through the field object.
				return (GuidField)Fields[aConsiliumConsiliumdecisionObmjmf98tuLinkID];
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
				// A stored value of another type raises InvalidCastException. One link row holds
				// exactly one decision and one dictionary entry, so several entries for one
				// decision take several rows.
				return (CDA_CONSILIUM_CONSILIUMDECISION)Fields[pCdaConsiliumConsiliumdecision].Value; 
			}
			set
			{
				// Assigned to the field as given, including null; no check is made here.
				Fields[pCdaConsiliumConsiliumdecision].Value = value; 
			}
		}
		/// <summary>
		///НСИ
		/// </summary>
		public EHR.Entities.EHR_RUS_OBMJMF98TU EhrRusObmjmf98tu
		{
			get
			{
				// The EHR.Entities type is named in full; the cast fails with InvalidCastException
				// if the field holds another type.
				return (EHR.Entities.EHR_RUS_OBMJMF98TU)Fields[pEhrRusObmjmf98tu].Value; 
			}
			set
			{
				// No type or null check is made before the field is written.
				Fields[pEhrRusObmjmf98tu].Value = value; 
			}
		}
		#endregion Свойства

		#region Методы статические


		/// <summary>
		/// Получение экземпляра объекта. Глобальный статический метод для получения объекта из коллекции. 
		/// </summary>
		/// <param name="isNew">признак 'новый объект'</param>
		/// <param name="apartment">Приложение</param>
		public static CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
		    // A null apartment means the inherited static lookup. GetInstance() or
		    // GetInstance(false) binds here; a bool passed as object binds to the primary-key
		    // overload.
		    if (apartment == null)
		        return (CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK)GetInstance(_Entity, isNew);
		    else
		        return (CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получение экземпляра объекта. Глобальный статический метод для получения объекта из коллекции. 
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Приложение</param>
		public static CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
		    // The cast to this class throws if the object found for _Entity is of another type.
		    // Keep _Entity and the public constructor literal equal.
		    if (apartment == null)
		        return (CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK)GetInstance(_Entity, primaryKey);
		    else
		        return (CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion Методы
		
		#region Шаги
		/// <summary>
		/// Шаг выражения - ИД в системе ВИМИС.
		/// </summary>
		public static readonly StepString siaConsiliumConsiliumdecisionObmjmf98tuLinkID = new StepString(aConsiliumConsiliumdecisionObmjmf98tuLinkID);
		/// <summary>
		/// Шаг выражения - Решение консилиума.
		/// </summary>
		public static readonly StepString sipCdaConsiliumConsiliumdecision = new StepString(pCdaConsiliumConsiliumdecision);
		/// <summary>
		/// Шаг выражения - НСИ.
		/// </summary>
		public static readonly StepString sipEhrRusObmjmf98tu = new StepString(pEhrRusObmjmf98tu);
		#endregion Шаги
	}
	
}
