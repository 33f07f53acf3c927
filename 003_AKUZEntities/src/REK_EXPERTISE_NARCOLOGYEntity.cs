using System;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

using PriteTra.Expression;

using VCLib.Entities;
using System.Runtime.Serialization;



namespace AKUZ.Entities
{
	/// <summary>
	/// Объект "Экспертиза обоснованности наблюдения наркологического профиля"
	/// </summary>
	[Serializable]
	public partial class REK_EXPERTISE_NARCOLOGY: REK_EXPERTISE_MENTAL
	{


		/// <summary>
		/// This class declares no fields of its own. The entity name and description are what set
		/// it apart from REK_EXPERTISE_MENTAL.
		/// </summary>
		public new const string ObjectDescription = "Экспертиза обоснованности наблюдения наркологического профиля";
		/// <summary>
		/// Hides the inherited constant. Reading _Entity through the base type yields the base
		/// entity name instead.
		/// </summary>
		public new const string _Entity = "AKUZ.REK_EXPERTISE_NARCOLOGY";
	
		/// <summary>
		/// Конструктор для десериализации объекта
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// </summary>
		protected REK_EXPERTISE_NARCOLOGY(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}


		/// <summary>
		/// Конструктор для создания объекта.
		/// </summary>
		public REK_EXPERTISE_NARCOLOGY() : base(_Entity)
		{
		}

		/// <summary>
		/// Кастомный конструктор для создания объекта по имени сущности.
		/// <param name="DataName">имя сущности в системе объектов</param>
		/// </summary>
		protected REK_EXPERTISE_NARCOLOGY(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор экземпляра объекта "Экспертиза обоснованности наблюдения наркологического профиля".
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Ссылка на коллекцию объектов</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// </summary>
		protected REK_EXPERTISE_NARCOLOGY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Overridden so instances built from a description and key come back as
		/// REK_EXPERTISE_NARCOLOGY, not the parent type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REK_EXPERTISE_NARCOLOGY(od, apartment, pkValue);
		}

		/// <summary>
		/// Uses DataName rather than _Entity, so an instance made under a derived entity name is
		/// recreated under that name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new REK_EXPERTISE_NARCOLOGY(DataName);
		}




		/// <summary>
		/// Метод получения нового или существующего объекта класса REK_EXPERTISE_NARCOLOGY
		/// </summary>
		/// <param name="isNew">Признак создания нового объекта (true) или открытия на редактирование существующего (false)</param>
		/// <param name="apartment">Коллекция объектов</param>
		/// <returns>Возвращает созданный или существующий объект</returns>	
		public static REK_EXPERTISE_NARCOLOGY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment goes to BaseObject's store. Otherwise the apartment creates or
			// opens the object.
			if (apartment == null)
				return (REK_EXPERTISE_NARCOLOGY)BaseObject.GetInstance(_Entity, isNew);
			else
				return (REK_EXPERTISE_NARCOLOGY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Метод получения существующего объекта класса REK_EXPERTISE_NARCOLOGY
		/// </summary>
		/// <param name="primaryKey">Первичный ключ получаемого объекта</param>
		/// <param name="apartment">Коллекция объектов</param>
		/// <returns>Возвращает существующий объект</returns>	
		public static REK_EXPERTISE_NARCOLOGY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The cast throws if the returned object is not a REK_EXPERTISE_NARCOLOGY.
			if (apartment == null)
				return (REK_EXPERTISE_NARCOLOGY)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (REK_EXPERTISE_NARCOLOGY)apartment.GetInstance(_Entity, primaryKey);
		}
	}

}
