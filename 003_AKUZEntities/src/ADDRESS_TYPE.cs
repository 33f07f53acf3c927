using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// класс для работы с объектом ADDRESS_TYPE
	/// </summary>	
	[System.Serializable]
	public class ADDRESS_TYPE: AKUZDataObject
	{
		#region Константы
		/// <summary>
		/// псевдонимы полей
		/// </summary>
		public const string aAddressTypeID = "AddressTypeID";
		/// <summary>
		/// These aliases are the keys into Fields and must match the field names of
		/// AKUZ.ADDRESS_TYPE. The sia StepString literals below repeat them.
		/// </summary>
		public const string aRegion = "Region";
		public const string aArea = "Area";
		public const string aLocality = "Locality";
		public const string aStreet = "Street";
		public const string aHouse = "House";
		public const string aBuilding = "Building";
		/// <summary>
		/// Inside this class, the simple name Apartment in an expression means the StringField
		/// property. In a type position, such as the GetInstance parameters, it still means the
		/// Apartment type.
		/// </summary>
		public const string aApartment = "Apartment";
		public const string aFloor = "Floor";
		public const string aPorch = "Porch";
		public const string aPorchCode = "PorchCode";
		public const string aKladr = "Kladr";
		public const string aLatitude = "Latitude";
		public const string aLongitude = "Longitude";
		public const string aInfo = "Info";

		/// <summary>
		/// псевдонимы выбора
		/// </summary>
		public const string chAddressType = "AddressType";

		/// <summary>
		/// псевдонимы прикладных связей
		/// </summary>
		public const string pEmergencyAmbulance = "EmergencyAmbulance";
		public const string pPatientAddress = "PatientAddress";
		
		/// <summary>
		/// связь с описанием сущности
		/// </summary>
		public new const string ObjectDescription = "Адрес";
		/// <summary>
		/// имя данного объекта в репозитарии
		/// </summary>
		public new const string _Entity = "AKUZ.ADDRESS_TYPE";
		#endregion // Константы

		#region .ctor
		public ADDRESS_TYPE() : base (_Entity) 
		{ 
		}

		/// <summary>
		/// Used by KernelGetObject() to build an instance under the current data name.
		/// </summary>
		protected ADDRESS_TYPE( string dataName ) : base( dataName ) { }

		protected ADDRESS_TYPE( IObjectDescription od, Apartment apartment, object pkValue )
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// вызывается при десериализации .Net объекта.
		/// </summary>
		/// <param name="info">Информация для сериализации.</param>
		/// <param name="context">Контекст сериализации.</param>
		protected ADDRESS_TYPE( SerializationInfo info, StreamingContext context ) : 
			base( info, context ) { }
		#endregion // .ctor

		#region Реализация абстрактных методов
		/// <summary>
		/// Must return ADDRESS_TYPE so the casts in GetInstance succeed.
		/// </summary>
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
		{
			return new ADDRESS_TYPE( od, apartment, pkValue );
		}

		protected override BaseObject KernelGetObject()
		{
			return new ADDRESS_TYPE( DataName );
		}
		#endregion // Реализация абстрактных методов

		#region Поля
		#region AddressTypeID
		/// <summary>
		/// Поле AddressTypeID из объекта 'Адрес' из контейнера 'Адрес'
		/// Идентификатор записи
		/// Не уникален
		/// Первичный ключ
		/// Смысл задан
		/// </summary>
		public GuidField AddressTypeID
		{
			get
			{
				return ( GuidField ) Fields[ aAddressTypeID ];
			}
		}
		#endregion // AddressTypeID
		#region Region
		/// <summary>
		/// Поле Region из объекта 'Адрес' из контейнера 'Адрес'
		/// Регион
		/// Не уникален
		/// </summary>
		public StringField Region
		{
			get
			{
				return ( StringField ) Fields[ aRegion ];
			}
		}
		#endregion // Region
		#region Area
		/// <summary>
		/// Поле Area из объекта 'Адрес' из контейнера 'Адрес'
		/// Район
		/// Не уникален
		/// </summary>
		public StringField Area
		{
			get
			{
				return ( StringField ) Fields[ aArea ];
			}
		}
		#endregion // Area
		#region Locality
		/// <summary>
		/// Поле Locality из объекта 'Адрес' из контейнера 'Адрес'
		/// Населенный пункт
		/// Не уникален
		/// </summary>
		public StringField Locality
		{
			get
			{
				return ( StringField ) Fields[ aLocality ];
			}
		}
		#endregion // Locality
		#region Street
		/// <summary>
		/// Поле Street из объекта 'Адрес' из контейнера 'Адрес'
		/// Улица
		/// Не уникален
		/// </summary>
		public StringField Street
		{
			get
			{
				return ( StringField ) Fields[ aStreet ];
			}
		}
		#endregion // Street
		#region House
		/// <summary>
		/// Поле House из объекта 'Адрес' из контейнера 'Адрес'
		/// Дом
		/// Не уникален
		/// </summary>
		public StringField House
		{
			get
			{
				return ( StringField ) Fields[ aHouse ];
			}
		}
		#endregion // House
		#region Building
		/// <summary>
		/// Поле Building из объекта 'Адрес' из контейнера 'Адрес'
		/// Корпус
		/// Не уникален
		/// </summary>
		public StringField Building
		{
			get
			{
				return ( StringField ) Fields[ aBuilding ];
			}
		}
		#endregion // Building
		#region Apartment
		/// <summary>
		/// Поле Apartment из объекта 'Адрес' из контейнера 'Адрес'
		/// Квартира, офис
		/// Не уникален
		/// </summary>
		public StringField Apartment
		{
			get
			{
				return ( StringField ) Fields[ aApartment ];
			}
		}
		#endregion // Apartment
		#region Floor
		/// <summary>
		/// Поле Floor из объекта 'Адрес' из контейнера 'Адрес'
		/// Этаж
		/// Не уникален
		/// </summary>
		public IntField Floor
		{
			get
			{
				// Floor is the only integer part of the address. House, building, apartment and
				// porch are strings, so values such as "12A" fit.
				return ( IntField ) Fields[ aFloor ];
			}
		}
		#endregion // Floor
		#region Porch
		/// <summary>
		/// Поле Porch из объекта 'Адрес' из контейнера 'Адрес'
		/// Подъезд
		/// Не уникален
		/// </summary>
		public StringField Porch
		{
			get
			{
				return ( StringField ) Fields[ aPorch ];
			}
		}
		#endregion // Porch
		#region PorchCode
		/// <summary>
		/// Поле PorchCode из объекта 'Адрес' из контейнера 'Адрес'
		/// Код домофона
		/// Не уникален
		/// </summary>
		public StringField PorchCode
		{
			get
			{
				return ( StringField ) Fields[ aPorchCode ];
			}
		}
		#endregion // PorchCode
		#region Kladr
		/// <summary>
		/// Поле Kladr из объекта 'Адрес' из контейнера 'Адрес'
		/// Код КЛАДР
		/// Не уникален
		/// </summary>
		public StringField Kladr
		{
			get
			{
				// The KLADR code is kept as a string, so leading zeros survive.
				return ( StringField ) Fields[ aKladr ];
			}
		}
		#endregion // Kladr
		#region Latitude
		/// <summary>
		/// Поле Latitude из объекта 'Адрес' из контейнера 'Адрес'
		/// Координата. Широта
		/// Не уникален
		/// </summary>
		public StringField Latitude
		{
			get
			{
				// Coordinates are stored as strings, and this class does no numeric parsing or
				// range check on them.
				return ( StringField ) Fields[ aLatitude ];
			}
		}
		#endregion // Latitude
		#region Longitude
		/// <summary>
		/// Поле Longitude из объекта 'Адрес' из контейнера 'Адрес'
		/// Координата. Долгота
		/// Не уникален
		/// </summary>
		public StringField Longitude
		{
			get
			{
				return ( StringField ) Fields[ aLongitude ];
			}
		}
		#endregion // Longitude
		#region Info
		/// <summary>
		/// Поле Info из объекта 'Адрес' из контейнера 'Адрес'
		/// Уточнение по адресу
		/// Не уникален
		/// </summary>
		public StringField Info
		{
			get
			{
				return ( StringField ) Fields[ aInfo ];
			}
		}
		#endregion // Info
		#endregion // Поля

		#region Константы выбора
		/// <summary>
		/// 0 is an ambulance crew address, 1 is undefined and 2 is a patient address. The undefined
		/// value sits between the other two, so compare with these constants rather than by range.
		/// </summary>
		public static class _AddressType
		{
			/// <summary>
			/// Адрес бригады СМП
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Не определено
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Адрес пациента
			/// </summary>
			public const int _2 = 2;
		}
		/// <summary>
		/// Поле AddressType из объекта 'Адрес' из контейнера 'Адрес'
		/// Тип адреса
		/// Не уникален
		/// </summary>
		public ChoiceField AddressType
		{
			get
			{
				// The cast assumes the description declares AddressType as a choice field.
				return ( ChoiceField ) Fields[ chAddressType ];
			}
		}
		#endregion // Константы выбора

		#region Прикладные связи
		#region EmergencyAmbulance
		/// <summary>
		/// The record has separate links to an ambulance crew and to a patient address. AddressType
		/// is stored apart from them and is not set from them in this class.
		/// </summary>
		public EMERGENCY_AMBULANCE EmergencyAmbulance
		{
			get
			{
				return ( EMERGENCY_AMBULANCE ) Fields[ pEmergencyAmbulance ].Value;
			}
			set
			{
				Fields[ pEmergencyAmbulance ].Value = value;
			}
		}
		#endregion // EmergencyAmbulance
		#region PatientAddress
		public PATIENT_ADDRESS PatientAddress
		{
			get
			{
				return ( PATIENT_ADDRESS ) Fields[ pPatientAddress ].Value;
			}
			set
			{
				Fields[ pPatientAddress ].Value = value;
			}
		}
		#endregion // PatientAddress

		#endregion // Прикладные связи

		#region Методы
		/// <summary>
		/// Создаёт новый объект и возвращает его
		/// </summary>
		/// <param name="isNew">Признак нового объекта</param>
		/// <returns></returns>
		public new static ADDRESS_TYPE GetInstance( bool isNew = true, Apartment apartment=null)
		{
            // A null apartment uses the static factory; any other apartment creates the instance
            // inside it. The method is declared new static, so a call through a base class returns
            // the base type.
            if( apartment == null )
                return ( ADDRESS_TYPE ) BaseObject.GetInstance( _Entity, isNew );
            return ( ADDRESS_TYPE ) apartment.GetInstance( _Entity, isNew ); 
		}
		/// <summary>
		/// Создаёт объект и приводит его к состоянию, определённому значением первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа, определяющего состояние объекта. 
		/// Для составных первичных ключей необходимо передавать массивы object</param>
		/// <returns></returns>
		public new static ADDRESS_TYPE GetInstance( object primaryKey, Apartment apartment=null)
		{
            // Composite keys are passed as object arrays. A bool argument binds to the isNew
            // overload instead.
            if( apartment == null )
                return ( ADDRESS_TYPE ) BaseObject.GetInstance( _Entity, primaryKey );
            return ( ADDRESS_TYPE ) apartment.GetInstance( _Entity, primaryKey ); 
		}
		#endregion

		#region Объявления полей для языка Expression
		/// <summary>
		/// Поле AddressTypeID из объекта 'Адрес' из контейнера 'Адрес'
		/// Идентификатор записи
		/// Не уникален
		/// Первичный ключ
		/// Смысл задан
		/// </summary>
		public static readonly StepString siaAddressTypeID = new StepString( "AddressTypeID" );
		/// <summary>
		/// Поле Region из объекта 'Адрес' из контейнера 'Адрес'
		/// Регион
		/// Не уникален
		/// </summary>
		public static readonly StepString siaRegion = new StepString( "Region" );
		/// <summary>
		/// Поле Area из объекта 'Адрес' из контейнера 'Адрес'
		/// Район
		/// Не уникален
		/// </summary>
		public static readonly StepString siaArea = new StepString( "Area" );
		/// <summary>
		/// Поле Locality из объекта 'Адрес' из контейнера 'Адрес'
		/// Населенный пункт
		/// Не уникален
		/// </summary>
		public static readonly StepString siaLocality = new StepString( "Locality" );
		/// <summary>
		/// Поле Street из объекта 'Адрес' из контейнера 'Адрес'
		/// Улица
		/// Не уникален
		/// </summary>
		public static readonly StepString siaStreet = new StepString( "Street" );
		/// <summary>
		/// Поле House из объекта 'Адрес' из контейнера 'Адрес'
		/// Дом
		/// Не уникален
		/// </summary>
		public static readonly StepString siaHouse = new StepString( "House" );
		/// <summary>
		/// Поле Building из объекта 'Адрес' из контейнера 'Адрес'
		/// Корпус
		/// Не уникален
		/// </summary>
		public static readonly StepString siaBuilding = new StepString( "Building" );
		/// <summary>
		/// Поле Apartment из объекта 'Адрес' из контейнера 'Адрес'
		/// Квартира, офис
		/// Не уникален
		/// </summary>
		public static readonly StepString siaApartment = new StepString( "Apartment" );
		/// <summary>
		/// Поле Floor из объекта 'Адрес' из контейнера 'Адрес'
		/// Этаж
		/// Не уникален
		/// </summary>
		public static readonly StepString siaFloor = new StepString( "Floor" );
		/// <summary>
		/// Поле Porch из объекта 'Адрес' из контейнера 'Адрес'
		/// Подъезд
		/// Не уникален
		/// </summary>
		public static readonly StepString siaPorch = new StepString( "Porch" );
		/// <summary>
		/// Поле PorchCode из объекта 'Адрес' из контейнера 'Адрес'
		/// Код домофона
		/// Не уникален
		/// </summary>
		public static readonly StepString siaPorchCode = new StepString( "PorchCode" );
		/// <summary>
		/// Поле Kladr из объекта 'Адрес' из контейнера 'Адрес'
		/// Код КЛАДР
		/// Не уникален
		/// </summary>
		public static readonly StepString siaKladr = new StepString( "Kladr" );
		/// <summary>
		/// Поле Latitude из объекта 'Адрес' из контейнера 'Адрес'
		/// Координата. Широта
		/// Не уникален
		/// </summary>
		public static readonly StepString siaLatitude = new StepString( "Latitude" );
		/// <summary>
		/// Поле Longitude из объекта 'Адрес' из контейнера 'Адрес'
		/// Координата. Долгота
		/// Не уникален
		/// </summary>
		public static readonly StepString siaLongitude = new StepString( "Longitude" );
		/// <summary>
		/// Поле Info из объекта 'Адрес' из контейнера 'Адрес'
		/// Уточнение по адресу
		/// Не уникален
		/// </summary>
		public static readonly StepString siaInfo = new StepString( "Info" );
		/// <summary>
		/// Выбор из справочника: 'Тип адреса', 'AKUZ.ADDRESS_TYPE.AddressType'
		/// Тип адреса
		/// Адрес бригады СМП = 0
		/// Не определено = 1
		/// Адрес пациента = 2
		/// </summary>
		public static readonly StepString sichAddressType = new StepString("AddressType");
		#endregion // Объявления полей для языка Expression
		
		#region Объявления ссылок для языка Expression
		/// <summary>
		/// ссылка на объект EMERGENCY_AMBULANCE
		/// </summary>
		public static readonly StepString sipEmergencyAmbulance = new StepString( "EmergencyAmbulance" );
		/// <summary>
		/// ссылка на объект PATIENT_ADDRESS
		/// </summary>
		public static readonly StepString sipPatientAddress = new StepString( "PatientAddress" );
		#endregion // Объявления ссылок для языка Expression
	}
}
