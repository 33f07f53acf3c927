/*
 * Maps one birthplace record, an ID and a name, onto a data object registered under the entity
 * name "AKUZ.BIRTHPLACE". Typed properties read values from the inherited Fields collection by the
 * attribute-name constants. Static GetInstance overloads build new or key-loaded instances through
 * an Apartment if one is given, otherwise through the inherited static GetInstance. The StepString
 * fields wrap the same attribute names.
 */
using System;
using PriteTra.Description;
using PriteTra.Common;

namespace AKUZ.Entities
{
	// Объект "Место рождения" справочника мест рождения
	[Serializable]
	public class BIRTHPLACE: AKUZDataObject
	{
		#region Описание атрибутов объекта

		/// <summary>
		/// These names are the keys used both by the typed properties and by the StepString fields,
		/// so changing one changes every lookup.
		/// </summary>
		public const String aBirthplaceID = "BirthplaceID"; // Идентификатор записи БД
		public const String aName = "Name"; // Наименование

		#endregion Описание атрибутов объекта

		#region Описание характеристик объекта
		public const string ObjectDescription = "Место рождения";
		/// <summary>
		/// Passed to the base by the public constructor and used as the entity name by every
		/// GetInstance call.
		/// </summary>
		public const string _Entity = "AKUZ.BIRTHPLACE";
		#endregion Описание характеристик объекта

		#region Конструкторы класса

		public BIRTHPLACE()
			: base(_Entity)
		{
		}

		protected BIRTHPLACE(string DataName)
			: base(DataName)
		{
		}

		protected BIRTHPLACE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor needed by the Serializable type; it passes the state
		/// straight to the base.
		/// </summary>
		protected BIRTHPLACE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BIRTHPLACE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Keeps this object's DataName rather than _Entity, so the new instance gets the same
			// data name.
			return new BIRTHPLACE(DataName);
		}

		#endregion Конструкторы класса

		#region Свойства

		/// <summary>
		/// The cast throws if the field stored under this name is not a GuidField.
		/// </summary>
		public PriteTra.Common.Fields.GuidField BirthplaceID { get { return (PriteTra.Common.Fields.GuidField)this.Fields[aBirthplaceID]; } }
		public PriteTra.Common.Fields.StringField Name { get { return (PriteTra.Common.Fields.StringField)this.Fields[aName]; } }

		#endregion Свойства

		#region Статические члены класса

		/// <summary>
		/// Выполняет статическое создание экземпляра сущности
		/// </summary>
		/// <param name="isNew">флаг того, что создается новая сущность (запись в БД не существует)</param>
		/// <returns>созданный экземпляр сущности</returns>
		public static BIRTHPLACE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the inherited static factory is used.
			if (apartment == null)
				return (BIRTHPLACE)GetInstance(_Entity, isNew);
			else
				return (BIRTHPLACE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Выполняет статическое создание экземпляра сущности
		/// </summary>
		/// <param name="primaryKey">значение первичного ключа для уже существующей записи в БД</param>
		/// <returns>созданный экземпляр сущности</returns>
		public static BIRTHPLACE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the other overload, so GetInstance(true) never treats true
			// as a key.
			if (apartment == null)
				return (BIRTHPLACE)GetInstance(_Entity, primaryKey);
			else
				return (BIRTHPLACE)apartment.GetInstance(_Entity, primaryKey);
		}

		public static readonly PriteTra.Expression.StepString siaBirthplaceID = new PriteTra.Expression.StepString(aBirthplaceID);
		public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString(aName);
		#endregion Статические члены класса
	}
}
