/*
 * Adds to COVID_REGISTRY_BASE_REQUEST a single link to a COVID_REGISTRY_REG_EPIDCONTACT object,
 * plus the usual factories. It declares no attributes of its own, so all other data comes through
 * the base class. GetInstance forwards _Entity either to the static factory or to the supplied
 * Apartment. The KernelGetObject overrides make the base produce this subclass.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	[Serializable]
	public class COVID_REGISTRY_EPIDCONTACT_REQUEST : COVID_REGISTRY_BASE_REQUEST
	{
		#region Предопределенные атрибуты объекта
		#endregion Предопределенные атрибуты объекта

		#region Предопределенные связи объекта

		/// <summary>
		/// Name of the only field this class adds. The link property and
		/// sipCovidRegistryRegEpidcontact both use this same string.
		/// </summary>
		public const string pCovidRegistryRegEpidcontact = "CovidRegistryRegEpidcontact";

		#endregion Предопределенные связи объекта

		#region Объявление переменных

		public const string ObjectDescription = "Запрос удаления информации о контактном лице в регистрационной информации пациента регистра COVID-19";
		public const string _Entity = "AKUZ.COVID_REGISTRY_EPIDCONTACT_REQUEST"; // Сущность бизнес-класса

		#endregion Объявление переменных

		#region Конструкторы объекта

		/// <summary>
		/// Passes the entity name straight to the base-request constructor; the literal matches
		/// _Entity.
		/// </summary>
		public COVID_REGISTRY_EPIDCONTACT_REQUEST() :
			base("AKUZ.COVID_REGISTRY_EPIDCONTACT_REQUEST") { }

		protected COVID_REGISTRY_EPIDCONTACT_REQUEST(string DataName) :
			base(DataName) { }

		protected COVID_REGISTRY_EPIDCONTACT_REQUEST(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }

		protected COVID_REGISTRY_EPIDCONTACT_REQUEST(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Creates this subclass rather than the base request type, which keeps the casts in
		/// GetInstance valid.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new COVID_REGISTRY_EPIDCONTACT_REQUEST(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new COVID_REGISTRY_EPIDCONTACT_REQUEST(this.DataName);
		}

		#endregion Конструкторы объекта

		#region Инициализация полей данных береди дочерних объектов

		#endregion Инициализация полей данных береди дочерних объектов

		#region Объявление атрибутов объекта
		#endregion Объявление атрибутов объекта

		#region Объявление связей

		/// <summary>
		/// Reads and writes the field's Value. The getter's cast throws InvalidCastException if an
		/// object of another type was stored there.
		/// </summary>
		public COVID_REGISTRY_REG_EPIDCONTACT CovidRegistryRegEpidcontact
		{
			get { return (COVID_REGISTRY_REG_EPIDCONTACT)Fields[pCovidRegistryRegEpidcontact].Value; }
			set { Fields[pCovidRegistryRegEpidcontact].Value = value; }
		}

		#endregion Объявление связей

		#region Методы объекта

		/// <summary>
		/// Leaving out the apartment uses the inherited static GetInstance; passing one routes the
		/// call to that apartment's GetInstance.
		/// </summary>
		public static COVID_REGISTRY_EPIDCONTACT_REQUEST GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (COVID_REGISTRY_EPIDCONTACT_REQUEST)GetInstance(COVID_REGISTRY_EPIDCONTACT_REQUEST._Entity, isNew);
			else
				return (COVID_REGISTRY_EPIDCONTACT_REQUEST)apartment.GetInstance(COVID_REGISTRY_EPIDCONTACT_REQUEST._Entity, isNew);
		}

		/// <summary>
		/// Lookup by primary key. The cast assumes the factory returns this class for _Entity.
		/// </summary>
		public static COVID_REGISTRY_EPIDCONTACT_REQUEST GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (COVID_REGISTRY_EPIDCONTACT_REQUEST)GetInstance(COVID_REGISTRY_EPIDCONTACT_REQUEST._Entity, primaryKey);
			else
				return (COVID_REGISTRY_EPIDCONTACT_REQUEST)apartment.GetInstance(COVID_REGISTRY_EPIDCONTACT_REQUEST._Entity, primaryKey);
		}

		#endregion Методы объекта

		#region Области расширений
		#endregion Области расширений

		#region Константы для строк выражений атрибутов и связей
		public static readonly StepString sipCovidRegistryRegEpidcontact = new StepString("CovidRegistryRegEpidcontact");
		#endregion Константы для строк выражений атрибутов и связей
	}
}
