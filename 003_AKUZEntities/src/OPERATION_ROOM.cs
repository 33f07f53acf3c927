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
    /// Операционная
    /// </summary>
	[Serializable]
	public class OPERATION_ROOM : AKUZDataObject
	{
		#region Поля класса

		/// <summary>
		/// Describes an operating-room record whose values live in the inherited Fields collection,
		/// looked up by the string name constants declared here; each property casts the entry
		/// under its constant to a typed field, a referenced entity or a child list. Initialize
		/// sets both flags to false and creates seven working-time child rows. GetWorkTime reads
		/// those rows back through a lazily built seven-slot array keyed by SortIndex. OnReset
		/// drops that array so the next GetWorkTime rebuilds it from the current child list. Static
		/// GetInstance overloads create or load instances by entity name, directly or through an
		/// apartment.
		/// </summary>
		public const string aOperationRoomID		= "OperationRoomID"		; //Уникальный идентификатор Pay
		public const string aAnnotation				= "Annotation"			; //Примечание
		public const string aRoomNumber				= "RoomNumber"			; //Номер операционной
		public const string aDateBegin				= "DateBegin"			; //НачалоДействия
		public const string aDateEnd				= "DateEnd"				; //ОкончаниеДействия
		public const string aManualShedule			= "ManualShedule"		; //Ручное расписание
		public const string aExiguousRoom			= "ExiguousRoom"		; //Малая операционна
		/// <summary>
		/// Constants prefixed with p name reference fields. Their properties below read and write
		/// Fields[name].Value as an entity, whereas the properties for the a constants return the
		/// field object itself.
		/// </summary>
		public const string pOperationBlock			= "OperationBlock"		; //OperationBlock - Блок операционных
		public const string pMainDivision			= "MainDivision"		; //MainDivision - Отделение, которому принадлежит операционная
		/// <summary>
		/// Constants prefixed with c name child collections, which are returned below as ChildList.
		/// OperationRoomWorktimes is the one that Initialize fills and GetWorkTime indexes.
		/// </summary>
		public const string cOperationTeamLinkPosts = "OperationTeamLinkPosts" ;//OperationTeamLinkPosts - Персонал операционной бригады
		public const string cOperationRoomLinkDivisions = "OperationRoomLinkDivisions" ;//OperationRoomLinkDivisions - Принадлежность операционной к отделению
		public const string cOperationRoomWorktimes	= "OperationRoomWorktimes" ; //OperationRoomWorktimes - Рабочее время операционной
		public const string cSpecialDateOperationRooms = "SpecialDateOperationRooms" ; //SpecialDateOperationRooms - Особая дата операционной
		public const string cOperationDivisionLinkResearchs = "OperationDivisionLinkResearchs" ; //OperationDivisionLinkResearchs - Исследование (манипуляция)
		public const string cPlannedOperations		= "PlannedOperations"	; //PlannedOperations - Запланированная операция
		public const string ObjectDescription		= "Операционная"		; //Класс - структура объекта
		/// <summary>
		/// Both GetInstance overloads use this entity name. It must stay equal to the literal
		/// passed to the base in the public constructor, or the two paths would refer to different
		/// entities.
		/// </summary>
		public const string _Entity					= "AKUZ.OPERATION_ROOM"		; //Имя сущности
		
		#endregion
		
		#region Конструктор класса

		public OPERATION_ROOM() : base( "AKUZ.OPERATION_ROOM" ) //Конструктор класса
		{
		}
		protected OPERATION_ROOM( string DataName) : base( DataName ) //Конструктор класса
		{
		}
		protected OPERATION_ROOM( IObjectDescription od,  PriteTra.Common.Apartment apartment, object pkValue) : base( od, apartment, pkValue ) //Конструктор класса
		{
		}
		protected OPERATION_ROOM( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) //Конструктор класса
		{
		}

		#endregion
		
		#region Реализация абстрактных методов

		/// <summary>
		/// This factory override returns this concrete class for a given description, apartment and
		/// key value, so instances built through it come back as OPERATION_ROOM and not as a base
		/// type.
		/// </summary>
		protected override BaseObject KernelGetObject( IObjectDescription od,  PriteTra.Common.Apartment apartment, object pkValue) //Перекрываемый метод, который возвращает экземпляр класса
		{
			return new OPERATION_ROOM( od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() //Перекрываемый метод, который возвращает экземпляр класса
		{
			return new OPERATION_ROOM( DataName);
		}
		#endregion

		#region Свойства класса

		/// <summary>
		/// OperationRoomID - Уникальный идентификатор Pay 
		/// </summary>
		public GuidField OperationRoomID
		{
			get
			{
				return ((GuidField) Fields[aOperationRoomID]);
			}
		}

		/// <summary>
		/// Annotation - Примечание 
		/// </summary>
		public StringField Annotation
		{
			get
			{
				return ((StringField) Fields[aAnnotation]);
			}
		}

		/// <summary>
		/// RoomNumber - Номер операционной 
		/// </summary>
		public StringField RoomNumber
		{
			get
			{
				return ((StringField) Fields[aRoomNumber]);
			}
		}

		/// <summary>
		/// DateBegin - НачалоДействия 
		/// </summary>
		public DateTimeField DateBegin
		{
			get
			{
				return ((DateTimeField) Fields[aDateBegin]);
			}
		}

		/// <summary>
		/// DateEnd - ОкончаниеДействия 
		/// </summary>
		public DateTimeField DateEnd
		{
			get
			{
				return ((DateTimeField) Fields[aDateEnd]);
			}
		}

		/// <summary>
		/// ManualShedule - Ручное расписание 
		/// </summary>
		public BoolField ManualShedule
		{
			get
			{
				return ((BoolField) Fields[aManualShedule]);
			}
		}

		/// <summary>
		/// ExiguousRoom - Малая операционна 
		/// </summary>
		public BoolField ExiguousRoom
		{
			get
			{
				return ((BoolField) Fields[aExiguousRoom]);
			}
		}

		/// <summary>
		/// OperationBlock - Блок операционных 
		/// </summary>
		public AKUZ.Entities.OPERATION_BLOCK OperationBlock
		{
			get
			{
				// A null Value casts to null. A Value of another type throws InvalidCastException
				// here.
				return ((AKUZ.Entities.OPERATION_BLOCK)Fields[pOperationBlock].Value);
			}
			set
			{
				Fields[pOperationBlock].Value = value;
			}
		}

		/// <summary>
		/// MainDivision - Отделение, которому принадлежит операционная 
		/// </summary>
		public AKUZ.Entities.DIVISION MainDivision
		{
			get
			{
				return ((AKUZ.Entities.DIVISION)Fields[pMainDivision].Value);
			}
			set
			{
				Fields[pMainDivision].Value = value;
			}
		}

		/// <summary>
		/// OperationTeamLinkPosts - Персонал операционной бригады 
		/// </summary>
		public ChildList OperationTeamLinkPosts
		{
			get
			{
				return ((ChildList) Fields[cOperationTeamLinkPosts]);
			}
		}

		/// <summary>
		/// OperationRoomLinkDivisions - Принадлежность операционной к отделению 
		/// </summary>
		public ChildList OperationRoomLinkDivisions
		{
			get
			{
				return ((ChildList) Fields[cOperationRoomLinkDivisions]);
			}
		}

		/// <summary>
		/// OperationRoomWorktimes - Рабочее время операционной 
		/// </summary>
		public ChildList OperationRoomWorktimes
		{
			get
			{
				return ((ChildList) Fields[cOperationRoomWorktimes]);
			}
		}

		/// <summary>
		/// SpecialDateOperationRooms - Особая дата операционной 
		/// </summary>
		public ChildList SpecialDateOperationRooms
		{
			get
			{
				return ((ChildList) Fields[cSpecialDateOperationRooms]);
			}
		}

		/// <summary>
		/// OperationDivisionLinkResearchs - Исследование (манипуляция) 
		/// </summary>
		public ChildList OperationDivisionLinkResearchs
		{
			get
			{
				return ((ChildList) Fields[cOperationDivisionLinkResearchs]);
			}
		}

		/// <summary>
		/// PlannedOperations - Запланированная операция 
		/// </summary>
		public ChildList PlannedOperations
		{
			get
			{
				return ((ChildList) Fields[cPlannedOperations]);
			}
		}

		/// <summary>
		/// With no apartment the call goes to the inherited static GetInstance by entity name;
		/// otherwise the apartment supplies the instance. The explicit cast throws
		/// InvalidCastException if the returned object is not an OPERATION_ROOM.
		/// </summary>
		public static OPERATION_ROOM GetInstance(bool isNew = true,  PriteTra.Common.Apartment apartment = null )
		{
			if ( apartment == null) return ( OPERATION_ROOM)GetInstance( _Entity, isNew );
			return ( OPERATION_ROOM) apartment.GetInstance( _Entity, isNew );
		}
		/// <summary>
		/// Loads by primary key, choosing between the inherited lookup and the apartment's in the
		/// same way as the overload above.
		/// </summary>
		public static OPERATION_ROOM GetInstance( object primaryKey,  PriteTra.Common.Apartment apartment = null)
		{
			if ( apartment == null) return ( OPERATION_ROOM) GetInstance(_Entity, primaryKey);
			return ( OPERATION_ROOM) apartment.GetInstance( _Entity, primaryKey );
		}
		#endregion
	
		#region Простые шаблоны
		/// <summary>
		/// Each StepString is built from the matching name constant, so renaming a constant changes
		/// both the Fields key and its StepString.
		/// </summary>
		public static readonly StepString siaOperationRoomID		= new StepString( aOperationRoomID );
		public static readonly StepString siaAnnotation				= new StepString( aAnnotation );
		public static readonly StepString siaRoomNumber				= new StepString( aRoomNumber );
		public static readonly StepString siaDateBegin				= new StepString( aDateBegin );
		public static readonly StepString siaDateEnd				= new StepString( aDateEnd );
		public static readonly StepString siaManualShedule			= new StepString( aManualShedule );
		public static readonly StepString siaExiguousRoom			= new StepString( aExiguousRoom );
		public static readonly StepString sipOperationBlock			= new StepString( pOperationBlock );
		public static readonly StepString sipMainDivision			= new StepString( pMainDivision );
		public static readonly StepString sicOperationTeamLinkPosts	= new StepString( cOperationTeamLinkPosts );
		public static readonly StepString sicOperationRoomLinkDivisions = new StepString( cOperationRoomLinkDivisions );
		public static readonly StepString sicOperationRoomWorktimes	= new StepString( cOperationRoomWorktimes );
		public static readonly StepString sicSpecialDateOperationRooms = new StepString( cSpecialDateOperationRooms );
		public static readonly StepString sicOperationDivisionLinkResearchs = new StepString( cOperationDivisionLinkResearchs );
		public static readonly StepString sicPlannedOperations		= new StepString( cPlannedOperations );

		#endregion
		#region Сложные шаблоны
		#endregion

		/// <summary>
		/// Caches the working-time rows indexed by their SortIndex. Null means the array has not
		/// been built yet.
		/// </summary>
		private AKUZ.Entities.OPERATION_ROOM_WORKTIME[] week;

		/// <summary>
		/// Only this method clears the cache. Without that, GetWorkTime would keep returning the
		/// array built first, even after rows are added or re-indexed.
		/// </summary>
		protected override void OnReset()
		{
			week = null;
		}

		protected override void Initialize()
		{
			base.Initialize();
			ManualShedule.Value = false;
			ExiguousRoom.Value = false;

			// Gives seven labels: the label at position i becomes the DateName of the row whose
			// SortIndex is i.
			string[] _name = new string[] { "Пн.", "Вт.", "Ср.", "Чт.", "Пт.", "Сб.", "Вс." };

			// Creates one row for each index from 0 through 6, with start and end times of zero.
			// GetWorkTime later uses these SortIndex values as array positions, so they must stay
			// distinct and within 0..6.
			for (int i = 0; i < 7; i++)
			{
				AKUZ.Entities.OPERATION_ROOM_WORKTIME or = (AKUZ.Entities.OPERATION_ROOM_WORKTIME)OperationRoomWorktimes.AddNewChild();
				or.SortIndex.Value = i;
				or.TimeBegin.Value = 0 ;
				or.TimeEnd.Value = 0 ;
				or.DateName.Value = _name[i];
			}
		}

		public AKUZ.Entities.OPERATION_ROOM_WORKTIME GetWorkTime(int day)
		{
			// Builds the array once from the current child list. Each row goes into the slot for
			// its own SortIndex, so list order does not matter. A duplicate index keeps the later
			// row, a missing index leaves that slot null, and an index outside 0..6 throws
			// IndexOutOfRangeException.
			if (week == null)
			{
				week = new AKUZ.Entities.OPERATION_ROOM_WORKTIME[7];
				foreach (AKUZ.Entities.OPERATION_ROOM_WORKTIME ow in OperationRoomWorktimes)
				{
					week[ow.SortIndex.Value] = ow;
				}
			}
			// day must be 0..6, or IndexOutOfRangeException is thrown. For example, day 2 returns
			// the row that Initialize created with SortIndex 2, whose DateName is the third label.
			return week[day];
		}

	}
}
