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
	/// <para>Представляет объект "Регистрационная запись ФРБТ" для доступа к данным.</para>
	/// <para><br><br /></para>
	/// </summary>
	[Serializable]
	public class FRBT_REGISTRATION_RECORD: AKUZDataObject
	{
		#region Константы

		#region Имена полей объекта

		/// <summary>
		/// Имя поля <see cref="FrbtRegistrationRecordID"/>.
		/// </summary>
		public const string aFrbtRegistrationRecordID = "FrbtRegistrationRecordID";
		/// <summary>
		/// Имя поля <see cref="ApprovedDate"/>.
		/// </summary>
		public const string aApprovedDate = "ApprovedDate";
		/// <summary>
		/// Имя поля <see cref="Decay"/>.
		/// </summary>
		public const string aDecay = "Decay";
		/// <summary>
		/// Имя поля <see cref="Disability"/>.
		/// </summary>
		public const string aDisability = "Disability";
		/// <summary>
		/// Имя поля <see cref="DispRegistration"/>.
		/// </summary>
		public const string aDispRegistration = "DispRegistration";
		/// <summary>
		/// Имя поля <see cref="HivDate"/>.
		/// </summary>
		public const string aHivDate = "HivDate";
		/// <summary>
		/// Имя поля <see cref="FirstTreatment"/>.
		/// </summary>
		public const string aFirstTreatment = "FirstTreatment";
		/// <summary>
		/// Имя поля <see cref="Note"/>.
		/// </summary>
		public const string aNote = "Note";
		/// <summary>
		/// Имя поля <see cref="RegCode"/>.
		/// </summary>
		public const string aRegCode = "RegCode";
		/// <summary>
		/// Имя поля <see cref="TubMoOid"/>.
		/// </summary>
		public const string aTubMoOid = "TubMoOid";

		#endregion

		#region Имена полей перечислений объекта

		/// <summary>
		/// Имя поля <see cref="DeseaseApproved"/>.
		/// </summary>
		public const string chDeseaseApproved = "DeseaseApproved";
		/// <summary>
		/// Имя поля <see cref="DrugDispencary"/>.
		/// </summary>
		public const string chDrugDispencary = "DrugDispencary";
		/// <summary>
		/// Имя поля <see cref="Hiv"/>.
		/// </summary>
		public const string chHiv = "Hiv";
		/// <summary>
		/// Имя поля <see cref="DetectCurcId"/>.
		/// </summary>
		public const string chDetectCurcId = "DetectCurcId";
		/// <summary>
		/// Имя поля <see cref="TubDeptId"/>.
		/// </summary>
		public const string chTubDeptId = "TubDeptId";
		/// <summary>
		/// Имя поля <see cref="TubDetectMethodId"/>.
		/// </summary>
		public const string chTubDetectMethodId = "TubDetectMethodId";

		#endregion

		#region Имена полей внешних ключей объекта

		/// <summary>
		/// Имя поля <see cref="CategoryId"/>.
		/// </summary>
		public const string pCategoryId = "CategoryId";
		/// <summary>
		/// Имя поля <see cref="DetectPlaceId"/>.
		/// </summary>
		public const string pDetectPlaceId = "DetectPlaceId";
		/// <summary>
		/// Имя поля <see cref="HousingId"/>.
		/// </summary>
		public const string pHousingId = "HousingId";
		/// <summary>
		/// Имя поля <see cref="TubBactExcretionMethodId"/>.
		/// </summary>
		public const string pTubBactExcretionMethodId = "TubBactExcretionMethodId";
		/// <summary>
		/// Имя поля <see cref="BactExcretionId"/>.
		/// </summary>
		public const string pBactExcretionId = "BactExcretionId";
		/// <summary>
		/// Имя поля <see cref="TubMultidrugResistenceId"/>.
		/// </summary>
		public const string pTubMultidrugResistenceId = "TubMultidrugResistenceId";
		/// <summary>
		/// Имя поля <see cref="TubLeaveCauseId"/>.
		/// </summary>
		public const string pTubLeaveCauseId = "TubLeaveCauseId";
		/// <summary>
		/// Имя поля <see cref="FrbtRecord"/>.
		/// </summary>
		public const string pFrbtRecord = "FrbtRecord";
		/// <summary>
		/// Имя поля <see cref="DecreedGroupId"/>.
		/// </summary>
		public const string pDecreedGroupId = "DecreedGroupId";
		/// <summary>
		/// Имя поля <see cref="TubInitGroupId"/>.
		/// </summary>
		public const string pTubInitGroupId = "TubInitGroupId";
		/// <summary>
		/// Имя поля <see cref="SampleId"/>.
		/// </summary>
		public const string pSampleId = "SampleId";
		/// <summary>
		/// Имя поля <see cref="TubMoOidAsMdr308"/>.
		/// </summary>
		public const string pTubMoOidAsMdr308 = "TubMoOidAsMdr308";

		#endregion

		#region Имена полей связанных объектов

		/// <summary>
		/// Имя поля <see cref="TubIllnessAttSet"/>.
		/// </summary>
		public const string cTubIllnessAttSet = "TubIllnessAttSet";
		/// <summary>
		/// Имя поля <see cref="FrbtResistenceMethods"/>.
		/// </summary>
		public const string cFrbtResistenceMethods = "FrbtResistenceMethods";
		/// <summary>
		/// Имя поля <see cref="FrbtTubDisps"/>.
		/// </summary>
		public const string cFrbtTubDisps = "FrbtTubDisps";

		#endregion

		#region Имена группы описаний

		/// <summary>
		/// Описание объекта "Регистрационная запись ФРБТ".
		/// </summary>
		public const string ObjectDescription = "Регистрационная запись ФРБТ";

		#endregion

		#region Имена сущностей

		/// <summary>
		/// Имя сущности объекта "<see cref="FRBT_REGISTRATION_RECORD">Регистрационная запись ФРБТ</see>".
		/// </summary>
		public const string _Entity = "AKUZ.FRBT_REGISTRATION_RECORD";

		#endregion

		#region Перечисления поля Источник регистрации, обязательных справочников

		#region DeseaseApproved

		/// <summary>
		/// Перечисление поля "Справочник объекта "<see cref="FRBT_REGISTRATION_RECORD">Регистрационная запись ФРБТ</see>"".
		/// </summary>
		public static class _DeseaseApproved
		{
			/// <summary>
			/// Нет.
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Клинический.
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Бактериологический.
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Иммунологические.
			/// </summary>
			public const int _3 = 3;
		}

		#endregion

		#region DetectCurcId

		/// <summary>
		/// Перечисление поля "Справочник объекта "<see cref="FRBT_REGISTRATION_RECORD">Регистрационная запись ФРБТ</see>"".
		/// </summary>
		public static class _DetectCurcId
		{
			/// <summary>
			/// Амбулаторный (поликлиника).
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Стационар.
			/// </summary>
			public const int _2 = 2;
		}

		#endregion

		#region DrugDispencary

		/// <summary>
		/// Перечисление поля "Справочник объекта "<see cref="FRBT_REGISTRATION_RECORD">Регистрационная запись ФРБТ</see>"".
		/// </summary>
		public static class _DrugDispencary
		{
			/// <summary>
			/// Нет.
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Обеспечение препаратами для лечения туберкулёза.
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Предоставление жилья.
			/// </summary>
			public const int _2 = 2;
		}

		#endregion

		#region Hiv

		/// <summary>
		/// Перечисление поля "Справочник объекта "<see cref="FRBT_REGISTRATION_RECORD">Регистрационная запись ФРБТ</see>"".
		/// </summary>
		public static class _Hiv
		{
			/// <summary>
			/// Положителен.
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Отрицателен.
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Не известно.
			/// </summary>
			public const int _3 = 3;
		}

		#endregion

		#region TubDeptId

		/// <summary>
		/// Перечисление поля "Справочник объекта "<see cref="FRBT_REGISTRATION_RECORD">Регистрационная запись ФРБТ</see>"".
		/// </summary>
		public static class _TubDeptId
		{
			/// <summary>
			/// Учреждение ФСИН.
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Учреждение ФМБА.
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Учреждения иных ведомств.
			/// </summary>
			public const int _3 = 3;
			/// <summary>
			/// Медицинские организации гражданского сектора здравоохранения.
			/// </summary>
			public const int _4 = 4;
		}

		#endregion

		#region TubDetectMethodId

		/// <summary>
		/// Перечисление поля "Справочник объекта "<see cref="FRBT_REGISTRATION_RECORD">Регистрационная запись ФРБТ</see>"".
		/// </summary>
		public static class _TubDetectMethodId
		{
			/// <summary>
			/// Микроскопия.
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Культуральный.
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// [неактуально]Молекулярно-генетические методы исследования.
			/// </summary>
			public const int _3 = 3;
		}

		#endregion

		#endregion

		#endregion



		#region Конструкторы

		/// <summary>
		/// Создание нового (пустого) экземпляра класса объекта предметной области.
		/// </summary>
		public FRBT_REGISTRATION_RECORD()
			: base("AKUZ.FRBT_REGISTRATION_RECORD")
		{
		}

		/// <summary>
		/// [недокументировано]
		/// </summary>
		protected FRBT_REGISTRATION_RECORD(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Создание существующего экземпляра класса.
		/// </summary>
		protected FRBT_REGISTRATION_RECORD(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Метод для десериализации.
		/// </summary>
		protected FRBT_REGISTRATION_RECORD(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Создание экземпляра объекта этого типа.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Called when an instance is built for an existing key. It must return this type,
			// because GetInstance casts the result to FRBT_REGISTRATION_RECORD.
			return new FRBT_REGISTRATION_RECORD(od, apartment, pkValue);
		}

		/// <summary>
		/// Создание экземпляра объекта этого типа.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Uses this instance's DataName, not the fixed entity name, so the new object keeps
			// the same data name.
			return new FRBT_REGISTRATION_RECORD(this.DataName);
		}
		#endregion

		#region Свойства объекта

		#region Поля объекта

		#region FrbtRegistrationRecordID

		/// <summary>
		/// Уникальный идентификатор.
		/// </summary>
		public GuidField FrbtRegistrationRecordID
		{
			get
			{
				// Every property looks up Fields by its name constant, so a constant must equal
				// the field name in the description. A wrong field type makes the cast throw.
				return (GuidField)this.Fields[aFrbtRegistrationRecordID];
			}
		}

		#endregion

		#region ApprovedDate

		/// <summary>
		/// Дата установления диагноза.
		/// </summary>
		public DateTimeField ApprovedDate
		{
			get
			{
				return (DateTimeField)this.Fields[aApprovedDate];
			}
		}

		#endregion

		#region Decay

		/// <summary>
		/// Наличие распада лёгочной ткани.
		/// </summary>
		public BoolField Decay
		{
			get
			{
				return (BoolField)this.Fields[aDecay];
			}
		}

		#endregion

		#region Disability

		/// <summary>
		/// [не документировано]
		/// </summary>
		public BoolField Disability
		{
			get
			{
				return (BoolField)this.Fields[aDisability];
			}
		}

		#endregion

		#region DispRegistration

		/// <summary>
		/// Дата внесения сведений о наблюдении.
		/// </summary>
		public DateTimeField DispRegistration
		{
			get
			{
				return (DateTimeField)this.Fields[aDispRegistration];
			}
		}

		#endregion

		#region HivDate

		/// <summary>
		/// Дата взятия крови на ВИЧ-инфекцию.
		/// </summary>
		public DateTimeField HivDate
		{
			get
			{
				return (DateTimeField)this.Fields[aHivDate];
			}
		}

		#endregion

		#region FirstTreatment

		/// <summary>
		/// Дата начала этиотропного лечения при заболевании активным туберкулезом.
		/// </summary>
		public DateTimeField FirstTreatment
		{
			get
			{
				return (DateTimeField)this.Fields[aFirstTreatment];
			}
		}

		#endregion

		#region Note

		/// <summary>
		/// Примечание.
		/// </summary>
		public StringField Note
		{
			get
			{
				return (StringField)this.Fields[aNote];
			}
		}

		#endregion

		#region RegCode

		/// <summary>
		/// Регистрационный номер.
		/// </summary>
		public StringField RegCode
		{
			get
			{
				return (StringField)this.Fields[aRegCode];
			}
		}

		#endregion

		#region TubMoOid

		/// <summary>
		/// [не документировано]
		/// </summary>
		public StringField TubMoOid
		{
			get
			{
				return (StringField)this.Fields[aTubMoOid];
			}
		}

		#endregion
		#endregion

		#region Перечисления

		#region DeseaseApproved

		/// <summary>
		/// Статус подтверждения заболевания.
		/// </summary>
		public ChoiceField DeseaseApproved
		{
			get
			{
				// Compared in validation with the int values of _DeseaseApproved. Only 1,
				// clinical, adds required fields.
				return (ChoiceField)this.Fields[chDeseaseApproved];
			}
		}

		#endregion

		#region DrugDispencary

		/// <summary>
		/// [не документировано]
		/// </summary>
		public ChoiceField DrugDispencary
		{
			get
			{
				return (ChoiceField)this.Fields[chDrugDispencary];
			}
		}

		#endregion

		#region Hiv

		/// <summary>
		/// Наличие ВИЧ-инфекции.
		/// </summary>
		public ChoiceField Hiv
		{
			get
			{
				// Values follow _Hiv: 1 positive, 2 negative, 3 unknown. There is no 0, so an
				// unset status is only seen through IsNull.
				return (ChoiceField)this.Fields[chHiv];
			}
		}

		#endregion

		#region DetectCurcId

		/// <summary>
		/// Лечебно профилактическое учреждение, в котором выявлено заболевание.
		/// </summary>
		public ChoiceField DetectCurcId
		{
			get
			{
				return (ChoiceField)this.Fields[chDetectCurcId];
			}
		}

		#endregion

		#region TubDeptId

		/// <summary>
		/// [не документировано]
		/// </summary>
		public ChoiceField TubDeptId
		{
			get
			{
				return (ChoiceField)this.Fields[chTubDeptId];
			}
		}

		#endregion

		#region TubDetectMethodId

		/// <summary>
		/// [не документировано]
		/// </summary>
		public ChoiceField TubDetectMethodId
		{
			get
			{
				// Validation only requires this to be filled when the disease is clinically
				// confirmed. It never checks which value is chosen.
				return (ChoiceField)this.Fields[chTubDetectMethodId];
			}
		}

		#endregion



		#endregion

		#region Ссылки на родительские объекты

		#region CategoryId

		/// <summary>
		/// [не документировано]
		/// </summary>
		public EHR.Entities.EHR_RUS_CKUG0LH3DE CategoryId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_CKUG0LH3DE)this.Fields[pCategoryId].Value;
			}
			set
			{
				this.Fields[pCategoryId].Value = value;
			}
		}

		#endregion

		#region DetectPlaceId

		/// <summary>
		/// [не документировано]
		/// </summary>
		public EHR.Entities.EHR_RUS_731J0I64LG DetectPlaceId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_731J0I64LG)this.Fields[pDetectPlaceId].Value;
			}
			set
			{
				this.Fields[pDetectPlaceId].Value = value;
			}
		}

		#endregion

		#region HousingId

		/// <summary>
		/// [не документировано]
		/// </summary>
		public EHR.Entities.EHR_RUS_LN06UTDTO1 HousingId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_LN06UTDTO1)this.Fields[pHousingId].Value;
			}
			set
			{
				this.Fields[pHousingId].Value = value;
			}
		}

		#endregion

		#region TubBactExcretionMethodId

		/// <summary>
		/// Перечень методов окраски мазка.
		/// </summary>
		public EHR.Entities.EHR_RUS_CRSQBHONND TubBactExcretionMethodId
		{
			get
			{
				// Required only when BactExcretionId is set and its IdEHR is 0 or 1.
				return (EHR.Entities.EHR_RUS_CRSQBHONND)this.Fields[pTubBactExcretionMethodId].Value;
			}
			set
			{
				this.Fields[pTubBactExcretionMethodId].Value = value;
			}
		}

		#endregion

		#region BactExcretionId

		/// <summary>
		/// Результаты выявления бактериовыделения.
		/// </summary>
		public EHR.Entities.EHR_RUS_2JNGH5T5ML BactExcretionId
		{
			get
			{
				// Validation reads IdEHR on the linked entry. This may stay null unless
				// DeseaseApproved is 1.
				return (EHR.Entities.EHR_RUS_2JNGH5T5ML)this.Fields[pBactExcretionId].Value;
			}
			set
			{
				this.Fields[pBactExcretionId].Value = value;
			}
		}

		#endregion

		#region TubMultidrugResistenceId

		/// <summary>
		/// Результаты тестирования на лекарственную устойчивость.
		/// </summary>
		public EHR.Entities.EHR_RUS_MQ2C7QITGS TubMultidrugResistenceId
		{
			get
			{
				// Required only when DeseaseApproved is 1.
				return (EHR.Entities.EHR_RUS_MQ2C7QITGS)this.Fields[pTubMultidrugResistenceId].Value;
			}
			set
			{
				this.Fields[pTubMultidrugResistenceId].Value = value;
			}
		}

		#endregion

		#region TubLeaveCauseId

		/// <summary>
		/// [не документировано]
		/// </summary>
		public EHR.Entities.EHR_RUS_5GVBID5G4R TubLeaveCauseId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_5GVBID5G4R)this.Fields[pTubLeaveCauseId].Value;
			}
			set
			{
				this.Fields[pTubLeaveCauseId].Value = value;
			}
		}

		#endregion

		#region FrbtRecord

		/// <summary>
		/// [не документировано]
		/// </summary>
		public FRBT_RECORD FrbtRecord
		{
			get
			{
				return (FRBT_RECORD)this.Fields[pFrbtRecord].Value;
			}
			set
			{
				this.Fields[pFrbtRecord].Value = value;
			}
		}

		#endregion

		#region DecreedGroupId

		/// <summary>
		/// [не документировано]
		/// </summary>
		public EHR.Entities.EHR_RUS_FALN09BTK0 DecreedGroupId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_FALN09BTK0)this.Fields[pDecreedGroupId].Value;
			}
			set
			{
				this.Fields[pDecreedGroupId].Value = value;
			}
		}

		#endregion

		#region TubInitGroupId

		/// <summary>
		/// Группа учета на момент выявления заболевания.
		/// </summary>
		public EHR.Entities.EHR_RUS_LVOC66IPAQ TubInitGroupId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_LVOC66IPAQ)this.Fields[pTubInitGroupId].Value;
			}
			set
			{
				this.Fields[pTubInitGroupId].Value = value;
			}
		}

		#endregion

		#region SampleId

		/// <summary>
		/// [не документировано]
		/// </summary>
		public EHR.Entities.EHR_RUS_FRB465 SampleId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_FRB465)this.Fields[pSampleId].Value;
			}
			set
			{
				this.Fields[pSampleId].Value = value;
			}
		}

		#endregion

		#region TubMoOidAsMdr308

		/// <summary>
		/// [не документировано]
		/// </summary>
		public EHR.Entities.EHR_RUS_MDR308 TubMoOidAsMdr308
		{
			get
			{
				return (EHR.Entities.EHR_RUS_MDR308)this.Fields[pTubMoOidAsMdr308].Value;
			}
			set
			{
				this.Fields[pTubMoOidAsMdr308].Value = value;
			}
		}

		#endregion

		#endregion

		#region Ссылки на дочерние объекты

		#region TubIllnessAttSet

		/// <summary>
		/// Сопутствующие заболевания.
		/// </summary>
		public ChildList TubIllnessAttSet
		{
			get
			{
				return (ChildList)this.Fields[cTubIllnessAttSet];
			}
		}

		#endregion

		#region FrbtResistenceMethods

		/// <summary>
		/// Коллекция Тестирований больного на устойчивость к противотуберкулёзным лекарственным препаратам.
		/// </summary>
		public ChildList FrbtResistenceMethods
		{
			get
			{
				return (ChildList)this.Fields[cFrbtResistenceMethods];
			}
		}

		#endregion

		#region FrbtTubDisps

		/// <summary>
		/// Коллекция диспансерных осмотров больного.
		/// </summary>
		public ChildList FrbtTubDisps
		{
			get
			{
				return (ChildList)this.Fields[cFrbtTubDisps];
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
		public static FRBT_REGISTRATION_RECORD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the base static lookup is used; otherwise the instance comes
			// through the given apartment. _Entity must match the name the public constructor
			// passes to the base.
			if (apartment == null)
				return (FRBT_REGISTRATION_RECORD)GetInstance(_Entity, isNew);
			return (FRBT_REGISTRATION_RECORD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создание или получение существующего экземпляра класса.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		/// <param name="apartment">Аппартамент.</param>
		public static FRBT_REGISTRATION_RECORD GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same split for fetching by primary key. The cast throws InvalidCastException if the
			// result is of another type.
			if (apartment == null)
				return (FRBT_REGISTRATION_RECORD)GetInstance(_Entity, primaryKey);
			return (FRBT_REGISTRATION_RECORD)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Initialize

		/// <summary>
		/// Перекрытие метода инициализации объекта.
		/// </summary>
		protected override void Initialize()
		{
			// Base initialization runs first. The two flags are then set to false, so a new
			// registration record starts with no decay and no disability instead of an empty
			// value.
			base.Initialize();

			// Starting at false means the Decay required-field rule in InternalValidate does not
			// fire on an untouched new record.
			Decay.Value = false;			
			Disability.Value = false;
		}

		#endregion

		#region InternalValidate

		/// <summary>
		/// Перекрытие метода проверки объекта на корректность.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base rules run first. Every rule below adds to the same collection, so all failures
			// are reported together instead of stopping at the first one.
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// This block applies only when the disease is confirmed clinically (value 1). IsNull
			// is tested first so an empty choice never reaches the comparison. Any other value,
			// including 0 "no", skips all five checks.
			if (!DeseaseApproved.IsNull && DeseaseApproved.Value == 1)
			{
				// Detection method, bacterial excretion result, decay, note and drug resistance
				// result are reported separately, so this block alone can add up to five messages.
				if (TubDetectMethodId.IsNull)
				{
					errors[this, sichTubDetectMethodId] = "Обязательное поле";
				}
				// References are tested against null, while plain and choice fields use IsNull. An
				// unset reference reads as null through its property.
				if (BactExcretionId == null)
				{
					errors[this, sipBactExcretionId] = "Обязательное поле";
				}
				// Initialize sets Decay to false, so this fires only if the value was cleared
				// afterwards or the object did not go through Initialize.
				if (Decay.IsNull)
				{
					errors[this, siaDecay] = "Обязательное поле";
				}
				// The note becomes mandatory only under clinical confirmation. Outside this block
				// it stays optional.
				if (Note.IsNull)
				{
					errors[this, siaNote] = "Обязательное поле";
				}
				if (TubMultidrugResistenceId == null)
				{
					errors[this, sipTubMultidrugResistenceId] = "Обязательное поле";
				}
			}

			// This check runs for any DeseaseApproved value, including empty. The null test must
			// stay first, since reading IdEHR through a null reference throws
			// NullReferenceException.
			if (BactExcretionId != null)
			{
				// When the linked entry's IdEHR is 0 or 1, a smear staining method must be chosen.
				// Any other IdEHR leaves TubBactExcretionMethodId optional.
				if (BactExcretionId.IdEHR.Value == 0 || BactExcretionId.IdEHR.Value == 1)
				{
					if(TubBactExcretionMethodId == null)
					{
						errors[this, sipTubBactExcretionMethodId] = "Обязательное поле";
					}
				}
			}

			// A known status, positive (1) or negative (2), requires the blood sampling date.
			// Status 3, unknown, or an empty status does not.
			if (!Hiv.IsNull && Hiv.Value != 3)
			{
				if (HivDate.IsNull)
				{
					errors[this, siaHivDate] = "Обязательное поле";
				}
			}

			// Reverse rule: a filled date with status 3 is rejected, and the message goes on Hiv
			// rather than on the date. A date with an empty status passes both rules. Example: Hiv
			// 1 without a date gives an error on HivDate; Hiv 3 with a date gives an error on Hiv;
			// Hiv empty with a date gives none.
			if (!HivDate.IsNull && !Hiv.IsNull)
			{
				if (Hiv.Value == 3)
				{
					errors[this,sichHiv] = "При заполнении даты направления на исследование ВИЧ-инфекции, наличие патологии не может быть неизвестно.";
				}
			}

			// Holds the base errors plus every rule above that failed. Empty means the record
			// passed.
			return errors;
		}

		#endregion

		#endregion

		#region Ссылки на поля

		#region Поля объекта

		#region siaFrbtRegistrationRecordID

		/// <summary>
		/// Определение ссылки на поле <see cref="FrbtRegistrationRecordID"/>.
		/// </summary>
		public static readonly StepString siaFrbtRegistrationRecordID = new StepString(aFrbtRegistrationRecordID);
		#endregion
		#region siaApprovedDate

		/// <summary>
		/// Определение ссылки на поле <see cref="ApprovedDate"/>.
		/// </summary>
		public static readonly StepString siaApprovedDate = new StepString(aApprovedDate);
		#endregion
		#region siaDecay

		/// <summary>
		/// Определение ссылки на поле <see cref="Decay"/>.
		/// </summary>
		public static readonly StepString siaDecay = new StepString(aDecay);
		#endregion
		#region siaDisability

		/// <summary>
		/// Определение ссылки на поле <see cref="Disability"/>.
		/// </summary>
		public static readonly StepString siaDisability = new StepString(aDisability);
		#endregion
		#region siaDispRegistration

		/// <summary>
		/// Определение ссылки на поле <see cref="DispRegistration"/>.
		/// </summary>
		public static readonly StepString siaDispRegistration = new StepString(aDispRegistration);
		#endregion
		#region siaHivDate

		/// <summary>
		/// Определение ссылки на поле <see cref="HivDate"/>.
		/// </summary>
		public static readonly StepString siaHivDate = new StepString(aHivDate);
		#endregion
		#region siaFirstTreatment

		/// <summary>
		/// Определение ссылки на поле <see cref="FirstTreatment"/>.
		/// </summary>
		public static readonly StepString siaFirstTreatment = new StepString(aFirstTreatment);
		#endregion
		#region siaNote

		/// <summary>
		/// Определение ссылки на поле <see cref="Note"/>.
		/// </summary>
		public static readonly StepString siaNote = new StepString(aNote);
		#endregion
		#region siaRegCode

		/// <summary>
		/// Определение ссылки на поле <see cref="RegCode"/>.
		/// </summary>
		public static readonly StepString siaRegCode = new StepString(aRegCode);
		#endregion
		#region siaTubMoOid

		/// <summary>
		/// Определение ссылки на поле <see cref="TubMoOid"/>.
		/// </summary>
		public static readonly StepString siaTubMoOid = new StepString(aTubMoOid);
		#endregion
		#endregion
		#region Перечисления

		#region sichDeseaseApproved

		/// <summary>
		/// Определение ссылки на поле <see cref="DeseaseApproved"/>.
		/// </summary>
		public static readonly StepString sichDeseaseApproved = new StepString(chDeseaseApproved);
		#endregion
		#region sichDrugDispencary

		/// <summary>
		/// Определение ссылки на поле <see cref="DrugDispencary"/>.
		/// </summary>
		public static readonly StepString sichDrugDispencary = new StepString(chDrugDispencary);
		#endregion
		#region sichHiv

		/// <summary>
		/// Определение ссылки на поле <see cref="Hiv"/>.
		/// </summary>
		public static readonly StepString sichHiv = new StepString(chHiv);
		#endregion
		#region sichDetectCurcId

		/// <summary>
		/// Определение ссылки на поле <see cref="DetectCurcId"/>.
		/// </summary>
		public static readonly StepString sichDetectCurcId = new StepString(chDetectCurcId);
		#endregion
		#region sichTubDeptId

		/// <summary>
		/// Определение ссылки на поле <see cref="TubDeptId"/>.
		/// </summary>
		public static readonly StepString sichTubDeptId = new StepString(chTubDeptId);
		#endregion
		#region sichTubDetectMethodId

		/// <summary>
		/// Определение ссылки на поле <see cref="TubDetectMethodId"/>.
		/// </summary>
		public static readonly StepString sichTubDetectMethodId = new StepString(chTubDetectMethodId);
		#endregion
		#endregion
		#region Поля внешних ключей объекта

		#region sipCategoryId

		/// <summary>
		/// Определение ссылки на поле <see cref="CategoryId"/>.
		/// </summary>
		public static readonly StepString sipCategoryId = new StepString(pCategoryId);
		#endregion
		#region sipDetectPlaceId

		/// <summary>
		/// Определение ссылки на поле <see cref="DetectPlaceId"/>.
		/// </summary>
		public static readonly StepString sipDetectPlaceId = new StepString(pDetectPlaceId);
		#endregion
		#region sipHousingId

		/// <summary>
		/// Определение ссылки на поле <see cref="HousingId"/>.
		/// </summary>
		public static readonly StepString sipHousingId = new StepString(pHousingId);
		#endregion
		#region sipTubBactExcretionMethodId

		/// <summary>
		/// Определение ссылки на поле <see cref="TubBactExcretionMethodId"/>.
		/// </summary>
		public static readonly StepString sipTubBactExcretionMethodId = new StepString(pTubBactExcretionMethodId);
		#endregion
		#region sipBactExcretionId

		/// <summary>
		/// Определение ссылки на поле <see cref="BactExcretionId"/>.
		/// </summary>
		public static readonly StepString sipBactExcretionId = new StepString(pBactExcretionId);
		#endregion
		#region sipTubMultidrugResistenceId

		/// <summary>
		/// Определение ссылки на поле <see cref="TubMultidrugResistenceId"/>.
		/// </summary>
		public static readonly StepString sipTubMultidrugResistenceId = new StepString(pTubMultidrugResistenceId);
		#endregion
		#region sipTubLeaveCauseId

		/// <summary>
		/// Определение ссылки на поле <see cref="TubLeaveCauseId"/>.
		/// </summary>
		public static readonly StepString sipTubLeaveCauseId = new StepString(pTubLeaveCauseId);
		#endregion
		#region sipFrbtRecord

		/// <summary>
		/// Определение ссылки на поле <see cref="FrbtRecord"/>.
		/// </summary>
		public static readonly StepString sipFrbtRecord = new StepString(pFrbtRecord);
		#endregion
		#region sipDecreedGroupId

		/// <summary>
		/// Определение ссылки на поле <see cref="DecreedGroupId"/>.
		/// </summary>
		public static readonly StepString sipDecreedGroupId = new StepString(pDecreedGroupId);
		#endregion
		#region sipTubInitGroupId

		/// <summary>
		/// Определение ссылки на поле <see cref="TubInitGroupId"/>.
		/// </summary>
		public static readonly StepString sipTubInitGroupId = new StepString(pTubInitGroupId);
		#endregion
		#region sipSampleId

		/// <summary>
		/// Определение ссылки на поле <see cref="SampleId"/>.
		/// </summary>
		public static readonly StepString sipSampleId = new StepString(pSampleId);
		#endregion
		#region sipTubMoOidAsMdr308

		/// <summary>
		/// Определение ссылки на поле <see cref="TubMoOidAsMdr308"/>.
		/// </summary>
		public static readonly StepString sipTubMoOidAsMdr308 = new StepString(pTubMoOidAsMdr308);
		#endregion
		#endregion
		#region Связанные объекты

		#region sicTubIllnessAttSet

		/// <summary>
		/// Определение ссылки на поле <see cref="TubIllnessAttSet"/>.
		/// </summary>
		public static readonly StepString sicTubIllnessAttSet = new StepString(cTubIllnessAttSet);
		#endregion
		#region sicFrbtResistenceMethods

		/// <summary>
		/// Определение ссылки на поле <see cref="FrbtResistenceMethods"/>.
		/// </summary>
		public static readonly StepString sicFrbtResistenceMethods = new StepString(cFrbtResistenceMethods);
		#endregion
		#region sicFrbtTubDisps

		/// <summary>
		/// Определение ссылки на поле <see cref="FrbtTubDisps"/>.
		/// </summary>
		public static readonly StepString sicFrbtTubDisps = new StepString(cFrbtTubDisps);
		#endregion
		#endregion
		#endregion

	}
}
