using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common.Fields;
using System;
using System.Runtime.Serialization;
using VCLib.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// <para>Представляет объект "Метод тестирования на лекарственную устойчивость в регистрационной записи ФРБТ" для доступа к данным.</para>
	/// <para><br><br /></para>
	/// </summary>
	[Serializable]
	public class FRBT_RESISTENCE_METHOD: AKUZDataObject
	{
		#region Константы

		#region Имена полей объекта

		/// <summary>
		/// Имя поля <see cref="FrbtResistenceMethodID"/>.
		/// </summary>
		public const string aFrbtResistenceMethodID = "FrbtResistenceMethodID";

		#endregion

		#region Имена полей внешних ключей объекта

		/// <summary>
		/// Имя поля <see cref="FrbtRegistrationRecord"/>.
		/// </summary>
		public const string pFrbtRegistrationRecord = "FrbtRegistrationRecord";
		/// <summary>
		/// Имя поля <see cref="ResistenceMethod"/>.
		/// </summary>
		public const string pResistenceMethod = "ResistenceMethod";

		#endregion

		#region Имена группы описаний

		/// <summary>
		/// Описание объекта "Метод тестирования на лекарственную устойчивость в регистрационной записи ФРБТ".
		/// </summary>
		public const string ObjectDescription = "Метод тестирования на лекарственную устойчивость в регистрационной записи ФРБТ";

		#endregion

		#region Имена сущностей

		/// <summary>
		/// Имя сущности объекта "<see cref="FRBT_RESISTENCE_METHOD">Метод тестирования на лекарственную устойчивость в регистрационной записи ФРБТ</see>".
		/// </summary>
		public const string _Entity = "AKUZ.FRBT_RESISTENCE_METHOD";

		#endregion

		#region Перечисления поля Источник регистрации, обязательных справочников

		#endregion

		#endregion



		#region Конструкторы

		/// <summary>
		/// Создание нового (пустого) экземпляра класса объекта предметной области.
		/// </summary>
		public FRBT_RESISTENCE_METHOD()
			: base("AKUZ.FRBT_RESISTENCE_METHOD")
		{
		}

		/// <summary>
		/// [недокументировано]
		/// </summary>
		protected FRBT_RESISTENCE_METHOD(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Создание существующего экземпляра класса.
		/// </summary>
		protected FRBT_RESISTENCE_METHOD(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Метод для десериализации.
		/// </summary>
		protected FRBT_RESISTENCE_METHOD(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Создание экземпляра объекта этого типа.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Called when an instance is built for an existing key. It must return this type,
			// because GetInstance casts the result to FRBT_RESISTENCE_METHOD.
			return new FRBT_RESISTENCE_METHOD(od, apartment, pkValue);
		}

		/// <summary>
		/// Создание экземпляра объекта этого типа.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Uses this instance's DataName rather than the fixed entity name, so the new object
			// keeps that name.
			return new FRBT_RESISTENCE_METHOD(this.DataName);
		}
		#endregion

		#region Свойства объекта

		#region Поля объекта

		#region FrbtResistenceMethodID

		/// <summary>
		/// Уникальный идентификатор.
		/// </summary>
		public GuidField FrbtResistenceMethodID
		{
			get
			{
				// The Fields indexer is keyed by the name constants, which must equal the field
				// names in the description. The cast throws if the field has another type.
				return (GuidField)this.Fields[aFrbtResistenceMethodID];
			}
		}

		#endregion
		#endregion

		#region Ссылки на родительские объекты

		#region FrbtRegistrationRecord

		/// <summary>
		/// [не документировано]
		/// </summary>
		public FRBT_REGISTRATION_RECORD FrbtRegistrationRecord
		{
			get
			{
				// Link to the owning registration record. It holds the linked object itself and
				// reads as null when unset.
				return (FRBT_REGISTRATION_RECORD)this.Fields[pFrbtRegistrationRecord].Value;
			}
			set
			{
				this.Fields[pFrbtRegistrationRecord].Value = value;
			}
		}

		#endregion

		#region ResistenceMethod

		/// <summary>
		/// [не документировано]
		/// </summary>
		public EHR.Entities.EHR_RUS_MUU2ISKBJI ResistenceMethod
		{
			get
			{
				// Reference to the resistance test method entry. It reads as null when unset, and
				// this class adds no rule requiring it.
				return (EHR.Entities.EHR_RUS_MUU2ISKBJI)this.Fields[pResistenceMethod].Value;
			}
			set
			{
				this.Fields[pResistenceMethod].Value = value;
			}
		}

		#endregion

		#endregion

		#endregion

		#region Методы: получение, проверки

		#region Static GetInstance

		/// <summary>
		/// Создание нового экземпляра класса объекта предметной области.
		/// </summary>
		/// <param name="isNew">True - создание нового объекта. False значение пропускается.</param>
		/// <param name="apartment">Аппартамент.</param>
		public static FRBT_RESISTENCE_METHOD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the base static lookup is used; otherwise the given apartment
			// supplies the instance. _Entity must match the name the public constructor passes to
			// the base.
			if (apartment == null)
				return (FRBT_RESISTENCE_METHOD)GetInstance(_Entity, isNew);
			return (FRBT_RESISTENCE_METHOD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создание или получение существующего экземпляра класса.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		/// <param name="apartment">Аппартамент.</param>
		public static FRBT_RESISTENCE_METHOD GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same split for fetching by primary key. The cast throws InvalidCastException if the
			// result is of another type.
			if (apartment == null)
				return (FRBT_RESISTENCE_METHOD)GetInstance(_Entity, primaryKey);
			return (FRBT_RESISTENCE_METHOD)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#endregion

		#region Ссылки на поля

		#region Поля объекта

		#region siaFrbtResistenceMethodID

		/// <summary>
		/// Определение ссылки на поле <see cref="FrbtResistenceMethodID"/>.
		/// </summary>
		public static readonly StepString siaFrbtResistenceMethodID = new StepString(aFrbtResistenceMethodID);
		#endregion
		#endregion
		#region Поля внешних ключей объекта

		#region sipFrbtRegistrationRecord

		/// <summary>
		/// Определение ссылки на поле <see cref="FrbtRegistrationRecord"/>.
		/// </summary>
		public static readonly StepString sipFrbtRegistrationRecord = new StepString(pFrbtRegistrationRecord);
		#endregion
		#region sipResistenceMethod

		/// <summary>
		/// Определение ссылки на поле <see cref="ResistenceMethod"/>.
		/// </summary>
		public static readonly StepString sipResistenceMethod = new StepString(pResistenceMethod);
		#endregion
		#endregion
		#region Связанные объекты

		#endregion
		#endregion
	}
}
