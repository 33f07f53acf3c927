// Класс создан по шаблону ..\Templates\..\Templates\Class.cs.t4

using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Мероприятие этапа оперативного вмешательства
    /// </summary>
	[Serializable]
	public class OPERATION_STAGE_EVENT : AKUZDataObject
	{
		#region Поля класса

		/// <summary>
		/// These are keys into Fields. Prefix a marks an attribute and p a parent reference.
		/// </summary>
		public const string aOperationStageEventID	= "OperationStageEventID" ; //Уникальный идентификатор Pay
		public const string aStageEventName			= "StageEventName"		; //Наименованиеэтапа(мероприятия)
		/// <summary>
		/// PostingTime is a date and time, unlike the second counts in OPERATION_ROOM_WORKTIME.
		/// </summary>
		public const string aPostingTime			= "PostingTime"			; //Времяпроведения(этапа)
		public const string aBarCode				= "BarCode"				; //Штриход(мероприятия)
		public const string pOperationProtocolStage	= "OperationProtocolStage" ; //OperationProtocolStage - Этап операционного протокола
		public const string pPost					= "Post"				; //Post - Должность(то есть, может быть анастезиолог, препаратор,операционная сестра и тд)
		public const string ObjectDescription		= "Мероприятие этапа оперативного вмешательства" ; //Класс - структура объекта
		/// <summary>
		/// Must stay equal to the literal passed to base in the public constructor.
		/// </summary>
		public const string _Entity					= "AKUZ.OPERATION_STAGE_EVENT" ; //Имя сущности
		
		#endregion
		
		#region Конструктор класса

		public OPERATION_STAGE_EVENT() : base( "AKUZ.OPERATION_STAGE_EVENT" ) //Конструктор класса
		{
		}
		protected OPERATION_STAGE_EVENT( string DataName) : base( DataName ) //Конструктор класса
		{
		}
		/// <summary>
		/// KernelGetObject uses this constructor to build an instance for a given description,
		/// apartment and key.
		/// </summary>
		protected OPERATION_STAGE_EVENT( IObjectDescription od,  PriteTra.Common.Apartment apartment, object pkValue) : base( od, apartment, pkValue ) //Конструктор класса
		{
		}
		/// <summary>
		/// Deserialization constructor that [Serializable] needs; the base restores the state.
		/// </summary>
		protected OPERATION_STAGE_EVENT( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) //Конструктор класса
		{
		}

		#endregion
		
		#region Реализация абстрактных методов

		/// <summary>
		/// Both overrides return a new OPERATION_STAGE_EVENT, so objects the base creates through
		/// them are of this type.
		/// </summary>
		protected override BaseObject KernelGetObject( IObjectDescription od,  PriteTra.Common.Apartment apartment, object pkValue) //Перекрываемый метод, который возвращает экземпляр класса
		{
			return new OPERATION_STAGE_EVENT( od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() //Перекрываемый метод, который возвращает экземпляр класса
		{
			return new OPERATION_STAGE_EVENT( DataName);
		}
		#endregion

		#region Свойства класса

		/// <summary>
		/// OperationStageEventID - Уникальный идентификатор Pay 
		/// </summary>
		public GuidField OperationStageEventID
		{
			get
			{
				return ((GuidField) Fields[aOperationStageEventID]);
			}
		}

		/// <summary>
		/// StageEventName - Наименованиеэтапа(мероприятия) 
		/// </summary>
		public StringField StageEventName
		{
			get
			{
				return ((StringField) Fields[aStageEventName]);
			}
		}

		/// <summary>
		/// PostingTime - Времяпроведения(этапа) 
		/// </summary>
		public DateTimeField PostingTime
		{
			get
			{
				return ((DateTimeField) Fields[aPostingTime]);
			}
		}

		/// <summary>
		/// BarCode - Штриход(мероприятия) 
		/// </summary>
		public StringField BarCode
		{
			get
			{
				return ((StringField) Fields[aBarCode]);
			}
		}

		/// <summary>
		/// OperationProtocolStage - Этап операционного протокола 
		/// </summary>
		public AKUZ.Entities.OPERATION_PROTOCOL_STAGE OperationProtocolStage
		{
			get
			{
				// The getter casts the stored value. Null passes through, but an object of another
				// type throws InvalidCastException.
				return ((AKUZ.Entities.OPERATION_PROTOCOL_STAGE)Fields[pOperationProtocolStage].Value);
			}
			set
			{
				Fields[pOperationProtocolStage].Value = value;
			}
		}

		/// <summary>
		/// Post - Должность(то есть, может быть анастезиолог, препаратор,операционная сестра и тд) 
		/// </summary>
		public AKUZ.Entities.POST Post
		{
			get
			{
				return ((AKUZ.Entities.POST)Fields[pPost].Value);
			}
			set
			{
				Fields[pPost].Value = value;
			}
		}

		/// <summary>
		/// With no apartment the static base factory is used, otherwise the apartment's. The cast
		/// throws InvalidCastException on any other type.
		/// </summary>
		public static OPERATION_STAGE_EVENT GetInstance( bool isNew = true,  PriteTra.Common.Apartment apartment = null )
		{
			if ( apartment == null) return ( OPERATION_STAGE_EVENT)GetInstance( _Entity, isNew );
			return ( OPERATION_STAGE_EVENT) apartment.GetInstance( _Entity, isNew );
		}
		public static OPERATION_STAGE_EVENT GetInstance( object primaryKey,  PriteTra.Common.Apartment apartment = null)
		{
			if ( apartment == null) return ( OPERATION_STAGE_EVENT) GetInstance(_Entity, primaryKey);
			return ( OPERATION_STAGE_EVENT) apartment.GetInstance( _Entity, primaryKey );
		}
		#endregion
	
		#region Простые шаблоны
		/// <summary>
		/// Prebuilt StepStrings, one per name constant.
		/// </summary>
		public static readonly StepString siaOperationStageEventID	= new StepString( aOperationStageEventID );
		public static readonly StepString siaStageEventName			= new StepString( aStageEventName );
		public static readonly StepString siaPostingTime			= new StepString( aPostingTime );
		public static readonly StepString siaBarCode				= new StepString( aBarCode );
		public static readonly StepString sipOperationProtocolStage	= new StepString( pOperationProtocolStage );
		public static readonly StepString sipPost					= new StepString( pPost );

		#endregion
		#region Сложные шаблоны
		#endregion
	}
}
