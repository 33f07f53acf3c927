using System;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// класс для работы с объектом ADDITIONAL_INTOXICATION_DATA
	/// </summary>	
	[System.Serializable]
	public class ADDITIONAL_INTOXICATION_DATA: AKUZDataObject
	{
		#region Константы
		/// <summary>
		/// псевдонимы полей
		/// </summary>
		public const string aAdditionalIntoxicationDataID = "AdditionalIntoxicationDataID";
		/// <summary>
		/// Aliases used as keys into Fields. The sia StepString names below must stay equal to
		/// them.
		/// </summary>
		public const string aDocumentName = "DocumentName";
		public const string aInterventionDate = "InterventionDate";
		public const string aDescription = "Description";
		/// <summary>
		/// псевдонимы прикладных связей
		/// </summary>
		public const string pIntoxicationEvent = "IntoxicationEvent";
		
		/// <summary>
		/// связь с описанием сущности
		/// </summary>
		public new const string ObjectDescription = "Дополнительные данные медицинского освидетельствования";
		/// <summary>
		/// имя данного объекта в репозитарии
		/// </summary>
		public new const string _Entity = "AKUZ.ADDITIONAL_INTOXICATION_DATA";
		#endregion // Константы

		#region .ctor
		/// <summary>
		/// Binds a new instance to the repository entity AKUZ.ADDITIONAL_INTOXICATION_DATA.
		/// </summary>
		public ADDITIONAL_INTOXICATION_DATA() : base (_Entity) 
		{ 
		}

		protected ADDITIONAL_INTOXICATION_DATA( string DataName ) : base( DataName ) { }

		protected ADDITIONAL_INTOXICATION_DATA( IObjectDescription od, Apartment apartment, object pkValue )
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// вызывается при десериализации .Net объекта.
		/// </summary>
		/// <param name="info">Информация для сериализации.</param>
		/// <param name="context">Контекст сериализации.</param>
		protected ADDITIONAL_INTOXICATION_DATA( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : 
			base( info, context ) { }
		#endregion // .ctor

		#region Реализация абстрактных методов
		/// <summary>
		/// Must return this type so the casts in GetInstance succeed.
		/// </summary>
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
		{
			return new ADDITIONAL_INTOXICATION_DATA( od, apartment, pkValue );
		}

		/// <summary>
		/// Keeps the current DataName for the new instance rather than resetting it to _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ADDITIONAL_INTOXICATION_DATA( DataName );
		}
		#endregion // Реализация абстрактных методов

		#region Поля
		#region AdditionalIntoxicationDataID
		/// <summary>
		/// Поле AdditionalIntoxicationDataID из объекта 'Дополнительные данные медицинского освидетельствования' из контейнера 'Дополнительные данные медосвидетельствования'
		/// Номер вносимой записи
		/// </summary>
		public GuidField AdditionalIntoxicationDataID
		{
			get
			{
				// The record identifier is held as a Guid. A description that declares another
				// type throws InvalidCastException here.
				return ( GuidField )Fields[ aAdditionalIntoxicationDataID ];
			}
		}
		#endregion // AdditionalIntoxicationDataID
		#region DocumentName
		/// <summary>
		/// Поле DocumentName из объекта 'Дополнительные данные медицинского освидетельствования' из контейнера 'Дополнительные данные медосвидетельствования'
		/// Название документа
		/// Не уникален
		/// </summary>
		public StringField DocumentName
		{
			get
			{
				return ( StringField )Fields[ aDocumentName ];
			}
		}
		#endregion // DocumentName
		#region InterventionDate
		/// <summary>
		/// Поле InterventionDate из объекта 'Дополнительные данные медицинского освидетельствования' из контейнера 'Дополнительные данные медосвидетельствования'
		/// Дата
		/// Не уникален
		/// </summary>
		public DateTimeField InterventionDate
		{
			get
			{
				// The date is read through DateTimeField. A description that declares another type
				// for InterventionDate throws InvalidCastException on first read.
				return ( DateTimeField )Fields[ aInterventionDate ];
			}
		}
		#endregion // InterventionDate
		#region Description
		/// <summary>
		/// Поле Description из объекта 'Дополнительные данные медицинского освидетельствования' из контейнера 'Дополнительные данные медосвидетельствования'
		/// Описание (результат)
		/// Не уникален
		/// </summary>
		public StringField Description
		{
			get
			{
				return ( StringField )Fields[ aDescription ];
			}
		}
		#endregion // Description
		#endregion // Поля

		#region Прикладные связи
		#region IntoxicationEvent
		/// <summary>
		/// Each record refers to an intoxication event through this link. A stored value of another
		/// type throws InvalidCastException on read.
		/// </summary>
		public INTOXICATION_EVENT IntoxicationEvent
		{
			get
			{
				return ( INTOXICATION_EVENT ) Fields[ pIntoxicationEvent ].Value;
			}
			set
			{
				Fields[ pIntoxicationEvent ].Value = value;
			}
		}
		#endregion // IntoxicationEvent

		#endregion // Прикладные связи

		#region Методы
		/// <summary>
		/// Создаёт новый объект и возвращает его
		/// </summary>
		/// <param name="isNew">Признак нового объекта</param>
		/// <returns></returns>
		public new static ADDITIONAL_INTOXICATION_DATA GetInstance( bool isNew = true, Apartment apartment=null)
		{
            // A null apartment uses the static factory; any other apartment creates the instance
            // inside it.
            if( apartment == null )
                return ( ADDITIONAL_INTOXICATION_DATA ) BaseObject.GetInstance( _Entity, isNew );
            return ( ADDITIONAL_INTOXICATION_DATA ) apartment.GetInstance( _Entity, isNew ); 
		}
		/// <summary>
		/// Создаёт объект и приводит его к состоянию, определённому значением первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа, определяющего состояние объекта. 
		/// Для составных первичных ключей необходимо передавать массивы object</param>
		/// <returns></returns>
		public new static ADDITIONAL_INTOXICATION_DATA GetInstance( object primaryKey, Apartment apartment=null)
		{
            // A bool argument binds to the isNew overload, so a boolean key must be passed as
            // object to reach this one.
            if( apartment == null )
                return ( ADDITIONAL_INTOXICATION_DATA ) BaseObject.GetInstance( _Entity, primaryKey );
            return ( ADDITIONAL_INTOXICATION_DATA ) apartment.GetInstance( _Entity, primaryKey ); 
		}
		#endregion

		#region Объявления полей для языка Expression
		/// <summary>
		/// Поле AdditionalIntoxicationDataID из объекта 'Дополнительные данные медицинского освидетельствования' из контейнера 'Дополнительные данные медосвидетельствования'
		/// Номер вносимой записи
		/// </summary>
		public static readonly StepString siaAdditionalIntoxicationDataID = new StepString( "AdditionalIntoxicationDataID" );
		/// <summary>
		/// Поле DocumentName из объекта 'Дополнительные данные медицинского освидетельствования' из контейнера 'Дополнительные данные медосвидетельствования'
		/// Название документа
		/// Не уникален
		/// </summary>
		public static readonly StepString siaDocumentName = new StepString( "DocumentName" );
		/// <summary>
		/// Поле InterventionDate из объекта 'Дополнительные данные медицинского освидетельствования' из контейнера 'Дополнительные данные медосвидетельствования'
		/// Дата
		/// Не уникален
		/// </summary>
		public static readonly StepString siaInterventionDate = new StepString( "InterventionDate" );
		/// <summary>
		/// Поле Description из объекта 'Дополнительные данные медицинского освидетельствования' из контейнера 'Дополнительные данные медосвидетельствования'
		/// Описание (результат)
		/// Не уникален
		/// </summary>
		public static readonly StepString siaDescription = new StepString( "Description" );
		#endregion // Объявления полей для языка Expression
		
		#region Объявления ссылок для языка Expression
		/// <summary>
		/// ссылка на объект INTOXICATION_EVENT
		/// </summary>
		public static readonly StepString sipIntoxicationEvent = new StepString( "IntoxicationEvent" );
		#endregion // Объявления ссылок для языка Expression
	}
}
