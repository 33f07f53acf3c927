/*
 * Defines the data object for an entry channel time span. It holds begin and end times, a text
 * Name, a reference to a SCHEDULE_ITEM and a child list named EntryChannelDirectors. All values
 * are resolved by name from the inherited Fields collection. This class overrides no
 * initialisation or validation, so whatever AKUZDataObject does applies unchanged. The static
 * GetInstance overloads create or load instances through an Apartment or BaseObject.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
/// <summary>
/// Время канала записи
/// </summary>
[Serializable]
public class ENTRY_CHANNEL_TIME : AKUZDataObject
{
	/// <summary>
	/// Keys into Fields. The StepString paths repeat them as literals, so both spellings must stay
	/// in step.
	/// </summary>
	public const string aEntryChannelTimeID = "EntryChannelTimeID";//Идентификатор 
	public const string aBeginTime = "BeginTime";//Время начала 
	public const string aEndTime = "EndTime";//Время окончания 
	public const string aName = "Name";//Содержание 
	public const string pScheduleItem = "ScheduleItem";// Площадка 
	public const string cEntryChannelDirectors = "EntryChannelDirectors";//Направитель канала записи
	
	public const string ObjectDescription = "Время канала записи";
	/// <summary>
	/// Entity key passed to the base by the default constructor and used by both GetInstance
	/// overloads.
	/// </summary>
	public const string _Entity = "AKUZ.ENTRY_CHANNEL_TIME";
	
	/// <summary>
	///  Конструктор по умолчанию
	/// </summary>
	public ENTRY_CHANNEL_TIME() : base(_Entity) { }
	
	protected ENTRY_CHANNEL_TIME(string DataName) : base(DataName) { }
	
	
	protected ENTRY_CHANNEL_TIME(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
	
	protected ENTRY_CHANNEL_TIME(SerializationInfo info, StreamingContext context) : base(info, context) { }

	#region GetObject
	/// <summary>
	/// Returns this concrete type from the given description, apartment and key.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new ENTRY_CHANNEL_TIME(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		return new ENTRY_CHANNEL_TIME(this.DataName);
	}
	#endregion

#region Атрибуты

	public GuidField EntryChannelTimeID	//Идентификатор 
	{	
		get
		{
			return (GuidField)Fields[ aEntryChannelTimeID ];
		
		}
	}
	public static readonly StepString siaEntryChannelTimeID = new StepString( "EntryChannelTimeID" );	
	 

	

	/// <summary>
	/// This class does not check that BeginTime precedes EndTime.
	/// </summary>
	public DateTimeField BeginTime	//Время начала 
	{	
		get
		{
			return (DateTimeField)Fields[ aBeginTime ];
		
		}
	}
	public static readonly StepString siaBeginTime = new StepString( "BeginTime" );	
	 

	

	public DateTimeField EndTime	//Время окончания 
	{	
		get
		{
			return (DateTimeField)Fields[ aEndTime ];
		
		}
	}
	public static readonly StepString siaEndTime = new StepString( "EndTime" );	
	 

	

	public StringField Name	//Содержание 
	{	
		get
		{
			return (StringField)Fields[ aName ];
		
		}
	}
	public static readonly StepString siaName = new StepString( "Name" );	
	 

	

#endregion

#region Ссылки

	/// <summary>
	/// The getter casts the field's Value, and a null Value yields null. The setter stores the
	/// object into that same Value.
	/// </summary>
	public SCHEDULE_ITEM ScheduleItem	//  Площадка 
	{
		get
		{
			return (SCHEDULE_ITEM)Fields[ pScheduleItem ].Value;
		}
		set 
		{ 
			Fields[ pScheduleItem ].Value = value;
		}
	}
	public static readonly StepString sipScheduleItem = new StepString( "ScheduleItem" );	
	
	
#endregion

#region Коллекции

	/// <summary>
	/// Unlike the references, the child list is the Fields entry itself, cast rather than read
	/// through Value. ENTRY_CHANNEL_DIRECTOR in this document has an EntryChannelTime reference
	/// pointing back to this type.
	/// </summary>
	public  ChildList EntryChannelDirectors	//Направитель канала записи
	{
		get
		{
			return (ChildList)Fields[ cEntryChannelDirectors ];
		}	
	}
	public static readonly StepString sicEntryChannelDirectors = new StepString( "EntryChannelDirectors" );	
	
	
#endregion


    /// <summary>
    /// Without an apartment, this goes through the static BaseObject.GetInstance; otherwise through
    /// the apartment. The cast throws on a mismatched type.
    /// </summary>
    public static ENTRY_CHANNEL_TIME GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_CHANNEL_TIME)BaseObject.GetInstance(_Entity, isNew);
        else
            return (ENTRY_CHANNEL_TIME)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Loads by primary key, routed the same way as the overload above.
    /// </summary>
    public static ENTRY_CHANNEL_TIME GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_CHANNEL_TIME)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (ENTRY_CHANNEL_TIME)apartment.GetInstance(_Entity, primaryKey);
    }

    #region ApartmentServerObject
    #endregion
    #region INamedType
    #endregion
    #region ICodeNamed
    #endregion

	#region IEOLinkage
	#endregion

	#region AKUZDataObject
    #region обработка вычисляемых полей
    #endregion

    #region Контроль
	#region Переопределение GetRequiredAttributes
	
	#endregion

	#region Внутренняя валидация
	
    #endregion
    #endregion
    #endregion
}
}
