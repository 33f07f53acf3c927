namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
    using PriteTra.Expression;


	/// <summary>
	/// Объект "Акция"
	/// </summary>
	[Serializable()]
	public class DISCOUNT_SHARE: DISCOUNT
	{
		/// <summary>
		/// Описание объекта для таблицы
		/// </summary>
		public const string ObjectDescription = "Акция";

		/// <summary>
		/// Имя объекта
		/// </summary>
		public const string _Entity = "AKUZ.DISCOUNT_SHARE";

		#region Конструкторы
		/// <summary>
		/// Конструктор
		/// </summary>
		public  DISCOUNT_SHARE():base("AKUZ.DISCOUNT_SHARE")
		{
		}
		/// <summary>
		/// Used by the parameterless KernelGetObject, so the blank copy keeps this instance's
		/// DataName.
		/// </summary>
		protected DISCOUNT_SHARE(string DataName): base(DataName)
		{
		}

		protected DISCOUNT_SHARE(
			IObjectDescription od,
			Apartment apartment,
			object pkValue): base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Entry point for deserialization. The base constructor restores all state.
		/// </summary>
		protected DISCOUNT_SHARE(
			SerializationInfo info, 
			StreamingContext context): base(info, context)
		{
		}

		#endregion
		#region Методы
		/// <summary>
		/// Метод должен быть перекрыт для каждого нового класса.
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		/// <returns></returns>
		protected override  BaseObject KernelGetObject(
			IObjectDescription od,
			Apartment apartment,
			object pkValue)
		{
			// Must construct DISCOUNT_SHARE itself, or the casts in GetInstance throw.
			return new DISCOUNT_SHARE(od , apartment , pkValue);
		}

		/// <summary>
		/// Метод должен быть перекрыт для каждого нового класса.
		/// </summary>
		/// <returns></returns>
		protected override  BaseObject KernelGetObject()
		{
			return new DISCOUNT_SHARE(this.DataName);
		}
		#endregion Методы

		#region Статические методы
		/// <summary>
		/// Получить экземпляр класса ""
		/// </summary>
		/// <param name="isNew">Признак того, что будет создана новая запись, а не загружена из базы</param>
		/// <param name="apartment">Указание имени перегруженного объекта</param>
		/// <returns>Ту, что была запрошена</returns>
		public static new DISCOUNT_SHARE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment the shared static lookup is used. Otherwise the apartment
			// resolves the entity name.
			if(apartment == null)
			{
				return (DISCOUNT_SHARE)GetInstance(_Entity, isNew);
			}
			else
			{
				return (DISCOUNT_SHARE)apartment.GetInstance(_Entity, isNew);
			}
			
		}
		/// <summary>
		/// Получить экземпляр класса ""
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Указание имени перегруженного объекта</param>
		/// <returns>Ту, что была запрошена</returns>
		public static new DISCOUNT_SHARE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same split as the isNew overload, but this one loads by primary key.
			if(apartment == null)
			{
				return (DISCOUNT_SHARE)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (DISCOUNT_SHARE)apartment.GetInstance(_Entity, primaryKey);
			}
			
		}
		#endregion
 
	}
}
