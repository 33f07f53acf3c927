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
    /// Рабочее время операционной
    /// </summary>
	[Serializable]
	public class OPERATION_ROOM_WORKTIME : AKUZDataObject
	{
		#region Поля класса

		/// <summary>
		/// Holds one working-time row of an operating room: integer start and end values, a day
		/// label, a SortIndex and a back reference to the room. The two display attributes have no
		/// properties of their own. CalculateAttribute fills them on demand by turning the integer
		/// second counts into hh:mm text, and passes every other attribute to the base.
		/// OPERATION_ROOM.Initialize creates seven of these rows, and its GetWorkTime looks them up
		/// by SortIndex.
		/// </summary>
		public const string aOperationRoomWorktimeID = "OperationRoomWorktimeID" ; //Уникальный идентификатор Pay
		/// <summary>
		/// CalculateAttribute reads this start time as a count of seconds, dividing out whole days
		/// by 86400, hours by 3600 and minutes by 60.
		/// </summary>
		public const string aTimeBegin				= "TimeBegin"			; //Время начала
		public const string aDateName				= "DateName"			; //Наименование дня недели
		public const string aTimeEnd				= "TimeEnd"				; //Время окончания
		/// <summary>
		/// OPERATION_ROOM.GetWorkTime uses this value as an array index, so it has to be within
		/// 0..6.
		/// </summary>
		public const string aSortIndex				= "SortIndex"			; //Индекс сортировки
		public const string pOperationRoom			= "OperationRoom"		; //OperationRoom - Операционная
		/// <summary>
		/// These are computed attributes: no property exposes them, and CalculateAttribute supplies
		/// their values.
		/// </summary>
		public const string aDisplayTimeBegin		= "DisplayTimeBegin"	; //Время начала (в формате hh:mm)
		public const string aDisplayTimeEnd			= "DisplayTimeEnd"		; //Время окончания (в формате hh:mm)
		public const string ObjectDescription		= "Рабочее время операционной" ; //Класс - структура объекта
		public const string _Entity					= "AKUZ.OPERATION_ROOM_WORKTIME" ; //Имя сущности
		
		#endregion
		
		#region Конструктор класса

		public OPERATION_ROOM_WORKTIME() : base( "AKUZ.OPERATION_ROOM_WORKTIME" ) //Конструктор класса
		{
		}
		protected OPERATION_ROOM_WORKTIME( string DataName) : base( DataName ) //Конструктор класса
		{
		}
		protected OPERATION_ROOM_WORKTIME( IObjectDescription od,  PriteTra.Common.Apartment apartment, object pkValue) : base( od, apartment, pkValue ) //Конструктор класса
		{
		}
		protected OPERATION_ROOM_WORKTIME( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) //Конструктор класса
		{
		}

		#endregion
		
		#region Реализация абстрактных методов

		protected override BaseObject KernelGetObject( IObjectDescription od,  PriteTra.Common.Apartment apartment, object pkValue) //Перекрываемый метод, который возвращает экземпляр класса
		{
			return new OPERATION_ROOM_WORKTIME( od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() //Перекрываемый метод, который возвращает экземпляр класса
		{
			return new OPERATION_ROOM_WORKTIME( DataName);
		}
		#endregion

		#region Свойства класса

		/// <summary>
		/// OperationRoomWorktimeID - Уникальный идентификатор Pay 
		/// </summary>
		public GuidField OperationRoomWorktimeID
		{
			get
			{
				return ((GuidField) Fields[aOperationRoomWorktimeID]);
			}
		}

		/// <summary>
		/// TimeBegin - Время начала 
		/// </summary>
		public IntField TimeBegin
		{
			get
			{
				return ((IntField) Fields[aTimeBegin]);
			}
		}

		/// <summary>
		/// DateName - Наименование дня недели 
		/// </summary>
		public StringField DateName
		{
			get
			{
				return ((StringField) Fields[aDateName]);
			}
		}

		/// <summary>
		/// TimeEnd - Время окончания 
		/// </summary>
		public IntField TimeEnd
		{
			get
			{
				return ((IntField) Fields[aTimeEnd]);
			}
		}

		/// <summary>
		/// SortIndex - Индекс сортировки 
		/// </summary>
		public IntField SortIndex
		{
			get
			{
				return ((IntField) Fields[aSortIndex]);
			}
		}

		/// <summary>
		/// OperationRoom - Операционная 
		/// </summary>
		public AKUZ.Entities.OPERATION_ROOM OperationRoom
		{
			get
			{
				return ((AKUZ.Entities.OPERATION_ROOM)Fields[pOperationRoom].Value);
			}
			set
			{
				Fields[pOperationRoom].Value = value;
			}
		}

		public static OPERATION_ROOM_WORKTIME GetInstance( bool isNew = true,  PriteTra.Common.Apartment apartment = null )
		{
			if ( apartment == null) return ( OPERATION_ROOM_WORKTIME)GetInstance( _Entity, isNew );
			return ( OPERATION_ROOM_WORKTIME) apartment.GetInstance( _Entity, isNew );
		}
		public static OPERATION_ROOM_WORKTIME GetInstance( object primaryKey,  PriteTra.Common.Apartment apartment = null)
		{
			if ( apartment == null) return ( OPERATION_ROOM_WORKTIME) GetInstance(_Entity, primaryKey);
			return ( OPERATION_ROOM_WORKTIME) apartment.GetInstance( _Entity, primaryKey );
		}
		#endregion
	
		#region Простые шаблоны
		public static readonly StepString siaOperationRoomWorktimeID = new StepString( aOperationRoomWorktimeID );
		public static readonly StepString siaTimeBegin				= new StepString( aTimeBegin );
		public static readonly StepString siaDateName				= new StepString( aDateName );
		public static readonly StepString siaTimeEnd				= new StepString( aTimeEnd );
		public static readonly StepString siaSortIndex				= new StepString( aSortIndex );
		public static readonly StepString sipOperationRoom			= new StepString( pOperationRoom );
		public static readonly StepString siaDisplayTimeBegin		= new StepString( aDisplayTimeBegin );
		public static readonly StepString siaDisplayTimeEnd			= new StepString( aDisplayTimeEnd );

		#endregion
		#region Сложные шаблоны
		#endregion

		/// <summary>
		/// Dispatches on the attribute name taken from the field's description. Only the two
		/// display names are computed here.
		/// </summary>
		protected override void CalculateAttribute( IObjectField of, StepString step )
		{
			string name = ((IAttribute)of.Description).Name;
	
			switch ( name )
			{
				case aDisplayTimeBegin:
					// A value of zero goes straight to 00:00 and skips the arithmetic below.
					if ( TimeBegin.Value == 0 )
					{
						of.Value = "00:00"; 	// Отображение 00:00 вместо 00:00:00
					}
					else
					{
						// Rewind on begin day
						string _displayTimeBegin = string.Empty;
						
						// Whole days are removed and not shown. For example, 90000 gives day 1,
						// hour 1 and minute 0, so the text is 01:00, the same as for 3600.
						int _day = TimeBegin.Value / 86400;
						int _hour = (TimeBegin.Value - _day * 86400) / 3600;
		
						// Hours below 10 get a leading zero and hour 0 becomes 00, so the hour
						// part always has two digits here. For example, 30600 gives hour 8, shown
						// as 08.
						if ( _hour > 0 )
						{
							if ( _hour < 10 )
							{
								_displayTimeBegin += ( "0" + _hour.ToString() ) ;
							}
							else
							{
								_displayTimeBegin += _hour.ToString();
							}
						}
						else
						{
							_displayTimeBegin += "00"; // Отображение 00:00 вместо 00:00:00
						}
						
						// Leftover seconds are dropped by integer division. For example, 30600
						// gives (30600 − 28800) / 60 = 30 minutes, so the text is 08:30, and 30659
						// gives the same result.
						int _minute = ( TimeBegin.Value - _day * 86400 - _hour * 60 * 60) / 60;
						if ( _minute > 0 )
						{
							if ( _minute < 10 )
							{
								_displayTimeBegin += ( ":0" + _minute.ToString() ) ;
							}
							else
							{
								_displayTimeBegin += ( ":" + _minute.ToString() ) ;
							}
						}
						else
						{
							_displayTimeBegin += ":00"; // Отображение 00:00 вместо 00:00:00
						}
						of.Value = _displayTimeBegin; 
					}
					break;
					
				case aDisplayTimeEnd:
					
					string _displayTimeEnd = string.Empty;
						
					// Applies the same conversion as the begin case to TimeEnd, so a change to the
					// format has to be made in both branches.
					if ( TimeEnd.Value == 0 )
					{
						of.Value = "00:00"; 	// Отображение 00:00 вместо 00:00:00
					}
					else
					{
						// For example, TimeEnd 64800 gives day 0, hour 18 and minute 0, so the
						// text is 18:00.
						int _day = TimeEnd.Value / 86400;
						int _hour = (TimeEnd.Value - _day * 86400) / 3600;
		
						if ( _hour > 0 )
						{
							if ( _hour < 10 )
							{
								_displayTimeEnd += ( "0" + _hour.ToString() ) ;
							}
							else
							{
								_displayTimeEnd += ( _hour.ToString() ) ;
							}
						}
						else
						{
							_displayTimeEnd += "00"; // Отображение 00:00 вместо 00:00:00
						}
						
						int _minute = ( TimeEnd.Value - _day * 86400 - _hour * 60 * 60) / 60;
						if ( _minute > 0 )
						{
							if ( _minute < 10 )
							{
								_displayTimeEnd += ( ":0" + _minute.ToString() ) ;
							}
							else
							{
								_displayTimeEnd += ( ":" + _minute.ToString() ) ;
							}
						}
						else
						{
							_displayTimeEnd += ":00"; // Отображение 00:00 вместо 00:00:00
						}
						
						of.Value = _displayTimeEnd; 
					}
					break;
					
				default:
					// Every other attribute keeps the base calculation.
					base.CalculateAttribute( of, step );
					break;
			}
		}

	}
}
