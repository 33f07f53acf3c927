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
    /// Принадлежность операционной к отделению
    /// </summary>
	[Serializable]
	public class OPERATION_ROOM_LINK_DIVISION : AKUZDataObject
	{
		#region Поля класса

		/// <summary>
		/// Links an operating room to a division for the period between its begin and end dates. It
		/// carries a choice-valued WorkDays field and its own child list of research links. Both
		/// references are read and written through Fields[name].Value, and instances are created or
		/// loaded by entity name, either directly or through an apartment.
		/// </summary>
		public const string aOperationRoomLinkDivisionID = "OperationRoomLinkDivisionID" ; //Уникальный идентификатор Pay
		public const string aDateBegin				= "DateBegin"			; //НачалоДействия
		public const string aDateEnd				= "DateEnd"				; //ОкончаниеДействия
		/// <summary>
		/// The ch prefix marks a choice field, which is exposed below as a ChoiceField rather than
		/// a plain typed field.
		/// </summary>
		public const string chWorkDays				= "WorkDays"			; //Выбор
		public const string pDivision				= "Division"			; //Division - Отделение
		public const string pOperationRoom			= "OperationRoom"		; //OperationRoom - Операционная
		public const string cOperationDivisionLinkResearchs = "OperationDivisionLinkResearchs" ; //OperationDivisionLinkResearchs - Исследование (манипуляция)
		public const string ObjectDescription		= "Принадлежность операционной к отделению" ; //Класс - структура объекта
		/// <summary>
		/// This must match the literal given to the base in the public constructor, because both
		/// GetInstance overloads resolve instances by this name.
		/// </summary>
		public const string _Entity					= "AKUZ.OPERATION_ROOM_LINK_DIVISION" ; //Имя сущности

		/// <summary>
		/// Holds seven distinct powers of two, so any subset can be OR-ed into one int and tested
		/// back with &amp;. For example, _1 | _4 gives 5; 5 &amp; _4 is nonzero while 5 &amp; _2 is
		/// zero; and all seven together give 127.
		/// </summary>
		public static class _WorkDays
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
			public const int _8 = 8;
			public const int _16 = 16;
			public const int _32 = 32;
			public const int _64 = 64;
		}

		#endregion
		
		#region Конструктор класса

		public OPERATION_ROOM_LINK_DIVISION() : base( "AKUZ.OPERATION_ROOM_LINK_DIVISION" ) //Конструктор класса
		{
		}
		protected OPERATION_ROOM_LINK_DIVISION( string DataName) : base( DataName ) //Конструктор класса
		{
		}
		protected OPERATION_ROOM_LINK_DIVISION( IObjectDescription od,  PriteTra.Common.Apartment apartment, object pkValue) : base( od, apartment, pkValue ) //Конструктор класса
		{
		}
		protected OPERATION_ROOM_LINK_DIVISION( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) //Конструктор класса
		{
		}

		#endregion
		
		#region Реализация абстрактных методов

		/// <summary>
		/// This factory override returns this concrete class for a given description, apartment and
		/// key value, rather than a base type.
		/// </summary>
		protected override BaseObject KernelGetObject( IObjectDescription od,  PriteTra.Common.Apartment apartment, object pkValue) //Перекрываемый метод, который возвращает экземпляр класса
		{
			return new OPERATION_ROOM_LINK_DIVISION( od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() //Перекрываемый метод, который возвращает экземпляр класса
		{
			return new OPERATION_ROOM_LINK_DIVISION( DataName);
		}
		#endregion

		#region Свойства класса

		/// <summary>
		/// OperationRoomLinkDivisionID - Уникальный идентификатор Pay 
		/// </summary>
		public GuidField OperationRoomLinkDivisionID
		{
			get
			{
				return ((GuidField) Fields[aOperationRoomLinkDivisionID]);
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
		/// WorkDays - Выбор 
		/// </summary>
		public ChoiceField WorkDays
		{
			get
			{
				return ((ChoiceField) Fields[chWorkDays]);
			}
		}

		/// <summary>
		/// Division - Отделение 
		/// </summary>
		public AKUZ.Entities.DIVISION Division
		{
			get
			{
				// A null Value casts to null. A Value of any other entity type throws
				// InvalidCastException.
				return ((AKUZ.Entities.DIVISION)Fields[pDivision].Value);
			}
			set
			{
				Fields[pDivision].Value = value;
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
				// The setter stores the value as given; it does no type or null check of its own.
				Fields[pOperationRoom].Value = value;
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
		/// Uses the inherited entity-name lookup when apartment is null and the apartment's own
		/// GetInstance otherwise. The explicit cast throws InvalidCastException if the result is a
		/// different type.
		/// </summary>
		public static OPERATION_ROOM_LINK_DIVISION GetInstance( bool isNew = true,  PriteTra.Common.Apartment apartment = null )
		{
			if ( apartment == null) return ( OPERATION_ROOM_LINK_DIVISION)GetInstance( _Entity, isNew );
			return ( OPERATION_ROOM_LINK_DIVISION) apartment.GetInstance( _Entity, isNew );
		}
		public static OPERATION_ROOM_LINK_DIVISION GetInstance( object primaryKey,  PriteTra.Common.Apartment apartment = null)
		{
			if ( apartment == null) return ( OPERATION_ROOM_LINK_DIVISION) GetInstance(_Entity, primaryKey);
			return ( OPERATION_ROOM_LINK_DIVISION) apartment.GetInstance( _Entity, primaryKey );
		}
		#endregion
	
		#region Простые шаблоны
		/// <summary>
		/// Each StepString is built from the matching name constant, so renaming a constant changes
		/// both the Fields key and its StepString.
		/// </summary>
		public static readonly StepString siaOperationRoomLinkDivisionID = new StepString( aOperationRoomLinkDivisionID );
		public static readonly StepString siaDateBegin				= new StepString( aDateBegin );
		public static readonly StepString siaDateEnd				= new StepString( aDateEnd );
		public static readonly StepString sichWorkDays				= new StepString( chWorkDays );
		public static readonly StepString sipDivision				= new StepString( pDivision );
		public static readonly StepString sipOperationRoom			= new StepString( pOperationRoom );
		public static readonly StepString sicOperationDivisionLinkResearchs = new StepString( cOperationDivisionLinkResearchs );
		#endregion
		#region Сложные шаблоны
		#endregion
	}
}
