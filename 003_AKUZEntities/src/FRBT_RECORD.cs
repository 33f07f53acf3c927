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
using VMP.Entities;
using SELSARIA.Entities;
using FIAS.Entities;
using PHARM.Entities;
using STOR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// <para>Представляет объект "Запись ФРБТ" для доступа к данным.</para>
	/// <para><br><br /></para>
	/// </summary>
	[Serializable]
	public class FRBT_RECORD: AKUZDataObject
	{
		#region Константы

		#region Имена полей объекта

		/// <summary>
		/// Имя поля <see cref="FrbtRecordID"/>.
		/// </summary>
		public const string aFrbtRecordID = "FrbtRecordID";
		/// <summary>
		/// Имя поля <see cref="IncludeDate"/>.
		/// </summary>
		public const string aIncludeDate = "IncludeDate";
		/// <summary>
		/// Имя поля <see cref="Blocked"/>.
		/// </summary>
		public const string aBlocked = "Blocked";
		/// <summary>
		/// Имя поля <see cref="MoId"/>.
		/// </summary>
		public const string aMoId = "MoId";
		/// <summary>
		/// Имя поля <see cref="ExcludeDate"/>.
		/// </summary>
		public const string aExcludeDate = "ExcludeDate";
		/// <summary>
		/// Имя поля <see cref="PatientCard"/>.
		/// </summary>
		public const string aPatientCard = "PatientCard";
		/// <summary>
		/// Имя динамического поля <see cref="IsNewObj"/>.
		/// </summary>
		public const string aIsNewObj = "IsNewObj";

		#endregion

		#region Имена полей внешних ключей объекта

		/// <summary>
		/// Имя поля <see cref="FrbtPatient"/>.
		/// </summary>
		public const string pFrbtPatient = "FrbtPatient";
		/// <summary>
		/// Имя поля <see cref="MoIdAsMdr308"/>.
		/// </summary>
		public const string pMoIdAsMdr308 = "MoIdAsMdr308";

		#endregion

		#region Имена полей связанных объектов

		/// <summary>
		/// Имя поля <see cref="FrbtCardPostMortemDetection"/>.
		/// </summary>
		public const string lFrbtCardPostMortemDetection = "FrbtCardPostMortemDetection";
		/// <summary>
		/// Имя поля <see cref="FrbtRegistrationRecord"/>.
		/// </summary>
		public const string lFrbtRegistrationRecord = "FrbtRegistrationRecord";
		/// <summary>
		/// Имя поля <see cref="FrbtPatientAddresss"/>.
		/// </summary>
		public const string cFrbtPatientAddresss = "FrbtPatientAddresss";

		#endregion

		#region Имена группы описаний

		/// <summary>
		/// Описание объекта "Запись ФРБТ".
		/// </summary>
		public const string ObjectDescription = "Запись ФРБТ";

		#endregion

		#region Имена сущностей

		/// <summary>
		/// Имя сущности объекта "<see cref="FRBT_RECORD">Запись ФРБТ</see>".
		/// </summary>
		public const string _Entity = "AKUZ.FRBT_RECORD";

		#endregion

		#region Перечисления поля Источник регистрации, обязательных справочников

		#endregion

		#endregion



		#region Конструкторы

		/// <summary>
		/// Создание нового (пустого) экземпляра класса объекта предметной области.
		/// </summary>
		public FRBT_RECORD()
			: base("AKUZ.FRBT_RECORD")
		{
		}

		/// <summary>
		/// [недокументировано]
		/// </summary>
		protected FRBT_RECORD(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Создание существующего экземпляра класса.
		/// </summary>
		protected FRBT_RECORD(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Метод для десериализации.
		/// </summary>
		protected FRBT_RECORD(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Создание экземпляра объекта этого типа.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Called when an instance is built for an existing key. It must return this type,
			// because the static GetInstance methods cast the result to FRBT_RECORD.
			return new FRBT_RECORD(od, apartment, pkValue);
		}

		/// <summary>
		/// Создание экземпляра объекта этого типа.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes this instance's DataName rather than the fixed entity name, so an object
			// created under another data name yields new objects with that same name.
			return new FRBT_RECORD(this.DataName);
		}
		#endregion

		#region Свойства объекта

		#region Поля объекта

		#region FrbtRecordID

		/// <summary>
		/// Уникальный идентификатор.
		/// </summary>
		public GuidField FrbtRecordID
		{
			get
			{
				// The Fields indexer is keyed by the name constants, so each constant must equal
				// the field name in the object's description. The cast throws at run time if that
				// field has a different field type.
				return (GuidField)this.Fields[aFrbtRecordID];
			}
		}

		#endregion

		#region IncludeDate

		/// <summary>
		/// Дата включения документа.
		/// </summary>
		public DateTimeField IncludeDate
		{
			get
			{
				return (DateTimeField)this.Fields[aIncludeDate];
			}
		}

		#endregion

		#region Blocked

		/// <summary>
		/// [не документировано]
		/// </summary>
		public BoolField Blocked
		{
			get
			{
				return (BoolField)this.Fields[aBlocked];
			}
		}

		#endregion

		#region MoId

		/// <summary>
		/// [не документировано]
		/// </summary>
		public StringField MoId
		{
			get
			{
				return (StringField)this.Fields[aMoId];
			}
		}

		#endregion

		#region ExcludeDate

		/// <summary>
		/// Дата и время исключения.
		/// </summary>
		public DateTimeField ExcludeDate
		{
			get
			{
				return (DateTimeField)this.Fields[aExcludeDate];
			}
		}

		#endregion

		#region PatientCard

		/// <summary>
		/// Номер карты больного.
		/// </summary>
		public StringField PatientCard
		{
			get
			{
				return (StringField)this.Fields[aPatientCard];
			}
		}

		#endregion

		#region IsNewObj

		/// <summary>
		/// Вспомогательное поле. Отображение окна объекта в режиме новый или редактирование.
		/// </summary>
		public BoolField IsNewObj
		{
			get
			{
				return (BoolField)this.Fields[aIsNewObj];
			}
		}

		#endregion
		#endregion

		#region Ссылки на родительские объекты

		#region FrbtPatient

		/// <summary>
		/// [не документировано]
		/// </summary>
		public FRBT_PATIENT FrbtPatient
		{
			get
			{
				// The stored value is the linked object itself, not its key. An unset link reads
				// as null.
				return (FRBT_PATIENT)this.Fields[pFrbtPatient].Value;
			}
			set
			{
				this.Fields[pFrbtPatient].Value = value;
			}
		}

		#endregion

		#region MoIdAsMdr308

		/// <summary>
		/// [не документировано]
		/// </summary>
		public EHR.Entities.EHR_RUS_MDR308 MoIdAsMdr308
		{
			get
			{
				return (EHR.Entities.EHR_RUS_MDR308)this.Fields[pMoIdAsMdr308].Value;
			}
			set
			{
				this.Fields[pMoIdAsMdr308].Value = value;
			}
		}

		#endregion

		#endregion

		#region Ссылки на дочерние объекты

		#region FrbtCardPostMortemDetection

		/// <summary>
		/// [не документировано]
		/// </summary>
		public FRBT_CARD_POST_MORTEM_DETECTION FrbtCardPostMortemDetection
		{
			get
			{
				return (FRBT_CARD_POST_MORTEM_DETECTION)this.Fields[lFrbtCardPostMortemDetection].Value;
			}
			set
			{
				this.Fields[lFrbtCardPostMortemDetection].Value = value;
			}
		}

		#endregion

		#region FrbtRegistrationRecord

		/// <summary>
		/// [не документировано]
		/// </summary>
		public FRBT_REGISTRATION_RECORD FrbtRegistrationRecord
		{
			get
			{
				return (FRBT_REGISTRATION_RECORD)this.Fields[lFrbtRegistrationRecord].Value;
			}
			set
			{
				this.Fields[lFrbtRegistrationRecord].Value = value;
			}
		}

		#endregion

		#region FrbtPatientAddresss

		/// <summary>
		/// Коллекция адресов пациента ФРБТ.
		/// </summary>
		public ChildList FrbtPatientAddresss
		{
			get
			{
				// The collection is the field object itself, so there is no setter. Items are
				// added to and removed from this list.
				return (ChildList)this.Fields[cFrbtPatientAddresss];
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
		public static FRBT_RECORD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the base class's static lookup is used; with one, the instance
			// is obtained through that apartment. Both paths use _Entity, which must match the
			// name the public constructor passes to the base.
			if (apartment == null)
				return (FRBT_RECORD)GetInstance(_Entity, isNew);
			return (FRBT_RECORD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создание или получение существующего экземпляра класса.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		/// <param name="apartment">Аппартамент.</param>
		public static FRBT_RECORD GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same split as above, for fetching by primary key. The cast throws
			// InvalidCastException if the result is not an FRBT_RECORD.
			if (apartment == null)
				return (FRBT_RECORD)GetInstance(_Entity, primaryKey);
			return (FRBT_RECORD)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region InternalValidate

		/// <summary>
		/// Перекрытие метода проверки объекта на корректность.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base rules run first and their errors are kept. This override only adds entries to
			// the same collection, keyed by field reference.
			ValidateErrorsCollection errors = base.InternalValidate(context);



			// Either child may stand in for the other. A record needs a post-mortem detection card
			// or a registration record, and having both passes. Example: card set and registration
			// record null gives no error; both null gives two errors.
			if (FrbtCardPostMortemDetection == null && FrbtRegistrationRecord == null)
			{
				// Each alternative gets its own message, so both fields are marked on the form,
				// not just one.
				errors[this, silFrbtCardPostMortemDetection] = "Поле обязательно для заполнения, если не заполнена регистрационная запись!";
				errors[this, silFrbtRegistrationRecord] = "Поле обязательно для заполнения, если не заполнена карта посмертного выявления!";
			}



			// An empty collection here means the object passed both the base rules and the rule
			// above.
			return errors;
		}

		#endregion

		#region Initialize

		/// <summary>
		/// Перекрытие метода инициализации объекта.
		/// </summary>
		protected override void Initialize()
		{
			// Base initialization runs before the flag is set, so the flag is the last value
			// written for a freshly initialized object.
			base.Initialize();

			// Every object that passes through Initialize starts flagged as new. By its
			// description, this auxiliary field selects new or edit mode for the object's window.
			IsNewObj.Value = true;
		}

		#endregion

		#endregion

		#region Ссылки на поля

		#region Поля объекта

		#region siaFrbtRecordID

		/// <summary>
		/// Определение ссылки на поле <see cref="FrbtRecordID"/>.
		/// </summary>
		public static readonly StepString siaFrbtRecordID = new StepString(aFrbtRecordID);
		#endregion
		#region siaIncludeDate

		/// <summary>
		/// Определение ссылки на поле <see cref="IncludeDate"/>.
		/// </summary>
		public static readonly StepString siaIncludeDate = new StepString(aIncludeDate);
		#endregion
		#region siaBlocked

		/// <summary>
		/// Определение ссылки на поле <see cref="Blocked"/>.
		/// </summary>
		public static readonly StepString siaBlocked = new StepString(aBlocked);
		#endregion
		#region siaMoId

		/// <summary>
		/// Определение ссылки на поле <see cref="MoId"/>.
		/// </summary>
		public static readonly StepString siaMoId = new StepString(aMoId);
		#endregion
		#region siaExcludeDate

		/// <summary>
		/// Определение ссылки на поле <see cref="ExcludeDate"/>.
		/// </summary>
		public static readonly StepString siaExcludeDate = new StepString(aExcludeDate);
		#endregion
		#region siaPatientCard

		/// <summary>
		/// Определение ссылки на поле <see cref="PatientCard"/>.
		/// </summary>
		public static readonly StepString siaPatientCard = new StepString(aPatientCard);
		#endregion
		#region siaIsNewObj

		/// <summary>
		/// Определение ссылки на поле <see cref="IsNewObj"/>.
		/// </summary>
		public static readonly StepString siaIsNewObj = new StepString(aIsNewObj);
		#endregion
		#endregion
		#region Поля внешних ключей объекта

		#region sipFrbtPatient

		/// <summary>
		/// Определение ссылки на поле <see cref="FrbtPatient"/>.
		/// </summary>
		public static readonly StepString sipFrbtPatient = new StepString(pFrbtPatient);
		#endregion
		#region sipMoIdAsMdr308

		/// <summary>
		/// Определение ссылки на поле <see cref="MoIdAsMdr308"/>.
		/// </summary>
		public static readonly StepString sipMoIdAsMdr308 = new StepString(pMoIdAsMdr308);
		#endregion
		#endregion
		#region Связанные объекты

		#region silFrbtCardPostMortemDetection

		/// <summary>
		/// Определение ссылки на поле <see cref="FrbtCardPostMortemDetection"/>.
		/// </summary>
		public static readonly StepString silFrbtCardPostMortemDetection = new StepString(lFrbtCardPostMortemDetection);
		#endregion
		#region silFrbtRegistrationRecord

		/// <summary>
		/// Определение ссылки на поле <see cref="FrbtRegistrationRecord"/>.
		/// </summary>
		public static readonly StepString silFrbtRegistrationRecord = new StepString(lFrbtRegistrationRecord);
		#endregion
		#region sicFrbtPatientAddresss

		/// <summary>
		/// Определение ссылки на поле <see cref="FrbtPatientAddresss"/>.
		/// </summary>
		public static readonly StepString sicFrbtPatientAddresss = new StepString(cFrbtPatientAddresss);
		#endregion
		#endregion
		#endregion
	}
}
