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
    /// Персонал операционной бригады
    /// </summary>
	[Serializable]
	public class OPERATION_TEAM_LINK_POST : AKUZDataObject
	{
		#region Поля класса

		/// <summary>
		/// Links a post to an operating room as one entry of its team, with an active flag and a
		/// choice-valued SurgeonType. The Post and OperationRoom references are read and written
		/// through Fields[name].Value, while the other properties return their field objects.
		/// Instances are created or loaded by entity name, directly or through an apartment.
		/// </summary>
		public const string aOperationTeamLinkPostID = "OperationTeamLinkPostID" ; //Уникальный идентификатор Pay
		public const string aIsActive				= "IsActive"			; //Активность учетной записи (удалении учетной записи пользователя из всех справочников)
		/// <summary>
		/// The ch prefix marks a choice field, exposed below as a ChoiceField. The nested
		/// _SurgeonType holds five int constants under the same name.
		/// </summary>
		public const string chSurgeonType			= "SurgeonType"			; //Выбор
		public const string pPost					= "Post"				; //Post - Должность
		public const string pOperationRoom			= "OperationRoom"		; //OperationRoom - Операционная
		public const string ObjectDescription		= "Персонал операционной бригады" ; //Класс - структура объекта
		/// <summary>
		/// This must match the literal given to the base in the public constructor, because both
		/// GetInstance overloads resolve instances by this name.
		/// </summary>
		public const string _Entity					= "AKUZ.OPERATION_TEAM_LINK_POST" ; //Имя сущности
		
		/// <summary>
		/// Holds five consecutive values from 0 through 4, not powers of two. Unlike bit flags,
		/// OR-ing two of them does not keep both: _1 | _2 gives 3, which equals _3.
		/// </summary>
		public static class _SurgeonType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		#endregion
		
		#region Конструктор класса

		public OPERATION_TEAM_LINK_POST() : base( "AKUZ.OPERATION_TEAM_LINK_POST" ) //Конструктор класса
		{
		}
		protected OPERATION_TEAM_LINK_POST( string DataName) : base( DataName ) //Конструктор класса
		{
		}
		protected OPERATION_TEAM_LINK_POST( IObjectDescription od,  PriteTra.Common.Apartment apartment, object pkValue) : base( od, apartment, pkValue ) //Конструктор класса
		{
		}
		protected OPERATION_TEAM_LINK_POST( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) //Конструктор класса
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
			return new OPERATION_TEAM_LINK_POST( od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() //Перекрываемый метод, который возвращает экземпляр класса
		{
			return new OPERATION_TEAM_LINK_POST( DataName);
		}
		#endregion

		#region Свойства класса

		/// <summary>
		/// OperationTeamLinkPostID - Уникальный идентификатор Pay 
		/// </summary>
		public GuidField OperationTeamLinkPostID
		{
			get
			{
				return ((GuidField) Fields[aOperationTeamLinkPostID]);
			}
		}

		/// <summary>
		/// IsActive - Активность учетной записи (удалении учетной записи пользователя из всех справочников) 
		/// </summary>
		public BoolField IsActive
		{
			get
			{
				return ((BoolField) Fields[aIsActive]);
			}
		}

		/// <summary>
		/// SurgeonType - Выбор 
		/// </summary>
		public ChoiceField SurgeonType
		{
			get
			{
				return ((ChoiceField) Fields[chSurgeonType]);
			}
		}

		/// <summary>
		/// Post - Должность 
		/// </summary>
		public AKUZ.Entities.POST Post
		{
			get
			{
				// A null Value casts to null. A Value of another type throws InvalidCastException.
				return ((AKUZ.Entities.POST)Fields[pPost].Value);
			}
			set
			{
				Fields[pPost].Value = value;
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

		/// <summary>
		/// Uses the inherited entity-name lookup when apartment is null and the apartment's own
		/// GetInstance otherwise. The explicit cast throws InvalidCastException if the result is a
		/// different type.
		/// </summary>
		public static OPERATION_TEAM_LINK_POST GetInstance( bool isNew = true,  PriteTra.Common.Apartment apartment = null )
		{
			if ( apartment == null) return ( OPERATION_TEAM_LINK_POST)GetInstance( _Entity, isNew );
			return ( OPERATION_TEAM_LINK_POST) apartment.GetInstance( _Entity, isNew );
		}
		public static OPERATION_TEAM_LINK_POST GetInstance( object primaryKey,  PriteTra.Common.Apartment apartment = null)
		{
			if ( apartment == null) return ( OPERATION_TEAM_LINK_POST) GetInstance(_Entity, primaryKey);
			return ( OPERATION_TEAM_LINK_POST) apartment.GetInstance( _Entity, primaryKey );
		}
		#endregion
	
		#region Простые шаблоны
		/// <summary>
		/// Each StepString is built from the matching name constant, so renaming a constant changes
		/// both the Fields key and its StepString.
		/// </summary>
		public static readonly StepString siaOperationTeamLinkPostID = new StepString( aOperationTeamLinkPostID );
		public static readonly StepString siaIsActive				= new StepString( aIsActive );
		public static readonly StepString sichSurgeonType			= new StepString( chSurgeonType );
		public static readonly StepString sipPost					= new StepString( pPost );
		public static readonly StepString sipOperationRoom			= new StepString( pOperationRoom );

		#endregion
		#region Сложные шаблоны
		#endregion
	}
}
